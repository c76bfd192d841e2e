// Typed DataSet of SmsSending (hand-written in the DataSet designer's naming): the queue of SMS to send.
using System;
using System.Data;

namespace SmsSender
{
    public class SmsSendingDataSet : DataSet
    {
        public SmsSendingDataSet()
        {
            DataSetName = "SmsSendingDataSet";
            // The property and the Tables entry are the same instance.
            Tables.Add(Sms = new SmsDataTable());
        }

        public SmsDataTable Sms { get; private set; }

        public class SmsDataTable : DataTable
        {
            public SmsDataTable() : base("Sms")
            {
                // Id has no auto-increment, because rows only come from the database through Fill.
                Columns.Add("Id", typeof(int));
                Columns.Add("TypeId", typeof(int));
                Columns.Add("DueDate", typeof(DateTime));
                // SentDate and ErrorLog stay DBNull until a send is recorded. Their getters throw
                // InvalidCastException while the value is DBNull.
                Columns.Add("SentDate", typeof(DateTime));
                Columns.Add("PhoneNumber", typeof(string));
                Columns.Add("Body", typeof(string));
                Columns.Add("ErrorLog", typeof(string));
            }

            protected override Type GetRowType() { return typeof(SmsRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SmsRow(builder); }
        }

        public class SmsRow : DataRow
        {
            internal SmsRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// There is no typed Id property, so the Id is read as this["Id"].
            /// </summary>
            public int TypeId { get { return (int)this["TypeId"]; } set { this["TypeId"] = value; } }
            public DateTime DueDate { get { return (DateTime)this["DueDate"]; } set { this["DueDate"] = value; } }
            public DateTime SentDate { get { return (DateTime)this["SentDate"]; } set { this["SentDate"] = value; } }
            public string PhoneNumber { get { return (string)this["PhoneNumber"]; } set { this["PhoneNumber"] = value; } }
            public string Body { get { return (string)this["Body"]; } set { this["Body"] = value; } }
            public string ErrorLog { get { return (string)this["ErrorLog"]; } set { this["ErrorLog"] = value; } }
        }
    }
}

namespace SmsSender.SmsSendingDataSetTableAdapters
{
    public class SmsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Only rows with TypeId 0 are selected, so a row whose TypeId is changed and saved drops
        /// out of later fills. The UPDATE writes TypeId, SentDate and ErrorLog and matches the row
        /// by its Id as fetched. With no insert or delete command, Update throws for added or
        /// deleted rows.
        /// </summary>
        public SmsTableAdapter() : base(
            Command("SELECT [Id], [TypeId], [DueDate], [SentDate], [PhoneNumber], [Body], [ErrorLog] FROM [dbo].[Sms] WHERE [TypeId] = 0"),
            null,
            Command("UPDATE [dbo].[Sms] SET [TypeId] = @TypeId, [SentDate] = @SentDate, [ErrorLog] = @ErrorLog WHERE [Id] = @Original_Id",
                "TypeId", SqlDbType.Int, "SentDate", SqlDbType.DateTime, "ErrorLog", SqlDbType.NVarChar, "Original_Id", SqlDbType.Int))
        {
        }

        /// <summary>
        /// ClearBeforeFill is true by default, so each call replaces the queue rather than adding
        /// to it.
        /// </summary>
        public int Fill(SmsSendingDataSet.SmsDataTable dataTable) { return FillTable(dataTable); }

        public int Update(SmsSendingDataSet.SmsDataTable dataTable) { return Adapter.Update(dataTable); }
    }
}
