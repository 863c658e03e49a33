/*
 * Drives the login window as a person would, using the operator account with number 0000. The
 * right password closes the login window, opens the draw screen and records the operator in
 * common. A wrong password leaves the login window up, shows a message and grants no rights.
 */
using System.Windows.Forms;
using albezo.Code;
using albezo.Login;
using Xunit;

namespace albezo.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// Builds and shows a fresh login window, fills both boxes by control name and clicks the
        /// login button; the outcome is read afterwards from the open forms, the driver's messages
        /// and common.
        /// </summary>
        private static void LogIn(FormDriver driver, string user, string password)
        {
            frmLogin login = new frmLogin();
            login.Show();
            Application.DoEvents();
            FormDriver.Find<TextBox>(login, "tbuser_Name").Text = user;
            FormDriver.Find<TextBox>(login, "tbPassword").Text = password;
            FormDriver.Click(login, "btLogin");
        }

        [Fact]
        public void TheSeededOperatorLogsInAndGetsTheDrawScreen()
        {
            using (FormDriver driver = new FormDriver())
            {
                LogIn(driver, "0000", "0000");
                Assert.NotNull(FormDriver.Open<frmLottery>());
                Assert.Null(FormDriver.Open<frmLogin>());
                // A successful login stores the typed number in common.setLoginuser_No, where the
                // rest of the program reads the current operator.
                Assert.Equal("0000", common.setLoginuser_No);
                Assert.True(common.CheckLogin("超级管理员"));
            }
        }

        [Fact]
        public void AWrongPasswordIsRefusedAndTheLoginWindowStays()
        {
            using (FormDriver driver = new FormDriver())
            {
                // Clears any operator left by an earlier test, so the rights check below depends
                // only on this failed attempt.
                common.setLoginuser_No = "";
                LogIn(driver, "0000", "1234");
                Assert.Null(FormDriver.Open<frmLottery>());
                Assert.NotNull(FormDriver.Open<frmLogin>());
                Assert.NotEmpty(driver.Messages);
                Assert.False(common.CheckLogin("frmLottery"));
            }
        }
    }
}
