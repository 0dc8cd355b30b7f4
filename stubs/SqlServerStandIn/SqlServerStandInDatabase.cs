// Stand-in for SQL Server: creates the SQLite database file from a schema script.
using System.Configuration;
using System.Data.SQLite;
using System.IO;

namespace SqlServerStandIn
{
    public static class SqlServerStandInDatabase
    {
        /// <summary>
        /// Creates the database of the named connection string from the schema script. An existing
        /// database file is kept, unless replace is set.
        /// </summary>
        public static void Create(string connectionName, string schemaFile, bool replace)
        {
            var connectionString = ConfigurationManager.ConnectionStrings[connectionName].ConnectionString;
            var databaseFile = new SQLiteConnectionStringBuilder(connectionString).DataSource;
            if (File.Exists(databaseFile))
            {
                if (!replace) return;
                File.Delete(databaseFile);
            }
            using (var connection = new SQLiteConnection(connectionString))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = File.ReadAllText(schemaFile);
                command.ExecuteNonQuery();
            }
        }
    }
}
