/*
 * Drives the login window's password change, the re-login check and the connection settings form
 * against the real user table and configuration file. The password of operator 0000 is changed and
 * then restored in finally blocks. The connection tests save the configuration text first, then
 * compare against it or write it back. A database copy in the temp folder lets a test check which
 * file the program opens.
 */
using System.IO;
using System.Windows.Forms;
using albezo.Code;
using albezo.Login;
using Xunit;

namespace albezo.Tests
{
    public class LoginScreensTests
    {
        /// <summary>
        /// The tests compare the stored user_Password with these constants and put Md5Of0000 back
        /// when they finish.
        /// </summary>
        private const string Md5Of0000 = "4A7D1ED414474E4033AC29CCB8653D9B";
        private const string Md5Of1234 = "81DC9BDB52D04DC20036DBD8313ED055";

        private static string StoredPassword()
        {
            // Reads the column straight from [user], and throws if operator 0000 is missing.
            return new DBHelper().ExecuteDataTable("select user_Password from [user] where user_ID='0000'").Rows[0][0].ToString();
        }

        private static frmPasswordChange OpenPasswordChange(string user)
        {
            frmLogin login = new frmLogin();
            login.Show();
            Application.DoEvents();
            FormDriver.Find<TextBox>(login, "tbuser_Name").Text = user;
            // The change window comes from the login window's button1 with the user name typed in.
            // The tests expect its txtuser_No filled with that name.
            FormDriver.Click(login, "button1");
            return FormDriver.Open<frmPasswordChange>();
        }

        private static void ChangePassword(frmPasswordChange change, string oldPassword, string newPassword, string confirm)
        {
            FormDriver.Find<TextBox>(change, "txtOldPassword").Text = oldPassword;
            FormDriver.Find<TextBox>(change, "txtNewPassword").Text = newPassword;
            FormDriver.Find<TextBox>(change, "txtConfirmPassword").Text = confirm;
            FormDriver.Click(change, "btnOK");
        }

        /// <summary>
        /// Logs in again (fromForm_ID 1: the window closes on success); true when the login was taken.
        /// </summary>
        private static bool ReLogin(string user, string password)
        {
            // Cleared first so a login left from an earlier step can't make the check pass.
            // Success needs both the closed window and the new login user.
            common.setLoginuser_No = "";
            frmLogin login = new frmLogin();
            login.fromForm_ID = 1;
            login.Show();
            Application.DoEvents();
            FormDriver.Find<TextBox>(login, "tbuser_Name").Text = user;
            FormDriver.Find<TextBox>(login, "tbPassword").Text = password;
            FormDriver.Click(login, "btLogin");
            return login.IsDisposed && common.setLoginuser_No == user;
        }

        /// <summary>
        /// Changes 0000 to 1234, then checks that login refuses the old password and accepts the
        /// new one. It then changes the password back and checks login again.
        /// </summary>
        [Fact]
        public void ThePasswordIsChangedFromTheLoginWindowAndTheLoginChecksTheNewOne()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    frmPasswordChange change = OpenPasswordChange("0000");
                    Assert.Equal("0000", FormDriver.Find<TextBox>(change, "txtuser_No").Text);
                    ChangePassword(change, "0000", "1234", "1234");
                    // A successful change closes the window and stores the value compared with
                    // Md5Of1234.
                    Assert.True(change.IsDisposed);
                    Assert.Equal(Md5Of1234, StoredPassword());

                    Assert.False(ReLogin("0000", "0000"));
                    Assert.True(ReLogin("0000", "1234"));

