using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Cobra.Custom;
using Cobra.Util;
using Xunit;

namespace SmsSender.Tests
{
    // The rules, branches and error paths that the jobs rest on.
    public class RuleTests
    {
        [Fact]
        public void RequiredFieldsWarnAndSaveNothing()
        {
            Ui.Run(delegate
            {
                Env.Settings(mode: 1);
                SmsDialog dialog = Ui.Show(new SmsDialog(0));
                Ui.Field<TextBox>(dialog, "SmsTextBox").Text = "Szöveg";
                Ui.Field<DateEdit>(dialog, "SendingDateEdit").Value = DateTime.Today;
                Ui.Click(dialog, "Végrehajtás");

                GroupSmsImport import = Ui.Show(new GroupSmsImport(0, 0));
                AddRecipient(import, "Kiss Péter", "06301111111");
                Ui.Click(import, "Végrehajtás");
                Assert.Equal(0, Env.Sql("SmsSender", "SELECT * FROM [Sms]").Rows.Count);

                PhoneBookDialog contact = Ui.Show(new PhoneBookDialog(0, 0));
                Ui.Field<TextEdit>(contact, "LastNameEdit").Text = "Péter";
                Ui.Click(contact, "OK");
                Assert.True(contact.Visible);
                Assert.Equal(0, Env.Sql("SmsSender", "SELECT * FROM [SmsPhoneBook]").Rows.Count);
                Assert.Equal(new[] { CMessageBox.MsgErrNotNull, CMessageBox.MsgErrNotNull, CMessageBox.MsgErrNotNull }, Ui.Boxes);
            });
        }

        [Fact]
        public void SendingRunsOnlyInsideHoursAndKnownModes()
        {
            Ui.Run(delegate
            {
                int hour = DateTime.Now.Hour;
                int id = Env.AddSms("06301234567", "Ablak", DateTime.Today);
                Env.Settings(mode: 1, fromHour: hour + 1, toHour: 23);
                JobTests.Sending().Send();
                Env.Settings(mode: 1, fromHour: 0, toHour: hour - 1);
                JobTests.Sending().Send();
                Env.Settings(mode: 5, fromHour: hour, toHour: hour);
                JobTests.Sending().Send();
                Assert.Equal(0, Env.Sms(id)["TypeId"]);

                Env.Settings(mode: 1, fromHour: hour, toHour: hour);
                JobTests.Sending().Send();
                Assert.Equal(1, Env.Sms(id)["TypeId"]);
            });
        }

