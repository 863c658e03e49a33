// Stand-in for the Access (Jet) engine and SQL Server, which can't be had here: an ADO.NET provider factory
// over SQLite (Mono.Data.Sqlite). The program's config registers it under System.Data.OleDb and System.Data.SqlClient.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace JetEngine
{
    public sealed class EngineFactory : DbProviderFactory
    {
        public static readonly EngineFactory Instance = new EngineFactory();

        public override DbConnection CreateConnection()
        {
            return new EngineConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new EngineCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new SqliteParameter();
        }

        public override DbDataAdapter CreateDataAdapter()
        {
            return new EngineDataAdapter();
        }
    }

    public sealed class EngineDataAdapter : DbDataAdapter
    {
    }
}
