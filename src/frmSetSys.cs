/*
 * Shows system settings. On load it localises the form and copies parameter 202 into the start-up
 * login checkbox. The login button opens frmLogin as a modal dialog owned by this form. Saving
 * writes the checkbox back to parameter 202.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using albezo.Code;
using albezo.Login;

namespace albezo
{
    /// <summary>
    /// 系统设置：安全选项需重新登录后才显示（frmLogin fromForm_ID=4）
    /// </summary>
    public partial class frmSetSys : WeifenLuo.WinFormsUI.Docking.DockContentEx
    {
        private Hashtable Langt = null;

        public frmSetSys()
        {
            InitializeComponent();
        }

        private void frmSetSys_Load(object sender, EventArgs e)
        {
            // The language is read again on every load, and Langt must be filled here because the
            // save message looks up its texts in it.
            LangHelper.lang = LangHelper.GetDefaultLangID();
            Langt = LangHelper.ReadResource(this.Name);
            if (LangHelper.lang != LangHelper.id_CHI)
            {
                LangHelper.getNames(this, Langt);
            }
            else
            {
                LangHelper.getNamesToLang(this);
            }

            //202：开机登录（系统设置只允许超级管理员进入）
            chbLoginOpen.Checked = (units.GetMyParametersValue(202) == "1") ? true : false;
        }

        //系统设置-重新登录，登录成功后显示安全选项
        private void btnSecurityLogin_Click(object sender, EventArgs e)
        {
            frmLogin frmlogin = new frmLogin();
            frmlogin.fromForm_ID = 4;
            frmlogin.Owner = this;
            // This call blocks until the login dialog closes. The security group box is public and
            // starts hidden, and nothing in this form's own code makes it visible.
            frmlogin.ShowDialog();
        }

        //保存安全选项
        private void btnSaveSecurityOption_Click(object sender, EventArgs e)
        {
            units.SetMyParametersValue(202, chbLoginOpen.Checked ? "1" : "0");
            // Reading the value back after the write makes the checkbox show what was actually
            // stored, not just what was clicked.
            chbLoginOpen.Checked = (units.GetMyParametersValue(202) == "1") ? true : false;
            MessageBox.Show(LangHelper.GetValue(Langt, "save success"), LangHelper.GetValue(Langt, "system set"));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
