using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using albezo.Code;

namespace albezo
{
    /// <summary>
    /// 数据库访问类：经 DbProviderFactories 按数据库类型取得提供程序
    /// </summary>
    public class DBHelper : IDisposable
    {
        public enum DataBaseType
        {
            SqlServer,
            Oracle,
            OleDB,
            ODBC
        }

        public static string Guid_Empty = "00000000-0000-0000-0000-000000000000";

        /// <summary>
        /// 数据库配置文件（frmConn 保存的 Server、DataBase、UID、Password、DataBaseType）
        /// </summary>
        public string xmlpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "config.xml");

        private readonly DbProviderFactory factory;
        private readonly DbConnection connection;
        /// <summary>
        /// Parameters persist across commands until ParametersClear, and every command receives all
        /// of them.
        /// </summary>
        private readonly List<DbParameter> parameters = new List<DbParameter>();
        private DbCommand readerCommand;

        /// <summary>
        /// 业务数据库：读取 xmlpath 配置
        /// </summary>
        public DBHelper()
        {
            Config config = new Config();
            config.SetConfigName(xmlpath);
            string type = config.ReadConfig("DataBaseType");
            Init(type, config.ReadConfig("Server"), config.ReadConfig("DataBase"), config.ReadConfig("UID"), config.ReadConfig("Password"), out factory, out connection);
        }

        /// <summary>
        /// 配置文件 connectionStrings 中的命名连接
        /// </summary>
        public DBHelper(string configName)
        {
            string connectionString;
            DataBaseType dataBaseType;
            Creater.GetConnectionString(configName, out connectionString, out dataBaseType);
            // Here the configured type can be any of the four, unlike the string constructors,
            // which yield only SqlServer or OleDB.
            factory = GetFactory(GetProviderName(dataBaseType));
            connection = factory.CreateConnection();
            connection.ConnectionString = connectionString;
        }

        /// <summary>
        /// 指定数据库：type 为 "SQLServer" 或 "access"（本地文件）
        /// </summary>
        public DBHelper(string type, string server, string dataBase, string uid, string password)
        {
            Init(type, server, dataBase, uid, password, out factory, out connection);
        }

        private static void Init(string type, string server, string dataBase, string uid, string password, out DbProviderFactory factory, out DbConnection connection)
        {
            string connectionString;
            DataBaseType dataBaseType;
            // Only the exact string "SQLServer" selects SQL Server. Any other value, including a
            // missing config entry, takes the Jet OLE DB branch.
            if (type == "SQLServer")
            {
                dataBaseType = DataBaseType.SqlServer;
                connectionString = "Data Source=" + server + ";Initial Catalog=" + dataBase + ";User ID=" + uid + ";Password=" + password;
            }
            else
            {
                // 未指定文件时为程序目录下的 data\albezo.mdb
                if (dataBase == "")
                {
                    dataBase = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "albezo.mdb");
                }
                dataBaseType = DataBaseType.OleDB;
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dataBase + ";Jet OLEDB:Database Password=" + password;
            }
            factory = GetFactory(GetProviderName(dataBaseType));
            connection = factory.CreateConnection();
            connection.ConnectionString = connectionString;
        }

        /// <summary>
        /// 配置文件 system.data/DbProviderFactories 中登记的提供程序优先（DbProviderFactories 不让配置替换框架自带的同名提供程序）
        /// </summary>
        private static DbProviderFactory GetFactory(string invariantName)
        {
            DataSet section = ConfigurationManager.GetSection("system.data") as DataSet;
            // The section is null when no system.data configuration is loaded. In that case the
            // framework's own registration is used.
            DataRow[] rows = section == null ? new DataRow[0] : section.Tables["DbProviderFactories"].Select("InvariantName='" + invariantName + "'");
            // When several rows share the invariant name, the last row wins.
            return rows.Length > 0 ? DbProviderFactories.GetFactory(rows[rows.Length - 1]) : DbProviderFactories.GetFactory(invariantName);
        }

        private static string GetProviderName(DataBaseType dataBaseType)
        {
            switch (dataBaseType)
            {
                case DataBaseType.SqlServer:
                    return "System.Data.SqlClient";
                case DataBaseType.Oracle:
                    return "System.Data.OracleClient";
                case DataBaseType.OleDB:
                    return "System.Data.OleDb";
                default:
                    return "System.Data.Odbc";
            }
        }

        /// <summary>
        /// 打开连接，数据库不可用时抛出异常
        /// </summary>
        public void Open()
        {
            // Runs before every command, so a connection that is already open is left alone.
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }
        }

        public void ParameterAdd(string name, object value, DbType dbType, int size)
        {
            ParameterAdd(name, value, dbType, size, ParameterDirection.Input);
        }

        public void ParameterAdd(string name, object value, DbType dbType, int size, ParameterDirection direction)
        {
            DbParameter parameter = factory.CreateParameter();
            parameter.ParameterName = name;
            // null is stored as DBNull.Value so the provider sends a database NULL.
            parameter.Value = value ?? DBNull.Value;
            parameter.DbType = dbType;
            parameter.Size = size;
            parameter.Direction = direction;
            parameters.Add(parameter);
        }

        public void ParametersClear()
        {
            parameters.Clear();
        }

        /// <summary>
        /// 输出参数的值
        /// </summary>
        public string this[string name]
        {
            get
            {
                foreach (DbParameter parameter in parameters)
                {
                    if (parameter.ParameterName == name)
                    {
                        // A NULL output value comes back as an empty string, while an unknown name
                        // returns null.
                        return Convert.ToString(parameter.Value);
                    }
                }
                return null;
            }
        }

        private DbCommand CreateCommand(string sql)
        {
            // A parameter object can sit in only one command's collection at a time. The previous
            // reader's command must let go of the shared parameters before they are added to this
            // new command.
            if (readerCommand != null)
            {
                readerCommand.Parameters.Clear();
                readerCommand = null;
            }
            Open();
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            // 无空白的语句为存储过程名
            command.CommandType = sql.Trim().IndexOfAny(new char[] { ' ', '\r', '\n', '\t' }) < 0 ? CommandType.StoredProcedure : CommandType.Text;
            foreach (DbParameter parameter in parameters)
            {
                command.Parameters.Add(parameter);
            }
            return command;
        }

        public int ExecuteNonQuery(string sql)
        {
            using (DbCommand command = CreateCommand(sql))
            {
                int result = command.ExecuteNonQuery();
                // Releases the shared parameters so the next command can add them. Their output
                // values stay readable through the indexer.
                command.Parameters.Clear();
                return result;
            }
        }

        public DbDataReader ExecuteReader(string sql)
        {
            DbCommand command = CreateCommand(sql);
            // With CloseConnection, closing the reader also closes the connection, and the next
            // command reopens it through Open. The command is kept so its parameters can be
            // released on the next call.
            DbDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection);
            readerCommand = command;
            return reader;
        }

        public DataSet ExecuteDataSet(string sql)
        {
            using (DbCommand command = CreateCommand(sql))
            using (DbDataAdapter adapter = factory.CreateDataAdapter())
            {
                adapter.SelectCommand = command;
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                command.Parameters.Clear();
                return ds;
            }
        }

        public DataTable ExecuteDataTable(string sql)
        {
            DataSet ds = ExecuteDataSet(sql);
            // A statement with no result set yields an empty table instead of null.
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }
}
