/*
 * Stores an outgoing SMS as a row in the Sms table. Load reads the settings, and Shown, which runs
 * after it, opens one SQL connection to the configured phone server and shares it between both
 * table adapters; in sending mode 0 it also tries to open the modem's serial port. The phone
 * number can be typed or picked from a phone book browser, which also supplies the contact name
 * and id. OnPerformAction checks the required fields, writes one row through the Sms adapter, then
 * clears the number, text and contact for the next message.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using Cobra.Base;
using Cobra.Custom;
using Cobra.Util;
using System.Drawing;
using System.Data.SqlClient;

namespace SmsSender
{
    public partial class SmsDialog : ActionBase
    {
        private SplitContainer splitContainer2;
        private Label MobilLabel;
        private Label TextLabel;
        private TextBox SmsTextBox;
        private Button ConnectBtn;
        private Label ModemConnectLabel;
        private SmsDialogDataSet smsDialogDataSet;
        private BindingSource smsBindingSource;
        private SmsDialogDataSetTableAdapters.SmsTableAdapter smsTableAdapter;
        private Cobra.Custom.TextEdit MobilNrTextBox;
        private Label ContactNameLabel;
        private BindingSource contactBindingSource;
        private SmsDialogDataSetTableAdapters.ContactTableAdapter contactTableAdapter;
        /// <summary>
        /// OpenPort's result replaces the port created here; the initial instance means Dispose can
        /// call Close even if no modem was ever opened.
        /// </summary>
        private SmsByGsmModem smsByGsmModem = new SmsByGsmModem();
        private SerialPort port = new SerialPort();
        private SettingsValue settingsValue = new SettingsValue();
        private Label SendingTimeLabel;
        private DateEdit SendingDateEdit;
        private int userId = 0;
        /// <summary>
        /// Zero means no phone book contact is chosen; a ContactId is written only when this is
        /// positive.
        /// </summary>
        private int contactId = 0;

        //---------------------------------------------------------------------
        public SmsDialog(int AUserId)
		{
			//
			// Windows Form-Designer support
			//
			InitializeComponent();

            userId = AUserId;
		}

        //---------------------------------------------------------------------
        /// <summary>
        /// Form load event
        /// </summary>
        private void SmsDialog_Load(object sender, EventArgs e)
        {
            settingsValue.LoadData();
            // Any mode other than 0 hides the modem controls, because only mode 0 checks the
            // modem.
            if (settingsValue.SendingModeType != 0)
            {
                ModemConnectLabel.Visible = ConnectBtn.Visible = false;
            }
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// SmsDialog_Shown
        /// </summary>
        private void SmsDialog_Shown(object sender, EventArgs e)
        {
            ConnectionConfig cConfig = new ConnectionConfig();
            cConfig.ServerName = settingsValue.PhoneServer;
            cConfig.CatalogName = settingsValue.PhoneCatalog;

            // The connection stays open for the dialog's lifetime; Dispose closes it through the
            // Sms adapter.
            SqlConnection cn = cConfig.GetConnectionString();
            cn.Open();

            smsTableAdapter.Connection = cn;
            contactTableAdapter.Connection = cn;

            if (settingsValue.SendingModeType == 0)
                CheckModemConnection();
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Megnyitja a COMx portot, ahova a Modem csatlakozik
        /// </summary>
        private void ConnectBtn_Click(object sender, EventArgs e)
        {
            CheckModemConnection();
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Megnyitja a COMx portot, ahova a Modem csatlakozik
        /// </summary>
        private void CheckModemConnection()
        {
            // On success the button is disabled so the port is not opened a second time; on
            // failure it stays enabled for a retry.
            try
            {
                port = smsByGsmModem.OpenPort(settingsValue.ModemPort, 9600, 8, 300, 300);
                ModemConnectLabel.Text = "Modem " + settingsValue.ModemPort + " porthoz csatlakoztatva";
                ModemConnectLabel.ForeColor = Color.Black;

                ConnectBtn.Enabled = false;
            }
            catch (Exception exception)
            {
                CMessageBox.Warning(this, "Port megnyitása sikertelen.", exception);
                ModemConnectLabel.Text = "Modem nincs csatlakoztatva";
                ModemConnectLabel.ForeColor = Color.Red;
            }
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Sms elküldése
        /// </summary>
        protected override void OnPerformAction()
        {
            // IsNullOrEmpty lets whitespace-only text or numbers through; a missing sending date
            // is caught by the date field's null check.
            if (string.IsNullOrEmpty(SmsTextBox.Text)
                || string.IsNullOrEmpty(MobilNrTextBox.Text)
                || SendingDateEdit.DataField.IsNull)
            { 
                CMessageBox.Warning(this, CMessageBox.MsgErrNotNull); 
            }
            else
            {
                // Clearing the table leaves the new row as the only pending change, so Update
                // inserts just this one message.
                smsDialogDataSet.Sms.Clear();
                SmsDialogDataSet.SmsRow smsRow = smsDialogDataSet.Sms.NewSmsRow();
                smsRow.TypeId = 0;  //Kimenő sms

                // The sending date chosen by the user overwrites this value further down.
                smsRow.DueDate = DateTime.Today;
                
                smsRow.ContoUserId = userId;
                smsRow.Body = SmsTextBox.Text;
                smsRow.PhoneNumber = MobilNrTextBox.Text;
                
                // With no contact chosen the ContactId column keeps its default value.
                if (contactId > 0)
                    smsRow.ContactId = contactId;

                // When no contact was picked this stores the label's placeholder "-".
                smsRow.ContactName = ContactNameLabel.Text;

                smsRow.DueDate = (DateTime)SendingDateEdit.Value;

                smsDialogDataSet.Sms.AddSmsRow(smsRow);
                smsTableAdapter.Update(smsDialogDataSet.Sms);

                CMessageBox.Success(this, "SMS küldésre sikeresen átadva");
                // The sending date is kept for the next message; the number's contact goes with it.
                SmsTextBox.Text = MobilNrTextBox.Text = string.Empty;
                ContactNameLabel.Text = "-";
                contactId = 0;
            }
        }
        
        //---------------------------------------------------------------------
        /// <summary>
        /// MobilNrTextBox EditLookup event
        /// </summary>
        private void MobilNrTextBox_EditLookup(object sender, EventArgs e)
        {
            PhoneBookSelectBrowser phoneBookSelectBrowser = new PhoneBookSelectBrowser(0);
            // Cancelling the browser leaves the number, name and contact id unchanged.
            if (phoneBookSelectBrowser.ShowDialog() == DialogResult.OK)
            {
                MobilNrTextBox.Value = phoneBookSelectBrowser.PhoneNumber;
                ContactNameLabel.Text = phoneBookSelectBrowser.ContactName;
                contactId = phoneBookSelectBrowser.ContactId;
            }
        }
    }
}
