/*
 * Builds the main window in code: four buttons open the dialogs or toggle a timer, and a label
 * shows how the last sending run ended. On load the settings are read, the SmsSending object gets
 * its server and catalog names, and the timer interval is set from seconds, after which the timer
 * may start at once. Each tick calls SmsSending.Send unless a run is still marked as running, then
 * writes the finish time, or the error message, into the label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SmsSender
{
    /// <summary>
    /// Főablak: a párbeszédek indítása és az időzített sms küldés
    /// </summary>
    public class MainForm : Form
    {
        private SettingsValue settingsValue = new SettingsValue();
        private SmsSending smsSending = new SmsSending();
        private Timer sendTimer = new Timer();
        private Button StartStopBtn;
        private Label StatusLabel = new Label();

        public MainForm()
        {
            Text = "Sms küldő";
            ClientSize = new Size(350, 130);
            AddButton("Sms küldés", 10, 10, delegate { new SmsDialog(0).Show(); });
            AddButton("Telefonkönyv", 180, 10, delegate { new PhoneBookBrowser(0).Show(); });
            AddButton("Csoportos sms", 10, 50, delegate { new GroupSmsImport(0, settingsValue.PhoneChannel).Show(); });
            // The button is kept in a field so that SetTimer can relabel it; a click passes the
            // opposite of the timer's current Enabled state.
            StartStopBtn = AddButton("Küldés indítása", 180, 50, delegate { SetTimer(!sendTimer.Enabled); });
            StatusLabel.SetBounds(10, 95, 330, 30);
            Controls.Add(StatusLabel);
            sendTimer.Tick += SendTimer_Tick;
            Load += MainForm_Load;
        }

        private Button AddButton(string text, int x, int y, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.SetBounds(x, y, 160, 30);
            button.Click += click;
            Controls.Add(button);
            return button;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            settingsValue.LoadData();
            smsSending.ServerName = settingsValue.PhoneServer;
            smsSending.CatalogName = settingsValue.PhoneCatalog;
            // TimerInterval is taken as seconds: 30 gives 30000 ms; a value below 1 makes the
            // Interval setter throw ArgumentOutOfRangeException during Load.
            sendTimer.Interval = settingsValue.TimerInterval * 1000;
            SetTimer(settingsValue.IsStartAfterLoad);
        }

        private void SetTimer(bool enabled)
        {
            sendTimer.Enabled = enabled;
            StartStopBtn.Text = enabled ? "Küldés leállítása" : "Küldés indítása";
        }

        private void SendTimer_Tick(object sender, EventArgs e)
        {
            // A tick that comes while IsRun is set returns before the try block, so it does not
            // clear the flag; the finally below clears IsRun after every run that did start,
            // whether it failed or not.
            if (smsSending.IsRun) return;
            try
            {
                smsSending.Send();
                StatusLabel.Text = "Utolsó futás vége: " + DateTime.Now;
            }
            catch (Exception ex)
            {
                StatusLabel.Text = "Utolsó futás vége: " + DateTime.Now + ", hiba: " + ex.Message;
            }
            finally
            {
                smsSending.IsRun = false;
            }
        }
    }
}
