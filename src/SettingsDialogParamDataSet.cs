// Typed DataSet of SettingsValue (hand-written in the DataSet designer's naming): the settings kept in Settings.xml.
using System;
using System.Data;

namespace SmsSender
{
    /// <summary>
    /// Four separate tables, one per group of settings; the typed row classes below give typed
    /// access to the columns, each with a matching null check.
    /// </summary>
    public class SettingsDialogParamDataSet : DataSet
    {
        public SettingsDialogParamDataSet()
        {
            DataSetName = "SettingsDialogParamDataSet";
            Tables.Add(DataBaseParam = new DataBaseParamDataTable());
            Tables.Add(SmsSendingParam = new SmsSendingParamDataTable());
            Tables.Add(PhoneBookParam = new PhoneBookParamDataTable());
            // When the dataset is loaded with DataSet.ReadXml, elements are matched to tables and
            // columns by these names, so renaming one leaves that setting unread.
            Tables.Add(BipkampanyParam = new BipkampanyParamDataTable());
        }

        public DataBaseParamDataTable DataBaseParam { get; private set; }
        public SmsSendingParamDataTable SmsSendingParam { get; private set; }
        public PhoneBookParamDataTable PhoneBookParam { get; private set; }
        public BipkampanyParamDataTable BipkampanyParam { get; private set; }

        // Not read by the program.
        public class DataBaseParamDataTable : DataTable
        {
            public DataBaseParamDataTable() : base("DataBaseParam")
            {
            }
        }

        public class SmsSendingParamDataTable : DataTable
        {
            public SmsSendingParamDataTable() : base("SmsSendingParam")
            {
                Columns.Add("ModemPort", typeof(string));
                Columns.Add("TimerInterval", typeof(int));
                Columns.Add("FromHour", typeof(int));
                Columns.Add("ToHour", typeof(int));
                Columns.Add("IsStartAfterLoad", typeof(bool));
                Columns.Add("SendingModeType", typeof(int));
            }

            protected override Type GetRowType() { return typeof(SmsSendingParamRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SmsSendingParamRow(builder); }
        }

        public class SmsSendingParamRow : DataRow
        {
            internal SmsSendingParamRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Each getter casts the stored value, so reading a column that holds DBNull throws
            /// InvalidCastException; calling the matching IsNull method first avoids that.
            /// </summary>
            public string ModemPort { get { return (string)this["ModemPort"]; } set { this["ModemPort"] = value; } }
            public int TimerInterval { get { return (int)this["TimerInterval"]; } set { this["TimerInterval"] = value; } }
            public int FromHour { get { return (int)this["FromHour"]; } set { this["FromHour"] = value; } }
            public int ToHour { get { return (int)this["ToHour"]; } set { this["ToHour"] = value; } }
            public bool IsStartAfterLoad { get { return (bool)this["IsStartAfterLoad"]; } set { this["IsStartAfterLoad"] = value; } }
            public int SendingModeType { get { return (int)this["SendingModeType"]; } set { this["SendingModeType"] = value; } }

            /// <summary>
            /// IsNull is true both for DBNull and for a column never given a value, since a column
            /// without a DefaultValue starts as DBNull; for example, loaded data with no ToHour
            /// value makes IsToHourNull true.
            /// </summary>
            public bool IsModemPortNull() { return IsNull("ModemPort"); }
            public bool IsTimerIntervalNull() { return IsNull("TimerInterval"); }
            public bool IsFromHourNull() { return IsNull("FromHour"); }
            public bool IsToHourNull() { return IsNull("ToHour"); }
            public bool IsIsStartAfterLoadNull() { return IsNull("IsStartAfterLoad"); }
            public bool IsSendingModeTypeNull() { return IsNull("SendingModeType"); }
        }

        public class PhoneBookParamDataTable : DataTable
        {
            public PhoneBookParamDataTable() : base("PhoneBookParam")
            {
                Columns.Add("ServerName", typeof(string));
                Columns.Add("CatalogName", typeof(string));
                // ChannelId is the only numeric column in this group; ServerName and CatalogName
                // are plain strings.
                Columns.Add("ChannelId", typeof(int));
            }

            protected override Type GetRowType() { return typeof(PhoneBookParamRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PhoneBookParamRow(builder); }
        }

        public class PhoneBookParamRow : DataRow
        {
            internal PhoneBookParamRow(DataRowBuilder builder) : base(builder) { }

            public string ServerName { get { return (string)this["ServerName"]; } set { this["ServerName"] = value; } }
            public string CatalogName { get { return (string)this["CatalogName"]; } set { this["CatalogName"] = value; } }
            /// <summary>
            /// Like the other typed getters, ChannelId throws InvalidCastException on DBNull, so
            /// IsChannelIdNull should be checked first.
            /// </summary>
            public int ChannelId { get { return (int)this["ChannelId"]; } set { this["ChannelId"] = value; } }

            public bool IsServerNameNull() { return IsNull("ServerName"); }
            public bool IsCatalogNameNull() { return IsNull("CatalogName"); }
            public bool IsChannelIdNull() { return IsNull("ChannelId"); }
        }

        public class BipkampanyParamDataTable : DataTable
        {
            public BipkampanyParamDataTable() : base("BipkampanyParam")
            {
                // All three columns are strings, so an empty value and a DBNull value are
                // different: only DBNull makes the matching IsNull method return true.
                Columns.Add("APIIdent", typeof(string));
                Columns.Add("URLAddress", typeof(string));
                Columns.Add("SenderId", typeof(string));
            }

            protected override Type GetRowType() { return typeof(BipkampanyParamRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new BipkampanyParamRow(builder); }
        }

        public class BipkampanyParamRow : DataRow
        {
            internal BipkampanyParamRow(DataRowBuilder builder) : base(builder) { }

            public string APIIdent { get { return (string)this["APIIdent"]; } set { this["APIIdent"] = value; } }
            public string URLAddress { get { return (string)this["URLAddress"]; } set { this["URLAddress"] = value; } }
            /// <summary>
            /// Reading SenderId while it holds DBNull throws InvalidCastException, just as the
            /// other getters do.
            /// </summary>
            public string SenderId { get { return (string)this["SenderId"]; } set { this["SenderId"] = value; } }

            public bool IsAPIIdentNull() { return IsNull("APIIdent"); }
            public bool IsURLAddressNull() { return IsNull("URLAddress"); }
            public bool IsSenderIdNull() { return IsNull("SenderId"); }
        }
    }
}
