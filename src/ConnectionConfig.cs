using System.Data.SqlClient;

namespace SmsSender
{
    /// <summary>
    /// Adatbázis kapcsolat összeállítása a program kapcsolati sablonjából
    /// </summary>
    public class ConnectionConfig
    {
        /// <summary>
        /// Adatbázis szerver
        /// </summary>
        public string ServerName { get; set; }

        /// <summary>
        /// Adatbázis neve
        /// </summary>
        public string CatalogName { get; set; }

        /// <summary>
        /// Új, zárt kapcsolat a megadott szerverre és adatbázisra
        /// </summary>
        public SqlConnection GetConnectionString()
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(Properties.Settings.Default.CobraContoConnectionString);
            builder.DataSource = ServerName;
            builder.InitialCatalog = CatalogName;
            return new SqlConnection(builder.ConnectionString);
        }
    }
}
