/*
 * Shows the registration state and takes a registration code. Both the load handler and the
 * register button set the state text to unregistered through the language table read for this
 * form. An empty code gets a prompt and focus goes back to the box; any other code gets a warning.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using albezo.Code;

namespace albezo
{
    /// <summary>
    /// 软件注册：显示注册状态，输入注册码注册（本版本不接受任何注册码，软件保持未注册）
    /// </summary>
    public partial class frmCertification : Form
    {
        private Hashtable Langt;

        public frmCertification()
        {
            InitializeComponent();
        }

        private void frmCertification_Load(object sender, EventArgs e)
        {
            LangHelper.lang = LangHelper.GetDefaultLangID();
            Langt = LangHelper.ReadResource(this.Name);
            this.Text = LangHelper.GetValue(Langt, "软件注册") + " - " + units.AssemblyTitle;
            this.lblRegState.Text = LangHelper.GetValue(Langt, "注册状态：") + LangHelper.GetValue(Langt, "未注册");
        }

        /// <summary>
        /// 注册：注册码一律无效
        /// </summary>
        private void btnReg_Click(object sender, EventArgs e)
        {
            // Because of Trim, a code made only of spaces counts as empty.
            if (txtSerial.Text.Trim().Length == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "请输入注册码！"), LangHelper.GetValue(Langt, "软件注册"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtSerial.Focus();
                return;
            }
            MessageBox.Show(LangHelper.GetValue(Langt, "注册码无效，软件未注册！"), LangHelper.GetValue(Langt, "软件注册"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            this.lblRegState.Text = LangHelper.GetValue(Langt, "注册状态：") + LangHelper.GetValue(Langt, "未注册");
            // Selecting the rejected code lets the user type over it at once.
            txtSerial.SelectAll();
            txtSerial.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
