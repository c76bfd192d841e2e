// Typed DataSet of PhoneBookDialog (hand-written in the DataSet designer's naming): one contact, its numbers, the categories.
using System;
using System.Data;

namespace SmsSender
{
    /// <summary>
    /// Edits one contact: SmsPhoneBook holds the contact, SmsPhoneBookValue holds its numbers
    /// linked through SmsPhoneBookId, and SmsContactCategory holds the categories to choose from.
    /// </summary>
    public class PhoneBookDialogDataSet : DataSet
    {
        public PhoneBookDialogDataSet()
        {
            DataSetName = "PhoneBookDialogDataSet";
            Tables.Add(SmsPhoneBook = new SmsPhoneBookDataTable());
            Tables.Add(SmsPhoneBookValue = new SmsPhoneBookValueDataTable());
            Tables.Add(SmsContactCategory = new SmsContactCategoryDataTable());
            // With its foreign key (UpdateRule Cascade) the values follow the id the database gives a new contact.
            Relations.Add("fSmsPhoneBookValueSmsPhoneBook", SmsPhoneBook.IdColumn, SmsPhoneBookValue.Columns["SmsPhoneBookId"]);
        }

        public SmsPhoneBookDataTable SmsPhoneBook { get; private set; }
        public SmsPhoneBookValueDataTable SmsPhoneBookValue { get; private set; }
        public SmsContactCategoryDataTable SmsContactCategory { get; private set; }

        // New rows get temporary negative ids until the database gives theirs.
        private static DataColumn AddId(DataTable table)
        {
            // Each table keeps its own counter, so a new contact and its first new number can both
            // get -1 without clashing.
            DataColumn id = table.Columns.Add("Id", typeof(int));
            id.AutoIncrement = true;
            id.AutoIncrementSeed = -1;
            id.AutoIncrementStep = -1;
            return id;
        }

        public class SmsPhoneBookDataTable : DataTable
        {
            public SmsPhoneBookDataTable() : base("SmsPhoneBook")
            {
                // IdColumn is kept as a property because the relation in the dataset constructor
                // needs the column object, and it must be set before PrimaryKey uses it below.
                IdColumn = AddId(this);
                Columns.Add("ForName", typeof(string));
                Columns.Add("LastName", typeof(string));
                Columns.Add("Address", typeof(string));
                Columns.Add("SmsContactCategoryId", typeof(int));
                // With the primary key, adding a second row with an Id already present raises
                // ConstraintException.
                PrimaryKey = new[] { IdColumn };
            }

            public DataColumn IdColumn { get; private set; }

            public SmsPhoneBookRow NewSmsPhoneBookRow() { return (SmsPhoneBookRow)NewRow(); }

            public void AddSmsPhoneBookRow(SmsPhoneBookRow row) { Rows.Add(row); }

            protected override Type GetRowType() { return typeof(SmsPhoneBookRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SmsPhoneBookRow(builder); }
        }

        public class SmsPhoneBookRow : DataRow
        {
            internal SmsPhoneBookRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Only ForName has a typed accessor; the other columns are read by name. Reading
            /// ForName while it holds DBNull throws InvalidCastException.
            /// </summary>
            public string ForName { get { return (string)this["ForName"]; } set { this["ForName"] = value; } }
        }

        public class SmsPhoneBookValueDataTable : DataTable
        {
            public SmsPhoneBookValueDataTable() : base("SmsPhoneBookValue")
            {
                // The column that AddId returns is not kept here; the relation finds this table's
                // link column by the name SmsPhoneBookId instead.
                AddId(this);
                Columns.Add("SmsPhoneBookId", typeof(int));
                Columns.Add("Value", typeof(string));
            }
        }

