/*
 * Drives the operator-settings window (frmSetOpration) and the system-settings window (frmSetSys)
 * through FormDriver to check one security option. Both windows store that option as parameter 202
 * in Sys_MyParameters, and a freshly shown login window reports the option in its lblLoginOpenMsg
 * label. Each test sets the logged-in operator number before building a window and reads parameter
 * 202 straight from the database after every save. Each test also resets the parameter to "0" in a
 * finally block, so a failed assertion never leaves login on start switched on for the next test.
 */
using System.Linq;
using System.Windows.Forms;
using albezo.Code;
using albezo.Login;
using Xunit;

namespace albezo.Tests
{
    public class SettingsScreensTests
    {
        /// <summary>
        /// Returns the value column of parameter 202 as text. Rows[0] throws when the row is
        /// absent, so both tests need the row to exist already.
        /// </summary>
        private static string Parameter202()
        {
            return new DBHelper().ExecuteDataTable("select value from Sys_MyParameters where id=202").Rows[0][0].ToString();
        }

        [Fact]
        public void TheOperatorListShowsTheSeededOperatorAndTheSecurityOptionIsSaved()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    // Runs as operator 0000, the operator the list is expected to show first with
                    // the seeded name 系统管理员.
                    common.setLoginuser_No = "0000";
                    frmSetOpration opration = new frmSetOpration();
                    opration.Show();
                    DataGridView list = FormDriver.Find<DataGridView>(opration, "dgvOpration");
                    // The grid is filled after Show returns, so the test waits for rows instead of
                    // reading the grid at once.
                    Assert.True(FormDriver.WaitFor(() => list.Rows.Count > 0));
                    Assert.Equal("0000", list.Rows[0].Cells["操作员号"].Value.ToString());
                    Assert.Equal("系统管理员", list.Rows[0].Cells["操作员名称"].Value.ToString());

                    FormDriver.Find<CheckBox>(opration, "cbxOptionLogin").Checked = true;
                    // A ticked box must save as "1", and the driver must have captured exactly one
                    // message, the save confirmation.
                    FormDriver.Click(opration, "btnSaveSecurityOption");
                    Assert.Equal("1", Parameter202());
                    Assert.StartsWith("安全选项已保存！", driver.Messages.Single());
                    // A new login window reads the parameter when it is shown, so its label shows
                    // whether the saved value took effect.
                    frmLogin login = new frmLogin();
                    login.Show();
                    Application.DoEvents();
                    Assert.Equal("开机登录：已开启", FormDriver.Find<Label>(login, "lblLoginOpenMsg").Text);

                    // it reads back ticked, saving it unchanged keeps it, and unticking switches it off
                    frmSetOpration again = new frmSetOpration();
                    again.Show();
                    Application.DoEvents();
                    Assert.True(FormDriver.Find<CheckBox>(again, "cbxOptionLogin").Checked);
                    FormDriver.Click(again, "btnSaveSecurityOption");
                    Assert.Equal("1", Parameter202());
                    FormDriver.Find<CheckBox>(again, "cbxOptionLogin").Checked = false;
                    FormDriver.Click(again, "btnSaveSecurityOption");
                    Assert.Equal("0", Parameter202());
                }
                finally
                {
                    // Runs whatever the outcome, so the option is off again for any later test.
                    units.SetMyParametersValue(202, "0");
                }
            }
        }

        [Fact]
        public void TheSecurityOptionOpensOnlyAfterALoginAndLoginOnStartIsWhatTheLoginWindowShows()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    common.setLoginuser_No = "0000";
                    frmSetSys sys = new frmSetSys();
                    sys.Show();
                    Application.DoEvents();
                    GroupBox options = FormDriver.Find<GroupBox>(sys, "gbxSecurityOption");
                    // Before any login the security group is hidden.
                    Assert.False(options.Visible);

                    bool hiddenAfterAWrongPassword = false;
                    // This handler is registered before the click that opens the login window. It
                    // enters the wrong password 9999 first and records whether the group stayed
                    // hidden and the window stayed open. It then enters 0000, which must reveal
                    // the group.
                    driver.WhenShown<frmLogin>(login =>
                    {
                        FormDriver.Find<TextBox>(login, "tbPassword").Text = "9999";
                        FormDriver.Click(login, "btLogin");
                        hiddenAfterAWrongPassword = !options.Visible && !login.IsDisposed;
                        FormDriver.Find<TextBox>(login, "tbPassword").Text = "0000";
                        FormDriver.Click(login, "btLogin");
                    });
                    FormDriver.Click(sys, "btnSecurityLogin");
                    Assert.True(hiddenAfterAWrongPassword);
                    Assert.True(options.Visible);

                    FormDriver.Find<CheckBox>(sys, "chbLoginOpen").Checked = true;
                    FormDriver.Click(sys, "btnSaveSecurityOption");
                    Assert.Equal("1", Parameter202());

                    frmLogin next = new frmLogin();
                    next.Show();
                    Application.DoEvents();
                    Assert.Equal("开机登录：已开启", FormDriver.Find<Label>(next, "lblLoginOpenMsg").Text);

                    // switched on, another operator who closes the administrator's login does not get the system settings
                    sys.Close();
                    next.Close();
                    common.setLoginuser_No = "1001";
                    bool opened = false;
                    // With Agree set the driver accepts confirmations. The login window that
                    // appears is closed without logging in, so opened turns true only if frmSetSys
                    // is shown anyway for operator 1001.
                    driver.Agree = true;
                    driver.WhenShown<frmLogin>(login => login.Close());
                    driver.WhenShown<frmSetSys>(shown => { opened = true; shown.Close(); });
                    // The handlers registered above answer each window this call brings up.
                    units.OpenfrmSysTools(2);
                    Assert.False(opened);
                }
                finally
                {
                    // Same reset as in the first test.
                    units.SetMyParametersValue(202, "0");
                }
            }
        }
    }
}
