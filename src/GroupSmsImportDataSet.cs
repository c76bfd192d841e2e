// Typed DataSet of GroupSmsImport (hand-written in the DataSet designer's naming): recipients, templates and the SMS queued for them.
using System;
using System.Data;

namespace SmsSender
{
    /// <summary>
    /// Seven independent tables: no relations or cross-table constraints tie them together, so each
    /// one can be filled, cleared or saved on its own and no row is checked against another table.
    /// </summary>
    public class GroupSmsImportDataSet : DataSet
    {
        public GroupSmsImportDataSet()
        {
            DataSetName = "GroupSmsImportDataSet";
            // The assignment inside Add sets the property and registers that same table instance
            // in Tables, so the property and the entry in Tables are one object; the Add order
            // fixes the index order, Category at 0 through SmsSending at 6.
            Tables.Add(Category = new CategoryDataTable());
            Tables.Add(LorlaliaSmsTemplate = new LorlaliaSmsTemplateDataTable());
            Tables.Add(PartnerChannel = new PartnerChannelDataTable());
            Tables.Add(SmsContactCategory = new SmsContactCategoryDataTable());
            Tables.Add(PhoneBook = new PhoneBookDataTable());
            Tables.Add(Sms = new SmsDataTable());
            Tables.Add(SmsSending = new SmsSendingDataTable());
        }

        public CategoryDataTable Category { get; private set; }
        public LorlaliaSmsTemplateDataTable LorlaliaSmsTemplate { get; private set; }
        public PartnerChannelDataTable PartnerChannel { get; private set; }
        public SmsContactCategoryDataTable SmsContactCategory { get; private set; }
        public PhoneBookDataTable PhoneBook { get; private set; }
        public SmsDataTable Sms { get; private set; }
        public SmsSendingDataTable SmsSending { get; private set; }

        /// <summary>
        /// No primary key and no typed row class: its rows are plain DataRow objects read by column
        /// name, and nothing stops two rows with the same Id.
        /// </summary>
        public class CategoryDataTable : DataTable
        {
            public CategoryDataTable() : base("Category")
            {
                Columns.Add("Id", typeof(int));
                Columns.Add("Name", typeof(string));
            }
        }

        public class LorlaliaSmsTemplateDataTable : DataTable
        {
            public LorlaliaSmsTemplateDataTable() : base("LorlaliaSmsTemplate")
            {
                // Columns.Add returns the new column, so Id is created and made the primary key in
                // one statement; the key is what Rows.Find in FindById searches, and adding a
                // second row with an Id already present raises ConstraintException.
                PrimaryKey = new[] { Columns.Add("Id", typeof(int)) };
                Columns.Add("Name", typeof(string));
                Columns.Add("Body", typeof(string));
            }

            /// <summary>
            /// Searches the primary-key index; with ids 1 and 2 loaded, FindById(5) finds nothing
            /// and returns null, which the cast lets through, so a caller must check for null
            /// before reading Body.
            /// </summary>
            public LorlaliaSmsTemplateRow FindById(int id) { return (LorlaliaSmsTemplateRow)Rows.Find(id); }

            /// <summary>
            /// GetRowType and NewRowFromBuilder make NewRow and every row added to this table a
            /// LorlaliaSmsTemplateRow; without them the cast in FindById would throw
            /// InvalidCastException.
            /// </summary>
            protected override Type GetRowType() { return typeof(LorlaliaSmsTemplateRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new LorlaliaSmsTemplateRow(builder); }
        }

        public class LorlaliaSmsTemplateRow : DataRow
        {
            internal LorlaliaSmsTemplateRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Reading Body while the column holds DBNull throws InvalidCastException from the
            /// cast.
            /// </summary>
            public string Body { get { return (string)this["Body"]; } set { this["Body"] = value; } }
        }

        /// <summary>
        /// The column names equal the AS aliases PartnerName and ChannelValue in
        /// PartnerChannelTableAdapter's query, so the query's result columns and these columns
        /// share names.
        /// </summary>
        public class PartnerChannelDataTable : DataTable
        {
            public PartnerChannelDataTable() : base("PartnerChannel")
            {
                Columns.Add("PartnerName", typeof(string));
                Columns.Add("ChannelValue", typeof(string));
            }

            protected override Type GetRowType() { return typeof(PartnerChannelRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PartnerChannelRow(builder); }
        }

        public class PartnerChannelRow : DataRow
        {
            internal PartnerChannelRow(DataRowBuilder builder) : base(builder) { }

