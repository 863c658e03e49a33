/*
 * Edits the one menu-launch record that belongs to a single class GUID. On Load it reads the class
 * GUID from the caller's Tag, sets the window title from sys_class, fills the two lookup combo
 * boxes and then copies any matching sys_class_Menu row into the fields through bindMenu.
 * classSave inserts a row with a new GUID when the read-only txtmenu_Guid box is empty and
 * otherwise updates by that GUID, so that box decides between insert and update. On Shown, a
 * failed CheckLogin hides and closes the form, after an optional login dialog.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using albezo.Code;

namespace albezo
{
    public partial class frmSysClass_Menu : DockContentEx
    {
        /// <summary>
        /// Rebuilt from scratch by classSave and tsmiDel_Click each time they build a statement.
        /// </summary>
        StringBuilder sbSQL = null;
        /// <summary>
        /// Every query on this form goes through this helper, created with the "Center" argument.
        /// </summary>
        DBHelper SysHelper = new DBHelper("Center");

        /// <summary>
        /// Filled in Load before any bind method runs; every LangHelper.GetValue call for captions
        /// and messages reads from this table.
        /// </summary>
        Hashtable Langt;      // 資源檔內容暫存

        /// <summary>
        /// Set in Load from the Tag; stays "" when the Tag cannot be parsed.
        /// </summary>
        private string class_GUID = "";

        private int _menu_ID = 5;
        public int menu_ID
        {
            get
            {
                return _menu_ID;
            }
            set
            {
                _menu_ID = value;
            }
        }
        public frmSysClass_Menu()
        {
            InitializeComponent();
        }

        private void frmSysClass_Menu_Load(object sender, EventArgs e)
        {
            #region Initialization Language
            // For "zh-tw" the controls are named through getNamesToLang; any other language
            // applies the loaded resource table through getNames.
            LangHelper.lang = LangHelper.GetDefaultLangID();
            Langt = LangHelper.ReadResource(this.Name);
            if (LangHelper.lang != "zh-tw")
                LangHelper.getNames(this, Langt);
            else
                LangHelper.getNamesToLang(this);
            #endregion
            // The Tag must be a string array whose third element holds '~'-separated key=value
            // pairs; a failed cast or a short array is swallowed by the empty catch, leaving
            // class_GUID unchanged.
            string[] passValue = new string[4];

            try
            {
                passValue = (string[])this.Tag;
                string[] s = passValue[2].Split('~');

                for (int i = 0; i < s.Length; i++)
                {
                    // The prefix match ignores case, so "Class_Guid=..." also matches; if several
                    // pairs match, the last one wins.
                    if (s[i].ToLower().StartsWith(@"class_guid"))
                    {
                        // Split('=')[1] takes the text after the first '=' and removes single
                        // quotes, e.g. "class_guid='abc'" gives "abc".
                        class_GUID = s[i].Split('=')[1].ToString().Replace("'", "");
                    }
                }

            }
            catch
            {
            }
            txtclass_GUID.Text = class_GUID;
            // When a sys_class row exists, the title becomes its menu_Title followed by the
            // localized suffix; otherwise the designer title stays.
            DataTable dtTmp = SysHelper.ExecuteDataTable(@"select menu_Title from sys_class where class_guid = '" + class_GUID + "'");
            if (dtTmp.Rows.Count > 0)
                this.Text = dtTmp.Rows[0][0].ToString() + LangHelper.GetValue(Langt, "frmSysClass_Menu");

            // Both combos must be bound before bindMenu, because bindMenu assigns SelectedValue on
            // them.
            bindmenu_FileDirectory();
            bindmenu_WindowState();
            bindMenu();

        }

        #region 事件

        #region 委派
        private void bindmenu_FileDirectory()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Directory");
            dt.Columns.Add("Text");
            dt.Rows.Add(@"Form", LangHelper.GetValue(Langt,"cmbmenu_FileDirectory_Form"));
            dt.Rows.Add(@"Assembly", LangHelper.GetValue(Langt, "cmbmenu_FileDirectory_Assembly"));
            dt.Rows.Add(@"Command", LangHelper.GetValue(Langt, "cmbmenu_FileDirectory_Command"));

            // ValueMember is set before DataSource so the SelectedIndexChanged handler, which
            // fires while binding, sees the Directory string ("Form", "Assembly", "Command") as
            // SelectedValue.
            cmbmenu_FileDirectory.ValueMember = "Directory";
            cmbmenu_FileDirectory.DisplayMember = "Text";
            cmbmenu_FileDirectory.DataSource = dt;
            cmbmenu_FileDirectory.SelectedIndex = 0;
        }

        private void bindmenu_WindowState()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("WindowState");
            dt.Columns.Add("Text");
            // The Value column, not the localized Text, is what classSave stores in
            // menu_WindowState; the first row stores an empty string.
            dt.Rows.Add(@"", LangHelper.GetValue(Langt, "cmbmenu_WindowState_Normal"));
            dt.Rows.Add(@"add", LangHelper.GetValue(Langt, "cmbmenu_WindowState_add"));
            dt.Rows.Add(@"İmport_Accounting", LangHelper.GetValue(Langt, "cmbmenu_WindowState_İmportAccounting"));
            dt.Rows.Add(@"İmport_Business_Expense", LangHelper.GetValue(Langt, "cmbmenu_WindowState_İmportBusinessExpense"));
            dt.Rows.Add(@"Import_Excel", LangHelper.GetValue(Langt, "cmbmenu_WindowState_ImportExcel"));
            dt.Rows.Add(@"İmport_Fare", LangHelper.GetValue(Langt, "cmbmenu_WindowState_ImportFare"));
            dt.Rows.Add(@"İmport_Income", LangHelper.GetValue(Langt, "cmbmenu_WindowState_ImportIncome"));
            dt.Rows.Add(@"İmport_debit_memo", LangHelper.GetValue(Langt, "cmbmenu_WindowState_ImportDebitMemo"));
            dt.Rows.Add(@"再匯總", LangHelper.GetValue(Langt, "cmbmenu_WindowState_reTotal"));

            cmbmenu_WindowState.ValueMember = "WindowState";
            cmbmenu_WindowState.DisplayMember = "Text";
            cmbmenu_WindowState.DataSource = dt;
            cmbmenu_WindowState.SelectedIndex = 0;
        }

        private void bindMenu()
        {

            DataTable dt = SysHelper.ExecuteDataTable(@"select * from sys_class_Menu where class_GUID = '" + class_GUID + "'");
            // Fields are filled only when exactly one row matches; zero or several rows leave
            // every field as it was, so after Load with no row txtmenu_Guid stays empty and the
            // next save inserts.
            if (dt.Rows.Count == 1)
            {
                txtmenu_Guid.Text = dt.Rows[0]["menu_Guid"].ToString();
                lblclass_Title.Text = dt.Rows[0]["menu_Title"].ToString();

                // An exception from assigning the stored value is swallowed so the remaining
                // fields still load.
                try
                {
                    cmbmenu_FileDirectory.SelectedValue = dt.Rows[0]["menu_FileDirectory"].ToString();
                }
                catch { }



                txtmenu_AssemblyName.Text = dt.Rows[0]["menu_AssemblyName"].ToString();
                txtmenu_FormName.Text = dt.Rows[0]["menu_FormName"].ToString();
                txtmenu_Command.Text = dt.Rows[0]["menu_Command"].ToString();
                try
                {
                    cmbmenu_WindowState.SelectedValue = dt.Rows[0]["menu_WindowState"].ToString();
                }
                catch { }

            }
        }
        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            classSave();
        }

        private void classSave()
        {
            // Each value is trimmed and passed through units.SafeSqlLiteral before being
            // concatenated into the SQL text.
            string menu_Guid = units.SafeSqlLiteral(txtmenu_Guid.Text.Trim());
            // This local hides the field and is read from the text box, which Load filled from the
            // field.
            string class_GUID = units.SafeSqlLiteral(txtclass_GUID.Text.Trim());
            // Requires a selected item; a null SelectedValue would throw on ToString.
            string menu_FileDirectory = units.SafeSqlLiteral(cmbmenu_FileDirectory.SelectedValue.ToString().Trim());
            string menu_AssemblyName = units.SafeSqlLiteral(txtmenu_AssemblyName.Text.Trim());
            string menu_FormName = units.SafeSqlLiteral(txtmenu_FormName.Text.Trim());
            string menu_Command = units.SafeSqlLiteral(txtmenu_Command.Text.Trim()); ;
            string menu_WindowState = units.SafeSqlLiteral(cmbmenu_WindowState.SelectedValue.ToString().Trim());

            if (menu_Guid == "")
            {
                // The new GUID is shown in the box only when the insert reports affected rows,
                // which turns the next save into an update.
                string newGuid = units.GetNewGuid();
                sbSQL = new StringBuilder(@"insert into sys_class_Menu (");
                sbSQL.Append(@"menu_Guid");   //TAG-CONTROL-基本資料表欄位名稱
                sbSQL.Append(@",class_GUID");   //TAG-CONTROL-基本資料表欄位名稱
                sbSQL.Append(@",menu_FileDirectory");   //TAG-CONTROL-基本資料表欄位名稱
                sbSQL.Append(@",menu_AssemblyName");   //TAG-CONTROL-基本資料表欄位名稱
                sbSQL.Append(@",menu_FormName");   //TAG-CONTROL-基本資料表欄位名稱
                sbSQL.Append(@",menu_Command");   //TAG-CONTROL-基本資料表欄位名稱
                sbSQL.Append(@",menu_WindowState");   //TAG-CONTROL-基本資料表欄位名稱
                sbSQL.Append(@") Values (");
                sbSQL.Append(@"'" + newGuid + @"'");   //TAG-CONTROL-基本資料表欄位名稱
                sbSQL.Append(@",'" + class_GUID + @"'");   //TAG-CONTROL-基本資料表欄位名稱
                sbSQL.Append(@",'" + menu_FileDirectory + @"'");   //TAG-CONTROL-基本資料表欄位名稱
                sbSQL.Append(@",'" + menu_AssemblyName + @"'");   //TAG-CONTROL-基本資料表欄位名稱
                sbSQL.Append(@",'" + menu_FormName + @"'");   //TAG-CONTROL-基本資料表欄位名稱
                sbSQL.Append(@",'" + menu_Command + @"'");   //TAG-CONTROL-基本資料表欄位名稱
                sbSQL.Append(@",'" + menu_WindowState + @"'");   //TAG-CONTROL-基本資料表欄位名稱
                sbSQL.Append(@")");

                if (SysHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                {
                    txtmenu_Guid.Text = newGuid;
                    MessageBox.Show(LangHelper.GetValue(Langt, "classSave_新增完成"));
                }

            }
            else
            {
                // The update is keyed by menu_Guid and leaves class_GUID unchanged.
                sbSQL = new StringBuilder(@"update sys_class_menu set ");
                sbSQL.Append(@" menu_FileDirectory='" + menu_FileDirectory + @"'");   //TAG-CONTROL-基本資料表欄位名稱
                sbSQL.Append(@",menu_AssemblyName='" + menu_AssemblyName + @"'");   //TAG-CONTROL-基本資料表欄位名稱
                sbSQL.Append(@",menu_FormName='" + menu_FormName + @"'");   //TAG-CONTROL-基本資料表欄位名稱
                sbSQL.Append(@",menu_Command='" + menu_Command + @"'");   //TAG-CONTROL-基本資料表欄位名稱
                sbSQL.Append(@",menu_WindowState='" + menu_WindowState + @"'");   //TAG-CONTROL-基本資料表欄位名稱
                sbSQL.Append(@" Where menu_Guid='" + menu_Guid + @"'");   //TAG-CONTROL-基本資料表欄位名稱
                // With zero affected rows no message appears.
                if (SysHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "classSave_修正完成"));
                }
            }
        }

        /// <summary>
        /// Clearing the GUID first forces classSave into the insert branch, so the current field
        /// values are saved as an additional record.
        /// </summary>
        private void btnSaveNew_Click(object sender, EventArgs e)
        {
            txtmenu_Guid.Text = "";
            classSave();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {

        }

        private void btnOpenFileTXT_Click(object sender, EventArgs e)
        {
            // The filter string comes from the resource table; the chosen file's full path is
            // copied into txtmenu_AssemblyName.
            this.ofdFile.Filter = LangHelper.GetValue(Langt, "開啟Dll,Exe檔案");
            if (this.ofdFile.ShowDialog() == DialogResult.OK)
            {
                string sExtension = "";
                sExtension = System.IO.Path.GetExtension(this.ofdFile.FileName).ToLower();
                if (cmbmenu_FileDirectory.SelectedValue.ToString() == "Form")
                {
                }
                txtmenu_AssemblyName.Text = this.ofdFile.FileName;


            }
        }

        /// <summary>
        /// "Form" disables the assembly path box and browse button, and any other value enables
        /// them; this also runs while bindmenu_FileDirectory binds and when bindMenu assigns
        /// SelectedValue.
        /// </summary>
        private void cmbmenu_FileDirectory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbmenu_FileDirectory.SelectedValue.ToString() == "Form")
            {
                txtmenu_AssemblyName.Enabled = false;
                btnOpenFileTXT.Enabled = false;
            }
            else
            {
                txtmenu_AssemblyName.Enabled = true;
                btnOpenFileTXT.Enabled = true;
            }
        }

        /// <summary>
        /// The designer wires the Save menu item to this handler.
        /// </summary>
        private void tsmiAddSave_Click(object sender, EventArgs e)
        {
            classSave();
        }

        private void tsmiDel_Click(object sender, EventArgs e)
        {
            // The second button (Cancel) is the default, so pressing Enter does not delete.
            if (MessageBox.Show(LangHelper.GetValue(Langt, "tsmiDel_確定刪除"), LangHelper.GetValue(Langt, "tsmiDel_詢問"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK)
            {
                string menu_Guid = txtmenu_Guid.Text.Trim();

                // An empty GUID means no record has been loaded or saved, so nothing is deleted.
                if (menu_Guid == "")
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "tsmiDel_guid為空白刪除失敗"));
                    return;
                }

                // The filter is class_guid, so every sys_class_Menu row for this class is removed;
                // the form fields keep their values afterwards.
                sbSQL = new StringBuilder(@"Delete from sys_class_menu where class_guid='" + class_GUID + "'");   //TAG-CONTROL-基本資料表欄位名稱

                if (SysHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "tsmiDel_刪除完成"));
                }


            }
        }

        private void tsmiEditSave_Click(object sender, EventArgs e)
        {
            classSave();
        }

        private void tsmiReset_Click(object sender, EventArgs e)
        {
            // Reloads from the database; if no single row matches, the current edits stay on
            // screen.
            bindMenu();
        }

        private void tsmiClose_Click(object sender, EventArgs e)
        {
            // Cancel is the default button here as well.
            if (MessageBox.Show(LangHelper.GetValue(Langt, "tsmiClose_是否關閉"), LangHelper.GetValue(Langt, "tsmiClose_關閉視窗"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK)
            {
                this.Close();
            }
        }

        private void frmSysClass_Menu_Shown(object sender, EventArgs e)
        {
            #region
            //判斷管理者權限
            if (!common.CheckLogin("*"))
            {
                // The form is hidden before the prompt, and it closes whether or not the user
                // chooses to log in.
                this.Visible = false;
                DialogResult dr = MessageBox.Show(LangHelper.GetValue(Langt, "CheckLogin_管理者訊息"), LangHelper.GetValue(Langt, "CheckLogin_管理者訊息Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    Login.frmLogin frmLoginDialog1 = new Login.frmLogin();
                    // The value 1 is passed to the login dialog as given.
                    frmLoginDialog1.fromForm_ID = 1;
                    frmLoginDialog1.ShowDialog();
                }
                this.Close();
            }
            #endregion
        }

        private void cmbmenu_WindowState_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #endregion

    }
}
