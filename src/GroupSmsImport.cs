/*
 * Collects SMS recipients, each a name and a phone number, into the SmsSending table that the grid
 * shows, then saves one Sms row per grid row with a shared message body and due date. SafeLoad
 * chooses the connection and fills the lookup tables behind the three combos. The load buttons,
 * the text-file import and the phone book browser only append to SmsSending; only the clear button
 * empties it. OnPerformAction reads the grid rows back and inserts them in a single transaction.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Cobra.Custom;
using Cobra.Util;
using Cobra.Base;
using System.IO; 

namespace SmsSender
{
    public partial class GroupSmsImport : ActionBase
    {
        SettingsValue settingsValue = new SettingsValue();
        /// <summary>
        /// Holds either the base form's connection or one opened here from the phone server
        /// settings; OnPerformAction runs its transaction on it.
        /// </summary>
        SqlConnection workConnection = null;
        int mProductId = 0;
        int mChannelId = 0;

        public GroupSmsImport(int pProductId, int pChannelId)
        {
            InitializeComponent();
            mProductId = pProductId;
            mChannelId = pChannelId;
        }

        private void GroupSmsImport_Load(object sender, EventArgs e)
        {

        }

        protected override void SafeLoad()
        {
            // A positive product id uses the base connection. Otherwise a connection is built from
            // the settings' server and catalog, opened, and handed to the phone book, Sms and
            // contact category adapters.
            if (mProductId > 0)
            {
                base.SetConnection();
                workConnection = this.Connection; 
            }
            else
            {
                settingsValue.LoadData();
                ConnectionConfig connCon = new ConnectionConfig();
                connCon.ServerName = settingsValue.PhoneServer;
                connCon.CatalogName = settingsValue.PhoneCatalog;
                workConnection = connCon.GetConnectionString();
                workConnection.Open();
                phoneBookTableAdapter.Connection = workConnection;
                smsTableAdapter.Connection = workConnection;
                smsContactCategoryTableAdapter.Connection = workConnection;
            }

            categoryTableAdapter.Fill(groupSmsImportDataSet.Category, 97); 
            smsContactCategoryTableAdapter.Fill(groupSmsImportDataSet.SmsContactCategory); 
            lorlaliaSmsTemplateTableAdapter.Fill(groupSmsImportDataSet.LorlaliaSmsTemplate, mProductId);

            // Starts with nothing selected. The load buttons then see a null SelectedValue and use
            // category 0, and the template handler leaves the message untouched.
            CategoryCombo.SelectedIndex = -1;
            smsTemplateCombo.SelectedIndex = -1;
            partnerCategoryCombo.SelectedIndex = -1; 
            dueDateEdit.Value = DateTime.Today;
        }

        protected override void OnPerformAction()
        {
            // An empty grid returns silently. A missing body or due date shows a warning before
            // anything is written.
            if (Grid.RowCount == 0) return;
            if (MessageTextBox.TextLength == 0 || dueDateEdit.DataField.IsNull)
            {
                CMessageBox.Warning(this, CMessageBox.MsgErrNotNull);
                return;
            }
            // The default button is No, so pressing Enter cancels.
            if (CMessageBox.Show(this, "Művelet indulhat?", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            WaitBox wb = new WaitBox();
            wb.Line = "Hosszantartó művelet";
            wb.Start("Adatok rögzítése", false);

            bool success = false;
            bool closeConnection = false;

            // The connection is opened only if it is closed, and only in that case is it closed
            // again in the finally block; a connection opened in SafeLoad stays open.
            if (workConnection.State == ConnectionState.Closed)
            {
                workConnection.Open();
                closeConnection = true;
            }
            // Only the Sms adapter is enlisted. All inserts go through the one Update call below,
            // so either every row is committed or the rollback discards them all.
            SqlTransaction tmpTransaction = workConnection.BeginTransaction();

            smsTableAdapter.Transaction = tmpTransaction;

            // Clearing the table first means leftover rows from an earlier run are not inserted
            // again.
            groupSmsImportDataSet.Sms.Clear();

            try
            {
                GroupSmsImportDataSet.SmsRow row;
                // Each grid row becomes one Sms row with TypeId 0, the same due date and the same
                // body. A cell with a null value throws here, and the catch rolls back the whole
                // batch.
                foreach (DataGridViewRow selectedRow in Grid.Rows)
                {
                    row = groupSmsImportDataSet.Sms.NewSmsRow();
                    row.TypeId = 0;
                    row.DueDate = (DateTime)dueDateEdit.Value;
                    row.Body = MessageTextBox.Text;
                    row.PhoneNumber = selectedRow.Cells[phoneColumn.Index].Value.ToString(); 
                    row.ContactName = selectedRow.Cells[nameColumn.Index].Value.ToString();

                    groupSmsImportDataSet.Sms.AddSmsRow(row);
                }
                smsTableAdapter.Update(groupSmsImportDataSet.Sms); 
                groupSmsImportDataSet.Sms.Clear(); 

                success = true;
                wb.Stop();
                tmpTransaction.Commit();
                CMessageBox.Success();
            }
            catch (Exception ex)
            {
                wb.Stop();
                tmpTransaction.Rollback();
                CMessageBox.Warning(this, ex.Message);
            }
            finally
            {
                wb.Stop();
                if (closeConnection)
                    workConnection.Close();
            }

            // The form closes only after a committed save with the checkbox ticked.
            if (success && CloseCheckBox.Checked)
                this.Close();
        }

        private void TextFilePathEdit_EditLookup(object sender, EventArgs e)
        {
            MakeOpenDialog();
        }

        private void RefreshPhonebookBtn_Click(object sender, EventArgs e)
        {
            // A null selection loads category 0.
            int categoryId = 0;
            if (CategoryCombo.SelectedValue != null)
                categoryId = (int)CategoryCombo.SelectedValue;

            // ClearBeforeFill empties PhoneBook first, but SmsSending is never cleared. Pressing
            // the button twice for a category with 3 contacts therefore leaves 6 grid rows.
            phoneBookTableAdapter.Fill(groupSmsImportDataSet.PhoneBook, categoryId); 
            GroupSmsImportDataSet.SmsSendingRow row;
            foreach (GroupSmsImportDataSet.PhoneBookRow prow in groupSmsImportDataSet.PhoneBook.Rows)
            {
                row = groupSmsImportDataSet.SmsSending.NewSmsSendingRow();
                row.Name = prow.Name;
                row.Phone = prow.Value;
                groupSmsImportDataSet.SmsSending.AddSmsSendingRow(row);
            }
            
        }

        private void RefreshPartnerChannelBtn_Click(object sender, EventArgs e)
        {
            int categoryId = 0;
            if (partnerCategoryCombo.SelectedValue != null)
                categoryId = (int)partnerCategoryCombo.SelectedValue;

            // Partner contacts are loaded by the channel id given to the constructor and the selected
            // partner category (0: every partner). Rows are appended to the grid.
            partnerChannelTableAdapter.Fill(groupSmsImportDataSet.PartnerChannel, mChannelId, categoryId);
            GroupSmsImportDataSet.SmsSendingRow row;
            // Copies PartnerName and ChannelValue into the grid's Name and Phone columns.
            foreach (GroupSmsImportDataSet.PartnerChannelRow prow in groupSmsImportDataSet.PartnerChannel.Rows)
            {
                row = groupSmsImportDataSet.SmsSending.NewSmsSendingRow();
                row.Name = prow.PartnerName;
                row.Phone = prow.ChannelValue;
                groupSmsImportDataSet.SmsSending.AddSmsSendingRow(row);
            }
        }

        private void RefreshTextFileBtn_Click(object sender, EventArgs e)
        {
            FillupBrowser();
        }

        /// <summary>
        /// Only sets the path, and only when the user confirms with OK; loading still needs the
        /// refresh button.
        /// </summary>
        private void MakeOpenDialog()
        {
            OpenFileDialog tmpDlg = new OpenFileDialog();
            tmpDlg.DefaultExt = "txt";
            if (tmpDlg.ShowDialog() == DialogResult.OK)
            {
                TextFilePathEdit.Value = tmpDlg.FileName;
            }
        }

        private void FillupBrowser()
        {
            // Nothing is read until a path has been chosen.
            if (TextFilePathEdit.DataField.Value == null) return;
            try
            {
                String str;
                // The file is closed as soon as it is read, so a bad line leaves it unlocked.
                using (System.IO.StreamReader file = new System.IO.StreamReader(TextFilePathEdit.Text, System.Text.Encoding.GetEncoding(1250)))
                    str = file.ReadToEnd();

                String splitter = "\t";
                // Splits the text on the platform newline and skips empty lines, including a
                // trailing blank one.
                string[] records = System.Text.RegularExpressions.Regex.Split(str, System.Environment.NewLine);

                foreach (var record in records)
                {
                    if (record.Equals(""))
                    {
                        continue;
                    }

                    // Cells are tab-separated: the first is the name, the second the phone, and
                    // extra columns are ignored. "A\tB" yields name A and phone B. A line without
                    // a tab has one cell and throws at cells[1]. The catch then shows the message,
                    // and rows added before that line stay in the grid.
                    string[] cells = record.Replace("\r\t", "\n").Split(splitter.ToCharArray());

                    GroupSmsImportDataSet.SmsSendingRow row = groupSmsImportDataSet.SmsSending.NewSmsSendingRow();
                    row.Name = cells[0];
                    row.Phone = cells[1];
                    groupSmsImportDataSet.SmsSending.AddSmsSendingRow(row);
                }
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(ex.Message);
            }
        }

        private void PhonebookBrowserBtn_Click(object sender, EventArgs e)
        {
            // The browser receives the product id, and one row is appended only when the dialog
            // returns OK.
            PhoneBookSelectBrowser pSelectBrowser = new PhoneBookSelectBrowser(mProductId);
            if (pSelectBrowser.ShowDialog() == DialogResult.OK)
            {
                GroupSmsImportDataSet.SmsSendingRow row = groupSmsImportDataSet.SmsSending.NewSmsSendingRow();
                row.Name = pSelectBrowser.ContactName;
                row.Phone = pSelectBrowser.PhoneNumber;
                groupSmsImportDataSet.SmsSending.AddSmsSendingRow(row);
            }
        }

        private void ClearGridBtn_Click(object sender, EventArgs e)
        {
            // Empties the grid through its binding source; a previously saved batch is not
            // affected.
            groupSmsImportDataSet.SmsSending.Clear();
        }

        private void OpenDialogBtn_Click(object sender, EventArgs e)
        {
            MakeOpenDialog();
        }

        /// <summary>
        /// Wired to SelectedIndexChanged, so it also runs when the selection is set from code. It
        /// looks up the template by Id and replaces any typed message with the template body.
        /// </summary>
        private void smsTemplateCombo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (smsTemplateCombo.SelectedValue != null)
            {
                GroupSmsImportDataSet.LorlaliaSmsTemplateRow template = groupSmsImportDataSet.LorlaliaSmsTemplate.FindById((int)smsTemplateCombo.SelectedValue);
                if (template != null)
                    MessageTextBox.Text = template.Body;
            }
        }
    }
}
