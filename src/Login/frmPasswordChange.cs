using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using albezo.Code;

namespace albezo.Login
{
    /// <summary>
    /// 修改操作员密码（[user].user_Password，与登录时的校验方式相同）
    /// </summary>
    public partial class frmPasswordChange : DockContentEx
    {
        private Hashtable Langt;
        private string _user_No = "";

        /// <summary>
        /// 要修改密码的操作员号（[user].user_ID）
        /// </summary>
        public string user_No
        {
            get { return _user_No; }
            set { _user_No = value; }
        }

        public frmPasswordChange()
        {
            InitializeComponent();
        }

        private void frmPasswordChange_Load(object sender, EventArgs e)
        {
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

            txtuser_No.Text = user_No;
        }

        //确定修改
        private void btnOK_Click(object sender, EventArgs e)
        {
            string userNo = txtuser_No.Text.Trim();
            if (userNo == "")
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "please input userid"), LangHelper.GetValue(Langt, "password change"));
                txtuser_No.Focus();
                return;
            }
            if (txtNewPassword.Text != txtConfirmPassword.Text)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "password not same"), LangHelper.GetValue(Langt, "password change"));
                txtConfirmPassword.Focus();
                return;
            }

            //sys 操作员在系统数据库，其它在业务数据库（同登录）
            DBHelper acc = userNo == "sys" ? new DBHelper("SysDB") : new DBHelper();
            string safeUser_No = units.SafeSqlLiteral(userNo);
            DataTable dt = acc.ExecuteDataTable("select user_ID,user_Password from [user] where user_ID='" + safeUser_No + "'");
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "user not exist"), userNo), LangHelper.GetValue(Langt, "password change"));
                return;
            }

            //密码以 MD5 保存，空密码保存为空
            string oldPassword = txtOldPassword.Text == "" ? "" : units.MD5(txtOldPassword.Text, false);
            if (dt.Rows[0]["user_Password"].ToString() != oldPassword)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "old password err"), LangHelper.GetValue(Langt, "password change"));
                txtOldPassword.Focus();
                return;
            }

            string newPassword = txtNewPassword.Text == "" ? "" : units.MD5(txtNewPassword.Text, false);
            if (acc.ExecuteNonQuery("update [user] set user_Password='" + newPassword + "' where user_ID='" + safeUser_No + "'") > 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "password change success"), LangHelper.GetValue(Langt, "password change"));
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
