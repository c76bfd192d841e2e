using System;
using System.Windows.Forms;

namespace SmsSender
{
    /// <summary>
    /// Modem beállításhoz szükséges értékek
    /// </summary>
    public class SettingsValue
    {
        /// <summary>
        /// Modem port
        /// </summary>
        public string ModemPort
        {
            get { if (srow == null || srow.IsModemPortNull()) return String.Empty; else return srow.ModemPort; }
        }

        /// <summary>
        /// Időkorlát
        /// </summary>
        public int TimerInterval
        {
            get { if (srow == null || srow.IsTimerIntervalNull()) return 60; else return srow.TimerInterval; }
        }

        public int FromHour
        {
            get { if (srow == null || srow.IsFromHourNull()) return 8; else return srow.FromHour; }
        }


        public int ToHour
        {
            get { if (srow == null || srow.IsToHourNull()) return 20; else return srow.ToHour; }
        }

        /// <summary>
        /// Telefonkönyv szerver
        /// </summary>
        public string PhoneServer
        {
            get { if (prow == null || prow.IsServerNameNull()) return String.Empty; else return prow.ServerName; }
        }

        /// <summary>
        /// Telefonkönyv adatbázis
        /// </summary>
        public string PhoneCatalog
        {
            get { if (prow == null || prow.IsCatalogNameNull()) return String.Empty; else return prow.CatalogName; }
        }

        /// <summary>
        /// Telefonkönyv csatorna ID
        /// </summary>
        public int PhoneChannel
        {
            get { if (prow == null || prow.IsChannelIdNull()) return 0; else return prow.ChannelId; }
        }

        /// <summary>
        /// Indítás betöltés során
        /// </summary>
        public bool IsStartAfterLoad
        {
            get { if (srow == null || srow.IsIsStartAfterLoadNull()) return false; else return srow.IsStartAfterLoad; }
        }
        
        /// <summary>
        /// paraméter rekord lekérdezése
        /// </summary>
        public SettingsDialogParamDataSet ParamDataset
        {
            get { return settingsDialogParamDataSet; }
        }

        /// <summary>
        /// sms küldési mód
        /// </summary>
        public int SendingModeType
        {
            get { if (srow == null || srow.IsSendingModeTypeNull()) return 0; else return srow.SendingModeType; }
        }

        /// <summary>
        /// API azonosító
        /// </summary>
        public string APIIdent
        {
            get { if (biprow == null || biprow.IsAPIIdentNull()) return String.Empty; else return biprow.APIIdent; }
        }

        /// <summary>
        /// BiP api url cím
        /// </summary>
        public string URLAddress
        {
            get { if (biprow == null || biprow.IsURLAddressNull()) return String.Empty; else return biprow.URLAddress; }
        }

        /// <summary>
        /// BiP api küldő azonosítója
        /// </summary>
        public string SenderId
        {
            get { if (biprow == null || biprow.IsSenderIdNull()) return String.Empty; else return biprow.SenderId; }
        }
        
        /// <summary>
        /// Rekord dataset
        /// </summary>
        SettingsDialogParamDataSet settingsDialogParamDataSet = new SettingsDialogParamDataSet();
        SettingsDialogParamDataSet.SmsSendingParamRow srow = null;
        SettingsDialogParamDataSet.PhoneBookParamRow prow = null;
        SettingsDialogParamDataSet.BipkampanyParamRow biprow = null;
        /// <summary>
        /// Beállítások betöltése
        /// </summary>
        public void LoadData()
        {
            string filename = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Settings.xml";
            settingsDialogParamDataSet.DataBaseParam.Clear();
            settingsDialogParamDataSet.SmsSendingParam.Clear();
            settingsDialogParamDataSet.PhoneBookParam.Clear();
            settingsDialogParamDataSet.BipkampanyParam.Clear();

            try
            {
                if (System.IO.File.Exists(filename))
                {
                    System.IO.StreamReader sr = new System.IO.StreamReader(filename);
                    string xmlData = sr.ReadToEnd();
                    sr.Close();
                    Cobra.Util.PluginParam.ReadXml(settingsDialogParamDataSet, xmlData);
                }
                else
                {
                    System.IO.StringWriter xmlData = new System.IO.StringWriter();
                    settingsDialogParamDataSet.WriteXml(xmlData, System.Data.XmlWriteMode.WriteSchema);
                    System.IO.File.WriteAllText(filename, xmlData.ToString());
                }
            }
            catch { }
            if (settingsDialogParamDataSet.SmsSendingParam.Rows.Count > 0)
            {
                srow = (SettingsDialogParamDataSet.SmsSendingParamRow)settingsDialogParamDataSet.SmsSendingParam.Rows[0];
            }
            if (settingsDialogParamDataSet.PhoneBookParam.Rows.Count > 0)
            {
                prow = (SettingsDialogParamDataSet.PhoneBookParamRow)settingsDialogParamDataSet.PhoneBookParam.Rows[0];
            }
            if (settingsDialogParamDataSet.BipkampanyParam.Rows.Count > 0)
            {
                biprow = (SettingsDialogParamDataSet.BipkampanyParamRow)settingsDialogParamDataSet.BipkampanyParam.Rows[0];

            }


        }
    }
}
