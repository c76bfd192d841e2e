/*
 * Edits one phone-book contact and its list of phone or email values. The load handler picks a
 * connection, fills the category list, and then either adds a blank contact row or loads an
 * existing contact and its values by id. The base dialog calls OnValidate, HasChanges,
 * AcceptChanges and RejectChanges. AcceptChanges writes the contact and its values in one
 * transaction through UpdateAll. The connection is shared by loading, saving and the designer's
 * Dispose, which closes it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Util;

namespace SmsSender
{
    public partial class PhoneBookDialog : Cobra.Base.DialogBase
    {
        /// <summary>
        /// Contact id passed to the constructor; a value below 1 makes the dialog create a new
        /// contact.
        /// </summary>
        private int mId = 0;
        /// <summary>
        /// A positive value makes the load handler use the base class connection instead of one
        /// built from the saved settings.
        /// </summary>
        private int mProductId = 0;
   
        private SettingsValue settingsValue = null;
        private SqlConnection workConnection = null;
        
        /// <summary>
        /// The contact row being edited: either the blank row added on load or the first row filled
        /// by id.
        /// </summary>
        private PhoneBookDialogDataSet.SmsPhoneBookRow prow = null;

        public int Id
        {
            get
            {
                // The getter overwrites mId on every read, so a value assigned through the setter
                // is not what it returns. It reports the Id of the first contact row, or 0 when
                // the table is empty. For example, after loading contact 42 it returns 42.
                mId = 0;
                if (phoneBookDialogDataSet.SmsPhoneBook.Rows.Count > 0)
                {
                    object o = phoneBookDialogDataSet.SmsPhoneBook.Rows[0][phoneBookDialogDataSet.SmsPhoneBook.IdColumn];
                    if (o != null)
                    {
                        mId = (int)o;
                    }
                }

                return mId;
            }
            set
            {
                mId = value;
            }
        }

        public PhoneBookDialog(int pId, int pProductId)
        {
            InitializeComponent();
            mId = pId;
            mProductId = pProductId;
        }

        private void PhoneBookDialog_Load(object sender, EventArgs e)
        {
            // With no positive product id, the server and catalog come from the saved settings.
            // That connection is opened here and given to all three table adapters.
            if (mProductId > 0)
            {
                base.SetConnection();
                workConnection = Connection;
            }
            else
            {
                settingsValue = new SettingsValue();
                settingsValue.LoadData();
                ConnectionConfig connConf = new ConnectionConfig();
                connConf.ServerName = settingsValue.PhoneServer;
                connConf.CatalogName = settingsValue.PhoneCatalog;
                workConnection = connConf.GetConnectionString();
                workConnection.Open();
                smsContactCategoryTableAdapter.Connection = workConnection;
                smsPhoneBookTableAdapter.Connection = workConnection;
                smsPhoneBookValueTableAdapter.Connection = workConnection;
            }
            // Categories are filled before the contact row so the combo's list is already there
            // when the row's category id is bound.
            smsContactCategoryTableAdapter.Fill(phoneBookDialogDataSet.SmsContactCategory);
            if (mId < 1)
            {
                IsNewRec = true;
                //sms_phone_book row
                prow = phoneBookDialogDataSet.SmsPhoneBook.NewSmsPhoneBookRow();
                // The new row starts with an empty name. OnValidate still refuses to save while
                // the name box is empty.
                prow.ForName = string.Empty;
                phoneBookDialogDataSet.SmsPhoneBook.AddSmsPhoneBookRow(prow);
            }
            else
            {
                smsPhoneBookTableAdapter.Fill(phoneBookDialogDataSet.SmsPhoneBook, mId);
                if (phoneBookDialogDataSet.SmsPhoneBook.Rows.Count > 0)
                {
                    prow = (PhoneBookDialogDataSet.SmsPhoneBookRow)(phoneBookDialogDataSet.SmsPhoneBook.Rows[0]);
                    // Values are filled only when the contact exists. An id with no matching row
                    // shows a warning and closes the dialog.
                    smsPhoneBookValueTableAdapter.Fill(phoneBookDialogDataSet.SmsPhoneBookValue, mId);
                }
                else
                {
                    CMessageBox.Warning(this, @"Hibás azonosító!");
                    Close();
                }           
            }
        }

        protected override void OnValidate()
        {
            // Only the name field is required, matching the asterisk on its label.
            if (ForNameEdit.Text.Length == 0)
            {
                throw new InvalidValueException(CMessageBox.MsgErrNotNull);
            }
            base.OnValidate();
        }

        protected override void AcceptChanges()
        {
            UpdateAll();
        }

        private void UpdateAll()
        {
            // Parent rows are written first and child rows in the order deleted, modified, added,
            // all on one transaction, so a new contact exists before its values are inserted and a
            // failure in any step rolls back the whole save. A connection closed by an earlier save
            // is opened again.
            if (workConnection.State == ConnectionState.Closed)
                workConnection.Open();
            SqlTransaction myTransaction = workConnection.BeginTransaction();
            // Update accepts each row it writes; the copy brings the pending rows back after a rollback.
            DataSet backup = phoneBookDialogDataSet.Copy();
            try
            {
                smsPhoneBookTableAdapter.Transaction = myTransaction;
                smsPhoneBookValueTableAdapter.Transaction = myTransaction;
                smsPhoneBookTableAdapter.Update(phoneBookDialogDataSet.SmsPhoneBook);
                smsPhoneBookValueTableAdapter.Update(phoneBookDialogDataSet.SmsPhoneBookValue.Select(null,null,DataViewRowState.Deleted));
                smsPhoneBookValueTableAdapter.Update(phoneBookDialogDataSet.SmsPhoneBookValue.Select(null, null, DataViewRowState.ModifiedCurrent));
                smsPhoneBookValueTableAdapter.Update(phoneBookDialogDataSet.SmsPhoneBookValue.Select(null, null, DataViewRowState.Added));
                myTransaction.Commit();
                phoneBookDialogDataSet.AcceptChanges();
            }
            catch (Exception ex)
            {
                // Clearing both tables and merging the copy back restores the rows with their
                // pending states, so the same changes can be saved again. Child values are cleared
                // before their parent contacts and merged back after them.
                myTransaction.Rollback();
                phoneBookDialogDataSet.SmsPhoneBookValue.Clear();
                phoneBookDialogDataSet.SmsPhoneBook.Clear();
                phoneBookDialogDataSet.Merge(backup.Tables["SmsPhoneBook"]);
                phoneBookDialogDataSet.Merge(backup.Tables["SmsPhoneBookValue"]);
                throw ex;
            }
            finally
            {
                // The connection is closed whether the save succeeds or fails; a retry opens it
                // again above.
                workConnection.Close();
            }
        }

        protected override void RejectChanges()
        {
            // Discards every unsaved change to contacts, values and categories in the dataset.
            phoneBookDialogDataSet.RejectChanges();
        }

        protected override bool HasChanges()
        {
            // Pending edits in both binding sources are ended first, so a value still being typed
            // into a control counts as a change.
            Developer.EndEditBinding(smsPhoneBookBindingSource);
            Developer.EndEditBinding(smsPhoneBookValueBindingSource);

            return phoneBookDialogDataSet.HasChanges();
        }

        private void CategoryLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SmsCategoryForm frm = new SmsCategoryForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The category list is refilled only when the category form closes with OK, so new
                // categories appear in the combo.
                smsContactCategoryTableAdapter.Fill(phoneBookDialogDataSet.SmsContactCategory);
            }
        }
    }
}
