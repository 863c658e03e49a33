/*
 * Starts the message loop without a main form, so the login form can close after opening the next
 * window without ending the program; its FormClosed handler exits the loop only when no form is
 * left open.
 */
using System;
using System.Windows.Forms;

namespace albezo
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：先显示登录窗口，登录成功后由它打开抽奖主窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            albezo.Login.frmLogin login = new albezo.Login.frmLogin();
            // 未登录就关闭登录窗口时结束程序；登录成功后由抽奖主窗口退出程序
            login.FormClosed += delegate
            {
                if (Application.OpenForms.Count == 0)
                {
                    Application.ExitThread();
                }
            };
            login.Show();
            Application.Run();
        }
    }
}
