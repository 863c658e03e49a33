/*
 * Opens the main MDI window as operator 0000 and walks every entry one level under the top menu
 * items. Each click must add exactly one MDI child, and any message the screen raises goes into
 * the failure text. Afterwards, asking for a screen that is already open must not add another
 * child, and no message may appear during the whole run.
 */
using System.Linq;
using System.Windows.Forms;
using albezo.Code;
using Xunit;

namespace albezo.Tests
{
    public class MainMenuTests
    {
        [Fact]
        public void EachEntryOfTheSettingsMenuOpensItsScreen()
        {
            using (FormDriver driver = new FormDriver())
            {
                // The operator number is set before frmMain is built, just as a login would leave
                // it.
                common.setLoginuser_No = "0000";
                frmMain main = new frmMain();
                main.Show();
                Application.DoEvents();
                MenuStrip menu = FormDriver.Find<MenuStrip>(main, "menuStrip1");
                // Takes only second-level entries: the top-level items themselves and anything
                // nested deeper are not clicked.
                ToolStripMenuItem[] entries = menu.Items.OfType<ToolStripMenuItem>().SelectMany(top => top.DropDownItems.OfType<ToolStripMenuItem>()).ToArray();
                Assert.Contains(entries, e => e.Text == "活动设置");
                Assert.Contains(entries, e => e.Text == "人员管理");
                foreach (ToolStripMenuItem entry in entries)
                {
                    int before = main.MdiChildren.Length;
                    entry.PerformClick();
                    Application.DoEvents();
                    // Adding the captured messages to the failure text shows which error kept that
                    // entry's screen from opening.
                    Assert.True(main.MdiChildren.Length == before + 1, entry.Text + " opened no screen: " + string.Join(" | ", driver.Messages));
                }
                // an open screen is brought forward, not opened twice
                int open = main.MdiChildren.Length;
                // OpenChildForm takes the form's full type name as a string.
                main.OpenChildForm("albezo.frmSetActivity");
                Assert.Equal(open, main.MdiChildren.Length);
                // The whole run, clicks included, must not have shown a single message.
                Assert.Empty(driver.Messages);
            }
        }
    }
}