        [Fact]
        public void GatewayRefusalAndShortReplyMarkRowFailed()
        {
            Ui.Run(delegate
            {
                Env.Settings(mode: 1, apiKey: "rossz-kulcs");
                int refused = Env.AddSms("06301234567", "Elutasítva", DateTime.Today);
                JobTests.Sending().Send();
                Assert.Equal(-1, Env.Sms(refused)["TypeId"]);
                Assert.EndsWith("Hibakód: 101", (string)Env.Sms(refused)["ErrorLog"]);

                Env.Reset();
                Env.Settings(mode: 1);
                int shortReply = Env.AddSms("06301234567", "Rövid válasz", DateTime.Today);
                int next = Env.AddSms("06301234568", "Következő", DateTime.Today);
                TcpListener gateway = new TcpListener(IPAddress.Loopback, 0);
                gateway.Start();
                new Thread(delegate ()
                {
                    foreach (string answer in new[] { "ERR", "status=OK" })
                        using (TcpClient client = gateway.AcceptTcpClient())
                        {
                            new StreamReader(client.GetStream()).ReadLine();
                            byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: " + answer.Length + "\r\n\r\n" + answer);
                            client.GetStream().Write(reply, 0, reply.Length);
                        }
                }).Start();
                IWebProxy proxy = WebRequest.DefaultWebProxy;
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)gateway.LocalEndpoint).Port);
                try { JobTests.Sending().Send(); }
                finally { WebRequest.DefaultWebProxy = proxy; gateway.Stop(); }
                Assert.Equal(-1, Env.Sms(shortReply)["TypeId"]);
                Assert.Equal(1, Env.Sms(next)["TypeId"]);
            });
        }

        [Fact]
        public void ModemErrorAndSilenceMarkRowFailed()
        {
            Ui.Run(delegate
            {
                Env.Settings(mode: 0);
                Env.Modem(Env.ModemPort, "");
                int refused = Env.AddSms("nincs szám", "Hibás", DateTime.Today);
                JobTests.Sending().Send();
                Assert.Equal(-1, Env.Sms(refused)["TypeId"]);
                Assert.Equal(DBNull.Value, Env.Sms(refused)["ErrorLog"]);

                Env.Settings(mode: 0, modemPort: Env.SilentModemPort);
                Env.Modem(Env.SilentModemPort, " --silent");
                int unanswered = Env.AddSms("06301234567", "Csend", DateTime.Today);
                JobTests.Sending().Send();
                Assert.Equal(-1, Env.Sms(unanswered)["TypeId"]);
                Assert.Equal("A modem nem válaszolt időben.", Env.Sms(unanswered)["ErrorLog"]);

                Env.Settings(mode: 0, modemPort: Path.Combine(Env.RunDir, "ttyMissing"));
                Assert.ThrowsAny<Exception>(() => JobTests.Sending().Send());
            });
        }

        [Fact]
        public void SmsDialogModemCheckReportsPortAndRetries()
        {
            Ui.Run(delegate
            {
                string port = Path.Combine(Env.RunDir, "ttyLater");
                Env.Settings(mode: 0, modemPort: port);
                SmsDialog dialog = Ui.Show(new SmsDialog(0));
                Label state = Ui.Field<Label>(dialog, "ModemConnectLabel");
                Assert.Equal("Modem nincs csatlakoztatva", state.Text);
                Assert.Contains("Port megnyitása sikertelen.", Ui.Boxes.Single());

                Env.Modem(port, "");
                Ui.Click(dialog, "Modem kapcsolat ellenőrzés");
                Assert.Equal("Modem " + port + " porthoz csatlakoztatva", state.Text);
                Assert.False(Ui.Field<Button>(dialog, "ConnectBtn").Enabled);
                Assert.Contains(Link(port), OpenFiles());
                dialog.Close();
                Assert.DoesNotContain(Link(port), OpenFiles());
            });
        }

        [Fact]
        public void OpenMultiStopsWhenDialogIsCancelled()
        {
            Ui.Run(delegate
            {
                Env.AddContact("Kiss", "Péter", null);
                Env.AddContact("Nagy", "Anna", null);
                PhoneBookBrowser browser = Ui.Show(new PhoneBookBrowser(0));
                Ui.Click(browser, "Frissítés");
                int opened = 0;
                Ui.When<PhoneBookDialog>(d => { opened++; Ui.Click(d, "Mégse"); });
                Ui.When<PhoneBookDialog>(d => { opened++; Ui.Click(d, "Mégse"); });
                Ui.Click(browser, "Módosítás (több)");
                Assert.Equal(1, opened);
            });
        }

        [Fact]
        public void FailedContactSaveCanBeRetried()
        {
            Ui.Run(delegate
            {
                Env.Sql("SmsSender", "INSERT INTO [SmsContactCategory] ([Name]) VALUES ('Munka')");
                PhoneBookDialog dialog = Ui.Show(new PhoneBookDialog(0, 0));
                Ui.Field<TextEdit>(dialog, "ForNameEdit").Text = "Szabó";
                Ui.Click(dialog, "Új sor");
                Ui.Click(dialog, "OK");
                Assert.True(dialog.Visible);
                Assert.Contains(CMessageBox.MsgErrSave, Ui.Boxes.Single());

                CDataGrid grid = Ui.Field<CDataGrid>(dialog, "Grid");
                grid.Rows[0].Cells[Ui.Field<DataGridViewColumn>(dialog, "valueColumn").Index].Value = "06301234567";
                Ui.Click(dialog, "OK");
                DataRow contact = Env.Sql("SmsSender", "SELECT * FROM [SmsPhoneBook]").Rows.Cast<DataRow>().Single();
                Assert.Equal("Szabó|", contact["ForName"] + "|" + contact["SmsContactCategoryId"]);
                Assert.Equal(new[] { "06301234567" }, JobTests.Values((int)contact["Id"]));
            });
        }

        [Fact]
        public void ImportFileLineWithoutTabStopsReadingWithWarning()
        {
            Ui.Run(delegate
            {
                string file = Path.Combine(Env.RunDir, "rossz.txt");
                string nl = Environment.NewLine;
                File.WriteAllText(file, "Kiss Péter\t06301111111" + nl + "Tabulátor nélkül" + nl + "Nagy Anna\t06202222222" + nl, Encoding.GetEncoding(1250));
                GroupSmsImport import = Ui.Show(new GroupSmsImport(0, 0));
                Ui.Field<TextEdit>(import, "TextFilePathEdit").Text = file;
                Ui.Call(import, "RefreshTextFileBtn_Click", null, EventArgs.Empty);
                Assert.Single(Ui.Boxes);
                Assert.Equal("Kiss Péter", Ui.Field<CDataGrid>(import, "Grid").Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);
            });
        }

        [Fact]
        public void FailedGroupInsertRollsBackWholeBatch()
        {
            Ui.Run(delegate
            {
                Env.Sql("SmsSender", "CREATE UNIQUE INDEX [EgyediSzam] ON [Sms] ([PhoneNumber])");
                try
                {
                    GroupSmsImport import = Ui.Show(new GroupSmsImport(0, 0));
                    AddRecipient(import, "Kiss Péter", "06301111111");
                    AddRecipient(import, "Kiss Péter", "06301111111");
                    Ui.Field<TextBox>(import, "MessageTextBox").Text = "Csoportos";
                    Ui.Field<CheckBox>(import, "CloseCheckBox").Checked = true;
                    Ui.Click(import, "Végrehajtás");
                    Assert.Equal(0, Env.Sql("SmsSender", "SELECT * FROM [Sms]").Rows.Count);
                    Assert.Contains("UNIQUE", Ui.Boxes.Last());
                    Assert.True(import.Visible);
                }
                finally
                {
                    Env.Sql("SmsSender", "DROP INDEX [EgyediSzam]");
                }
            });
        }
    
        [DllImport("libc", SetLastError = true)]
        static extern int readlink(string path, byte[] buffer, int size);

        // The file a link points at, as this process's open files are listed in /proc.
        static string Link(string path)
        {
            byte[] buffer = new byte[256];
            return Encoding.ASCII.GetString(buffer, 0, Math.Max(0, readlink(path, buffer, buffer.Length)));
        }

        static string[] OpenFiles()
        {
            return Directory.GetFiles("/proc/self/fd").Select(Link).ToArray();
        }

        static void AddRecipient(GroupSmsImport import, string name, string phone)
        {
            GroupSmsImportDataSet.SmsSendingDataTable recipients = Ui.Field<GroupSmsImportDataSet>(import, "groupSmsImportDataSet").SmsSending;
            GroupSmsImportDataSet.SmsSendingRow row = recipients.NewSmsSendingRow();
            row.Name = name;
            row.Phone = phone;
            recipients.AddSmsSendingRow(row);
        }
    }
}
