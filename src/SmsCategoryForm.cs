/*
 * A dialog for adding, renaming and deleting phone book categories. A grid shows only the Name
 * column of the SmsContactCategory table through a BindingSource. On Load the form reads server
 * and catalog settings, points the table adapter at them and fills the table. The base dialog's
 * hooks save the rows with the adapter, discard edits from the DataSet, or report pending changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Custom;
using Cobra.Util;

namespace SmsSender
{
    /// <summary>
    /// Telefonkönyv kategóriák felvitele, átnevezése és törlése
    /// </summary>
    public class SmsCategoryForm : DialogBase
    {
        /// <summary>
        /// Filled in Load, and supplies the server and catalog the adapter connects to.
        /// </summary>
        private SettingsValue settingsValue = new SettingsValue();
        private PhoneBookDialogDataSet phoneBookDialogDataSet = new PhoneBookDialogDataSet();
        private PhoneBookDialogDataSetTableAdapters.SmsContactCategoryTableAdapter smsContactCategoryTableAdapter = new PhoneBookDialogDataSetTableAdapters.SmsContactCategoryTableAdapter();
        private BindingSource smsContactCategoryBindingSource = new BindingSource();
        private CDataGrid Grid = new CDataGrid();
        private DataGridToolStrip Tools = new DataGridToolStrip();

        public SmsCategoryForm()
        {
            DataGridViewTextBoxColumn nameColumn = new DataGridViewTextBoxColumn();
            nameColumn.DataPropertyName = "Name";
            nameColumn.HeaderText = "Kategória";
            nameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            smsContactCategoryBindingSource.DataSource = phoneBookDialogDataSet;
            smsContactCategoryBindingSource.DataMember = "SmsContactCategory";
            // Must be false before DataSource is set, or the grid would generate a column for
            // every table column besides Name.
            Grid.AutoGenerateColumns = false;
            Grid.Columns.Add(nameColumn);
            Grid.DataSource = smsContactCategoryBindingSource;
            Grid.Dock = DockStyle.Fill;
            Tools.DataGrid = Grid;
            Tools.Dock = DockStyle.Bottom;
            // Docking runs from the last child to the first, so Tools takes the bottom strip
            // before Grid fills the rest. In the reverse order the grid would cover the whole
            // panel.
            DataPanel.Controls.Add(Grid);
            DataPanel.Controls.Add(Tools);
            ClientSize = new Size(300, 300);
            Text = "Kategóriák";
            // Loading is deferred to Load because the connection depends on settings read there.
            Load += SmsCategoryForm_Load;
        }

        private void SmsCategoryForm_Load(object sender, EventArgs e)
        {
            settingsValue.LoadData();
            ConnectionConfig connConf = new ConnectionConfig();
            connConf.ServerName = settingsValue.PhoneServer;
            connConf.CatalogName = settingsValue.PhoneCatalog;
            // Must come before Fill so the rows come from the configured server and catalog.
            smsContactCategoryTableAdapter.Connection = connConf.GetConnectionString();
            smsContactCategoryTableAdapter.Fill(phoneBookDialogDataSet.SmsContactCategory);
        }

        protected override void AcceptChanges()
        {
            // Writes the table's pending inserts, edits and deletions through the adapter.
            smsContactCategoryTableAdapter.Update(phoneBookDialogDataSet.SmsContactCategory);
        }

        protected override void RejectChanges()
        {
            // Drops every unsaved edit in the DataSet, restoring the rows as last filled or saved.
            phoneBookDialogDataSet.RejectChanges();
        }

        protected override bool HasChanges()
        {
            // An edit still open on the current row leaves the row's state unchanged until it
            // ends, so the edit is closed before HasChanges reads row states.
            Developer.EndEditBinding(smsContactCategoryBindingSource);
            return phoneBookDialogDataSet.HasChanges();
        }
    }
}
