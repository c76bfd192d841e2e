/*
 * Lists phone book entries filtered by category, name and phone/email patterns, and lets the user
 * add or edit them through PhoneBookDialog or delete them inside a transaction. The Load handler
 * picks the connection: a positive product id uses the base class Connection, otherwise one is
 * built from loaded settings and handed to both table adapters. Refill reloads the grid from the
 * filter controls. After an accepted dialog or a delete, Refill runs first and SetPrimaryKey
 * second, so the reselection by mId searches the freshly loaded rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Util;

namespace SmsSender
{
    public partial class PhoneBookBrowser : BrowserBase
    {
        /// <summary>
        /// Supplies PhoneServer and PhoneCatalog, and is loaded only when no product id is given.
        /// </summary>
        SettingsValue settingsValue = new SettingsValue();
        /// <summary>
        /// Shared by both adapters in the settings branch and by the delete command.
        /// </summary>
        private System.Data.SqlClient.SqlConnection workConnection = null;
        /// <summary>
        /// Used only as the stop flag of the multi-open loop.
        /// </summary>
        private DialogResult dialogResult = new DialogResult();
        /// <summary>
        /// Id of the row to reselect after a reload, taken from the last accepted dialog.
        /// </summary>
        private int mId = 0;
        /// <summary>
        /// Passed to every PhoneBookDialog; a value above zero also selects the base class
        /// connection on load.
        /// </summary>
        private int mProductId = 0;

        public PhoneBookBrowser(int pProductId)
        {
            InitializeComponent();
            mProductId = pProductId;
        }

        private void PhoneBookBrowser_Load(object sender, EventArgs e)
        {

            if (mProductId > 0)
            {
                SetConnection();
                workConnection = Connection;

            }
            else
            {
                // LoadData has to run before PhoneServer and PhoneCatalog are read, or the
                // connection config gets unloaded values.
                settingsValue.LoadData();

                ConnectionConfig workConnectionConfig = new ConnectionConfig();
                workConnectionConfig.ServerName = settingsValue.PhoneServer;
                workConnectionConfig.CatalogName = settingsValue.PhoneCatalog;

                workConnection = workConnectionConfig.GetConnectionString();
                workConnection.Open();

                smsContactCategoryTableAdapter.Connection = workConnection;

                phoneBookBrowserTableAdapter.Connection = workConnection;
            }
            smsContactCategoryTableAdapter.Fill(phoneBookBrowserDataSet.SmsContactCategory);

            // Clearing the selection leaves SelectedValue null, so Refill passes category 0 and
            // the category column stays visible.
            CategoryCombo.SelectedIndex = -1;
        }

        protected override void SafeLoad()
        {
        }

        private void Refill()
        {
            // The filter type and the typed text are combined into one pattern string that the
            // adapter query receives.
            string nameStr = SqlFilter.BuildFilter(NameFilterCombo.FilterType, NameTextEdit.Text);
            string phoneStr = SqlFilter.BuildFilter(PhoneFilterCombo.FilterType, PhoneTextEdit.Text);
            // Stays 0 when no category is selected.
            int smsContactCategoryId = 0;

            if (CategoryCombo.SelectedValue != null)
                smsContactCategoryId = (int)CategoryCombo.SelectedValue;

            phoneBookBrowserTableAdapter.Fill(phoneBookBrowserDataSet.PhoneBookBrowser, smsContactCategoryId, nameStr, phoneStr);
        }

        private void SetPrimaryKey()
        {
            Browser.SuspendLayout();
            int RecordPos = phoneBookBrowserBindingSource.Find("PhoneBookId", mId);
            phoneBookBrowserBindingSource.Position = RecordPos;
            Browser.ResumeLayout(false);
        }

        /// <summary>
        /// Returns true only when the dialog closes with OK; in that case the grid is reloaded and
        /// the saved record, identified by dialog.Id, is selected.
        /// </summary>
        private bool InvokeDetailDialog(int AId)
        {
            // a művelet eredménye kezdetben azonos az elfogadással,
            // így ha a felhasználó mégse fogadja el, akkor is ez jön vissza
            RecResults result = RecResults.FApply;

            using (PhoneBookDialog dialog = new PhoneBookDialog(AId, mProductId))
            {
                if ((result == RecResults.FApply) && (dialog.ShowDialog(this) == DialogResult.OK))
                {
                    // művelet sikerült
                    result = RecResults.FReload;
                    Browser.SuspendLayout();

                    mId = dialog.Id;
                    Refill();
                    SetPrimaryKey();

                    Browser.ResumeLayout(false);
                }
            }
            return (result == RecResults.FReload);
        }

        private void Browser_RecRefreshCommand(object sender, EventArgs e)
        {
            Refill();
        }

        private void Browser_RecInsertCommand(object sender, EventArgs e)
        {
            // Id 0 opens the dialog for a new record.
            InvokeDetailDialog(0);
        }

        private void Browser_RecInsertMultiCommand(object sender, EventArgs e)
        {
            // The condition is true on entry, so the dialog opens first after the empty body and
            // reopens while it is accepted; OK, OK, Cancel shows three dialogs.
            for (bool ok = true; ok; ok = InvokeDetailDialog(0))
            {
            }
        }

        private void Browser_RecOpenCommand(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null) return;
            InvokeDetailDialog((int)(Browser.CurrentRow.Cells[idColumn.Index].Value));
        }

        private void Browser_RecDeleteCommand(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null) return;
            string infoStr = Browser.GetCurrentRecInfo();
            int id = (int)Browser.CurrentRow.Cells[idColumn.Index].Value;

            if (ConfirmRecDelete(infoStr))
            {
                RecResults rr = RecResults.FApply;

                try
                {
                    // Records whether this method opened the connection, so finally closes it only
                    // then and a connection opened on load stays open.
                    bool workActive = false;
                    if (workConnection.State == ConnectionState.Closed)
                    {
                        workConnection.Open();
                        workActive = true;
                    }

                    SqlTransaction transaction = workConnection.BeginTransaction();
                    try
                    {
                        using (SqlCommand command = new SqlCommand())
                        {
                            command.Connection = workConnection;
                            command.Transaction = transaction;
                            command.Parameters.Clear();

                            command.CommandText = "DELETE FROM [dbo].[SmsPhoneBook] WHERE ([Id] = @Id)";
                            command.Parameters.Add(new SqlParameter("@Id", id));

                            command.ExecuteNonQuery();
                            // Set before Commit, so a failing commit still falls into the catch
                            // and resets the result.
                            rr = RecResults.FReload;
                            transaction.Commit();
                        }
                    }
                    catch (Exception ex)
                    {
                        // ha akár egy gubanc van, akkor visszavonul mindent a tranzakció
                        transaction.Rollback();
                        rr = RecResults.FApply;
                        // Rethrown to the outer handlers: SqlException shows a warning, any other
                        // exception shows the save error message.
                        throw ex;
                    }
                    finally
                    {
                        if (workActive)
                        {
                            workConnection.Close();
                        }
                    }
                }

                catch (SqlException ex)
                {
                    CMessageBox.Warning(this, ex);
                }
                catch (Exception ex)
                {
                    CMessageBox.Error(this, CMessageBox.MsgErrSave, ex.Message);
                }


                // Runs after both success and failure; mId still holds the last dialog id, not the
                // deleted one.
                Browser.SuspendLayout();
                Refill();
                SetPrimaryKey();
                Browser.ResumeLayout(false);

                ShowRecDeleteResult(rr, infoStr);
            }
        }

        private void Browser_RecSelectCommand(object sender, EventArgs e)
        {
            // The select command only acts when the OK button is shown.
            if (OkBtn.Visible)
            {
                OkBtn_Click(sender, e);
            }
        }

        private void Browser_RecOpenMultiCommand(object sender, EventArgs e)
        {
            if (Browser.CurrentRow != null)
            {
                // Opens the detail dialog for the current row and every row below it, in grid
                // order, until one is not accepted.
                int i = Browser.CurrentRow.Index;
                dialogResult = DialogResult.OK;
                // RowCount is read on every pass because each accepted dialog refills the grid.
                while ((dialogResult != DialogResult.Abort) && (i < Browser.RowCount))
                {
                    if (!InvokeDetailDialog((int)(Browser.Rows[i].Cells[idColumn.Index].Value)))
                        dialogResult = DialogResult.Abort;
                    i++;
                }
            }
        }

        private void CategoryCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The category column is shown only when no single category is filtered, since
            // otherwise every row has the same category.
            if (CategoryCombo.SelectedValue == null)
            {
                smsContactCategoryNameColumn.Visible = true;
            }
            else
            {
                smsContactCategoryNameColumn.Visible = false;
            }
        }
    }
}
