using System;
using System.Collections;
using System.Windows.Forms;
using albezo.Code;

namespace albezo
{
    /// <summary>
    /// 关于：显示程序的名称、版本、版权、公司和说明
    /// </summary>
    public partial class frmAboutBox : Form
    {
        private Hashtable Langt;

        public frmAboutBox()
        {
            InitializeComponent();
        }

        private void frmAboutBox_Load(object sender, EventArgs e)
        {
            // Sets the shared LangHelper.lang before ReadResource so that the table is read for
            // the default language.
            LangHelper.lang = LangHelper.GetDefaultLangID();
            Langt = LangHelper.ReadResource(this.Name);
            this.Text = LangHelper.GetValue(Langt, "关于") + " " + units.AssemblyTitle;
            this.labelProductName.Text = units.AssemblyProduct;
            this.labelVersion.Text = LangHelper.GetValue(Langt, "版本") + " " + units.AssemblyVersion;
            this.labelCopyright.Text = units.AssemblyCopyright;
            this.labelCompanyName.Text = units.AssemblyCompany;
            this.textBoxDescription.Text = units.AssemblyDescription;
        }
    }
}
