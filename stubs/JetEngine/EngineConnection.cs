// Stand-in for an Access (Jet) or SQL Server connection: opens the local SQLite database file.
// An Access connection string names the file (Data Source=...albezo.mdb); a SQL Server one names a database
// (Initial Catalog=albezo), which is the file <program folder>/data/<database>.mdb. A missing file does not open.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace JetEngine
{
    public sealed class EngineConnection : DbConnection
    {
        private readonly SqliteConnection inner = new SqliteConnection();
        private string connectionString = "";

        internal SqliteConnection Inner
        {
            get { return inner; }
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        /// <summary>The database file this connection string names.</summary>
        public string FileName
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = connectionString;
                string dataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
                foreach (string key in new[] { "Initial Catalog", "Database" })
                {
                    if (builder.ContainsKey(key) && Convert.ToString(builder[key]) != "")
                    {
                        return Path.Combine(dataDir, Convert.ToString(builder[key]) + ".mdb");
                    }
                }
                string file = builder.ContainsKey("Data Source") ? Convert.ToString(builder["Data Source"]).Replace('\\', '/') : "";
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
            }
        }

        public override string Database
        {
            get { return Path.GetFileNameWithoutExtension(FileName); }
        }

        public override string DataSource
        {
            get { return FileName; }
        }

        public override string ServerVersion
        {
            // Gives SQLite's version string, not a SQL Server or Jet version.
            get { return inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return inner.State; }
        }

        public override void Open()
        {
            if (!File.Exists(FileName))
            {
                // A missing file throws SqliteException, where the real connections throw
                // OleDbException or SqlException.
                throw new SqliteException("Could not find the database file " + FileName);
            }
            inner.ConnectionString = "Data Source=" + FileName + ";Version=3";
            inner.Open();
        }

        public override void Close()
        {
            inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            // Always throws, whereas SqlConnection.ChangeDatabase switches the current database.
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return inner.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new EngineCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
