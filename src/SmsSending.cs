/*
 * Reads queued SMS rows from a SQL Server database into a typed dataset, sends the ones that are
 * due, and writes each row's outcome back. Send reloads the settings, checks the allowed hour
 * window and picks a channel by SendingModeType: a serial GSM modem, an HTTP API call, or
 * SendingByTmobil for mode 2. Each channel opens its own connection from ServerName and
 * CatalogName, so both must be set before Send is called. All channels share one dataset and table
 * adapter. A row gets TypeId 1 and a SentDate on success, or TypeId -1 and usually an ErrorLog on
 * failure.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using Cobra.Custom;
using System.IO.Ports;
using Cobra.Common;
using System.Net;
using System.Text.RegularExpressions;

namespace SmsSender
{
    public class SmsSending
    {

        /// <summary>
        /// Reloaded at the start of every Send, so changes to hours, mode, port, API key, sender id
        /// or mail address apply from the next call.
        /// </summary>
        private SettingsValue settingsValue = new SettingsValue();
        private string serverName;

        public string ServerName
        {
            get { return serverName; }
            set { serverName = value; }
        }
        private string catalogName;

        public string CatalogName
        {
            get { return catalogName; }
            set { catalogName = value; }
        }

        /// <summary>
        /// Each sending routine sets this to true when it starts. Callers can read or reset it
        /// through IsRun.
        /// </summary>
        private bool mIsRun = false;
        public bool IsRun
        {
            get
            {
                return this.mIsRun;
            }
            set
            {
                this.mIsRun = value;
            }
        }

        /// <summary>
        /// Shared by every channel: each routine fills the Sms table through the adapter, edits the
        /// rows in memory and then calls Update to write the changed rows back.
        /// </summary>
        SmsSendingDataSet smsSendingDataSet = new SmsSendingDataSet();
        SmsSender.SmsSendingDataSetTableAdapters.SmsTableAdapter smsTableAdapter = new SmsSender.SmsSendingDataSetTableAdapters.SmsTableAdapter();

        public void Send()
        {

            settingsValue.LoadData();
            // Both bounds are inclusive hours. With FromHour 8 and ToHour 20, a call at 20:59
            // still sends because Hour is 20, while a call at 7:59 returns at once. A
            // SendingModeType other than 0, 1 or 2 matches no case and does nothing.
            if (DateTime.Now.Hour < settingsValue.FromHour || DateTime.Now.Hour > settingsValue.ToHour) return;
            switch (settingsValue.SendingModeType)
            {
                case 0:
                    SendByModem();
                    break;
                case 1:
                    SendingByBipkampanyUrl();
                    break;
                case 2:
                    SendingByTmobil();
                    break;
            }
        }

        private void SendByModem()
        {
            mIsRun = true;
            SqlConnection connection = null;
            SmsByGsmModem smsByGsmModem = new SmsByGsmModem();
            SerialPort port = new SerialPort();
            try
            {
                ConnectionConfig connectionConfig = new ConnectionConfig();
                connectionConfig.ServerName = this.ServerName;
                connectionConfig.CatalogName = this.CatalogName;
                connection = connectionConfig.GetConnectionString();
                connection.Open();

                smsTableAdapter.Connection = connection;
                smsTableAdapter.Fill(smsSendingDataSet.Sms);

                // The port is opened once, before the loop, and the same port is reused for every
                // row.
                port = smsByGsmModem.OpenPort(settingsValue.ModemPort, 9600, 8, 300, 300);

                foreach (SmsSendingDataSet.SmsRow sms in smsSendingDataSet.Sms.Rows)
                {
                    // Rows whose DueDate is after today are skipped and left unchanged. This route
                    // does not test TypeId, so every due row in the filled table is attempted.
                    if (sms.DueDate > System.DateTime.Today.Date) continue;
                    try
                    {
                        if (smsByGsmModem.sendMsg(port, sms.PhoneNumber, sms.Body))
                        {
                            sms.TypeId = 1;
                            sms.SentDate = System.DateTime.Today;
                        }
                        else
                        {
                            // A false result from sendMsg marks the row failed without setting an
                            // ErrorLog.
                            sms.TypeId = -1;
                        }
                    }
                    catch (Exception exp)
                    {
                        sms.TypeId = -1;
                        sms.ErrorLog = exp.Message;
                    }

                }
                // The results are written back in one batch after the loop. If filling the table
                // or opening the port throws, Update is never reached.
                smsTableAdapter.Update(smsSendingDataSet.Sms);
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                // The connection and the port are closed whether the run ends or fails.
                if (connection != null) connection.Close();
                // This runs even when OpenPort did not succeed, in which case it receives the
                // SerialPort created at the top.
                smsByGsmModem.ClosePort(port);
            }
        }

        private void SendingByBipkampanyUrl()
        {
            mIsRun = true;
            ConnectionConfig connectionConfig = new ConnectionConfig();
            connectionConfig.ServerName = this.ServerName;
            connectionConfig.CatalogName = this.CatalogName;
            SqlConnection connection = connectionConfig.GetConnectionString();
            try
            {
                connection.Open();

                smsTableAdapter.Connection = connection;
                smsTableAdapter.Fill(smsSendingDataSet.Sms);

                foreach (SmsSendingDataSet.SmsRow sms in smsSendingDataSet.Sms.Rows)
                {
                    // Only rows that are due and still have TypeId 0 are sent, so rows already
                    // marked 1 or -1 are not sent again on later runs.
                    if (sms.DueDate > System.DateTime.Today.Date || sms.TypeId != 0) continue;
                    try
                    {

                        string msg = sms.Body;
                        // The body is cut to 459 characters before escaping, so the escaped text
                        // in the URL can be longer than that.
                        if (sms.Body.Length > 459) msg = msg.Substring(0, 459);
                        msg = Uri.EscapeDataString(msg);
                        // Example: "06-30-123-4567" first becomes "06301234567", then its leading
                        // "06" is replaced, giving "36301234567". "301234567" starts with "30" and
                        // becomes "36301234567". A number already starting with "36" is left as it
                        // is.
                        string number = Regex.Replace(sms.PhoneNumber, "[^0-9]", "");
                        if (number.Length > 2 &&
                            (number.Substring(0, 2) == "70" || number.Substring(0, 2) == "20" || number.Substring(0, 2) == "30"))
                        { number = "36" + number; }
                        if (number.Length > 2 &&
                                number.Substring(0, 2) == "06")
                        { number = "36" + number.Substring(2, number.Length - 2); }

                        // The senderid parameter is included only when SenderId is not empty.
                        // Otherwise the URL carries just the message, the number, the key and the
                        // unicode type.
                        string url = @"http://api.bipkampany.hu/sendsms?message=" + msg + @"&number=" + number + @"&key=" + settingsValue.APIIdent + @"&type=unicode";
                        if (settingsValue.SenderId.Length > 0)
                        { url = @"http://api.bipkampany.hu/sendsms?message=" + msg + @"&number=" + number + @"&senderid=" + settingsValue.SenderId + @"&key=" + settingsValue.APIIdent + @"&type=unicode"; }
                        Encoding enc = System.Text.Encoding.GetEncoding("utf-8");
                        HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
                        HttpWebResponse httpResponse = (HttpWebResponse)request.GetResponse();

                        System.IO.Stream responseStream = httpResponse.GetResponseStream();
                        System.IO.StreamReader readStream = new System.IO.StreamReader(responseStream, enc, true);
                        string line = readStream.ReadToEnd();
                        httpResponse.Close();
                        // The status is taken from two characters at offset 7 of the response
                        // body, and a failure code from three characters at offset 16. A shorter
                        // response makes Substring throw, and the catch then marks the row failed.
                        string status = line.Substring(7, 2);
                        if (status == "OK") { sms.TypeId = 1; sms.SentDate = DateTime.Today; sms.ErrorLog = "Sms küldés sikeresen végrehajtva"; }
                        else { sms.TypeId = -1; sms.ErrorLog = "Hiba az sms küldés műveletben. Hibakód: " + line.Substring(16, 3); }


                    }
                    catch (Exception exp)
                    {
                        // The row is marked failed and the run goes on with the next row.
                        sms.TypeId = -1;
                        sms.ErrorLog = exp.Message;
                    }
                    finally
                    {
                        // Update runs after every row, so each result is stored before the next
                        // request. When the adapter finds the connection closed, it opens the
                        // connection for the update and closes it again.
                        smsTableAdapter.Update(smsSendingDataSet.Sms);
                        connection.Close();

                    }

                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Queues each due SMS as an e-mail through MailSender on a shared transaction. The address
        /// is the phone number at URLAddress, and the subject carries the API key. A saved row with
        /// an Id above zero counts as sent.
        /// </summary>
        private void SendingByBipkampanyEmail()
        {
            Int32 recId = 0;
            mIsRun = true;
            ConnectionConfig connectionConfig = new ConnectionConfig();
            connectionConfig.ServerName = this.ServerName;
            connectionConfig.CatalogName = this.CatalogName;
            SqlConnection conn = connectionConfig.GetConnectionString();
            conn.Open();

            smsTableAdapter.Connection = conn;
            smsTableAdapter.Fill(smsSendingDataSet.Sms);
            SqlTransaction svTrans;
            svTrans = conn.BeginTransaction();

            try
            {
                Cobra.Conto.MailSender.MailSender mailSender = new Cobra.Conto.MailSender.MailSender(0, 0, conn, svTrans);
                foreach (SmsSendingDataSet.SmsRow sms in smsSendingDataSet.Sms.Rows)
                {
                    if (sms.DueDate > System.DateTime.Today.Date) continue;
                    try
                    {
                            mailSender.EmailRow.Subject = @"key=" + settingsValue.APIIdent;
                            mailSender.EmailRow.DueDate = System.DateTime.Today.Date;
                            mailSender.EmailRow.Body = sms.Body;
                            mailSender.EmailRow.FromName = null;
                            mailSender.EmailRow.To = sms.PhoneNumber + @"@" + settingsValue.URLAddress;
                            mailSender.EmailRow.MailAsHtml = false;
                            mailSender.Save();
                            recId = mailSender.EmailRow.Id;

                            if (recId > 0)
                            {
                                sms.TypeId = 1;
                                sms.SentDate = System.DateTime.Today;
                            }
                            else sms.TypeId = -1;


                    }
                    catch (Exception exp)
                    {
                        sms.TypeId = -1;
                        sms.ErrorLog = exp.Message;
                        // Rethrowing ends the loop at the first failing row and passes control to
                        // the outer catch.
                        throw exp;
                    }
                    finally
                    {
                        smsTableAdapter.Update(smsSendingDataSet.Sms);
                        conn.Close();
                        mailSender = null;
                    }
                    svTrans.Commit();

                }
            }
            catch (Exception exp)
            {
                // Any failure that reaches this point rolls back the mail rows saved under the
                // transaction.
                svTrans.Rollback();
                throw exp;
            }
        }

        /// <summary>
        /// Send routes SendingModeType 2 here. The body has no statements, so no rows are read or
        /// changed.
        /// </summary>
        private void SendingByTmobil()
        {

        }
    }
}