            public string PartnerName { get { return (string)this["PartnerName"]; } set { this["PartnerName"] = value; } }
            public string ChannelValue { get { return (string)this["ChannelValue"]; } set { this["ChannelValue"] = value; } }
        }

        public class SmsContactCategoryDataTable : DataTable
        {
            public SmsContactCategoryDataTable() : base("SmsContactCategory")
            {
                Columns.Add("Id", typeof(int));
                Columns.Add("Name", typeof(string));
            }
        }

        /// <summary>
        /// Name and Value equal the result column names of PhoneBookTableAdapter's query, where
        /// Name is first and last name joined by a space.
        /// </summary>
        public class PhoneBookDataTable : DataTable
        {
            public PhoneBookDataTable() : base("PhoneBook")
            {
                Columns.Add("Name", typeof(string));
                Columns.Add("Value", typeof(string));
            }

            protected override Type GetRowType() { return typeof(PhoneBookRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PhoneBookRow(builder); }
        }

        public class PhoneBookRow : DataRow
        {
            internal PhoneBookRow(DataRowBuilder builder) : base(builder) { }

            public string Name { get { return (string)this["Name"]; } set { this["Name"] = value; } }
            public string Value { get { return (string)this["Value"]; } set { this["Value"] = value; } }
        }

        public class SmsDataTable : DataTable
        {
            public SmsDataTable() : base("Sms")
            {
                // Id counts down from -1: three new rows get -1, -2 and -3, so no two unsaved rows
                // share an id.
                DataColumn id = Columns.Add("Id", typeof(int));
                id.AutoIncrement = true;
                id.AutoIncrementSeed = -1;
                id.AutoIncrementStep = -1;
                Columns.Add("TypeId", typeof(int));
                Columns.Add("DueDate", typeof(DateTime));
                Columns.Add("Body", typeof(string));
                Columns.Add("PhoneNumber", typeof(string));
                Columns.Add("ContactName", typeof(string));
            }

            /// <summary>
            /// NewRow builds a detached row with this schema and already takes the next Id from the
            /// counter; the row joins the table, and becomes an Added row to be inserted, only when
            /// it is passed to AddSmsRow.
            /// </summary>
            public SmsRow NewSmsRow() { return (SmsRow)NewRow(); }

            public void AddSmsRow(SmsRow row) { Rows.Add(row); }

            protected override Type GetRowType() { return typeof(SmsRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SmsRow(builder); }
        }

        public class SmsRow : DataRow
        {
            internal SmsRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Each getter casts the stored value, so reading a column that still holds DBNull,
            /// such as TypeId on a new row never set, throws InvalidCastException.
            /// </summary>
            public int TypeId { get { return (int)this["TypeId"]; } set { this["TypeId"] = value; } }
            public DateTime DueDate { get { return (DateTime)this["DueDate"]; } set { this["DueDate"] = value; } }
            public string Body { get { return (string)this["Body"]; } set { this["Body"] = value; } }
            public string PhoneNumber { get { return (string)this["PhoneNumber"]; } set { this["PhoneNumber"] = value; } }
            public string ContactName { get { return (string)this["ContactName"]; } set { this["ContactName"] = value; } }
        }

        public class SmsSendingDataTable : DataTable
        {
            public SmsSendingDataTable() : base("SmsSending")
            {
                Columns.Add("Name", typeof(string));
                Columns.Add("Phone", typeof(string));
            }

            /// <summary>
            /// The row stays detached until AddSmsSendingRow; setting Name and Phone first avoids a
            /// row whose getters throw on DBNull.
            /// </summary>
            public SmsSendingRow NewSmsSendingRow() { return (SmsSendingRow)NewRow(); }

            public void AddSmsSendingRow(SmsSendingRow row) { Rows.Add(row); }

            protected override Type GetRowType() { return typeof(SmsSendingRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SmsSendingRow(builder); }
        }

        public class SmsSendingRow : DataRow
        {
            internal SmsSendingRow(DataRowBuilder builder) : base(builder) { }

            public string Name { get { return (string)this["Name"]; } set { this["Name"] = value; } }
            public string Phone { get { return (string)this["Phone"]; } set { this["Phone"] = value; } }
        }
    }
}

namespace SmsSender.GroupSmsImportDataSetTableAdapters
{
    public class CategoryTableAdapter : TableAdapterBase
    {
        public CategoryTableAdapter() : base(
            Command("SELECT [Id], [Name] FROM [dbo].[Category] WHERE [CategoryTypeId] = @CategoryTypeId", "CategoryTypeId", SqlDbType.Int))
        {
        }