        public class SmsContactCategoryDataTable : DataTable
        {
            public SmsContactCategoryDataTable() : base("SmsContactCategory")
            {
                AddId(this);
                Columns.Add("Name", typeof(string));
            }
        }
    }
}

namespace SmsSender.PhoneBookDialogDataSetTableAdapters
{
    public class SmsPhoneBookTableAdapter : TableAdapterBase
    {
        public SmsPhoneBookTableAdapter() : base(
            Command("SELECT [Id], [ForName], [LastName], [Address], [SmsContactCategoryId] FROM [dbo].[SmsPhoneBook] WHERE [Id] = @Id",
                "Id", SqlDbType.Int),
            Command("INSERT INTO [dbo].[SmsPhoneBook] ([ForName], [LastName], [Address], [SmsContactCategoryId]) " +
                "VALUES (@ForName, @LastName, @Address, @SmsContactCategoryId); " +
                "SELECT [Id], [ForName], [LastName], [Address], [SmsContactCategoryId] FROM [dbo].[SmsPhoneBook] WHERE [Id] = SCOPE_IDENTITY()",
                "ForName", SqlDbType.NVarChar, "LastName", SqlDbType.NVarChar, "Address", SqlDbType.NVarChar, "SmsContactCategoryId", SqlDbType.Int),
            Command("UPDATE [dbo].[SmsPhoneBook] SET [ForName] = @ForName, [LastName] = @LastName, [Address] = @Address, " +
                "[SmsContactCategoryId] = @SmsContactCategoryId WHERE [Id] = @Original_Id",
                "ForName", SqlDbType.NVarChar, "LastName", SqlDbType.NVarChar, "Address", SqlDbType.NVarChar, "SmsContactCategoryId", SqlDbType.Int,
                "Original_Id", SqlDbType.Int))
        {
        }

        /// <summary>
        /// Id is the key, so this loads at most one row; an id with no contact leaves no row.
        /// </summary>
        public int Fill(PhoneBookDialogDataSet.SmsPhoneBookDataTable dataTable, int id) { return FillTable(dataTable, id); }

        /// <summary>
        /// Must run before the numbers are saved: new numbers still carry the contact's negative id
        /// until this insert brings back the real one.
        /// </summary>
        public int Update(PhoneBookDialogDataSet.SmsPhoneBookDataTable dataTable) { return Adapter.Update(dataTable); }
    }

    public class SmsPhoneBookValueTableAdapter : TableAdapterBase
    {
        public SmsPhoneBookValueTableAdapter() : base(
            Command("SELECT [Id], [SmsPhoneBookId], [Value] FROM [dbo].[SmsPhoneBookValue] WHERE [SmsPhoneBookId] = @SmsPhoneBookId",
                "SmsPhoneBookId", SqlDbType.Int),
            Command("INSERT INTO [dbo].[SmsPhoneBookValue] ([SmsPhoneBookId], [Value]) VALUES (@SmsPhoneBookId, @Value); " +
                "SELECT [Id], [SmsPhoneBookId], [Value] FROM [dbo].[SmsPhoneBookValue] WHERE [Id] = SCOPE_IDENTITY()",
                "SmsPhoneBookId", SqlDbType.Int, "Value", SqlDbType.NVarChar),
            Command("UPDATE [dbo].[SmsPhoneBookValue] SET [SmsPhoneBookId] = @SmsPhoneBookId, [Value] = @Value WHERE [Id] = @Original_Id",
                "SmsPhoneBookId", SqlDbType.Int, "Value", SqlDbType.NVarChar, "Original_Id", SqlDbType.Int),
            Command("DELETE FROM [dbo].[SmsPhoneBookValue] WHERE [Id] = @Original_Id", "Original_Id", SqlDbType.Int))
        {
        }

        public int Fill(PhoneBookDialogDataSet.SmsPhoneBookValueDataTable dataTable, int smsPhoneBookId)
        {
            return FillTable(dataTable, smsPhoneBookId);
        }

        /// <summary>
        /// Takes a row array rather than a table, so only the chosen rows are saved, in the order
        /// given.
        /// </summary>
        public int Update(DataRow[] dataRows) { return Adapter.Update(dataRows); }
    }

    public class SmsContactCategoryTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Full select, insert, update and delete for categories; the insert reads the new row back
        /// by SCOPE_IDENTITY().
        /// </summary>
        public SmsContactCategoryTableAdapter() : base(
            Command("SELECT [Id], [Name] FROM [dbo].[SmsContactCategory] ORDER BY [Name]"),
            Command("INSERT INTO [dbo].[SmsContactCategory] ([Name]) VALUES (@Name); " +
                "SELECT [Id], [Name] FROM [dbo].[SmsContactCategory] WHERE [Id] = SCOPE_IDENTITY()", "Name", SqlDbType.NVarChar),
            Command("UPDATE [dbo].[SmsContactCategory] SET [Name] = @Name WHERE [Id] = @Original_Id",
                "Name", SqlDbType.NVarChar, "Original_Id", SqlDbType.Int),
            Command("DELETE FROM [dbo].[SmsContactCategory] WHERE [Id] = @Original_Id", "Original_Id", SqlDbType.Int))
        {
        }

        public int Fill(PhoneBookDialogDataSet.SmsContactCategoryDataTable dataTable) { return FillTable(dataTable); }

        public int Update(PhoneBookDialogDataSet.SmsContactCategoryDataTable dataTable) { return Adapter.Update(dataTable); }
    }
}
