namespace albezo
{
    partial class frmImportInfo
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportInfo));
            this.ofdExcel = new System.Windows.Forms.OpenFileDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpImportUser = new System.Windows.Forms.TabPage();
            this.btnExportEmptyModel = new System.Windows.Forms.Button();
            this.btnPreviewExcel = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.chbExcelFirstTitle = new System.Windows.Forms.CheckBox();
            this.dgvExcelColumn = new System.Windows.Forms.DataGridView();
            this.e_LocalColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.e_SysColumnTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.e_SysColumnName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.label45 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.chbSheetName = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.btnOpenFile = new System.Windows.Forms.Button();
            this.dgvExcelUserInfo = new System.Windows.Forms.DataGridView();
            this.btnLendIN = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chbIsNotMustSysColumns = new System.Windows.Forms.CheckBox();
            this.chbSplitMinus = new System.Windows.Forms.CheckBox();
            this.chbSplitRightBraces = new System.Windows.Forms.CheckBox();
            this.chbSplitLeftBraces = new System.Windows.Forms.CheckBox();
            this.chbSplitRightParentheses = new System.Windows.Forms.CheckBox();
            this.chbSplitLeftParentheses = new System.Windows.Forms.CheckBox();
            this.chbSplitFXLine = new System.Windows.Forms.CheckBox();
            this.chbSplitXLine = new System.Windows.Forms.CheckBox();
            this.chbSplitSingleQuotes = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chbSplitComma = new System.Windows.Forms.CheckBox();
            this.chbSplitSemicolon = new System.Windows.Forms.CheckBox();
            this.chbSplitVLine = new System.Windows.Forms.CheckBox();
            this.chbSplitSpace = new System.Windows.Forms.CheckBox();
            this.dgvTextColumn = new System.Windows.Forms.DataGridView();
            this.dgvTextColumnSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.t_SysColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnUserInfoColumnNotSelect = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.btnUserInfoColumnSelectAll = new System.Windows.Forms.Button();
            this.btnOpenFileTXT = new System.Windows.Forms.Button();
            this.chbFirstTitle = new System.Windows.Forms.CheckBox();
            this.txtFileTXT = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtUserInfoDemo = new System.Windows.Forms.TextBox();
            this.btnLendINTXT = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.txtUserInfo = new System.Windows.Forms.TextBox();
            this.btnUserInfoSelectAll = new System.Windows.Forms.Button();
            this.btnUserInfoReset = new System.Windows.Forms.Button();
            this.txtSplit = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1.SuspendLayout();
            this.tpImportUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcelColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcelUserInfo)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTextColumn)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpImportUser);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(1, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(642, 440);
            this.tabControl1.TabIndex = 21;
            // 
            // tpImportUser
            // 
            this.tpImportUser.Controls.Add(this.btnExportEmptyModel);
            this.tpImportUser.Controls.Add(this.btnPreviewExcel);
            this.tpImportUser.Controls.Add(this.label14);
            this.tpImportUser.Controls.Add(this.chbExcelFirstTitle);
            this.tpImportUser.Controls.Add(this.dgvExcelColumn);
            this.tpImportUser.Controls.Add(this.label45);
            this.tpImportUser.Controls.Add(this.label10);
            this.tpImportUser.Controls.Add(this.label30);
            this.tpImportUser.Controls.Add(this.txtFile);
            this.tpImportUser.Controls.Add(this.label12);
            this.tpImportUser.Controls.Add(this.chbSheetName);
            this.tpImportUser.Controls.Add(this.label39);
            this.tpImportUser.Controls.Add(this.btnOpenFile);
            this.tpImportUser.Controls.Add(this.dgvExcelUserInfo);
            this.tpImportUser.Controls.Add(this.btnLendIN);
            this.tpImportUser.Controls.Add(this.label1);
            this.tpImportUser.Location = new System.Drawing.Point(4, 22);
            this.tpImportUser.Name = "tpImportUser";
            this.tpImportUser.Padding = new System.Windows.Forms.Padding(3);
            this.tpImportUser.Size = new System.Drawing.Size(634, 414);
            this.tpImportUser.TabIndex = 1;
            this.tpImportUser.Text = "Excel部分字段导入";
            this.tpImportUser.UseVisualStyleBackColor = true;
            // 
            // btnExportEmptyModel
            // 
            this.btnExportEmptyModel.Location = new System.Drawing.Point(489, 26);
            this.btnExportEmptyModel.Name = "btnExportEmptyModel";
            this.btnExportEmptyModel.Size = new System.Drawing.Size(125, 24);
            this.btnExportEmptyModel.TabIndex = 137;
            this.btnExportEmptyModel.Text = "导出字段空模板(&O)";
            this.btnExportEmptyModel.UseVisualStyleBackColor = true;
            this.btnExportEmptyModel.Click += new System.EventHandler(this.btnExportEmptyModel_Click);
            // 
            // btnPreviewExcel
            // 
            this.btnPreviewExcel.Location = new System.Drawing.Point(401, 362);
            this.btnPreviewExcel.Name = "btnPreviewExcel";
            this.btnPreviewExcel.Size = new System.Drawing.Size(69, 46);
            this.btnPreviewExcel.TabIndex = 135;
            this.btnPreviewExcel.Text = "预览(&P)";
            this.btnPreviewExcel.UseVisualStyleBackColor = true;
            this.btnPreviewExcel.Click += new System.EventHandler(this.btnPreviewExcel_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(55, 130);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(0, 12);
            this.label14.TabIndex = 72;
            // 
            // chbExcelFirstTitle
            // 
            this.chbExcelFirstTitle.AutoSize = true;
            this.chbExcelFirstTitle.Checked = true;
            this.chbExcelFirstTitle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbExcelFirstTitle.Font = new System.Drawing.Font("宋体", 9F);
            this.chbExcelFirstTitle.Location = new System.Drawing.Point(26, 6);
            this.chbExcelFirstTitle.Name = "chbExcelFirstTitle";
            this.chbExcelFirstTitle.Size = new System.Drawing.Size(240, 16);
            this.chbExcelFirstTitle.TabIndex = 134;
            this.chbExcelFirstTitle.Text = "Excel首行为标题";
            this.chbExcelFirstTitle.UseVisualStyleBackColor = true;
            this.chbExcelFirstTitle.CheckedChanged += new System.EventHandler(this.chbExcelFirstTitle_CheckedChanged);
            // 
            // dgvExcelColumn
            // 
            this.dgvExcelColumn.AllowUserToAddRows = false;
            this.dgvExcelColumn.AllowUserToDeleteRows = false;
            this.dgvExcelColumn.AllowUserToOrderColumns = true;
            this.dgvExcelColumn.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExcelColumn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExcelColumn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExcelColumn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.e_LocalColumnName,
            this.e_SysColumnTitle,
            this.e_SysColumnName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExcelColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExcelColumn.Location = new System.Drawing.Point(13, 98);
            this.dgvExcelColumn.MultiSelect = false;
            this.dgvExcelColumn.Name = "dgvExcelColumn";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExcelColumn.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExcelColumn.RowHeadersWidth = 5;
            this.dgvExcelColumn.RowTemplate.Height = 23;
            this.dgvExcelColumn.Size = new System.Drawing.Size(196, 310);
            this.dgvExcelColumn.TabIndex = 79;
            this.dgvExcelColumn.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvExcelColumn_CellMouseClick);
            this.dgvExcelColumn.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvExcelColumn_RowsAdded);
            // 
            // e_LocalColumnName
            // 
            this.e_LocalColumnName.HeaderText = "Excel列名";
            this.e_LocalColumnName.Name = "e_LocalColumnName";
            this.e_LocalColumnName.ReadOnly = true;
            this.e_LocalColumnName.Width = 80;
            // 
            // e_SysColumnTitle
            // 
            this.e_SysColumnTitle.HeaderText = "单位名称";
            this.e_SysColumnTitle.Name = "e_SysColumnTitle";
            this.e_SysColumnTitle.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.e_SysColumnTitle.Visible = false;
            this.e_SysColumnTitle.Width = 72;
            // 
            // e_SysColumnName
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.e_SysColumnName.DefaultCellStyle = dataGridViewCellStyle4;
            this.e_SysColumnName.HeaderText = "系统字段";
            this.e_SysColumnName.Name = "e_SysColumnName";
            this.e_SysColumnName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.e_SysColumnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("宋体", 9F);
            this.label45.Location = new System.Drawing.Point(5, 31);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(71, 12);
            this.label45.TabIndex = 78;
            this.label45.Text = "请选择对应列:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(487, 81);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0, 12);
            this.label10.TabIndex = 67;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("宋体", 9F);
            this.label30.Location = new System.Drawing.Point(5, 8);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(17, 12);
            this.label30.TabIndex = 71;
            this.label30.Text = "文件";
            // 
            // txtFile
            // 
            this.txtFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFile.Location = new System.Drawing.Point(100, 28);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(312, 21);
            this.txtFile.TabIndex = 17;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 9F);
            this.label12.Location = new System.Drawing.Point(5, 54);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 69;
            this.label12.Text = "Sheet表名:";
            // 
            // chbSheetName
            // 
            this.chbSheetName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.chbSheetName.FormattingEnabled = true;
            this.chbSheetName.Location = new System.Drawing.Point(100, 51);
            this.chbSheetName.Name = "chbSheetName";
            this.chbSheetName.Size = new System.Drawing.Size(109, 20);
            this.chbSheetName.TabIndex = 64;
            this.chbSheetName.SelectedIndexChanged += new System.EventHandler(this.chbSheetName_SelectedIndexChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(215, 98);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(251, 12);
            this.label39.TabIndex = 75;
            this.label39.Text = "*    请再次核对Excel列与系统字段的正确性！";
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Location = new System.Drawing.Point(418, 27);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(52, 23);
            this.btnOpenFile.TabIndex = 16;
            this.btnOpenFile.Text = "浏览(&B)";
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // dgvExcelUserInfo
            // 
            this.dgvExcelUserInfo.AllowUserToAddRows = false;
            this.dgvExcelUserInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExcelUserInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvExcelUserInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExcelUserInfo.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvExcelUserInfo.Location = new System.Drawing.Point(215, 117);
            this.dgvExcelUserInfo.Name = "dgvExcelUserInfo";
            this.dgvExcelUserInfo.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExcelUserInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvExcelUserInfo.RowTemplate.Height = 23;
            this.dgvExcelUserInfo.Size = new System.Drawing.Size(416, 239);
            this.dgvExcelUserInfo.TabIndex = 74;
            this.dgvExcelUserInfo.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvExcelUserInfo_RowPostPaint);
            // 
            // btnLendIN
            // 
            this.btnLendIN.Location = new System.Drawing.Point(489, 362);
            this.btnLendIN.Name = "btnLendIN";
            this.btnLendIN.Size = new System.Drawing.Size(69, 46);
            this.btnLendIN.TabIndex = 18;
            this.btnLendIN.Text = "导入(&X)";
            this.btnLendIN.UseVisualStyleBackColor = true;
            this.btnLendIN.Click += new System.EventHandler(this.btnLendIN_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F);
            this.label1.Location = new System.Drawing.Point(5, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(215, 12);
            this.label1.TabIndex = 136;
            this.label1.Text = "*   确保数据格式正确";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chbIsNotMustSysColumns);
            this.tabPage1.Controls.Add(this.chbSplitMinus);
            this.tabPage1.Controls.Add(this.chbSplitRightBraces);
            this.tabPage1.Controls.Add(this.chbSplitLeftBraces);
            this.tabPage1.Controls.Add(this.chbSplitRightParentheses);
            this.tabPage1.Controls.Add(this.chbSplitLeftParentheses);
            this.tabPage1.Controls.Add(this.chbSplitFXLine);
            this.tabPage1.Controls.Add(this.chbSplitXLine);
            this.tabPage1.Controls.Add(this.chbSplitSingleQuotes);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.chbSplitComma);
            this.tabPage1.Controls.Add(this.chbSplitSemicolon);
            this.tabPage1.Controls.Add(this.chbSplitVLine);
            this.tabPage1.Controls.Add(this.chbSplitSpace);
            this.tabPage1.Controls.Add(this.dgvTextColumn);
            this.tabPage1.Controls.Add(this.btnUserInfoColumnNotSelect);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.btnUserInfoColumnSelectAll);
            this.tabPage1.Controls.Add(this.btnOpenFileTXT);
            this.tabPage1.Controls.Add(this.chbFirstTitle);
            this.tabPage1.Controls.Add(this.txtFileTXT);
            this.tabPage1.Controls.Add(this.label35);
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.txtUserInfoDemo);
            this.tabPage1.Controls.Add(this.btnLendINTXT);
            this.tabPage1.Controls.Add(this.label34);
            this.tabPage1.Controls.Add(this.txtUserInfo);
            this.tabPage1.Controls.Add(this.btnUserInfoSelectAll);
            this.tabPage1.Controls.Add(this.btnUserInfoReset);
            this.tabPage1.Controls.Add(this.txtSplit);
            this.tabPage1.Controls.Add(this.label32);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(634, 414);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "txt,csv文件批量导入";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // chbIsNotMustSysColumns
            // 
            this.chbIsNotMustSysColumns.AutoSize = true;
            this.chbIsNotMustSysColumns.Checked = true;
            this.chbIsNotMustSysColumns.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbIsNotMustSysColumns.Location = new System.Drawing.Point(169, 188);
            this.chbIsNotMustSysColumns.Name = "chbIsNotMustSysColumns";
            this.chbIsNotMustSysColumns.Size = new System.Drawing.Size(300, 16);
            this.chbIsNotMustSysColumns.TabIndex = 151;
            this.chbIsNotMustSysColumns.Text = "字段数据可以为空（必须要有分隔符）";
            this.chbIsNotMustSysColumns.UseVisualStyleBackColor = true;
            // 
            // chbSplitMinus
            // 
            this.chbSplitMinus.AutoSize = true;
            this.chbSplitMinus.Location = new System.Drawing.Point(406, 18);
            this.chbSplitMinus.Name = "chbSplitMinus";
            this.chbSplitMinus.Size = new System.Drawing.Size(30, 16);
            this.chbSplitMinus.TabIndex = 150;
            this.chbSplitMinus.Text = "-";
            this.chbSplitMinus.UseVisualStyleBackColor = true;
            this.chbSplitMinus.CheckedChanged += new System.EventHandler(this.chbSplitMinus_CheckedChanged);
            // 
            // chbSplitRightBraces
            // 
            this.chbSplitRightBraces.AutoSize = true;
            this.chbSplitRightBraces.Location = new System.Drawing.Point(370, 18);
            this.chbSplitRightBraces.Name = "chbSplitRightBraces";
            this.chbSplitRightBraces.Size = new System.Drawing.Size(30, 16);
            this.chbSplitRightBraces.TabIndex = 149;
            this.chbSplitRightBraces.Text = "}";
            this.chbSplitRightBraces.UseVisualStyleBackColor = true;
            this.chbSplitRightBraces.CheckedChanged += new System.EventHandler(this.chbSplitRightBraces_CheckedChanged);
            // 
            // chbSplitLeftBraces
            // 
            this.chbSplitLeftBraces.AutoSize = true;
            this.chbSplitLeftBraces.Location = new System.Drawing.Point(329, 18);
            this.chbSplitLeftBraces.Name = "chbSplitLeftBraces";
            this.chbSplitLeftBraces.Size = new System.Drawing.Size(30, 16);
            this.chbSplitLeftBraces.TabIndex = 148;
            this.chbSplitLeftBraces.Text = "{";
            this.chbSplitLeftBraces.UseVisualStyleBackColor = true;
            this.chbSplitLeftBraces.CheckedChanged += new System.EventHandler(this.chbSplitLeftBraces_CheckedChanged);
            // 
            // chbSplitRightParentheses
            // 
            this.chbSplitRightParentheses.AutoSize = true;
            this.chbSplitRightParentheses.Location = new System.Drawing.Point(275, 18);
            this.chbSplitRightParentheses.Name = "chbSplitRightParentheses";
            this.chbSplitRightParentheses.Size = new System.Drawing.Size(30, 16);
            this.chbSplitRightParentheses.TabIndex = 147;
            this.chbSplitRightParentheses.Text = "）";
            this.chbSplitRightParentheses.UseVisualStyleBackColor = true;
            this.chbSplitRightParentheses.CheckedChanged += new System.EventHandler(this.chbSplitRightParentheses_CheckedChanged);
            // 
            // chbSplitLeftParentheses
            // 
            this.chbSplitLeftParentheses.AutoSize = true;
            this.chbSplitLeftParentheses.Location = new System.Drawing.Point(239, 18);
            this.chbSplitLeftParentheses.Name = "chbSplitLeftParentheses";
            this.chbSplitLeftParentheses.Size = new System.Drawing.Size(30, 16);
            this.chbSplitLeftParentheses.TabIndex = 146;
            this.chbSplitLeftParentheses.Text = "（";
            this.chbSplitLeftParentheses.UseVisualStyleBackColor = true;
            this.chbSplitLeftParentheses.CheckedChanged += new System.EventHandler(this.chbSplitLeftParentheses_CheckedChanged);
            // 
            // chbSplitFXLine
            // 
            this.chbSplitFXLine.AutoSize = true;
            this.chbSplitFXLine.Location = new System.Drawing.Point(478, 3);
            this.chbSplitFXLine.Name = "chbSplitFXLine";
            this.chbSplitFXLine.Size = new System.Drawing.Size(30, 16);
            this.chbSplitFXLine.TabIndex = 145;
            this.chbSplitFXLine.Text = "＼";
            this.chbSplitFXLine.UseVisualStyleBackColor = true;
            this.chbSplitFXLine.CheckedChanged += new System.EventHandler(this.chbSplitFXLine_CheckedChanged);
            // 
            // chbSplitXLine
            // 
            this.chbSplitXLine.AutoSize = true;
            this.chbSplitXLine.Location = new System.Drawing.Point(442, 3);
            this.chbSplitXLine.Name = "chbSplitXLine";
            this.chbSplitXLine.Size = new System.Drawing.Size(30, 16);
            this.chbSplitXLine.TabIndex = 144;
            this.chbSplitXLine.Text = "/";
            this.chbSplitXLine.UseVisualStyleBackColor = true;
            this.chbSplitXLine.CheckedChanged += new System.EventHandler(this.chbSplitXLine_CheckedChanged);
            // 
            // chbSplitSingleQuotes
            // 
            this.chbSplitSingleQuotes.AutoSize = true;
            this.chbSplitSingleQuotes.Location = new System.Drawing.Point(406, 3);
            this.chbSplitSingleQuotes.Name = "chbSplitSingleQuotes";
            this.chbSplitSingleQuotes.Size = new System.Drawing.Size(30, 16);
            this.chbSplitSingleQuotes.TabIndex = 143;
            this.chbSplitSingleQuotes.Text = "＇";
            this.chbSplitSingleQuotes.UseVisualStyleBackColor = true;
            this.chbSplitSingleQuotes.CheckedChanged += new System.EventHandler(this.chbSplitSingleQuotes_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(554, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 142;
            this.label2.Text = "或自定义：";
            // 
            // chbSplitComma
            // 
            this.chbSplitComma.AutoSize = true;
            this.chbSplitComma.Checked = true;
            this.chbSplitComma.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbSplitComma.Location = new System.Drawing.Point(239, 3);
            this.chbSplitComma.Name = "chbSplitComma";
            this.chbSplitComma.Size = new System.Drawing.Size(30, 16);
            this.chbSplitComma.TabIndex = 141;
            this.chbSplitComma.Text = ",";
            this.chbSplitComma.UseVisualStyleBackColor = true;
            this.chbSplitComma.CheckedChanged += new System.EventHandler(this.chbSplitComma_CheckedChanged);
            // 
            // chbSplitSemicolon
            // 
            this.chbSplitSemicolon.AutoSize = true;
            this.chbSplitSemicolon.Location = new System.Drawing.Point(370, 3);
            this.chbSplitSemicolon.Name = "chbSplitSemicolon";
            this.chbSplitSemicolon.Size = new System.Drawing.Size(30, 16);
            this.chbSplitSemicolon.TabIndex = 140;
            this.chbSplitSemicolon.Text = ";";
            this.chbSplitSemicolon.UseVisualStyleBackColor = true;
            this.chbSplitSemicolon.CheckedChanged += new System.EventHandler(this.chbSplitSemicolon_CheckedChanged);
            // 
            // chbSplitVLine
            // 
            this.chbSplitVLine.AutoSize = true;
            this.chbSplitVLine.Location = new System.Drawing.Point(329, 3);
            this.chbSplitVLine.Name = "chbSplitVLine";
            this.chbSplitVLine.Size = new System.Drawing.Size(30, 16);
            this.chbSplitVLine.TabIndex = 140;
            this.chbSplitVLine.Text = "|";
            this.chbSplitVLine.UseVisualStyleBackColor = true;
            this.chbSplitVLine.CheckedChanged += new System.EventHandler(this.chbSplitVLine_CheckedChanged);
            // 
            // chbSplitSpace
            // 
            this.chbSplitSpace.AutoSize = true;
            this.chbSplitSpace.Checked = true;
            this.chbSplitSpace.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbSplitSpace.Location = new System.Drawing.Point(275, 3);
            this.chbSplitSpace.Name = "chbSplitSpace";
            this.chbSplitSpace.Size = new System.Drawing.Size(48, 16);
            this.chbSplitSpace.TabIndex = 140;
            this.chbSplitSpace.Text = "空格";
            this.chbSplitSpace.UseVisualStyleBackColor = true;
            this.chbSplitSpace.CheckedChanged += new System.EventHandler(this.chbSplitSpace_CheckedChanged);
            // 
            // dgvTextColumn
            // 
            this.dgvTextColumn.AllowUserToAddRows = false;
            this.dgvTextColumn.AllowUserToDeleteRows = false;
            this.dgvTextColumn.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTextColumn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvTextColumn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTextColumn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvTextColumnSelect,
            this.dataGridViewTextBoxColumn2,
            this.t_SysColumn});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTextColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvTextColumn.Location = new System.Drawing.Point(6, 52);
            this.dgvTextColumn.MultiSelect = false;
            this.dgvTextColumn.Name = "dgvTextColumn";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTextColumn.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvTextColumn.RowHeadersWidth = 5;
            this.dgvTextColumn.RowTemplate.Height = 23;
            this.dgvTextColumn.Size = new System.Drawing.Size(157, 356);
            this.dgvTextColumn.TabIndex = 139;
            this.dgvTextColumn.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTextColumn_CellValueChanged);
            this.dgvTextColumn.CurrentCellChanged += new System.EventHandler(this.dgvTextColumn_CurrentCellChanged);
            this.dgvTextColumn.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvTextColumn_CurrentCellDirtyStateChanged);
            // 
            // dgvTextColumnSelect
            // 
            this.dgvTextColumnSelect.HeaderText = "选择";
            this.dgvTextColumnSelect.Name = "dgvTextColumnSelect";
            this.dgvTextColumnSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTextColumnSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvTextColumnSelect.Width = 35;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "单位名称";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn2.Visible = false;
            this.dataGridViewTextBoxColumn2.Width = 72;
            // 
            // t_SysColumn
            // 
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.t_SysColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.t_SysColumn.HeaderText = "系统字段";
            this.t_SysColumn.Name = "t_SysColumn";
            this.t_SysColumn.ReadOnly = true;
            this.t_SysColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // btnUserInfoColumnNotSelect
            // 
            this.btnUserInfoColumnNotSelect.Location = new System.Drawing.Point(52, 26);
            this.btnUserInfoColumnNotSelect.Name = "btnUserInfoColumnNotSelect";
            this.btnUserInfoColumnNotSelect.Size = new System.Drawing.Size(37, 23);
            this.btnUserInfoColumnNotSelect.TabIndex = 137;
            this.btnUserInfoColumnNotSelect.Text = "全清";
            this.btnUserInfoColumnNotSelect.UseVisualStyleBackColor = true;
            this.btnUserInfoColumnNotSelect.Click += new System.EventHandler(this.btnUserInfoColumnNotSelect_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("宋体", 9F);
            this.label33.Location = new System.Drawing.Point(5, 8);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(125, 12);
            this.label33.TabIndex = 129;
            this.label33.Text = "原数据多余分隔字符不影响导入结果！不相关的字段请取消选择，直接使用系统字段名的请忽略此步骤";
            // 
            // btnUserInfoColumnSelectAll
            // 
            this.btnUserInfoColumnSelectAll.Location = new System.Drawing.Point(8, 26);
            this.btnUserInfoColumnSelectAll.Name = "btnUserInfoColumnSelectAll";
            this.btnUserInfoColumnSelectAll.Size = new System.Drawing.Size(38, 23);
            this.btnUserInfoColumnSelectAll.TabIndex = 136;
            this.btnUserInfoColumnSelectAll.Text = "全选";
            this.btnUserInfoColumnSelectAll.UseVisualStyleBackColor = true;
            this.btnUserInfoColumnSelectAll.Click += new System.EventHandler(this.btnUserInfoColumnSelectAll_Click);
            // 
            // btnOpenFileTXT
            // 
            this.btnOpenFileTXT.Location = new System.Drawing.Point(521, 131);
            this.btnOpenFileTXT.Name = "btnOpenFileTXT";
            this.btnOpenFileTXT.Size = new System.Drawing.Size(47, 23);
            this.btnOpenFileTXT.TabIndex = 72;
            this.btnOpenFileTXT.Text = "浏览";
            this.btnOpenFileTXT.UseVisualStyleBackColor = true;
            this.btnOpenFileTXT.Click += new System.EventHandler(this.btnOpenFileTXT_Click);
            // 
            // chbFirstTitle
            // 
            this.chbFirstTitle.AutoSize = true;
            this.chbFirstTitle.Location = new System.Drawing.Point(169, 210);
            this.chbFirstTitle.Name = "chbFirstTitle";
            this.chbFirstTitle.Size = new System.Drawing.Size(240, 16);
            this.chbFirstTitle.TabIndex = 133;
            this.chbFirstTitle.Text = "Excel首行为标题";
            this.chbFirstTitle.UseVisualStyleBackColor = true;
            // 
            // txtFileTXT
            // 
            this.txtFileTXT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFileTXT.Location = new System.Drawing.Point(264, 131);
            this.txtFileTXT.Name = "txtFileTXT";
            this.txtFileTXT.Size = new System.Drawing.Size(251, 21);
            this.txtFileTXT.TabIndex = 73;
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("宋体", 9F);
            this.label35.Location = new System.Drawing.Point(173, 157);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(449, 28);
            this.label35.TabIndex = 132;
            this.label35.Text = "*   打开已有的文档，先设置“要导入文件的分隔符”选项，然后复制文档内容点击下一步预览“需导入的数据”";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("宋体", 9F);
            this.label31.Location = new System.Drawing.Point(173, 134);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(65, 12);
            this.label31.TabIndex = 75;
            this.label31.Text = "本地文件路径:";
            // 
            // txtUserInfoDemo
            // 
            this.txtUserInfoDemo.Location = new System.Drawing.Point(173, 54);
            this.txtUserInfoDemo.Multiline = true;
            this.txtUserInfoDemo.Name = "txtUserInfoDemo";
            this.txtUserInfoDemo.ReadOnly = true;
            this.txtUserInfoDemo.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtUserInfoDemo.Size = new System.Drawing.Size(455, 69);
            this.txtUserInfoDemo.TabIndex = 131;
            this.txtUserInfoDemo.WordWrap = false;
            // 
            // btnLendINTXT
            // 
            this.btnLendINTXT.Location = new System.Drawing.Point(564, 362);
            this.btnLendINTXT.Name = "btnLendINTXT";
            this.btnLendINTXT.Size = new System.Drawing.Size(67, 46);
            this.btnLendINTXT.TabIndex = 76;
            this.btnLendINTXT.Text = "导入(&X)";
            this.btnLendINTXT.UseVisualStyleBackColor = true;
            this.btnLendINTXT.Click += new System.EventHandler(this.btnLendINTXT_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(177, 37);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(77, 12);
            this.label34.TabIndex = 130;
            this.label34.Text = "预览(&B ):";
            // 
            // txtUserInfo
            // 
            this.txtUserInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtUserInfo.Location = new System.Drawing.Point(169, 232);
            this.txtUserInfo.Multiline = true;
            this.txtUserInfo.Name = "txtUserInfo";
            this.txtUserInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtUserInfo.Size = new System.Drawing.Size(389, 176);
            this.txtUserInfo.TabIndex = 115;
            this.txtUserInfo.WordWrap = false;
            // 
            // btnUserInfoSelectAll
            // 
            this.btnUserInfoSelectAll.Location = new System.Drawing.Point(564, 240);
            this.btnUserInfoSelectAll.Name = "btnUserInfoSelectAll";
            this.btnUserInfoSelectAll.Size = new System.Drawing.Size(53, 23);
            this.btnUserInfoSelectAll.TabIndex = 116;
            this.btnUserInfoSelectAll.Text = "全选";
            this.btnUserInfoSelectAll.UseVisualStyleBackColor = true;
            this.btnUserInfoSelectAll.Click += new System.EventHandler(this.btnUserInfoSelectAll_Click);
            // 
            // btnUserInfoReset
            // 
            this.btnUserInfoReset.Location = new System.Drawing.Point(564, 270);
            this.btnUserInfoReset.Name = "btnUserInfoReset";
            this.btnUserInfoReset.Size = new System.Drawing.Size(53, 23);
            this.btnUserInfoReset.TabIndex = 117;
            this.btnUserInfoReset.Text = "重置";
            this.btnUserInfoReset.UseVisualStyleBackColor = true;
            this.btnUserInfoReset.Click += new System.EventHandler(this.btnUserInfoReset_Click);
            // 
            // txtSplit
            // 
            this.txtSplit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSplit.Location = new System.Drawing.Point(601, 4);
            this.txtSplit.Name = "txtSplit";
            this.txtSplit.Size = new System.Drawing.Size(27, 21);
            this.txtSplit.TabIndex = 118;
            this.txtSplit.TextChanged += new System.EventHandler(this.txtUserInfoSplit_TextChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(172, 6);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 12);
            this.label32.TabIndex = 119;
            this.label32.Text = "分隔符号:";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 444);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(643, 22);
            this.statusStrip1.TabIndex = 72;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(400, 17);
            // 
            // frmImportInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 466);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "  导入";
            this.Load += new System.EventHandler(this.frmImportInfo_Load);
            this.Shown += new System.EventHandler(this.frmImportInfo_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tpImportUser.ResumeLayout(false);
            this.tpImportUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcelColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcelUserInfo)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTextColumn)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog ofdExcel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpImportUser;
        private System.Windows.Forms.Button btnOpenFile;
        private System.Windows.Forms.Button btnLendIN;
        private System.Windows.Forms.ComboBox chbSheetName;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtFileTXT;
        private System.Windows.Forms.Button btnOpenFileTXT;
        private System.Windows.Forms.Button btnLendINTXT;
        private System.Windows.Forms.TextBox txtUserInfo;
        private System.Windows.Forms.Button btnUserInfoSelectAll;
        private System.Windows.Forms.Button btnUserInfoReset;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtSplit;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtUserInfoDemo;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.CheckBox chbFirstTitle;
        private System.Windows.Forms.Button btnUserInfoColumnSelectAll;
        private System.Windows.Forms.Button btnUserInfoColumnNotSelect;
        private System.Windows.Forms.DataGridView dgvExcelUserInfo;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.DataGridView dgvExcelColumn;
        private System.Windows.Forms.CheckBox chbExcelFirstTitle;
        private System.Windows.Forms.Button btnPreviewExcel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn e_LocalColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn e_SysColumnTitle;
        private System.Windows.Forms.DataGridViewComboBoxColumn e_SysColumnName;
        private System.Windows.Forms.DataGridView dgvTextColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvTextColumnSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn t_SysColumn;
        private System.Windows.Forms.Button btnExportEmptyModel;
        private System.Windows.Forms.CheckBox chbSplitComma;
        private System.Windows.Forms.CheckBox chbSplitSemicolon;
        private System.Windows.Forms.CheckBox chbSplitVLine;
        private System.Windows.Forms.CheckBox chbSplitSpace;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chbSplitSingleQuotes;
        private System.Windows.Forms.CheckBox chbSplitXLine;
        private System.Windows.Forms.CheckBox chbSplitFXLine;
        private System.Windows.Forms.CheckBox chbSplitRightParentheses;
        private System.Windows.Forms.CheckBox chbSplitLeftParentheses;
        private System.Windows.Forms.CheckBox chbSplitRightBraces;
        private System.Windows.Forms.CheckBox chbSplitLeftBraces;
        private System.Windows.Forms.CheckBox chbSplitMinus;
        private System.Windows.Forms.CheckBox chbIsNotMustSysColumns;
    }
}
