// Shared base of the typed DataSets' TableAdapters (what the DataSet designer generates into each adapter).
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace SmsSender
{
    /// <summary>
    /// Holds one SqlDataAdapter built from the subclass's commands. The Adapter property stamps the
    /// current connection and transaction onto every command each time it is read, so a Connection
    /// or Transaction set after construction still takes effect.
    /// </summary>
    public abstract class TableAdapterBase : Component
    {
        private SqlDataAdapter adapter = new SqlDataAdapter();
        private SqlConnection connection;
        private SqlTransaction transaction;

        protected TableAdapterBase(SqlCommand select, SqlCommand insert = null, SqlCommand update = null, SqlCommand delete = null)
        {
            // Defaults to true. The tables here define no primary key, so a Fill without clearing
            // would append duplicate rows.
            ClearBeforeFill = true;
            adapter.SelectCommand = select;
            adapter.InsertCommand = insert;
            adapter.UpdateCommand = update;
            adapter.DeleteCommand = delete;
            // The first row returned by the insert's trailing SELECT is copied back into the
            // inserted DataRow, replacing its temporary Id.
            if (insert != null)
                insert.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
        }

        public bool ClearBeforeFill { get; set; }

        public SqlConnection Connection
        {
            get
            {
                // Created lazily from the application setting and not opened here. SqlDataAdapter
                // opens a closed connection for Fill and Update, then closes it again.
                if (connection == null)
                    connection = new SqlConnection(global::SmsSender.Properties.Settings.Default.CobraContoConnectionString);
                return connection;
            }
            set { connection = value; }
        }

        internal SqlTransaction Transaction
        {
            get { return transaction; }
            set
            {
                transaction = value;
                // The value must not be null, because its connection becomes the adapter's
                // connection.
                connection = value.Connection;
            }
        }

        // The adapter with every command on the adapter's connection and in its transaction.
        protected SqlDataAdapter Adapter
        {
            get
            {
                foreach (SqlCommand command in new[] { adapter.SelectCommand, adapter.InsertCommand, adapter.UpdateCommand, adapter.DeleteCommand })
                {
                    // Absent commands are skipped, so an adapter may define only the commands it
                    // needs.
                    if (command == null) continue;
                    command.Connection = Connection;
                    command.Transaction = transaction;
                }
                return adapter;
            }
        }

        protected int FillTable(DataTable dataTable, params object[] values)
        {
            SqlDataAdapter a = Adapter;
            // Values are matched to parameters by position. values[0] fills Parameters[0], and
            // passing more values than parameters throws.
            for (int i = 0; i < values.Length; i++)
                a.SelectCommand.Parameters[i].Value = values[i];
            if (ClearBeforeFill)
                dataTable.Clear();
            return a.Fill(dataTable);
        }

        // Parameters come in pairs: column name and SqlDbType. "@X" takes column X of the row,
        // "@Original_X" its original value.
        protected static SqlCommand Command(string text, params object[] parameters)
        {
            SqlCommand command = new SqlCommand(text);
            // Arguments come in name and type pairs. For example, ("Original_Id", SqlDbType.Int)
            // gives @Original_Id with SourceColumn "Id" and SourceVersion Original. An odd
            // argument count throws IndexOutOfRangeException.
            for (int i = 0; i < parameters.Length; i += 2)
            {
                string name = (string)parameters[i];
                SqlParameter parameter = command.Parameters.Add("@" + name, (SqlDbType)parameters[i + 1]);
                parameter.SourceColumn = name.Replace("Original_", "");
                if (name.StartsWith("Original_"))
                    parameter.SourceVersion = DataRowVersion.Original;
            }
            return command;
        }
    }
}
