// Typed DataSet of PhoneBookSelectBrowser (hand-written in the DataSet designer's naming): contacts and their numbers to pick from.
using System.Data;

namespace SmsSender
{
    /// <summary>
    /// A master-detail pair: contacts in SmsPhoneBook and their numbers in SmsPhoneBookValue, tied
    /// by the relation so that a contact row's GetChildRows gives its numbers.
    /// </summary>
    public class PhoneBookSelectBrowserDataSet : DataSet
    {
        public PhoneBookSelectBrowserDataSet()
        {
            DataSetName = "PhoneBookSelectBrowserDataSet";
            Tables.Add(SmsPhoneBook = new SmsPhoneBookDataTable());
            Tables.Add(SmsPhoneBookValue = new SmsPhoneBookValueDataTable());
            // A relation only, without constraints, so that each table can be refilled on its own.
            Relations.Add(new DataRelation("fSmsPhoneBookSmsPhoneBookValue",
                SmsPhoneBook.Columns["Id"], SmsPhoneBookValue.Columns["SmsPhoneBookId"], false));
        }

        public SmsPhoneBookDataTable SmsPhoneBook { get; private set; }
        public SmsPhoneBookValueDataTable SmsPhoneBookValue { get; private set; }

        public class SmsPhoneBookDataTable : DataTable
        {
            public SmsPhoneBookDataTable() : base("SmsPhoneBook")
            {
                // With the relation added without constraints there is no primary key or unique
                // constraint, so duplicate Ids are not rejected.
                Columns.Add("Id", typeof(int));
                Columns.Add("Name", typeof(string));
            }
        }

        public class SmsPhoneBookValueDataTable : DataTable
        {
            public SmsPhoneBookValueDataTable() : base("SmsPhoneBookValue")
            {
                Columns.Add("Id", typeof(int));
                Columns.Add("SmsPhoneBookId", typeof(int));
                Columns.Add("Value", typeof(string));
            }
        }
    }
}

namespace SmsSender.PhoneBookSelectBrowserDataSetTableAdapters
{
    // Contacts whose name matches and that have a matching value.
    public class SmsPhoneBookTableAdapter : TableAdapterBase
    {
        public SmsPhoneBookTableAdapter() : base(
            Command("SELECT p.[Id], CONCAT(p.[ForName], ' ', COALESCE(p.[LastName], '')) AS [Name] FROM [dbo].[SmsPhoneBook] p " +
                "WHERE CONCAT(p.[ForName], ' ', COALESCE(p.[LastName], '')) LIKE @Name AND EXISTS (SELECT 1 FROM [dbo].[SmsPhoneBookValue] v " +
                "WHERE v.[SmsPhoneBookId] = p.[Id] AND v.[Value] LIKE @Value) ORDER BY [Name]",
                "Name", SqlDbType.NVarChar, "Value", SqlDbType.NVarChar))
        {
        }

        /// <summary>
        /// name and value are LIKE patterns: a contact is listed only when at least one of its
        /// numbers matches value, so value '%' lists every contact that has any number, and
        /// contacts with none never appear.
        /// </summary>
        public int Fill(PhoneBookSelectBrowserDataSet.SmsPhoneBookDataTable dataTable, string name, string value)
        {
            return FillTable(dataTable, name, value);
        }
    }

    // The matching values of the same contacts.
    public class SmsPhoneBookValueTableAdapter : TableAdapterBase
    {
        public SmsPhoneBookValueTableAdapter() : base(
            Command("SELECT v.[Id], v.[SmsPhoneBookId], v.[Value] FROM [dbo].[SmsPhoneBookValue] v " +
                "JOIN [dbo].[SmsPhoneBook] p ON p.[Id] = v.[SmsPhoneBookId] " +
                "WHERE CONCAT(p.[ForName], ' ', COALESCE(p.[LastName], '')) LIKE @Name AND v.[Value] LIKE @Value",
                "Name", SqlDbType.NVarChar, "Value", SqlDbType.NVarChar))
        {
        }

        /// <summary>
        /// Called with the same name and value as the contact fill, every number listed belongs to
        /// a listed contact; a number that fails the value pattern is left out even when its
        /// contact is shown.
        /// </summary>
        public int Fill(PhoneBookSelectBrowserDataSet.SmsPhoneBookValueDataTable dataTable, string name, string value)
        {
            return FillTable(dataTable, name, value);
        }
    }
}
