namespace albezo
{
    partial class frmSigninList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSigninList));
            this.lblMessage = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpAwardList = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pbxFaceShowBig = new System.Windows.Forms.PictureBox();
            this.dgvSigninList = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pager1 = new albezo.MyControl.Pager();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnsignin_On = new System.Windows.Forms.Button();
            this.btnCheckAll = new System.Windows.Forms.Button();
            this.labelsignin_Entourage = new System.Windows.Forms.Label();
            this.btnsignin_Out = new System.Windows.Forms.Button();
            this.txtsignin_Entourage = new System.Windows.Forms.TextBox();
            this.btnsignin_OnCancel = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.labelsignin_OnRemark = new System.Windows.Forms.Label();
            this.lbuser_Name = new System.Windows.Forms.Label();
            this.txtsignin_OnRemark = new System.Windows.Forms.TextBox();
            this.pbxFaceShow = new System.Windows.Forms.PictureBox();
            this.labelsignin_OutRemark = new System.Windows.Forms.Label();
            this.lbuser_No = new System.Windows.Forms.Label();
            this.txtsignin_OutRemark = new System.Windows.Forms.TextBox();
            this.btnCheckAllCancel = new System.Windows.Forms.Button();
            this.pbxFaceShowZoom = new System.Windows.Forms.PictureBox();
            this.btnDelClear = new System.Windows.Forms.Button();
            this.btnsignin_OutCancel = new System.Windows.Forms.Button();
            this.tpAwardCount = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.dgvAwardCount = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnExportCount = new System.Windows.Forms.Button();
            this.labelactivity = new System.Windows.Forms.Label();
            this.cmbactivity = new System.Windows.Forms.ComboBox();
            this.btnSearchAwards = new System.Windows.Forms.Button();
            this.labeluser_Nos = new System.Windows.Forms.Label();
            this.txtuser_Nos = new System.Windows.Forms.TextBox();
            this.txtuser_IDCards = new System.Windows.Forms.TextBox();
            this.txtuser_Names = new System.Windows.Forms.TextBox();
            this.txtuser_Companys = new System.Windows.Forms.TextBox();
            this.labeluser_Names = new System.Windows.Forms.Label();
            this.labeluser_IDCards = new System.Windows.Forms.Label();
            this.txtuser_Depts = new System.Windows.Forms.TextBox();
            this.labeluser_Companys = new System.Windows.Forms.Label();
            this.txtuser_Mobiles = new System.Windows.Forms.TextBox();
            this.txtuser_Emails = new System.Windows.Forms.TextBox();
            this.labeluser_Mobiles = new System.Windows.Forms.Label();
            this.txtuser_Phones = new System.Windows.Forms.TextBox();
            this.labeluser_Depts = new System.Windows.Forms.Label();
            this.labeluser_Phones = new System.Windows.Forms.Label();
            this.labeluser_Emails = new System.Windows.Forms.Label();
            this.btnSearchAll = new System.Windows.Forms.Button();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.labelclass_Guids = new System.Windows.Forms.Label();
            this.txtclass_Guids = new System.Windows.Forms.TextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.signinNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.signOutNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tpAwardList.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShowBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSigninList)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShowZoom)).BeginInit();
            this.tpAwardCount.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAwardCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(481, 380);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(216, 12);
            this.lblMessage.TabIndex = 52;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpAwardList);
            this.tabControl1.Controls.Add(this.tpAwardCount);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(603, 405);
            this.tabControl1.TabIndex = 63;
            // 
            // tpAwardList
            // 
            this.tpAwardList.Controls.Add(this.panel1);
            this.tpAwardList.Controls.Add(this.panel4);
            this.tpAwardList.Location = new System.Drawing.Point(4, 22);
            this.tpAwardList.Name = "tpAwardList";
            this.tpAwardList.Padding = new System.Windows.Forms.Padding(3);
            this.tpAwardList.Size = new System.Drawing.Size(595, 379);
            this.tpAwardList.TabIndex = 0;
            this.tpAwardList.Text = "";
            this.tpAwardList.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(589, 293);
            this.panel1.TabIndex = 62;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pbxFaceShowBig);
            this.panel3.Controls.Add(this.dgvSigninList);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(589, 262);
            this.panel3.TabIndex = 63;
            // 
            // pbxFaceShowBig
            // 
            this.pbxFaceShowBig.BackColor = System.Drawing.SystemColors.Window;
            this.pbxFaceShowBig.Image = global::albezo.Properties.Resources.DefaultPhoto;
            this.pbxFaceShowBig.Location = new System.Drawing.Point(111, -83);
            this.pbxFaceShowBig.Name = "pbxFaceShowBig";
            this.pbxFaceShowBig.Size = new System.Drawing.Size(300, 310);
            this.pbxFaceShowBig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxFaceShowBig.TabIndex = 61;
            this.pbxFaceShowBig.TabStop = false;
            this.pbxFaceShowBig.Visible = false;
            // 
            // dgvSigninList
            // 
            this.dgvSigninList.AllowUserToAddRows = false;
            this.dgvSigninList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvSigninList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSigninList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSigninList.Location = new System.Drawing.Point(0, 0);
            this.dgvSigninList.Name = "dgvSigninList";
            this.dgvSigninList.ReadOnly = true;
            this.dgvSigninList.RowTemplate.Height = 23;
            this.dgvSigninList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSigninList.Size = new System.Drawing.Size(589, 262);
            this.dgvSigninList.TabIndex = 3;
            this.dgvSigninList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSigninList_CellDoubleClick);
            this.dgvSigninList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSigninList_CellValueChanged);
            this.dgvSigninList.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvSigninList_RowPostPaint);
            this.dgvSigninList.SelectionChanged += new System.EventHandler(this.dgvSigninList_SelectionChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pager1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 262);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(589, 31);
            this.panel2.TabIndex = 62;
            // 
            // pager1
            // 
            this.pager1.Location = new System.Drawing.Point(1, 1);
            this.pager1.Name = "pager1";
            this.pager1.NMax = 0;
            this.pager1.PageCount = 0;
            this.pager1.PageCurrent = 0;
            this.pager1.PageSize = 20;
            this.pager1.Size = new System.Drawing.Size(630, 30);
            this.pager1.TabIndex = 2;
            this.pager1.EventPaging += new albezo.MyControl.EventPagingHandler(this.pager1_EventPaging);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnsignin_On);
            this.panel4.Controls.Add(this.btnCheckAll);
            this.panel4.Controls.Add(this.labelsignin_Entourage);
            this.panel4.Controls.Add(this.btnsignin_Out);
            this.panel4.Controls.Add(this.txtsignin_Entourage);
            this.panel4.Controls.Add(this.btnsignin_OnCancel);
            this.panel4.Controls.Add(this.btnDelete);
            this.panel4.Controls.Add(this.labelsignin_OnRemark);
            this.panel4.Controls.Add(this.lbuser_Name);
            this.panel4.Controls.Add(this.txtsignin_OnRemark);
            this.panel4.Controls.Add(this.pbxFaceShow);
            this.panel4.Controls.Add(this.labelsignin_OutRemark);
            this.panel4.Controls.Add(this.lbuser_No);
            this.panel4.Controls.Add(this.txtsignin_OutRemark);
            this.panel4.Controls.Add(this.btnCheckAllCancel);
            this.panel4.Controls.Add(this.pbxFaceShowZoom);
            this.panel4.Controls.Add(this.btnDelClear);
            this.panel4.Controls.Add(this.btnsignin_OutCancel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 296);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(589, 80);
            this.panel4.TabIndex = 63;
            // 
            // btnsignin_On
            // 
            this.btnsignin_On.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnsignin_On.Location = new System.Drawing.Point(248, 24);
            this.btnsignin_On.Name = "btnsignin_On";
            this.btnsignin_On.Size = new System.Drawing.Size(36, 23);
            this.btnsignin_On.TabIndex = 111;
            this.btnsignin_On.Text = "";
            this.btnsignin_On.UseVisualStyleBackColor = false;
            this.btnsignin_On.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCheckAll.Location = new System.Drawing.Point(3, 2);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new System.Drawing.Size(36, 23);
            this.btnCheckAll.TabIndex = 63;
            this.btnCheckAll.TabStop = false;
            this.btnCheckAll.Text = "";
            this.btnCheckAll.UseVisualStyleBackColor = false;
            this.btnCheckAll.Click += new System.EventHandler(this.button6_Click);
            // 
            // labelsignin_Entourage
            // 
            this.labelsignin_Entourage.AutoSize = true;
            this.labelsignin_Entourage.Location = new System.Drawing.Point(103, 7);
            this.labelsignin_Entourage.Name = "labelsignin_Entourage";
            this.labelsignin_Entourage.Size = new System.Drawing.Size(53, 12);
            this.labelsignin_Entourage.TabIndex = 110;
            this.labelsignin_Entourage.Text = "";
            // 
            // btnsignin_Out
            // 
            this.btnsignin_Out.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnsignin_Out.Location = new System.Drawing.Point(248, 47);
            this.btnsignin_Out.Name = "btnsignin_Out";
            this.btnsignin_Out.Size = new System.Drawing.Size(36, 23);
            this.btnsignin_Out.TabIndex = 54;
            this.btnsignin_Out.Text = "";
            this.btnsignin_Out.UseVisualStyleBackColor = false;
            this.btnsignin_Out.Click += new System.EventHandler(this.button4_Click);
            // 
            // txtsignin_Entourage
            // 
            this.txtsignin_Entourage.Location = new System.Drawing.Point(156, 2);
            this.txtsignin_Entourage.Name = "txtsignin_Entourage";
            this.txtsignin_Entourage.Size = new System.Drawing.Size(186, 21);
            this.txtsignin_Entourage.TabIndex = 109;
            // 
            // btnsignin_OnCancel
            // 
            this.btnsignin_OnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnsignin_OnCancel.Location = new System.Drawing.Point(284, 24);
            this.btnsignin_OnCancel.Name = "btnsignin_OnCancel";
            this.btnsignin_OnCancel.Size = new System.Drawing.Size(58, 23);
            this.btnsignin_OnCancel.TabIndex = 53;
            this.btnsignin_OnCancel.Text = "";
            this.btnsignin_OnCancel.UseVisualStyleBackColor = false;
            this.btnsignin_OnCancel.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDelete.Location = new System.Drawing.Point(3, 26);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(36, 23);
            this.btnDelete.TabIndex = 51;
            this.btnDelete.Text = "";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // labelsignin_OnRemark
            // 
            this.labelsignin_OnRemark.AutoSize = true;
            this.labelsignin_OnRemark.Location = new System.Drawing.Point(103, 30);
            this.labelsignin_OnRemark.Name = "labelsignin_OnRemark";
            this.labelsignin_OnRemark.Size = new System.Drawing.Size(53, 12);
            this.labelsignin_OnRemark.TabIndex = 108;
            this.labelsignin_OnRemark.Text = "";
            // 
            // lbuser_Name
            // 
            this.lbuser_Name.Font = new System.Drawing.Font("Microsoft YaHei", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbuser_Name.Location = new System.Drawing.Point(617, 7);
            this.lbuser_Name.Name = "lbuser_Name";
            this.lbuser_Name.Size = new System.Drawing.Size(148, 56);
            this.lbuser_Name.TabIndex = 57;
            this.lbuser_Name.Text = "";
            this.lbuser_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtsignin_OnRemark
            // 
            this.txtsignin_OnRemark.Location = new System.Drawing.Point(156, 25);
            this.txtsignin_OnRemark.Name = "txtsignin_OnRemark";
            this.txtsignin_OnRemark.Size = new System.Drawing.Size(90, 21);
            this.txtsignin_OnRemark.TabIndex = 107;
            // 
            // pbxFaceShow
            // 
            this.pbxFaceShow.Image = global::albezo.Properties.Resources.DefaultPhotoSmall;
            this.pbxFaceShow.Location = new System.Drawing.Point(347, 3);
            this.pbxFaceShow.Name = "pbxFaceShow";
            this.pbxFaceShow.Size = new System.Drawing.Size(60, 62);
            this.pbxFaceShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxFaceShow.TabIndex = 50;
            this.pbxFaceShow.TabStop = false;
            this.pbxFaceShow.Click += new System.EventHandler(this.pbxFaceShow_Click);
            // 
            // labelsignin_OutRemark
            // 
            this.labelsignin_OutRemark.AutoSize = true;
            this.labelsignin_OutRemark.Location = new System.Drawing.Point(103, 53);
            this.labelsignin_OutRemark.Name = "labelsignin_OutRemark";
            this.labelsignin_OutRemark.Size = new System.Drawing.Size(53, 12);
            this.labelsignin_OutRemark.TabIndex = 106;
            this.labelsignin_OutRemark.Text = "";
            // 
            // lbuser_No
            // 
            this.lbuser_No.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lbuser_No.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbuser_No.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbuser_No.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbuser_No.Location = new System.Drawing.Point(432, 6);
            this.lbuser_No.Name = "lbuser_No";
            this.lbuser_No.Size = new System.Drawing.Size(180, 59);
            this.lbuser_No.TabIndex = 49;
            this.lbuser_No.Text = "";
            this.lbuser_No.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtsignin_OutRemark
            // 
            this.txtsignin_OutRemark.Location = new System.Drawing.Point(156, 48);
            this.txtsignin_OutRemark.Name = "txtsignin_OutRemark";
            this.txtsignin_OutRemark.Size = new System.Drawing.Size(90, 21);
            this.txtsignin_OutRemark.TabIndex = 104;
            // 
            // btnCheckAllCancel
            // 
            this.btnCheckAllCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCheckAllCancel.Location = new System.Drawing.Point(44, 2);
            this.btnCheckAllCancel.Name = "btnCheckAllCancel";
            this.btnCheckAllCancel.Size = new System.Drawing.Size(58, 23);
            this.btnCheckAllCancel.TabIndex = 64;
            this.btnCheckAllCancel.TabStop = false;
            this.btnCheckAllCancel.Text = "";
            this.btnCheckAllCancel.UseVisualStyleBackColor = false;
            this.btnCheckAllCancel.Visible = false;
            this.btnCheckAllCancel.Click += new System.EventHandler(this.button5_Click);
            // 
            // pbxFaceShowZoom
            // 
            this.pbxFaceShowZoom.Image = global::albezo.Properties.Resources.zoom;
            this.pbxFaceShowZoom.Location = new System.Drawing.Point(408, 41);
            this.pbxFaceShowZoom.Name = "pbxFaceShowZoom";
            this.pbxFaceShowZoom.Size = new System.Drawing.Size(23, 24);
            this.pbxFaceShowZoom.TabIndex = 105;
            this.pbxFaceShowZoom.TabStop = false;
            this.pbxFaceShowZoom.Click += new System.EventHandler(this.pbxFaceShowZoom_Click);
            // 
            // btnDelClear
            // 
            this.btnDelClear.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDelClear.Location = new System.Drawing.Point(44, 26);
            this.btnDelClear.Name = "btnDelClear";
            this.btnDelClear.Size = new System.Drawing.Size(58, 23);
            this.btnDelClear.TabIndex = 65;
            this.btnDelClear.Text = "";
            this.btnDelClear.UseVisualStyleBackColor = false;
            this.btnDelClear.Click += new System.EventHandler(this.btnDelClear_Click);
            // 
            // btnsignin_OutCancel
            // 
            this.btnsignin_OutCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnsignin_OutCancel.Location = new System.Drawing.Point(284, 47);
            this.btnsignin_OutCancel.Name = "btnsignin_OutCancel";
            this.btnsignin_OutCancel.Size = new System.Drawing.Size(58, 23);
            this.btnsignin_OutCancel.TabIndex = 76;
            this.btnsignin_OutCancel.Text = "";
            this.btnsignin_OutCancel.UseVisualStyleBackColor = false;
            this.btnsignin_OutCancel.Click += new System.EventHandler(this.button7_Click);
            // 
            // tpAwardCount
            // 
            this.tpAwardCount.Controls.Add(this.panel6);
            this.tpAwardCount.Location = new System.Drawing.Point(4, 22);
            this.tpAwardCount.Name = "tpAwardCount";
            this.tpAwardCount.Padding = new System.Windows.Forms.Padding(3);
            this.tpAwardCount.Size = new System.Drawing.Size(595, 379);
            this.tpAwardCount.TabIndex = 1;
            this.tpAwardCount.Text = "";
            this.tpAwardCount.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Controls.Add(this.panel5);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(3, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(589, 373);
            this.panel6.TabIndex = 52;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.dgvAwardCount);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(589, 338);
            this.panel7.TabIndex = 52;
            // 
            // dgvAwardCount
            // 
            this.dgvAwardCount.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgvAwardCount.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAwardCount.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.dgvAwardCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAwardCount.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAwardCount.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAwardCount.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.signinNum,
            this.signOutNum});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAwardCount.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAwardCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAwardCount.Location = new System.Drawing.Point(0, 0);
            this.dgvAwardCount.Name = "dgvAwardCount";
            this.dgvAwardCount.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAwardCount.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvAwardCount.RowHeadersWidth = 10;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("SimSun", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvAwardCount.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvAwardCount.RowTemplate.Height = 30;
            this.dgvAwardCount.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAwardCount.Size = new System.Drawing.Size(589, 338);
            this.dgvAwardCount.TabIndex = 49;
            this.dgvAwardCount.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvAwardCount_RowPostPaint);
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 338);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(589, 35);
            this.panel5.TabIndex = 51;
            // 
            // btnExport
            // 
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnExport.Location = new System.Drawing.Point(439, 28);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(63, 23);
            this.btnExport.TabIndex = 62;
            this.btnExport.Text = "";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnExportCount
            // 
            this.btnExportCount.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnExportCount.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnExportCount.Location = new System.Drawing.Point(508, 28);
            this.btnExportCount.Name = "btnExportCount";
            this.btnExportCount.Size = new System.Drawing.Size(60, 23);
            this.btnExportCount.TabIndex = 63;
            this.btnExportCount.Text = "";
            this.btnExportCount.UseVisualStyleBackColor = false;
            this.btnExportCount.Click += new System.EventHandler(this.button2_Click);
            // 
            // labelactivity
            // 
            this.labelactivity.AutoSize = true;
            this.labelactivity.Location = new System.Drawing.Point(12, 6);
            this.labelactivity.Name = "labelactivity";
            this.labelactivity.Size = new System.Drawing.Size(29, 12);
            this.labelactivity.TabIndex = 67;
            this.labelactivity.Text = "";
            // 
            // cmbactivity
            // 
            this.cmbactivity.FormattingEnabled = true;
            this.cmbactivity.Location = new System.Drawing.Point(43, 2);
            this.cmbactivity.Name = "cmbactivity";
            this.cmbactivity.Size = new System.Drawing.Size(162, 20);
            this.cmbactivity.TabIndex = 66;
            this.cmbactivity.SelectedIndexChanged += new System.EventHandler(this.cmbactivity_SelectedIndexChanged);
            // 
            // btnSearchAwards
            // 
            this.btnSearchAwards.Location = new System.Drawing.Point(322, 28);
            this.btnSearchAwards.Name = "btnSearchAwards";
            this.btnSearchAwards.Size = new System.Drawing.Size(44, 23);
            this.btnSearchAwards.TabIndex = 72;
            this.btnSearchAwards.Text = "";
            this.btnSearchAwards.UseVisualStyleBackColor = true;
            this.btnSearchAwards.Click += new System.EventHandler(this.btnSearchSignin_Click);
            // 
            // labeluser_Nos
            // 
            this.labeluser_Nos.AutoSize = true;
            this.labeluser_Nos.Location = new System.Drawing.Point(305, 7);
            this.labeluser_Nos.Name = "labeluser_Nos";
            this.labeluser_Nos.Size = new System.Drawing.Size(29, 12);
            this.labeluser_Nos.TabIndex = 89;
            this.labeluser_Nos.Text = "";
            // 
            // txtuser_Nos
            // 
            this.txtuser_Nos.Location = new System.Drawing.Point(335, 3);
            this.txtuser_Nos.Name = "txtuser_Nos";
            this.txtuser_Nos.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Nos.TabIndex = 86;
            // 
            // txtuser_IDCards
            // 
            this.txtuser_IDCards.Location = new System.Drawing.Point(200, 29);
            this.txtuser_IDCards.Name = "txtuser_IDCards";
            this.txtuser_IDCards.Size = new System.Drawing.Size(45, 21);
            this.txtuser_IDCards.TabIndex = 98;
            // 
            // txtuser_Names
            // 
            this.txtuser_Names.Location = new System.Drawing.Point(413, 3);
            this.txtuser_Names.Name = "txtuser_Names";
            this.txtuser_Names.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Names.TabIndex = 87;
            // 
            // txtuser_Companys
            // 
            this.txtuser_Companys.Location = new System.Drawing.Point(273, 29);
            this.txtuser_Companys.Name = "txtuser_Companys";
            this.txtuser_Companys.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Companys.TabIndex = 99;
            // 
            // labeluser_Names
            // 
            this.labeluser_Names.AutoSize = true;
            this.labeluser_Names.Location = new System.Drawing.Point(384, 7);
            this.labeluser_Names.Name = "labeluser_Names";
            this.labeluser_Names.Size = new System.Drawing.Size(29, 12);
            this.labeluser_Names.TabIndex = 88;
            this.labeluser_Names.Text = "";
            // 
            // labeluser_IDCards
            // 
            this.labeluser_IDCards.AutoSize = true;
            this.labeluser_IDCards.Location = new System.Drawing.Point(161, 33);
            this.labeluser_IDCards.Name = "labeluser_IDCards";
            this.labeluser_IDCards.Size = new System.Drawing.Size(41, 12);
            this.labeluser_IDCards.TabIndex = 101;
            this.labeluser_IDCards.Text = "";
            // 
            // txtuser_Depts
            // 
            this.txtuser_Depts.Location = new System.Drawing.Point(486, 4);
            this.txtuser_Depts.Name = "txtuser_Depts";
            this.txtuser_Depts.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Depts.TabIndex = 90;
            // 
            // labeluser_Companys
            // 
            this.labeluser_Companys.AutoSize = true;
            this.labeluser_Companys.Location = new System.Drawing.Point(246, 33);
            this.labeluser_Companys.Name = "labeluser_Companys";
            this.labeluser_Companys.Size = new System.Drawing.Size(29, 12);
            this.labeluser_Companys.TabIndex = 100;
            this.labeluser_Companys.Text = "";
            // 
            // txtuser_Mobiles
            // 
            this.txtuser_Mobiles.Location = new System.Drawing.Point(559, 3);
            this.txtuser_Mobiles.Name = "txtuser_Mobiles";
            this.txtuser_Mobiles.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Mobiles.TabIndex = 91;
            // 
            // txtuser_Emails
            // 
            this.txtuser_Emails.Location = new System.Drawing.Point(115, 29);
            this.txtuser_Emails.Name = "txtuser_Emails";
            this.txtuser_Emails.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Emails.TabIndex = 93;
            // 
            // labeluser_Mobiles
            // 
            this.labeluser_Mobiles.AutoSize = true;
            this.labeluser_Mobiles.Location = new System.Drawing.Point(532, 7);
            this.labeluser_Mobiles.Name = "labeluser_Mobiles";
            this.labeluser_Mobiles.Size = new System.Drawing.Size(29, 12);
            this.labeluser_Mobiles.TabIndex = 95;
            this.labeluser_Mobiles.Text = "";
            // 
            // txtuser_Phones
            // 
            this.txtuser_Phones.Location = new System.Drawing.Point(42, 29);
            this.txtuser_Phones.Name = "txtuser_Phones";
            this.txtuser_Phones.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Phones.TabIndex = 92;
            // 
            // labeluser_Depts
            // 
            this.labeluser_Depts.AutoSize = true;
            this.labeluser_Depts.Location = new System.Drawing.Point(459, 8);
            this.labeluser_Depts.Name = "labeluser_Depts";
            this.labeluser_Depts.Size = new System.Drawing.Size(29, 12);
            this.labeluser_Depts.TabIndex = 94;
            this.labeluser_Depts.Text = "";
            // 
            // labeluser_Phones
            // 
            this.labeluser_Phones.AutoSize = true;
            this.labeluser_Phones.Location = new System.Drawing.Point(14, 33);
            this.labeluser_Phones.Name = "labeluser_Phones";
            this.labeluser_Phones.Size = new System.Drawing.Size(29, 12);
            this.labeluser_Phones.TabIndex = 96;
            this.labeluser_Phones.Text = "";
            // 
            // labeluser_Emails
            // 
            this.labeluser_Emails.AutoSize = true;
            this.labeluser_Emails.Location = new System.Drawing.Point(88, 33);
            this.labeluser_Emails.Name = "labeluser_Emails";
            this.labeluser_Emails.Size = new System.Drawing.Size(29, 12);
            this.labeluser_Emails.TabIndex = 97;
            this.labeluser_Emails.Text = "";
            // 
            // btnSearchAll
            // 
            this.btnSearchAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSearchAll.Location = new System.Drawing.Point(372, 28);
            this.btnSearchAll.Name = "btnSearchAll";
            this.btnSearchAll.Size = new System.Drawing.Size(61, 23);
            this.btnSearchAll.TabIndex = 102;
            this.btnSearchAll.Text = "";
            this.btnSearchAll.UseVisualStyleBackColor = false;
            this.btnSearchAll.Click += new System.EventHandler(this.btnSearchAll_Click);
            // 
            // bindingNavigator
            // 
            this.bindingNavigator.AddNewItem = null;
            this.bindingNavigator.CountItem = null;
            this.bindingNavigator.DeleteItem = null;
            this.bindingNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator.MoveFirstItem = null;
            this.bindingNavigator.MoveLastItem = null;
            this.bindingNavigator.MoveNextItem = null;
            this.bindingNavigator.MovePreviousItem = null;
            this.bindingNavigator.Name = "bindingNavigator";
            this.bindingNavigator.PositionItem = null;
            this.bindingNavigator.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.bindingNavigator.Size = new System.Drawing.Size(745, 30);
            this.bindingNavigator.TabIndex = 0;
            this.bindingNavigator.Text = "";
            // 
            // labelclass_Guids
            // 
            this.labelclass_Guids.AutoSize = true;
            this.labelclass_Guids.Location = new System.Drawing.Point(213, 6);
            this.labelclass_Guids.Name = "labelclass_Guids";
            this.labelclass_Guids.Size = new System.Drawing.Size(29, 12);
            this.labelclass_Guids.TabIndex = 105;
            this.labelclass_Guids.Text = "";
            // 
            // txtclass_Guids
            // 
            this.txtclass_Guids.Location = new System.Drawing.Point(242, 3);
            this.txtclass_Guids.Name = "txtclass_Guids";
            this.txtclass_Guids.ReadOnly = true;
            this.txtclass_Guids.Size = new System.Drawing.Size(59, 21);
            this.txtclass_Guids.TabIndex = 104;
            this.txtclass_Guids.Tag = "";
            this.txtclass_Guids.Click += new System.EventHandler(this.txtclass_Guids_Click_1);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.txtuser_Mobiles);
            this.panel8.Controls.Add(this.txtuser_Depts);
            this.panel8.Controls.Add(this.txtuser_Phones);
            this.panel8.Controls.Add(this.txtuser_Emails);
            this.panel8.Controls.Add(this.labelactivity);
            this.panel8.Controls.Add(this.btnExportCount);
            this.panel8.Controls.Add(this.cmbactivity);
            this.panel8.Controls.Add(this.labelclass_Guids);
            this.panel8.Controls.Add(this.btnSearchAwards);
            this.panel8.Controls.Add(this.txtclass_Guids);
            this.panel8.Controls.Add(this.labeluser_Emails);
            this.panel8.Controls.Add(this.btnSearchAll);
            this.panel8.Controls.Add(this.labeluser_Phones);
            this.panel8.Controls.Add(this.labeluser_Nos);
            this.panel8.Controls.Add(this.labeluser_Depts);
            this.panel8.Controls.Add(this.txtuser_Nos);
            this.panel8.Controls.Add(this.txtuser_IDCards);
            this.panel8.Controls.Add(this.labeluser_Mobiles);
            this.panel8.Controls.Add(this.btnExport);
            this.panel8.Controls.Add(this.txtuser_Names);
            this.panel8.Controls.Add(this.txtuser_Companys);
            this.panel8.Controls.Add(this.labeluser_Companys);
            this.panel8.Controls.Add(this.labeluser_Names);
            this.panel8.Controls.Add(this.labeluser_IDCards);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(603, 55);
            this.panel8.TabIndex = 106;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.tabControl1);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 55);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(603, 405);
            this.panel9.TabIndex = 107;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 200;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 80;
            // 
            // signinNum
            // 
            this.signinNum.HeaderText = "";
            this.signinNum.Name = "signinNum";
            this.signinNum.ReadOnly = true;
            // 
            // signOutNum
            // 
            this.signOutNum.HeaderText = "";
            this.signOutNum.Name = "signOutNum";
            this.signOutNum.ReadOnly = true;
            // 
            // frmSigninList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 460);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.lblMessage);
            this.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSigninList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmSigninList_Load);
            this.Shown += new System.EventHandler(this.frmSigninList_Shown);
            this.SizeChanged += new System.EventHandler(this.XinyunBangdan_SizeChanged);
            this.tabControl1.ResumeLayout(false);
            this.tpAwardList.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShowBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSigninList)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShowZoom)).EndInit();
            this.tpAwardCount.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAwardCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnsignin_Out;
        private System.Windows.Forms.Button btnsignin_OnCancel;
        private System.Windows.Forms.Label lbuser_Name;
        private System.Windows.Forms.Label lbuser_No;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.PictureBox pbxFaceShow;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpAwardList;
        private System.Windows.Forms.TabPage tpAwardCount;
        private System.Windows.Forms.DataGridView dgvAwardCount;
        private System.Windows.Forms.Button btnExportCount;
        private System.Windows.Forms.Button btnCheckAll;
        private System.Windows.Forms.Button btnCheckAllCancel;
        private System.Windows.Forms.Label labelactivity;
        private System.Windows.Forms.ComboBox cmbactivity;
        private System.Windows.Forms.Button btnSearchAwards;
        private System.Windows.Forms.Label labeluser_Nos;
        private System.Windows.Forms.TextBox txtuser_Nos;
        private System.Windows.Forms.TextBox txtuser_IDCards;
        private System.Windows.Forms.TextBox txtuser_Names;
        private System.Windows.Forms.TextBox txtuser_Companys;
        private System.Windows.Forms.Label labeluser_Names;
        private System.Windows.Forms.Label labeluser_IDCards;
        private System.Windows.Forms.TextBox txtuser_Depts;
        private System.Windows.Forms.Label labeluser_Companys;
        private System.Windows.Forms.TextBox txtuser_Mobiles;
        private System.Windows.Forms.TextBox txtuser_Emails;
        private System.Windows.Forms.Label labeluser_Mobiles;
        private System.Windows.Forms.TextBox txtuser_Phones;
        private System.Windows.Forms.Label labeluser_Depts;
        private System.Windows.Forms.Label labeluser_Phones;
        private System.Windows.Forms.Label labeluser_Emails;
        private System.Windows.Forms.Button btnSearchAll;
        private System.Windows.Forms.Button btnDelClear;
        private System.Windows.Forms.DataGridView dgvSigninList;
        private albezo.MyControl.Pager pager1;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private System.Windows.Forms.Button btnsignin_OutCancel;
        private System.Windows.Forms.PictureBox pbxFaceShowZoom;
        private System.Windows.Forms.PictureBox pbxFaceShowBig;
        private System.Windows.Forms.Label labelsignin_OutRemark;
        private System.Windows.Forms.TextBox txtsignin_OutRemark;
        private System.Windows.Forms.Label labelsignin_OnRemark;
        private System.Windows.Forms.TextBox txtsignin_OnRemark;
        private System.Windows.Forms.Button btnsignin_On;
        private System.Windows.Forms.Label labelsignin_Entourage;
        private System.Windows.Forms.TextBox txtsignin_Entourage;
        private System.Windows.Forms.Label labelclass_Guids;
        private System.Windows.Forms.TextBox txtclass_Guids;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn signinNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn signOutNum;
    }
}