                    ChangePassword(OpenPasswordChange("0000"), "1234", "0000", "0000");
                    Assert.Equal(Md5Of0000, StoredPassword());
                    Assert.True(ReLogin("0000", "0000"));
                }
                finally
                {
                    // Runs even when an assertion fails, so later tests and runs still find the
                    // password they expect.
                    new DBHelper().ExecuteNonQuery("update [user] set user_Password='" + Md5Of0000 + "' where user_ID='0000'");
                }
            }
        }

        /// <summary>
        /// Three refused changes on one window, each with its message in order, and the stored
        /// password untouched.
        /// </summary>
        [Fact]
        public void AWrongOldPasswordAMismatchedNewOneOrAnUnknownOperatorChangesNothing()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    frmPasswordChange change = OpenPasswordChange("0000");
                    ChangePassword(change, "9999", "1234", "1234");
                    ChangePassword(change, "0000", "1234", "4321");
                    Assert.False(change.IsDisposed);
                    Assert.Equal(Md5Of0000, StoredPassword());

                    FormDriver.Find<TextBox>(change, "txtuser_No").Text = "no-such-operator";
                    // The old password is empty here, yet the recorded message is the
                    // unknown-operator one with the typed number in parentheses.
                    ChangePassword(change, "", "1234", "1234");
                    Assert.False(change.IsDisposed);
                    Assert.Equal(3, driver.Messages.Count);
                    Assert.StartsWith("原密码错误", driver.Messages[0]);
                    Assert.StartsWith("两次输入的新密码不一致", driver.Messages[1]);
                    Assert.StartsWith("操作员（no-such-operator）不存在", driver.Messages[2]);
                }
                finally
                {
                    new DBHelper().ExecuteNonQuery("update [user] set user_Password='" + Md5Of0000 + "' where user_ID='0000'");
                }
            }
        }
    
        /// <summary>
        /// Two failed connection tests, one for a missing local file and one for an empty server
        /// name. Both leave the window open and the configuration file byte for byte unchanged.
        /// </summary>
        [Fact]
        public void ConnectionSettingsThatDoNotConnectAreRefusedAndNotSaved()
        {
            string config = new DBHelper().xmlpath;
            string saved = File.ReadAllText(config);
            using (FormDriver driver = new FormDriver())
            {
                frmConn conn = new frmConn();
                conn.Show();
                Application.DoEvents();
                // The saved configuration points at a local database, so the local box starts
                // checked.
                Assert.True(FormDriver.Find<CheckBox>(conn, "chbLocalDB").Checked);
                FormDriver.Find<TextBox>(conn, "txtDataBase").Text = Path.Combine(Path.GetTempPath(), "no-such-folder", "albezo.mdb");
                FormDriver.Click(conn, "btnTestConnect");

                FormDriver.Find<CheckBox>(conn, "chbSQLDB").Checked = true;
                FormDriver.Find<TextBox>(conn, "txtServer").Text = "";
                FormDriver.Click(conn, "btnTestConnect");

                Assert.Equal(2, driver.Messages.Count);
                Assert.StartsWith("使用使用本地数据库文件数据库失败!", driver.Messages[0]);
                Assert.StartsWith("支持的数据库:请输入sqlserver服务器名", driver.Messages[1]);
                Assert.False(conn.IsDisposed);
                Assert.Equal(saved, File.ReadAllText(config));
            }
        }

        /// <summary>
        /// Repeats frmConn's save by hand, pointing the configuration at a copy of the database. It
        /// then checks that the program and a new frmConn both use the copy.
        /// </summary>
        [Fact]
        public void TheLocalDatabaseFrmConnSavesIsTheOneTheProgramOpensAndShowsNextTime()
        {
            DBHelper current = new DBHelper();
            string config = current.xmlpath;
            string saved = File.ReadAllText(config);
            string folder = Path.Combine(Path.GetTempPath(), "albezo-conn-" + System.Guid.NewGuid().ToString("N"));
            string copy = Path.Combine(folder, "albezo.mdb");
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(Path.GetDirectoryName(config), "albezo.mdb"), copy);
            try
            {
                // frmConn's save: test-open the chosen database, then save the five keys beside DBHelper's configuration
                new DBHelper("access", "", copy, "", "").Open();
                Config newc = new Config();
                newc.SetConfigName(current.xmlpath);
                newc.SaveConfig("DataBaseType", "access");
                newc.SaveConfig("Server", "");
                newc.SaveConfig("DataBase", copy);
                newc.SaveConfig("UID", "");
                newc.SaveConfig("Password", "");

                // The update goes through the configuration just written, so only the copy gets
                // 'copy'. Reading 101 back proves the program now opens the copy.
                new DBHelper().ExecuteNonQuery("update Sys_MyParameters set value='copy' where id=101");
                Assert.Equal("copy", units.GetMyParametersValue(101));

                using (FormDriver driver = new FormDriver())
                {
                    frmConn conn = new frmConn();
                    conn.Show();
                    Application.DoEvents();
                    Assert.True(FormDriver.Find<CheckBox>(conn, "chbLocalDB").Checked);
                    // frmConn shows the saved local database and its full path.
                    Assert.Equal(copy, FormDriver.Find<TextBox>(conn, "txtDataBase").Text);
                }
            }
            finally
            {
                File.WriteAllText(config, saved);
                Directory.Delete(folder, true);
            }
            Assert.Equal("1.0.0.0", units.GetMyParametersValue(101));
        }

        /// <summary>
        /// Browsing copies the chosen file into the program's folder. The textbox then shows only
        /// the file name.
        /// </summary>
        [Fact]
        public void TheBrowseButtonFillsTheLocalDatabaseWithTheChosenFileCopiedIntoTheProgramsFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "albezo-browse-" + System.Guid.NewGuid().ToString("N"));
            string chosen = Path.Combine(folder, "albezo.mdb");
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(Path.GetDirectoryName(new DBHelper().xmlpath), "albezo.mdb"), chosen);
            // where units.BrowerOpenFile puts it: the program's folder (frmConn names no subfolder)
            string copy = System.AppDomain.CurrentDomain.BaseDirectory + @"\albezo.mdb";
            // Any earlier copy is removed, so the length check looks at the copy this browse
            // makes.
            File.Delete(copy);
            try
            {
                using (FormDriver driver = new FormDriver())
                {
                    frmConn conn = new frmConn();
                    conn.Show();
                    Application.DoEvents();
                    driver.WhenFileDialogShown(chosen);
                    FormDriver.Click(conn, "btnBorowser");
                    Assert.Empty(driver.Messages);
                    Assert.Equal("albezo.mdb", FormDriver.Find<TextBox>(conn, "txtDataBase").Text);
                    // Equal file lengths show that the chosen file was copied.
                    Assert.Equal(new FileInfo(chosen).Length, new FileInfo(copy).Length);
                }
            }
            finally
            {
                File.Delete(copy);
                Directory.Delete(folder, true);
            }
        }
    }
}
