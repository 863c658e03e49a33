/*
 * Runs a modal import dialog that turns either an Excel sheet or delimited text into a DataTable
 * whose columns are names taken from SysColumn. On the Excel tab, choosing a file fills the sheet
 * list, and choosing a sheet builds dgvExcelColumn so each sheet column can be mapped to a system
 * field. Preview and import then copy the mapped cells row by row into a new table. On the text
 * tab, UserInfoDemoSet builds the dtTxtImport schema and a sample line from the checked rows of
 * dgvTextColumn, and TxtExportIn splits each pasted line on the chosen delimiters to fill it. A
 * successful import stores its table in dtselect, closes the form, and ShowImport returns that
 * table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using albezo.Code;
using System.IO;
using System.Drawing;
using System.Collections;

namespace albezo
{
    public partial class frmImportInfo : Form
    {
        delegate void InvokeHandler();

        /// <summary>
        /// Resource table read in Load and used for every localized message and file filter, so no
        /// message lookup can run before Load.
        /// </summary>
        private System.Collections.Hashtable Langt;
        DBHelper MyHelper = new DBHelper();
        /// <summary>
        /// Whole sheet as read for the mapping grid and the preview, with any title row still kept
        /// as row 0.
        /// </summary>
        DataTable dtImport;
        /// <summary>
        /// Whole sheet as read again by ExcelExportIn, kept apart from dtImport so an import always
        /// works on a fresh read of the file.
        /// </summary>
        DataTable dtExcelImport;
        /// <summary>
        /// Target table for the text import; UserInfoDemoSet rebuilds its columns (and drops any
        /// rows) each time the delimiter or the column selection changes.
        /// </summary>
        DataTable dtTxtImport;
        /// <summary>
        /// Result handed back by ShowImport; it stays null until an import path assigns a finished
        /// table to it.
        /// </summary>
        DataTable dtselect;
        StringBuilder sbSQL = new StringBuilder(); 

        /// <summary>
        /// Prefixed to the form caption in Load and passed to the empty-template export.
        /// </summary>
        private string _ObjTitle = "";
        //模板的名称
        private string _TemplateName = "";

        /// <summary>
        /// Caption prefix for the dialog; set it before the form loads, because Load reads it only
        /// once.
        /// </summary>
        public string ObjTitle
        {
            get { return _ObjTitle; }
            set { _ObjTitle = value; }
        }
        /// <summary>
        /// Name handed to ExcelNPOIHelper.ExportExcel when the empty field template is exported.
        /// </summary>
        public string TemplateName
        {
            get { return _TemplateName; }
            set { _TemplateName = value; }
        }


        /// <summary>
        /// Static backing field, so setting SysColumn on one instance changes the list that every
        /// frmImportInfo sees.
        /// </summary>
        public static string[] _SysColumn = new string[] { };
        /// <summary>
        /// System field names that drive both tabs: the combo choices and auto-matching on the
        /// Excel tab, and the rows of dgvTextColumn on the text tab.
        /// </summary>
        public string[] SysColumn
        {
            get { return _SysColumn; }
            set { _SysColumn = value; }
        }

        //******************************************导入用户 txt***********************
        string UserInfoSplit = "|";//分隔符
        /// <summary>
        /// When true, Load makes the text-tab selection checkboxes read-only, and ExcelExportIn
        /// refuses a mapping with fewer fields than SysColumn has.
        /// </summary>
        public bool _IsFixCulumnNum = true;
        //是否必须按系统固定列一一对应
        public bool IsMustFixColumnNum
        {
            get
            {
                return _IsFixCulumnNum;
            }
            set
            {
                _IsFixCulumnNum = value;
            }
        }
        /// <summary>
        /// Number of selected text columns minus one (−1 when none is selected), recomputed by
        /// UserInfoDemoSet and compared against each split line in TxtExportIn.
        /// </summary>
        int UIColunmIndex = -1;
        //******************************************导入用户 txt***********************


        bool ok = true;
        /// <summary>
        /// The empty DataError handlers stop DataGridView from showing its default error dialog,
        /// for example when a combo cell holds a value that is not in its data source.
        /// </summary>
        public frmImportInfo()
        {
            InitializeComponent();

            dgvExcelColumn.DataError += delegate { };
            dgvTextColumn.DataError += delegate { };

        }

        /// <summary>
        /// Order matters here: the language resources must load before any message lookup, and
        /// dgvTextColumn must have its rows before UserInfoDemoSet builds the text schema from
        /// them.
        /// </summary>
        private void frmImportInfo_Load(object sender, EventArgs e)
        {
            LangHelper.lang = LangHelper.GetDefaultLangID();
            this.Langt = LangHelper.ReadResource(this.Name);
            // A language ID other than "0x0804" applies names from the resource table; that ID
            // itself goes through getNamesToLang.
            if (LangHelper.lang != "0x0804")
            {
                LangHelper.getNames(this, Langt);
            }
            else
                LangHelper.getNamesToLang(this);
            this.Text = ObjTitle + this.Text;

            // Each system field gets one row: checked, its name in the hidden column and its name
            // in t_SysColumn, which is the column name used later by the text import.
            for (int i = 0; i < SysColumn.Length; i++)
            {
                dgvTextColumn.Rows.Add(new object[] { true, SysColumn[i] ,SysColumn[i]});
            }
            // In fixed-column mode, users cannot untick a field, so every system field stays part
            // of the text layout.
            if (IsMustFixColumnNum)
            {
                dgvTextColumn.Columns[0].ReadOnly = true;
            }
            UserInfoDemoSet();
        }

        #region

        /// <summary>
        /// The file filter comes from resources each time, because ofdExcel is shared with the text
        /// tab, which sets its own filter.
        /// </summary>
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            ofdExcel.Filter = LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_07");
            if (ofdExcel.ShowDialog() == DialogResult.OK)
            {
                GetExcelSheetNamesByPath();
            }
        }

        //******************************************导入用户 Excel *****************************
        private void GetExcelSheetNamesByPath()
        {
            // Only .xls, .xlsx and .xlsm (compared in lower case) load sheet names; any other
            // extension leaves the path in txtFile but leaves the sheet list as it was.
            string fileType = "";
            fileType = System.IO.Path.GetExtension(ofdExcel.FileName).ToLower();
            txtFile.Text = ofdExcel.FileName;
            if (fileType == ".xls" || fileType == ".xlsx" || fileType == ".xlsm")
            {
                try
                {
                    ArrayList al = ExcelNPOIHelper.GetSheetName(txtFile.Text.Trim());
                    // An empty sheet list keeps the old combo contents. Setting SelectedIndex to 0
                    // raises SelectedIndexChanged, which builds the column mapping for the first
                    // sheet at once.
                    if (al.Count > 0)
                    {
                        chbSheetName.Text = "";
                        chbSheetName.Items.Clear();
                        foreach(string sheet in al)
                        {
                            chbSheetName.Items.Add(sheet);
                        }
                        chbSheetName.SelectedIndex = 0;
                    }
                }
                catch (Exception Exl)
                {                    
                    MessageBox.Show(LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_11") + Exl.Message);
                }
            }
        }

        /// <summary>
        /// Blocks the calling thread for 500 × 100 ms, which is 50 seconds.
        /// </summary>
        void SleepT()
        {
            for (int i = 0; i < 500; i++)
            {
                System.Threading.Thread.Sleep(100);
            }
        }

        private void btnPreviewExcel_Click(object sender, EventArgs e)
        {
            ExcelPreview();
        }
        /// <summary>
        /// 导入
        /// </summary>
        private void btnLendIN_Click(object sender, EventArgs e)
        {
            // Only Excel extensions are handled; for any other path the click does nothing.
            string fileType = "";
            fileType = System.IO.Path.GetExtension(txtFile.Text).ToLower();

            if (fileType == ".xls" || fileType == ".xlsx" || fileType == ".xlsm")
            {
                if (chbSheetName.Text.ToString().Length == 0)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_18"));
                    this.toolStripStatusLabel1.Text = "";
                    return;
                }
                // dtselect is cleared first so that, after ExcelExportIn, null means it stopped
                // early or failed (it has already shown a message). The form then stays open
                // instead of closing with a stale table.
                dtselect = null;
                ExcelExportIn();
                if (dtselect == null)
                {
                    return;
                }
                ok = true;
                Close();
            }
        }

        /// <summary>
        /// Rebuilds the mapping grid: one row per sheet column, each with a combo of system fields
        /// that is preselected where the text in row 0 exactly equals a field name.
        /// </summary>
        private void ExcelGetTitle()
        {
            //*******************************处理 首行标题********************
            bool exceltitle = chbExcelFirstTitle.Checked;
            int headerIndex = chbExcelFirstTitle.Checked ? 0 : -1;

            dgvExcelUserInfo.Rows.Clear();

            // The header index is passed as -1, so a title row, if there is one, stays as data row
            // 0 and is read as titles below.
            dtImport = ExcelNPOIHelper.ImportExceltoDt(txtFile.Text.Trim(), chbSheetName.SelectedItem.ToString(), -1);
            int rownum = dtImport.Rows.Count;
            // An untitled sheet needs at least one row, and a titled sheet at least two (title
            // plus data). Otherwise only the status text changes and the old mapping rows stay.
            if (rownum == 0 && !exceltitle || (rownum <= 1 && exceltitle))
            {
                this.toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_30");
                return;
            }

            if (exceltitle)
            {
                // Clearing the rows throws away any mappings the user chose before, so changing
                // the sheet or the title option starts the mapping over.
                dgvExcelColumn.Rows.Clear();
                for (int j = 0; j < dtImport.Columns.Count; j++)
                {
                    toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_31") + j.ToString() + LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_32") + dtImport.Columns.Count.ToString() + LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_33");

                    // Adding the row raises RowsAdded, which gives the combo a default data
                    // source; the code below replaces it with a table that carries the matched
                    // value.
                    dgvExcelColumn.Rows.Add(new object[] { dtImport.Rows[0][j].ToString() });

                    DataGridViewComboBoxCell cell = ((DataGridViewComboBoxCell)dgvExcelColumn.Rows[j].Cells["e_SysColumnName"]);
                    DataTable dt = new DataTable();
                    dt.Columns.Add("title", typeof(string));
                    dt.Columns.Add("name", typeof(string));
                    // The blank first entry lets a column stay unmapped; preview and import skip
                    // rows whose value is "".
                    dt.Rows.Add("", "");
                    string tit = "";
                    for (int i = 0; i < SysColumn.Length; i++)
                    {
                        dt.Rows.Add(SysColumn[i], SysColumn[i]);
                        // Ordinal, case-sensitive match: a header "Name" preselects the field
                        // "Name", but "name" leaves the combo blank.
                        if (SysColumn[i] == dtImport.Rows[0][j].ToString())
                        {
                            tit = SysColumn[i];
                        }
                    }

                    cell.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
                    cell.DataSource = dt;                   
                    cell.DisplayMember = "name";
                    cell.ValueMember = "title";
                    cell.Value = tit;
                }
            }
            else
            {
                dgvExcelColumn.Rows.Clear();
                for (int j = 0; j < dtImport.Columns.Count; j++)
                {
                    toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_31") + j.ToString() + LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_32") + dtImport.Columns.Count.ToString() + LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_33");

                    // Without titles, the row label is ExcelHelper.IndexToColumn(j + 1), using a
                    // one-based index, while auto-matching below still compares against the cells
                    // of row 0.
                    dgvExcelColumn.Rows.Add(new object[] { ExcelHelper.IndexToColumn(j + 1) });

                    DataGridViewComboBoxCell cell = ((DataGridViewComboBoxCell)dgvExcelColumn.Rows[j].Cells["e_SysColumnName"]);
                    DataTable dt = new DataTable();
                    dt.Columns.Add("title", typeof(string));
                    dt.Columns.Add("name", typeof(string));
                    dt.Rows.Add("", "");
                    string tit = "";
                    for (int i = 0; i < SysColumn.Length; i++)
                    {
                         dt.Rows.Add(SysColumn[i], SysColumn[i]);
                         if (SysColumn[i] == dtImport.Rows[0][j].ToString())
                        {
                            tit = SysColumn[i];
                        }
                    }

                    cell.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
                    cell.DataSource = dt;
                    cell.DisplayMember = "name";
                    cell.ValueMember = "title";
                    cell.Value = tit;
                }                
            }
            toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_34") + dtImport.Columns.Count.ToString() + LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_35");
        }
        
        /// <summary>
        /// Builds a table with one column per mapped field and fills it with at most 500 data rows
        /// for display; nothing is written to dtselect.
        /// </summary>
        private void ExcelPreview()
        {
            try
            {
                //*******************************处理 首行标题********************
                bool exceltitle = chbExcelFirstTitle.Checked;
                // Unbinds the grid first, so a failed or rejected preview leaves it empty rather
                // than showing old data.
                dgvExcelUserInfo.DataSource = null;

                dtImport = ExcelNPOIHelper.ImportExceltoDt(txtFile.Text.Trim(), chbSheetName.SelectedItem.ToString(), -1);
                int rownum = dtImport.Rows.Count;
                if (rownum == 0 && !exceltitle || (rownum <= 1 && exceltitle))
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_30"));
                    this.toolStripStatusLabel1.Text = "";
                    return;
                }
                DataTable dt = new DataTable();
                // Columns follow the order of the grid rows. Two rows mapped to the same field
                // make Columns.Add throw DuplicateNameException, which the catch below absorbs, so
                // nothing is shown.
                for (int j = 0; j < dgvExcelColumn.Rows.Count; j++)
                {
                    if (dgvExcelColumn.Rows[j].Cells["e_SysColumnName"].Value != null)
                    {
                        if (dgvExcelColumn.Rows[j].Cells["e_SysColumnName"].Value.ToString() != "")
                        {
                            dt.Columns.Add(dgvExcelColumn.Rows[j].Cells["e_SysColumnName"].Value.ToString());
                        }
                    }
                }
                if (dt.Columns.Count == 0)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_38"));
                    return;
                }
                // When row 0 holds titles, data starts at row 1.
                int BeginIndex = 0;
                if (exceltitle)
                {
                    BeginIndex = 1;
                }

                int length = 500;//所有数据太多 导入很慢，预览时只加载前500
                // length is min(500, data rows). With titles and 1201 rows, rows 1–500 are shown;
                // with 301 rows, length is 300 and i runs from 1 to 300.
                if (rownum - BeginIndex <= length) length = rownum - BeginIndex;
                for (int i = BeginIndex; i < length + BeginIndex; i++)
                {
                    toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_39") + (i + 1).ToString() + @"/" + length.ToString() + LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_41");

                    DataRow row = dt.NewRow();
                    for (int j = 0; j < dgvExcelColumn.Rows.Count; j++)
                    {
                        if (dgvExcelColumn.Rows[j].Cells["e_SysColumnName"].Value != null)
                        {
                            string colName = dgvExcelColumn.Rows[j].Cells["e_SysColumnName"].Value.ToString();
                            // Grid row j stands for sheet column j, because ExcelGetTitle added
                            // one row per sheet column in order; the cell value is read by that
                            // position.
                            int index = j;
                            if (colName != "")
                            {

                                // Each value goes through units.SafeSqlLiteral before it is
                                // stored, the same as in the real import.
                                row[colName] = units.SafeSqlLiteral(dtImport.Rows[i][index].ToString());
                                    
                            }
                        }
                    }
                    dt.Rows.Add(row);
                }
                dgvExcelUserInfo.DataSource = dt;

                toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_42") + length.ToString() + LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_43");
                albezo.Code.DataGridViewHelper.SetRowHeadersWidth(dgvExcelUserInfo);

            }
            catch (Exception Exl)
            {
            }
        }

        /// <summary>
        /// Same mapping as ExcelPreview but without the preview's row cap. On success it stores the
        /// table in dtselect; every early return leaves dtselect null, and btnLendIN_Click relies
        /// on that.
        /// </summary>
        private void ExcelExportIn()
        {
            try
            {
                //*******************************处理 首行标题********************
                bool exceltitle = chbExcelFirstTitle.Checked;
                dtExcelImport = ExcelNPOIHelper.ImportExceltoDt(txtFile.Text.Trim(), chbSheetName.SelectedItem.ToString(), -1);
                int rownum = dtExcelImport.Rows.Count;
                if (rownum == 0 && !exceltitle || (rownum <= 1 && exceltitle))
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_30"));
                    this.toolStripStatusLabel1.Text = "";
                    return;
                }
                DataTable dtu = new DataTable();
                for (int j = 0; j < dgvExcelColumn.Rows.Count; j++)
                {
                    if (dgvExcelColumn.Rows[j].Cells["e_SysColumnName"].Value != null)
                    {
                        if (dgvExcelColumn.Rows[j].Cells["e_SysColumnName"].Value.ToString() != "")
                        {
                            dtu.Columns.Add(dgvExcelColumn.Rows[j].Cells["e_SysColumnName"].Value.ToString());
                        }
                    }
                }
                if (dtu.Columns.Count == 0)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_46"));
                    return;
                }
                //自定义字段数量 ，与 原始定义系统列数量 一致 有效
                if (IsMustFixColumnNum)
                {
                    if (dtu.Columns.Count < SysColumn.Length)
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_47"));
                        return;
                    }
                }
                int BeginIndex = 0;
                if (exceltitle)
                {
                    BeginIndex = 1;
                }

                // length becomes the smaller of 90000000 and the number of data rows, so every
                // data row is copied in practice.
                int length = 90000000;
                if (rownum - BeginIndex <= length) length = rownum - BeginIndex;
                for (int i = BeginIndex; i < length + BeginIndex; i++)
                {
                    toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_39") + (i + 1).ToString() + @"/" + length.ToString() + LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_41");
                    DataRow row = dtu.NewRow();
                    for (int j = 0; j < dgvExcelColumn.Rows.Count; j++)
                    {
                        if (dgvExcelColumn.Rows[j].Cells["e_SysColumnName"].Value != null)
                        {
                            string colName = dgvExcelColumn.Rows[j].Cells["e_SysColumnName"].Value.ToString();
                            int index = j;
                            if (colName != "")
                            {
                                row[colName] = units.SafeSqlLiteral(dtExcelImport.Rows[i][index].ToString());
                            }
                        }
                    }
                    dtu.Rows.Add(row);
                }
                // Assigned only after every row has been copied, so an exception partway leaves
                // dtselect null and the form stays open.
                dtselect = dtu;
                toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_42") + length.ToString() + LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_43");

            }
            catch (Exception Exl)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_54") + Exl.Message);
                this.toolStripStatusLabel1.Text = "";
            }

        }
        #endregion

        /// <summary>
        /// 导入txt 使用单个 txt 进行导入 使用指定的分隔符
        /// </summary>
        private void TxtExportIn()
        {
            char tali ='^';
            char userSplit;

            #region 创建分隔符数组 赋值 处理
            // Counting first and filling later must test the checkboxes in the same order, so the
            // array size matches the number of writes. The space option adds two characters: tab
            // and space.
            int cnSplitCount = 0;
            if (chbSplitComma.Checked) cnSplitCount++;
            if (chbSplitSpace.Checked) { cnSplitCount++; cnSplitCount++; } //tab和空格
            if (chbSplitVLine.Checked) cnSplitCount++;
            if (chbSplitSemicolon.Checked) cnSplitCount++;
            if (chbSplitSingleQuotes.Checked) cnSplitCount++;
            if (chbSplitFXLine.Checked) cnSplitCount++;
            if (chbSplitLeftBraces.Checked) cnSplitCount++;
            if (chbSplitLeftParentheses.Checked) cnSplitCount++;
            if (chbSplitMinus.Checked) cnSplitCount++;
            if (chbSplitRightBraces.Checked) cnSplitCount++;
            if (chbSplitRightParentheses.Checked) cnSplitCount++;
            if (chbSplitXLine.Checked) cnSplitCount++;
            try //判断是否指定分隔符
            {
                // char.Parse succeeds only for exactly one character, so empty or longer text
                // throws and adds no delimiter. A typed space is stored as a tab.
                userSplit = char.Parse(txtSplit.Text.ToString());
                if (userSplit == ' ') //如果是空格 则使用制表符
                    userSplit = '\t'; 
                cnSplitCount++;
            }
            catch { } //指定分隔符

            // Example: comma and space checked with ";" typed gives a size of 1 + 2 + 1 = 4 and
            // the array {',', '\t', ' ', ';'}. If no delimiter is chosen, the array is empty, and
            // String.Split then splits on white space.
            char[] cSplit = new Char[cnSplitCount];
            int cnSplitIndex = -1;
            if (chbSplitComma.Checked) { cnSplitIndex++; cSplit.SetValue(',', cnSplitIndex); }
            if (chbSplitSpace.Checked) { cnSplitIndex++; cSplit.SetValue('\t', cnSplitIndex); cnSplitIndex++; cSplit.SetValue(' ', cnSplitIndex); }
            if (chbSplitVLine.Checked) { cnSplitIndex++; cSplit.SetValue('|', cnSplitIndex); }
            if (chbSplitSemicolon.Checked) { cnSplitIndex++; cSplit.SetValue(';', cnSplitIndex); }
            if (chbSplitSingleQuotes.Checked) { cnSplitIndex++; cSplit.SetValue('\'', cnSplitIndex); }
            if (chbSplitFXLine.Checked) { cnSplitIndex++; cSplit.SetValue('\\', cnSplitIndex); }
            if (chbSplitLeftBraces.Checked) { cnSplitIndex++; cSplit.SetValue('{', cnSplitIndex); }
            if (chbSplitLeftParentheses.Checked) { cnSplitIndex++; cSplit.SetValue('(', cnSplitIndex); }
            if (chbSplitMinus.Checked) { cnSplitIndex++; cSplit.SetValue('-', cnSplitIndex); }
            if (chbSplitRightBraces.Checked) { cnSplitIndex++; cSplit.SetValue('}', cnSplitIndex); }
            if (chbSplitRightParentheses.Checked) { cnSplitIndex++; cSplit.SetValue(')', cnSplitIndex); }
            if (chbSplitXLine.Checked) { cnSplitIndex++; cSplit.SetValue('/', cnSplitIndex); }
            // The custom character is parsed again, so it fills the same last slot that the
            // counting pass reserved for it.
            try //判断是否指定分隔符
            {
                userSplit = char.Parse(txtSplit.Text.ToString());
                if (userSplit == ' ') //如果是空格 则使用制表符
                    userSplit = '\t'; 
                cnSplitIndex++; cSplit.SetValue(userSplit, cnSplitIndex);
            }
            catch { } //指定分隔符
            #endregion

            try
            {

                int tempIndex = 0;
                int sysColNotNullInfo = 0;
                int rowIndex = 0; //行号               

                StringReader sr = new StringReader(txtUserInfo.Text.ToString());
                string lineData = "";
                while ((lineData = sr.ReadLine()) != null)
                {
                    if (!(lineData.Equals("")) && ((chbFirstTitle.Checked && rowIndex > 0) || !chbFirstTitle.Checked))
                    {
                        // Split keeps empty entries, so each extra delimiter adds a piece. For
                        // example, "a, b" split on comma and space gives "a", "", "b".
                        string[] colSplit = lineData.ToString().Split(cSplit);
                        int colnum = colSplit.Length;

                        // With 3 selected fields, UIColunmIndex is 2: "a,b,c" (3 pieces) is
                        // accepted, while "a,b" is counted as rejected, unless empty fields are
                        // allowed.
                        if (colnum - 1 != this.UIColunmIndex && !chbIsNotMustSysColumns.Checked)
                        {
                            sysColNotNullInfo++;
                            toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_48") + (rowIndex + 1).ToString() + LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_49");
                        }
                        else
                        {
                            int colIndex = 0;
                            DataRow drText = dtTxtImport.NewRow();
                            // Pieces go to the checked fields in grid order. Fields with no piece
                            // left keep "" because the out-of-range read is caught, and pieces
                            // beyond the checked count are ignored.
                            for (int j = 0; j < dgvTextColumn.Rows.Count; j++)
                            {
                                // drText[colName] needs dtTxtImport to have a column for every
                                // checked row; CellValueChanged keeps this true by calling
                                // UserInfoDemoSet on each checkbox change.
                                string colName = dgvTextColumn.Rows[j].Cells["t_SysColumn"].Value.ToString();
                                if ((bool)dgvTextColumn.Rows[j].Cells[0].Value)
                                {
                                    drText[colName] = "";
                                    try
                                    {
                                        drText[colName] = units.SafeSqlLiteral(colSplit[colIndex].ToString().Trim());                                        
                                    }
                                    catch { }
                                    colIndex++;
                                }
                            }

                            dtTxtImport.Rows.Add(drText);
                            tempIndex++;

                            toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_48") + (rowIndex + 1).ToString() + LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_50") + tempIndex.ToString() + LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_51");
                        }
                    }
                    rowIndex++;
                }
                // The table is returned even when every line was rejected, so the caller may get a
                // table with no rows.
                dtselect = dtTxtImport;
                // The plain count message is shown when nothing was rejected or field counts are
                // not checked; otherwise the message also reports how many lines were rejected.
                if (chbIsNotMustSysColumns.Checked || sysColNotNullInfo == 0)
                {
                    MessageBox.Show(String.Format(LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_52"), tempIndex));
                }
                else
                {
                    MessageBox.Show(String.Format(LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_53"), tempIndex, sysColNotNullInfo));
                }
                this.toolStripStatusLabel1.Text = "";
                toolStripProgressBar1.Value = 0;
                sr.Close();
                ok = true;
                Close();
            }
            catch (Exception ert)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_54") + ert.Message);
                this.toolStripStatusLabel1.Text = "";
                toolStripProgressBar1.Value = 0;
            }
        }

        private void btnOpenFileTXT_Click(object sender, EventArgs e)
        {
            ofdExcel.Filter = LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_55");
            if (ofdExcel.ShowDialog() == DialogResult.OK)
            {
                string fileType = "";
                fileType = System.IO.Path.GetExtension(ofdExcel.FileName).ToLower();
                txtFileTXT.Text = ofdExcel.FileName;
                // Reads the file as GBK. The text is appended, so opening a second file adds it
                // after the first, on the same line if the first file did not end with a newline.
                StreamReader sr = new StreamReader(txtFileTXT.Text, Encoding.GetEncoding("GBK"));//防止乱码                       
                txtUserInfo.AppendText(sr.ReadToEnd());
                sr.Close();
            }
        }

        private void btnLendINTXT_Click(object sender, EventArgs e)
        {
            if (chbFirstTitle.Checked)
            {
                // The default button is Cancel, so pressing Enter stops the import instead of
                // confirming the title-row option.
                DialogResult dgr = MessageBox.Show(LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_56"), LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_57"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dgr == DialogResult.Cancel)
                {
                    return;
                }
            }
            TxtExportIn();
        }

        private void btnUserInfoSelectAll_Click(object sender, EventArgs e)
        {
            // Focus comes first so the selection is visible and can be copied at once.
            txtUserInfo.Focus();
            txtUserInfo.SelectAll();
        }

        private void btnUserInfoReset_Click(object sender, EventArgs e)
        {
            txtUserInfo.Text = "";
        }

        private void chbcla_Guid_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        /// <summary>
        /// Builds the dtTxtImport schema, UIColunmIndex and the two-line sample in txtUserInfoDemo
        /// from the checked fields and the current delimiter.
        /// </summary>
        private void UserInfoDemoSet()
        {
            string splitChar = "";

            #region 处理 预览提示的分隔符
            // Later tests override earlier ones, so comma wins over space, space over |, and so
            // on. A custom character overrides them all; with comma and space both checked, the
            // sample uses ",".
            if (chbSplitMinus.Checked) splitChar = "-";
            if (chbSplitRightBraces.Checked) splitChar = "}";
            if (chbSplitLeftBraces.Checked) splitChar = "{";
            if (chbSplitRightParentheses.Checked) splitChar = "）";
            if (chbSplitLeftParentheses.Checked) splitChar = "（";
            if (chbSplitFXLine.Checked) splitChar = "＼";
            if (chbSplitSingleQuotes.Checked) splitChar = "＇";
            if (chbSplitXLine.Checked) splitChar = "/";
            if (chbSplitSemicolon.Checked) splitChar = ";";
            if (chbSplitVLine.Checked) splitChar = "|";
            if (chbSplitSpace.Checked) splitChar = " ";
            if (chbSplitComma.Checked) splitChar = ",";
            try //判断是否指定分隔符
            {
                char userSplit = char.Parse(txtSplit.Text.ToString());
                if (userSplit == ' ') //如果是空格 则使用制表符
                    userSplit = '\t'; 
                splitChar = userSplit.ToString();
            }
            catch {} //指定分隔符
            #endregion

            string colname;
            string cols;
            // The target table is replaced here, which discards any rows and gives it exactly one
            // column per checked field with a value.
            dtTxtImport = new DataTable();
            UIColunmIndex = -1;
            colname = "";
            cols = "";
            for (int j = 0; j < dgvTextColumn.Rows.Count; j++)
            {
                if ((bool)dgvTextColumn.Rows[j].Cells[0].Value)
                {
                    if (dgvTextColumn.Rows[j].Cells["t_SysColumn"].Value != null)
                    {
                        dtTxtImport.Columns.Add(dgvTextColumn.Rows[j].Cells["t_SysColumn"].Value.ToString());
                        // Example: fields A and B with "," give "A    ,B    ," and "Aabcd,Babcd,".
                        // The trailing delimiter is removed below.
                        colname = colname + dgvTextColumn.Rows[j].Cells["t_SysColumn"].Value.ToString() + "    " + splitChar;
                        cols = cols + dgvTextColumn.Rows[j].Cells["t_SysColumn"].Value.ToString() + "abcd" + splitChar;

                        UIColunmIndex++;
                    }
                }
            }
            if (colname.Length == 0)
            {
                txtUserInfoDemo.Text = "";
            }
            else
            {
                if (colname.Substring(0, 1) == splitChar)
                {
                    colname = colname.Substring(1, colname.Length);
                }
                // When no delimiter is chosen, splitChar is "" and these comparisons never match,
                // so nothing is trimmed.
                if (colname.Substring(colname.Length - 1, 1) == splitChar)
                {
                    colname = colname.Substring(0, colname.Length - 1);
                }
                if (cols.Substring(0, 1) == splitChar)
                {
                    cols = cols.Substring(1, cols.Length);
                }
                if (cols.Substring(cols.Length - 1, 1) == splitChar)
                {
                    cols = cols.Substring(0, cols.Length - 1);
                }
                txtUserInfoDemo.Text = colname + "\r\n" + cols;
            }
        }

        /// <summary>
        /// Runs on every keystroke; only a single character counts as a custom delimiter, so
        /// partial input just falls back to the checkboxes.
        /// </summary>
        private void txtUserInfoSplit_TextChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }


        private void chbSheetName_SelectedIndexChanged(object sender, EventArgs e)
        {
            SheetName_SelectedIndexChanged();
        }
        /// <summary>
        /// Changing the title option rebuilds the mapping, since both the row labels and the
        /// auto-matched fields depend on it. Without a file path it only clears the status.
        /// </summary>
        private void chbExcelFirstTitle_CheckedChanged(object sender, EventArgs e)
        {
            if (txtFile.Text.ToString().Length == 0)
            {
                toolStripStatusLabel1.Text = ""; 
                return;
            }
            SheetName_SelectedIndexChanged();
        }

        /// <summary>
        /// An empty sheet name shows a message; any exception from ExcelGetTitle is absorbed, so a
        /// bad file leaves the mapping grid as it was.
        /// </summary>
        private void SheetName_SelectedIndexChanged()
        {
            if (chbSheetName.Text.ToString().Length == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "ALBEZOFormFrmImportInfo_60"));
                this.toolStripStatusLabel1.Text = "";
                return;
            }
            try
            {
                ExcelGetTitle();
            }
            catch { }
        }

        /// <summary>
        /// 用户预览
        /// 为datagridview自动添加序号
        /// </summary>
        private void dgvExcelUserInfo_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SolidBrush v_SolidBrush = new SolidBrush(Color.Black);
            // Draws the one-based row number in the row header, offset 10 px right and 1 px down,
            // using the row's font or the grid font when the row has none.
            e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1), e.InheritedRowStyle.Font ?? dgvExcelUserInfo.Font, v_SolidBrush, e.RowBounds.X + 10, e.RowBounds.Y + 1);
        }

        private void chbuser_Post_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }


        /// <summary>
        /// Each assignment raises CellValueChanged, so the preview and the text schema are rebuilt
        /// once per row.
        /// </summary>
        private void btnUserInfoColumnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvTextColumn.Rows)
            {
                ((DataGridViewCheckBoxCell)row.Cells["dgvTextColumnSelect"]).Value = true;
            }
        }

        private void btnUserInfoColumnNotSelect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvTextColumn.Rows)
            {
                ((DataGridViewCheckBoxCell)row.Cells["dgvTextColumnSelect"]).Value = false;
            }
        }

        /// <summary>
        /// Reloads the sheet names from the file last picked in ofdExcel.
        /// </summary>
        private void rbtExcel_CheckedChanged(object sender, EventArgs e)
        {
            GetExcelSheetNamesByPath();
        }

        private void dgvExcelColumn_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            // A right-click selects the clicked row only when it is not already selected, so an
            // existing selection that includes it is kept.
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    if (dgvExcelColumn.Rows[e.RowIndex].Selected == false)
                    {
                        dgvExcelColumn.ClearSelection();
                        dgvExcelColumn.Rows[e.RowIndex].Selected = true;
                    }

        
                    // The current cell moves only when a single row is selected, so the clicked
                    // cell becomes the target of the next edit.
                    if (dgvExcelColumn.SelectedRows.Count == 1)
                    {
                        dgvExcelColumn.CurrentCell = dgvExcelColumn.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                }
            }
        }

        private void tpLendIN_Click(object sender, EventArgs e)
        {

        }

        private void frmImportInfo_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every new mapping row starts with a combo holding a blank entry plus every system field,
        /// and the value ""; ExcelGetTitle may then replace this with a matched value.
        /// </summary>
        private void dgvExcelColumn_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridViewComboBoxCell cell = ((DataGridViewComboBoxCell)dgvExcelColumn.Rows[e.RowIndex].Cells["e_SysColumnName"]);
            cell.Items.Clear();
            DataTable dt = new DataTable();
            dt.Columns.Add("title", typeof(string));
            dt.Columns.Add("name", typeof(string));

            dt.Rows.Add("", "");
            for (int i = 0; i < SysColumn.Length; i++)
            {
                dt.Rows.Add(SysColumn[i], SysColumn[i]);
            }

            cell.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
            cell.DataSource = dt;
            cell.DisplayMember = "name";
            cell.ValueMember = "title";
            cell.Value = "";
        }

        /// <summary>
        /// Commits a checkbox click at once, so CellValueChanged fires on the click itself and not
        /// only when focus leaves the cell.
        /// </summary>
        private void dgvTextColumn_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvTextColumn.IsCurrentCellDirty)
            {
                dgvTextColumn.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgvTextColumn_CurrentCellChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only the selection column matters; any other edit leaves the schema and the sample
        /// unchanged.
        /// </summary>
        private void dgvTextColumn_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                if (dgvTextColumn.Columns[e.ColumnIndex].Name == "dgvTextColumnSelect")
                {
                    DataGridViewCheckBoxCell ch = (DataGridViewCheckBoxCell)dgvTextColumn.Rows[e.RowIndex].Cells["dgvTextColumnSelect"];
                    try
                    {
                        UserInfoDemoSet();
                    }
                    catch { }
                    dgvTextColumn.Invalidate();
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the dialog modally and returns null when ok is false. Otherwise it returns
        /// dtselect, which is null unless an import path assigned it before the form closed.
        /// </summary>
        public DataTable ShowImport()
        {
            this.ShowDialog();
            if (ok == false)
                return null;
            else
            {
                return dtselect;
            }
        }

        /// <summary>
        /// Builds a table with one column per system field and a single empty row (none when
        /// SysColumn is empty), and passes it, TemplateName and ObjTitle to
        /// ExcelNPOIHelper.ExportExcel.
        /// </summary>
        private void btnExportEmptyModel_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            if (SysColumn.Length != 0)
            {
                for (int i = 0; i < SysColumn.Length; i++)
                {
                    dt.Columns.Add(SysColumn[i]);
                }
                dt.Rows.Add();
            }
            string str = TemplateName;
            ExcelNPOIHelper.ExportExcel(dt, str, "", ObjTitle, 0, null);
        }

        /// <summary>
        /// Each delimiter checkbox handler below only calls UserInfoDemoSet, so the sample and the
        /// text schema follow the current delimiter choice.
        /// </summary>
        private void chbSplitMinus_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }
        
        private void chbSplitSpace_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        private void chbSplitVLine_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        private void chbSplitSemicolon_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        private void chbSplitSingleQuotes_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        private void chbSplitXLine_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        private void chbSplitFXLine_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        private void chbSplitLeftParentheses_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        private void chbSplitRightParentheses_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        private void chbSplitLeftBraces_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        private void chbSplitRightBraces_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        /// <summary>
        /// Comma is checked by default and takes precedence in the sample, so unticking it lets the
        /// next checked delimiter appear in the sample.
        /// </summary>
        private void chbSplitComma_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

    }
}
