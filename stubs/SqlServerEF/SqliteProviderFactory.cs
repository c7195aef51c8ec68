// Stand-in for SQL Server and its EF4 provider: registered in a site's Web.config under SQL
// Server's invariant name, it opens SQLite connections (Mono.Data.Sqlite) and hands EF4 the
// provider services that turn its query trees into SQLite SQL.
using System;
using System.Data.Common;
using System.Reflection;
using Mono.Data.Sqlite;

namespace SqlServerEF
{
    public sealed class SqliteProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly SqliteProviderFactory Instance = new SqliteProviderFactory();

        static SqliteProviderFactory()
        {
            // Mono's System.Data.Entity asks itself for its schemas and SQL Server's manifest,
            // which it lacks; this assembly carries them under the same names.
            Assembly resources = typeof(SqliteProviderFactory).Assembly;
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
                resources.GetManifestResourceInfo(args.Name) != null ? resources : null;
        }

        public override DbConnection CreateConnection()
        {
            return new SqliteConnection();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? SqliteProviderServices.Instance : null;
        }
    }
}
