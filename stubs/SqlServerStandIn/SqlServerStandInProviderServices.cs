// Stand-in for SQL Server: SQLite's provider services, with a manifest that also knows the
// SQL Server store type rowversion.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;

namespace SqlServerStandIn
{
    public class SqlServerStandInProviderServices : DbProviderServices
    {
        private readonly DbProviderServices _sqlite;

        public SqlServerStandInProviderServices(DbProviderServices sqlite)
        {
            _sqlite = sqlite;
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return _sqlite.GetProviderManifestToken(connection);
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new SqlServerStandInProviderManifest(_sqlite.GetProviderManifest(manifestToken));
        }

        /// <summary>
        /// SQLite builds its commands only with its own manifest.
        /// </summary>
        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return _sqlite.CreateCommandDefinition(((SqlServerStandInProviderManifest)providerManifest).SQLiteManifest, commandTree);
        }
    }
}
