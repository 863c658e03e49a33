// Stand-in for an Access (Jet) or SQL Server command: hands each statement on to SQLite,
// rewritten by SqlDialect where the program spells it in T-SQL, Access or Oracle.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace JetEngine
{
    public sealed class EngineCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private EngineConnection connection;

        public override string CommandText { get; set; }

        public override int CommandTimeout
        {
            get { return inner.CommandTimeout; }
            set { inner.CommandTimeout = value; }
        }

        public override CommandType CommandType { get; set; }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (EngineConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return inner.Parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return inner.Transaction; }
            set { inner.Transaction = (SqliteTransaction)value; }
        }

        private SqliteCommand Prepared()
        {
            // A stored procedure throws here, where SqlCommand or OleDbCommand would run it on the
            // data source.
            if (CommandType == CommandType.StoredProcedure)
            {
                throw new NotSupportedException("Stored procedure " + CommandText + " is not in the local database");
            }
            inner.Connection = connection.Inner;
            inner.CommandText = SqlDialect.ToSqlite(CommandText);
            return inner;
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqliteParameter();
        }

        /// <summary>
        /// The rows are read into memory and SQLite's statement is released at once: the program often leaves its
        /// readers open, and a statement released later by the finalizer thread crashes mono's SQLite binding.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            DataTable table = new DataTable();
            try
            {
                using (DbDataReader reader = Prepared().ExecuteReader())
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        string name = reader.GetName(i);
                        // A repeated column name gets its index appended (a second "id" at index 3
                        // becomes "id3"); the real readers keep duplicate names as they are.
                        table.Columns.Add(table.Columns.Contains(name) ? name + i : name, reader.GetFieldType(i) ?? typeof(object));
                    }
                    object[] values = new object[reader.FieldCount];
                    while (reader.Read())
                    {
                        reader.GetValues(values);
                        table.Rows.Add(values);
                    }
                }
            }
            finally
            {
                Release();
            }
            // CloseConnection is the only behavior flag acted on, and the connection closes before
            // the reader is returned, not when the reader is closed as with the real commands.
            if ((behavior & CommandBehavior.CloseConnection) != 0)
            {
                connection.Close();
            }
            return table.CreateDataReader();
        }

        public override int ExecuteNonQuery()
        {
            try
            {
                return Prepared().ExecuteNonQuery();
            }
            finally
            {
                Release();
            }
        }

        public override object ExecuteScalar()
        {
            try
            {
                return Prepared().ExecuteScalar();
            }
            finally
            {
                Release();
            }
        }

        /// <summary>Releases SQLite's prepared statements (setting another command text does).</summary>
        private void Release()
        {
            inner.CommandText = "";
        }

        /// <summary>
        /// Does nothing, unlike the real commands, which prepare the statement on the data source.
        /// </summary>
        public override void Prepare()
        {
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
