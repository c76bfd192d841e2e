/*
 * Drives the SMS program's forms and its sending job end to end. Each test runs inside Ui.Run and
 * first puts settings and rows in place through Env. It then opens a form, fills its private
 * fields by name and clicks buttons by their caption. Finally it checks the rows written to the
 * database and what the grids show. A dialog that a click opens is scripted with Ui.When before
 * that click, so it must be registered first. The helpers at the end build a sender aimed at the
 * test server's SMS catalog, read a contact's stored values in insertion order and add one value
 * through a dialog's grid.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Cobra.Custom;
using Xunit;

namespace SmsSender.Tests
{
    // One test a job, driven through the forms as a user drives them.
    public class JobTests
    {
        [Fact]
        public void SmsDialogQueuesOneSms()
        {
            Ui.Run(delegate
            {
                // Mode 1 is the gateway sending mode, the same value the gateway sending test
                // uses; the dialog needs a mode set before it opens.
                Env.Settings(mode: 1);
                // The constructor argument 5 is expected back as the queued row's ContoUserId.
                SmsDialog dialog = Ui.Show(new SmsDialog(5));
                Ui.Field<TextEdit>(dialog, "MobilNrTextBox").Text = "06301234567";
                Ui.Field<TextBox>(dialog, "SmsTextBox").Text = "Szia!";
                Ui.Field<DateEdit>(dialog, "SendingDateEdit").Value = DateTime.Today.AddDays(1);
                Ui.Click(dialog, "Végrehajtás");
                DataRow sms = Env.Sql("SmsSender", "SELECT * FROM [Sms]").Rows.Cast<DataRow>().Single();
                // TypeId 0 is the state a row keeps until it is sent; the sending tests show 1 for
                // sent and -1 for failed.
                Assert.Equal(0, sms["TypeId"]);
                Assert.Equal(DateTime.Today.AddDays(1), sms["DueDate"]);
                Assert.Equal("06301234567|Szia!|5", sms["PhoneNumber"] + "|" + sms["Body"] + "|" + sms["ContoUserId"]);
                Assert.Contains("SMS küldésre sikeresen átadva", Ui.Boxes);
            });
        }

        [Fact]
        public void PhoneBookBrowserFiltersByNameValueAndCategory()
        {
            Ui.Run(delegate
            {
                // The INSERT and the SELECT go as one batch, so SCOPE_IDENTITY returns the id of
                // the category just added.
                int friends = Env.Id("SmsSender", "INSERT INTO [SmsContactCategory] ([Name]) VALUES ('Barátok'); SELECT SCOPE_IDENTITY()");
                Env.AddContact("Kiss", "Péter", friends, "06301111111", "kiss@example.hu");
                Env.AddContact("Nagy", "Anna", null, "06202222222");
                // A contact with no first name, no category and no values must still appear in the
                // browser.
                Env.AddContact("Kovács", null, null);
                PhoneBookBrowser browser = Ui.Show(new PhoneBookBrowser(0));
                CBrowserGrid grid = Ui.Field<CBrowserGrid>(browser, "Browser");
                CComboBox category = Ui.Field<CComboBox>(browser, "CategoryCombo");
                DataGridViewColumn categoryColumn = Ui.Field<DataGridViewColumn>(browser, "smsContactCategoryNameColumn");
                Assert.Equal("", category.Text);
                Assert.True(categoryColumn.Visible);
                Ui.Click(browser, "Frissítés");
                // The grid has one row per stored value, so three contacts give four rows: two for
                // the first contact's phone and e-mail, one for the second contact's number and
                // one for the contact without any values.
                Assert.Equal(4, grid.RowCount);

                Ui.Field<TextEdit>(browser, "NameTextEdit").Text = "kiss";
                Ui.Click(browser, "Frissítés");
                // The default name filter matches "kiss" regardless of case, leaving only the
                // first contact's two rows.
                Assert.Equal(2, grid.RowCount);

                // A Begins filter on "0630" keeps the phone row and drops the e-mail row of the
                // contact still matched by name, so exactly one row must remain.
                Ui.Field<FComboBox>(browser, "PhoneFilterCombo").SelectedIndex = (int)Cobra.Util.FilterType.Begins;
                Ui.Field<TextEdit>(browser, "PhoneTextEdit").Text = "0630";
                Ui.Click(browser, "Frissítés");
                Assert.Equal("06301111111", grid.Rows.Cast<DataGridViewRow>().Single().Cells[Ui.Field<DataGridViewColumn>(browser, "channelValueColumn").Index].Value);

                // With the Equal filter the text must match the full name, surname then a space
                // then first name; clearing the phone text lifts the phone filter again.
                Ui.Field<FComboBox>(browser, "NameFilterCombo").SelectedIndex = (int)Cobra.Util.FilterType.Equal;
                Ui.Field<TextEdit>(browser, "NameTextEdit").Text = "Nagy Anna";
                Ui.Field<TextEdit>(browser, "PhoneTextEdit").Text = "";
                Ui.Click(browser, "Frissítés");
                Assert.Equal(1, grid.RowCount);

                Ui.Field<TextEdit>(browser, "NameTextEdit").Text = "";
                // Choosing a category keeps the two rows of the one contact in it and hides the
                // category column, which would only repeat the chosen value.
                category.SelectedValue = friends;
                Ui.Click(browser, "Frissítés");
                Assert.Equal(2, grid.RowCount);
                Assert.False(categoryColumn.Visible);

                // Emptying the combo's text removes the category filter, so all four rows and the
                // column come back.
                category.Text = "";
                Ui.Click(browser, "Frissítés");
                Assert.Equal(4, grid.RowCount);
                Assert.True(categoryColumn.Visible);
            });
        }

        [Fact]
        public void PhoneBookDialogAddsAndEditsContactFromBrowser()
        {
            Ui.Run(delegate
            {
                int work = Env.Id("SmsSender", "INSERT INTO [SmsContactCategory] ([Name]) VALUES ('Munka'); SELECT SCOPE_IDENTITY()");
                PhoneBookBrowser browser = Ui.Show(new PhoneBookBrowser(0));
                // The handler is registered before the click on "Új" that opens the dialog; it
                // fills the fields, adds a phone number and an e-mail and confirms.
                Ui.When<PhoneBookDialog>(d =>
                {
                    Ui.Field<TextEdit>(d, "ForNameEdit").Text = "Szabó";
                    Ui.Field<TextEdit>(d, "LastNameEdit").Text = "Éva";
                    Ui.Field<CComboBox>(d, "CategoryCombo").SelectedValue = work;
                    AddGridValue(d, "06301234567");
                    AddGridValue(d, "szabo@example.hu");
                    Ui.Click(d, "OK");
                });
                Ui.Click(browser, "Új");
                DataRow contact = Env.Sql("SmsSender", "SELECT * FROM [SmsPhoneBook]").Rows.Cast<DataRow>().Single();
                int id = (int)contact["Id"];
                Assert.Equal("Szabó|Éva|" + work, contact["ForName"] + "|" + contact["LastName"] + "|" + contact["SmsContactCategoryId"]);
                // Values orders by Id, so the two values must come back in the order they were
                // added.
                Assert.Equal(new[] { "06301234567", "szabo@example.hu" }, Values(id));
                CBrowserGrid grid = Ui.Field<CBrowserGrid>(browser, "Browser");
                // After saving, the browser's current row must point at the new contact.
                Assert.Equal(id, grid.CurrentRow.Cells[Ui.Field<DataGridViewColumn>(browser, "idColumn").Index].Value);

                Ui.When<PhoneBookDialog>(d =>
                {
                    Ui.Field<TextEdit>(d, "LastNameEdit").Text = "Eszter";
                    AddGridValue(d, "06201234567");
                    Ui.Click(d, "OK");
                });
                // The edit changes one name field and adds a third value to the two already
                // stored, which gives the count of 3 below.
                Ui.Click(browser, "Módosítás");
                Assert.Equal("Eszter", Env.Sql("SmsSender", "SELECT [LastName] FROM [SmsPhoneBook] WHERE [Id] = @p0", id).Rows[0][0]);
                Assert.Equal(3, Values(id).Length);
            });
        }

        [Fact]
        public void PhoneBookBrowserDeletesContactWithItsNumbersAfterConfirmation()
        {
            Ui.Run(delegate
            {
                int id = Env.AddContact("Kiss", "Péter", null, "06301111111", "06302222222");
                PhoneBookBrowser browser = Ui.Show(new PhoneBookBrowser(0));
                Ui.Click(browser, "Frissítés");
                // Answering No to the confirmation must leave the contact and both of its numbers
                // in place.
                Ui.Answer = DialogResult.No;
                Ui.Click(browser, "Törlés");
                Assert.Equal(2, Values(id).Length);

                Ui.Answer = DialogResult.Yes;
                Ui.Click(browser, "Törlés");
                Assert.Equal(0, Env.Sql("SmsSender", "SELECT * FROM [SmsPhoneBook]").Rows.Count);
                // A confirmed delete removes the contact together with all its values, and the
                // grid is emptied.
                Assert.Empty(Values(id));
                Assert.Equal(0, Ui.Field<CBrowserGrid>(browser, "Browser").RowCount);
                // Calling the delete handler again on the now empty grid must return without
                // throwing, since an exception here fails the test.
                Ui.Call(browser, "Browser_RecDeleteCommand", null, EventArgs.Empty);
            });
        }

        [Fact]
        public void SmsCategoryFormAddsCategoryAndContactKeepsItsOwn()
        {
            Ui.Run(delegate
            {
                int work = Env.Id("SmsSender", "INSERT INTO [SmsContactCategory] ([Name]) VALUES ('Munkahely'); SELECT SCOPE_IDENTITY()");
                int id = Env.AddContact("Tóth", null, work);
                PhoneBookDialog dialog = Ui.Show(new PhoneBookDialog(id, 0));
                Ui.When<SmsCategoryForm>(f =>
                {
                    // A new row is added in the category form's grid and its first cell named
                    // before confirming.
                    Ui.Click(f, "Új sor");
                    CDataGrid categories = Ui.Field<CDataGrid>(f, "Grid");
                    categories.CurrentRow.Cells[0].Value = "Család";
                    Ui.Click(f, "OK");
                });
                // The link's handler is called directly, with null sender and arguments, to open
                // the category form scripted above.
                Ui.Call(dialog, "CategoryLinkLabel_LinkClicked", null, null);
                CComboBox combo = Ui.Field<CComboBox>(dialog, "CategoryCombo");
                // After the form closes, the combo must still show the contact's own category
                // while listing both categories.
                Assert.Equal("Munkahely", combo.Text);
                Assert.Equal(2, combo.Items.Count);

                Ui.Click(dialog, "OK");
                // Saving the dialog must keep the contact's original category id, not the one just
                // added.
                Assert.Equal(work, Env.Sql("SmsSender", "SELECT [SmsContactCategoryId] FROM [SmsPhoneBook] WHERE [Id] = @p0", id).Rows[0][0]);
                Assert.Equal(1, Env.Sql("SmsSender", "SELECT * FROM [SmsContactCategory] WHERE [Name] = 'Család'").Rows.Count);
            });
        }

        [Fact]
        public void PhoneBookSelectBrowserPicksNumberForSmsDialog()
        {
            Ui.Run(delegate
            {
                Env.Settings(mode: 1);
                int kiss = Env.AddContact("Kiss", "Péter", null, "06301111111", "06302222222");
                Env.AddContact("Nagy", "Anna", null, "06203333333");
                SmsDialog dialog = Ui.Show(new SmsDialog(0));
                Ui.When<PhoneBookSelectBrowser>(b =>
                {
                    Ui.Field<TextEdit>(b, "NameTextEdit").Text = "Kiss";
                    Ui.Click(b, "Frissítés");
                    CBrowserGrid values = Ui.Field<CBrowserGrid>(b, "ValueBrowser");
                    Assert.Equal(2, values.RowCount);
                    // Row index 1 is the contact's second number, the one the dialog must receive.
                    values.CurrentCell = values.Rows[1].Cells[Ui.Field<DataGridViewColumn>(b, "valueColumn").Index];
                    Ui.Click(b, "Kiválaszt");
                });
                // The lookup is raised directly on the text edit to open the select browser
                // scripted above.
                Ui.Call(Ui.Field<TextEdit>(dialog, "MobilNrTextBox"), "OnEditLookup");
                Assert.Equal("06302222222", Ui.Field<TextEdit>(dialog, "MobilNrTextBox").Text);
                Assert.Equal("Kiss Péter", Ui.Field<Label>(dialog, "ContactNameLabel").Text);
                Ui.Field<TextBox>(dialog, "SmsTextBox").Text = "Szia!";
                Ui.Field<DateEdit>(dialog, "SendingDateEdit").Value = DateTime.Today;
                Ui.Click(dialog, "Végrehajtás");
                // The queued row records the chosen contact's id and the name as surname, a space
                // and first name.
                Assert.Equal(kiss + "|Kiss Péter", Env.Sql("SmsSender", "SELECT [ContactId], [ContactName] FROM [Sms]").Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]).Single());
            });
        }

        [Fact]
        public void GroupSmsImportQueuesRecipientsFromFileCategoryAndPartners()
        {
            Ui.Run(delegate
            {
                int friends = Env.Id("SmsSender", "INSERT INTO [SmsContactCategory] ([Name]) VALUES ('Barátok'); SELECT SCOPE_IDENTITY()");
                Env.AddContact("Kiss", "Péter", friends, "06301111111");
                // A contact outside the chosen category, whose number must not be queued.
                Env.AddContact("Nagy", "Anna", null, "06202222222");
                int customers = Env.Id("CobraConto", "INSERT INTO [Category] ([Name], [CategoryTypeId]) VALUES ('Vevők', 97); SELECT SCOPE_IDENTITY()");
                int partner = Env.Id("CobraConto", "INSERT INTO [Partner] ([Name], [CategoryId]) VALUES ('Fő Kft.', @p0); SELECT SCOPE_IDENTITY()", customers);
                Env.Sql("CobraConto", "INSERT INTO [PartnerChannel] ([PartnerId], [ChannelId], [Value]) VALUES (@p0, 7, '06709999999')", partner);
                // A partner outside the chosen partner category; its number must not be queued
                // either.
                int other = Env.Id("CobraConto", "INSERT INTO [Partner] ([Name]) VALUES ('Más Bt.'); SELECT SCOPE_IDENTITY()");
                Env.Sql("CobraConto", "INSERT INTO [PartnerChannel] ([PartnerId], [ChannelId], [Value]) VALUES (@p0, 7, '06708888888')", other);
                int template = Env.Id("CobraConto", "INSERT INTO [LorlaliaSmsTemplate] ([ProductId], [Name], [Body]) VALUES (0, 'Köszöntő', 'Boldog új évet!'); SELECT SCOPE_IDENTITY()");
                string file = Path.Combine(Env.RunDir, "címzettek.txt");
                string nl = Environment.NewLine;
                // Each file line is a name, a tab and a number, written in code page 1250; the
                // empty line between them must be skipped, as only two file rows are expected.
                File.WriteAllText(file, "Őri Ödön\t06305555555" + nl + nl + "Űr Ágnes\t06306666666" + nl, Encoding.GetEncoding(1250));

                // The second argument 7 is the same channel id the partner numbers were stored
                // under.
                GroupSmsImport import = Ui.Show(new GroupSmsImport(0, 7));
                TabControl pages = Ui.Field<TabControl>(import, "tabControl");
                Ui.Field<TextEdit>(import, "TextFilePathEdit").Text = file;
                Ui.Call(import, "RefreshTextFileBtn_Click", null, EventArgs.Empty);
                pages.SelectedTab = Ui.Field<TabPage>(import, "addressBookPage");
                Ui.Field<CComboBox>(import, "CategoryCombo").SelectedValue = friends;
                Ui.Call(import, "RefreshPhonebookBtn_Click", null, EventArgs.Empty);
                Ui.Field<CComboBox>(import, "partnerCategoryCombo").SelectedValue = customers;
                Ui.Call(import, "RefreshPartnerChannelBtn_Click", null, EventArgs.Empty);
                Ui.Field<CComboBox>(import, "smsTemplateCombo").SelectedValue = template;
                Ui.Field<CheckBox>(import, "CloseCheckBox").Checked = true;
                Ui.Click(import, "Végrehajtás");

                DataTable sms = Env.Sql("SmsSender", "SELECT * FROM [Sms] ORDER BY [Id]");
                // Rows are queued in this order: file lines first, then the phone book category,
                // then the partner category.
                Assert.Equal(new[] { "Őri Ödön 06305555555", "Űr Ágnes 06306666666", "Kiss Péter 06301111111", "Fő Kft. 06709999999" },
                    sms.Rows.Cast<DataRow>().Select(r => r["ContactName"] + " " + r["PhoneNumber"]));
                // Every queued row gets the template's body, TypeId 0 and today as due date,
                // whichever source it came from.
                Assert.All(sms.Rows.Cast<DataRow>(), r => Assert.Equal("Boldog új évet!|0|" + DateTime.Today, r["Body"] + "|" + r["TypeId"] + "|" + r["DueDate"]));
                // With CloseCheckBox set, the form must be closed or hidden after the run.
                Assert.True(import.IsDisposed || !import.Visible);
            });
        }

        [Fact]
        public void SmsSendingSendsQueueThroughModem()
        {
            Ui.Run(delegate
            {
                Env.Settings(mode: 0);
                Env.Modem(Env.ModemPort, "");
                int today = Env.AddSms("06301234567", "Modemes uzenet", DateTime.Today);
                int tomorrow = Env.AddSms("06307654321", "Holnapi", DateTime.Today.AddDays(1));
                // One send pass must send only rows due today; the row due tomorrow keeps TypeId
                // 0.
                Sending().Send();
                Assert.Equal(1, Env.Sms(today)["TypeId"]);
                Assert.Equal(DateTime.Today, Env.Sms(today)["SentDate"]);
                Assert.Equal(0, Env.Sms(tomorrow)["TypeId"]);
                // The modem log's last line is the number, a tab and the body of the message sent.
                Assert.Equal("06301234567\tModemes uzenet", Env.LogLines("modem").Last());
            });
        }

        [Fact]
        public void SmsSendingSendsQueueThroughGatewayInInternationalForm()
        {
            Ui.Run(delegate
            {
                Env.Settings(mode: 1);
                // The body is 460 characters; the log expects 458 'a' plus 'b', 459 in all, so the
                // final 'c' must be dropped.
                string body = new string('a', 458) + "bc";
                // The numbers cover three cases: "06 30 123-4567" loses its spaces and dash and
                // its leading 0 becomes 36, "301234568" gets 36 in front, and the foreign number
                // must fail.
                int[] ids = { Env.AddSms("06 30 123-4567", body, DateTime.Today), Env.AddSms("301234568", "x", DateTime.Today), Env.AddSms("+44 20 7946", "y", DateTime.Today) };
                // Log lines already present are counted so only lines from this send are compared.
                int before = Env.LogLines("gateway").Length;
                Sending().Send();
                string[] log = Env.LogLines("gateway").Skip(before).ToArray();
                Assert.Equal("36301234567\t" + new string('a', 458) + "b\t", log[0]);
                Assert.StartsWith("36301234568\tx", log[1]);
                // The foreign number's row ends with TypeId -1 and an error log containing 102.
                Assert.Equal(new object[] { 1, 1, -1 }, ids.Select(id => Env.Sms(id)["TypeId"]));
                Assert.Contains("102", (string)Env.Sms(ids[2])["ErrorLog"]);
            });
        }

        [Fact]
        public void SettingsXmlIsWrittenWhenMissingAndReadWhenPresent()
        {
            Ui.Run(delegate
            {
                // Removing the file makes LoadData write a new one holding a schema and the
                // default values.
                File.Delete(Env.SettingsFile);
                SettingsValue defaults = new SettingsValue();
                defaults.LoadData();
                Assert.Contains("xs:schema", File.ReadAllText(Env.SettingsFile));
                // Defaults are a 60 interval, hours 8 to 20, mode 0, no modem port and no start
                // after load.
                Assert.Equal("60|8|20|0||False", defaults.TimerInterval + "|" + defaults.FromHour + "|" + defaults.ToHour + "|" + defaults.SendingModeType + "|" + defaults.ModemPort + "|" + defaults.IsStartAfterLoad);

                // With fromHour passed as null the value still reads back as 8, the default.
                Env.Settings(mode: 1, fromHour: null, toHour: 21, startAfterLoad: true, timerInterval: 30);
                SettingsValue read = new SettingsValue();
                read.LoadData();
                Assert.Equal("30|8|21|1|" + Env.ModemPort + "|True|" + Env.Server + "|SmsSender|7|" + Env.ApiKey,
                    read.TimerInterval + "|" + read.FromHour + "|" + read.ToHour + "|" + read.SendingModeType + "|" + read.ModemPort + "|" + read.IsStartAfterLoad
                    + "|" + read.PhoneServer + "|" + read.PhoneCatalog + "|" + read.PhoneChannel + "|" + read.APIIdent);
            });
        }

        [Fact]
        public void MainFormOpensJobsAndSendsOnTimer()
        {
            Ui.Run(delegate
            {
                // An interval of 1 with start after load lets the timer send the due row soon
                // after the main form opens.
                Env.Settings(mode: 1, startAfterLoad: true, timerInterval: 1);
                int id = Env.AddSms("06301234567", "Időzített", DateTime.Today);
                MainForm main = Ui.Show(new MainForm());
                // WaitFor polls until the row is marked sent or the limit of 10 runs out; the
                // assertion after it fails if the limit was reached.
                Ui.WaitFor(() => (int)Env.Sms(id)["TypeId"] == 1, 10);
                Assert.Equal(1, Env.Sms(id)["TypeId"]);
                // A control showing the end of the last run must appear after the timed send.
                Assert.Contains(main.Controls.Cast<Control>(), c => c.Text.StartsWith("Utolsó futás vége"));
                // Sending is stopped first so the timer does not run while the other forms are
                // opened.
                Ui.Click(main, "Küldés leállítása");

                Ui.Click(main, "Sms küldés");
                Ui.Click(main, "Telefonkönyv");
                Ui.Click(main, "Csoportos sms");
                // Pumping messages lets the three clicked forms open before Application.OpenForms
                // is read.
                Ui.Pump();
                Assert.Equal(new[] { "GroupSmsImport", "PhoneBookBrowser", "SmsDialog" },
                    Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name).Where(n => n != "MainForm").OrderBy(n => n));
            });
        }

        /// <summary>
        /// Builds a sender aimed at the test server and the SMS catalog, so Send reads the queue
        /// the tests filled.
        /// </summary>
        internal static SmsSending Sending()
        {
            SmsSending sending = new SmsSending();
            sending.ServerName = Env.Server;
            sending.CatalogName = "SmsSender";
            return sending;
        }

        /// <summary>
        /// Returns the values stored for one contact, ordered by Id so they match the order in
        /// which they were added.
        /// </summary>
        internal static string[] Values(int contactId)
        {
            return Env.Sql("SmsSender", "SELECT [Value] FROM [SmsPhoneBookValue] WHERE [SmsPhoneBookId] = @p0 ORDER BY [Id]", contactId)
                .Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray();
        }

        /// <summary>
        /// Relies on "Új sor" making the new grid row current, since the value is written into the
        /// current row's value column.
        /// </summary>
        static void AddGridValue(PhoneBookDialog dialog, string value)
        {
            Ui.Click(dialog, "Új sor");
            CDataGrid grid = Ui.Field<CDataGrid>(dialog, "Grid");
            grid.CurrentRow.Cells[Ui.Field<DataGridViewColumn>(dialog, "valueColumn").Index].Value = value;
        }
    }
}
