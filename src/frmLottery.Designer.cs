namespace albezo
{
    partial class frmLottery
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
            if (disposing && (components != null))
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(albezo.frmLottery));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnBegin = new System.Windows.Forms.Button();
            this.btnXinyunBangdan = new System.Windows.Forms.Button();
            this.timerRand = new System.Windows.Forms.Timer(this.components);
            this.gbxactivityOption = new System.Windows.Forms.GroupBox();
            this.txtprize_Guid = new System.Windows.Forms.TextBox();
            this.txtitem_Guid = new System.Windows.Forms.TextBox();
            this.txtprogram_Guid = new System.Windows.Forms.TextBox();
            this.txtactivity_Guid = new System.Windows.Forms.TextBox();
            this.pbAppClose = new System.Windows.Forms.PictureBox();
            this.label_lbxProgram = new System.Windows.Forms.Label();
            this.label_lbxActivity = new System.Windows.Forms.Label();
            this.tbxallowuser = new System.Windows.Forms.TextBox();
            this.tbxPlaceNum = new System.Windows.Forms.TextBox();
            this.lbxActivity = new System.Windows.Forms.ListBox();
            this.lbxProgram = new System.Windows.Forms.ListBox();
            this.cmsRight = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiDeskAndLottery1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFullScreenOrNormal1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSet1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDeskControlShowSet1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSelectActivityAndProgram1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSelectItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiStart1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPause1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCancel1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiItemPlaceNum1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiResetResult1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLuckyList1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAwardList1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAwardCount1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPrizeCount1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBackMusic1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiShowPrize1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiShowPrizeList1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSignInRoot1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSignIn1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSignInAndOutList1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLogin1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiHelpRoot1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSoftUpdate1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSoftReg1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAuthorHomePage1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAbout1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHideOrShowForm1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBackupRecovery1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExit1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSoftReg = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblactivity_Title = new System.Windows.Forms.Label();
            this.lblCountAwards = new System.Windows.Forms.Label();
            this.lbfirstcouplet = new System.Windows.Forms.Label();
            this.lbsecondcouplet = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiOption = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDeskAndLottery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFullScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSet = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDeskControlShowSet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSelectActivityAndProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSelectItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiStart = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPause = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiItemPlaceNum = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiResetResult = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLuckyList = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAwardList = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAwardCount = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPrizeCount = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBackMusic = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiShowPrize = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiShowPrizeList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSignInRoot = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSignIn = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSignInAndOutList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiHideOrShowMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHideOrShowForm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBackupRecovery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelpRoot = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSoftUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAuthorHomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRegState = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFullScreenOrNormal = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHideMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.lbHidencontact_No = new System.Windows.Forms.Label();
            this.tcPrize = new System.Windows.Forms.TabControl();
            this.tpPrizing = new System.Windows.Forms.TabPage();
            this.dgvPrizing = new System.Windows.Forms.DataGridView();
            this.dgvPrizingprize_Guid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizingPrize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizingPrizePic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizingPrizeNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizingPrizeEveryNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpPrized = new System.Windows.Forms.TabPage();
            this.dgvPrized = new System.Windows.Forms.DataGridView();
            this.dgvPrizedprize_Guid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizedPrize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizedPrizePic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizedPrizeNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizedPrizeEveryNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpPrizePic = new System.Windows.Forms.TabPage();
            this.tpPrize = new System.Windows.Forms.TabPage();
            this.dgvPrize = new System.Windows.Forms.DataGridView();
            this.dgvPrizeprize_Guid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizePrize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizePrizePic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizePrizeNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizePrizeEveryNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizePrizedNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPrizePrizingNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtprizing_Guid = new System.Windows.Forms.TextBox();
            this.tbxPrizingPic = new System.Windows.Forms.TextBox();
            this.lblprizingTitle = new System.Windows.Forms.Label();
            this.pbxprizingPic = new System.Windows.Forms.PictureBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.ilHeadPic = new System.Windows.Forms.ImageList(this.components);
            this.timerPic = new System.Windows.Forms.Timer(this.components);
            this.timerPrizePic = new System.Windows.Forms.Timer(this.components);
            this.lblRollingNotice = new System.Windows.Forms.Label();
            this.timerEndSeconds = new System.Windows.Forms.Timer(this.components);
            this.btnShowMenu = new System.Windows.Forms.Button();
            this.timerMusic = new System.Windows.Forms.Timer(this.components);
            this.timerTime = new System.Windows.Forms.Timer(this.components);
            this.pbxCongratulationsPic = new System.Windows.Forms.PictureBox();
            this.timerAutoEnd = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblactivity_Subhead = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.lvwItem = new System.Windows.Forms.ListView();
            this.lblitem_Remark = new System.Windows.Forms.Label();
            this.lblitem_Title = new System.Windows.Forms.Label();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.timerFixed = new System.Windows.Forms.Timer(this.components);
            this.timerRollingNotice = new System.Windows.Forms.Timer(this.components);
            this.csControlSet = new albezo.MyControl.ControlSet();
            this.gbxactivityOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAppClose)).BeginInit();
            this.cmsRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.tcPrize.SuspendLayout();
            this.tpPrizing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrizing)).BeginInit();
            this.tpPrized.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrized)).BeginInit();
            this.tpPrize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxprizingPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCongratulationsPic)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBegin
            // 
            this.btnBegin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBegin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBegin.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBegin.ForeColor = System.Drawing.Color.Yellow;
            this.btnBegin.Location = new System.Drawing.Point(270, 600);
            this.btnBegin.Name = "btnBegin";
            this.btnBegin.Size = new System.Drawing.Size(184, 68);
            this.btnBegin.TabIndex = 0;
            this.btnBegin.Text = "开始";
            this.btnBegin.UseVisualStyleBackColor = false;
            this.btnBegin.Visible = false;
            this.btnBegin.VisibleChanged += new System.EventHandler(this.btnBegin_VisibleChanged);
            this.btnBegin.Click += new System.EventHandler(this.btnBegin_Click);
            this.btnBegin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnBegin_KeyPress);
            this.btnBegin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnBegin_MouseDown);
            // 
            // btnXinyunBangdan
            // 
            this.btnXinyunBangdan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnXinyunBangdan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXinyunBangdan.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnXinyunBangdan.ForeColor = System.Drawing.Color.Yellow;
            this.btnXinyunBangdan.Location = new System.Drawing.Point(465, 600);
            this.btnXinyunBangdan.Name = "btnXinyunBangdan";
            this.btnXinyunBangdan.Size = new System.Drawing.Size(184, 68);
            this.btnXinyunBangdan.TabIndex = 1;
            this.btnXinyunBangdan.TabStop = false;
            this.btnXinyunBangdan.Text = "幸运榜单";
            this.btnXinyunBangdan.UseVisualStyleBackColor = false;
            this.btnXinyunBangdan.Visible = false;
            this.btnXinyunBangdan.VisibleChanged += new System.EventHandler(this.btnXinyunBangdan_VisibleChanged);
            this.btnXinyunBangdan.Click += new System.EventHandler(this.button2_Click);
            this.btnXinyunBangdan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnXinyunBangdan_KeyPress);
            this.btnXinyunBangdan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnXinyunBangdan_MouseDown);
            // 
            // timerRand
            // 
            this.timerRand.Interval = 1000;
            // 
            // gbxactivityOption
            // 
            this.gbxactivityOption.BackColor = System.Drawing.Color.Transparent;
            this.gbxactivityOption.Controls.Add(this.txtprize_Guid);
            this.gbxactivityOption.Controls.Add(this.txtitem_Guid);
            this.gbxactivityOption.Controls.Add(this.txtprogram_Guid);
            this.gbxactivityOption.Controls.Add(this.txtactivity_Guid);
            this.gbxactivityOption.Controls.Add(this.pbAppClose);
            this.gbxactivityOption.Controls.Add(this.label_lbxProgram);
            this.gbxactivityOption.Controls.Add(this.label_lbxActivity);
            this.gbxactivityOption.Controls.Add(this.tbxallowuser);
            this.gbxactivityOption.Controls.Add(this.tbxPlaceNum);
            this.gbxactivityOption.Controls.Add(this.lbxActivity);
            this.gbxactivityOption.Controls.Add(this.lbxProgram);
            this.gbxactivityOption.Font = new System.Drawing.Font("宋体", 10F);
            this.gbxactivityOption.ForeColor = System.Drawing.Color.Yellow;
            this.gbxactivityOption.Location = new System.Drawing.Point(144, 91);
            this.gbxactivityOption.Name = "gbxactivityOption";
            this.gbxactivityOption.Size = new System.Drawing.Size(210, 175);
            this.gbxactivityOption.TabIndex = 15;
            this.gbxactivityOption.TabStop = false;
            this.gbxactivityOption.Text = "选择活动方案";
            this.gbxactivityOption.Visible = false;
            this.gbxactivityOption.VisibleChanged += new System.EventHandler(this.gbxactivityOption_VisibleChanged);
            this.gbxactivityOption.MouseHover += new System.EventHandler(this.gbxactivityOption_MouseHover);
            // 
            // txtprize_Guid
            // 
            this.txtprize_Guid.Location = new System.Drawing.Point(129, 100);
            this.txtprize_Guid.Name = "txtprize_Guid";
            this.txtprize_Guid.ReadOnly = true;
            this.txtprize_Guid.Size = new System.Drawing.Size(21, 23);
            this.txtprize_Guid.TabIndex = 94;
            this.txtprize_Guid.Visible = false;
            // 
            // txtitem_Guid
            // 
            this.txtitem_Guid.Location = new System.Drawing.Point(102, 100);
            this.txtitem_Guid.Name = "txtitem_Guid";
            this.txtitem_Guid.ReadOnly = true;
            this.txtitem_Guid.Size = new System.Drawing.Size(21, 23);
            this.txtitem_Guid.TabIndex = 84;
            this.txtitem_Guid.Visible = false;
            // 
            // txtprogram_Guid
            // 
            this.txtprogram_Guid.Location = new System.Drawing.Point(61, 100);
            this.txtprogram_Guid.Name = "txtprogram_Guid";
            this.txtprogram_Guid.ReadOnly = true;
            this.txtprogram_Guid.Size = new System.Drawing.Size(23, 23);
            this.txtprogram_Guid.TabIndex = 83;
            this.txtprogram_Guid.Visible = false;
            // 
            // txtactivity_Guid
            // 
            this.txtactivity_Guid.Location = new System.Drawing.Point(68, 12);
            this.txtactivity_Guid.Name = "txtactivity_Guid";
            this.txtactivity_Guid.ReadOnly = true;
            this.txtactivity_Guid.Size = new System.Drawing.Size(23, 23);
            this.txtactivity_Guid.TabIndex = 82;
            this.txtactivity_Guid.Visible = false;
            // 
            // pbAppClose
            // 
            this.pbAppClose.BackColor = System.Drawing.Color.Transparent;
            this.pbAppClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAppClose.Image = global::albezo.Properties.Resources.close;
            this.pbAppClose.Location = new System.Drawing.Point(181, 0);
            this.pbAppClose.Name = "pbAppClose";
            this.pbAppClose.Size = new System.Drawing.Size(29, 31);
            this.pbAppClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbAppClose.TabIndex = 39;
            this.pbAppClose.TabStop = false;
            this.pbAppClose.Click += new System.EventHandler(this.pbAppClose_Click);
            // 
            // label_lbxProgram
            // 
            this.label_lbxProgram.AutoSize = true;
            this.label_lbxProgram.Location = new System.Drawing.Point(6, 105);
            this.label_lbxProgram.Name = "label_lbxProgram";
            this.label_lbxProgram.Size = new System.Drawing.Size(49, 14);
            this.label_lbxProgram.TabIndex = 37;
            this.label_lbxProgram.Text = "选择方案";
            // 
            // label_lbxActivity
            // 
            this.label_lbxActivity.AutoSize = true;
            this.label_lbxActivity.Location = new System.Drawing.Point(6, 21);
            this.label_lbxActivity.Name = "label_lbxActivity";
            this.label_lbxActivity.Size = new System.Drawing.Size(49, 14);
            this.label_lbxActivity.TabIndex = 36;
            this.label_lbxActivity.Text = "选择活动";
            // 
            // tbxallowuser
            // 
            this.tbxallowuser.Location = new System.Drawing.Point(17, 447);
            this.tbxallowuser.Name = "tbxallowuser";
            this.tbxallowuser.Size = new System.Drawing.Size(56, 23);
            this.tbxallowuser.TabIndex = 34;
            this.tbxallowuser.Visible = false;
            // 
            // tbxPlaceNum
            // 
            this.tbxPlaceNum.Location = new System.Drawing.Point(47, 425);
            this.tbxPlaceNum.Name = "tbxPlaceNum";
            this.tbxPlaceNum.ReadOnly = true;
            this.tbxPlaceNum.Size = new System.Drawing.Size(27, 23);
            this.tbxPlaceNum.TabIndex = 24;
            // 
            // lbxActivity
            // 
            this.lbxActivity.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbxActivity.FormattingEnabled = true;
            this.lbxActivity.ItemHeight = 14;
            this.lbxActivity.Location = new System.Drawing.Point(8, 38);
            this.lbxActivity.Name = "lbxActivity";
            this.lbxActivity.Size = new System.Drawing.Size(194, 60);
            this.lbxActivity.TabIndex = 17;
            this.lbxActivity.SelectedIndexChanged += new System.EventHandler(this.lbxActivity_SelectedIndexChanged);
            this.lbxActivity.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbxActivity_MouseDown);
            this.lbxActivity.Resize += new System.EventHandler(this.lbxActivity_Resize);
            // 
            // lbxProgram
            // 
            this.lbxProgram.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbxProgram.FormattingEnabled = true;
            this.lbxProgram.ItemHeight = 14;
            this.lbxProgram.Location = new System.Drawing.Point(8, 122);
            this.lbxProgram.Name = "lbxProgram";
            this.lbxProgram.Size = new System.Drawing.Size(194, 46);
            this.lbxProgram.TabIndex = 18;
            this.lbxProgram.SelectedIndexChanged += new System.EventHandler(this.lbxProgram_SelectedIndexChanged);
            this.lbxProgram.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbxProgram_MouseDown);
            this.lbxProgram.Resize += new System.EventHandler(this.lbxProgram_Resize);
            // 
            // cmsRight
            // 
            this.cmsRight.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDeskAndLottery1,
            this.tsmiFullScreenOrNormal1,
            this.tsmiSet1,
            this.tsmiDeskControlShowSet1,
            this.toolStripSeparator4,
            this.tsmiSelectActivityAndProgram1,
            this.tsmiSelectItem1,
            this.toolStripSeparator11,
            this.tsmiStart1,
            this.tsmiPause1,
            this.tsmiCancel1,
            this.tsmiItemPlaceNum1,
            this.tsmiResetResult1,
            this.toolStripSeparator10,
            this.tsmiLuckyList1,
            this.tsmiBackMusic1,
            this.tsmiShowPrize1,
            this.tsmiShowPrizeList1,
            this.toolStripSeparator5,
            this.tsmiSignInRoot1,
            this.toolStripSeparator6,
            this.tsmiLogin1,
            this.toolStripSeparator7,
            this.tsmiHelpRoot1,
            this.tsmiHideOrShowForm1,
            this.tsmiBackupRecovery1,
            this.tsmiExit1});
            this.cmsRight.Name = "cmsRight";
            this.cmsRight.Size = new System.Drawing.Size(212, 502);
            this.cmsRight.Opening += new System.ComponentModel.CancelEventHandler(this.cmsRight_Opening);
            // 
            // tsmiDeskAndLottery1
            // 
            this.tsmiDeskAndLottery1.Checked = true;
            this.tsmiDeskAndLottery1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiDeskAndLottery1.Image = global::albezo.Properties.Resources.lottory;
            this.tsmiDeskAndLottery1.Name = "tsmiDeskAndLottery1";
            this.tsmiDeskAndLottery1.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.tsmiDeskAndLottery1.Size = new System.Drawing.Size(211, 22);
            this.tsmiDeskAndLottery1.Text = "抽奖器显示控制";
            this.tsmiDeskAndLottery1.Click += new System.EventHandler(this.tsmiDeskAndLottery_Click);
            // 
            // tsmiFullScreenOrNormal1
            // 
            this.tsmiFullScreenOrNormal1.Image = global::albezo.Properties.Resources.maxmin;
            this.tsmiFullScreenOrNormal1.Name = "tsmiFullScreenOrNormal1";
            this.tsmiFullScreenOrNormal1.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.tsmiFullScreenOrNormal1.Size = new System.Drawing.Size(211, 22);
            this.tsmiFullScreenOrNormal1.Text = "全屏显示(按Esc退出)";
            this.tsmiFullScreenOrNormal1.Click += new System.EventHandler(this.tsmiFullScreenOrNormal_Click);
            // 
            // tsmiSet1
            // 
            this.tsmiSet1.Image = global::albezo.Properties.Resources.set;
            this.tsmiSet1.Name = "tsmiSet1";
            this.tsmiSet1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
            this.tsmiSet1.Size = new System.Drawing.Size(211, 22);
            this.tsmiSet1.Text = "系统参数设置";
            this.tsmiSet1.Click += new System.EventHandler(this.tsmiSet_Click);
            // 
            // tsmiDeskControlShowSet1
            // 
            this.tsmiDeskControlShowSet1.Image = global::albezo.Properties.Resources.destset_21;
            this.tsmiDeskControlShowSet1.Name = "tsmiDeskControlShowSet1";
            this.tsmiDeskControlShowSet1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Z)));
            this.tsmiDeskControlShowSet1.Size = new System.Drawing.Size(211, 22);
            this.tsmiDeskControlShowSet1.Text = "桌面控件显示设置";
            this.tsmiDeskControlShowSet1.Click += new System.EventHandler(this.tsmiDeskControlShowSet_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(208, 6);
            // 
            // tsmiSelectActivityAndProgram1
            // 
            this.tsmiSelectActivityAndProgram1.Image = global::albezo.Properties.Resources.activty;
            this.tsmiSelectActivityAndProgram1.Name = "tsmiSelectActivityAndProgram1";
            this.tsmiSelectActivityAndProgram1.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.tsmiSelectActivityAndProgram1.Size = new System.Drawing.Size(211, 22);
            this.tsmiSelectActivityAndProgram1.Text = "选择活动方案";
            this.tsmiSelectActivityAndProgram1.Click += new System.EventHandler(this.tsmiSelectActivityAndProgram_Click);
            // 
            // tsmiSelectItem1
            // 
            this.tsmiSelectItem1.Image = global::albezo.Properties.Resources.item1;
            this.tsmiSelectItem1.Name = "tsmiSelectItem1";
            this.tsmiSelectItem1.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.tsmiSelectItem1.Size = new System.Drawing.Size(211, 22);
            this.tsmiSelectItem1.Text = "选择活动";
            this.tsmiSelectItem1.Click += new System.EventHandler(this.tsmiSelectItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(208, 6);
            // 
            // tsmiStart1
            // 
            this.tsmiStart1.Image = global::albezo.Properties.Resources.start;
            this.tsmiStart1.Name = "tsmiStart1";
            this.tsmiStart1.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.tsmiStart1.Size = new System.Drawing.Size(211, 22);
            this.tsmiStart1.Text = "开始抽奖";
            this.tsmiStart1.Click += new System.EventHandler(this.tsmiStart_Click);
            // 
            // tsmiPause1
            // 
            this.tsmiPause1.Enabled = false;
            this.tsmiPause1.Name = "tsmiPause1";
            this.tsmiPause1.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.tsmiPause1.Size = new System.Drawing.Size(211, 22);
            this.tsmiPause1.Text = "暂停";
            this.tsmiPause1.Click += new System.EventHandler(this.tsmiPause_Click);
            // 
            // tsmiCancel1
            // 
            this.tsmiCancel1.Enabled = false;
            this.tsmiCancel1.Name = "tsmiCancel1";
            this.tsmiCancel1.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.tsmiCancel1.Size = new System.Drawing.Size(211, 22);
            this.tsmiCancel1.Text = "取消";
            this.tsmiCancel1.Click += new System.EventHandler(this.tsmiCancel_Click);
            // 
            // tsmiItemPlaceNum1
            // 
            this.tsmiItemPlaceNum1.Name = "tsmiItemPlaceNum1";
            this.tsmiItemPlaceNum1.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.tsmiItemPlaceNum1.Size = new System.Drawing.Size(211, 22);
            this.tsmiItemPlaceNum1.Text = "选择中奖人数";
            this.tsmiItemPlaceNum1.Click += new System.EventHandler(this.tsmiItemPlaceNum_Click);
            // 
            // tsmiResetResult1
            // 
            this.tsmiResetResult1.Name = "tsmiResetResult1";
            this.tsmiResetResult1.Size = new System.Drawing.Size(211, 22);
            this.tsmiResetResult1.Text = "重新选择中奖人";
            this.tsmiResetResult1.Click += new System.EventHandler(this.tsmiResetResult_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(208, 6);
            // 
            // tsmiLuckyList1
            // 
            this.tsmiLuckyList1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAwardList1,
            this.tsmiAwardCount1,
            this.tsmiPrizeCount1});
            this.tsmiLuckyList1.Image = global::albezo.Properties.Resources.luky;
            this.tsmiLuckyList1.Name = "tsmiLuckyList1";
            this.tsmiLuckyList1.Size = new System.Drawing.Size(211, 22);
            this.tsmiLuckyList1.Text = "幸运榜单";
            this.tsmiLuckyList1.Click += new System.EventHandler(this.tsmiLuckyList_Click);
            // 
            // tsmiAwardList1
            // 
            this.tsmiAwardList1.Name = "tsmiAwardList1";
            this.tsmiAwardList1.ShortcutKeyDisplayString = "";
            this.tsmiAwardList1.Size = new System.Drawing.Size(145, 22);
            this.tsmiAwardList1.Text = "幸运榜单";
            this.tsmiAwardList1.Click += new System.EventHandler(this.tsmiAwardList_Click);
            // 
            // tsmiAwardCount1
            // 
            this.tsmiAwardCount1.Name = "tsmiAwardCount1";
            this.tsmiAwardCount1.Size = new System.Drawing.Size(145, 22);
            this.tsmiAwardCount1.Text = "本期获奖人数";
            this.tsmiAwardCount1.Click += new System.EventHandler(this.tsmiAwardCount_Click);
            // 
            // tsmiPrizeCount1
            // 
            this.tsmiPrizeCount1.Name = "tsmiPrizeCount1";
            this.tsmiPrizeCount1.Size = new System.Drawing.Size(145, 22);
            this.tsmiPrizeCount1.Text = "当前活动奖励";
            this.tsmiPrizeCount1.Click += new System.EventHandler(this.tsmiPrizeCount_Click);
            // 
            // tsmiBackMusic1
            // 
            this.tsmiBackMusic1.Image = global::albezo.Properties.Resources.music_21;
            this.tsmiBackMusic1.Name = "tsmiBackMusic1";
            this.tsmiBackMusic1.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.tsmiBackMusic1.Size = new System.Drawing.Size(211, 22);
            this.tsmiBackMusic1.Text = "播放/停止背景音乐";
            this.tsmiBackMusic1.Click += new System.EventHandler(this.tsmiBackMusic_Click);
            // 
            // tsmiShowPrize1
            // 
            this.tsmiShowPrize1.Name = "tsmiShowPrize1";
            this.tsmiShowPrize1.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.tsmiShowPrize1.Size = new System.Drawing.Size(211, 22);
            this.tsmiShowPrize1.Text = "显示/隐藏奖项";
            this.tsmiShowPrize1.Click += new System.EventHandler(this.tsmiShowPrize_Click);
            // 
            // tsmiShowPrizeList1
            // 
            this.tsmiShowPrizeList1.Name = "tsmiShowPrizeList1";
            this.tsmiShowPrizeList1.Size = new System.Drawing.Size(211, 22);
            this.tsmiShowPrizeList1.Text = "打印幸运榜单";
            this.tsmiShowPrizeList1.Click += new System.EventHandler(this.tsmiShowPrizeList_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(208, 6);
            // 
            // tsmiSignInRoot1
            // 
            this.tsmiSignInRoot1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSignIn1,
            this.tsmiSignInAndOutList1});
            this.tsmiSignInRoot1.Name = "tsmiSignInRoot1";
            this.tsmiSignInRoot1.Size = new System.Drawing.Size(211, 22);
            this.tsmiSignInRoot1.Text = "签到管理";
            // 
            // tsmiSignIn1
            // 
            this.tsmiSignIn1.Name = "tsmiSignIn1";
            this.tsmiSignIn1.Size = new System.Drawing.Size(148, 22);
            this.tsmiSignIn1.Text = "手工签到";
            this.tsmiSignIn1.Click += new System.EventHandler(this.tsmiSignIn_Click);
            // 
            // tsmiSignInAndOutList1
            // 
            this.tsmiSignInAndOutList1.Name = "tsmiSignInAndOutList1";
            this.tsmiSignInAndOutList1.Size = new System.Drawing.Size(148, 22);
            this.tsmiSignInAndOutList1.Text = "签到/签退榜单";
            this.tsmiSignInAndOutList1.Click += new System.EventHandler(this.tsmiSignInAndOutList_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(208, 6);
            // 
            // tsmiLogin1
            // 
            this.tsmiLogin1.Image = global::albezo.Properties.Resources.person_2;
            this.tsmiLogin1.Name = "tsmiLogin1";
            this.tsmiLogin1.Size = new System.Drawing.Size(211, 22);
            this.tsmiLogin1.Text = "操作员登录";
            this.tsmiLogin1.Click += new System.EventHandler(this.tsmiLogin_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(208, 6);
            // 
            // tsmiHelpRoot1
            // 
            this.tsmiHelpRoot1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiHelp1,
            this.tsmiSoftUpdate1,
            this.tsmiSoftReg1,
            this.tsmiAuthorHomePage1,
            this.tsmiAbout1});
            this.tsmiHelpRoot1.Image = global::albezo.Properties.Resources.help1;
            this.tsmiHelpRoot1.Name = "tsmiHelpRoot1";
            this.tsmiHelpRoot1.Size = new System.Drawing.Size(211, 22);
            this.tsmiHelpRoot1.Text = "帮助";
            // 
            // tsmiHelp1
            // 
            this.tsmiHelp1.Image = global::albezo.Properties.Resources.help;
            this.tsmiHelp1.Name = "tsmiHelp1";
            this.tsmiHelp1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.tsmiHelp1.Size = new System.Drawing.Size(145, 22);
            this.tsmiHelp1.Text = "帮助";
            this.tsmiHelp1.Click += new System.EventHandler(this.tsmiHelp_Click);
            // 
            // tsmiSoftUpdate1
            // 
            this.tsmiSoftUpdate1.Image = global::albezo.Properties.Resources.update_21;
            this.tsmiSoftUpdate1.Name = "tsmiSoftUpdate1";
            this.tsmiSoftUpdate1.Size = new System.Drawing.Size(145, 22);
            this.tsmiSoftUpdate1.Text = "在线升级";
            this.tsmiSoftUpdate1.Click += new System.EventHandler(this.tsmiSoftUpdate_Click);
            // 
            // tsmiSoftReg1
            // 
            this.tsmiSoftReg1.Image = global::albezo.Properties.Resources.unlock;
            this.tsmiSoftReg1.Name = "tsmiSoftReg1";
            this.tsmiSoftReg1.Size = new System.Drawing.Size(145, 22);
            this.tsmiSoftReg1.Text = "软件注册";
            this.tsmiSoftReg1.Click += new System.EventHandler(this.tsmiSoftReg_Click);
            // 
            // tsmiAuthorHomePage1
            // 
            this.tsmiAuthorHomePage1.Image = global::albezo.Properties.Resources.link_21;
            this.tsmiAuthorHomePage1.Name = "tsmiAuthorHomePage1";
            this.tsmiAuthorHomePage1.Size = new System.Drawing.Size(145, 22);
            this.tsmiAuthorHomePage1.Text = "产品主页";
            this.tsmiAuthorHomePage1.Click += new System.EventHandler(this.tsmiAuthorHomePage_Click);
            // 
            // tsmiAbout1
            // 
            this.tsmiAbout1.Image = global::albezo.Properties.Resources.about_21;
            this.tsmiAbout1.Name = "tsmiAbout1";
            this.tsmiAbout1.Size = new System.Drawing.Size(145, 22);
            this.tsmiAbout1.Text = "关于";
            this.tsmiAbout1.Click += new System.EventHandler(this.tsmiAbout_Click);
            // 
            // tsmiHideOrShowForm1
            // 
            this.tsmiHideOrShowForm1.Image = global::albezo.Properties.Resources.see_21;
            this.tsmiHideOrShowForm1.Name = "tsmiHideOrShowForm1";
            this.tsmiHideOrShowForm1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H)));
            this.tsmiHideOrShowForm1.Size = new System.Drawing.Size(211, 22);
            this.tsmiHideOrShowForm1.Text = "隐藏/显示窗体(不能退出)";
            this.tsmiHideOrShowForm1.Click += new System.EventHandler(this.tsmiHideOrShowForm_Click);
            // 
            // tsmiBackupRecovery1
            // 
            this.tsmiBackupRecovery1.Image = global::albezo.Properties.Resources.down_21;
            this.tsmiBackupRecovery1.Name = "tsmiBackupRecovery1";
            this.tsmiBackupRecovery1.Size = new System.Drawing.Size(211, 22);
            this.tsmiBackupRecovery1.Text = "备份与恢复";
            this.tsmiBackupRecovery1.Click += new System.EventHandler(this.tsmiBackupRecovery_Click);
            // 
            // tsmiExit1
            // 
            this.tsmiExit1.Image = global::albezo.Properties.Resources.exit;
            this.tsmiExit1.Name = "tsmiExit1";
            this.tsmiExit1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E)));
            this.tsmiExit1.Size = new System.Drawing.Size(211, 22);
            this.tsmiExit1.Text = "退出";
            this.tsmiExit1.Click += new System.EventHandler(this.tsmiExit_Click);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Image = global::albezo.Properties.Resources.exit;
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.ShortcutKeyDisplayString = "";
            this.tsmiExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E)));
            this.tsmiExit.Size = new System.Drawing.Size(215, 26);
            this.tsmiExit.Text = "退出";
            this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);
            // 
            // tsmiSoftReg
            // 
            this.tsmiSoftReg.Image = global::albezo.Properties.Resources.unlock;
            this.tsmiSoftReg.Name = "tsmiSoftReg";
            this.tsmiSoftReg.Size = new System.Drawing.Size(124, 22);
            this.tsmiSoftReg.Text = "软件注册";
            this.tsmiSoftReg.Click += new System.EventHandler(this.tsmiSoftReg_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblactivity_Title
            // 
            this.lblactivity_Title.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblactivity_Title.AutoSize = true;
            this.lblactivity_Title.BackColor = System.Drawing.Color.Transparent;
            this.lblactivity_Title.Font = new System.Drawing.Font("微软雅黑", 8.25F);
            this.lblactivity_Title.ForeColor = System.Drawing.Color.Gold;
            this.lblactivity_Title.Location = new System.Drawing.Point(298, 28);
            this.lblactivity_Title.Name = "lblactivity_Title";
            this.lblactivity_Title.Size = new System.Drawing.Size(10, 13);
            this.lblactivity_Title.TabIndex = 22;
            this.lblactivity_Title.Text = "  ";
            this.lblactivity_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblactivity_Title.Visible = false;
            this.lblactivity_Title.VisibleChanged += new System.EventHandler(this.lblactivity_Title_VisibleChanged);
            this.lblactivity_Title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblactivity_Title_MouseDown);
            // 
            // lblCountAwards
            // 
            this.lblCountAwards.AutoSize = true;
            this.lblCountAwards.BackColor = System.Drawing.Color.Transparent;
            this.lblCountAwards.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCountAwards.ForeColor = System.Drawing.Color.White;
            this.lblCountAwards.Location = new System.Drawing.Point(187, 676);
            this.lblCountAwards.Name = "lblCountAwards";
            this.lblCountAwards.Size = new System.Drawing.Size(13, 20);
            this.lblCountAwards.TabIndex = 24;
            this.lblCountAwards.Text = "  ";
            this.lblCountAwards.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCountAwards.VisibleChanged += new System.EventHandler(this.lblCountAwards_VisibleChanged);
            this.lblCountAwards.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblCountAwards_MouseDown);
            // 
            // lbfirstcouplet
            // 
            this.lbfirstcouplet.AutoSize = true;
            this.lbfirstcouplet.BackColor = System.Drawing.Color.Transparent;
            this.lbfirstcouplet.Font = new System.Drawing.Font("新宋体", 39.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbfirstcouplet.ForeColor = System.Drawing.Color.Yellow;
            this.lbfirstcouplet.Location = new System.Drawing.Point(888, 180);
            this.lbfirstcouplet.Name = "lbfirstcouplet";
            this.lbfirstcouplet.Size = new System.Drawing.Size(0, 53);
            this.lbfirstcouplet.TabIndex = 25;
            this.lbfirstcouplet.VisibleChanged += new System.EventHandler(this.lbfirstcouplet_VisibleChanged);
            this.lbfirstcouplet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbfirstcouplet_MouseDown);
            // 
            // lbsecondcouplet
            // 
            this.lbsecondcouplet.AutoSize = true;
            this.lbsecondcouplet.BackColor = System.Drawing.Color.Transparent;
            this.lbsecondcouplet.Font = new System.Drawing.Font("新宋体", 39.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbsecondcouplet.ForeColor = System.Drawing.Color.Yellow;
            this.lbsecondcouplet.Location = new System.Drawing.Point(51, 180);
            this.lbsecondcouplet.Name = "lbsecondcouplet";
            this.lbsecondcouplet.Size = new System.Drawing.Size(0, 53);
            this.lbsecondcouplet.TabIndex = 26;
            this.lbsecondcouplet.VisibleChanged += new System.EventHandler(this.lbsecondcouplet_VisibleChanged);
            this.lbsecondcouplet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbsecondcouplet_MouseDown);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOption,
            this.tsmiHelpRoot,
            this.tsmiRegState,
            this.tsmiFullScreenOrNormal,
            this.tsmiHideMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.ShowItemToolTips = true;
            this.menuStrip1.Size = new System.Drawing.Size(170, 25);
            this.menuStrip1.TabIndex = 51;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.VisibleChanged += new System.EventHandler(this.menuStrip1_VisibleChanged);
            this.menuStrip1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.menuStrip1_MouseDoubleClick);
            this.menuStrip1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.menuStrip1_MouseDown);
            // 
            // tsmiOption
            // 
            this.tsmiOption.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDeskAndLottery,
            this.tsmiFullScreen,
            this.tsmiSet,
            this.tsmiDeskControlShowSet,
            this.toolStripSeparator3,
            this.tsmiSelectActivityAndProgram,
            this.tsmiSelectItem,
            this.toolStripSeparator12,
            this.tsmiStart,
            this.tsmiPause,
            this.tsmiCancel,
            this.tsmiItemPlaceNum,
            this.tsmiResetResult,
            this.toolStripSeparator13,
            this.tsmiLuckyList,
            this.tsmiBackMusic,
            this.tsmiShowPrize,
            this.tsmiShowPrizeList,
            this.toolStripSeparator8,
            this.tsmiSignInRoot,
            this.toolStripSeparator1,
            this.tsmiLogin,
            this.toolStripSeparator2,
            this.tsmiHideOrShowMenu,
            this.tsmiHideOrShowForm,
            this.tsmiBackupRecovery,
            this.tsmiExit});
            this.tsmiOption.Name = "tsmiOption";
            this.tsmiOption.Padding = new System.Windows.Forms.Padding(0);
            this.tsmiOption.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F)));
            this.tsmiOption.Size = new System.Drawing.Size(36, 21);
            this.tsmiOption.Text = "系统";
            // 
            // tsmiDeskAndLottery
            // 
            this.tsmiDeskAndLottery.Checked = true;
            this.tsmiDeskAndLottery.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiDeskAndLottery.Image = global::albezo.Properties.Resources.desk;
            this.tsmiDeskAndLottery.Name = "tsmiDeskAndLottery";
            this.tsmiDeskAndLottery.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.tsmiDeskAndLottery.Size = new System.Drawing.Size(215, 26);
            this.tsmiDeskAndLottery.Text = "抽奖器显示控制";
            this.tsmiDeskAndLottery.Click += new System.EventHandler(this.tsmiDeskAndLottery_Click);
            // 
            // tsmiFullScreen
            // 
            this.tsmiFullScreen.Image = global::albezo.Properties.Resources.maxmin;
            this.tsmiFullScreen.Name = "tsmiFullScreen";
            this.tsmiFullScreen.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.tsmiFullScreen.Size = new System.Drawing.Size(215, 26);
            this.tsmiFullScreen.Text = "全屏显示(按Esc退出)";
            this.tsmiFullScreen.Click += new System.EventHandler(this.tsmiFullScreenOrNormal_Click);
            // 
            // tsmiSet
            // 
            this.tsmiSet.Image = global::albezo.Properties.Resources.set;
            this.tsmiSet.Name = "tsmiSet";
            this.tsmiSet.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
            this.tsmiSet.Size = new System.Drawing.Size(215, 26);
            this.tsmiSet.Text = "系统参数设置";
            this.tsmiSet.Click += new System.EventHandler(this.tsmiSet_Click);
            // 
            // tsmiDeskControlShowSet
            // 
            this.tsmiDeskControlShowSet.Image = global::albezo.Properties.Resources.destset_21;
            this.tsmiDeskControlShowSet.Name = "tsmiDeskControlShowSet";
            this.tsmiDeskControlShowSet.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Z)));
            this.tsmiDeskControlShowSet.Size = new System.Drawing.Size(215, 26);
            this.tsmiDeskControlShowSet.Text = "桌面控件显示设置";
            this.tsmiDeskControlShowSet.Click += new System.EventHandler(this.tsmiDeskControlShowSet_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(212, 6);
            // 
            // tsmiSelectActivityAndProgram
            // 
            this.tsmiSelectActivityAndProgram.Image = global::albezo.Properties.Resources.activty;
            this.tsmiSelectActivityAndProgram.Name = "tsmiSelectActivityAndProgram";
            this.tsmiSelectActivityAndProgram.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.tsmiSelectActivityAndProgram.Size = new System.Drawing.Size(215, 26);
            this.tsmiSelectActivityAndProgram.Text = "选择活动方案";
            this.tsmiSelectActivityAndProgram.Click += new System.EventHandler(this.tsmiSelectActivityAndProgram_Click);
            // 
            // tsmiSelectItem
            // 
            this.tsmiSelectItem.Image = global::albezo.Properties.Resources.item1;
            this.tsmiSelectItem.Name = "tsmiSelectItem";
            this.tsmiSelectItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.tsmiSelectItem.Size = new System.Drawing.Size(215, 26);
            this.tsmiSelectItem.Text = "选择活动";
            this.tsmiSelectItem.Click += new System.EventHandler(this.tsmiSelectItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(212, 6);
            // 
            // tsmiStart
            // 
            this.tsmiStart.Image = global::albezo.Properties.Resources.start;
            this.tsmiStart.Name = "tsmiStart";
            this.tsmiStart.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.tsmiStart.Size = new System.Drawing.Size(215, 26);
            this.tsmiStart.Text = "开始抽奖";
            this.tsmiStart.Click += new System.EventHandler(this.tsmiStart_Click);
            // 
            // tsmiPause
            // 
            this.tsmiPause.Enabled = false;
            this.tsmiPause.Name = "tsmiPause";
            this.tsmiPause.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.tsmiPause.Size = new System.Drawing.Size(215, 26);
            this.tsmiPause.Text = "暂停";
            this.tsmiPause.Click += new System.EventHandler(this.tsmiPause_Click);
            // 
            // tsmiCancel
            // 
            this.tsmiCancel.Enabled = false;
            this.tsmiCancel.Name = "tsmiCancel";
            this.tsmiCancel.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.tsmiCancel.Size = new System.Drawing.Size(215, 26);
            this.tsmiCancel.Text = "取消";
            this.tsmiCancel.Click += new System.EventHandler(this.tsmiCancel_Click);
            // 
            // tsmiItemPlaceNum
            // 
            this.tsmiItemPlaceNum.Name = "tsmiItemPlaceNum";
            this.tsmiItemPlaceNum.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.tsmiItemPlaceNum.Size = new System.Drawing.Size(215, 26);
            this.tsmiItemPlaceNum.Text = "选择中奖人数";
            this.tsmiItemPlaceNum.Click += new System.EventHandler(this.tsmiItemPlaceNum_Click);
            // 
            // tsmiResetResult
            // 
            this.tsmiResetResult.Name = "tsmiResetResult";
            this.tsmiResetResult.Size = new System.Drawing.Size(215, 26);
            this.tsmiResetResult.Text = "重新选择中奖人";
            this.tsmiResetResult.Click += new System.EventHandler(this.tsmiResetResult_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(212, 6);
            // 
            // tsmiLuckyList
            // 
            this.tsmiLuckyList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAwardList,
            this.tsmiAwardCount,
            this.tsmiPrizeCount});
            this.tsmiLuckyList.Image = global::albezo.Properties.Resources.luky;
            this.tsmiLuckyList.Name = "tsmiLuckyList";
            this.tsmiLuckyList.Size = new System.Drawing.Size(215, 26);
            this.tsmiLuckyList.Text = "幸运榜单";
            this.tsmiLuckyList.Click += new System.EventHandler(this.tsmiLuckyList_Click);
            // 
            // tsmiAwardList
            // 
            this.tsmiAwardList.Name = "tsmiAwardList";
            this.tsmiAwardList.ShortcutKeyDisplayString = "";
            this.tsmiAwardList.Size = new System.Drawing.Size(145, 22);
            this.tsmiAwardList.Text = "幸运榜单";
            this.tsmiAwardList.Click += new System.EventHandler(this.tsmiAwardList_Click);
            // 
            // tsmiAwardCount
            // 
            this.tsmiAwardCount.Name = "tsmiAwardCount";
            this.tsmiAwardCount.Size = new System.Drawing.Size(145, 22);
            this.tsmiAwardCount.Text = "本期获奖人数";
            this.tsmiAwardCount.Click += new System.EventHandler(this.tsmiAwardCount_Click);
            // 
            // tsmiPrizeCount
            // 
            this.tsmiPrizeCount.Name = "tsmiPrizeCount";
            this.tsmiPrizeCount.Size = new System.Drawing.Size(145, 22);
            this.tsmiPrizeCount.Text = "当前活动奖励";
            this.tsmiPrizeCount.Click += new System.EventHandler(this.tsmiPrizeCount_Click);
            // 
            // tsmiBackMusic
            // 
            this.tsmiBackMusic.Image = global::albezo.Properties.Resources.music_21;
            this.tsmiBackMusic.Name = "tsmiBackMusic";
            this.tsmiBackMusic.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.tsmiBackMusic.Size = new System.Drawing.Size(215, 26);
            this.tsmiBackMusic.Text = "播放/停止背景音乐";
            this.tsmiBackMusic.Click += new System.EventHandler(this.tsmiBackMusic_Click);
            // 
            // tsmiShowPrize
            // 
            this.tsmiShowPrize.Name = "tsmiShowPrize";
            this.tsmiShowPrize.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.tsmiShowPrize.Size = new System.Drawing.Size(215, 26);
            this.tsmiShowPrize.Text = "显示/隐藏奖项";
            this.tsmiShowPrize.Click += new System.EventHandler(this.tsmiShowPrize_Click);
            // 
            // tsmiShowPrizeList
            // 
            this.tsmiShowPrizeList.Name = "tsmiShowPrizeList";
            this.tsmiShowPrizeList.Size = new System.Drawing.Size(215, 26);
            this.tsmiShowPrizeList.Text = "打印幸运榜单";
            this.tsmiShowPrizeList.Click += new System.EventHandler(this.tsmiShowPrizeList_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(212, 6);
            // 
            // tsmiSignInRoot
            // 
            this.tsmiSignInRoot.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSignIn,
            this.tsmiSignInAndOutList});
            this.tsmiSignInRoot.Name = "tsmiSignInRoot";
            this.tsmiSignInRoot.Size = new System.Drawing.Size(215, 26);
            this.tsmiSignInRoot.Text = "签到管理";
            // 
            // tsmiSignIn
            // 
            this.tsmiSignIn.Name = "tsmiSignIn";
            this.tsmiSignIn.Size = new System.Drawing.Size(148, 22);
            this.tsmiSignIn.Text = "手工签到";
            this.tsmiSignIn.Click += new System.EventHandler(this.tsmiSignIn_Click);
            // 
            // tsmiSignInAndOutList
            // 
            this.tsmiSignInAndOutList.Name = "tsmiSignInAndOutList";
            this.tsmiSignInAndOutList.Size = new System.Drawing.Size(148, 22);
            this.tsmiSignInAndOutList.Text = "签到/签退榜单";
            this.tsmiSignInAndOutList.Click += new System.EventHandler(this.tsmiSignInAndOutList_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(212, 6);
            // 
            // tsmiLogin
            // 
            this.tsmiLogin.Image = global::albezo.Properties.Resources.person_2;
            this.tsmiLogin.Name = "tsmiLogin";
            this.tsmiLogin.Size = new System.Drawing.Size(215, 26);
            this.tsmiLogin.Text = "操作员登录";
            this.tsmiLogin.Click += new System.EventHandler(this.tsmiLogin_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(212, 6);
            // 
            // tsmiHideOrShowMenu
            // 
            this.tsmiHideOrShowMenu.Image = ((System.Drawing.Image)(resources.GetObject("tsmiHideOrShowMenu.Image")));
            this.tsmiHideOrShowMenu.Name = "tsmiHideOrShowMenu";
            this.tsmiHideOrShowMenu.Size = new System.Drawing.Size(215, 26);
            this.tsmiHideOrShowMenu.Text = "隐藏系统菜单(按Esc显示)";
            this.tsmiHideOrShowMenu.Click += new System.EventHandler(this.tsmiHideOrShowMenu_Click);
            // 
            // tsmiHideOrShowForm
            // 
            this.tsmiHideOrShowForm.Image = global::albezo.Properties.Resources.see_21;
            this.tsmiHideOrShowForm.Name = "tsmiHideOrShowForm";
            this.tsmiHideOrShowForm.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H)));
            this.tsmiHideOrShowForm.Size = new System.Drawing.Size(215, 26);
            this.tsmiHideOrShowForm.Text = "隐藏/显示窗体(不能退出)";
            this.tsmiHideOrShowForm.Click += new System.EventHandler(this.tsmiHideOrShowForm_Click);
            // 
            // tsmiBackupRecovery
            // 
            this.tsmiBackupRecovery.Image = global::albezo.Properties.Resources.down_21;
            this.tsmiBackupRecovery.Name = "tsmiBackupRecovery";
            this.tsmiBackupRecovery.Size = new System.Drawing.Size(215, 26);
            this.tsmiBackupRecovery.Text = "备份与恢复";
            this.tsmiBackupRecovery.Click += new System.EventHandler(this.tsmiBackupRecovery_Click);
            // 
            // tsmiHelpRoot
            // 
            this.tsmiHelpRoot.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiHelp,
            this.tsmiSoftUpdate,
            this.tsmiSoftReg,
            this.tsmiAuthorHomePage,
            this.tsmiAbout});
            this.tsmiHelpRoot.Name = "tsmiHelpRoot";
            this.tsmiHelpRoot.Padding = new System.Windows.Forms.Padding(0);
            this.tsmiHelpRoot.Size = new System.Drawing.Size(36, 21);
            this.tsmiHelpRoot.Text = "帮助";
            this.tsmiHelpRoot.ToolTipText = "帮助";
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.Image = global::albezo.Properties.Resources.help;
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.tsmiHelp.Size = new System.Drawing.Size(124, 22);
            this.tsmiHelp.Text = "帮助";
            this.tsmiHelp.Click += new System.EventHandler(this.tsmiHelp_Click);
            // 
            // tsmiSoftUpdate
            // 
            this.tsmiSoftUpdate.Image = global::albezo.Properties.Resources.update_21;
            this.tsmiSoftUpdate.Name = "tsmiSoftUpdate";
            this.tsmiSoftUpdate.Size = new System.Drawing.Size(124, 22);
            this.tsmiSoftUpdate.Text = "在线升级";
            this.tsmiSoftUpdate.Click += new System.EventHandler(this.tsmiSoftUpdate_Click);
            // 
            // tsmiAuthorHomePage
            // 
            this.tsmiAuthorHomePage.Image = global::albezo.Properties.Resources.link_21;
            this.tsmiAuthorHomePage.Name = "tsmiAuthorHomePage";
            this.tsmiAuthorHomePage.Size = new System.Drawing.Size(124, 22);
            this.tsmiAuthorHomePage.Text = "产品主页";
            this.tsmiAuthorHomePage.Click += new System.EventHandler(this.tsmiAuthorHomePage_Click);
            // 
            // tsmiAbout
            // 
            this.tsmiAbout.Image = ((System.Drawing.Image)(resources.GetObject("tsmiAbout.Image")));
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.Size = new System.Drawing.Size(124, 22);
            this.tsmiAbout.Text = "关于";
            this.tsmiAbout.Click += new System.EventHandler(this.tsmiAbout_Click);
            // 
            // tsmiRegState
            // 
            this.tsmiRegState.Name = "tsmiRegState";
            this.tsmiRegState.Padding = new System.Windows.Forms.Padding(0);
            this.tsmiRegState.Size = new System.Drawing.Size(48, 21);
            this.tsmiRegState.Text = "未注册";
            this.tsmiRegState.ToolTipText = "未注册";
            this.tsmiRegState.Click += new System.EventHandler(this.tsmiRegState_Click);
            // 
            // tsmiFullScreenOrNormal
            // 
            this.tsmiFullScreenOrNormal.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmiFullScreenOrNormal.Name = "tsmiFullScreenOrNormal";
            this.tsmiFullScreenOrNormal.Padding = new System.Windows.Forms.Padding(0);
            this.tsmiFullScreenOrNormal.Size = new System.Drawing.Size(20, 21);
            this.tsmiFullScreenOrNormal.Text = "4";
            this.tsmiFullScreenOrNormal.ToolTipText = "全屏显示(按Esc退出)";
            this.tsmiFullScreenOrNormal.Click += new System.EventHandler(this.tsmiFullScreenOrNormal_Click);
            // 
            // tsmiHideMenu
            // 
            this.tsmiHideMenu.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmiHideMenu.Name = "tsmiHideMenu";
            this.tsmiHideMenu.Padding = new System.Windows.Forms.Padding(0);
            this.tsmiHideMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.M)));
            this.tsmiHideMenu.Size = new System.Drawing.Size(18, 21);
            this.tsmiHideMenu.Text = "5";
            this.tsmiHideMenu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmiHideMenu.ToolTipText = "隐藏菜单";
            this.tsmiHideMenu.Click += new System.EventHandler(this.tsmiHideMenu_Click);
            // 
            // lbHidencontact_No
            // 
            this.lbHidencontact_No.AutoSize = true;
            this.lbHidencontact_No.Location = new System.Drawing.Point(166, 684);
            this.lbHidencontact_No.Name = "lbHidencontact_No";
            this.lbHidencontact_No.Size = new System.Drawing.Size(0, 12);
            this.lbHidencontact_No.TabIndex = 52;
            this.lbHidencontact_No.Visible = false;
            // 
            // tcPrize
            // 
            this.tcPrize.Controls.Add(this.tpPrizing);
            this.tcPrize.Controls.Add(this.tpPrized);
            this.tcPrize.Controls.Add(this.tpPrizePic);
            this.tcPrize.Controls.Add(this.tpPrize);
            this.tcPrize.Location = new System.Drawing.Point(120, 350);
            this.tcPrize.Name = "tcPrize";
            this.tcPrize.SelectedIndex = 0;
            this.tcPrize.Size = new System.Drawing.Size(255, 185);
            this.tcPrize.TabIndex = 62;
            this.tcPrize.Visible = false;
            // 
            // tpPrizing
            // 
            this.tpPrizing.Controls.Add(this.dgvPrizing);
            this.tpPrizing.Location = new System.Drawing.Point(4, 22);
            this.tpPrizing.Name = "tpPrizing";
            this.tpPrizing.Padding = new System.Windows.Forms.Padding(3);
            this.tpPrizing.Size = new System.Drawing.Size(247, 159);
            this.tpPrizing.TabIndex = 4;
            this.tpPrizing.Text = "正在抽取奖项";
            this.tpPrizing.UseVisualStyleBackColor = true;
            // 
            // dgvPrizing
            // 
            this.dgvPrizing.AllowUserToAddRows = false;
            this.dgvPrizing.AllowUserToDeleteRows = false;
            this.dgvPrizing.BackgroundColor = System.Drawing.Color.Firebrick;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrizing.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPrizing.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrizing.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvPrizingprize_Guid,
            this.dgvPrizingPrize,
            this.dgvPrizingPrizePic,
            this.dgvPrizingPrizeNum,
            this.dgvPrizingPrizeEveryNum});
            this.dgvPrizing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPrizing.Location = new System.Drawing.Point(3, 3);
            this.dgvPrizing.MultiSelect = false;
            this.dgvPrizing.Name = "dgvPrizing";
            this.dgvPrizing.ReadOnly = true;
            this.dgvPrizing.RowHeadersWidth = 5;
            this.dgvPrizing.RowTemplate.Height = 23;
            this.dgvPrizing.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrizing.Size = new System.Drawing.Size(241, 153);
            this.dgvPrizing.TabIndex = 65;
            this.dgvPrizing.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrizing_CellClick);
            // 
            // dgvPrizingprize_Guid
            // 
            this.dgvPrizingprize_Guid.HeaderText = "prize_Guid";
            this.dgvPrizingprize_Guid.Name = "dgvPrizingprize_Guid";
            this.dgvPrizingprize_Guid.ReadOnly = true;
            this.dgvPrizingprize_Guid.Visible = false;
            this.dgvPrizingprize_Guid.Width = 30;
            // 
            // dgvPrizingPrize
            // 
            this.dgvPrizingPrize.HeaderText = "奖项";
            this.dgvPrizingPrize.Name = "dgvPrizingPrize";
            this.dgvPrizingPrize.ReadOnly = true;
            this.dgvPrizingPrize.Width = 170;
            // 
            // dgvPrizingPrizePic
            // 
            this.dgvPrizingPrizePic.HeaderText = "图片路径";
            this.dgvPrizingPrizePic.Name = "dgvPrizingPrizePic";
            this.dgvPrizingPrizePic.ReadOnly = true;
            this.dgvPrizingPrizePic.Visible = false;
            // 
            // dgvPrizingPrizeNum
            // 
            this.dgvPrizingPrizeNum.HeaderText = "数量";
            this.dgvPrizingPrizeNum.Name = "dgvPrizingPrizeNum";
            this.dgvPrizingPrizeNum.ReadOnly = true;
            this.dgvPrizingPrizeNum.Width = 30;
            // 
            // dgvPrizingPrizeEveryNum
            // 
            this.dgvPrizingPrizeEveryNum.HeaderText = "每轮数量";
            this.dgvPrizingPrizeEveryNum.Name = "dgvPrizingPrizeEveryNum";
            this.dgvPrizingPrizeEveryNum.ReadOnly = true;
            this.dgvPrizingPrizeEveryNum.Width = 20;
            // 
            // tpPrized
            // 
            this.tpPrized.Controls.Add(this.dgvPrized);
            this.tpPrized.Location = new System.Drawing.Point(4, 22);
            this.tpPrized.Name = "tpPrized";
            this.tpPrized.Padding = new System.Windows.Forms.Padding(3);
            this.tpPrized.Size = new System.Drawing.Size(247, 159);
            this.tpPrized.TabIndex = 3;
            this.tpPrized.Text = "已抽取奖项";
            this.tpPrized.UseVisualStyleBackColor = true;
            // 
            // dgvPrized
            // 
            this.dgvPrized.AllowUserToAddRows = false;
            this.dgvPrized.AllowUserToDeleteRows = false;
            this.dgvPrized.BackgroundColor = System.Drawing.Color.Firebrick;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrized.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPrized.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrized.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvPrizedprize_Guid,
            this.dgvPrizedPrize,
            this.dgvPrizedPrizePic,
            this.dgvPrizedPrizeNum,
            this.dgvPrizedPrizeEveryNum});
            this.dgvPrized.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPrized.Location = new System.Drawing.Point(3, 3);
            this.dgvPrized.Name = "dgvPrized";
            this.dgvPrized.ReadOnly = true;
            this.dgvPrized.RowHeadersWidth = 5;
            this.dgvPrized.RowTemplate.Height = 23;
            this.dgvPrized.Size = new System.Drawing.Size(241, 153);
            this.dgvPrized.TabIndex = 64;
            // 
            // dgvPrizedprize_Guid
            // 
            this.dgvPrizedprize_Guid.HeaderText = "prize_Guid";
            this.dgvPrizedprize_Guid.Name = "dgvPrizedprize_Guid";
            this.dgvPrizedprize_Guid.ReadOnly = true;
            this.dgvPrizedprize_Guid.Visible = false;
            this.dgvPrizedprize_Guid.Width = 30;
            // 
            // dgvPrizedPrize
            // 
            this.dgvPrizedPrize.HeaderText = "奖项";
            this.dgvPrizedPrize.Name = "dgvPrizedPrize";
            this.dgvPrizedPrize.ReadOnly = true;
            this.dgvPrizedPrize.Width = 170;
            // 
            // dgvPrizedPrizePic
            // 
            this.dgvPrizedPrizePic.HeaderText = "图片路径";
            this.dgvPrizedPrizePic.Name = "dgvPrizedPrizePic";
            this.dgvPrizedPrizePic.ReadOnly = true;
            this.dgvPrizedPrizePic.Visible = false;
            // 
            // dgvPrizedPrizeNum
            // 
            this.dgvPrizedPrizeNum.HeaderText = "数量";
            this.dgvPrizedPrizeNum.Name = "dgvPrizedPrizeNum";
            this.dgvPrizedPrizeNum.ReadOnly = true;
            this.dgvPrizedPrizeNum.Width = 30;
            // 
            // dgvPrizedPrizeEveryNum
            // 
            this.dgvPrizedPrizeEveryNum.HeaderText = "每轮数量";
            this.dgvPrizedPrizeEveryNum.Name = "dgvPrizedPrizeEveryNum";
            this.dgvPrizedPrizeEveryNum.ReadOnly = true;
            this.dgvPrizedPrizeEveryNum.Width = 20;
            // 
            // tpPrizePic
            // 
            this.tpPrizePic.Location = new System.Drawing.Point(4, 22);
            this.tpPrizePic.Name = "tpPrizePic";
            this.tpPrizePic.Padding = new System.Windows.Forms.Padding(3);
            this.tpPrizePic.Size = new System.Drawing.Size(247, 159);
            this.tpPrizePic.TabIndex = 1;
            this.tpPrizePic.Text = "鼠标选择显示图片";
            this.tpPrizePic.UseVisualStyleBackColor = true;
            // 
            // tpPrize
            // 
            this.tpPrize.Controls.Add(this.dgvPrize);
            this.tpPrize.Location = new System.Drawing.Point(4, 22);
            this.tpPrize.Name = "tpPrize";
            this.tpPrize.Padding = new System.Windows.Forms.Padding(3);
            this.tpPrize.Size = new System.Drawing.Size(247, 159);
            this.tpPrize.TabIndex = 0;
            this.tpPrize.Text = "奖项";
            this.tpPrize.UseVisualStyleBackColor = true;
            // 
            // dgvPrize
            // 
            this.dgvPrize.AllowUserToAddRows = false;
            this.dgvPrize.BackgroundColor = System.Drawing.Color.Firebrick;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrize.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPrize.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrize.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvPrizeprize_Guid,
            this.dgvPrizePrize,
            this.dgvPrizePrizePic,
            this.dgvPrizePrizeNum,
            this.dgvPrizePrizeEveryNum,
            this.dgvPrizePrizedNum,
            this.dgvPrizePrizingNum});
            this.dgvPrize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPrize.Location = new System.Drawing.Point(3, 3);
            this.dgvPrize.MultiSelect = false;
            this.dgvPrize.Name = "dgvPrize";
            this.dgvPrize.RowHeadersWidth = 5;
            this.dgvPrize.RowTemplate.Height = 23;
            this.dgvPrize.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrize.Size = new System.Drawing.Size(241, 153);
            this.dgvPrize.TabIndex = 63;
            // 
            // dgvPrizeprize_Guid
            // 
            this.dgvPrizeprize_Guid.HeaderText = "prize_Guid";
            this.dgvPrizeprize_Guid.Name = "dgvPrizeprize_Guid";
            this.dgvPrizeprize_Guid.ReadOnly = true;
            this.dgvPrizeprize_Guid.Visible = false;
            this.dgvPrizeprize_Guid.Width = 30;
            // 
            // dgvPrizePrize
            // 
            this.dgvPrizePrize.HeaderText = "奖项";
            this.dgvPrizePrize.Name = "dgvPrizePrize";
            this.dgvPrizePrize.ReadOnly = true;
            this.dgvPrizePrize.Width = 110;
            // 
            // dgvPrizePrizePic
            // 
            this.dgvPrizePrizePic.HeaderText = "图片路径";
            this.dgvPrizePrizePic.Name = "dgvPrizePrizePic";
            this.dgvPrizePrizePic.Visible = false;
            // 
            // dgvPrizePrizeNum
            // 
            this.dgvPrizePrizeNum.HeaderText = "数量";
            this.dgvPrizePrizeNum.Name = "dgvPrizePrizeNum";
            this.dgvPrizePrizeNum.Width = 30;
            // 
            // dgvPrizePrizeEveryNum
            // 
            this.dgvPrizePrizeEveryNum.HeaderText = "每轮数量";
            this.dgvPrizePrizeEveryNum.Name = "dgvPrizePrizeEveryNum";
            this.dgvPrizePrizeEveryNum.Width = 20;
            // 
            // dgvPrizePrizedNum
            // 
            this.dgvPrizePrizedNum.HeaderText = "已抽取数量";
            this.dgvPrizePrizedNum.Name = "dgvPrizePrizedNum";
            this.dgvPrizePrizedNum.Width = 30;
            // 
            // dgvPrizePrizingNum
            // 
            this.dgvPrizePrizingNum.HeaderText = "正抽取数量";
            this.dgvPrizePrizingNum.Name = "dgvPrizePrizingNum";
            this.dgvPrizePrizingNum.Width = 30;
            // 
            // txtprizing_Guid
            // 
            this.txtprizing_Guid.Location = new System.Drawing.Point(106, 642);
            this.txtprizing_Guid.Name = "txtprizing_Guid";
            this.txtprizing_Guid.ReadOnly = true;
            this.txtprizing_Guid.Size = new System.Drawing.Size(51, 21);
            this.txtprizing_Guid.TabIndex = 95;
            this.txtprizing_Guid.Visible = false;
            // 
            // tbxPrizingPic
            // 
            this.tbxPrizingPic.Location = new System.Drawing.Point(0, 642);
            this.tbxPrizingPic.Name = "tbxPrizingPic";
            this.tbxPrizingPic.Size = new System.Drawing.Size(100, 21);
            this.tbxPrizingPic.TabIndex = 64;
            this.tbxPrizingPic.Visible = false;
            // 
            // lblprizingTitle
            // 
            this.lblprizingTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblprizingTitle.Font = new System.Drawing.Font("宋体", 17F);
            this.lblprizingTitle.ForeColor = System.Drawing.Color.Gold;
            this.lblprizingTitle.Location = new System.Drawing.Point(0, 610);
            this.lblprizingTitle.Name = "lblprizingTitle";
            this.lblprizingTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblprizingTitle.Size = new System.Drawing.Size(250, 30);
            this.lblprizingTitle.TabIndex = 63;
            this.lblprizingTitle.Text = "当前正在抽取：";
            this.lblprizingTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblprizingTitle.Visible = false;
            this.lblprizingTitle.VisibleChanged += new System.EventHandler(this.lblprizingTitle_VisibleChanged);
            this.lblprizingTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblprizingTitle_MouseDown);
            // 
            // pbxprizingPic
            // 
            this.pbxprizingPic.BackColor = System.Drawing.SystemColors.Window;
            this.pbxprizingPic.Location = new System.Drawing.Point(0, 460);
            this.pbxprizingPic.Name = "pbxprizingPic";
            this.pbxprizingPic.Size = new System.Drawing.Size(250, 150);
            this.pbxprizingPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxprizingPic.TabIndex = 62;
            this.pbxprizingPic.TabStop = false;
            this.pbxprizingPic.Visible = false;
            this.pbxprizingPic.VisibleChanged += new System.EventHandler(this.pbxprizingPic_VisibleChanged);
            this.pbxprizingPic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbxprizingPic_MouseDown);
            // 
            // ilHeadPic
            // 
            this.ilHeadPic.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilHeadPic.ImageSize = new System.Drawing.Size(16, 16);
            this.ilHeadPic.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblRollingNotice
            // 
            this.lblRollingNotice.AutoSize = true;
            this.lblRollingNotice.BackColor = System.Drawing.Color.Transparent;
            this.lblRollingNotice.Font = new System.Drawing.Font("宋体", 10F);
            this.lblRollingNotice.ForeColor = System.Drawing.Color.Gold;
            this.lblRollingNotice.Location = new System.Drawing.Point(657, 611);
            this.lblRollingNotice.Name = "lblRollingNotice";
            this.lblRollingNotice.Size = new System.Drawing.Size(14, 14);
            this.lblRollingNotice.TabIndex = 69;
            this.lblRollingNotice.Text = "  ";
            this.lblRollingNotice.Visible = false;
            this.lblRollingNotice.VisibleChanged += new System.EventHandler(this.lblRollingNotice_VisibleChanged);
            this.lblRollingNotice.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblRollingNotice_MouseDown);
            this.lblRollingNotice.MouseLeave += new System.EventHandler(this.lblRollingNotice_MouseLeave);
            this.lblRollingNotice.MouseHover += new System.EventHandler(this.lblRollingNotice_MouseHover);
            // 
            // btnShowMenu
            // 
            this.btnShowMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowMenu.Location = new System.Drawing.Point(0, 0);
            this.btnShowMenu.Name = "btnShowMenu";
            this.btnShowMenu.Size = new System.Drawing.Size(3, 23);
            this.btnShowMenu.TabIndex = 71;
            this.btnShowMenu.TabStop = false;
            this.btnShowMenu.UseVisualStyleBackColor = true;
            this.btnShowMenu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnShowMenu_MouseMove);
            // 
            // timerTime
            // 
            this.timerTime.Enabled = true;
            this.timerTime.Tick += new System.EventHandler(this.timerTime_Tick);
            // 
            // pbxCongratulationsPic
            // 
            this.pbxCongratulationsPic.BackColor = System.Drawing.Color.Transparent;
            this.pbxCongratulationsPic.Image = global::albezo.Properties.Resources.gongxifacai;
            this.pbxCongratulationsPic.Location = new System.Drawing.Point(706, 319);
            this.pbxCongratulationsPic.Name = "pbxCongratulationsPic";
            this.pbxCongratulationsPic.Size = new System.Drawing.Size(184, 54);
            this.pbxCongratulationsPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxCongratulationsPic.TabIndex = 50;
            this.pbxCongratulationsPic.TabStop = false;
            this.pbxCongratulationsPic.Visible = false;
            this.pbxCongratulationsPic.VisibleChanged += new System.EventHandler(this.pbxCongratulationsPic_VisibleChanged);
            this.pbxCongratulationsPic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbxCongratulationsPic_MouseDown);
            // 
            // timerAutoEnd
            // 
            this.timerAutoEnd.Tick += new System.EventHandler(this.timerAutoEnd_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.txtprizing_Guid);
            this.panel1.Controls.Add(this.tbxPrizingPic);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(843, 675);
            this.panel1.TabIndex = 72;
            // 
            // lblactivity_Subhead
            // 
            this.lblactivity_Subhead.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblactivity_Subhead.AutoSize = true;
            this.lblactivity_Subhead.BackColor = System.Drawing.Color.Transparent;
            this.lblactivity_Subhead.Font = new System.Drawing.Font("微软雅黑", 8.25F);
            this.lblactivity_Subhead.ForeColor = System.Drawing.Color.Gold;
            this.lblactivity_Subhead.Location = new System.Drawing.Point(374, 80);
            this.lblactivity_Subhead.Name = "lblactivity_Subhead";
            this.lblactivity_Subhead.Size = new System.Drawing.Size(10, 13);
            this.lblactivity_Subhead.TabIndex = 73;
            this.lblactivity_Subhead.Text = "  ";
            this.lblactivity_Subhead.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblactivity_Subhead.Visible = false;
            this.lblactivity_Subhead.VisibleChanged += new System.EventHandler(this.lblactivity_Subhead_VisibleChanged);
            this.lblactivity_Subhead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblactivity_Subhead_MouseDown);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(220, 16);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(0, 0);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Visible = false;
            this.btnExit.Click += new System.EventHandler(this.tsmiExit_Click);
            this.btnExit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tsmiExit_Click);
            // 
            // lvwItem
            // 
            this.lvwItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lvwItem.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.lvwItem.ForeColor = System.Drawing.Color.Yellow;
            this.lvwItem.FullRowSelect = true;
            this.lvwItem.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwItem.HideSelection = false;
            this.lvwItem.Location = new System.Drawing.Point(0, 171);
            this.lvwItem.MultiSelect = false;
            this.lvwItem.Name = "lvwItem";
            this.lvwItem.Size = new System.Drawing.Size(113, 283);
            this.lvwItem.TabIndex = 0;
            this.lvwItem.UseCompatibleStateImageBehavior = false;
            this.lvwItem.View = System.Windows.Forms.View.List;
            this.lvwItem.Visible = false;
            this.lvwItem.SelectedIndexChanged += new System.EventHandler(this.lvwItem_SelectedIndexChanged);
            this.lvwItem.VisibleChanged += new System.EventHandler(this.lvwItem_VisibleChanged);
            this.lvwItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvwItem_KeyPress);
            this.lvwItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwItem_MouseDown);
            // 
            // lblitem_Remark
            // 
            this.lblitem_Remark.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblitem_Remark.AutoSize = true;
            this.lblitem_Remark.BackColor = System.Drawing.Color.Transparent;
            this.lblitem_Remark.Font = new System.Drawing.Font("方正姚体", 25F);
            this.lblitem_Remark.ForeColor = System.Drawing.Color.Gold;
            this.lblitem_Remark.Location = new System.Drawing.Point(270, 538);
            this.lblitem_Remark.Name = "lblitem_Remark";
            this.lblitem_Remark.Size = new System.Drawing.Size(258, 45);
            this.lblitem_Remark.TabIndex = 22;
            this.lblitem_Remark.Text = "大奖备注信息显示处";
            this.lblitem_Remark.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblitem_Remark.Visible = false;
            this.lblitem_Remark.VisibleChanged += new System.EventHandler(this.lblitem_Remark_VisibleChanged);
            this.lblitem_Remark.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblitem_Remark_MouseDown);
            // 
            // lblitem_Title
            // 
            this.lblitem_Title.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblitem_Title.AutoSize = true;
            this.lblitem_Title.BackColor = System.Drawing.Color.Transparent;
            this.lblitem_Title.Font = new System.Drawing.Font("方正姚体", 25F);
            this.lblitem_Title.ForeColor = System.Drawing.Color.Gold;
            this.lblitem_Title.Location = new System.Drawing.Point(410, 112);
            this.lblitem_Title.Name = "lblitem_Title";
            this.lblitem_Title.Size = new System.Drawing.Size(156, 45);
            this.lblitem_Title.TabIndex = 22;
            this.lblitem_Title.Text = "大奖信息显示处";
            this.lblitem_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblitem_Title.Visible = false;
            this.lblitem_Title.VisibleChanged += new System.EventHandler(this.lblitem_Title_VisibleChanged);
            this.lblitem_Title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblitem_Title_MouseDown);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem12.Text = "软件注册(&R)";
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem14.Text = "软件注册(&R)";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(32, 19);
            // 
            // timerFixed
            // 
            this.timerFixed.Interval = 1000;
            this.timerFixed.Tick += new System.EventHandler(this.timerFixed_Tick);
            // 
            // timerRollingNotice
            // 
            this.timerRollingNotice.Enabled = true;
            this.timerRollingNotice.Tick += new System.EventHandler(this.timerRollingNotice_Tick);
            // 
            // csControlSet
            // 
            this.csControlSet.activity_Guid = "";
            this.csControlSet.BackColor = System.Drawing.Color.Transparent;
            this.csControlSet.control_Name = "ControlSet";
            this.csControlSet.ForeColor = System.Drawing.Color.MidnightBlue;
            this.csControlSet.form_Name = "frmLottery";
            this.csControlSet.item_Guid = "";
            this.csControlSet.Location = new System.Drawing.Point(205, 266);
            this.csControlSet.Name = "ControlSet";
            this.csControlSet.NMax = 0;
            this.csControlSet.program_Guid = "";
            this.csControlSet.Size = new System.Drawing.Size(494, 199);
            this.csControlSet.TabIndex = 0;
            this.csControlSet.Visible = false;
            this.csControlSet.EventControlrefresh += new albezo.MyControl.EventControlrefreshHandler(this.controlSet1_EventControlrefresh);
            this.csControlSet.VisibleChanged += new System.EventHandler(this.csControlSet_VisibleChanged);
            this.csControlSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.csControlSet_MouseDown);
            // 
            // frmLottery
            // 
            this.AcceptButton = this.btnBegin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(843, 675);
            this.ContextMenuStrip = this.cmsRight;
            this.Controls.Add(this.csControlSet);
            this.Controls.Add(this.pbxprizingPic);
            this.Controls.Add(this.tcPrize);
            this.Controls.Add(this.gbxactivityOption);
            this.Controls.Add(this.lblactivity_Title);
            this.Controls.Add(this.lblactivity_Subhead);
            this.Controls.Add(this.lvwItem);
            this.Controls.Add(this.lblitem_Title);
            this.Controls.Add(this.lblprizingTitle);
            this.Controls.Add(this.lblRollingNotice);
            this.Controls.Add(this.lbHidencontact_No);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.lbsecondcouplet);
            this.Controls.Add(this.lbfirstcouplet);
            this.Controls.Add(this.lblCountAwards);
            this.Controls.Add(this.pbxCongratulationsPic);
            this.Controls.Add(this.btnXinyunBangdan);
            this.Controls.Add(this.btnBegin);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnShowMenu);
            this.Controls.Add(this.lblitem_Remark);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLottery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "抽奖  - 幸运转盘";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLottery_FormClosing);
            this.Load += new System.EventHandler(this.frmLottery_Load);
            this.Shown += new System.EventHandler(this.frmLottery_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLottery_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmLottery_KeyPress);
            this.Resize += new System.EventHandler(this.frmLottery_Resize);
            this.gbxactivityOption.ResumeLayout(false);
            this.gbxactivityOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAppClose)).EndInit();
            this.cmsRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tcPrize.ResumeLayout(false);
            this.tpPrizing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrizing)).EndInit();
            this.tpPrized.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrized)).EndInit();
            this.tpPrize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxprizingPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCongratulationsPic)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnBegin;
        public System.Windows.Forms.Button btnXinyunBangdan;
        private System.Windows.Forms.Timer timerRand;
        private System.Windows.Forms.GroupBox gbxactivityOption;
        private System.Windows.Forms.TextBox txtprize_Guid;
        private System.Windows.Forms.TextBox txtitem_Guid;
        private System.Windows.Forms.TextBox txtprogram_Guid;
        public System.Windows.Forms.TextBox txtactivity_Guid;
        private System.Windows.Forms.PictureBox pbAppClose;
        private System.Windows.Forms.Label label_lbxProgram;
        private System.Windows.Forms.Label label_lbxActivity;
        private System.Windows.Forms.TextBox tbxallowuser;
        private System.Windows.Forms.TextBox tbxPlaceNum;
        private System.Windows.Forms.ListBox lbxActivity;
        private System.Windows.Forms.ListBox lbxProgram;
        private System.Windows.Forms.ContextMenuStrip cmsRight;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeskAndLottery1;
        private System.Windows.Forms.ToolStripMenuItem tsmiFullScreenOrNormal1;
        private System.Windows.Forms.ToolStripMenuItem tsmiSet1;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeskControlShowSet1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem tsmiSelectActivityAndProgram1;
        private System.Windows.Forms.ToolStripMenuItem tsmiSelectItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem tsmiStart1;
        private System.Windows.Forms.ToolStripMenuItem tsmiPause1;
        private System.Windows.Forms.ToolStripMenuItem tsmiCancel1;
        private System.Windows.Forms.ToolStripMenuItem tsmiItemPlaceNum1;
        private System.Windows.Forms.ToolStripMenuItem tsmiResetResult1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem tsmiLuckyList1;
        private System.Windows.Forms.ToolStripMenuItem tsmiAwardList1;
        private System.Windows.Forms.ToolStripMenuItem tsmiAwardCount1;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrizeCount1;
        private System.Windows.Forms.ToolStripMenuItem tsmiBackMusic1;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowPrize1;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowPrizeList1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem tsmiSignInRoot1;
        private System.Windows.Forms.ToolStripMenuItem tsmiSignIn1;
        private System.Windows.Forms.ToolStripMenuItem tsmiSignInAndOutList1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem tsmiLogin1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelpRoot1;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp1;
        private System.Windows.Forms.ToolStripMenuItem tsmiSoftUpdate1;
        private System.Windows.Forms.ToolStripMenuItem tsmiSoftReg1;
        private System.Windows.Forms.ToolStripMenuItem tsmiAuthorHomePage1;
        private System.Windows.Forms.ToolStripMenuItem tsmiAbout1;
        private System.Windows.Forms.ToolStripMenuItem tsmiHideOrShowForm1;
        private System.Windows.Forms.ToolStripMenuItem tsmiBackupRecovery1;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit1;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit;
        private System.Windows.Forms.ToolStripMenuItem tsmiSoftReg;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label lblactivity_Title;
        private System.Windows.Forms.Label lblCountAwards;
        private System.Windows.Forms.Label lbfirstcouplet;
        private System.Windows.Forms.Label lbsecondcouplet;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiOption;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeskAndLottery;
        private System.Windows.Forms.ToolStripMenuItem tsmiFullScreen;
        private System.Windows.Forms.ToolStripMenuItem tsmiSet;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeskControlShowSet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tsmiSelectActivityAndProgram;
        private System.Windows.Forms.ToolStripMenuItem tsmiSelectItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem tsmiStart;
        private System.Windows.Forms.ToolStripMenuItem tsmiPause;
        private System.Windows.Forms.ToolStripMenuItem tsmiCancel;
        private System.Windows.Forms.ToolStripMenuItem tsmiItemPlaceNum;
        private System.Windows.Forms.ToolStripMenuItem tsmiResetResult;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem tsmiLuckyList;
        private System.Windows.Forms.ToolStripMenuItem tsmiAwardList;
        private System.Windows.Forms.ToolStripMenuItem tsmiAwardCount;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrizeCount;
        private System.Windows.Forms.ToolStripMenuItem tsmiBackMusic;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowPrize;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowPrizeList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem tsmiSignInRoot;
        private System.Windows.Forms.ToolStripMenuItem tsmiSignIn;
        private System.Windows.Forms.ToolStripMenuItem tsmiSignInAndOutList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmiLogin;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiHideOrShowMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiHideOrShowForm;
        private System.Windows.Forms.ToolStripMenuItem tsmiBackupRecovery;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelpRoot;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmiSoftUpdate;
        private System.Windows.Forms.ToolStripMenuItem tsmiAuthorHomePage;
        private System.Windows.Forms.ToolStripMenuItem tsmiAbout;
        private System.Windows.Forms.ToolStripMenuItem tsmiRegState;
        private System.Windows.Forms.ToolStripMenuItem tsmiFullScreenOrNormal;
        private System.Windows.Forms.ToolStripMenuItem tsmiHideMenu;
        private System.Windows.Forms.Label lbHidencontact_No;
        private System.Windows.Forms.TabControl tcPrize;
        private System.Windows.Forms.TabPage tpPrizing;
        private System.Windows.Forms.DataGridView dgvPrizing;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPrizingprize_Guid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPrizingPrize;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPrizingPrizePic;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPrizingPrizeNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPrizingPrizeEveryNum;
        private System.Windows.Forms.TabPage tpPrized;
        private System.Windows.Forms.DataGridView dgvPrized;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPrizedprize_Guid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPrizedPrize;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPrizedPrizePic;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPrizedPrizeNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPrizedPrizeEveryNum;
        private System.Windows.Forms.TabPage tpPrizePic;
        private System.Windows.Forms.TabPage tpPrize;
        private System.Windows.Forms.DataGridView dgvPrize;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPrizeprize_Guid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPrizePrize;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPrizePrizePic;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPrizePrizeNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPrizePrizeEveryNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPrizePrizedNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPrizePrizingNum;
        private System.Windows.Forms.TextBox txtprizing_Guid;
        private System.Windows.Forms.TextBox tbxPrizingPic;
        private System.Windows.Forms.Label lblprizingTitle;
        private System.Windows.Forms.PictureBox pbxprizingPic;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.ImageList ilHeadPic;
        private System.Windows.Forms.Timer timerPic;
        private System.Windows.Forms.Timer timerPrizePic;
        private System.Windows.Forms.Label lblRollingNotice;
        private System.Windows.Forms.Timer timerEndSeconds;
        private System.Windows.Forms.Button btnShowMenu;
        private System.Windows.Forms.Timer timerMusic;
        private System.Windows.Forms.Timer timerTime;
        private System.Windows.Forms.PictureBox pbxCongratulationsPic;
        private System.Windows.Forms.Timer timerAutoEnd;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblactivity_Subhead;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ListView lvwItem;
        private System.Windows.Forms.Label lblitem_Remark;
        private System.Windows.Forms.Label lblitem_Title;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.Timer timerFixed;
        private System.Windows.Forms.Timer timerRollingNotice;
        private albezo.MyControl.ControlSet csControlSet;
    }
}
