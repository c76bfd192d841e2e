// Typed DataSet of PhoneBookBrowser (hand-written in the DataSet designer's naming): contacts with their numbers.
using System.Data;

namespace SmsSender
{
    /// <summary>
    /// Two unrelated tables: no relation or key joins the flat contact list to the categories,
    /// which serve as a filter list.
    /// </summary>
    public class PhoneBookBrowserDataSet : DataSet
    {
        public PhoneBookBrowserDataSet()
        {
            DataSetName = "PhoneBookBrowserDataSet";
            Tables.Add(PhoneBookBrowser = new PhoneBookBrowserDataTable());
            Tables.Add(SmsContactCategory = new SmsContactCategoryDataTable());
        }

        public PhoneBookBrowserDataTable PhoneBookBrowser { get; private set; }
        public SmsContactCategoryDataTable SmsContactCategory { get; private set; }

        /// <summary>
        /// The columns match the AS aliases of PhoneBookBrowserTableAdapter's query; with no
        /// primary key, a contact with two numbers gives two rows with the same PhoneBookId.
        /// </summary>
        public class PhoneBookBrowserDataTable : DataTable
        {
            public PhoneBookBrowserDataTable() : base("PhoneBookBrowser")
            {
                Columns.Add("PhoneBookId", typeof(int));
                Columns.Add("Name", typeof(string));
                Columns.Add("ChannelValue", typeof(string));
                Columns.Add("SmsContactCategoryName", typeof(string));
            }
        }

        public class SmsContactCategoryDataTable : DataTable
        {
            public SmsContactCategoryDataTable() : base("SmsContactCategory")
            {
                Columns.Add("Id", typeof(int));
                Columns.Add("Name", typeof(string));
            }
        }
    }
}

namespace SmsSender.PhoneBookBrowserDataSetTableAdapters
{
    public class PhoneBookBrowserTableAdapter : TableAdapterBase
    {
        // One row per contact and number; a contact with no number gives one row without a value.
        public PhoneBookBrowserTableAdapter() : base(
            Command("SELECT p.[Id] AS [PhoneBookId], CONCAT(p.[ForName], ' ', COALESCE(p.[LastName], '')) AS [Name], " +
                "v.[Value] AS [ChannelValue], c.[Name] AS [SmsContactCategoryName] " +
                "FROM [dbo].[SmsPhoneBook] p LEFT JOIN [dbo].[SmsPhoneBookValue] v ON v.[SmsPhoneBookId] = p.[Id] " +
                "LEFT JOIN [dbo].[SmsContactCategory] c ON c.[Id] = p.[SmsContactCategoryId] " +
                "WHERE CONCAT(p.[ForName], ' ', COALESCE(p.[LastName], '')) LIKE @Name AND COALESCE(v.[Value], '') LIKE @Phone " +
                "AND (@SmsContactCategoryId = 0 OR p.[SmsContactCategoryId] = @SmsContactCategoryId) ORDER BY [Name]",
                "SmsContactCategoryId", SqlDbType.Int, "Name", SqlDbType.NVarChar, "Phone", SqlDbType.NVarChar))
        {
        }

        /// <summary>
        /// name and phone are used as LIKE patterns exactly as given, so the caller supplies any
        /// wildcards: '%' matches every name, and phone '%' also keeps contacts without a number
        /// because their NULL value is compared as ''. Category 0 switches the category test off.
        /// </summary>
        public int Fill(PhoneBookBrowserDataSet.PhoneBookBrowserDataTable dataTable, int smsContactCategoryId, string name, string phone)
        {
            return FillTable(dataTable, smsContactCategoryId, name, phone);
        }
    }

    public class SmsContactCategoryTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Runs the same query as the category adapter of GroupSmsImportDataSet but fills this
        /// dataset's own category table.
        /// </summary>
        public SmsContactCategoryTableAdapter() : base(
            Command("SELECT [Id], [Name] FROM [dbo].[SmsContactCategory] ORDER BY [Name]"))
        {
        }

        public int Fill(PhoneBookBrowserDataSet.SmsContactCategoryDataTable dataTable) { return FillTable(dataTable); }
    }
}
