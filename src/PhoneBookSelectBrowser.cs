/*
 * Lets the user pick a contact and one of its phone or email values from two grids, where the
 * value grid follows the selected contact through a relation on the contact binding source. On
 * load it picks the database connection, and each grid refresh command refills both tables using
 * the name and phone filters. Selecting a row confirms the dialog through the OK handler, and the
 * three public properties then read the current rows of the grids.
 */
using System;
using System.Windows.Forms;
using Cobra.Custom;
using System.Data.SqlClient;
using System.Net.Mail;
using Cobra.Util;

using Cobra.General;
using Cobra.Exceptions;

namespace SmsSender
{
    public partial class PhoneBookSelectBrowser : Cobra.Base.BrowserBase
    {
        private SettingsValue settingsValue = new SettingsValue();
        /// <summary>
        /// Holds whichever connection the Load handler chose.
        /// </summary>
        private SqlConnection workConnection = null;

        private int mId = 0;
        private int mProductId = 0;

        // A kiválasztott telefonszám
        public String PhoneNumber
        {
            // Reads the value cell of the current row in the value grid, or returns an empty
            // string when that grid has no current row.
            get
            {
                String lResult = String.Empty;
                if (ValueBrowser.CurrentRow != null)
                {
                    lResult = (String)ValueBrowser.CurrentRow.Cells[valueColumn.Index].Value;
                }
                else
                {
                    lResult = String.Empty;
                }
                return lResult;
            }
        }

        // A kiválasztott kontakt neve
        public String ContactName
        {
            get
            {
                String lResult = String.Empty;
                if (Browser.CurrentRow != null)
                {
                    lResult = (String)Browser.CurrentRow.Cells[nameColumn.Index].Value;
                }
                else
                {
                    lResult = String.Empty;
                }
                return lResult;
            }
        }

        // A kiválasztott telefonszám kontaktjának azonosítója, vagy 0, ha nincs kijelölt sor
        public int ContactId
        {
            // Reads the hidden contact key column of the current value row, so it names the
            // contact that owns the selected number.
            get
            {
                int lResult = 0;
                if (ValueBrowser.CurrentRow != null)
                {
                    lResult = (int)ValueBrowser.CurrentRow.Cells[smsPhoneBookIdDataGridViewTextBoxColumn.Index].Value;
                }
                return lResult;
            }
        }

        public PhoneBookSelectBrowser(int pProductId)
        {
            InitializeComponent();
            mProductId = pProductId;
        }

        private void PhoneBookSelectBrowser_Load(object sender, System.EventArgs e)
        {
            // A positive product id reuses the base connection, while zero or a negative id opens
            // a connection from the server and catalog in the stored settings and gives it to both
            // table adapters.
            if (mProductId > 0)
            {
                base.SetConnection();
                workConnection = base.Connection;
            }
            else
            {
                settingsValue.LoadData();                                               // Beolvassuk a rendszerparamétereket az adatbázisból
                ConnectionConfig cconf = new ConnectionConfig();
                cconf.ServerName = settingsValue.PhoneServer;
                cconf.CatalogName = settingsValue.PhoneCatalog;
                workConnection = cconf.GetConnectionString();
                workConnection.Open();
                smsPhoneBookTableAdapter.Connection = workConnection;
                smsPhoneBookValueTableAdapter.Connection = workConnection;
            }
        }

        protected override void SafeLoad()
        {
        }

        private void Refill()
        {
            // Each filter string combines the filter type chosen in a combo box with the text
            // typed beside it.
            String nameStr = SqlFilter.BuildFilter(NameFilterCombo.FilterType, NameTextEdit.Text);
            String valueStr = SqlFilter.BuildFilter(PhoneFilterCombo.FilterType, PhoneTextEdit.Text);
            // Both tables get the same two filters, and ClearBeforeFill makes each refill replace
            // the earlier rows.
            smsPhoneBookTableAdapter.Fill(this.phoneBookSelectBrowserDataSet.SmsPhoneBook, nameStr, valueStr);
            smsPhoneBookValueTableAdapter.Fill(this.phoneBookSelectBrowserDataSet.SmsPhoneBookValue, nameStr, valueStr);
        }

        private void Browser_RecRefreshCommand(object sender, System.EventArgs e)
        {
            Refill();
        }

        private void Browser_RecSelectCommand(object sender, System.EventArgs e)
        {
            // A select command acts as a click on OK only while the OK button is visible.
            if (OkBtn.Visible)
                OkBtn_Click(sender, e);
        }

    }
}
