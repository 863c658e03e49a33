/*
 * Resolves a named connection-string entry from the application configuration into a connection
 * string and a database kind, caching each resolved pair. It also builds a provider-specific
 * DbConnection from such a pair. GetConnectionString supplies the two values that GetConnection
 * takes. The two static dictionaries are filled together and keyed by the same config name.
 */
using System;
using System.Data.Common;
using System.Configuration;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace albezo
{
    internal static class Creater
    {
        /// <summary>
        /// Cache of resolved connection strings keyed by config name; it is created together with
        /// dataBaseList, so a key present here is also present there.
        /// </summary>
        private static Dictionary<string, string> connStrList;
        private static Dictionary<string, DBHelper.DataBaseType> dataBaseList;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DbConnection GetConnection(string connectionString, DBHelper.DataBaseType dataBaseType)
        {
            DbConnection connection = null;
            // Only SqlServer, OleDB and ODBC produce a new, unopened connection; every other case
            // returns null.
            switch (dataBaseType)
            {
                case DBHelper.DataBaseType.SqlServer:
                    return new System.Data.SqlClient.SqlConnection(connectionString);
                case DBHelper.DataBaseType.Oracle:
                    return connection;
                case DBHelper.DataBaseType.OleDB:
                    return new System.Data.OleDb.OleDbConnection(connectionString);
                case DBHelper.DataBaseType.ODBC:
                    return new System.Data.Odbc.OdbcConnection(connectionString);
            }
            return connection;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetConnectionString(string configName, out string connectionString, out DBHelper.DataBaseType dataBaseType)
        {
            // The config entry must exist even when the name is already cached, because this
            // lookup and its null check run before the cache is consulted.
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[configName];
            if (settings == null)
            {
                throw new ArgumentException("无法从配置文件中获取服务器为" + configName + "连接字符串！找不到这个服务器或ConnectionStrings不存在这个名称!", "configName");
            }
            if (connStrList != null && connStrList.ContainsKey(configName))
            {
                connectionString = connStrList[configName];
                dataBaseType = dataBaseList[configName];
            }
            else
            {
                connectionString = settings.ConnectionString;
                string providerName = settings.ProviderName;
                // Provider names match exactly and case-sensitively: "ado" maps to ODBC, while
                // "SqlServer" would reach the default and throw.
                switch (providerName)
                {
                    case "sqlserver":
                        dataBaseType = DBHelper.DataBaseType.SqlServer;
                        break;
                    case "ado":
                        dataBaseType = DBHelper.DataBaseType.ODBC;
                        break;
                    case "ole":
                        dataBaseType = DBHelper.DataBaseType.OleDB;
                        break;
                    case "oracle":
                        dataBaseType = DBHelper.DataBaseType.Oracle;
                        break;
                    default:
                        throw new ArgumentException("无法从配置文件中获取服务器为" + configName + "！不能识别的数据库类型", "configName");
                }

                // Both dictionaries are created on the first successful resolution.
                if (connStrList == null)
                {
                    connStrList = new Dictionary<string, string>();
                    dataBaseList = new Dictionary<string, DBHelper.DataBaseType>();
                }

                // Add runs only on a cache miss, so each name is stored once. An unrecognized
                // provider throws before anything is cached.
                connStrList.Add(configName, connectionString);
                dataBaseList.Add(configName, dataBaseType);
            }
        }
    }
}
