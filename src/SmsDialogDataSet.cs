// Typed DataSet of SmsDialog (hand-written in the DataSet designer's naming): one SMS put in the queue.
using System;
using System.Data;

namespace SmsSender
{
    public class SmsDialogDataSet : DataSet
    {
        public SmsDialogDataSet()
        {
            DataSetName = "SmsDialogDataSet";
            // Assigning inside Tables.Add keeps each property pointing at the very instance held
            // in Tables.
            Tables.Add(Sms = new SmsDataTable());
            Tables.Add(Contact = new ContactDataTable());
        }

        public SmsDataTable Sms { get; private set; }
        public ContactDataTable Contact { get; private set; }

        public class SmsDataTable : DataTable
        {
            public SmsDataTable() : base("Sms")
            {
                // New rows get Ids -1, -2, and so on, which cannot collide with positive database
                // Ids. The insert's trailing SELECT then replaces them. For example, two queued
                // rows hold -1 and -2 until Update gives each its SCOPE_IDENTITY value.
                DataColumn id = Columns.Add("Id", typeof(int));
                id.AutoIncrement = true;
                id.AutoIncrementSeed = -1;
                id.AutoIncrementStep = -1;
                Columns.Add("TypeId", typeof(int));
                Columns.Add("DueDate", typeof(DateTime));
                Columns.Add("ContoUserId", typeof(int));
                Columns.Add("Body", typeof(string));
                Columns.Add("PhoneNumber", typeof(string));
                Columns.Add("ContactId", typeof(int));
                Columns.Add("ContactName", typeof(string));
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder creates every row of this table as an
            /// SmsRow.
            /// </summary>
            public SmsRow NewSmsRow() { return (SmsRow)NewRow(); }

            public void AddSmsRow(SmsRow row) { Rows.Add(row); }

            /// <summary>
            /// Together with NewRowFromBuilder, this makes the table's rows SmsRow instances.
            /// </summary>
            protected override Type GetRowType() { return typeof(SmsRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SmsRow(builder); }
        }

        public class SmsRow : DataRow
        {
            internal SmsRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Each getter casts the stored value directly, so reading a column that still holds
            /// DBNull, such as an unset ContactId, throws InvalidCastException.
            /// </summary>
            public int TypeId { get { return (int)this["TypeId"]; } set { this["TypeId"] = value; } }
            public DateTime DueDate { get { return (DateTime)this["DueDate"]; } set { this["DueDate"] = value; } }
            public int ContoUserId { get { return (int)this["ContoUserId"]; } set { this["ContoUserId"] = value; } }
            public string Body { get { return (string)this["Body"]; } set { this["Body"] = value; } }
            public string PhoneNumber { get { return (string)this["PhoneNumber"]; } set { this["PhoneNumber"] = value; } }
            public int ContactId { get { return (int)this["ContactId"]; } set { this["ContactId"] = value; } }
            public string ContactName { get { return (string)this["ContactName"]; } set { this["ContactName"] = value; } }
        }

        /// <summary>
        /// Holds only a Name column, with no key and no relation to Sms.
        /// </summary>
        public class ContactDataTable : DataTable
        {
            public ContactDataTable() : base("Contact")
            {
                Columns.Add("Name", typeof(string));
            }
        }
    }
}

namespace SmsSender.SmsDialogDataSetTableAdapters
{
    public class SmsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// There is no select command, so this adapter can only insert. Id is left out of the
        /// INSERT, and the trailing SELECT returns the new row so its server-assigned Id is copied
        /// back.
        /// </summary>
        public SmsTableAdapter() : base(null,
            Command("INSERT INTO [dbo].[Sms] ([TypeId], [DueDate], [ContoUserId], [Body], [PhoneNumber], [ContactId], [ContactName]) " +
                "VALUES (@TypeId, @DueDate, @ContoUserId, @Body, @PhoneNumber, @ContactId, @ContactName); " +
                "SELECT [Id], [TypeId], [DueDate], [ContoUserId], [Body], [PhoneNumber], [ContactId], [ContactName] FROM [dbo].[Sms] WHERE [Id] = SCOPE_IDENTITY()",
                "TypeId", SqlDbType.Int, "DueDate", SqlDbType.DateTime, "ContoUserId", SqlDbType.Int, "Body", SqlDbType.NVarChar,
                "PhoneNumber", SqlDbType.NVarChar, "ContactId", SqlDbType.Int, "ContactName", SqlDbType.NVarChar))
        {
        }

        /// <summary>
        /// Goes through Adapter so the commands get the current connection and transaction. Only
        /// added rows can be written: modified or deleted rows have no command, and the adapter
        /// throws for them.
        /// </summary>
        public int Update(SmsDialogDataSet.SmsDataTable dataTable) { return Adapter.Update(dataTable); }
    }

    // The contact's name is only shown; the dialog gives this adapter its connection and nothing more.
    public class ContactTableAdapter : TableAdapterBase
    {
        public ContactTableAdapter() : base(null)
        {
        }
    }
}
