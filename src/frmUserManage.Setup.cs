/*
 * Manages user records in a docked form: it shows users in a paged grid and imports them from
 * spreadsheet files. On load it reads the language resources into Langt and labels the form from
 * them. It also takes a starting tab index from the form's Tag and then binds the first page
 * through pager1, whose PageSize is set to 1000 in the constructor. Bind_DG builds a PageData
 * query from resource strings, the filter from QueryCondition and localized field text. It binds
 * the result to the grid through the pager's binding source. For the Excel path, the file dialog
 * fills txtFile and the sheet list in chbSheetName, and the preview and import steps start worker
 * threads that marshal back with Invoke.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;		

using albezo.Code;
using albezo.MyControl;
using log4net;
using WeifenLuo.WinFormsUI.Docking;
using System.Drawing.Imaging;

namespace albezo
{
    /// <summary>
    /// 用户管理   frmUserManage
    /// </summary>
    public partial class frmUserManage : DockContentEx
    {
        private DBHelper MyHelper = new DBHelper();
        private DataTable dt_user;//档案数据表
        
        StringBuilder sbSQL = new StringBuilder();
        private OpenFileDialog ofdExcel;
        /// <summary>
        /// The field is static, so every instance of the form shares it, and the value set while
        /// one form loads stays for the next form opened. The userSelectTabIndex property below
        /// only reads and writes this shared field, and bindData uses it to choose the visible tab.
        /// </summary>
        public static int _userSelectTabIndex = 0;
        
        public int userSelectTabIndex//操作
        {
            get { return _userSelectTabIndex; }
            set { _userSelectTabIndex = value; }
        }

        /// <summary>
        /// The separator is read once, when the instance is created, from KX0HrYNeb(20552).
        /// </summary>
        string UserInfoSplit = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(20552);
        /// <summary>
        /// These spreadsheet index fields all start at -1, which is not a valid column position, so
        /// a value of zero or more means a position has been assigned.
        /// </summary>
        int user_NoEIndex = -1;
        int user_NameEIndex = -1;
        int user_DeptEIndex = -1;
        int user_PostEIndex = -1; 
        int user_CompanyEIndex = -1;
        int user_MobileEIndex = -1;
        int user_PhoneEIndex = -1;
        int user_EmailEIndex = -1;
        int user_IDCardEIndex = -1;
        int class_TitleEIndex = -1;
        /// <summary>
        /// This is the number of rows per page. The constructor copies it into pager1, and Bind_DG
        /// reads it back from the pager, so a change here changes the size of every page query.
        /// </summary>
        int PageSize = 1000;
        /// <summary>
        /// Filled in frmUserManage_Load by LangHelper.ReadResource. Bind_DG and every message or
        /// status lookup read from it, so they depend on Load having run first.
        /// </summary>
        System.Collections.Hashtable Langt;//多语言数据

        private System.Threading.Thread fThreadBatchAdd = null;
        /// <summary>
        /// These grid column positions also start at -1, a value that matches no column.
        /// </summary>
        private int class_GuidColunmIndex = -1;
        private int user_NoColunmIndex = -1;
        private int user_NameColunmIndex = -1;
        private int user_DeptColunmIndex = -1;
        private int user_PostColunmIndex = -1;
        private int user_MobileColunmIndex = -1;
        private int user_PhoneColunmIndex = -1;
        private int user_EmailColunmIndex = -1;
        private int user_IDCardColunmIndex = -1;
        private int user_CompanyColunmIndex = -1;
        private int UIColunmIndex = -1;

        private System.ComponentModel.IContainer components = null;
        private PictureBox pbxFaceShow;
        private Label labeluser_Name;
        private TextBox txtuser_Email;
        private Label labeluser_No;
        private TextBox txtuser_IDCard;
        private Label labeluser_Dept;
        private TextBox txtuser_Company;
        private Label labeluser_Mobile;
        private TextBox txtuser_Mobile;
        private Label labeluser_Company;
        private TextBox txtuser_Phone;
        private Label labeluser_Phone;
        private Label labeluser_Email;
        private Button btnDeleteAll;
        private Label labeluser_IDCard;
        private TextBox txtuser_Dept;
        private Button btnCancel;
        private TextBox txtuser_Name;
        private Button btnAdd;
        private TextBox txtuser_No;
        private Button btnSave;
        private Button btnDelete;
        private ErrorProvider errorProvider1;
        private FolderBrowserDialog fbdHeadPicPath;
        private Label labelclass_Guid;
        private TextBox txtclass_Guid;
        private Pager pager1;
        private Label labeluser_Nos;
        private Label labeluser_Names;
        private TextBox txtuser_Names;
        private TextBox txtuser_Nos;
        private TextBox txtuser_Emails;
        private TextBox txtuser_Phones;
        private Label labeluser_Phones;
        private Label labeluser_Emails;
        private Label labeluser_Depts;
        private Label labeluser_Mobiles;
        private TextBox txtuser_Mobiles;
        private TextBox txtuser_Depts;
        private TextBox txtuser_IDCards;
        private TextBox txtuser_Companys;
        private Label labeluser_IDCards;
        private Label labeluser_Companys;
        private Button btnSearch;
        private Button btnSearchAll;
        private TabControl tabControl1;
        private TabPage tpUserList;
        private TabPage tpImportUser;
        private Button btnOpenFile;
        private Button btnLendIN;
        private LinkLabel linkLabel1;
        private ComboBox chbSheetName;
        private TextBox txtFile;
        private Button button2;
        private TextBox tbxHeadPicPath;
        private Label label10;
        private LinkLabel linkLabel2;
        private Label label12;
        private Label label14;
        private TabPage tpBatchAddUser;
        private Label labelBatchAddRemark;
        private Label labelReNumUpdateEnd;
        private Label lblNumDemo;
        private Label labelNumDemo;
        private CheckBox chkReNumUpdate;
        private Label labelNumMaxLengthEnd;
        private TextBox txtNumMaxLength;
        private Label labelNumMaxLength;
        private CheckBox chkUseZero;
        private TextBox txtNumEnd;
        private Label labelNumEnd;
        private TextBox txtNumPre;
        private Label labelNumPre;
        private Button btnBatchAdd;
        private TextBox txtStepNum;
        private Label labelStepNum;
        private TextBox txtEndNum;
        private Label labelEndNum;
        private TextBox txtBeginNum;
        private Label labelBeginNum;
        private Button btnEndBatchAdd;
        private Button btnPauseBatchAdd;
        private Button btnGoBatchAdd;
        private CheckBox chkModeType;
        private Label labelReNumUpdate;
        private Label labelModeType;
        private TextBox txtPicNumMaxLength;
        private Label labelPicNumMaxLength;
        private Label labelPicNumMaxLengthEnd;
        private Button btnImportPic;
        private RadioButton rbtPicTouser_No;
        private RadioButton rbtPicTouser_Name;
        private Button btnSetUserClass;
        private Label labelclass_Guids;
        private TextBox txtclass_Guids;
        private Label label30;
        private Label label31;
        private TextBox txtFileTXT;
        private Button btnOpenFileTXT;
        private Button btnLendINTXT;
        private TextBox txtUserInfo;
        private Button btnUserInfoSelectAll;
        private Button btnUserInfoReset;
        private Label label32;
        private TextBox txtUserInfoSplit;
        private CheckBox chbuser_No;
        private CheckBox chbuser_Name;
        private CheckBox chbclass_Guid;
        private CheckBox chbuser_Dept;
        private CheckBox chbuser_Mobile;
        private CheckBox chbuser_Phone;
        private CheckBox chbuser_Email;
        private CheckBox chbuser_IDCard;
        private CheckBox chbuser_Company;
        private Label label33;
        private TextBox txtUserInfoDemo;
        private Label label34;
        private Label label35;
        private CheckBox chbFirstTitle;
        private Button btnOpenHeadPic;
        private TextBox txtUserPicOrign;
        private Label label38;
        private RichTextBox richTextBox1;
        private RichTextBox richTextBox2;
        private Button btnUserInfoColumnSelectAll;
        private Button btnUserInfoColumnNotSelect;
        private DataGridView dgvExcelUserInfo;
        private Label label39;
        private Label labeluser_Post;
        private TextBox txtuser_Post;
        private TextBox txtuser_Posts;
        private Label labeluser_Posts;
        private CheckBox chbuser_Post;
        private Label labelBatchclass_Guid;
        private Button btnBatchclass_Guid;
        private TextBox txtBatchclass_Guid;
        private Button btnSelectClassPic;
        private TextBox txtclass_Guidlist;
        private Label labelclass_Guidlist;
        private Label labelHeadPicPath;
        private PictureBox pbxFaceShowZoom;
        private PictureBox pbxFaceShowBig;
        private Label label45;
        private Button btnremoveNumReset;
        private Button btnremoveNumSelectAll;
        private TextBox txtremoveNum;
        private Label labelremoveNumEnd;
        private Label labelremoveNum;
        private Button btnPhoto;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private ContextMenuStrip cmsDgvUserRight;
        private ToolStripMenuItem tsmiExportAll;
        private ToolStripMenuItem tsmiExportCurPage;
        private ToolStripMenuItem tsmiPrintAllForward;
        private ToolStripMenuItem tsmiPrintAllBack;
        private ToolStripMenuItem tsmiPrintCurPageForward;
        private ToolStripMenuItem tsmiPrintCurPageBack;
        private ToolStripMenuItem tsmiPrintCurRowsForward;
        private ToolStripMenuItem tsmiPrintCurRowsBack;
        private ToolStripMenuItem tsmiDelCurRows;
        private Button btnExportAll;
        private Button btnExport;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem tsmiDeleteAll;
        private DataGridView dgvExcelColumn;
        private CheckBox chbExcelFirstTitle;
        private ContextMenuStrip cmsdgvExcelColumn;
        private ToolStripMenuItem tsmiclass_Title;
        private ToolStripMenuItem tsmiuser_No;
        private ToolStripMenuItem tsmiuser_Name;
        private ToolStripMenuItem tsmiuser_Dept;
        private ToolStripMenuItem tsmiuser_Post;
        private ToolStripMenuItem tsmiuser_Mobile;
        private ToolStripMenuItem tsmiuser_Phone;
        private ToolStripMenuItem tsmiuser_Email;
        private ToolStripMenuItem tsmiuser_IDCard;
        private ToolStripMenuItem tsmiuser_Company;
        private Button btnPreviewExcel;
        private Label label1;
        private ToolStripMenuItem tsmiDelSysColumnAll;
        private DataGridViewTextBoxColumn e_LocalColumnName;
        private DataGridViewTextBoxColumn e_SysColumnTitle;
        private DataGridViewTextBoxColumn e_SysColumnName;
        private DataGridViewTextBoxColumn Eclass_Title;
        private DataGridViewTextBoxColumn Euser_No;
        private DataGridViewTextBoxColumn Euser_Name;
        private DataGridViewTextBoxColumn Euser_Dept;
        private DataGridViewTextBoxColumn Euser_Post;
        private DataGridViewTextBoxColumn Euser_Mobile;
        private DataGridViewTextBoxColumn Euser_Phone;
        private DataGridViewTextBoxColumn Euser_Email;
        private DataGridViewTextBoxColumn Euser_IDCard;
        private DataGridViewTextBoxColumn Euser_Company;
        private PictureBox pbxHelpusermanagepicimport;
        private Button btnDelCurPageRows;
        private ToolStripMenuItem tsmiDelCurPageRows;
        private Button btnOpenPathHeadSmall;
        private TextBox txtHeadSmallPicHeight;
        private Button btnOpenPathHead;
        private TextBox txtHeadSmallPicWidth;
        private Label label5;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label labelSignPicHeightEnd;
        private TextBox txtHeadPicHeight;
        private Label labelSignPicWitdhEnd;
        private TextBox txtHeadPicWidth;
        private Label labelSignPicHeight;
        private Label labelSignPicWitdh;
        private Label label6;
        private Label label7;
        private Button btnCreateRollPic;
        private Label labelImportPicRemark;
        private Button btnEditPicSet;
        private CheckBox chbIsDelPhotoOnly;
        private CheckBox chbIsDelPhoto;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar toolStripProgressBar1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Button btnMoveToclass_GuidNew;
        private TextBox txtclass_GuidNew;
        private Label label8;
        private DataGridView dgvUser;
        private Button btnCheckAllCancel;
        private Button btnCheckAll;
        private Button btnDelSelected;
        private ToolStripMenuItem tsmiDelSelectRows;
        private ToolStripMenuItem tsmiPrintSelectRowsForward;
        private ToolStripMenuItem tsmiPrintSelectRowsBack;
        private Button btnExportSelectRows;
        private ToolStripMenuItem tsmiExportSelectRow;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmUserManage()
        {
            // The pager is created inside InitializeComponent, so the page size can only be set
            // after this call, or pager1 would still be null.
            InitializeComponent();
            pager1.PageSize = PageSize;
        }


        /// <summary>
        /// 窗口加载
        /// </summary>
        private void frmUserManage_Load(object sender, EventArgs e)
        {
            // The language ID is set before the resources are read, so ReadResource and the check
            // below both use the default language.
            LangHelper.lang = LangHelper.GetDefaultLangID();
            Langt = LangHelper.ReadResource(Name);
            
            // When the current language differs from KX0HrYNeb(284), control texts come from the
            // Langt table. Otherwise getNamesToLang is used instead.
            if (LangHelper.lang != vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(284))
            { LangHelper.getNames(this, Langt); }
            else
            { LangHelper.getNamesToLang(this); }

            // Any failure in this block is swallowed: a null Tag, a Tag that is not a string
            // array, an array with fewer than three items, or an entry int.Parse can't read. In
            // each case the shared tab index keeps its earlier value.
            string[] tmpStr = new string[4];
            try
            {
                object t = this.Tag;
                tmpStr = (string[])t;

                // The third Tag item holds entries separated by '~'. For each entry whose
                // lowercase text starts with the key from KX0HrYNeb(206976), the text after the
                // first '=' becomes the tab index. For example, "key=2" gives 2. A later match
                // overwrites an earlier one, and a parse error stops the loop at that entry.
                string[] arrTagValue = tmpStr[2].Split('~');
                for (int i = 0; i < arrTagValue.Length; i++)
                {
                    if (arrTagValue[i].ToLower().StartsWith(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(206976)))
                    {
                        userSelectTabIndex = int.Parse(arrTagValue[i].Split('=')[1].ToString());
                    }
                }
            }
            catch
            { }

            // The tab control is sized from the form: the height loses 22 twice (44 in all) and
            // the width loses 5. For a form 600 high and 800 wide, that gives 556 by 795.
            tabControl1.Height = this.Height - 22 - 22;
            tabControl1.Width = this.Width - 5; 

            // Data is bound before the import demo text is set. The four picture-size boxes are
            // then filled from stored parameters 403, 404, 406 and 407.
            bindData();
            UserInfoDemoSet();

            txtHeadPicWidth.Text = units.GetMyParametersValue(403).ToString();
            txtHeadPicHeight.Text = units.GetMyParametersValue(404).ToString();
            txtHeadSmallPicWidth.Text = units.GetMyParametersValue(406).ToString();
            txtHeadSmallPicHeight.Text = units.GetMyParametersValue(407).ToString();
        }

        /// <summary>
        /// 窗口显示数据
        /// </summary>
        private void bindData()
        {
            // The tab chosen from the Tag, or the shared value left by an earlier form, is
            // selected before the grid loads.
            tabControl1.SelectedIndex = userSelectTabIndex;
            // Binding always restarts at page 1, so a page number from an earlier search can't
            // point past the end of a shorter result.
            pager1.PageCurrent = 1;
            pager1.Bind();
        }


        /// <summary>
        /// 得到用户数据
        /// </summary>
        private int Bind_DG()
        {
            // The table name, key and sort order all come from resource strings. The current page
            // and page size are read from pager1, so the pager must be set before this runs.
            PageData pg = new PageData();
            pg.TableName=vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(207010);
            pg.PrimaryKey = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(38386);
            pg.OrderStr = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(38408);
            pg.PageIndex = pager1.PageCurrent;
			pg.PageSize = pager1.PageSize;
			pg.QueryCondition = QueryCondition ();
            // The field list alternates fixed fragments with values looked up in Langt, so the
            // text sent for the selected fields depends on the loaded language. Without Langt
            // loaded these lookups have nothing to read.
            pg.QueryFieldName = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(207138)+ LangHelper.GetValue(Langt,vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(207202)) + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(24496) + LangHelper.GetValue(Langt,vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(207246)) + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(42284) 
                            + LangHelper.GetValue(Langt,vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(207290)) + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25352) + LangHelper.GetValue(Langt,vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(207334))
                            + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25438) + LangHelper.GetValue(Langt,vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(207380)) + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25524) + LangHelper.GetValue(Langt,vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(207426))
                            + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25614) + LangHelper.GetValue(Langt,vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(207472)) + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25702) + LangHelper.GetValue(Langt,vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(207518))
                            + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25790) + LangHelper.GetValue(Langt,vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(207564)) + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(25880) + LangHelper.GetValue(Langt,vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(207610));

            pager1.bindingSource.Position = 0;//换数据前当前行回到首行：原当前行可能超出新的（较短的）列表
            // Only the first table of the returned set is shown.
            pager1.bindingSource.DataSource = pg.QueryDataTable().Tables[0];
			// The navigator and the grid share the pager's binding source, so moving in either one
			// moves the current row of both.
			pager1.bindingNavigator.BindingSource = pager1.bindingSource;
			// Columns are generated from the query result, so the grid's column set follows the
			// field list built above.
			dgvUser.AutoGenerateColumns = true;
			dgvUser.DataSource = pager1.bindingSource;

            // The column named by KX0HrYNeb(8896) stays in the data but is hidden. The query must
            // return that column, because a missing name yields no column here and setting Visible
            // would then fail.
            dgvUser.Columns[vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(8896)].Visible = false;
            units.SetRowHeadersWidth(dgvUser);

            // This counts only the rows on the current page. An empty page, such as a search with
            // no matches, turns off the save, delete and delete-all buttons until a page with rows
            // is bound.
            if (dgvUser.Rows.Count < 1)
            {
                btnSave.Enabled = false;//禁用 保存 按钮
                btnDelete.Enabled = false;//禁用 删除 按钮
                btnDeleteAll.Enabled = false;//禁用 全删除 按钮
            }
            else
            {
                btnSave.Enabled = true;//启用 保存 按钮
                btnDelete.Enabled = true;//启用 删除 按钮
                btnDeleteAll.Enabled = true;//启用 全删除 按钮
            }

            // The total number of matching rows across all pages is returned, not the row count of
            // this page. It is read after QueryDataTable has run.
            return pg.TotalCount;
        }

        /// <summary>
        /// 导入-打开文件按钮
        /// </summary>
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            // The file-type filter text comes from the language table, so Langt must already be
            // loaded.
            ofdExcel.Filter = LangHelper.GetValue(Langt,vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(207656));
            if (ofdExcel.ShowDialog() == DialogResult.OK)
            {
                // Sheet names are read only when the user confirms with OK. Cancelling leaves
                // txtFile and the sheet list unchanged.
                GetExcelSheetNamesByPath();
            }
        }



        /// <summary>
        /// 根据文件路径读取sheet表名
        /// </summary>
        private void GetExcelSheetNamesByPath()
        {
            string strExtension = "";
            // The extension is lowercased, so the check below ignores case. A path with no
            // extension gives an empty string, which then matches none of the three accepted
            // values.
            strExtension = System.IO.Path.GetExtension(ofdExcel.FileName).ToLower();
            // The path is shown even when its extension is not one of the accepted ones, but in
            // that case no sheets are loaded.
            txtFile.Text = ofdExcel.FileName;
            if (strExtension == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(20602) || strExtension == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(20614) || strExtension == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(20628))
            {
                // This call sits outside the try block, so an error while opening the workbook
                // reaches the click handler instead of being swallowed.
                System.Collections.ArrayList sheetNames = ExcelNPOIHelper.GetSheetName(txtFile.Text.Trim());

                try
                {
                    // An empty sheet list leaves the earlier combo box items and text in place.
                    if (sheetNames.Count > 0)
                    {
                        // The text and the items are cleared first, so a sheet from a previous
                        // file can't stay selected for the new one.
                        this.chbSheetName.Text = "";
                        this.chbSheetName.Items.Clear();
                        foreach (string str in sheetNames)
                        {
                            this.chbSheetName.Items.Add(str);
                        }
                    }
                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// 等待
        /// </summary>
        private void SleepT()
        {
            // The calling thread is blocked for 500 × 100 ms, which is 50 seconds in total.
            for (int i = 0; i < 500; i++)
            { System.Threading.Thread.Sleep(100); }
        }

        /// <summary>
        /// 预览:Excel表中人员
        /// </summary>
        private void btnPreviewExcel_Click(object sender, EventArgs e)
        {
            // This static switch turns off the cross-thread control check for the whole process,
            // not only for this form, so the worker thread can set control properties.
            Control.CheckForIllegalCrossThreadCalls = false;//跨线程调用
            toolStripStatusLabel1.Text = LangHelper.GetValue(Langt,vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(207700));
            // The worker thread only runs ExcelPreview, which passes the real work back to the UI
            // thread through Invoke. The new thread therefore waits while getdgvExcelUserInfo runs
            // on the UI thread.
            System.Threading.Thread tPreview = new System.Threading.Thread(this.ExcelPreview);
            tPreview.Start();
        }


        /// <summary>
        /// 导入
        /// </summary>
        private void btnLendIN_Click(object sender, EventArgs e)
        {
            string strExtension = "";
            strExtension = System.IO.Path.GetExtension(txtFile.Text).ToLower();
            // The import runs only for the same three extensions accepted when sheets are listed.
            // Any other file is ignored without a message.
            if (strExtension == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(20602) || strExtension == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(20614) || strExtension == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(20628))
            {
                // A sheet must be chosen first. Otherwise the user sees a localized message, the
                // status text is cleared and no thread starts.
                if (this.chbSheetName.Text.ToString().Length == 0)
                { 
                    MessageBox.Show(LangHelper.GetValue(Langt,vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(207744)));
                    toolStripStatusLabel1.Text = ""; 
                    return; 
                }
                Control.CheckForIllegalCrossThreadCalls = false;//跨线程调用
                toolStripStatusLabel1.Text = LangHelper.GetValue(Langt,vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(207786));
                // ExcelExportIn runs on its own thread, and the status text set just before stays
                // until that method changes it.
                System.Threading.Thread tPreview = new System.Threading.Thread(this.ExcelExportIn);
                tPreview.Start();
            }
        }

        /// <summary>
        /// 读取Excel标题
        /// </summary>
        private void ExcelGetTitle()
        { this.Invoke(new InvokeHandler(getdgvExcelColumn)); }

        /// <summary>
        /// 预览Excel
        /// </summary>
        private void ExcelPreview()
        { this.Invoke(new InvokeHandler(getdgvExcelUserInfo)); }
    }
}
