/*
 * Checks the data layer against the configured databases. PageData pages a table through DBHelper,
 * Creater maps a named connection string to a DBHelper.DataBaseType, and DBHelper opens a named
 * connection and fails on a missing database. The paging test owns the Sys_MyParameters rows with
 * id above 9000 and clears them before and after it runs.
 */
using System;
using System.Configuration;
using System.Data;
using albezo;
using albezo.MyControl;
using Xunit;

namespace albezo.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void PageDataPagesATableThroughDBHelper()
        {
            DBHelper db = new DBHelper();
            db.ExecuteNonQuery("delete from Sys_MyParameters where id>9000");
            for (int i = 1; i <= 25; i++)
            {
                // Ids 9001 to 9025 with values v1 to v25.
                db.ExecuteNonQuery("insert into Sys_MyParameters (id, value) values (" + (9000 + i) + ", N'v" + i + "')");
            }
            try
            {
                // QueryCondition starts with " and ", so it is appended to a condition of
                // PageData's own. Page 2 at 10 rows a page holds ids 9011 to 9020, which puts v20
                // in its last row.
                PageData page = new PageData { TableName = "Sys_MyParameters", PrimaryKey = "id", QueryCondition = " and id>9000", PageSize = 10, PageIndex = 2 };
                DataTable second = page.QueryDataTable().Tables[0];
                Assert.Equal(10, second.Rows.Count);
                Assert.Equal("9011", second.Rows[0]["id"].ToString());
                Assert.Equal("v20", second.Rows[9]["value"].ToString());
                Assert.Equal(25, page.TotalCount);
                // 25 rows at 10 a page round up to 3 pages.
                Assert.Equal(3, page.PageCount);

                // a page past the end falls back to the last one
                page.PageIndex = 7;
                DataTable last = page.QueryDataTable().Tables[0];
                // The index is set back to 3, and the last page holds 25 - 20 = 5 rows.
                Assert.Equal(3, page.PageIndex);
                Assert.Equal(5, last.Rows.Count);
            }
            finally
            {
                db.ExecuteNonQuery("delete from Sys_MyParameters where id>9000");
            }
        }

        [Fact]
        public void CreaterResolvesANamedConnectionAndRefusesAnUnknownProvider()
        {
            string connectionString;
            DBHelper.DataBaseType type;
            Creater.GetConnectionString("SysSetup", out connectionString, out type);
            Assert.Equal(DBHelper.DataBaseType.OleDB, type);
            Assert.Contains("albezo.mdb", connectionString);
            // A name with no connection string is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => Creater.GetConnectionString("NoSuchServer", out connectionString, out type));

            // Adds a MySqlDB entry with provider "mysql" to the test host's config file when it
            // has none. The file is saved and the section refreshed so ConfigurationManager reads
            // the new entry, which Creater must then refuse as well.
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            if (config.ConnectionStrings.ConnectionStrings["MySqlDB"] == null)
            {
                config.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings("MySqlDB", "Server=localhost", "mysql"));
                config.Save();
                ConfigurationManager.RefreshSection("connectionStrings");
            }
            Assert.Throws<ArgumentException>(() => Creater.GetConnectionString("MySqlDB", out connectionString, out type));
        }

        [Fact]
        public void DBHelperOpensANamedConnectionAndRefusesAMissingDatabase()
        {
            using (DBHelper named = new DBHelper("SysDB"))
            {
                named.Open();
                // Updates exactly the first row by id, setting value to itself, or to '' where it
                // was null, so the table needs at least one row.
                Assert.Equal(1, named.ExecuteNonQuery("update Sys_MyParameters set value=isnull(value,'') where id=(select top 1 id from Sys_MyParameters order by id)"));
            }
            DBHelper missing = new DBHelper("SQLServer", "localhost", "NoSuchDatabase", "sa", "");
            // ThrowsAny is used because the exception type depends on the provider behind the
            // connection.
            Assert.ThrowsAny<Exception>(() => missing.Open());
        }
    }
}
