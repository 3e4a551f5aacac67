// Stand-in: no Entity Framework 6 provider for MySQL or MariaDB is served, so this is a small one over
// MySqlConnector. It knows the store types and writes the SQL for the command trees that the category
// and supplier pages make, and no more; any other tree node throws NotSupportedException.
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using MySqlConnector;

namespace Almuhasba.Stubs
{
    public class MySqlProviderServices : DbProviderServices
    {
        public static readonly MySqlProviderServices Instance = new MySqlProviderServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            if (connection.State == ConnectionState.Open)
                return connection.ServerVersion;
            connection.Open();
            try { return connection.ServerVersion; }
            finally { connection.Close(); }
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new MySqlProviderManifest();
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new MySqlCommand();
            command.CommandText = new MySqlSqlGenerator(command).Generate(commandTree);
            return CreateCommandDefinition(command);
        }
    }
}