        public int Fill(GroupSmsImportDataSet.CategoryDataTable dataTable, int categoryTypeId) { return FillTable(dataTable, categoryTypeId); }
    }

    public class LorlaliaSmsTemplateTableAdapter : TableAdapterBase
    {
        public LorlaliaSmsTemplateTableAdapter() : base(
            Command("SELECT [Id], [Name], [Body] FROM [dbo].[LorlaliaSmsTemplate] WHERE [ProductId] = @ProductId", "ProductId", SqlDbType.Int))
        {
        }

        public int Fill(GroupSmsImportDataSet.LorlaliaSmsTemplateDataTable dataTable, int productId) { return FillTable(dataTable, productId); }
    }

    public class PartnerChannelTableAdapter : TableAdapterBase
    {
        public PartnerChannelTableAdapter() : base(
            Command("SELECT p.[Name] AS [PartnerName], c.[Value] AS [ChannelValue] FROM [dbo].[PartnerChannel] c " +
                "JOIN [dbo].[Partner] p ON p.[Id] = c.[PartnerId] WHERE c.[ChannelId] = @ChannelId AND (@CategoryId = 0 OR p.[CategoryId] = @CategoryId)",
                "ChannelId", SqlDbType.Int, "CategoryId", SqlDbType.Int))
        {
        }

        public int Fill(GroupSmsImportDataSet.PartnerChannelDataTable dataTable, int channelId, int categoryId)
        {
            // The values follow the order of the parameter pairs declared above: channelId first,
            // then categoryId.
            return FillTable(dataTable, channelId, categoryId);
        }
    }

    public class SmsContactCategoryTableAdapter : TableAdapterBase
    {
        public SmsContactCategoryTableAdapter() : base(
            Command("SELECT [Id], [Name] FROM [dbo].[SmsContactCategory] ORDER BY [Name]"))
        {
        }

        public int Fill(GroupSmsImportDataSet.SmsContactCategoryDataTable dataTable) { return FillTable(dataTable); }
    }

    // The numbers of the contacts in a category (0: of every contact).
    public class PhoneBookTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// CONCAT treats NULL parts as empty and COALESCE blanks a NULL LastName, so a contact with
        /// ForName 'A' and no LastName is named 'A ' with a trailing space; the inner JOIN gives
        /// one row per number, so a contact with two numbers is listed twice and one with none not
        /// at all.
        /// </summary>
        public PhoneBookTableAdapter() : base(
            Command("SELECT CONCAT(p.[ForName], ' ', COALESCE(p.[LastName], '')) AS [Name], v.[Value] FROM [dbo].[SmsPhoneBookValue] v " +
                "JOIN [dbo].[SmsPhoneBook] p ON p.[Id] = v.[SmsPhoneBookId] " +
                "WHERE (@CategoryId = 0 OR p.[SmsContactCategoryId] = @CategoryId) ORDER BY [Name]", "CategoryId", SqlDbType.Int))
        {
        }

        public int Fill(GroupSmsImportDataSet.PhoneBookDataTable dataTable, int categoryId) { return FillTable(dataTable, categoryId); }
    }

    public class SmsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The first command position is null and the INSERT comes second, and this adapter has no
        /// Fill; the trailing SELECT reads the inserted row back by SCOPE_IDENTITY(), the identity
        /// created by this very insert, so the database's Id can take the place of the temporary
        /// negative one.
        /// </summary>
        public SmsTableAdapter() : base(null,
            Command("INSERT INTO [dbo].[Sms] ([TypeId], [DueDate], [Body], [PhoneNumber], [ContactName]) " +
                "VALUES (@TypeId, @DueDate, @Body, @PhoneNumber, @ContactName); " +
                "SELECT [Id], [TypeId], [DueDate], [Body], [PhoneNumber], [ContactName] FROM [dbo].[Sms] WHERE [Id] = SCOPE_IDENTITY()",
                "TypeId", SqlDbType.Int, "DueDate", SqlDbType.DateTime, "Body", SqlDbType.NVarChar,
                "PhoneNumber", SqlDbType.NVarChar, "ContactName", SqlDbType.NVarChar))
        {
        }

        /// <summary>
        /// Returns the number of rows saved; the INSERT runs for each row in the Added state, so
        /// rows already saved and accepted are not inserted again on a second call.
        /// </summary>
        public int Update(GroupSmsImportDataSet.SmsDataTable dataTable) { return Adapter.Update(dataTable); }
    }
}
