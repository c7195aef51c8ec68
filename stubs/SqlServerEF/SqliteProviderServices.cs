// Stand-in for SQL Server's EF4 provider services: SQL Server's own provider manifest (token
// "2008") describes the store types, and query command trees are run as SQLite SQL.
using System;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Reflection;

namespace SqlServerEF
{
    public sealed class SqliteProviderServices : DbProviderServices
    {
        public static readonly SqliteProviderServices Instance = new SqliteProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var query = commandTree as DbQueryCommandTree;
            if (query == null)
            {
                throw new NotSupportedException("Only queries are supported.");
            }
            return CreateCommandDefinition(SqlGenerator.Generate(query));
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            // SQL Server's provider services are internal to System.Data.Entity.
            Type sqlServices = typeof(ObjectContext).Assembly.GetType("System.Data.SqlClient.SqlProviderServices");
            var services = (DbProviderServices)sqlServices.GetField("Instance", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return services.GetProviderManifest(manifestToken);
        }
    }
}
