namespace albezo
{
    partial class frmSetActivity
    {
        public frmSetActivity()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlSetActivity = new System.Windows.Forms.Panel();
            this.btnUserManage = new System.Windows.Forms.Button();
            this.btnOpenPathReport = new System.Windows.Forms.Button();
            this.gbxSetOption = new System.Windows.Forms.GroupBox();
            this.chbIsAutoPrintPerDraw = new System.Windows.Forms.CheckBox();
            this.chbIsAutoPrintPerItem = new System.Windows.Forms.CheckBox();
            this.chbIsAllowNewUserNo = new System.Windows.Forms.CheckBox();
            this.chbShowSetDesignateUser = new System.Windows.Forms.CheckBox();
            this.tabControl5 = new System.Windows.Forms.TabControl();
            this.tbpactivity_Dtl = new System.Windows.Forms.TabPage();
            this.lblactivity_List = new System.Windows.Forms.Label();
            this.lbxActivity = new System.Windows.Forms.ListBox();
            this.btnactivityAdd = new System.Windows.Forms.Button();
            this.btnactivitySave = new System.Windows.Forms.Button();
            this.btnactivityDel = new System.Windows.Forms.Button();
            this.btnactivityDelAll = new System.Windows.Forms.Button();
            this.btnactivityImport = new System.Windows.Forms.Button();
            this.btnactivityExport = new System.Windows.Forms.Button();
            this.btnactivityUpOne = new System.Windows.Forms.Button();
            this.btnactivityDownOne = new System.Windows.Forms.Button();
            this.btnactivityToFirst = new System.Windows.Forms.Button();
            this.btnactivityToEnd = new System.Windows.Forms.Button();
            this.txtactivity_Guid = new System.Windows.Forms.TextBox();
            this.gbxactivity_Base = new System.Windows.Forms.GroupBox();
            this.lblactivity_Title = new System.Windows.Forms.Label();
            this.txtactivity_Title = new System.Windows.Forms.TextBox();
            this.chbactivity_IsShowTitle = new System.Windows.Forms.CheckBox();
            this.lblactivity_Subhead = new System.Windows.Forms.Label();
            this.txtactivity_Subhead = new System.Windows.Forms.TextBox();
            this.chbactivity_IsShowSubhead = new System.Windows.Forms.CheckBox();
            this.lblactivity_FirstCouplet = new System.Windows.Forms.Label();
            this.txtactivity_FirstCouplet = new System.Windows.Forms.TextBox();
            this.chbactivity_IsShowCouplet = new System.Windows.Forms.CheckBox();
            this.lblactivity_SecondCouplet = new System.Windows.Forms.Label();
            this.txtactivity_SecondCouplet = new System.Windows.Forms.TextBox();
            this.lblactivity_XinyunBangdanText = new System.Windows.Forms.Label();
            this.txtactivity_XinyunBangdanText = new System.Windows.Forms.TextBox();
            this.chbactivity_IsShowXinyunBangdan = new System.Windows.Forms.CheckBox();
            this.lblactivity_SigninTitle = new System.Windows.Forms.Label();
            this.txtactivity_SigninTitle = new System.Windows.Forms.TextBox();
            this.chbactivity_IsShowSigninTitle = new System.Windows.Forms.CheckBox();
            this.lblactivity_SigninSubhead = new System.Windows.Forms.Label();
            this.txtactivity_SigninSubhead = new System.Windows.Forms.TextBox();
            this.chbactivity_IsShowSigninSubhead = new System.Windows.Forms.CheckBox();
            this.lblactivity_TicketTitle = new System.Windows.Forms.Label();
            this.txtactivity_TicketTitle = new System.Windows.Forms.TextBox();
            this.chbactivity_IsShowTicketTitle = new System.Windows.Forms.CheckBox();
            this.lblactivity_BeginTime = new System.Windows.Forms.Label();
            this.dtpactivity_BeginTime = new System.Windows.Forms.DateTimePicker();
            this.lblactivity_EndTime = new System.Windows.Forms.Label();
            this.dtpactivity_EndTime = new System.Windows.Forms.DateTimePicker();
            this.chbactivity_IsDefault = new System.Windows.Forms.CheckBox();
            this.lblactivity_BeginTextBegin = new System.Windows.Forms.Label();
            this.txtactivity_BeginTextBegin = new System.Windows.Forms.TextBox();
            this.lblactivity_BeginTextLoading = new System.Windows.Forms.Label();
            this.txtactivity_BeginTextLoading = new System.Windows.Forms.TextBox();
            this.lblactivity_BeginTextDrawing = new System.Windows.Forms.Label();
            this.txtactivity_BeginTextDrawing = new System.Windows.Forms.TextBox();
            this.lblactivity_BeginTextEnding = new System.Windows.Forms.Label();
            this.txtactivity_BeginTextEnding = new System.Windows.Forms.TextBox();
            this.lblactivity_BeginTextEnd = new System.Windows.Forms.Label();
            this.txtactivity_BeginTextEnd = new System.Windows.Forms.TextBox();
            this.lblactivity_BeginTextFull = new System.Windows.Forms.Label();
            this.txtactivity_BeginTextFull = new System.Windows.Forms.TextBox();
            this.chbactivity_IsShowBegin = new System.Windows.Forms.CheckBox();
            this.gbxactivity_Media = new System.Windows.Forms.GroupBox();
            this.lblactivity_BackgroundImage = new System.Windows.Forms.Label();
            this.txtactivity_BackgroundImage = new System.Windows.Forms.TextBox();
            this.btnactivity_BackgroundImageOpen = new System.Windows.Forms.Button();
            this.lblactivity_SigninBackgroundImage = new System.Windows.Forms.Label();
            this.txtactivity_SigninBackgroundImage = new System.Windows.Forms.TextBox();
            this.btnactivity_SigninBackgroundImageOpen = new System.Windows.Forms.Button();
            this.lblactivity_BackMusic = new System.Windows.Forms.Label();
            this.txtactivity_BackMusic = new System.Windows.Forms.TextBox();
            this.btnactivity_BackMusicOpen = new System.Windows.Forms.Button();
            this.chbactivity_IsOpenBackMusic = new System.Windows.Forms.CheckBox();
            this.pbxactivity_BackgroundImage = new System.Windows.Forms.PictureBox();
            this.pbxactivity_SigninBackgroundImage = new System.Windows.Forms.PictureBox();
            this.gbxactivity_Contact = new System.Windows.Forms.GroupBox();
            this.lblactivity_Contact = new System.Windows.Forms.Label();
            this.txtactivity_Contact = new System.Windows.Forms.TextBox();
            this.lblactivity_Tel = new System.Windows.Forms.Label();
            this.txtactivity_Tel = new System.Windows.Forms.TextBox();
            this.lblactivity_Mobile = new System.Windows.Forms.Label();
            this.txtactivity_Mobile = new System.Windows.Forms.TextBox();
            this.lblactivity_Fax = new System.Windows.Forms.Label();
            this.txtactivity_Fax = new System.Windows.Forms.TextBox();
            this.lblactivity_Email = new System.Windows.Forms.Label();
            this.txtactivity_Email = new System.Windows.Forms.TextBox();
            this.lblactivity_Address = new System.Windows.Forms.Label();
            this.txtactivity_Address = new System.Windows.Forms.TextBox();
            this.lblactivity_Postcode = new System.Windows.Forms.Label();
            this.txtactivity_Postcode = new System.Windows.Forms.TextBox();
            this.lblactivity_HostOrganizer = new System.Windows.Forms.Label();
            this.txtactivity_HostOrganizer = new System.Windows.Forms.TextBox();
            this.lblactivity_CoOrganizer = new System.Windows.Forms.Label();
            this.txtactivity_CoOrganizer = new System.Windows.Forms.TextBox();
            this.lblactivity_Homepage = new System.Windows.Forms.Label();
            this.txtactivity_Homepage = new System.Windows.Forms.TextBox();
            this.tbpprogram_Dtl = new System.Windows.Forms.TabPage();
            this.lblprogram_List = new System.Windows.Forms.Label();
            this.lbxProgram = new System.Windows.Forms.ListBox();
            this.btnprogramAdd = new System.Windows.Forms.Button();
            this.btnprogramSave = new System.Windows.Forms.Button();
            this.btnprogramDel = new System.Windows.Forms.Button();
            this.btnprogramDelAll = new System.Windows.Forms.Button();
            this.btnprogramImport = new System.Windows.Forms.Button();
            this.btnprogramExport = new System.Windows.Forms.Button();
            this.btnprogramUpOne = new System.Windows.Forms.Button();
            this.btnprogramDownOne = new System.Windows.Forms.Button();
            this.btnprogramToFirst = new System.Windows.Forms.Button();
            this.btnprogramToEnd = new System.Windows.Forms.Button();
            this.txtprogram_Guid = new System.Windows.Forms.TextBox();
            this.gbxprogram_Base = new System.Windows.Forms.GroupBox();
            this.lblprogram_Title = new System.Windows.Forms.Label();
            this.txtprogram_Title = new System.Windows.Forms.TextBox();
            this.lblprogram_Mainpart = new System.Windows.Forms.Label();
            this.cmbprogram_Mainpart = new System.Windows.Forms.ComboBox();
            this.lblprogram_mainpartMaxLength = new System.Windows.Forms.Label();
            this.txtprogram_mainpartMaxLength = new System.Windows.Forms.TextBox();
            this.lblprogram_mainpartMaxLengthHZ = new System.Windows.Forms.Label();
            this.lblprogram_mainpartMaxLengthHZUnit = new System.Windows.Forms.Label();
            this.lblprogram_MainPartDefaultXX = new System.Windows.Forms.Label();
            this.txtprogram_MainPartDefaultXX = new System.Windows.Forms.TextBox();
            this.lblprogram_user_NameDefaultXX = new System.Windows.Forms.Label();
            this.txtprogram_user_NameDefaultXX = new System.Windows.Forms.TextBox();
            this.lblprogram_PrizeTitleDefaultXX = new System.Windows.Forms.Label();
            this.txtprogram_PrizeTitleDefaultXX = new System.Windows.Forms.TextBox();
            this.lblprogram_MainPartDefaultWait = new System.Windows.Forms.Label();
            this.txtprogram_MainPartDefaultWait = new System.Windows.Forms.TextBox();
            this.lblprogram_user_NameDefaultWait = new System.Windows.Forms.Label();
            this.txtprogram_user_NameDefaultWait = new System.Windows.Forms.TextBox();
            this.lblprogram_PrizeTitleDefaultWait = new System.Windows.Forms.Label();
            this.txtprogram_PrizeTitleDefaultWait = new System.Windows.Forms.TextBox();
            this.lblprogram_Interval = new System.Windows.Forms.Label();
            this.txtprogram_Interval = new System.Windows.Forms.TextBox();
            this.lblprogram_IntervalUnit = new System.Windows.Forms.Label();
            this.lblprogram_EndSeconds = new System.Windows.Forms.Label();
            this.txtprogram_EndSeconds = new System.Windows.Forms.TextBox();
            this.chbprogram_IsAllowRepickSameitem = new System.Windows.Forms.CheckBox();
            this.chbprogram_IsallowRepickAnotheritem = new System.Windows.Forms.CheckBox();
            this.chbprogram_IsDelRepickuser_Name = new System.Windows.Forms.CheckBox();
            this.btnbprogram_IsAutoMainpartFontSize = new System.Windows.Forms.Button();
            this.gbxprogram_Star = new System.Windows.Forms.GroupBox();
            this.chbprogram_IsShowStar = new System.Windows.Forms.CheckBox();
            this.lblprogram_StarChar = new System.Windows.Forms.Label();
            this.txtprogram_StarChar = new System.Windows.Forms.TextBox();
            this.lblprogram_StarBegin = new System.Windows.Forms.Label();
            this.txtprogram_StarBegin = new System.Windows.Forms.TextBox();
            this.lblprogram_StarEnd = new System.Windows.Forms.Label();
            this.txtprogram_StarEnd = new System.Windows.Forms.TextBox();
            this.gbxprogram_Media = new System.Windows.Forms.GroupBox();
            this.lblprogram_BackgroundImage = new System.Windows.Forms.Label();
            this.txtprogram_BackgroundImage = new System.Windows.Forms.TextBox();
            this.btnprogram_BackgroundImageOpen = new System.Windows.Forms.Button();
            this.chbprogram_IsShowCongratulationsPic = new System.Windows.Forms.CheckBox();
            this.txtprogram_CongratulationsImage = new System.Windows.Forms.TextBox();
            this.btnprogram_CongratulationsImageOpen = new System.Windows.Forms.Button();
            this.chbprogram_IsOpenBeginMusic = new System.Windows.Forms.CheckBox();
            this.txtprogram_BeginMusic = new System.Windows.Forms.TextBox();
            this.btnprogram_BeginMusicOpen = new System.Windows.Forms.Button();
            this.chbprogram_IsOpenEndMusic = new System.Windows.Forms.CheckBox();
            this.txtprogram_EndMusic = new System.Windows.Forms.TextBox();
            this.btnprogram_EndMusicOpen = new System.Windows.Forms.Button();
            this.gbxprogram_RollingNotice = new System.Windows.Forms.GroupBox();
            this.chbprogram_IsShowRollingNotice = new System.Windows.Forms.CheckBox();
            this.lblprogram_RollingNoticeBatchNum = new System.Windows.Forms.Label();
            this.txtprogram_RollingNoticeBatchNum = new System.Windows.Forms.TextBox();
            this.lblprogram_RollingNoticeInterval = new System.Windows.Forms.Label();
            this.txtprogram_RollingNoticeInterval = new System.Windows.Forms.TextBox();
            this.lblprogram_RollingNoticeIntervalUnit = new System.Windows.Forms.Label();
            this.lblprogram_RollingNoticeDirect = new System.Windows.Forms.Label();
            this.cmbprogram_RollingNoticeDirect = new System.Windows.Forms.ComboBox();
            this.chbprogram_IsRollingNoticeBatch = new System.Windows.Forms.CheckBox();
            this.chbprogram_IsRollingNoticeItemAsc = new System.Windows.Forms.CheckBox();
            this.chbprogram_IsRollingNoticeItemDesc = new System.Windows.Forms.CheckBox();
            this.lblprogram_RollingNoticeTitleFormat = new System.Windows.Forms.Label();
            this.txtprogram_RollingNoticeTitleFormat = new System.Windows.Forms.TextBox();
            this.lblprogram_RollingNoticeConFormat = new System.Windows.Forms.Label();
            this.txtprogram_RollingNoticeConFormat = new System.Windows.Forms.TextBox();
            this.btnRNItem_Title = new System.Windows.Forms.Button();
            this.btnRNAward_Num = new System.Windows.Forms.Button();
            this.btnRNprize_Title = new System.Windows.Forms.Button();
            this.lblprogram_RollingNoticeUserFormat = new System.Windows.Forms.Label();
            this.txtprogram_RollingNoticeUserFormat = new System.Windows.Forms.TextBox();
            this.btnRNMainpart = new System.Windows.Forms.Button();
            this.btnRNMainpartShowStar = new System.Windows.Forms.Button();
            this.btnRNuser_No = new System.Windows.Forms.Button();
            this.btnRNuser_Name = new System.Windows.Forms.Button();
            this.btnRNuser_Dept = new System.Windows.Forms.Button();
            this.btnRNuser_Post = new System.Windows.Forms.Button();
            this.btnRNuser_Mobile = new System.Windows.Forms.Button();
            this.btnRNuser_Phone = new System.Windows.Forms.Button();
            this.btnRNuser_Email = new System.Windows.Forms.Button();
            this.btnRNuser_IDCard = new System.Windows.Forms.Button();
            this.btnRNuser_Company = new System.Windows.Forms.Button();
            this.lblprogram_RollingNoticeUserColumnsNum = new System.Windows.Forms.Label();
            this.txtprogram_RollingNoticeUserColumnsNum = new System.Windows.Forms.TextBox();
            this.chbprogram_IsShowAwardCount = new System.Windows.Forms.CheckBox();
            this.lblprogram_AwardCountFormat = new System.Windows.Forms.Label();
            this.txtprogram_AwardCountFormat = new System.Windows.Forms.TextBox();
            this.btnprogram_AwardCountFormatDefault = new System.Windows.Forms.Button();
            this.btnprogram_RollingNoticeFormatDefault = new System.Windows.Forms.Button();
            this.gbxprogram_Pic = new System.Windows.Forms.GroupBox();
            this.pbxprogram_BackgroundImage = new System.Windows.Forms.PictureBox();
            this.pbxprogram_CongratulationsImage = new System.Windows.Forms.PictureBox();
            this.tbpitem_Dtl = new System.Windows.Forms.TabPage();
            this.lblitem_List = new System.Windows.Forms.Label();
            this.lbxItem = new System.Windows.Forms.ListBox();
            this.btnitemAdd = new System.Windows.Forms.Button();
            this.btnitemSave = new System.Windows.Forms.Button();
            this.btnitemDel = new System.Windows.Forms.Button();
            this.btnitemDelAll = new System.Windows.Forms.Button();
            this.btnitemImport = new System.Windows.Forms.Button();
            this.btnitemExport = new System.Windows.Forms.Button();
            this.btnitemUpOne = new System.Windows.Forms.Button();
            this.btnitemDownOne = new System.Windows.Forms.Button();
            this.btnitemToFirst = new System.Windows.Forms.Button();
            this.btnitemToEnd = new System.Windows.Forms.Button();
            this.txtitem_Guid = new System.Windows.Forms.TextBox();
            this.gbxitem_Base = new System.Windows.Forms.GroupBox();
            this.lblitem_Title = new System.Windows.Forms.Label();
            this.txtitem_Title = new System.Windows.Forms.TextBox();
            this.lblitem_PlaceNum = new System.Windows.Forms.Label();
            this.txtitem_PlaceNum = new System.Windows.Forms.TextBox();
            this.lblitem_EveryTurn = new System.Windows.Forms.Label();
            this.txtitem_EveryTurn = new System.Windows.Forms.TextBox();
            this.lblitem_ColumnsNum = new System.Windows.Forms.Label();
            this.txtitem_ColumnsNum = new System.Windows.Forms.TextBox();
            this.lblitem_BackgroundImage = new System.Windows.Forms.Label();
            this.txtitem_BackgroundImage = new System.Windows.Forms.TextBox();
            this.btnitem_BackgroundImageOpen = new System.Windows.Forms.Button();
            this.lblitem_Remark = new System.Windows.Forms.Label();
            this.txtitem_Remark = new System.Windows.Forms.TextBox();
            this.pbxitem_BackgroundImage = new System.Windows.Forms.PictureBox();
            this.gbxitem_Show = new System.Windows.Forms.GroupBox();
            this.chbitem_IsPrizeShow = new System.Windows.Forms.CheckBox();
            this.chbitem_IsPrizeRolling = new System.Windows.Forms.CheckBox();
            this.chbitem_IsPrizePicShow = new System.Windows.Forms.CheckBox();
            this.chbitem_IsPrizePicRolling = new System.Windows.Forms.CheckBox();
            this.chbitem_IsPrizeRand = new System.Windows.Forms.CheckBox();
            this.chbitem_IsOnlySignin = new System.Windows.Forms.CheckBox();
            this.chbitem_Isitem_TitleShow = new System.Windows.Forms.CheckBox();
            this.chbitem_Isitem_RemarkShow = new System.Windows.Forms.CheckBox();
            this.chbitem_Isuser_NoShow = new System.Windows.Forms.CheckBox();
            this.chbitem_Isuser_NoRolling = new System.Windows.Forms.CheckBox();
            this.chbitem_Isuser_NameShow = new System.Windows.Forms.CheckBox();
            this.chbitem_Isuser_NameRolling = new System.Windows.Forms.CheckBox();
            this.chbitem_IsUserPicShow = new System.Windows.Forms.CheckBox();
            this.chbitem_IsUserPicRolling = new System.Windows.Forms.CheckBox();
            this.chbitem_IsListPrizeTitleShow = new System.Windows.Forms.CheckBox();
            this.chbitem_IsListPrizeTitleRolling = new System.Windows.Forms.CheckBox();
            this.chbitem_IsListPrizePicShow = new System.Windows.Forms.CheckBox();
            this.chbitem_IsListPrizePicRolling = new System.Windows.Forms.CheckBox();
            this.chbitem_IsSubstring = new System.Windows.Forms.CheckBox();
            this.rbtitem_IsSubstringLeft = new System.Windows.Forms.RadioButton();
            this.rbtitem_IsSubstringCenter = new System.Windows.Forms.RadioButton();
            this.rbtitem_IsSubstringRight = new System.Windows.Forms.RadioButton();
            this.lblitem_SubstringNum = new System.Windows.Forms.Label();
            this.txtitem_SubstringNum = new System.Windows.Forms.NumericUpDown();
            this.gbxitem_Tools = new System.Windows.Forms.GroupBox();
            this.btnitemCopy = new System.Windows.Forms.Button();
            this.btnItemPlanTurn = new System.Windows.Forms.Button();
            this.btnItemPlaceNum = new System.Windows.Forms.Button();
            this.btnitemPrizeSet = new System.Windows.Forms.Button();
            this.btnItemclassDel = new System.Windows.Forms.Button();
            this.btnSetItemuser_No = new System.Windows.Forms.Button();
            this.btnSetForbidUser = new System.Windows.Forms.Button();
            this.btnSetDesignateUser = new System.Windows.Forms.Button();
            this.btnSetDesignateUserHide = new System.Windows.Forms.Button();
            this.tbpprize_Dtl = new System.Windows.Forms.TabPage();
            this.lblprize_List = new System.Windows.Forms.Label();
            this.lbxPrize = new System.Windows.Forms.ListBox();
            this.btnprizeAdd = new System.Windows.Forms.Button();
            this.btnprizeSave = new System.Windows.Forms.Button();
            this.btnprizeDel = new System.Windows.Forms.Button();
            this.btnprizeDelAll = new System.Windows.Forms.Button();
            this.btnprizeImport = new System.Windows.Forms.Button();
            this.btnprizeExport = new System.Windows.Forms.Button();
            this.btnprizeUpOne = new System.Windows.Forms.Button();
            this.btnprizeDownOne = new System.Windows.Forms.Button();
            this.btnprizeToFirst = new System.Windows.Forms.Button();
            this.btnprizeToEnd = new System.Windows.Forms.Button();
            this.txtprize_Guid = new System.Windows.Forms.TextBox();
            this.gbxprize_Base = new System.Windows.Forms.GroupBox();
            this.lblprize_Title = new System.Windows.Forms.Label();
            this.txtprize_Title = new System.Windows.Forms.TextBox();
            this.lblprize_Num = new System.Windows.Forms.Label();
            this.txtprize_Num = new System.Windows.Forms.TextBox();
            this.lblprize_EveryNum = new System.Windows.Forms.Label();
            this.txtprize_EveryNum = new System.Windows.Forms.TextBox();
            this.lblPrizePlaceNum = new System.Windows.Forms.Label();
            this.txtPrizePlaceNum = new System.Windows.Forms.TextBox();
            this.lblprize_PicPath = new System.Windows.Forms.Label();
            this.txtprize_PicPath = new System.Windows.Forms.TextBox();
            this.btnprize_PicOpen = new System.Windows.Forms.Button();
            this.pbxPrizePic = new System.Windows.Forms.PictureBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlSetActivity.SuspendLayout();
            this.gbxSetOption.SuspendLayout();
            this.tabControl5.SuspendLayout();
            this.tbpactivity_Dtl.SuspendLayout();
            this.gbxactivity_Base.SuspendLayout();
            this.gbxactivity_Media.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxactivity_BackgroundImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxactivity_SigninBackgroundImage)).BeginInit();
            this.gbxactivity_Contact.SuspendLayout();
            this.tbpprogram_Dtl.SuspendLayout();
            this.gbxprogram_Base.SuspendLayout();
            this.gbxprogram_Star.SuspendLayout();
            this.gbxprogram_Media.SuspendLayout();
            this.gbxprogram_RollingNotice.SuspendLayout();
            this.gbxprogram_Pic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxprogram_BackgroundImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxprogram_CongratulationsImage)).BeginInit();
            this.tbpitem_Dtl.SuspendLayout();
            this.gbxitem_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxitem_BackgroundImage)).BeginInit();
            this.gbxitem_Show.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtitem_SubstringNum)).BeginInit();
            this.gbxitem_Tools.SuspendLayout();
            this.tbpprize_Dtl.SuspendLayout();
            this.gbxprize_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPrizePic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSetActivity
            // 
            this.pnlSetActivity.Controls.Add(this.btnUserManage);
            this.pnlSetActivity.Controls.Add(this.btnOpenPathReport);
            this.pnlSetActivity.Controls.Add(this.gbxSetOption);
            this.pnlSetActivity.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSetActivity.Location = new System.Drawing.Point(0, 0);
            this.pnlSetActivity.Name = "pnlSetActivity";
            this.pnlSetActivity.Size = new System.Drawing.Size(150, 700);
            this.pnlSetActivity.TabIndex = 0;
            // 
            // btnUserManage
            // 
            this.btnUserManage.Location = new System.Drawing.Point(10, 12);
            this.btnUserManage.Name = "btnUserManage";
            this.btnUserManage.Size = new System.Drawing.Size(130, 28);
            this.btnUserManage.TabIndex = 0;
            this.btnUserManage.Text = "人员管理";
            this.btnUserManage.UseVisualStyleBackColor = true;
            this.btnUserManage.Click += new System.EventHandler(this.btnUserManage_Click);
            // 
            // btnOpenPathReport
            // 
            this.btnOpenPathReport.Location = new System.Drawing.Point(10, 46);
            this.btnOpenPathReport.Name = "btnOpenPathReport";
            this.btnOpenPathReport.Size = new System.Drawing.Size(130, 28);
            this.btnOpenPathReport.TabIndex = 1;
            this.btnOpenPathReport.Text = "打开报表目录";
            this.btnOpenPathReport.UseVisualStyleBackColor = true;
            this.btnOpenPathReport.Click += new System.EventHandler(this.btnOpenPathReport_Click);
            // 
            // gbxSetOption
            // 
            this.gbxSetOption.Controls.Add(this.chbIsAutoPrintPerDraw);
            this.gbxSetOption.Controls.Add(this.chbIsAutoPrintPerItem);
            this.gbxSetOption.Controls.Add(this.chbIsAllowNewUserNo);
            this.gbxSetOption.Controls.Add(this.chbShowSetDesignateUser);
            this.gbxSetOption.Location = new System.Drawing.Point(4, 86);
            this.gbxSetOption.Name = "gbxSetOption";
            this.gbxSetOption.Size = new System.Drawing.Size(142, 126);
            this.gbxSetOption.TabIndex = 2;
            this.gbxSetOption.Text = "其他设置";
            // 
            // chbIsAutoPrintPerDraw
            // 
            this.chbIsAutoPrintPerDraw.AutoSize = true;
            this.chbIsAutoPrintPerDraw.Location = new System.Drawing.Point(6, 22);
            this.chbIsAutoPrintPerDraw.Name = "chbIsAutoPrintPerDraw";
            this.chbIsAutoPrintPerDraw.Size = new System.Drawing.Size(102, 16);
            this.chbIsAutoPrintPerDraw.TabIndex = 0;
            this.chbIsAutoPrintPerDraw.Text = "每次抽奖后打印";
            this.chbIsAutoPrintPerDraw.UseVisualStyleBackColor = true;
            this.chbIsAutoPrintPerDraw.CheckedChanged += new System.EventHandler(this.chbIsAutoPrintPerDraw_CheckedChanged);
            // 
            // chbIsAutoPrintPerItem
            // 
            this.chbIsAutoPrintPerItem.AutoSize = true;
            this.chbIsAutoPrintPerItem.Location = new System.Drawing.Point(6, 48);
            this.chbIsAutoPrintPerItem.Name = "chbIsAutoPrintPerItem";
            this.chbIsAutoPrintPerItem.Size = new System.Drawing.Size(102, 16);
            this.chbIsAutoPrintPerItem.TabIndex = 1;
            this.chbIsAutoPrintPerItem.Text = "奖项抽完后打印";
            this.chbIsAutoPrintPerItem.UseVisualStyleBackColor = true;
            this.chbIsAutoPrintPerItem.CheckedChanged += new System.EventHandler(this.chbIsAutoPrintPerItem_CheckedChanged);
            // 
            // chbIsAllowNewUserNo
            // 
            this.chbIsAllowNewUserNo.AutoSize = true;
            this.chbIsAllowNewUserNo.Location = new System.Drawing.Point(6, 74);
            this.chbIsAllowNewUserNo.Name = "chbIsAllowNewUserNo";
            this.chbIsAllowNewUserNo.Size = new System.Drawing.Size(90, 16);
            this.chbIsAllowNewUserNo.TabIndex = 2;
            this.chbIsAllowNewUserNo.Text = "允许新增工号";
            this.chbIsAllowNewUserNo.UseVisualStyleBackColor = true;
            this.chbIsAllowNewUserNo.CheckedChanged += new System.EventHandler(this.chbIsAllowNewUserNo_CheckedChanged_1);
            // 
            // chbShowSetDesignateUser
            // 
            this.chbShowSetDesignateUser.AutoSize = true;
            this.chbShowSetDesignateUser.Location = new System.Drawing.Point(6, 100);
            this.chbShowSetDesignateUser.Name = "chbShowSetDesignateUser";
            this.chbShowSetDesignateUser.Size = new System.Drawing.Size(90, 16);
            this.chbShowSetDesignateUser.TabIndex = 3;
            this.chbShowSetDesignateUser.Text = "显示指定中奖";
            this.chbShowSetDesignateUser.UseVisualStyleBackColor = true;
            this.chbShowSetDesignateUser.CheckedChanged += new System.EventHandler(this.chbShowSetDesignateUser_CheckedChanged);
            // 
            // tabControl5
            // 
            this.tabControl5.Controls.Add(this.tbpactivity_Dtl);
            this.tabControl5.Controls.Add(this.tbpprogram_Dtl);
            this.tabControl5.Controls.Add(this.tbpitem_Dtl);
            this.tabControl5.Controls.Add(this.tbpprize_Dtl);
            this.tabControl5.Location = new System.Drawing.Point(150, 0);
            this.tabControl5.Name = "tabControl5";
            this.tabControl5.SelectedIndex = 0;
            this.tabControl5.Size = new System.Drawing.Size(950, 700);
            this.tabControl5.TabIndex = 1;
            // 
            // tbpactivity_Dtl
            // 
            this.tbpactivity_Dtl.Controls.Add(this.lblactivity_List);
            this.tbpactivity_Dtl.Controls.Add(this.lbxActivity);
            this.tbpactivity_Dtl.Controls.Add(this.btnactivityAdd);
            this.tbpactivity_Dtl.Controls.Add(this.btnactivitySave);
            this.tbpactivity_Dtl.Controls.Add(this.btnactivityDel);
            this.tbpactivity_Dtl.Controls.Add(this.btnactivityDelAll);
            this.tbpactivity_Dtl.Controls.Add(this.btnactivityImport);
            this.tbpactivity_Dtl.Controls.Add(this.btnactivityExport);
            this.tbpactivity_Dtl.Controls.Add(this.btnactivityUpOne);
            this.tbpactivity_Dtl.Controls.Add(this.btnactivityDownOne);
            this.tbpactivity_Dtl.Controls.Add(this.btnactivityToFirst);
            this.tbpactivity_Dtl.Controls.Add(this.btnactivityToEnd);
            this.tbpactivity_Dtl.Controls.Add(this.txtactivity_Guid);
            this.tbpactivity_Dtl.Controls.Add(this.gbxactivity_Base);
            this.tbpactivity_Dtl.Controls.Add(this.gbxactivity_Media);
            this.tbpactivity_Dtl.Controls.Add(this.gbxactivity_Contact);
            this.tbpactivity_Dtl.AutoScroll = true;
            this.tbpactivity_Dtl.Location = new System.Drawing.Point(4, 22);
            this.tbpactivity_Dtl.Name = "tbpactivity_Dtl";
            this.tbpactivity_Dtl.Padding = new System.Windows.Forms.Padding(3);
            this.tbpactivity_Dtl.Size = new System.Drawing.Size(942, 674);
            this.tbpactivity_Dtl.TabIndex = 0;
            this.tbpactivity_Dtl.Text = "活动";
            this.tbpactivity_Dtl.UseVisualStyleBackColor = true;
            // 
            // lblactivity_List
            // 
            this.lblactivity_List.AutoSize = true;
            this.lblactivity_List.Location = new System.Drawing.Point(6, 6);
            this.lblactivity_List.Name = "lblactivity_List";
            this.lblactivity_List.Size = new System.Drawing.Size(48, 12);
            this.lblactivity_List.TabIndex = 0;
            this.lblactivity_List.Text = "活动列表";
            // 
            // lbxActivity
            // 
            this.lbxActivity.FormattingEnabled = true;
            this.lbxActivity.ItemHeight = 12;
            this.lbxActivity.Location = new System.Drawing.Point(6, 24);
            this.lbxActivity.Name = "lbxActivity";
            this.lbxActivity.Size = new System.Drawing.Size(185, 436);
            this.lbxActivity.TabIndex = 1;
            this.lbxActivity.Click += new System.EventHandler(this.lbxActivity_Click);
            this.lbxActivity.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // btnactivityAdd
            // 
            this.btnactivityAdd.Location = new System.Drawing.Point(6, 470);
            this.btnactivityAdd.Name = "btnactivityAdd";
            this.btnactivityAdd.Size = new System.Drawing.Size(90, 26);
            this.btnactivityAdd.TabIndex = 2;
            this.btnactivityAdd.Text = "新建";
            this.btnactivityAdd.UseVisualStyleBackColor = true;
            this.btnactivityAdd.Click += new System.EventHandler(this.btnactivityAdd_Click);
            // 
            // btnactivitySave
            // 
            this.btnactivitySave.Location = new System.Drawing.Point(101, 470);
            this.btnactivitySave.Name = "btnactivitySave";
            this.btnactivitySave.Size = new System.Drawing.Size(90, 26);
            this.btnactivitySave.TabIndex = 3;
            this.btnactivitySave.Text = "保存";
            this.btnactivitySave.UseVisualStyleBackColor = true;
            this.btnactivitySave.Click += new System.EventHandler(this.btnactivitySave_Click);
            // 
            // btnactivityDel
            // 
            this.btnactivityDel.Location = new System.Drawing.Point(6, 500);
            this.btnactivityDel.Name = "btnactivityDel";
            this.btnactivityDel.Size = new System.Drawing.Size(90, 26);
            this.btnactivityDel.TabIndex = 4;
            this.btnactivityDel.Text = "删除";
            this.btnactivityDel.UseVisualStyleBackColor = true;
            this.btnactivityDel.Click += new System.EventHandler(this.btnactivityDel_Click);
            // 
            // btnactivityDelAll
            // 
            this.btnactivityDelAll.Location = new System.Drawing.Point(101, 500);
            this.btnactivityDelAll.Name = "btnactivityDelAll";
            this.btnactivityDelAll.Size = new System.Drawing.Size(90, 26);
            this.btnactivityDelAll.TabIndex = 5;
            this.btnactivityDelAll.Text = "全部删除";
            this.btnactivityDelAll.UseVisualStyleBackColor = true;
            this.btnactivityDelAll.Click += new System.EventHandler(this.btnactivityDelAll_Click);
            // 
            // btnactivityImport
            // 
            this.btnactivityImport.Location = new System.Drawing.Point(6, 530);
            this.btnactivityImport.Name = "btnactivityImport";
            this.btnactivityImport.Size = new System.Drawing.Size(90, 26);
            this.btnactivityImport.TabIndex = 6;
            this.btnactivityImport.Text = "导入";
            this.btnactivityImport.UseVisualStyleBackColor = true;
            this.btnactivityImport.Click += new System.EventHandler(this.btnactivityImport_Click);
            // 
            // btnactivityExport
            // 
            this.btnactivityExport.Location = new System.Drawing.Point(101, 530);
            this.btnactivityExport.Name = "btnactivityExport";
            this.btnactivityExport.Size = new System.Drawing.Size(90, 26);
            this.btnactivityExport.TabIndex = 7;
            this.btnactivityExport.Text = "导出";
            this.btnactivityExport.UseVisualStyleBackColor = true;
            this.btnactivityExport.Click += new System.EventHandler(this.btnactivityExport_Click);
            // 
            // btnactivityUpOne
            // 
            this.btnactivityUpOne.Location = new System.Drawing.Point(6, 560);
            this.btnactivityUpOne.Name = "btnactivityUpOne";
            this.btnactivityUpOne.Size = new System.Drawing.Size(90, 26);
            this.btnactivityUpOne.TabIndex = 8;
            this.btnactivityUpOne.Text = "上移";
            this.btnactivityUpOne.UseVisualStyleBackColor = true;
            this.btnactivityUpOne.Click += new System.EventHandler(this.btnactivityUpOne_Click);
            // 
            // btnactivityDownOne
            // 
            this.btnactivityDownOne.Location = new System.Drawing.Point(101, 560);
            this.btnactivityDownOne.Name = "btnactivityDownOne";
            this.btnactivityDownOne.Size = new System.Drawing.Size(90, 26);
            this.btnactivityDownOne.TabIndex = 9;
            this.btnactivityDownOne.Text = "下移";
            this.btnactivityDownOne.UseVisualStyleBackColor = true;
            this.btnactivityDownOne.Click += new System.EventHandler(this.btnactivityDownOne_Click);
            // 
            // btnactivityToFirst
            // 
            this.btnactivityToFirst.Location = new System.Drawing.Point(6, 590);
            this.btnactivityToFirst.Name = "btnactivityToFirst";
            this.btnactivityToFirst.Size = new System.Drawing.Size(90, 26);
            this.btnactivityToFirst.TabIndex = 10;
            this.btnactivityToFirst.Text = "移到最前";
            this.btnactivityToFirst.UseVisualStyleBackColor = true;
            this.btnactivityToFirst.Click += new System.EventHandler(this.btnactivityToFirst_Click);
            // 
            // btnactivityToEnd
            // 
            this.btnactivityToEnd.Location = new System.Drawing.Point(101, 590);
            this.btnactivityToEnd.Name = "btnactivityToEnd";
            this.btnactivityToEnd.Size = new System.Drawing.Size(90, 26);
            this.btnactivityToEnd.TabIndex = 11;
            this.btnactivityToEnd.Text = "移到最后";
            this.btnactivityToEnd.UseVisualStyleBackColor = true;
            this.btnactivityToEnd.Click += new System.EventHandler(this.btnactivityToEnd_Click);
            // 
            // txtactivity_Guid
            // 
            this.txtactivity_Guid.Location = new System.Drawing.Point(6, 626);
            this.txtactivity_Guid.Name = "txtactivity_Guid";
            this.txtactivity_Guid.ReadOnly = true;
            this.txtactivity_Guid.Size = new System.Drawing.Size(185, 21);
            this.txtactivity_Guid.TabIndex = 12;
            this.txtactivity_Guid.Visible = false;
            // 
            // gbxactivity_Base
            // 
            this.gbxactivity_Base.Controls.Add(this.lblactivity_Title);
            this.gbxactivity_Base.Controls.Add(this.txtactivity_Title);
            this.gbxactivity_Base.Controls.Add(this.chbactivity_IsShowTitle);
            this.gbxactivity_Base.Controls.Add(this.lblactivity_Subhead);
            this.gbxactivity_Base.Controls.Add(this.txtactivity_Subhead);
            this.gbxactivity_Base.Controls.Add(this.chbactivity_IsShowSubhead);
            this.gbxactivity_Base.Controls.Add(this.lblactivity_FirstCouplet);
            this.gbxactivity_Base.Controls.Add(this.txtactivity_FirstCouplet);
            this.gbxactivity_Base.Controls.Add(this.chbactivity_IsShowCouplet);
            this.gbxactivity_Base.Controls.Add(this.lblactivity_SecondCouplet);
            this.gbxactivity_Base.Controls.Add(this.txtactivity_SecondCouplet);
            this.gbxactivity_Base.Controls.Add(this.lblactivity_XinyunBangdanText);
            this.gbxactivity_Base.Controls.Add(this.txtactivity_XinyunBangdanText);
            this.gbxactivity_Base.Controls.Add(this.chbactivity_IsShowXinyunBangdan);
            this.gbxactivity_Base.Controls.Add(this.lblactivity_SigninTitle);
            this.gbxactivity_Base.Controls.Add(this.txtactivity_SigninTitle);
            this.gbxactivity_Base.Controls.Add(this.chbactivity_IsShowSigninTitle);
            this.gbxactivity_Base.Controls.Add(this.lblactivity_SigninSubhead);
            this.gbxactivity_Base.Controls.Add(this.txtactivity_SigninSubhead);
            this.gbxactivity_Base.Controls.Add(this.chbactivity_IsShowSigninSubhead);
            this.gbxactivity_Base.Controls.Add(this.lblactivity_TicketTitle);
            this.gbxactivity_Base.Controls.Add(this.txtactivity_TicketTitle);
            this.gbxactivity_Base.Controls.Add(this.chbactivity_IsShowTicketTitle);
            this.gbxactivity_Base.Controls.Add(this.lblactivity_BeginTime);
            this.gbxactivity_Base.Controls.Add(this.dtpactivity_BeginTime);
            this.gbxactivity_Base.Controls.Add(this.lblactivity_EndTime);
            this.gbxactivity_Base.Controls.Add(this.dtpactivity_EndTime);
            this.gbxactivity_Base.Controls.Add(this.chbactivity_IsDefault);
            this.gbxactivity_Base.Controls.Add(this.lblactivity_BeginTextBegin);
            this.gbxactivity_Base.Controls.Add(this.txtactivity_BeginTextBegin);
            this.gbxactivity_Base.Controls.Add(this.lblactivity_BeginTextLoading);
            this.gbxactivity_Base.Controls.Add(this.txtactivity_BeginTextLoading);
            this.gbxactivity_Base.Controls.Add(this.lblactivity_BeginTextDrawing);
            this.gbxactivity_Base.Controls.Add(this.txtactivity_BeginTextDrawing);
            this.gbxactivity_Base.Controls.Add(this.lblactivity_BeginTextEnding);
            this.gbxactivity_Base.Controls.Add(this.txtactivity_BeginTextEnding);
            this.gbxactivity_Base.Controls.Add(this.lblactivity_BeginTextEnd);
            this.gbxactivity_Base.Controls.Add(this.txtactivity_BeginTextEnd);
            this.gbxactivity_Base.Controls.Add(this.lblactivity_BeginTextFull);
            this.gbxactivity_Base.Controls.Add(this.txtactivity_BeginTextFull);
            this.gbxactivity_Base.Controls.Add(this.chbactivity_IsShowBegin);
            this.gbxactivity_Base.Location = new System.Drawing.Point(200, 6);
            this.gbxactivity_Base.Name = "gbxactivity_Base";
            this.gbxactivity_Base.Size = new System.Drawing.Size(730, 322);
            this.gbxactivity_Base.TabIndex = 13;
            this.gbxactivity_Base.Text = "活动信息";
            // 
            // lblactivity_Title
            // 
            this.lblactivity_Title.AutoSize = true;
            this.lblactivity_Title.Location = new System.Drawing.Point(10, 24);
            this.lblactivity_Title.Name = "lblactivity_Title";
            this.lblactivity_Title.Size = new System.Drawing.Size(48, 12);
            this.lblactivity_Title.TabIndex = 0;
            this.lblactivity_Title.Text = "活动标题";
            // 
            // txtactivity_Title
            // 
            this.txtactivity_Title.Location = new System.Drawing.Point(95, 20);
            this.txtactivity_Title.Name = "txtactivity_Title";
            this.txtactivity_Title.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_Title.TabIndex = 1;
            // 
            // chbactivity_IsShowTitle
            // 
            this.chbactivity_IsShowTitle.AutoSize = true;
            this.chbactivity_IsShowTitle.Location = new System.Drawing.Point(305, 22);
            this.chbactivity_IsShowTitle.Name = "chbactivity_IsShowTitle";
            this.chbactivity_IsShowTitle.Size = new System.Drawing.Size(66, 16);
            this.chbactivity_IsShowTitle.TabIndex = 2;
            this.chbactivity_IsShowTitle.Text = "显示标题";
            this.chbactivity_IsShowTitle.UseVisualStyleBackColor = true;
            // 
            // lblactivity_Subhead
            // 
            this.lblactivity_Subhead.AutoSize = true;
            this.lblactivity_Subhead.Location = new System.Drawing.Point(10, 51);
            this.lblactivity_Subhead.Name = "lblactivity_Subhead";
            this.lblactivity_Subhead.Size = new System.Drawing.Size(36, 12);
            this.lblactivity_Subhead.TabIndex = 3;
            this.lblactivity_Subhead.Text = "副标题";
            // 
            // txtactivity_Subhead
            // 
            this.txtactivity_Subhead.Location = new System.Drawing.Point(95, 47);
            this.txtactivity_Subhead.Name = "txtactivity_Subhead";
            this.txtactivity_Subhead.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_Subhead.TabIndex = 4;
            // 
            // chbactivity_IsShowSubhead
            // 
            this.chbactivity_IsShowSubhead.AutoSize = true;
            this.chbactivity_IsShowSubhead.Location = new System.Drawing.Point(305, 49);
            this.chbactivity_IsShowSubhead.Name = "chbactivity_IsShowSubhead";
            this.chbactivity_IsShowSubhead.Size = new System.Drawing.Size(78, 16);
            this.chbactivity_IsShowSubhead.TabIndex = 5;
            this.chbactivity_IsShowSubhead.Text = "显示副标题";
            this.chbactivity_IsShowSubhead.UseVisualStyleBackColor = true;
            // 
            // lblactivity_FirstCouplet
            // 
            this.lblactivity_FirstCouplet.AutoSize = true;
            this.lblactivity_FirstCouplet.Location = new System.Drawing.Point(10, 78);
            this.lblactivity_FirstCouplet.Name = "lblactivity_FirstCouplet";
            this.lblactivity_FirstCouplet.Size = new System.Drawing.Size(24, 12);
            this.lblactivity_FirstCouplet.TabIndex = 6;
            this.lblactivity_FirstCouplet.Text = "上联";
            // 
            // txtactivity_FirstCouplet
            // 
            this.txtactivity_FirstCouplet.Location = new System.Drawing.Point(95, 74);
            this.txtactivity_FirstCouplet.Name = "txtactivity_FirstCouplet";
            this.txtactivity_FirstCouplet.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_FirstCouplet.TabIndex = 7;
            // 
            // chbactivity_IsShowCouplet
            // 
            this.chbactivity_IsShowCouplet.AutoSize = true;
            this.chbactivity_IsShowCouplet.Location = new System.Drawing.Point(305, 76);
            this.chbactivity_IsShowCouplet.Name = "chbactivity_IsShowCouplet";
            this.chbactivity_IsShowCouplet.Size = new System.Drawing.Size(66, 16);
            this.chbactivity_IsShowCouplet.TabIndex = 8;
            this.chbactivity_IsShowCouplet.Text = "显示对联";
            this.chbactivity_IsShowCouplet.UseVisualStyleBackColor = true;
            // 
            // lblactivity_SecondCouplet
            // 
            this.lblactivity_SecondCouplet.AutoSize = true;
            this.lblactivity_SecondCouplet.Location = new System.Drawing.Point(10, 105);
            this.lblactivity_SecondCouplet.Name = "lblactivity_SecondCouplet";
            this.lblactivity_SecondCouplet.Size = new System.Drawing.Size(24, 12);
            this.lblactivity_SecondCouplet.TabIndex = 9;
            this.lblactivity_SecondCouplet.Text = "下联";
            // 
            // txtactivity_SecondCouplet
            // 
            this.txtactivity_SecondCouplet.Location = new System.Drawing.Point(95, 101);
            this.txtactivity_SecondCouplet.Name = "txtactivity_SecondCouplet";
            this.txtactivity_SecondCouplet.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_SecondCouplet.TabIndex = 10;
            // 
            // lblactivity_XinyunBangdanText
            // 
            this.lblactivity_XinyunBangdanText.AutoSize = true;
            this.lblactivity_XinyunBangdanText.Location = new System.Drawing.Point(10, 132);
            this.lblactivity_XinyunBangdanText.Name = "lblactivity_XinyunBangdanText";
            this.lblactivity_XinyunBangdanText.Size = new System.Drawing.Size(48, 12);
            this.lblactivity_XinyunBangdanText.TabIndex = 11;
            this.lblactivity_XinyunBangdanText.Text = "幸运榜单";
            // 
            // txtactivity_XinyunBangdanText
            // 
            this.txtactivity_XinyunBangdanText.Location = new System.Drawing.Point(95, 128);
            this.txtactivity_XinyunBangdanText.Name = "txtactivity_XinyunBangdanText";
            this.txtactivity_XinyunBangdanText.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_XinyunBangdanText.TabIndex = 12;
            // 
            // chbactivity_IsShowXinyunBangdan
            // 
            this.chbactivity_IsShowXinyunBangdan.AutoSize = true;
            this.chbactivity_IsShowXinyunBangdan.Location = new System.Drawing.Point(305, 130);
            this.chbactivity_IsShowXinyunBangdan.Name = "chbactivity_IsShowXinyunBangdan";
            this.chbactivity_IsShowXinyunBangdan.Size = new System.Drawing.Size(90, 16);
            this.chbactivity_IsShowXinyunBangdan.TabIndex = 13;
            this.chbactivity_IsShowXinyunBangdan.Text = "显示幸运榜单";
            this.chbactivity_IsShowXinyunBangdan.UseVisualStyleBackColor = true;
            // 
            // lblactivity_SigninTitle
            // 
            this.lblactivity_SigninTitle.AutoSize = true;
            this.lblactivity_SigninTitle.Location = new System.Drawing.Point(10, 159);
            this.lblactivity_SigninTitle.Name = "lblactivity_SigninTitle";
            this.lblactivity_SigninTitle.Size = new System.Drawing.Size(48, 12);
            this.lblactivity_SigninTitle.TabIndex = 14;
            this.lblactivity_SigninTitle.Text = "签到标题";
            // 
            // txtactivity_SigninTitle
            // 
            this.txtactivity_SigninTitle.Location = new System.Drawing.Point(95, 155);
            this.txtactivity_SigninTitle.Name = "txtactivity_SigninTitle";
            this.txtactivity_SigninTitle.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_SigninTitle.TabIndex = 15;
            // 
            // chbactivity_IsShowSigninTitle
            // 
            this.chbactivity_IsShowSigninTitle.AutoSize = true;
            this.chbactivity_IsShowSigninTitle.Location = new System.Drawing.Point(305, 157);
            this.chbactivity_IsShowSigninTitle.Name = "chbactivity_IsShowSigninTitle";
            this.chbactivity_IsShowSigninTitle.Size = new System.Drawing.Size(90, 16);
            this.chbactivity_IsShowSigninTitle.TabIndex = 16;
            this.chbactivity_IsShowSigninTitle.Text = "显示签到标题";
            this.chbactivity_IsShowSigninTitle.UseVisualStyleBackColor = true;
            // 
            // lblactivity_SigninSubhead
            // 
            this.lblactivity_SigninSubhead.AutoSize = true;
            this.lblactivity_SigninSubhead.Location = new System.Drawing.Point(10, 186);
            this.lblactivity_SigninSubhead.Name = "lblactivity_SigninSubhead";
            this.lblactivity_SigninSubhead.Size = new System.Drawing.Size(60, 12);
            this.lblactivity_SigninSubhead.TabIndex = 17;
            this.lblactivity_SigninSubhead.Text = "签到副标题";
            // 
            // txtactivity_SigninSubhead
            // 
            this.txtactivity_SigninSubhead.Location = new System.Drawing.Point(95, 182);
            this.txtactivity_SigninSubhead.Name = "txtactivity_SigninSubhead";
            this.txtactivity_SigninSubhead.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_SigninSubhead.TabIndex = 18;
            // 
            // chbactivity_IsShowSigninSubhead
            // 
            this.chbactivity_IsShowSigninSubhead.AutoSize = true;
            this.chbactivity_IsShowSigninSubhead.Location = new System.Drawing.Point(305, 184);
            this.chbactivity_IsShowSigninSubhead.Name = "chbactivity_IsShowSigninSubhead";
            this.chbactivity_IsShowSigninSubhead.Size = new System.Drawing.Size(102, 16);
            this.chbactivity_IsShowSigninSubhead.TabIndex = 19;
            this.chbactivity_IsShowSigninSubhead.Text = "显示签到副标题";
            this.chbactivity_IsShowSigninSubhead.UseVisualStyleBackColor = true;
            // 
            // lblactivity_TicketTitle
            // 
            this.lblactivity_TicketTitle.AutoSize = true;
            this.lblactivity_TicketTitle.Location = new System.Drawing.Point(10, 213);
            this.lblactivity_TicketTitle.Name = "lblactivity_TicketTitle";
            this.lblactivity_TicketTitle.Size = new System.Drawing.Size(48, 12);
            this.lblactivity_TicketTitle.TabIndex = 20;
            this.lblactivity_TicketTitle.Text = "票券标题";
            // 
            // txtactivity_TicketTitle
            // 
            this.txtactivity_TicketTitle.Location = new System.Drawing.Point(95, 209);
            this.txtactivity_TicketTitle.Name = "txtactivity_TicketTitle";
            this.txtactivity_TicketTitle.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_TicketTitle.TabIndex = 21;
            // 
            // chbactivity_IsShowTicketTitle
            // 
            this.chbactivity_IsShowTicketTitle.AutoSize = true;
            this.chbactivity_IsShowTicketTitle.Location = new System.Drawing.Point(305, 211);
            this.chbactivity_IsShowTicketTitle.Name = "chbactivity_IsShowTicketTitle";
            this.chbactivity_IsShowTicketTitle.Size = new System.Drawing.Size(90, 16);
            this.chbactivity_IsShowTicketTitle.TabIndex = 22;
            this.chbactivity_IsShowTicketTitle.Text = "显示票券标题";
            this.chbactivity_IsShowTicketTitle.UseVisualStyleBackColor = true;
            // 
            // lblactivity_BeginTime
            // 
            this.lblactivity_BeginTime.AutoSize = true;
            this.lblactivity_BeginTime.Location = new System.Drawing.Point(10, 240);
            this.lblactivity_BeginTime.Name = "lblactivity_BeginTime";
            this.lblactivity_BeginTime.Size = new System.Drawing.Size(48, 12);
            this.lblactivity_BeginTime.TabIndex = 23;
            this.lblactivity_BeginTime.Text = "开始时间";
            // 
            // dtpactivity_BeginTime
            // 
            this.dtpactivity_BeginTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpactivity_BeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpactivity_BeginTime.Location = new System.Drawing.Point(95, 236);
            this.dtpactivity_BeginTime.Name = "dtpactivity_BeginTime";
            this.dtpactivity_BeginTime.Size = new System.Drawing.Size(200, 21);
            this.dtpactivity_BeginTime.TabIndex = 24;
            // 
            // lblactivity_EndTime
            // 
            this.lblactivity_EndTime.AutoSize = true;
            this.lblactivity_EndTime.Location = new System.Drawing.Point(10, 267);
            this.lblactivity_EndTime.Name = "lblactivity_EndTime";
            this.lblactivity_EndTime.Size = new System.Drawing.Size(48, 12);
            this.lblactivity_EndTime.TabIndex = 25;
            this.lblactivity_EndTime.Text = "结束时间";
            // 
            // dtpactivity_EndTime
            // 
            this.dtpactivity_EndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpactivity_EndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpactivity_EndTime.Location = new System.Drawing.Point(95, 263);
            this.dtpactivity_EndTime.Name = "dtpactivity_EndTime";
            this.dtpactivity_EndTime.Size = new System.Drawing.Size(200, 21);
            this.dtpactivity_EndTime.TabIndex = 26;
            // 
            // chbactivity_IsDefault
            // 
            this.chbactivity_IsDefault.AutoSize = true;
            this.chbactivity_IsDefault.Location = new System.Drawing.Point(95, 292);
            this.chbactivity_IsDefault.Name = "chbactivity_IsDefault";
            this.chbactivity_IsDefault.Size = new System.Drawing.Size(90, 16);
            this.chbactivity_IsDefault.TabIndex = 27;
            this.chbactivity_IsDefault.Text = "设为默认活动";
            this.chbactivity_IsDefault.UseVisualStyleBackColor = true;
            // 
            // lblactivity_BeginTextBegin
            // 
            this.lblactivity_BeginTextBegin.AutoSize = true;
            this.lblactivity_BeginTextBegin.Location = new System.Drawing.Point(430, 24);
            this.lblactivity_BeginTextBegin.Name = "lblactivity_BeginTextBegin";
            this.lblactivity_BeginTextBegin.Size = new System.Drawing.Size(54, 12);
            this.lblactivity_BeginTextBegin.TabIndex = 28;
            this.lblactivity_BeginTextBegin.Text = "按钮-开始";
            // 
            // txtactivity_BeginTextBegin
            // 
            this.txtactivity_BeginTextBegin.Location = new System.Drawing.Point(515, 20);
            this.txtactivity_BeginTextBegin.Name = "txtactivity_BeginTextBegin";
            this.txtactivity_BeginTextBegin.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_BeginTextBegin.TabIndex = 29;
            // 
            // lblactivity_BeginTextLoading
            // 
            this.lblactivity_BeginTextLoading.AutoSize = true;
            this.lblactivity_BeginTextLoading.Location = new System.Drawing.Point(430, 51);
            this.lblactivity_BeginTextLoading.Name = "lblactivity_BeginTextLoading";
            this.lblactivity_BeginTextLoading.Size = new System.Drawing.Size(66, 12);
            this.lblactivity_BeginTextLoading.TabIndex = 30;
            this.lblactivity_BeginTextLoading.Text = "按钮-准备中";
            // 
            // txtactivity_BeginTextLoading
            // 
            this.txtactivity_BeginTextLoading.Location = new System.Drawing.Point(515, 47);
            this.txtactivity_BeginTextLoading.Name = "txtactivity_BeginTextLoading";
            this.txtactivity_BeginTextLoading.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_BeginTextLoading.TabIndex = 31;
            // 
            // lblactivity_BeginTextDrawing
            // 
            this.lblactivity_BeginTextDrawing.AutoSize = true;
            this.lblactivity_BeginTextDrawing.Location = new System.Drawing.Point(430, 78);
            this.lblactivity_BeginTextDrawing.Name = "lblactivity_BeginTextDrawing";
            this.lblactivity_BeginTextDrawing.Size = new System.Drawing.Size(66, 12);
            this.lblactivity_BeginTextDrawing.TabIndex = 32;
            this.lblactivity_BeginTextDrawing.Text = "按钮-抽取中";
            // 
            // txtactivity_BeginTextDrawing
            // 
            this.txtactivity_BeginTextDrawing.Location = new System.Drawing.Point(515, 74);
            this.txtactivity_BeginTextDrawing.Name = "txtactivity_BeginTextDrawing";
            this.txtactivity_BeginTextDrawing.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_BeginTextDrawing.TabIndex = 33;
            // 
            // lblactivity_BeginTextEnding
            // 
            this.lblactivity_BeginTextEnding.AutoSize = true;
            this.lblactivity_BeginTextEnding.Location = new System.Drawing.Point(430, 105);
            this.lblactivity_BeginTextEnding.Name = "lblactivity_BeginTextEnding";
            this.lblactivity_BeginTextEnding.Size = new System.Drawing.Size(66, 12);
            this.lblactivity_BeginTextEnding.TabIndex = 34;
            this.lblactivity_BeginTextEnding.Text = "按钮-停止中";
            // 
            // txtactivity_BeginTextEnding
            // 
            this.txtactivity_BeginTextEnding.Location = new System.Drawing.Point(515, 101);
            this.txtactivity_BeginTextEnding.Name = "txtactivity_BeginTextEnding";
            this.txtactivity_BeginTextEnding.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_BeginTextEnding.TabIndex = 35;
            // 
            // lblactivity_BeginTextEnd
            // 
            this.lblactivity_BeginTextEnd.AutoSize = true;
            this.lblactivity_BeginTextEnd.Location = new System.Drawing.Point(430, 132);
            this.lblactivity_BeginTextEnd.Name = "lblactivity_BeginTextEnd";
            this.lblactivity_BeginTextEnd.Size = new System.Drawing.Size(54, 12);
            this.lblactivity_BeginTextEnd.TabIndex = 36;
            this.lblactivity_BeginTextEnd.Text = "按钮-结束";
            // 
            // txtactivity_BeginTextEnd
            // 
            this.txtactivity_BeginTextEnd.Location = new System.Drawing.Point(515, 128);
            this.txtactivity_BeginTextEnd.Name = "txtactivity_BeginTextEnd";
            this.txtactivity_BeginTextEnd.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_BeginTextEnd.TabIndex = 37;
            // 
            // lblactivity_BeginTextFull
            // 
            this.lblactivity_BeginTextFull.AutoSize = true;
            this.lblactivity_BeginTextFull.Location = new System.Drawing.Point(430, 159);
            this.lblactivity_BeginTextFull.Name = "lblactivity_BeginTextFull";
            this.lblactivity_BeginTextFull.Size = new System.Drawing.Size(66, 12);
            this.lblactivity_BeginTextFull.TabIndex = 38;
            this.lblactivity_BeginTextFull.Text = "按钮-已抽满";
            // 
            // txtactivity_BeginTextFull
            // 
            this.txtactivity_BeginTextFull.Location = new System.Drawing.Point(515, 155);
            this.txtactivity_BeginTextFull.Name = "txtactivity_BeginTextFull";
            this.txtactivity_BeginTextFull.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_BeginTextFull.TabIndex = 39;
            // 
            // chbactivity_IsShowBegin
            // 
            this.chbactivity_IsShowBegin.AutoSize = true;
            this.chbactivity_IsShowBegin.Location = new System.Drawing.Point(515, 184);
            this.chbactivity_IsShowBegin.Name = "chbactivity_IsShowBegin";
            this.chbactivity_IsShowBegin.Size = new System.Drawing.Size(90, 16);
            this.chbactivity_IsShowBegin.TabIndex = 40;
            this.chbactivity_IsShowBegin.Text = "显示开始按钮";
            this.chbactivity_IsShowBegin.UseVisualStyleBackColor = true;
            // 
            // gbxactivity_Media
            // 
            this.gbxactivity_Media.Controls.Add(this.lblactivity_BackgroundImage);
            this.gbxactivity_Media.Controls.Add(this.txtactivity_BackgroundImage);
            this.gbxactivity_Media.Controls.Add(this.btnactivity_BackgroundImageOpen);
            this.gbxactivity_Media.Controls.Add(this.lblactivity_SigninBackgroundImage);
            this.gbxactivity_Media.Controls.Add(this.txtactivity_SigninBackgroundImage);
            this.gbxactivity_Media.Controls.Add(this.btnactivity_SigninBackgroundImageOpen);
            this.gbxactivity_Media.Controls.Add(this.lblactivity_BackMusic);
            this.gbxactivity_Media.Controls.Add(this.txtactivity_BackMusic);
            this.gbxactivity_Media.Controls.Add(this.btnactivity_BackMusicOpen);
            this.gbxactivity_Media.Controls.Add(this.chbactivity_IsOpenBackMusic);
            this.gbxactivity_Media.Controls.Add(this.pbxactivity_BackgroundImage);
            this.gbxactivity_Media.Controls.Add(this.pbxactivity_SigninBackgroundImage);
            this.gbxactivity_Media.Location = new System.Drawing.Point(200, 334);
            this.gbxactivity_Media.Name = "gbxactivity_Media";
            this.gbxactivity_Media.Size = new System.Drawing.Size(730, 132);
            this.gbxactivity_Media.TabIndex = 14;
            this.gbxactivity_Media.Text = "背景与音乐";
            // 
            // lblactivity_BackgroundImage
            // 
            this.lblactivity_BackgroundImage.AutoSize = true;
            this.lblactivity_BackgroundImage.Location = new System.Drawing.Point(10, 24);
            this.lblactivity_BackgroundImage.Name = "lblactivity_BackgroundImage";
            this.lblactivity_BackgroundImage.Size = new System.Drawing.Size(48, 12);
            this.lblactivity_BackgroundImage.TabIndex = 0;
            this.lblactivity_BackgroundImage.Text = "背景图片";
            // 
            // txtactivity_BackgroundImage
            // 
            this.txtactivity_BackgroundImage.Location = new System.Drawing.Point(95, 20);
            this.txtactivity_BackgroundImage.Name = "txtactivity_BackgroundImage";
            this.txtactivity_BackgroundImage.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_BackgroundImage.TabIndex = 1;
            this.txtactivity_BackgroundImage.TextChanged += new System.EventHandler(this.txtactivity_BackgroundImage_TextChanged);
            // 
            // btnactivity_BackgroundImageOpen
            // 
            this.btnactivity_BackgroundImageOpen.Location = new System.Drawing.Point(300, 19);
            this.btnactivity_BackgroundImageOpen.Name = "btnactivity_BackgroundImageOpen";
            this.btnactivity_BackgroundImageOpen.Size = new System.Drawing.Size(50, 23);
            this.btnactivity_BackgroundImageOpen.TabIndex = 2;
            this.btnactivity_BackgroundImageOpen.Text = "浏览";
            this.btnactivity_BackgroundImageOpen.UseVisualStyleBackColor = true;
            this.btnactivity_BackgroundImageOpen.Click += new System.EventHandler(this.btnactivity_BackgroundImageOpen_Click);
            // 
            // lblactivity_SigninBackgroundImage
            // 
            this.lblactivity_SigninBackgroundImage.AutoSize = true;
            this.lblactivity_SigninBackgroundImage.Location = new System.Drawing.Point(10, 51);
            this.lblactivity_SigninBackgroundImage.Name = "lblactivity_SigninBackgroundImage";
            this.lblactivity_SigninBackgroundImage.Size = new System.Drawing.Size(48, 12);
            this.lblactivity_SigninBackgroundImage.TabIndex = 3;
            this.lblactivity_SigninBackgroundImage.Text = "签到背景";
            // 
            // txtactivity_SigninBackgroundImage
            // 
            this.txtactivity_SigninBackgroundImage.Location = new System.Drawing.Point(95, 47);
            this.txtactivity_SigninBackgroundImage.Name = "txtactivity_SigninBackgroundImage";
            this.txtactivity_SigninBackgroundImage.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_SigninBackgroundImage.TabIndex = 4;
            this.txtactivity_SigninBackgroundImage.TextChanged += new System.EventHandler(this.txtactivity_SigninBackgroundImage_TextChanged);
            // 
            // btnactivity_SigninBackgroundImageOpen
            // 
            this.btnactivity_SigninBackgroundImageOpen.Location = new System.Drawing.Point(300, 46);
            this.btnactivity_SigninBackgroundImageOpen.Name = "btnactivity_SigninBackgroundImageOpen";
            this.btnactivity_SigninBackgroundImageOpen.Size = new System.Drawing.Size(50, 23);
            this.btnactivity_SigninBackgroundImageOpen.TabIndex = 5;
            this.btnactivity_SigninBackgroundImageOpen.Text = "浏览";
            this.btnactivity_SigninBackgroundImageOpen.UseVisualStyleBackColor = true;
            this.btnactivity_SigninBackgroundImageOpen.Click += new System.EventHandler(this.btnactivity_SigninBackgroundImageOpen_Click);
            // 
            // lblactivity_BackMusic
            // 
            this.lblactivity_BackMusic.AutoSize = true;
            this.lblactivity_BackMusic.Location = new System.Drawing.Point(10, 78);
            this.lblactivity_BackMusic.Name = "lblactivity_BackMusic";
            this.lblactivity_BackMusic.Size = new System.Drawing.Size(48, 12);
            this.lblactivity_BackMusic.TabIndex = 6;
            this.lblactivity_BackMusic.Text = "背景音乐";
            // 
            // txtactivity_BackMusic
            // 
            this.txtactivity_BackMusic.Location = new System.Drawing.Point(95, 74);
            this.txtactivity_BackMusic.Name = "txtactivity_BackMusic";
            this.txtactivity_BackMusic.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_BackMusic.TabIndex = 7;
            // 
            // btnactivity_BackMusicOpen
            // 
            this.btnactivity_BackMusicOpen.Location = new System.Drawing.Point(300, 73);
            this.btnactivity_BackMusicOpen.Name = "btnactivity_BackMusicOpen";
            this.btnactivity_BackMusicOpen.Size = new System.Drawing.Size(50, 23);
            this.btnactivity_BackMusicOpen.TabIndex = 8;
            this.btnactivity_BackMusicOpen.Text = "浏览";
            this.btnactivity_BackMusicOpen.UseVisualStyleBackColor = true;
            this.btnactivity_BackMusicOpen.Click += new System.EventHandler(this.btnactivity_BackMusicOpen_Click);
            // 
            // chbactivity_IsOpenBackMusic
            // 
            this.chbactivity_IsOpenBackMusic.AutoSize = true;
            this.chbactivity_IsOpenBackMusic.Location = new System.Drawing.Point(95, 103);
            this.chbactivity_IsOpenBackMusic.Name = "chbactivity_IsOpenBackMusic";
            this.chbactivity_IsOpenBackMusic.Size = new System.Drawing.Size(90, 16);
            this.chbactivity_IsOpenBackMusic.TabIndex = 9;
            this.chbactivity_IsOpenBackMusic.Text = "开启背景音乐";
            this.chbactivity_IsOpenBackMusic.UseVisualStyleBackColor = true;
            // 
            // pbxactivity_BackgroundImage
            // 
            this.pbxactivity_BackgroundImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbxactivity_BackgroundImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxactivity_BackgroundImage.Location = new System.Drawing.Point(430, 18);
            this.pbxactivity_BackgroundImage.Name = "pbxactivity_BackgroundImage";
            this.pbxactivity_BackgroundImage.Size = new System.Drawing.Size(140, 104);
            this.pbxactivity_BackgroundImage.TabIndex = 10;
            this.pbxactivity_BackgroundImage.TabStop = false;
            // 
            // pbxactivity_SigninBackgroundImage
            // 
            this.pbxactivity_SigninBackgroundImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbxactivity_SigninBackgroundImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxactivity_SigninBackgroundImage.Location = new System.Drawing.Point(580, 18);
            this.pbxactivity_SigninBackgroundImage.Name = "pbxactivity_SigninBackgroundImage";
            this.pbxactivity_SigninBackgroundImage.Size = new System.Drawing.Size(140, 104);
            this.pbxactivity_SigninBackgroundImage.TabIndex = 11;
            this.pbxactivity_SigninBackgroundImage.TabStop = false;
            // 
            // gbxactivity_Contact
            // 
            this.gbxactivity_Contact.Controls.Add(this.lblactivity_Contact);
            this.gbxactivity_Contact.Controls.Add(this.txtactivity_Contact);
            this.gbxactivity_Contact.Controls.Add(this.lblactivity_Tel);
            this.gbxactivity_Contact.Controls.Add(this.txtactivity_Tel);
            this.gbxactivity_Contact.Controls.Add(this.lblactivity_Mobile);
            this.gbxactivity_Contact.Controls.Add(this.txtactivity_Mobile);
            this.gbxactivity_Contact.Controls.Add(this.lblactivity_Fax);
            this.gbxactivity_Contact.Controls.Add(this.txtactivity_Fax);
            this.gbxactivity_Contact.Controls.Add(this.lblactivity_Email);
            this.gbxactivity_Contact.Controls.Add(this.txtactivity_Email);
            this.gbxactivity_Contact.Controls.Add(this.lblactivity_Address);
            this.gbxactivity_Contact.Controls.Add(this.txtactivity_Address);
            this.gbxactivity_Contact.Controls.Add(this.lblactivity_Postcode);
            this.gbxactivity_Contact.Controls.Add(this.txtactivity_Postcode);
            this.gbxactivity_Contact.Controls.Add(this.lblactivity_HostOrganizer);
            this.gbxactivity_Contact.Controls.Add(this.txtactivity_HostOrganizer);
            this.gbxactivity_Contact.Controls.Add(this.lblactivity_CoOrganizer);
            this.gbxactivity_Contact.Controls.Add(this.txtactivity_CoOrganizer);
            this.gbxactivity_Contact.Controls.Add(this.lblactivity_Homepage);
            this.gbxactivity_Contact.Controls.Add(this.txtactivity_Homepage);
            this.gbxactivity_Contact.Location = new System.Drawing.Point(200, 472);
            this.gbxactivity_Contact.Name = "gbxactivity_Contact";
            this.gbxactivity_Contact.Size = new System.Drawing.Size(730, 164);
            this.gbxactivity_Contact.TabIndex = 15;
            this.gbxactivity_Contact.Text = "联系信息";
            // 
            // lblactivity_Contact
            // 
            this.lblactivity_Contact.AutoSize = true;
            this.lblactivity_Contact.Location = new System.Drawing.Point(10, 24);
            this.lblactivity_Contact.Name = "lblactivity_Contact";
            this.lblactivity_Contact.Size = new System.Drawing.Size(36, 12);
            this.lblactivity_Contact.TabIndex = 0;
            this.lblactivity_Contact.Text = "联系人";
            // 
            // txtactivity_Contact
            // 
            this.txtactivity_Contact.Location = new System.Drawing.Point(95, 20);
            this.txtactivity_Contact.Name = "txtactivity_Contact";
            this.txtactivity_Contact.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_Contact.TabIndex = 1;
            // 
            // lblactivity_Tel
            // 
            this.lblactivity_Tel.AutoSize = true;
            this.lblactivity_Tel.Location = new System.Drawing.Point(10, 51);
            this.lblactivity_Tel.Name = "lblactivity_Tel";
            this.lblactivity_Tel.Size = new System.Drawing.Size(24, 12);
            this.lblactivity_Tel.TabIndex = 2;
            this.lblactivity_Tel.Text = "电话";
            // 
            // txtactivity_Tel
            // 
            this.txtactivity_Tel.Location = new System.Drawing.Point(95, 47);
            this.txtactivity_Tel.Name = "txtactivity_Tel";
            this.txtactivity_Tel.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_Tel.TabIndex = 3;
            // 
            // lblactivity_Mobile
            // 
            this.lblactivity_Mobile.AutoSize = true;
            this.lblactivity_Mobile.Location = new System.Drawing.Point(10, 78);
            this.lblactivity_Mobile.Name = "lblactivity_Mobile";
            this.lblactivity_Mobile.Size = new System.Drawing.Size(24, 12);
            this.lblactivity_Mobile.TabIndex = 4;
            this.lblactivity_Mobile.Text = "手机";
            // 
            // txtactivity_Mobile
            // 
            this.txtactivity_Mobile.Location = new System.Drawing.Point(95, 74);
            this.txtactivity_Mobile.Name = "txtactivity_Mobile";
            this.txtactivity_Mobile.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_Mobile.TabIndex = 5;
            // 
            // lblactivity_Fax
            // 
            this.lblactivity_Fax.AutoSize = true;
            this.lblactivity_Fax.Location = new System.Drawing.Point(10, 105);
            this.lblactivity_Fax.Name = "lblactivity_Fax";
            this.lblactivity_Fax.Size = new System.Drawing.Size(24, 12);
            this.lblactivity_Fax.TabIndex = 6;
            this.lblactivity_Fax.Text = "传真";
            // 
            // txtactivity_Fax
            // 
            this.txtactivity_Fax.Location = new System.Drawing.Point(95, 101);
            this.txtactivity_Fax.Name = "txtactivity_Fax";
            this.txtactivity_Fax.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_Fax.TabIndex = 7;
            // 
            // lblactivity_Email
            // 
            this.lblactivity_Email.AutoSize = true;
            this.lblactivity_Email.Location = new System.Drawing.Point(10, 132);
            this.lblactivity_Email.Name = "lblactivity_Email";
            this.lblactivity_Email.Size = new System.Drawing.Size(48, 12);
            this.lblactivity_Email.TabIndex = 8;
            this.lblactivity_Email.Text = "电子邮件";
            // 
            // txtactivity_Email
            // 
            this.txtactivity_Email.Location = new System.Drawing.Point(95, 128);
            this.txtactivity_Email.Name = "txtactivity_Email";
            this.txtactivity_Email.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_Email.TabIndex = 9;
            // 
            // lblactivity_Address
            // 
            this.lblactivity_Address.AutoSize = true;
            this.lblactivity_Address.Location = new System.Drawing.Point(430, 24);
            this.lblactivity_Address.Name = "lblactivity_Address";
            this.lblactivity_Address.Size = new System.Drawing.Size(24, 12);
            this.lblactivity_Address.TabIndex = 10;
            this.lblactivity_Address.Text = "地址";
            // 
            // txtactivity_Address
            // 
            this.txtactivity_Address.Location = new System.Drawing.Point(515, 20);
            this.txtactivity_Address.Name = "txtactivity_Address";
            this.txtactivity_Address.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_Address.TabIndex = 11;
            // 
            // lblactivity_Postcode
            // 
            this.lblactivity_Postcode.AutoSize = true;
            this.lblactivity_Postcode.Location = new System.Drawing.Point(430, 51);
            this.lblactivity_Postcode.Name = "lblactivity_Postcode";
            this.lblactivity_Postcode.Size = new System.Drawing.Size(24, 12);
            this.lblactivity_Postcode.TabIndex = 12;
            this.lblactivity_Postcode.Text = "邮编";
            // 
            // txtactivity_Postcode
            // 
            this.txtactivity_Postcode.Location = new System.Drawing.Point(515, 47);
            this.txtactivity_Postcode.Name = "txtactivity_Postcode";
            this.txtactivity_Postcode.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_Postcode.TabIndex = 13;
            // 
            // lblactivity_HostOrganizer
            // 
            this.lblactivity_HostOrganizer.AutoSize = true;
            this.lblactivity_HostOrganizer.Location = new System.Drawing.Point(430, 78);
            this.lblactivity_HostOrganizer.Name = "lblactivity_HostOrganizer";
            this.lblactivity_HostOrganizer.Size = new System.Drawing.Size(48, 12);
            this.lblactivity_HostOrganizer.TabIndex = 14;
            this.lblactivity_HostOrganizer.Text = "主办单位";
            // 
            // txtactivity_HostOrganizer
            // 
            this.txtactivity_HostOrganizer.Location = new System.Drawing.Point(515, 74);
            this.txtactivity_HostOrganizer.Name = "txtactivity_HostOrganizer";
            this.txtactivity_HostOrganizer.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_HostOrganizer.TabIndex = 15;
            // 
            // lblactivity_CoOrganizer
            // 
            this.lblactivity_CoOrganizer.AutoSize = true;
            this.lblactivity_CoOrganizer.Location = new System.Drawing.Point(430, 105);
            this.lblactivity_CoOrganizer.Name = "lblactivity_CoOrganizer";
            this.lblactivity_CoOrganizer.Size = new System.Drawing.Size(48, 12);
            this.lblactivity_CoOrganizer.TabIndex = 16;
            this.lblactivity_CoOrganizer.Text = "协办单位";
            // 
            // txtactivity_CoOrganizer
            // 
            this.txtactivity_CoOrganizer.Location = new System.Drawing.Point(515, 101);
            this.txtactivity_CoOrganizer.Name = "txtactivity_CoOrganizer";
            this.txtactivity_CoOrganizer.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_CoOrganizer.TabIndex = 17;
            // 
            // lblactivity_Homepage
            // 
            this.lblactivity_Homepage.AutoSize = true;
            this.lblactivity_Homepage.Location = new System.Drawing.Point(430, 132);
            this.lblactivity_Homepage.Name = "lblactivity_Homepage";
            this.lblactivity_Homepage.Size = new System.Drawing.Size(24, 12);
            this.lblactivity_Homepage.TabIndex = 18;
            this.lblactivity_Homepage.Text = "网址";
            // 
            // txtactivity_Homepage
            // 
            this.txtactivity_Homepage.Location = new System.Drawing.Point(515, 128);
            this.txtactivity_Homepage.Name = "txtactivity_Homepage";
            this.txtactivity_Homepage.Size = new System.Drawing.Size(200, 21);
            this.txtactivity_Homepage.TabIndex = 19;
            // 
            // tbpprogram_Dtl
            // 
            this.tbpprogram_Dtl.Controls.Add(this.lblprogram_List);
            this.tbpprogram_Dtl.Controls.Add(this.lbxProgram);
            this.tbpprogram_Dtl.Controls.Add(this.btnprogramAdd);
            this.tbpprogram_Dtl.Controls.Add(this.btnprogramSave);
            this.tbpprogram_Dtl.Controls.Add(this.btnprogramDel);
            this.tbpprogram_Dtl.Controls.Add(this.btnprogramDelAll);
            this.tbpprogram_Dtl.Controls.Add(this.btnprogramImport);
            this.tbpprogram_Dtl.Controls.Add(this.btnprogramExport);
            this.tbpprogram_Dtl.Controls.Add(this.btnprogramUpOne);
            this.tbpprogram_Dtl.Controls.Add(this.btnprogramDownOne);
            this.tbpprogram_Dtl.Controls.Add(this.btnprogramToFirst);
            this.tbpprogram_Dtl.Controls.Add(this.btnprogramToEnd);
            this.tbpprogram_Dtl.Controls.Add(this.txtprogram_Guid);
            this.tbpprogram_Dtl.Controls.Add(this.gbxprogram_Base);
            this.tbpprogram_Dtl.Controls.Add(this.gbxprogram_Star);
            this.tbpprogram_Dtl.Controls.Add(this.gbxprogram_Media);
            this.tbpprogram_Dtl.Controls.Add(this.gbxprogram_RollingNotice);
            this.tbpprogram_Dtl.Controls.Add(this.gbxprogram_Pic);
            this.tbpprogram_Dtl.AutoScroll = true;
            this.tbpprogram_Dtl.Location = new System.Drawing.Point(4, 22);
            this.tbpprogram_Dtl.Name = "tbpprogram_Dtl";
            this.tbpprogram_Dtl.Padding = new System.Windows.Forms.Padding(3);
            this.tbpprogram_Dtl.Size = new System.Drawing.Size(942, 674);
            this.tbpprogram_Dtl.TabIndex = 1;
            this.tbpprogram_Dtl.Text = "节目";
            this.tbpprogram_Dtl.UseVisualStyleBackColor = true;
            this.tbpprogram_Dtl.Click += new System.EventHandler(this.tbpprogram_Dtl_Click);
            // 
            // lblprogram_List
            // 
            this.lblprogram_List.AutoSize = true;
            this.lblprogram_List.Location = new System.Drawing.Point(6, 6);
            this.lblprogram_List.Name = "lblprogram_List";
            this.lblprogram_List.Size = new System.Drawing.Size(48, 12);
            this.lblprogram_List.TabIndex = 0;
            this.lblprogram_List.Text = "节目列表";
            // 
            // lbxProgram
            // 
            this.lbxProgram.FormattingEnabled = true;
            this.lbxProgram.ItemHeight = 12;
            this.lbxProgram.Location = new System.Drawing.Point(6, 24);
            this.lbxProgram.Name = "lbxProgram";
            this.lbxProgram.Size = new System.Drawing.Size(185, 436);
            this.lbxProgram.TabIndex = 1;
            this.lbxProgram.Click += new System.EventHandler(this.lbxProgram_Click);
            this.lbxProgram.SelectedIndexChanged += new System.EventHandler(this.listBox2_SelectedIndexChanged);
            // 
            // btnprogramAdd
            // 
            this.btnprogramAdd.Location = new System.Drawing.Point(6, 470);
            this.btnprogramAdd.Name = "btnprogramAdd";
            this.btnprogramAdd.Size = new System.Drawing.Size(90, 26);
            this.btnprogramAdd.TabIndex = 2;
            this.btnprogramAdd.Text = "新建";
            this.btnprogramAdd.UseVisualStyleBackColor = true;
            this.btnprogramAdd.Click += new System.EventHandler(this.btnprogramAdd_Click);
            // 
            // btnprogramSave
            // 
            this.btnprogramSave.Location = new System.Drawing.Point(101, 470);
            this.btnprogramSave.Name = "btnprogramSave";
            this.btnprogramSave.Size = new System.Drawing.Size(90, 26);
            this.btnprogramSave.TabIndex = 3;
            this.btnprogramSave.Text = "保存";
            this.btnprogramSave.UseVisualStyleBackColor = true;
            this.btnprogramSave.Click += new System.EventHandler(this.btnprogramSave_Click);
            // 
            // btnprogramDel
            // 
            this.btnprogramDel.Location = new System.Drawing.Point(6, 500);
            this.btnprogramDel.Name = "btnprogramDel";
            this.btnprogramDel.Size = new System.Drawing.Size(90, 26);
            this.btnprogramDel.TabIndex = 4;
            this.btnprogramDel.Text = "删除";
            this.btnprogramDel.UseVisualStyleBackColor = true;
            this.btnprogramDel.Click += new System.EventHandler(this.btnprogramDel_Click);
            // 
            // btnprogramDelAll
            // 
            this.btnprogramDelAll.Location = new System.Drawing.Point(101, 500);
            this.btnprogramDelAll.Name = "btnprogramDelAll";
            this.btnprogramDelAll.Size = new System.Drawing.Size(90, 26);
            this.btnprogramDelAll.TabIndex = 5;
            this.btnprogramDelAll.Text = "全部删除";
            this.btnprogramDelAll.UseVisualStyleBackColor = true;
            this.btnprogramDelAll.Click += new System.EventHandler(this.btnprogramDelAll_Click);
            // 
            // btnprogramImport
            // 
            this.btnprogramImport.Location = new System.Drawing.Point(6, 530);
            this.btnprogramImport.Name = "btnprogramImport";
            this.btnprogramImport.Size = new System.Drawing.Size(90, 26);
            this.btnprogramImport.TabIndex = 6;
            this.btnprogramImport.Text = "导入";
            this.btnprogramImport.UseVisualStyleBackColor = true;
            this.btnprogramImport.Click += new System.EventHandler(this.btnprogramImport_Click);
            // 
            // btnprogramExport
            // 
            this.btnprogramExport.Location = new System.Drawing.Point(101, 530);
            this.btnprogramExport.Name = "btnprogramExport";
            this.btnprogramExport.Size = new System.Drawing.Size(90, 26);
            this.btnprogramExport.TabIndex = 7;
            this.btnprogramExport.Text = "导出";
            this.btnprogramExport.UseVisualStyleBackColor = true;
            this.btnprogramExport.Click += new System.EventHandler(this.btnprogramExport_Click);
            // 
            // btnprogramUpOne
            // 
            this.btnprogramUpOne.Location = new System.Drawing.Point(6, 560);
            this.btnprogramUpOne.Name = "btnprogramUpOne";
            this.btnprogramUpOne.Size = new System.Drawing.Size(90, 26);
            this.btnprogramUpOne.TabIndex = 8;
            this.btnprogramUpOne.Text = "上移";
            this.btnprogramUpOne.UseVisualStyleBackColor = true;
            this.btnprogramUpOne.Click += new System.EventHandler(this.btnprogramUpOne_Click);
            // 
            // btnprogramDownOne
            // 
            this.btnprogramDownOne.Location = new System.Drawing.Point(101, 560);
            this.btnprogramDownOne.Name = "btnprogramDownOne";
            this.btnprogramDownOne.Size = new System.Drawing.Size(90, 26);
            this.btnprogramDownOne.TabIndex = 9;
            this.btnprogramDownOne.Text = "下移";
            this.btnprogramDownOne.UseVisualStyleBackColor = true;
            this.btnprogramDownOne.Click += new System.EventHandler(this.btnprogramDownOne_Click);
            // 
            // btnprogramToFirst
            // 
            this.btnprogramToFirst.Location = new System.Drawing.Point(6, 590);
            this.btnprogramToFirst.Name = "btnprogramToFirst";
            this.btnprogramToFirst.Size = new System.Drawing.Size(90, 26);
            this.btnprogramToFirst.TabIndex = 10;
            this.btnprogramToFirst.Text = "移到最前";
            this.btnprogramToFirst.UseVisualStyleBackColor = true;
            this.btnprogramToFirst.Click += new System.EventHandler(this.btnprogramToFirst_Click);
            // 
            // btnprogramToEnd
            // 
            this.btnprogramToEnd.Location = new System.Drawing.Point(101, 590);
            this.btnprogramToEnd.Name = "btnprogramToEnd";
            this.btnprogramToEnd.Size = new System.Drawing.Size(90, 26);
            this.btnprogramToEnd.TabIndex = 11;
            this.btnprogramToEnd.Text = "移到最后";
            this.btnprogramToEnd.UseVisualStyleBackColor = true;
            this.btnprogramToEnd.Click += new System.EventHandler(this.btnprogramToEnd_Click);
            // 
            // txtprogram_Guid
            // 
            this.txtprogram_Guid.Location = new System.Drawing.Point(6, 626);
            this.txtprogram_Guid.Name = "txtprogram_Guid";
            this.txtprogram_Guid.ReadOnly = true;
            this.txtprogram_Guid.Size = new System.Drawing.Size(185, 21);
            this.txtprogram_Guid.TabIndex = 12;
            this.txtprogram_Guid.Visible = false;
            // 
            // gbxprogram_Base
            // 
            this.gbxprogram_Base.Controls.Add(this.lblprogram_Title);
            this.gbxprogram_Base.Controls.Add(this.txtprogram_Title);
            this.gbxprogram_Base.Controls.Add(this.lblprogram_Mainpart);
            this.gbxprogram_Base.Controls.Add(this.cmbprogram_Mainpart);
            this.gbxprogram_Base.Controls.Add(this.lblprogram_mainpartMaxLength);
            this.gbxprogram_Base.Controls.Add(this.txtprogram_mainpartMaxLength);
            this.gbxprogram_Base.Controls.Add(this.lblprogram_mainpartMaxLengthHZ);
            this.gbxprogram_Base.Controls.Add(this.lblprogram_mainpartMaxLengthHZUnit);
            this.gbxprogram_Base.Controls.Add(this.lblprogram_MainPartDefaultXX);
            this.gbxprogram_Base.Controls.Add(this.txtprogram_MainPartDefaultXX);
            this.gbxprogram_Base.Controls.Add(this.lblprogram_user_NameDefaultXX);
            this.gbxprogram_Base.Controls.Add(this.txtprogram_user_NameDefaultXX);
            this.gbxprogram_Base.Controls.Add(this.lblprogram_PrizeTitleDefaultXX);
            this.gbxprogram_Base.Controls.Add(this.txtprogram_PrizeTitleDefaultXX);
            this.gbxprogram_Base.Controls.Add(this.lblprogram_MainPartDefaultWait);
            this.gbxprogram_Base.Controls.Add(this.txtprogram_MainPartDefaultWait);
            this.gbxprogram_Base.Controls.Add(this.lblprogram_user_NameDefaultWait);
            this.gbxprogram_Base.Controls.Add(this.txtprogram_user_NameDefaultWait);
            this.gbxprogram_Base.Controls.Add(this.lblprogram_PrizeTitleDefaultWait);
            this.gbxprogram_Base.Controls.Add(this.txtprogram_PrizeTitleDefaultWait);
            this.gbxprogram_Base.Controls.Add(this.lblprogram_Interval);
            this.gbxprogram_Base.Controls.Add(this.txtprogram_Interval);
            this.gbxprogram_Base.Controls.Add(this.lblprogram_IntervalUnit);
            this.gbxprogram_Base.Controls.Add(this.lblprogram_EndSeconds);
            this.gbxprogram_Base.Controls.Add(this.txtprogram_EndSeconds);
            this.gbxprogram_Base.Controls.Add(this.chbprogram_IsAllowRepickSameitem);
            this.gbxprogram_Base.Controls.Add(this.chbprogram_IsallowRepickAnotheritem);
            this.gbxprogram_Base.Controls.Add(this.chbprogram_IsDelRepickuser_Name);
            this.gbxprogram_Base.Controls.Add(this.btnbprogram_IsAutoMainpartFontSize);
            this.gbxprogram_Base.Location = new System.Drawing.Point(200, 6);
            this.gbxprogram_Base.Name = "gbxprogram_Base";
            this.gbxprogram_Base.Size = new System.Drawing.Size(360, 420);
            this.gbxprogram_Base.TabIndex = 13;
            this.gbxprogram_Base.Text = "节目信息";
            // 
            // lblprogram_Title
            // 
            this.lblprogram_Title.AutoSize = true;
            this.lblprogram_Title.Location = new System.Drawing.Point(10, 24);
            this.lblprogram_Title.Name = "lblprogram_Title";
            this.lblprogram_Title.Size = new System.Drawing.Size(48, 12);
            this.lblprogram_Title.TabIndex = 0;
            this.lblprogram_Title.Text = "节目名称";
            // 
            // txtprogram_Title
            // 
            this.txtprogram_Title.Location = new System.Drawing.Point(110, 20);
            this.txtprogram_Title.Name = "txtprogram_Title";
            this.txtprogram_Title.Size = new System.Drawing.Size(240, 21);
            this.txtprogram_Title.TabIndex = 1;
            // 
            // lblprogram_Mainpart
            // 
            this.lblprogram_Mainpart.AutoSize = true;
            this.lblprogram_Mainpart.Location = new System.Drawing.Point(10, 51);
            this.lblprogram_Mainpart.Name = "lblprogram_Mainpart";
            this.lblprogram_Mainpart.Size = new System.Drawing.Size(48, 12);
            this.lblprogram_Mainpart.TabIndex = 2;
            this.lblprogram_Mainpart.Text = "抽奖主体";
            // 
            // cmbprogram_Mainpart
            // 
            this.cmbprogram_Mainpart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbprogram_Mainpart.FormattingEnabled = true;
            this.cmbprogram_Mainpart.Location = new System.Drawing.Point(110, 47);
            this.cmbprogram_Mainpart.Name = "cmbprogram_Mainpart";
            this.cmbprogram_Mainpart.Size = new System.Drawing.Size(150, 20);
            this.cmbprogram_Mainpart.TabIndex = 3;
            this.cmbprogram_Mainpart.SelectedIndexChanged += new System.EventHandler(this.cmbprogram_Mainpart_SelectedIndexChanged);
            // 
            // lblprogram_mainpartMaxLength
            // 
            this.lblprogram_mainpartMaxLength.AutoSize = true;
            this.lblprogram_mainpartMaxLength.Location = new System.Drawing.Point(10, 78);
            this.lblprogram_mainpartMaxLength.Name = "lblprogram_mainpartMaxLength";
            this.lblprogram_mainpartMaxLength.Size = new System.Drawing.Size(84, 12);
            this.lblprogram_mainpartMaxLength.TabIndex = 4;
            this.lblprogram_mainpartMaxLength.Text = "主体长度(字节)";
            // 
            // txtprogram_mainpartMaxLength
            // 
            this.txtprogram_mainpartMaxLength.Location = new System.Drawing.Point(110, 74);
            this.txtprogram_mainpartMaxLength.Name = "txtprogram_mainpartMaxLength";
            this.txtprogram_mainpartMaxLength.Size = new System.Drawing.Size(50, 21);
            this.txtprogram_mainpartMaxLength.TabIndex = 5;
            this.txtprogram_mainpartMaxLength.TextChanged += new System.EventHandler(this.txtprogram_mainpartMaxLength_TextChanged);
            // 
            // lblprogram_mainpartMaxLengthHZ
            // 
            this.lblprogram_mainpartMaxLengthHZ.AutoSize = true;
            this.lblprogram_mainpartMaxLengthHZ.Location = new System.Drawing.Point(170, 78);
            this.lblprogram_mainpartMaxLengthHZ.Name = "lblprogram_mainpartMaxLengthHZ";
            this.lblprogram_mainpartMaxLengthHZ.Size = new System.Drawing.Size(11, 12);
            this.lblprogram_mainpartMaxLengthHZ.TabIndex = 6;
            this.lblprogram_mainpartMaxLengthHZ.Text = "0";
            // 
            // lblprogram_mainpartMaxLengthHZUnit
            // 
            this.lblprogram_mainpartMaxLengthHZUnit.AutoSize = true;
            this.lblprogram_mainpartMaxLengthHZUnit.Location = new System.Drawing.Point(190, 78);
            this.lblprogram_mainpartMaxLengthHZUnit.Name = "lblprogram_mainpartMaxLengthHZUnit";
            this.lblprogram_mainpartMaxLengthHZUnit.Size = new System.Drawing.Size(36, 12);
            this.lblprogram_mainpartMaxLengthHZUnit.TabIndex = 7;
            this.lblprogram_mainpartMaxLengthHZUnit.Text = "个汉字";
            // 
            // lblprogram_MainPartDefaultXX
            // 
            this.lblprogram_MainPartDefaultXX.AutoSize = true;
            this.lblprogram_MainPartDefaultXX.Location = new System.Drawing.Point(10, 105);
            this.lblprogram_MainPartDefaultXX.Name = "lblprogram_MainPartDefaultXX";
            this.lblprogram_MainPartDefaultXX.Size = new System.Drawing.Size(72, 12);
            this.lblprogram_MainPartDefaultXX.TabIndex = 8;
            this.lblprogram_MainPartDefaultXX.Text = "主体默认显示";
            // 
            // txtprogram_MainPartDefaultXX
            // 
            this.txtprogram_MainPartDefaultXX.Location = new System.Drawing.Point(110, 101);
            this.txtprogram_MainPartDefaultXX.Name = "txtprogram_MainPartDefaultXX";
            this.txtprogram_MainPartDefaultXX.Size = new System.Drawing.Size(150, 21);
            this.txtprogram_MainPartDefaultXX.TabIndex = 9;
            this.txtprogram_MainPartDefaultXX.TextChanged += new System.EventHandler(this.txtprogram_MainPartDefaultXX_TextChanged);
            // 
            // lblprogram_user_NameDefaultXX
            // 
            this.lblprogram_user_NameDefaultXX.AutoSize = true;
            this.lblprogram_user_NameDefaultXX.Location = new System.Drawing.Point(10, 132);
            this.lblprogram_user_NameDefaultXX.Name = "lblprogram_user_NameDefaultXX";
            this.lblprogram_user_NameDefaultXX.Size = new System.Drawing.Size(72, 12);
            this.lblprogram_user_NameDefaultXX.TabIndex = 10;
            this.lblprogram_user_NameDefaultXX.Text = "姓名默认显示";
            // 
            // txtprogram_user_NameDefaultXX
            // 
            this.txtprogram_user_NameDefaultXX.Location = new System.Drawing.Point(110, 128);
            this.txtprogram_user_NameDefaultXX.Name = "txtprogram_user_NameDefaultXX";
            this.txtprogram_user_NameDefaultXX.Size = new System.Drawing.Size(150, 21);
            this.txtprogram_user_NameDefaultXX.TabIndex = 11;
            // 
            // lblprogram_PrizeTitleDefaultXX
            // 
            this.lblprogram_PrizeTitleDefaultXX.AutoSize = true;
            this.lblprogram_PrizeTitleDefaultXX.Location = new System.Drawing.Point(10, 159);
            this.lblprogram_PrizeTitleDefaultXX.Name = "lblprogram_PrizeTitleDefaultXX";
            this.lblprogram_PrizeTitleDefaultXX.Size = new System.Drawing.Size(72, 12);
            this.lblprogram_PrizeTitleDefaultXX.TabIndex = 12;
            this.lblprogram_PrizeTitleDefaultXX.Text = "奖品默认显示";
            // 
            // txtprogram_PrizeTitleDefaultXX
            // 
            this.txtprogram_PrizeTitleDefaultXX.Location = new System.Drawing.Point(110, 155);
            this.txtprogram_PrizeTitleDefaultXX.Name = "txtprogram_PrizeTitleDefaultXX";
            this.txtprogram_PrizeTitleDefaultXX.Size = new System.Drawing.Size(150, 21);
            this.txtprogram_PrizeTitleDefaultXX.TabIndex = 13;
            // 
            // lblprogram_MainPartDefaultWait
            // 
            this.lblprogram_MainPartDefaultWait.AutoSize = true;
            this.lblprogram_MainPartDefaultWait.Location = new System.Drawing.Point(10, 186);
            this.lblprogram_MainPartDefaultWait.Name = "lblprogram_MainPartDefaultWait";
            this.lblprogram_MainPartDefaultWait.Size = new System.Drawing.Size(72, 12);
            this.lblprogram_MainPartDefaultWait.TabIndex = 14;
            this.lblprogram_MainPartDefaultWait.Text = "主体等待显示";
            // 
            // txtprogram_MainPartDefaultWait
            // 
            this.txtprogram_MainPartDefaultWait.Location = new System.Drawing.Point(110, 182);
            this.txtprogram_MainPartDefaultWait.Name = "txtprogram_MainPartDefaultWait";
            this.txtprogram_MainPartDefaultWait.Size = new System.Drawing.Size(150, 21);
            this.txtprogram_MainPartDefaultWait.TabIndex = 15;
            // 
            // lblprogram_user_NameDefaultWait
            // 
            this.lblprogram_user_NameDefaultWait.AutoSize = true;
            this.lblprogram_user_NameDefaultWait.Location = new System.Drawing.Point(10, 213);
            this.lblprogram_user_NameDefaultWait.Name = "lblprogram_user_NameDefaultWait";
            this.lblprogram_user_NameDefaultWait.Size = new System.Drawing.Size(72, 12);
            this.lblprogram_user_NameDefaultWait.TabIndex = 16;
            this.lblprogram_user_NameDefaultWait.Text = "姓名等待显示";
            // 
            // txtprogram_user_NameDefaultWait
            // 
            this.txtprogram_user_NameDefaultWait.Location = new System.Drawing.Point(110, 209);
            this.txtprogram_user_NameDefaultWait.Name = "txtprogram_user_NameDefaultWait";
            this.txtprogram_user_NameDefaultWait.Size = new System.Drawing.Size(150, 21);
            this.txtprogram_user_NameDefaultWait.TabIndex = 17;
            // 
            // lblprogram_PrizeTitleDefaultWait
            // 
            this.lblprogram_PrizeTitleDefaultWait.AutoSize = true;
            this.lblprogram_PrizeTitleDefaultWait.Location = new System.Drawing.Point(10, 240);
            this.lblprogram_PrizeTitleDefaultWait.Name = "lblprogram_PrizeTitleDefaultWait";
            this.lblprogram_PrizeTitleDefaultWait.Size = new System.Drawing.Size(72, 12);
            this.lblprogram_PrizeTitleDefaultWait.TabIndex = 18;
            this.lblprogram_PrizeTitleDefaultWait.Text = "奖品等待显示";
            // 
            // txtprogram_PrizeTitleDefaultWait
            // 
            this.txtprogram_PrizeTitleDefaultWait.Location = new System.Drawing.Point(110, 236);
            this.txtprogram_PrizeTitleDefaultWait.Name = "txtprogram_PrizeTitleDefaultWait";
            this.txtprogram_PrizeTitleDefaultWait.Size = new System.Drawing.Size(150, 21);
            this.txtprogram_PrizeTitleDefaultWait.TabIndex = 19;
            // 
            // lblprogram_Interval
            // 
            this.lblprogram_Interval.AutoSize = true;
            this.lblprogram_Interval.Location = new System.Drawing.Point(10, 267);
            this.lblprogram_Interval.Name = "lblprogram_Interval";
            this.lblprogram_Interval.Size = new System.Drawing.Size(48, 12);
            this.lblprogram_Interval.TabIndex = 20;
            this.lblprogram_Interval.Text = "滚动间隔";
            // 
            // txtprogram_Interval
            // 
            this.txtprogram_Interval.Location = new System.Drawing.Point(110, 263);
            this.txtprogram_Interval.Name = "txtprogram_Interval";
            this.txtprogram_Interval.Size = new System.Drawing.Size(50, 21);
            this.txtprogram_Interval.TabIndex = 21;
            // 
            // lblprogram_IntervalUnit
            // 
            this.lblprogram_IntervalUnit.AutoSize = true;
            this.lblprogram_IntervalUnit.Location = new System.Drawing.Point(165, 267);
            this.lblprogram_IntervalUnit.Name = "lblprogram_IntervalUnit";
            this.lblprogram_IntervalUnit.Size = new System.Drawing.Size(48, 12);
            this.lblprogram_IntervalUnit.TabIndex = 22;
            this.lblprogram_IntervalUnit.Text = "(1-1000)";
            // 
            // lblprogram_EndSeconds
            // 
            this.lblprogram_EndSeconds.AutoSize = true;
            this.lblprogram_EndSeconds.Location = new System.Drawing.Point(10, 294);
            this.lblprogram_EndSeconds.Name = "lblprogram_EndSeconds";
            this.lblprogram_EndSeconds.Size = new System.Drawing.Size(48, 12);
            this.lblprogram_EndSeconds.TabIndex = 23;
            this.lblprogram_EndSeconds.Text = "停止秒数";
            // 
            // txtprogram_EndSeconds
            // 
            this.txtprogram_EndSeconds.Location = new System.Drawing.Point(110, 290);
            this.txtprogram_EndSeconds.Name = "txtprogram_EndSeconds";
            this.txtprogram_EndSeconds.Size = new System.Drawing.Size(50, 21);
            this.txtprogram_EndSeconds.TabIndex = 24;
            // 
            // chbprogram_IsAllowRepickSameitem
            // 
            this.chbprogram_IsAllowRepickSameitem.AutoSize = true;
            this.chbprogram_IsAllowRepickSameitem.Location = new System.Drawing.Point(110, 319);
            this.chbprogram_IsAllowRepickSameitem.Name = "chbprogram_IsAllowRepickSameitem";
            this.chbprogram_IsAllowRepickSameitem.Size = new System.Drawing.Size(138, 16);
            this.chbprogram_IsAllowRepickSameitem.TabIndex = 25;
            this.chbprogram_IsAllowRepickSameitem.Text = "允许同一奖项重复中奖";
            this.chbprogram_IsAllowRepickSameitem.UseVisualStyleBackColor = true;
            // 
            // chbprogram_IsallowRepickAnotheritem
            // 
            this.chbprogram_IsallowRepickAnotheritem.AutoSize = true;
            this.chbprogram_IsallowRepickAnotheritem.Location = new System.Drawing.Point(110, 343);
            this.chbprogram_IsallowRepickAnotheritem.Name = "chbprogram_IsallowRepickAnotheritem";
            this.chbprogram_IsallowRepickAnotheritem.Size = new System.Drawing.Size(138, 16);
            this.chbprogram_IsallowRepickAnotheritem.TabIndex = 26;
            this.chbprogram_IsallowRepickAnotheritem.Text = "允许不同奖项重复中奖";
            this.chbprogram_IsallowRepickAnotheritem.UseVisualStyleBackColor = true;
            // 
            // chbprogram_IsDelRepickuser_Name
            // 
            this.chbprogram_IsDelRepickuser_Name.AutoSize = true;
            this.chbprogram_IsDelRepickuser_Name.Location = new System.Drawing.Point(110, 367);
            this.chbprogram_IsDelRepickuser_Name.Name = "chbprogram_IsDelRepickuser_Name";
            this.chbprogram_IsDelRepickuser_Name.Size = new System.Drawing.Size(114, 16);
            this.chbprogram_IsDelRepickuser_Name.TabIndex = 27;
            this.chbprogram_IsDelRepickuser_Name.Text = "删除重复中奖人员";
            this.chbprogram_IsDelRepickuser_Name.UseVisualStyleBackColor = true;
            // 
            // btnbprogram_IsAutoMainpartFontSize
            // 
            this.btnbprogram_IsAutoMainpartFontSize.Location = new System.Drawing.Point(110, 391);
            this.btnbprogram_IsAutoMainpartFontSize.Name = "btnbprogram_IsAutoMainpartFontSize";
            this.btnbprogram_IsAutoMainpartFontSize.Size = new System.Drawing.Size(200, 23);
            this.btnbprogram_IsAutoMainpartFontSize.TabIndex = 28;
            this.btnbprogram_IsAutoMainpartFontSize.Text = "自动设置主要信息字号";
            this.btnbprogram_IsAutoMainpartFontSize.UseVisualStyleBackColor = true;
            this.btnbprogram_IsAutoMainpartFontSize.Click += new System.EventHandler(this.btnbprogram_IsAutoMainpartFontSize_Click);
            // 
            // gbxprogram_Star
            // 
            this.gbxprogram_Star.Controls.Add(this.chbprogram_IsShowStar);
            this.gbxprogram_Star.Controls.Add(this.lblprogram_StarChar);
            this.gbxprogram_Star.Controls.Add(this.txtprogram_StarChar);
            this.gbxprogram_Star.Controls.Add(this.lblprogram_StarBegin);
            this.gbxprogram_Star.Controls.Add(this.txtprogram_StarBegin);
            this.gbxprogram_Star.Controls.Add(this.lblprogram_StarEnd);
            this.gbxprogram_Star.Controls.Add(this.txtprogram_StarEnd);
            this.gbxprogram_Star.Location = new System.Drawing.Point(200, 432);
            this.gbxprogram_Star.Name = "gbxprogram_Star";
            this.gbxprogram_Star.Size = new System.Drawing.Size(360, 78);
            this.gbxprogram_Star.TabIndex = 14;
            this.gbxprogram_Star.Text = "星号遮罩";
            // 
            // chbprogram_IsShowStar
            // 
            this.chbprogram_IsShowStar.AutoSize = true;
            this.chbprogram_IsShowStar.Location = new System.Drawing.Point(10, 20);
            this.chbprogram_IsShowStar.Name = "chbprogram_IsShowStar";
            this.chbprogram_IsShowStar.Size = new System.Drawing.Size(66, 16);
            this.chbprogram_IsShowStar.TabIndex = 0;
            this.chbprogram_IsShowStar.Text = "显示星号";
            this.chbprogram_IsShowStar.UseVisualStyleBackColor = true;
            this.chbprogram_IsShowStar.CheckedChanged += new System.EventHandler(this.chbprogram_IsShowStar_CheckedChanged);
            // 
            // lblprogram_StarChar
            // 
            this.lblprogram_StarChar.AutoSize = true;
            this.lblprogram_StarChar.Location = new System.Drawing.Point(110, 22);
            this.lblprogram_StarChar.Name = "lblprogram_StarChar";
            this.lblprogram_StarChar.Size = new System.Drawing.Size(48, 12);
            this.lblprogram_StarChar.TabIndex = 1;
            this.lblprogram_StarChar.Text = "遮罩字符";
            // 
            // txtprogram_StarChar
            // 
            this.txtprogram_StarChar.Enabled = false;
            this.txtprogram_StarChar.Location = new System.Drawing.Point(180, 18);
            this.txtprogram_StarChar.Name = "txtprogram_StarChar";
            this.txtprogram_StarChar.Size = new System.Drawing.Size(40, 21);
            this.txtprogram_StarChar.TabIndex = 2;
            this.txtprogram_StarChar.TextChanged += new System.EventHandler(this.txtprogram_StarChar_TextChanged);
            // 
            // lblprogram_StarBegin
            // 
            this.lblprogram_StarBegin.AutoSize = true;
            this.lblprogram_StarBegin.Location = new System.Drawing.Point(10, 49);
            this.lblprogram_StarBegin.Name = "lblprogram_StarBegin";
            this.lblprogram_StarBegin.Size = new System.Drawing.Size(36, 12);
            this.lblprogram_StarBegin.TabIndex = 3;
            this.lblprogram_StarBegin.Text = "开始位";
            // 
            // txtprogram_StarBegin
            // 
            this.txtprogram_StarBegin.Enabled = false;
            this.txtprogram_StarBegin.Location = new System.Drawing.Point(60, 45);
            this.txtprogram_StarBegin.Name = "txtprogram_StarBegin";
            this.txtprogram_StarBegin.Size = new System.Drawing.Size(50, 21);
            this.txtprogram_StarBegin.TabIndex = 4;
            this.txtprogram_StarBegin.TextChanged += new System.EventHandler(this.txtprogram_StarBegin_TextChanged);
            this.txtprogram_StarBegin.Validated += new System.EventHandler(this.txtprogram_StarBegin_Validated);
            this.txtprogram_StarBegin.Validating += new System.ComponentModel.CancelEventHandler(this.txtprogram_StarBegin_Validating);
            // 
            // lblprogram_StarEnd
            // 
            this.lblprogram_StarEnd.AutoSize = true;
            this.lblprogram_StarEnd.Location = new System.Drawing.Point(130, 49);
            this.lblprogram_StarEnd.Name = "lblprogram_StarEnd";
            this.lblprogram_StarEnd.Size = new System.Drawing.Size(36, 12);
            this.lblprogram_StarEnd.TabIndex = 5;
            this.lblprogram_StarEnd.Text = "结束位";
            // 
            // txtprogram_StarEnd
            // 
            this.txtprogram_StarEnd.Enabled = false;
            this.txtprogram_StarEnd.Location = new System.Drawing.Point(180, 45);
            this.txtprogram_StarEnd.Name = "txtprogram_StarEnd";
            this.txtprogram_StarEnd.Size = new System.Drawing.Size(50, 21);
            this.txtprogram_StarEnd.TabIndex = 6;
            this.txtprogram_StarEnd.TextChanged += new System.EventHandler(this.txtprogram_StarEnd_TextChanged);
            this.txtprogram_StarEnd.Validated += new System.EventHandler(this.txtprogram_StarEnd_Validated);
            this.txtprogram_StarEnd.Validating += new System.ComponentModel.CancelEventHandler(this.txtprogram_StarEnd_Validating);
            // 
            // gbxprogram_Media
            // 
            this.gbxprogram_Media.Controls.Add(this.lblprogram_BackgroundImage);
            this.gbxprogram_Media.Controls.Add(this.txtprogram_BackgroundImage);
            this.gbxprogram_Media.Controls.Add(this.btnprogram_BackgroundImageOpen);
            this.gbxprogram_Media.Controls.Add(this.chbprogram_IsShowCongratulationsPic);
            this.gbxprogram_Media.Controls.Add(this.txtprogram_CongratulationsImage);
            this.gbxprogram_Media.Controls.Add(this.btnprogram_CongratulationsImageOpen);
            this.gbxprogram_Media.Controls.Add(this.chbprogram_IsOpenBeginMusic);
            this.gbxprogram_Media.Controls.Add(this.txtprogram_BeginMusic);
            this.gbxprogram_Media.Controls.Add(this.btnprogram_BeginMusicOpen);
            this.gbxprogram_Media.Controls.Add(this.chbprogram_IsOpenEndMusic);
            this.gbxprogram_Media.Controls.Add(this.txtprogram_EndMusic);
            this.gbxprogram_Media.Controls.Add(this.btnprogram_EndMusicOpen);
            this.gbxprogram_Media.Location = new System.Drawing.Point(200, 516);
            this.gbxprogram_Media.Name = "gbxprogram_Media";
            this.gbxprogram_Media.Size = new System.Drawing.Size(360, 130);
            this.gbxprogram_Media.TabIndex = 15;
            this.gbxprogram_Media.Text = "图片与音乐";
            // 
            // lblprogram_BackgroundImage
            // 
            this.lblprogram_BackgroundImage.AutoSize = true;
            this.lblprogram_BackgroundImage.Location = new System.Drawing.Point(10, 24);
            this.lblprogram_BackgroundImage.Name = "lblprogram_BackgroundImage";
            this.lblprogram_BackgroundImage.Size = new System.Drawing.Size(48, 12);
            this.lblprogram_BackgroundImage.TabIndex = 0;
            this.lblprogram_BackgroundImage.Text = "背景图片";
            // 
            // txtprogram_BackgroundImage
            // 
            this.txtprogram_BackgroundImage.Location = new System.Drawing.Point(110, 20);
            this.txtprogram_BackgroundImage.Name = "txtprogram_BackgroundImage";
            this.txtprogram_BackgroundImage.Size = new System.Drawing.Size(180, 21);
            this.txtprogram_BackgroundImage.TabIndex = 1;
            this.txtprogram_BackgroundImage.TextChanged += new System.EventHandler(this.txtprogram_BackgroundImage_TextChanged);
            // 
            // btnprogram_BackgroundImageOpen
            // 
            this.btnprogram_BackgroundImageOpen.Location = new System.Drawing.Point(296, 19);
            this.btnprogram_BackgroundImageOpen.Name = "btnprogram_BackgroundImageOpen";
            this.btnprogram_BackgroundImageOpen.Size = new System.Drawing.Size(50, 23);
            this.btnprogram_BackgroundImageOpen.TabIndex = 2;
            this.btnprogram_BackgroundImageOpen.Text = "浏览";
            this.btnprogram_BackgroundImageOpen.UseVisualStyleBackColor = true;
            this.btnprogram_BackgroundImageOpen.Click += new System.EventHandler(this.btnprogram_BackgroundImageOpen_Click);
            // 
            // chbprogram_IsShowCongratulationsPic
            // 
            this.chbprogram_IsShowCongratulationsPic.AutoSize = true;
            this.chbprogram_IsShowCongratulationsPic.Location = new System.Drawing.Point(10, 49);
            this.chbprogram_IsShowCongratulationsPic.Name = "chbprogram_IsShowCongratulationsPic";
            this.chbprogram_IsShowCongratulationsPic.Size = new System.Drawing.Size(66, 16);
            this.chbprogram_IsShowCongratulationsPic.TabIndex = 3;
            this.chbprogram_IsShowCongratulationsPic.Text = "祝贺图片";
            this.chbprogram_IsShowCongratulationsPic.UseVisualStyleBackColor = true;
            // 
            // txtprogram_CongratulationsImage
            // 
            this.txtprogram_CongratulationsImage.Location = new System.Drawing.Point(110, 47);
            this.txtprogram_CongratulationsImage.Name = "txtprogram_CongratulationsImage";
            this.txtprogram_CongratulationsImage.Size = new System.Drawing.Size(180, 21);
            this.txtprogram_CongratulationsImage.TabIndex = 4;
            this.txtprogram_CongratulationsImage.TextChanged += new System.EventHandler(this.txtprogram_CongratulationsImage_TextChanged);
            // 
            // btnprogram_CongratulationsImageOpen
            // 
            this.btnprogram_CongratulationsImageOpen.Location = new System.Drawing.Point(296, 46);
            this.btnprogram_CongratulationsImageOpen.Name = "btnprogram_CongratulationsImageOpen";
            this.btnprogram_CongratulationsImageOpen.Size = new System.Drawing.Size(50, 23);
            this.btnprogram_CongratulationsImageOpen.TabIndex = 5;
            this.btnprogram_CongratulationsImageOpen.Text = "浏览";
            this.btnprogram_CongratulationsImageOpen.UseVisualStyleBackColor = true;
            this.btnprogram_CongratulationsImageOpen.Click += new System.EventHandler(this.btnprogram_CongratulationsImageOpen_Click);
            // 
            // chbprogram_IsOpenBeginMusic
            // 
            this.chbprogram_IsOpenBeginMusic.AutoSize = true;
            this.chbprogram_IsOpenBeginMusic.Location = new System.Drawing.Point(10, 76);
            this.chbprogram_IsOpenBeginMusic.Name = "chbprogram_IsOpenBeginMusic";
            this.chbprogram_IsOpenBeginMusic.Size = new System.Drawing.Size(66, 16);
            this.chbprogram_IsOpenBeginMusic.TabIndex = 6;
            this.chbprogram_IsOpenBeginMusic.Text = "开始音乐";
            this.chbprogram_IsOpenBeginMusic.UseVisualStyleBackColor = true;
            // 
            // txtprogram_BeginMusic
            // 
            this.txtprogram_BeginMusic.Location = new System.Drawing.Point(110, 74);
            this.txtprogram_BeginMusic.Name = "txtprogram_BeginMusic";
            this.txtprogram_BeginMusic.Size = new System.Drawing.Size(180, 21);
            this.txtprogram_BeginMusic.TabIndex = 7;
            // 
            // btnprogram_BeginMusicOpen
            // 
            this.btnprogram_BeginMusicOpen.Location = new System.Drawing.Point(296, 73);
            this.btnprogram_BeginMusicOpen.Name = "btnprogram_BeginMusicOpen";
            this.btnprogram_BeginMusicOpen.Size = new System.Drawing.Size(50, 23);
            this.btnprogram_BeginMusicOpen.TabIndex = 8;
            this.btnprogram_BeginMusicOpen.Text = "浏览";
            this.btnprogram_BeginMusicOpen.UseVisualStyleBackColor = true;
            this.btnprogram_BeginMusicOpen.Click += new System.EventHandler(this.btnprogram_BeginMusicOpen_Click);
            // 
            // chbprogram_IsOpenEndMusic
            // 
            this.chbprogram_IsOpenEndMusic.AutoSize = true;
            this.chbprogram_IsOpenEndMusic.Location = new System.Drawing.Point(10, 103);
            this.chbprogram_IsOpenEndMusic.Name = "chbprogram_IsOpenEndMusic";
            this.chbprogram_IsOpenEndMusic.Size = new System.Drawing.Size(66, 16);
            this.chbprogram_IsOpenEndMusic.TabIndex = 9;
            this.chbprogram_IsOpenEndMusic.Text = "结束音乐";
            this.chbprogram_IsOpenEndMusic.UseVisualStyleBackColor = true;
            // 
            // txtprogram_EndMusic
            // 
            this.txtprogram_EndMusic.Location = new System.Drawing.Point(110, 101);
            this.txtprogram_EndMusic.Name = "txtprogram_EndMusic";
            this.txtprogram_EndMusic.Size = new System.Drawing.Size(180, 21);
            this.txtprogram_EndMusic.TabIndex = 10;
            // 
            // btnprogram_EndMusicOpen
            // 
            this.btnprogram_EndMusicOpen.Location = new System.Drawing.Point(296, 100);
            this.btnprogram_EndMusicOpen.Name = "btnprogram_EndMusicOpen";
            this.btnprogram_EndMusicOpen.Size = new System.Drawing.Size(50, 23);
            this.btnprogram_EndMusicOpen.TabIndex = 11;
            this.btnprogram_EndMusicOpen.Text = "浏览";
            this.btnprogram_EndMusicOpen.UseVisualStyleBackColor = true;
            this.btnprogram_EndMusicOpen.Click += new System.EventHandler(this.btnprogram_EndMusicOpen_Click);
            // 
            // gbxprogram_RollingNotice
            // 
            this.gbxprogram_RollingNotice.Controls.Add(this.chbprogram_IsShowRollingNotice);
            this.gbxprogram_RollingNotice.Controls.Add(this.lblprogram_RollingNoticeBatchNum);
            this.gbxprogram_RollingNotice.Controls.Add(this.txtprogram_RollingNoticeBatchNum);
            this.gbxprogram_RollingNotice.Controls.Add(this.lblprogram_RollingNoticeInterval);
            this.gbxprogram_RollingNotice.Controls.Add(this.txtprogram_RollingNoticeInterval);
            this.gbxprogram_RollingNotice.Controls.Add(this.lblprogram_RollingNoticeIntervalUnit);
            this.gbxprogram_RollingNotice.Controls.Add(this.lblprogram_RollingNoticeDirect);
            this.gbxprogram_RollingNotice.Controls.Add(this.cmbprogram_RollingNoticeDirect);
            this.gbxprogram_RollingNotice.Controls.Add(this.chbprogram_IsRollingNoticeBatch);
            this.gbxprogram_RollingNotice.Controls.Add(this.chbprogram_IsRollingNoticeItemAsc);
            this.gbxprogram_RollingNotice.Controls.Add(this.chbprogram_IsRollingNoticeItemDesc);
            this.gbxprogram_RollingNotice.Controls.Add(this.lblprogram_RollingNoticeTitleFormat);
            this.gbxprogram_RollingNotice.Controls.Add(this.txtprogram_RollingNoticeTitleFormat);
            this.gbxprogram_RollingNotice.Controls.Add(this.lblprogram_RollingNoticeConFormat);
            this.gbxprogram_RollingNotice.Controls.Add(this.txtprogram_RollingNoticeConFormat);
            this.gbxprogram_RollingNotice.Controls.Add(this.btnRNItem_Title);
            this.gbxprogram_RollingNotice.Controls.Add(this.btnRNAward_Num);
            this.gbxprogram_RollingNotice.Controls.Add(this.btnRNprize_Title);
            this.gbxprogram_RollingNotice.Controls.Add(this.lblprogram_RollingNoticeUserFormat);
            this.gbxprogram_RollingNotice.Controls.Add(this.txtprogram_RollingNoticeUserFormat);
            this.gbxprogram_RollingNotice.Controls.Add(this.btnRNMainpart);
            this.gbxprogram_RollingNotice.Controls.Add(this.btnRNMainpartShowStar);
            this.gbxprogram_RollingNotice.Controls.Add(this.btnRNuser_No);
            this.gbxprogram_RollingNotice.Controls.Add(this.btnRNuser_Name);
            this.gbxprogram_RollingNotice.Controls.Add(this.btnRNuser_Dept);
            this.gbxprogram_RollingNotice.Controls.Add(this.btnRNuser_Post);
            this.gbxprogram_RollingNotice.Controls.Add(this.btnRNuser_Mobile);
            this.gbxprogram_RollingNotice.Controls.Add(this.btnRNuser_Phone);
            this.gbxprogram_RollingNotice.Controls.Add(this.btnRNuser_Email);
            this.gbxprogram_RollingNotice.Controls.Add(this.btnRNuser_IDCard);
            this.gbxprogram_RollingNotice.Controls.Add(this.btnRNuser_Company);
            this.gbxprogram_RollingNotice.Controls.Add(this.lblprogram_RollingNoticeUserColumnsNum);
            this.gbxprogram_RollingNotice.Controls.Add(this.txtprogram_RollingNoticeUserColumnsNum);
            this.gbxprogram_RollingNotice.Controls.Add(this.chbprogram_IsShowAwardCount);
            this.gbxprogram_RollingNotice.Controls.Add(this.lblprogram_AwardCountFormat);
            this.gbxprogram_RollingNotice.Controls.Add(this.txtprogram_AwardCountFormat);
            this.gbxprogram_RollingNotice.Controls.Add(this.btnprogram_AwardCountFormatDefault);
            this.gbxprogram_RollingNotice.Controls.Add(this.btnprogram_RollingNoticeFormatDefault);
            this.gbxprogram_RollingNotice.Location = new System.Drawing.Point(570, 6);
            this.gbxprogram_RollingNotice.Name = "gbxprogram_RollingNotice";
            this.gbxprogram_RollingNotice.Size = new System.Drawing.Size(365, 496);
            this.gbxprogram_RollingNotice.TabIndex = 16;
            this.gbxprogram_RollingNotice.Text = "滚动公告";
            // 
            // chbprogram_IsShowRollingNotice
            // 
            this.chbprogram_IsShowRollingNotice.AutoSize = true;
            this.chbprogram_IsShowRollingNotice.Location = new System.Drawing.Point(10, 22);
            this.chbprogram_IsShowRollingNotice.Name = "chbprogram_IsShowRollingNotice";
            this.chbprogram_IsShowRollingNotice.Size = new System.Drawing.Size(90, 16);
            this.chbprogram_IsShowRollingNotice.TabIndex = 0;
            this.chbprogram_IsShowRollingNotice.Text = "显示滚动公告";
            this.chbprogram_IsShowRollingNotice.UseVisualStyleBackColor = true;
            // 
            // lblprogram_RollingNoticeBatchNum
            // 
            this.lblprogram_RollingNoticeBatchNum.AutoSize = true;
            this.lblprogram_RollingNoticeBatchNum.Location = new System.Drawing.Point(10, 51);
            this.lblprogram_RollingNoticeBatchNum.Name = "lblprogram_RollingNoticeBatchNum";
            this.lblprogram_RollingNoticeBatchNum.Size = new System.Drawing.Size(48, 12);
            this.lblprogram_RollingNoticeBatchNum.TabIndex = 1;
            this.lblprogram_RollingNoticeBatchNum.Text = "每批人数";
            // 
            // txtprogram_RollingNoticeBatchNum
            // 
            this.txtprogram_RollingNoticeBatchNum.Location = new System.Drawing.Point(110, 47);
            this.txtprogram_RollingNoticeBatchNum.Name = "txtprogram_RollingNoticeBatchNum";
            this.txtprogram_RollingNoticeBatchNum.Size = new System.Drawing.Size(60, 21);
            this.txtprogram_RollingNoticeBatchNum.TabIndex = 2;
            // 
            // lblprogram_RollingNoticeInterval
            // 
            this.lblprogram_RollingNoticeInterval.AutoSize = true;
            this.lblprogram_RollingNoticeInterval.Location = new System.Drawing.Point(10, 78);
            this.lblprogram_RollingNoticeInterval.Name = "lblprogram_RollingNoticeInterval";
            this.lblprogram_RollingNoticeInterval.Size = new System.Drawing.Size(48, 12);
            this.lblprogram_RollingNoticeInterval.TabIndex = 3;
            this.lblprogram_RollingNoticeInterval.Text = "滚动间隔";
            // 
            // txtprogram_RollingNoticeInterval
            // 
            this.txtprogram_RollingNoticeInterval.Location = new System.Drawing.Point(110, 74);
            this.txtprogram_RollingNoticeInterval.Name = "txtprogram_RollingNoticeInterval";
            this.txtprogram_RollingNoticeInterval.Size = new System.Drawing.Size(60, 21);
            this.txtprogram_RollingNoticeInterval.TabIndex = 4;
            // 
            // lblprogram_RollingNoticeIntervalUnit
            // 
            this.lblprogram_RollingNoticeIntervalUnit.AutoSize = true;
            this.lblprogram_RollingNoticeIntervalUnit.Location = new System.Drawing.Point(175, 78);
            this.lblprogram_RollingNoticeIntervalUnit.Name = "lblprogram_RollingNoticeIntervalUnit";
            this.lblprogram_RollingNoticeIntervalUnit.Size = new System.Drawing.Size(54, 12);
            this.lblprogram_RollingNoticeIntervalUnit.TabIndex = 5;
            this.lblprogram_RollingNoticeIntervalUnit.Text = "(50-2000)";
            // 
            // lblprogram_RollingNoticeDirect
            // 
            this.lblprogram_RollingNoticeDirect.AutoSize = true;
            this.lblprogram_RollingNoticeDirect.Location = new System.Drawing.Point(10, 105);
            this.lblprogram_RollingNoticeDirect.Name = "lblprogram_RollingNoticeDirect";
            this.lblprogram_RollingNoticeDirect.Size = new System.Drawing.Size(48, 12);
            this.lblprogram_RollingNoticeDirect.TabIndex = 6;
            this.lblprogram_RollingNoticeDirect.Text = "滚动方向";
            // 
            // cmbprogram_RollingNoticeDirect
            // 
            this.cmbprogram_RollingNoticeDirect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbprogram_RollingNoticeDirect.FormattingEnabled = true;
            this.cmbprogram_RollingNoticeDirect.Location = new System.Drawing.Point(110, 101);
            this.cmbprogram_RollingNoticeDirect.Name = "cmbprogram_RollingNoticeDirect";
            this.cmbprogram_RollingNoticeDirect.Size = new System.Drawing.Size(120, 20);
            this.cmbprogram_RollingNoticeDirect.TabIndex = 7;
            // 
            // chbprogram_IsRollingNoticeBatch
            // 
            this.chbprogram_IsRollingNoticeBatch.AutoSize = true;
            this.chbprogram_IsRollingNoticeBatch.Location = new System.Drawing.Point(10, 130);
            this.chbprogram_IsRollingNoticeBatch.Name = "chbprogram_IsRollingNoticeBatch";
            this.chbprogram_IsRollingNoticeBatch.Size = new System.Drawing.Size(66, 16);
            this.chbprogram_IsRollingNoticeBatch.TabIndex = 8;
            this.chbprogram_IsRollingNoticeBatch.Text = "分批滚动";
            this.chbprogram_IsRollingNoticeBatch.UseVisualStyleBackColor = true;
            this.chbprogram_IsRollingNoticeBatch.CheckedChanged += new System.EventHandler(this.chbprogram_IsRollingNoticeBatch_CheckedChanged);
            // 
            // chbprogram_IsRollingNoticeItemAsc
            // 
            this.chbprogram_IsRollingNoticeItemAsc.AutoSize = true;
            this.chbprogram_IsRollingNoticeItemAsc.Location = new System.Drawing.Point(110, 130);
            this.chbprogram_IsRollingNoticeItemAsc.Name = "chbprogram_IsRollingNoticeItemAsc";
            this.chbprogram_IsRollingNoticeItemAsc.Size = new System.Drawing.Size(66, 16);
            this.chbprogram_IsRollingNoticeItemAsc.TabIndex = 9;
            this.chbprogram_IsRollingNoticeItemAsc.Text = "奖项顺序";
            this.chbprogram_IsRollingNoticeItemAsc.UseVisualStyleBackColor = true;
            this.chbprogram_IsRollingNoticeItemAsc.CheckedChanged += new System.EventHandler(this.chbprogram_IsRollingNoticeItemAsc_CheckedChanged);
            // 
            // chbprogram_IsRollingNoticeItemDesc
            // 
            this.chbprogram_IsRollingNoticeItemDesc.AutoSize = true;
            this.chbprogram_IsRollingNoticeItemDesc.Location = new System.Drawing.Point(210, 130);
            this.chbprogram_IsRollingNoticeItemDesc.Name = "chbprogram_IsRollingNoticeItemDesc";
            this.chbprogram_IsRollingNoticeItemDesc.Size = new System.Drawing.Size(66, 16);
            this.chbprogram_IsRollingNoticeItemDesc.TabIndex = 10;
            this.chbprogram_IsRollingNoticeItemDesc.Text = "奖项倒序";
            this.chbprogram_IsRollingNoticeItemDesc.UseVisualStyleBackColor = true;
            this.chbprogram_IsRollingNoticeItemDesc.CheckedChanged += new System.EventHandler(this.chbprogram_IsRollingNoticeItemDesc_CheckedChanged);
            // 
            // lblprogram_RollingNoticeTitleFormat
            // 
            this.lblprogram_RollingNoticeTitleFormat.AutoSize = true;
            this.lblprogram_RollingNoticeTitleFormat.Location = new System.Drawing.Point(10, 159);
            this.lblprogram_RollingNoticeTitleFormat.Name = "lblprogram_RollingNoticeTitleFormat";
            this.lblprogram_RollingNoticeTitleFormat.Size = new System.Drawing.Size(48, 12);
            this.lblprogram_RollingNoticeTitleFormat.TabIndex = 11;
            this.lblprogram_RollingNoticeTitleFormat.Text = "标题格式";
            // 
            // txtprogram_RollingNoticeTitleFormat
            // 
            this.txtprogram_RollingNoticeTitleFormat.Location = new System.Drawing.Point(110, 155);
            this.txtprogram_RollingNoticeTitleFormat.Name = "txtprogram_RollingNoticeTitleFormat";
            this.txtprogram_RollingNoticeTitleFormat.Size = new System.Drawing.Size(245, 21);
            this.txtprogram_RollingNoticeTitleFormat.TabIndex = 12;
            // 
            // lblprogram_RollingNoticeConFormat
            // 
            this.lblprogram_RollingNoticeConFormat.AutoSize = true;
            this.lblprogram_RollingNoticeConFormat.Location = new System.Drawing.Point(10, 186);
            this.lblprogram_RollingNoticeConFormat.Name = "lblprogram_RollingNoticeConFormat";
            this.lblprogram_RollingNoticeConFormat.Size = new System.Drawing.Size(48, 12);
            this.lblprogram_RollingNoticeConFormat.TabIndex = 13;
            this.lblprogram_RollingNoticeConFormat.Text = "内容格式";
            // 
            // txtprogram_RollingNoticeConFormat
            // 
            this.txtprogram_RollingNoticeConFormat.Location = new System.Drawing.Point(110, 182);
            this.txtprogram_RollingNoticeConFormat.Multiline = true;
            this.txtprogram_RollingNoticeConFormat.Name = "txtprogram_RollingNoticeConFormat";
            this.txtprogram_RollingNoticeConFormat.Size = new System.Drawing.Size(245, 40);
            this.txtprogram_RollingNoticeConFormat.TabIndex = 14;
            // 
            // btnRNItem_Title
            // 
            this.btnRNItem_Title.Location = new System.Drawing.Point(110, 228);
            this.btnRNItem_Title.Name = "btnRNItem_Title";
            this.btnRNItem_Title.Size = new System.Drawing.Size(58, 23);
            this.btnRNItem_Title.TabIndex = 15;
            this.btnRNItem_Title.Text = "奖项名称";
            this.btnRNItem_Title.UseVisualStyleBackColor = true;
            this.btnRNItem_Title.Click += new System.EventHandler(this.btnRNItem_Title_Click);
            // 
            // btnRNAward_Num
            // 
            this.btnRNAward_Num.Location = new System.Drawing.Point(172, 228);
            this.btnRNAward_Num.Name = "btnRNAward_Num";
            this.btnRNAward_Num.Size = new System.Drawing.Size(58, 23);
            this.btnRNAward_Num.TabIndex = 16;
            this.btnRNAward_Num.Text = "中奖人数";
            this.btnRNAward_Num.UseVisualStyleBackColor = true;
            this.btnRNAward_Num.Click += new System.EventHandler(this.btnRNAward_Num_Click);
            // 
            // btnRNprize_Title
            // 
            this.btnRNprize_Title.Location = new System.Drawing.Point(234, 228);
            this.btnRNprize_Title.Name = "btnRNprize_Title";
            this.btnRNprize_Title.Size = new System.Drawing.Size(58, 23);
            this.btnRNprize_Title.TabIndex = 17;
            this.btnRNprize_Title.Text = "奖品名称";
            this.btnRNprize_Title.UseVisualStyleBackColor = true;
            this.btnRNprize_Title.Click += new System.EventHandler(this.btnRNprize_Title_Click);
            // 
            // lblprogram_RollingNoticeUserFormat
            // 
            this.lblprogram_RollingNoticeUserFormat.AutoSize = true;
            this.lblprogram_RollingNoticeUserFormat.Location = new System.Drawing.Point(10, 262);
            this.lblprogram_RollingNoticeUserFormat.Name = "lblprogram_RollingNoticeUserFormat";
            this.lblprogram_RollingNoticeUserFormat.Size = new System.Drawing.Size(60, 12);
            this.lblprogram_RollingNoticeUserFormat.TabIndex = 18;
            this.lblprogram_RollingNoticeUserFormat.Text = "中奖人格式";
            // 
            // txtprogram_RollingNoticeUserFormat
            // 
            this.txtprogram_RollingNoticeUserFormat.Location = new System.Drawing.Point(110, 258);
            this.txtprogram_RollingNoticeUserFormat.Multiline = true;
            this.txtprogram_RollingNoticeUserFormat.Name = "txtprogram_RollingNoticeUserFormat";
            this.txtprogram_RollingNoticeUserFormat.Size = new System.Drawing.Size(245, 40);
            this.txtprogram_RollingNoticeUserFormat.TabIndex = 19;
            // 
            // btnRNMainpart
            // 
            this.btnRNMainpart.Location = new System.Drawing.Point(110, 304);
            this.btnRNMainpart.Name = "btnRNMainpart";
            this.btnRNMainpart.Size = new System.Drawing.Size(58, 23);
            this.btnRNMainpart.TabIndex = 20;
            this.btnRNMainpart.Text = "主要信息";
            this.btnRNMainpart.UseVisualStyleBackColor = true;
            this.btnRNMainpart.Click += new System.EventHandler(this.btnRNMainpart_Click);
            // 
            // btnRNMainpartShowStar
            // 
            this.btnRNMainpartShowStar.Location = new System.Drawing.Point(172, 304);
            this.btnRNMainpartShowStar.Name = "btnRNMainpartShowStar";
            this.btnRNMainpartShowStar.Size = new System.Drawing.Size(58, 23);
            this.btnRNMainpartShowStar.TabIndex = 21;
            this.btnRNMainpartShowStar.Text = "遮罩信息";
            this.btnRNMainpartShowStar.UseVisualStyleBackColor = true;
            this.btnRNMainpartShowStar.Click += new System.EventHandler(this.btnRNMainpartShowStar_Click);
            // 
            // btnRNuser_No
            // 
            this.btnRNuser_No.Location = new System.Drawing.Point(234, 304);
            this.btnRNuser_No.Name = "btnRNuser_No";
            this.btnRNuser_No.Size = new System.Drawing.Size(58, 23);
            this.btnRNuser_No.TabIndex = 22;
            this.btnRNuser_No.Text = "工号";
            this.btnRNuser_No.UseVisualStyleBackColor = true;
            this.btnRNuser_No.Click += new System.EventHandler(this.btnRNuser_No_Click);
            // 
            // btnRNuser_Name
            // 
            this.btnRNuser_Name.Location = new System.Drawing.Point(296, 304);
            this.btnRNuser_Name.Name = "btnRNuser_Name";
            this.btnRNuser_Name.Size = new System.Drawing.Size(58, 23);
            this.btnRNuser_Name.TabIndex = 23;
            this.btnRNuser_Name.Text = "姓名";
            this.btnRNuser_Name.UseVisualStyleBackColor = true;
            this.btnRNuser_Name.Click += new System.EventHandler(this.btnRNuser_Name_Click);
            // 
            // btnRNuser_Dept
            // 
            this.btnRNuser_Dept.Location = new System.Drawing.Point(110, 332);
            this.btnRNuser_Dept.Name = "btnRNuser_Dept";
            this.btnRNuser_Dept.Size = new System.Drawing.Size(58, 23);
            this.btnRNuser_Dept.TabIndex = 24;
            this.btnRNuser_Dept.Text = "部门";
            this.btnRNuser_Dept.UseVisualStyleBackColor = true;
            this.btnRNuser_Dept.Click += new System.EventHandler(this.btnRNuser_Dept_Click);
            // 
            // btnRNuser_Post
            // 
            this.btnRNuser_Post.Location = new System.Drawing.Point(172, 332);
            this.btnRNuser_Post.Name = "btnRNuser_Post";
            this.btnRNuser_Post.Size = new System.Drawing.Size(58, 23);
            this.btnRNuser_Post.TabIndex = 25;
            this.btnRNuser_Post.Text = "职位";
            this.btnRNuser_Post.UseVisualStyleBackColor = true;
            this.btnRNuser_Post.Click += new System.EventHandler(this.btnRNuser_Post_Click);
            // 
            // btnRNuser_Mobile
            // 
            this.btnRNuser_Mobile.Location = new System.Drawing.Point(234, 332);
            this.btnRNuser_Mobile.Name = "btnRNuser_Mobile";
            this.btnRNuser_Mobile.Size = new System.Drawing.Size(58, 23);
            this.btnRNuser_Mobile.TabIndex = 26;
            this.btnRNuser_Mobile.Text = "手机";
            this.btnRNuser_Mobile.UseVisualStyleBackColor = true;
            this.btnRNuser_Mobile.Click += new System.EventHandler(this.btnRNuser_Mobile_Click);
            // 
            // btnRNuser_Phone
            // 
            this.btnRNuser_Phone.Location = new System.Drawing.Point(296, 332);
            this.btnRNuser_Phone.Name = "btnRNuser_Phone";
            this.btnRNuser_Phone.Size = new System.Drawing.Size(58, 23);
            this.btnRNuser_Phone.TabIndex = 27;
            this.btnRNuser_Phone.Text = "电话";
            this.btnRNuser_Phone.UseVisualStyleBackColor = true;
            this.btnRNuser_Phone.Click += new System.EventHandler(this.btnRNuser_Phone_Click);
            // 
            // btnRNuser_Email
            // 
            this.btnRNuser_Email.Location = new System.Drawing.Point(110, 360);
            this.btnRNuser_Email.Name = "btnRNuser_Email";
            this.btnRNuser_Email.Size = new System.Drawing.Size(58, 23);
            this.btnRNuser_Email.TabIndex = 28;
            this.btnRNuser_Email.Text = "邮箱";
            this.btnRNuser_Email.UseVisualStyleBackColor = true;
            this.btnRNuser_Email.Click += new System.EventHandler(this.btnRNuser_Email_Click);
            // 
            // btnRNuser_IDCard
            // 
            this.btnRNuser_IDCard.Location = new System.Drawing.Point(172, 360);
            this.btnRNuser_IDCard.Name = "btnRNuser_IDCard";
            this.btnRNuser_IDCard.Size = new System.Drawing.Size(58, 23);
            this.btnRNuser_IDCard.TabIndex = 29;
            this.btnRNuser_IDCard.Text = "身份证";
            this.btnRNuser_IDCard.UseVisualStyleBackColor = true;
            this.btnRNuser_IDCard.Click += new System.EventHandler(this.btnRNuser_IDCard_Click);
            // 
            // btnRNuser_Company
            // 
            this.btnRNuser_Company.Location = new System.Drawing.Point(234, 360);
            this.btnRNuser_Company.Name = "btnRNuser_Company";
            this.btnRNuser_Company.Size = new System.Drawing.Size(58, 23);
            this.btnRNuser_Company.TabIndex = 30;
            this.btnRNuser_Company.Text = "公司";
            this.btnRNuser_Company.UseVisualStyleBackColor = true;
            this.btnRNuser_Company.Click += new System.EventHandler(this.btnRNuser_Company_Click);
            // 
            // lblprogram_RollingNoticeUserColumnsNum
            // 
            this.lblprogram_RollingNoticeUserColumnsNum.AutoSize = true;
            this.lblprogram_RollingNoticeUserColumnsNum.Location = new System.Drawing.Point(10, 394);
            this.lblprogram_RollingNoticeUserColumnsNum.Name = "lblprogram_RollingNoticeUserColumnsNum";
            this.lblprogram_RollingNoticeUserColumnsNum.Size = new System.Drawing.Size(48, 12);
            this.lblprogram_RollingNoticeUserColumnsNum.TabIndex = 31;
            this.lblprogram_RollingNoticeUserColumnsNum.Text = "每行人数";
            // 
            // txtprogram_RollingNoticeUserColumnsNum
            // 
            this.txtprogram_RollingNoticeUserColumnsNum.Location = new System.Drawing.Point(110, 390);
            this.txtprogram_RollingNoticeUserColumnsNum.Name = "txtprogram_RollingNoticeUserColumnsNum";
            this.txtprogram_RollingNoticeUserColumnsNum.Size = new System.Drawing.Size(60, 21);
            this.txtprogram_RollingNoticeUserColumnsNum.TabIndex = 32;
            // 
            // chbprogram_IsShowAwardCount
            // 
            this.chbprogram_IsShowAwardCount.AutoSize = true;
            this.chbprogram_IsShowAwardCount.Location = new System.Drawing.Point(10, 419);
            this.chbprogram_IsShowAwardCount.Name = "chbprogram_IsShowAwardCount";
            this.chbprogram_IsShowAwardCount.Size = new System.Drawing.Size(90, 16);
            this.chbprogram_IsShowAwardCount.TabIndex = 33;
            this.chbprogram_IsShowAwardCount.Text = "显示中奖次数";
            this.chbprogram_IsShowAwardCount.UseVisualStyleBackColor = true;
            // 
            // lblprogram_AwardCountFormat
            // 
            this.lblprogram_AwardCountFormat.AutoSize = true;
            this.lblprogram_AwardCountFormat.Location = new System.Drawing.Point(10, 448);
            this.lblprogram_AwardCountFormat.Name = "lblprogram_AwardCountFormat";
            this.lblprogram_AwardCountFormat.Size = new System.Drawing.Size(48, 12);
            this.lblprogram_AwardCountFormat.TabIndex = 34;
            this.lblprogram_AwardCountFormat.Text = "次数格式";
            // 
            // txtprogram_AwardCountFormat
            // 
            this.txtprogram_AwardCountFormat.Location = new System.Drawing.Point(110, 444);
            this.txtprogram_AwardCountFormat.Name = "txtprogram_AwardCountFormat";
            this.txtprogram_AwardCountFormat.Size = new System.Drawing.Size(185, 21);
            this.txtprogram_AwardCountFormat.TabIndex = 35;
            // 
            // btnprogram_AwardCountFormatDefault
            // 
            this.btnprogram_AwardCountFormatDefault.Location = new System.Drawing.Point(300, 443);
            this.btnprogram_AwardCountFormatDefault.Name = "btnprogram_AwardCountFormatDefault";
            this.btnprogram_AwardCountFormatDefault.Size = new System.Drawing.Size(55, 23);
            this.btnprogram_AwardCountFormatDefault.TabIndex = 36;
            this.btnprogram_AwardCountFormatDefault.Text = "默认";
            this.btnprogram_AwardCountFormatDefault.UseVisualStyleBackColor = true;
            this.btnprogram_AwardCountFormatDefault.Click += new System.EventHandler(this.btnprogram_AwardCountFormatDefault_Click);
            // 
            // btnprogram_RollingNoticeFormatDefault
            // 
            this.btnprogram_RollingNoticeFormatDefault.Location = new System.Drawing.Point(110, 473);
            this.btnprogram_RollingNoticeFormatDefault.Name = "btnprogram_RollingNoticeFormatDefault";
            this.btnprogram_RollingNoticeFormatDefault.Size = new System.Drawing.Size(160, 23);
            this.btnprogram_RollingNoticeFormatDefault.TabIndex = 37;
            this.btnprogram_RollingNoticeFormatDefault.Text = "恢复默认公告格式";
            this.btnprogram_RollingNoticeFormatDefault.UseVisualStyleBackColor = true;
            this.btnprogram_RollingNoticeFormatDefault.Click += new System.EventHandler(this.btnprogram_RollingNoticeFormatDefault_Click);
            // 
            // gbxprogram_Pic
            // 
            this.gbxprogram_Pic.Controls.Add(this.pbxprogram_BackgroundImage);
            this.gbxprogram_Pic.Controls.Add(this.pbxprogram_CongratulationsImage);
            this.gbxprogram_Pic.Location = new System.Drawing.Point(570, 508);
            this.gbxprogram_Pic.Name = "gbxprogram_Pic";
            this.gbxprogram_Pic.Size = new System.Drawing.Size(365, 138);
            this.gbxprogram_Pic.TabIndex = 17;
            this.gbxprogram_Pic.Text = "图片预览";
            // 
            // pbxprogram_BackgroundImage
            // 
            this.pbxprogram_BackgroundImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbxprogram_BackgroundImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxprogram_BackgroundImage.Location = new System.Drawing.Point(10, 18);
            this.pbxprogram_BackgroundImage.Name = "pbxprogram_BackgroundImage";
            this.pbxprogram_BackgroundImage.Size = new System.Drawing.Size(165, 110);
            this.pbxprogram_BackgroundImage.TabIndex = 0;
            this.pbxprogram_BackgroundImage.TabStop = false;
            // 
            // pbxprogram_CongratulationsImage
            // 
            this.pbxprogram_CongratulationsImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbxprogram_CongratulationsImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxprogram_CongratulationsImage.Location = new System.Drawing.Point(188, 18);
            this.pbxprogram_CongratulationsImage.Name = "pbxprogram_CongratulationsImage";
            this.pbxprogram_CongratulationsImage.Size = new System.Drawing.Size(165, 110);
            this.pbxprogram_CongratulationsImage.TabIndex = 1;
            this.pbxprogram_CongratulationsImage.TabStop = false;
            // 
            // tbpitem_Dtl
            // 
            this.tbpitem_Dtl.Controls.Add(this.lblitem_List);
            this.tbpitem_Dtl.Controls.Add(this.lbxItem);
            this.tbpitem_Dtl.Controls.Add(this.btnitemAdd);
            this.tbpitem_Dtl.Controls.Add(this.btnitemSave);
            this.tbpitem_Dtl.Controls.Add(this.btnitemDel);
            this.tbpitem_Dtl.Controls.Add(this.btnitemDelAll);
            this.tbpitem_Dtl.Controls.Add(this.btnitemImport);
            this.tbpitem_Dtl.Controls.Add(this.btnitemExport);
            this.tbpitem_Dtl.Controls.Add(this.btnitemUpOne);
            this.tbpitem_Dtl.Controls.Add(this.btnitemDownOne);
            this.tbpitem_Dtl.Controls.Add(this.btnitemToFirst);
            this.tbpitem_Dtl.Controls.Add(this.btnitemToEnd);
            this.tbpitem_Dtl.Controls.Add(this.txtitem_Guid);
            this.tbpitem_Dtl.Controls.Add(this.gbxitem_Base);
            this.tbpitem_Dtl.Controls.Add(this.gbxitem_Show);
            this.tbpitem_Dtl.Controls.Add(this.gbxitem_Tools);
            this.tbpitem_Dtl.AutoScroll = true;
            this.tbpitem_Dtl.Location = new System.Drawing.Point(4, 22);
            this.tbpitem_Dtl.Name = "tbpitem_Dtl";
            this.tbpitem_Dtl.Padding = new System.Windows.Forms.Padding(3);
            this.tbpitem_Dtl.Size = new System.Drawing.Size(942, 674);
            this.tbpitem_Dtl.TabIndex = 2;
            this.tbpitem_Dtl.Text = "奖项";
            this.tbpitem_Dtl.UseVisualStyleBackColor = true;
            // 
            // lblitem_List
            // 
            this.lblitem_List.AutoSize = true;
            this.lblitem_List.Location = new System.Drawing.Point(6, 6);
            this.lblitem_List.Name = "lblitem_List";
            this.lblitem_List.Size = new System.Drawing.Size(48, 12);
            this.lblitem_List.TabIndex = 0;
            this.lblitem_List.Text = "奖项列表";
            // 
            // lbxItem
            // 
            this.lbxItem.FormattingEnabled = true;
            this.lbxItem.ItemHeight = 12;
            this.lbxItem.Location = new System.Drawing.Point(6, 24);
            this.lbxItem.Name = "lbxItem";
            this.lbxItem.Size = new System.Drawing.Size(185, 436);
            this.lbxItem.TabIndex = 1;
            this.lbxItem.Click += new System.EventHandler(this.lbxItem_Click);
            this.lbxItem.SelectedIndexChanged += new System.EventHandler(this.listBox3_SelectedIndexChanged);
            // 
            // btnitemAdd
            // 
            this.btnitemAdd.Location = new System.Drawing.Point(6, 470);
            this.btnitemAdd.Name = "btnitemAdd";
            this.btnitemAdd.Size = new System.Drawing.Size(90, 26);
            this.btnitemAdd.TabIndex = 2;
            this.btnitemAdd.Text = "新建";
            this.btnitemAdd.UseVisualStyleBackColor = true;
            this.btnitemAdd.Click += new System.EventHandler(this.btnitemAdd_Click);
            // 
            // btnitemSave
            // 
            this.btnitemSave.Location = new System.Drawing.Point(101, 470);
            this.btnitemSave.Name = "btnitemSave";
            this.btnitemSave.Size = new System.Drawing.Size(90, 26);
            this.btnitemSave.TabIndex = 3;
            this.btnitemSave.Text = "保存";
            this.btnitemSave.UseVisualStyleBackColor = true;
            this.btnitemSave.Click += new System.EventHandler(this.btnitemSave_Click);
            // 
            // btnitemDel
            // 
            this.btnitemDel.Location = new System.Drawing.Point(6, 500);
            this.btnitemDel.Name = "btnitemDel";
            this.btnitemDel.Size = new System.Drawing.Size(90, 26);
            this.btnitemDel.TabIndex = 4;
            this.btnitemDel.Text = "删除";
            this.btnitemDel.UseVisualStyleBackColor = true;
            this.btnitemDel.Click += new System.EventHandler(this.btnitemDel_Click);
            // 
            // btnitemDelAll
            // 
            this.btnitemDelAll.Location = new System.Drawing.Point(101, 500);
            this.btnitemDelAll.Name = "btnitemDelAll";
            this.btnitemDelAll.Size = new System.Drawing.Size(90, 26);
            this.btnitemDelAll.TabIndex = 5;
            this.btnitemDelAll.Text = "全部删除";
            this.btnitemDelAll.UseVisualStyleBackColor = true;
            this.btnitemDelAll.Click += new System.EventHandler(this.btnitemDelAll_Click);
            // 
            // btnitemImport
            // 
            this.btnitemImport.Location = new System.Drawing.Point(6, 530);
            this.btnitemImport.Name = "btnitemImport";
            this.btnitemImport.Size = new System.Drawing.Size(90, 26);
            this.btnitemImport.TabIndex = 6;
            this.btnitemImport.Text = "导入";
            this.btnitemImport.UseVisualStyleBackColor = true;
            this.btnitemImport.Click += new System.EventHandler(this.btnitemImport_Click);
            // 
            // btnitemExport
            // 
            this.btnitemExport.Location = new System.Drawing.Point(101, 530);
            this.btnitemExport.Name = "btnitemExport";
            this.btnitemExport.Size = new System.Drawing.Size(90, 26);
            this.btnitemExport.TabIndex = 7;
            this.btnitemExport.Text = "导出";
            this.btnitemExport.UseVisualStyleBackColor = true;
            this.btnitemExport.Click += new System.EventHandler(this.btnitemExport_Click);
            // 
            // btnitemUpOne
            // 
            this.btnitemUpOne.Location = new System.Drawing.Point(6, 560);
            this.btnitemUpOne.Name = "btnitemUpOne";
            this.btnitemUpOne.Size = new System.Drawing.Size(90, 26);
            this.btnitemUpOne.TabIndex = 8;
            this.btnitemUpOne.Text = "上移";
            this.btnitemUpOne.UseVisualStyleBackColor = true;
            this.btnitemUpOne.Click += new System.EventHandler(this.btnitemUpOne_Click);
            // 
            // btnitemDownOne
            // 
            this.btnitemDownOne.Location = new System.Drawing.Point(101, 560);
            this.btnitemDownOne.Name = "btnitemDownOne";
            this.btnitemDownOne.Size = new System.Drawing.Size(90, 26);
            this.btnitemDownOne.TabIndex = 9;
            this.btnitemDownOne.Text = "下移";
            this.btnitemDownOne.UseVisualStyleBackColor = true;
            this.btnitemDownOne.Click += new System.EventHandler(this.btnitemDownOne_Click);
            // 
            // btnitemToFirst
            // 
            this.btnitemToFirst.Location = new System.Drawing.Point(6, 590);
            this.btnitemToFirst.Name = "btnitemToFirst";
            this.btnitemToFirst.Size = new System.Drawing.Size(90, 26);
            this.btnitemToFirst.TabIndex = 10;
            this.btnitemToFirst.Text = "移到最前";
            this.btnitemToFirst.UseVisualStyleBackColor = true;
            this.btnitemToFirst.Click += new System.EventHandler(this.btnitemToFirst_Click);
            // 
            // btnitemToEnd
            // 
            this.btnitemToEnd.Location = new System.Drawing.Point(101, 590);
            this.btnitemToEnd.Name = "btnitemToEnd";
            this.btnitemToEnd.Size = new System.Drawing.Size(90, 26);
            this.btnitemToEnd.TabIndex = 11;
            this.btnitemToEnd.Text = "移到最后";
            this.btnitemToEnd.UseVisualStyleBackColor = true;
            this.btnitemToEnd.Click += new System.EventHandler(this.btnitemToEnd_Click);
            // 
            // txtitem_Guid
            // 
            this.txtitem_Guid.Location = new System.Drawing.Point(6, 626);
            this.txtitem_Guid.Name = "txtitem_Guid";
            this.txtitem_Guid.ReadOnly = true;
            this.txtitem_Guid.Size = new System.Drawing.Size(185, 21);
            this.txtitem_Guid.TabIndex = 12;
            this.txtitem_Guid.Visible = false;
            // 
            // gbxitem_Base
            // 
            this.gbxitem_Base.Controls.Add(this.lblitem_Title);
            this.gbxitem_Base.Controls.Add(this.txtitem_Title);
            this.gbxitem_Base.Controls.Add(this.lblitem_PlaceNum);
            this.gbxitem_Base.Controls.Add(this.txtitem_PlaceNum);
            this.gbxitem_Base.Controls.Add(this.lblitem_EveryTurn);
            this.gbxitem_Base.Controls.Add(this.txtitem_EveryTurn);
            this.gbxitem_Base.Controls.Add(this.lblitem_ColumnsNum);
            this.gbxitem_Base.Controls.Add(this.txtitem_ColumnsNum);
            this.gbxitem_Base.Controls.Add(this.lblitem_BackgroundImage);
            this.gbxitem_Base.Controls.Add(this.txtitem_BackgroundImage);
            this.gbxitem_Base.Controls.Add(this.btnitem_BackgroundImageOpen);
            this.gbxitem_Base.Controls.Add(this.lblitem_Remark);
            this.gbxitem_Base.Controls.Add(this.txtitem_Remark);
            this.gbxitem_Base.Controls.Add(this.pbxitem_BackgroundImage);
            this.gbxitem_Base.Location = new System.Drawing.Point(200, 6);
            this.gbxitem_Base.Name = "gbxitem_Base";
            this.gbxitem_Base.Size = new System.Drawing.Size(730, 170);
            this.gbxitem_Base.TabIndex = 13;
            this.gbxitem_Base.Text = "奖项信息";
            // 
            // lblitem_Title
            // 
            this.lblitem_Title.AutoSize = true;
            this.lblitem_Title.Location = new System.Drawing.Point(10, 24);
            this.lblitem_Title.Name = "lblitem_Title";
            this.lblitem_Title.Size = new System.Drawing.Size(48, 12);
            this.lblitem_Title.TabIndex = 0;
            this.lblitem_Title.Text = "奖项名称";
            // 
            // txtitem_Title
            // 
            this.txtitem_Title.Location = new System.Drawing.Point(95, 20);
            this.txtitem_Title.Name = "txtitem_Title";
            this.txtitem_Title.Size = new System.Drawing.Size(300, 21);
            this.txtitem_Title.TabIndex = 1;
            // 
            // lblitem_PlaceNum
            // 
            this.lblitem_PlaceNum.AutoSize = true;
            this.lblitem_PlaceNum.Location = new System.Drawing.Point(10, 51);
            this.lblitem_PlaceNum.Name = "lblitem_PlaceNum";
            this.lblitem_PlaceNum.Size = new System.Drawing.Size(48, 12);
            this.lblitem_PlaceNum.TabIndex = 2;
            this.lblitem_PlaceNum.Text = "中奖名额";
            // 
            // txtitem_PlaceNum
            // 
            this.txtitem_PlaceNum.Location = new System.Drawing.Point(95, 47);
            this.txtitem_PlaceNum.Name = "txtitem_PlaceNum";
            this.txtitem_PlaceNum.Size = new System.Drawing.Size(60, 21);
            this.txtitem_PlaceNum.TabIndex = 3;
            this.txtitem_PlaceNum.Validated += new System.EventHandler(this.tbxPlaceNum_Validated);
            this.txtitem_PlaceNum.Validating += new System.ComponentModel.CancelEventHandler(this.tbxPlaceNum_Validating);
            // 
            // lblitem_EveryTurn
            // 
            this.lblitem_EveryTurn.AutoSize = true;
            this.lblitem_EveryTurn.Location = new System.Drawing.Point(170, 51);
            this.lblitem_EveryTurn.Name = "lblitem_EveryTurn";
            this.lblitem_EveryTurn.Size = new System.Drawing.Size(48, 12);
            this.lblitem_EveryTurn.TabIndex = 4;
            this.lblitem_EveryTurn.Text = "每轮人数";
            // 
            // txtitem_EveryTurn
            // 
            this.txtitem_EveryTurn.Location = new System.Drawing.Point(235, 47);
            this.txtitem_EveryTurn.Name = "txtitem_EveryTurn";
            this.txtitem_EveryTurn.Size = new System.Drawing.Size(60, 21);
            this.txtitem_EveryTurn.TabIndex = 5;
            this.txtitem_EveryTurn.Validated += new System.EventHandler(this.tbxeveryTurn_Validated);
            this.txtitem_EveryTurn.Validating += new System.ComponentModel.CancelEventHandler(this.tbxeveryTurn_Validating);
            // 
            // lblitem_ColumnsNum
            // 
            this.lblitem_ColumnsNum.AutoSize = true;
            this.lblitem_ColumnsNum.Location = new System.Drawing.Point(310, 51);
            this.lblitem_ColumnsNum.Name = "lblitem_ColumnsNum";
            this.lblitem_ColumnsNum.Size = new System.Drawing.Size(48, 12);
            this.lblitem_ColumnsNum.TabIndex = 6;
            this.lblitem_ColumnsNum.Text = "每行列数";
            // 
            // txtitem_ColumnsNum
            // 
            this.txtitem_ColumnsNum.Location = new System.Drawing.Point(375, 47);
            this.txtitem_ColumnsNum.Name = "txtitem_ColumnsNum";
            this.txtitem_ColumnsNum.Size = new System.Drawing.Size(60, 21);
            this.txtitem_ColumnsNum.TabIndex = 7;
            this.txtitem_ColumnsNum.Validated += new System.EventHandler(this.tbxColumnsNum_Validated);
            this.txtitem_ColumnsNum.Validating += new System.ComponentModel.CancelEventHandler(this.tbxColumnsNum_Validating);
            // 
            // lblitem_BackgroundImage
            // 
            this.lblitem_BackgroundImage.AutoSize = true;
            this.lblitem_BackgroundImage.Location = new System.Drawing.Point(10, 78);
            this.lblitem_BackgroundImage.Name = "lblitem_BackgroundImage";
            this.lblitem_BackgroundImage.Size = new System.Drawing.Size(48, 12);
            this.lblitem_BackgroundImage.TabIndex = 8;
            this.lblitem_BackgroundImage.Text = "背景图片";
            // 
            // txtitem_BackgroundImage
            // 
            this.txtitem_BackgroundImage.Location = new System.Drawing.Point(95, 74);
            this.txtitem_BackgroundImage.Name = "txtitem_BackgroundImage";
            this.txtitem_BackgroundImage.Size = new System.Drawing.Size(245, 21);
            this.txtitem_BackgroundImage.TabIndex = 9;
            this.txtitem_BackgroundImage.TextChanged += new System.EventHandler(this.txtitem_BackgroundImage_TextChanged);
            // 
            // btnitem_BackgroundImageOpen
            // 
            this.btnitem_BackgroundImageOpen.Location = new System.Drawing.Point(345, 73);
            this.btnitem_BackgroundImageOpen.Name = "btnitem_BackgroundImageOpen";
            this.btnitem_BackgroundImageOpen.Size = new System.Drawing.Size(50, 23);
            this.btnitem_BackgroundImageOpen.TabIndex = 10;
            this.btnitem_BackgroundImageOpen.Text = "浏览";
            this.btnitem_BackgroundImageOpen.UseVisualStyleBackColor = true;
            this.btnitem_BackgroundImageOpen.Click += new System.EventHandler(this.btnitem_BackgroundImageOpen_Click);
            // 
            // lblitem_Remark
            // 
            this.lblitem_Remark.AutoSize = true;
            this.lblitem_Remark.Location = new System.Drawing.Point(10, 105);
            this.lblitem_Remark.Name = "lblitem_Remark";
            this.lblitem_Remark.Size = new System.Drawing.Size(24, 12);
            this.lblitem_Remark.TabIndex = 11;
            this.lblitem_Remark.Text = "备注";
            // 
            // txtitem_Remark
            // 
            this.txtitem_Remark.Location = new System.Drawing.Point(95, 101);
            this.txtitem_Remark.Multiline = true;
            this.txtitem_Remark.Name = "txtitem_Remark";
            this.txtitem_Remark.Size = new System.Drawing.Size(300, 60);
            this.txtitem_Remark.TabIndex = 12;
            // 
            // pbxitem_BackgroundImage
            // 
            this.pbxitem_BackgroundImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbxitem_BackgroundImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxitem_BackgroundImage.Location = new System.Drawing.Point(560, 18);
            this.pbxitem_BackgroundImage.Name = "pbxitem_BackgroundImage";
            this.pbxitem_BackgroundImage.Size = new System.Drawing.Size(160, 140);
            this.pbxitem_BackgroundImage.TabIndex = 13;
            this.pbxitem_BackgroundImage.TabStop = false;
            // 
            // gbxitem_Show
            // 
            this.gbxitem_Show.Controls.Add(this.chbitem_IsPrizeShow);
            this.gbxitem_Show.Controls.Add(this.chbitem_IsPrizeRolling);
            this.gbxitem_Show.Controls.Add(this.chbitem_IsPrizePicShow);
            this.gbxitem_Show.Controls.Add(this.chbitem_IsPrizePicRolling);
            this.gbxitem_Show.Controls.Add(this.chbitem_IsPrizeRand);
            this.gbxitem_Show.Controls.Add(this.chbitem_IsOnlySignin);
            this.gbxitem_Show.Controls.Add(this.chbitem_Isitem_TitleShow);
            this.gbxitem_Show.Controls.Add(this.chbitem_Isitem_RemarkShow);
            this.gbxitem_Show.Controls.Add(this.chbitem_Isuser_NoShow);
            this.gbxitem_Show.Controls.Add(this.chbitem_Isuser_NoRolling);
            this.gbxitem_Show.Controls.Add(this.chbitem_Isuser_NameShow);
            this.gbxitem_Show.Controls.Add(this.chbitem_Isuser_NameRolling);
            this.gbxitem_Show.Controls.Add(this.chbitem_IsUserPicShow);
            this.gbxitem_Show.Controls.Add(this.chbitem_IsUserPicRolling);
            this.gbxitem_Show.Controls.Add(this.chbitem_IsListPrizeTitleShow);
            this.gbxitem_Show.Controls.Add(this.chbitem_IsListPrizeTitleRolling);
            this.gbxitem_Show.Controls.Add(this.chbitem_IsListPrizePicShow);
            this.gbxitem_Show.Controls.Add(this.chbitem_IsListPrizePicRolling);
            this.gbxitem_Show.Controls.Add(this.chbitem_IsSubstring);
            this.gbxitem_Show.Controls.Add(this.rbtitem_IsSubstringLeft);
            this.gbxitem_Show.Controls.Add(this.rbtitem_IsSubstringCenter);
            this.gbxitem_Show.Controls.Add(this.rbtitem_IsSubstringRight);
            this.gbxitem_Show.Controls.Add(this.lblitem_SubstringNum);
            this.gbxitem_Show.Controls.Add(this.txtitem_SubstringNum);
            this.gbxitem_Show.Location = new System.Drawing.Point(200, 182);
            this.gbxitem_Show.Name = "gbxitem_Show";
            this.gbxitem_Show.Size = new System.Drawing.Size(730, 196);
            this.gbxitem_Show.TabIndex = 14;
            this.gbxitem_Show.Text = "显示设置";
            // 
            // chbitem_IsPrizeShow
            // 
            this.chbitem_IsPrizeShow.AutoSize = true;
            this.chbitem_IsPrizeShow.Location = new System.Drawing.Point(10, 22);
            this.chbitem_IsPrizeShow.Name = "chbitem_IsPrizeShow";
            this.chbitem_IsPrizeShow.Size = new System.Drawing.Size(90, 16);
            this.chbitem_IsPrizeShow.TabIndex = 0;
            this.chbitem_IsPrizeShow.Text = "显示奖品名称";
            this.chbitem_IsPrizeShow.UseVisualStyleBackColor = true;
            // 
            // chbitem_IsPrizeRolling
            // 
            this.chbitem_IsPrizeRolling.AutoSize = true;
            this.chbitem_IsPrizeRolling.Location = new System.Drawing.Point(188, 22);
            this.chbitem_IsPrizeRolling.Name = "chbitem_IsPrizeRolling";
            this.chbitem_IsPrizeRolling.Size = new System.Drawing.Size(90, 16);
            this.chbitem_IsPrizeRolling.TabIndex = 1;
            this.chbitem_IsPrizeRolling.Text = "滚动奖品名称";
            this.chbitem_IsPrizeRolling.UseVisualStyleBackColor = true;
            this.chbitem_IsPrizeRolling.CheckedChanged += new System.EventHandler(this.chbitem_IsPrizeRolling_CheckedChanged);
            // 
            // chbitem_IsPrizePicShow
            // 
            this.chbitem_IsPrizePicShow.AutoSize = true;
            this.chbitem_IsPrizePicShow.Location = new System.Drawing.Point(366, 22);
            this.chbitem_IsPrizePicShow.Name = "chbitem_IsPrizePicShow";
            this.chbitem_IsPrizePicShow.Size = new System.Drawing.Size(90, 16);
            this.chbitem_IsPrizePicShow.TabIndex = 2;
            this.chbitem_IsPrizePicShow.Text = "显示奖品图片";
            this.chbitem_IsPrizePicShow.UseVisualStyleBackColor = true;
            // 
            // chbitem_IsPrizePicRolling
            // 
            this.chbitem_IsPrizePicRolling.AutoSize = true;
            this.chbitem_IsPrizePicRolling.Location = new System.Drawing.Point(544, 22);
            this.chbitem_IsPrizePicRolling.Name = "chbitem_IsPrizePicRolling";
            this.chbitem_IsPrizePicRolling.Size = new System.Drawing.Size(90, 16);
            this.chbitem_IsPrizePicRolling.TabIndex = 3;
            this.chbitem_IsPrizePicRolling.Text = "滚动奖品图片";
            this.chbitem_IsPrizePicRolling.UseVisualStyleBackColor = true;
            this.chbitem_IsPrizePicRolling.CheckedChanged += new System.EventHandler(this.chbitem_IsPrizePicRolling_CheckedChanged);
            // 
            // chbitem_IsPrizeRand
            // 
            this.chbitem_IsPrizeRand.AutoSize = true;
            this.chbitem_IsPrizeRand.Location = new System.Drawing.Point(10, 49);
            this.chbitem_IsPrizeRand.Name = "chbitem_IsPrizeRand";
            this.chbitem_IsPrizeRand.Size = new System.Drawing.Size(90, 16);
            this.chbitem_IsPrizeRand.TabIndex = 4;
            this.chbitem_IsPrizeRand.Text = "奖品随机抽取";
            this.chbitem_IsPrizeRand.UseVisualStyleBackColor = true;
            this.chbitem_IsPrizeRand.CheckedChanged += new System.EventHandler(this.chbitem_IsPrizeRand_CheckedChanged);
            // 
            // chbitem_IsOnlySignin
            // 
            this.chbitem_IsOnlySignin.AutoSize = true;
            this.chbitem_IsOnlySignin.Location = new System.Drawing.Point(188, 49);
            this.chbitem_IsOnlySignin.Name = "chbitem_IsOnlySignin";
            this.chbitem_IsOnlySignin.Size = new System.Drawing.Size(102, 16);
            this.chbitem_IsOnlySignin.TabIndex = 5;
            this.chbitem_IsOnlySignin.Text = "仅限已签到人员";
            this.chbitem_IsOnlySignin.UseVisualStyleBackColor = true;
            // 
            // chbitem_Isitem_TitleShow
            // 
            this.chbitem_Isitem_TitleShow.AutoSize = true;
            this.chbitem_Isitem_TitleShow.Location = new System.Drawing.Point(366, 49);
            this.chbitem_Isitem_TitleShow.Name = "chbitem_Isitem_TitleShow";
            this.chbitem_Isitem_TitleShow.Size = new System.Drawing.Size(90, 16);
            this.chbitem_Isitem_TitleShow.TabIndex = 6;
            this.chbitem_Isitem_TitleShow.Text = "显示奖项名称";
            this.chbitem_Isitem_TitleShow.UseVisualStyleBackColor = true;
            // 
            // chbitem_Isitem_RemarkShow
            // 
            this.chbitem_Isitem_RemarkShow.AutoSize = true;
            this.chbitem_Isitem_RemarkShow.Location = new System.Drawing.Point(544, 49);
            this.chbitem_Isitem_RemarkShow.Name = "chbitem_Isitem_RemarkShow";
            this.chbitem_Isitem_RemarkShow.Size = new System.Drawing.Size(90, 16);
            this.chbitem_Isitem_RemarkShow.TabIndex = 7;
            this.chbitem_Isitem_RemarkShow.Text = "显示奖项备注";
            this.chbitem_Isitem_RemarkShow.UseVisualStyleBackColor = true;
            // 
            // chbitem_Isuser_NoShow
            // 
            this.chbitem_Isuser_NoShow.AutoSize = true;
            this.chbitem_Isuser_NoShow.Location = new System.Drawing.Point(10, 76);
            this.chbitem_Isuser_NoShow.Name = "chbitem_Isuser_NoShow";
            this.chbitem_Isuser_NoShow.Size = new System.Drawing.Size(66, 16);
            this.chbitem_Isuser_NoShow.TabIndex = 8;
            this.chbitem_Isuser_NoShow.Text = "显示工号";
            this.chbitem_Isuser_NoShow.UseVisualStyleBackColor = true;
            this.chbitem_Isuser_NoShow.CheckedChanged += new System.EventHandler(this.chbuser_NoShow_CheckedChanged);
            // 
            // chbitem_Isuser_NoRolling
            // 
            this.chbitem_Isuser_NoRolling.AutoSize = true;
            this.chbitem_Isuser_NoRolling.Location = new System.Drawing.Point(188, 76);
            this.chbitem_Isuser_NoRolling.Name = "chbitem_Isuser_NoRolling";
            this.chbitem_Isuser_NoRolling.Size = new System.Drawing.Size(66, 16);
            this.chbitem_Isuser_NoRolling.TabIndex = 9;
            this.chbitem_Isuser_NoRolling.Text = "滚动工号";
            this.chbitem_Isuser_NoRolling.UseVisualStyleBackColor = true;
            this.chbitem_Isuser_NoRolling.CheckedChanged += new System.EventHandler(this.chbuser_NoRolling_CheckedChanged);
            // 
            // chbitem_Isuser_NameShow
            // 
            this.chbitem_Isuser_NameShow.AutoSize = true;
            this.chbitem_Isuser_NameShow.Location = new System.Drawing.Point(366, 76);
            this.chbitem_Isuser_NameShow.Name = "chbitem_Isuser_NameShow";
            this.chbitem_Isuser_NameShow.Size = new System.Drawing.Size(66, 16);
            this.chbitem_Isuser_NameShow.TabIndex = 10;
            this.chbitem_Isuser_NameShow.Text = "显示姓名";
            this.chbitem_Isuser_NameShow.UseVisualStyleBackColor = true;
            this.chbitem_Isuser_NameShow.CheckedChanged += new System.EventHandler(this.chbuser_NameShow_CheckedChanged);
            // 
            // chbitem_Isuser_NameRolling
            // 
            this.chbitem_Isuser_NameRolling.AutoSize = true;
            this.chbitem_Isuser_NameRolling.Location = new System.Drawing.Point(544, 76);
            this.chbitem_Isuser_NameRolling.Name = "chbitem_Isuser_NameRolling";
            this.chbitem_Isuser_NameRolling.Size = new System.Drawing.Size(66, 16);
            this.chbitem_Isuser_NameRolling.TabIndex = 11;
            this.chbitem_Isuser_NameRolling.Text = "滚动姓名";
            this.chbitem_Isuser_NameRolling.UseVisualStyleBackColor = true;
            this.chbitem_Isuser_NameRolling.CheckedChanged += new System.EventHandler(this.chbuser_NameRolling_CheckedChanged);
            // 
            // chbitem_IsUserPicShow
            // 
            this.chbitem_IsUserPicShow.AutoSize = true;
            this.chbitem_IsUserPicShow.Location = new System.Drawing.Point(10, 103);
            this.chbitem_IsUserPicShow.Name = "chbitem_IsUserPicShow";
            this.chbitem_IsUserPicShow.Size = new System.Drawing.Size(66, 16);
            this.chbitem_IsUserPicShow.TabIndex = 12;
            this.chbitem_IsUserPicShow.Text = "显示照片";
            this.chbitem_IsUserPicShow.UseVisualStyleBackColor = true;
            this.chbitem_IsUserPicShow.CheckedChanged += new System.EventHandler(this.chbUserPicShow_CheckedChanged);
            // 
            // chbitem_IsUserPicRolling
            // 
            this.chbitem_IsUserPicRolling.AutoSize = true;
            this.chbitem_IsUserPicRolling.Location = new System.Drawing.Point(188, 103);
            this.chbitem_IsUserPicRolling.Name = "chbitem_IsUserPicRolling";
            this.chbitem_IsUserPicRolling.Size = new System.Drawing.Size(66, 16);
            this.chbitem_IsUserPicRolling.TabIndex = 13;
            this.chbitem_IsUserPicRolling.Text = "滚动照片";
            this.chbitem_IsUserPicRolling.UseVisualStyleBackColor = true;
            this.chbitem_IsUserPicRolling.CheckedChanged += new System.EventHandler(this.chbUserPicRolling_CheckedChanged);
            // 
            // chbitem_IsListPrizeTitleShow
            // 
            this.chbitem_IsListPrizeTitleShow.AutoSize = true;
            this.chbitem_IsListPrizeTitleShow.Location = new System.Drawing.Point(10, 130);
            this.chbitem_IsListPrizeTitleShow.Name = "chbitem_IsListPrizeTitleShow";
            this.chbitem_IsListPrizeTitleShow.Size = new System.Drawing.Size(114, 16);
            this.chbitem_IsListPrizeTitleShow.TabIndex = 14;
            this.chbitem_IsListPrizeTitleShow.Text = "名单显示奖品名称";
            this.chbitem_IsListPrizeTitleShow.UseVisualStyleBackColor = true;
            this.chbitem_IsListPrizeTitleShow.CheckedChanged += new System.EventHandler(this.chbitem_IsListPrizeTitleShow_CheckedChanged);
            // 
            // chbitem_IsListPrizeTitleRolling
            // 
            this.chbitem_IsListPrizeTitleRolling.AutoSize = true;
            this.chbitem_IsListPrizeTitleRolling.Location = new System.Drawing.Point(188, 130);
            this.chbitem_IsListPrizeTitleRolling.Name = "chbitem_IsListPrizeTitleRolling";
            this.chbitem_IsListPrizeTitleRolling.Size = new System.Drawing.Size(114, 16);
            this.chbitem_IsListPrizeTitleRolling.TabIndex = 15;
            this.chbitem_IsListPrizeTitleRolling.Text = "名单滚动奖品名称";
            this.chbitem_IsListPrizeTitleRolling.UseVisualStyleBackColor = true;
            this.chbitem_IsListPrizeTitleRolling.CheckedChanged += new System.EventHandler(this.chbitem_IsListPrizeTitleRolling_CheckedChanged);
            // 
            // chbitem_IsListPrizePicShow
            // 
            this.chbitem_IsListPrizePicShow.AutoSize = true;
            this.chbitem_IsListPrizePicShow.Location = new System.Drawing.Point(366, 130);
            this.chbitem_IsListPrizePicShow.Name = "chbitem_IsListPrizePicShow";
            this.chbitem_IsListPrizePicShow.Size = new System.Drawing.Size(114, 16);
            this.chbitem_IsListPrizePicShow.TabIndex = 16;
            this.chbitem_IsListPrizePicShow.Text = "名单显示奖品图片";
            this.chbitem_IsListPrizePicShow.UseVisualStyleBackColor = true;
            this.chbitem_IsListPrizePicShow.CheckedChanged += new System.EventHandler(this.chbitem_IsListPrizePicShow_CheckedChanged);
            // 
            // chbitem_IsListPrizePicRolling
            // 
            this.chbitem_IsListPrizePicRolling.AutoSize = true;
            this.chbitem_IsListPrizePicRolling.Location = new System.Drawing.Point(544, 130);
            this.chbitem_IsListPrizePicRolling.Name = "chbitem_IsListPrizePicRolling";
            this.chbitem_IsListPrizePicRolling.Size = new System.Drawing.Size(114, 16);
            this.chbitem_IsListPrizePicRolling.TabIndex = 17;
            this.chbitem_IsListPrizePicRolling.Text = "名单滚动奖品图片";
            this.chbitem_IsListPrizePicRolling.UseVisualStyleBackColor = true;
            this.chbitem_IsListPrizePicRolling.CheckedChanged += new System.EventHandler(this.chbitem_IsListPrizePicRolling_CheckedChanged);
            // 
            // chbitem_IsSubstring
            // 
            this.chbitem_IsSubstring.AutoSize = true;
            this.chbitem_IsSubstring.Location = new System.Drawing.Point(10, 157);
            this.chbitem_IsSubstring.Name = "chbitem_IsSubstring";
            this.chbitem_IsSubstring.Size = new System.Drawing.Size(90, 16);
            this.chbitem_IsSubstring.TabIndex = 18;
            this.chbitem_IsSubstring.Text = "截取主要信息";
            this.chbitem_IsSubstring.UseVisualStyleBackColor = true;
            this.chbitem_IsSubstring.CheckedChanged += new System.EventHandler(this.chbitem_IsSubstring_CheckedChanged);
            // 
            // rbtitem_IsSubstringLeft
            // 
            this.rbtitem_IsSubstringLeft.AutoSize = true;
            this.rbtitem_IsSubstringLeft.Checked = true;
            this.rbtitem_IsSubstringLeft.Enabled = false;
            this.rbtitem_IsSubstringLeft.Location = new System.Drawing.Point(188, 157);
            this.rbtitem_IsSubstringLeft.Name = "rbtitem_IsSubstringLeft";
            this.rbtitem_IsSubstringLeft.Size = new System.Drawing.Size(36, 16);
            this.rbtitem_IsSubstringLeft.TabIndex = 19;
            this.rbtitem_IsSubstringLeft.TabStop = true;
            this.rbtitem_IsSubstringLeft.Text = "左";
            this.rbtitem_IsSubstringLeft.UseVisualStyleBackColor = true;
            // 
            // rbtitem_IsSubstringCenter
            // 
            this.rbtitem_IsSubstringCenter.AutoSize = true;
            this.rbtitem_IsSubstringCenter.Enabled = false;
            this.rbtitem_IsSubstringCenter.Location = new System.Drawing.Point(238, 157);
            this.rbtitem_IsSubstringCenter.Name = "rbtitem_IsSubstringCenter";
            this.rbtitem_IsSubstringCenter.Size = new System.Drawing.Size(36, 16);
            this.rbtitem_IsSubstringCenter.TabIndex = 20;
            this.rbtitem_IsSubstringCenter.Text = "中";
            this.rbtitem_IsSubstringCenter.UseVisualStyleBackColor = true;
            // 
            // rbtitem_IsSubstringRight
            // 
            this.rbtitem_IsSubstringRight.AutoSize = true;
            this.rbtitem_IsSubstringRight.Enabled = false;
            this.rbtitem_IsSubstringRight.Location = new System.Drawing.Point(288, 157);
            this.rbtitem_IsSubstringRight.Name = "rbtitem_IsSubstringRight";
            this.rbtitem_IsSubstringRight.Size = new System.Drawing.Size(36, 16);
            this.rbtitem_IsSubstringRight.TabIndex = 21;
            this.rbtitem_IsSubstringRight.Text = "右";
            this.rbtitem_IsSubstringRight.UseVisualStyleBackColor = true;
            // 
            // lblitem_SubstringNum
            // 
            this.lblitem_SubstringNum.AutoSize = true;
            this.lblitem_SubstringNum.Location = new System.Drawing.Point(366, 159);
            this.lblitem_SubstringNum.Name = "lblitem_SubstringNum";
            this.lblitem_SubstringNum.Size = new System.Drawing.Size(48, 12);
            this.lblitem_SubstringNum.TabIndex = 22;
            this.lblitem_SubstringNum.Text = "截取位数";
            // 
            // txtitem_SubstringNum
            // 
            this.txtitem_SubstringNum.Enabled = false;
            this.txtitem_SubstringNum.Location = new System.Drawing.Point(424, 155);
            this.txtitem_SubstringNum.Name = "txtitem_SubstringNum";
            this.txtitem_SubstringNum.Size = new System.Drawing.Size(60, 21);
            this.txtitem_SubstringNum.TabIndex = 23;
            // 
            // gbxitem_Tools
            // 
            this.gbxitem_Tools.Controls.Add(this.btnitemCopy);
            this.gbxitem_Tools.Controls.Add(this.btnItemPlanTurn);
            this.gbxitem_Tools.Controls.Add(this.btnItemPlaceNum);
            this.gbxitem_Tools.Controls.Add(this.btnitemPrizeSet);
            this.gbxitem_Tools.Controls.Add(this.btnItemclassDel);
            this.gbxitem_Tools.Controls.Add(this.btnSetItemuser_No);
            this.gbxitem_Tools.Controls.Add(this.btnSetForbidUser);
            this.gbxitem_Tools.Controls.Add(this.btnSetDesignateUser);
            this.gbxitem_Tools.Controls.Add(this.btnSetDesignateUserHide);
            this.gbxitem_Tools.Location = new System.Drawing.Point(200, 384);
            this.gbxitem_Tools.Name = "gbxitem_Tools";
            this.gbxitem_Tools.Size = new System.Drawing.Size(730, 92);
            this.gbxitem_Tools.TabIndex = 15;
            this.gbxitem_Tools.Text = "其他操作";
            // 
            // btnitemCopy
            // 
            this.btnitemCopy.Location = new System.Drawing.Point(10, 20);
            this.btnitemCopy.Name = "btnitemCopy";
            this.btnitemCopy.Size = new System.Drawing.Size(130, 28);
            this.btnitemCopy.TabIndex = 0;
            this.btnitemCopy.Text = "复制奖项";
            this.btnitemCopy.UseVisualStyleBackColor = true;
            this.btnitemCopy.Click += new System.EventHandler(this.btnitemCopy_Click);
            // 
            // btnItemPlanTurn
            // 
            this.btnItemPlanTurn.Location = new System.Drawing.Point(152, 20);
            this.btnItemPlanTurn.Name = "btnItemPlanTurn";
            this.btnItemPlanTurn.Size = new System.Drawing.Size(130, 28);
            this.btnItemPlanTurn.TabIndex = 1;
            this.btnItemPlanTurn.Text = "轮次计划";
            this.btnItemPlanTurn.UseVisualStyleBackColor = true;
            this.btnItemPlanTurn.Click += new System.EventHandler(this.btnItemPlanTurn_Click);
            // 
            // btnItemPlaceNum
            // 
            this.btnItemPlaceNum.Location = new System.Drawing.Point(294, 20);
            this.btnItemPlaceNum.Name = "btnItemPlaceNum";
            this.btnItemPlaceNum.Size = new System.Drawing.Size(130, 28);
            this.btnItemPlaceNum.TabIndex = 2;
            this.btnItemPlaceNum.Text = "名额分配";
            this.btnItemPlaceNum.UseVisualStyleBackColor = true;
            this.btnItemPlaceNum.Click += new System.EventHandler(this.btnItemPlaceNum_Click);
            // 
            // btnitemPrizeSet
            // 
            this.btnitemPrizeSet.Location = new System.Drawing.Point(436, 20);
            this.btnitemPrizeSet.Name = "btnitemPrizeSet";
            this.btnitemPrizeSet.Size = new System.Drawing.Size(130, 28);
            this.btnitemPrizeSet.TabIndex = 3;
            this.btnitemPrizeSet.Text = "奖品设置";
            this.btnitemPrizeSet.UseVisualStyleBackColor = true;
            this.btnitemPrizeSet.Click += new System.EventHandler(this.btnitemPrizeSet_Click);
            // 
            // btnItemclassDel
            // 
            this.btnItemclassDel.Location = new System.Drawing.Point(578, 20);
            this.btnItemclassDel.Name = "btnItemclassDel";
            this.btnItemclassDel.Size = new System.Drawing.Size(130, 28);
            this.btnItemclassDel.TabIndex = 4;
            this.btnItemclassDel.Text = "删除项目";
            this.btnItemclassDel.UseVisualStyleBackColor = true;
            this.btnItemclassDel.Click += new System.EventHandler(this.btnItemclassDel_Click);
            // 
            // btnSetItemuser_No
            // 
            this.btnSetItemuser_No.Location = new System.Drawing.Point(10, 54);
            this.btnSetItemuser_No.Name = "btnSetItemuser_No";
            this.btnSetItemuser_No.Size = new System.Drawing.Size(130, 28);
            this.btnSetItemuser_No.TabIndex = 5;
            this.btnSetItemuser_No.Text = "参与人员";
            this.btnSetItemuser_No.UseVisualStyleBackColor = true;
            this.btnSetItemuser_No.Click += new System.EventHandler(this.btnSetItemuser_No_Click);
            // 
            // btnSetForbidUser
            // 
            this.btnSetForbidUser.Location = new System.Drawing.Point(152, 54);
            this.btnSetForbidUser.Name = "btnSetForbidUser";
            this.btnSetForbidUser.Size = new System.Drawing.Size(130, 28);
            this.btnSetForbidUser.TabIndex = 6;
            this.btnSetForbidUser.Text = "禁止中奖人员";
            this.btnSetForbidUser.UseVisualStyleBackColor = true;
            this.btnSetForbidUser.Click += new System.EventHandler(this.btnSetForbidUser_Click);
            // 
            // btnSetDesignateUser
            // 
            this.btnSetDesignateUser.Location = new System.Drawing.Point(294, 54);
            this.btnSetDesignateUser.Name = "btnSetDesignateUser";
            this.btnSetDesignateUser.Size = new System.Drawing.Size(130, 28);
            this.btnSetDesignateUser.TabIndex = 7;
            this.btnSetDesignateUser.Text = "指定中奖人员";
            this.btnSetDesignateUser.UseVisualStyleBackColor = true;
            this.btnSetDesignateUser.Visible = false;
            this.btnSetDesignateUser.Click += new System.EventHandler(this.btnSetDesignateUser_Click);
            // 
            // btnSetDesignateUserHide
            // 
            this.btnSetDesignateUserHide.Location = new System.Drawing.Point(436, 54);
            this.btnSetDesignateUserHide.Name = "btnSetDesignateUserHide";
            this.btnSetDesignateUserHide.Size = new System.Drawing.Size(130, 28);
            this.btnSetDesignateUserHide.TabIndex = 8;
            this.btnSetDesignateUserHide.Text = "关闭指定中奖";
            this.btnSetDesignateUserHide.UseVisualStyleBackColor = true;
            this.btnSetDesignateUserHide.Visible = false;
            this.btnSetDesignateUserHide.Click += new System.EventHandler(this.btnSetDesignateUserHide_Click);
            // 
            // tbpprize_Dtl
            // 
            this.tbpprize_Dtl.Controls.Add(this.lblprize_List);
            this.tbpprize_Dtl.Controls.Add(this.lbxPrize);
            this.tbpprize_Dtl.Controls.Add(this.btnprizeAdd);
            this.tbpprize_Dtl.Controls.Add(this.btnprizeSave);
            this.tbpprize_Dtl.Controls.Add(this.btnprizeDel);
            this.tbpprize_Dtl.Controls.Add(this.btnprizeDelAll);
            this.tbpprize_Dtl.Controls.Add(this.btnprizeImport);
            this.tbpprize_Dtl.Controls.Add(this.btnprizeExport);
            this.tbpprize_Dtl.Controls.Add(this.btnprizeUpOne);
            this.tbpprize_Dtl.Controls.Add(this.btnprizeDownOne);
            this.tbpprize_Dtl.Controls.Add(this.btnprizeToFirst);
            this.tbpprize_Dtl.Controls.Add(this.btnprizeToEnd);
            this.tbpprize_Dtl.Controls.Add(this.txtprize_Guid);
            this.tbpprize_Dtl.Controls.Add(this.gbxprize_Base);
            this.tbpprize_Dtl.AutoScroll = true;
            this.tbpprize_Dtl.Location = new System.Drawing.Point(4, 22);
            this.tbpprize_Dtl.Name = "tbpprize_Dtl";
            this.tbpprize_Dtl.Padding = new System.Windows.Forms.Padding(3);
            this.tbpprize_Dtl.Size = new System.Drawing.Size(942, 674);
            this.tbpprize_Dtl.TabIndex = 3;
            this.tbpprize_Dtl.Text = "奖品";
            this.tbpprize_Dtl.UseVisualStyleBackColor = true;
            // 
            // lblprize_List
            // 
            this.lblprize_List.AutoSize = true;
            this.lblprize_List.Location = new System.Drawing.Point(6, 6);
            this.lblprize_List.Name = "lblprize_List";
            this.lblprize_List.Size = new System.Drawing.Size(48, 12);
            this.lblprize_List.TabIndex = 0;
            this.lblprize_List.Text = "奖品列表";
            // 
            // lbxPrize
            // 
            this.lbxPrize.FormattingEnabled = true;
            this.lbxPrize.ItemHeight = 12;
            this.lbxPrize.Location = new System.Drawing.Point(6, 24);
            this.lbxPrize.Name = "lbxPrize";
            this.lbxPrize.Size = new System.Drawing.Size(185, 436);
            this.lbxPrize.TabIndex = 1;
            this.lbxPrize.Click += new System.EventHandler(this.lbxPrize_Click);
            this.lbxPrize.SelectedIndexChanged += new System.EventHandler(this.lbxPrize_SelectedIndexChanged);
            // 
            // btnprizeAdd
            // 
            this.btnprizeAdd.Location = new System.Drawing.Point(6, 470);
            this.btnprizeAdd.Name = "btnprizeAdd";
            this.btnprizeAdd.Size = new System.Drawing.Size(90, 26);
            this.btnprizeAdd.TabIndex = 2;
            this.btnprizeAdd.Text = "新建";
            this.btnprizeAdd.UseVisualStyleBackColor = true;
            this.btnprizeAdd.Click += new System.EventHandler(this.btnprizeAdd_Click);
            // 
            // btnprizeSave
            // 
            this.btnprizeSave.Location = new System.Drawing.Point(101, 470);
            this.btnprizeSave.Name = "btnprizeSave";
            this.btnprizeSave.Size = new System.Drawing.Size(90, 26);
            this.btnprizeSave.TabIndex = 3;
            this.btnprizeSave.Text = "保存";
            this.btnprizeSave.UseVisualStyleBackColor = true;
            this.btnprizeSave.Click += new System.EventHandler(this.btnprizeSave_Click);
            // 
            // btnprizeDel
            // 
            this.btnprizeDel.Location = new System.Drawing.Point(6, 500);
            this.btnprizeDel.Name = "btnprizeDel";
            this.btnprizeDel.Size = new System.Drawing.Size(90, 26);
            this.btnprizeDel.TabIndex = 4;
            this.btnprizeDel.Text = "删除";
            this.btnprizeDel.UseVisualStyleBackColor = true;
            this.btnprizeDel.Click += new System.EventHandler(this.btnprizeDel_Click);
            // 
            // btnprizeDelAll
            // 
            this.btnprizeDelAll.Location = new System.Drawing.Point(101, 500);
            this.btnprizeDelAll.Name = "btnprizeDelAll";
            this.btnprizeDelAll.Size = new System.Drawing.Size(90, 26);
            this.btnprizeDelAll.TabIndex = 5;
            this.btnprizeDelAll.Text = "全部删除";
            this.btnprizeDelAll.UseVisualStyleBackColor = true;
            this.btnprizeDelAll.Click += new System.EventHandler(this.btnprizeDelAll_Click);
            // 
            // btnprizeImport
            // 
            this.btnprizeImport.Location = new System.Drawing.Point(6, 530);
            this.btnprizeImport.Name = "btnprizeImport";
            this.btnprizeImport.Size = new System.Drawing.Size(90, 26);
            this.btnprizeImport.TabIndex = 6;
            this.btnprizeImport.Text = "导入";
            this.btnprizeImport.UseVisualStyleBackColor = true;
            this.btnprizeImport.Click += new System.EventHandler(this.btnprizeImport_Click);
            // 
            // btnprizeExport
            // 
            this.btnprizeExport.Location = new System.Drawing.Point(101, 530);
            this.btnprizeExport.Name = "btnprizeExport";
            this.btnprizeExport.Size = new System.Drawing.Size(90, 26);
            this.btnprizeExport.TabIndex = 7;
            this.btnprizeExport.Text = "导出";
            this.btnprizeExport.UseVisualStyleBackColor = true;
            this.btnprizeExport.Click += new System.EventHandler(this.btnprizeExport_Click);
            // 
            // btnprizeUpOne
            // 
            this.btnprizeUpOne.Location = new System.Drawing.Point(6, 560);
            this.btnprizeUpOne.Name = "btnprizeUpOne";
            this.btnprizeUpOne.Size = new System.Drawing.Size(90, 26);
            this.btnprizeUpOne.TabIndex = 8;
            this.btnprizeUpOne.Text = "上移";
            this.btnprizeUpOne.UseVisualStyleBackColor = true;
            this.btnprizeUpOne.Click += new System.EventHandler(this.btnprizeUpOne_Click);
            // 
            // btnprizeDownOne
            // 
            this.btnprizeDownOne.Location = new System.Drawing.Point(101, 560);
            this.btnprizeDownOne.Name = "btnprizeDownOne";
            this.btnprizeDownOne.Size = new System.Drawing.Size(90, 26);
            this.btnprizeDownOne.TabIndex = 9;
            this.btnprizeDownOne.Text = "下移";
            this.btnprizeDownOne.UseVisualStyleBackColor = true;
            this.btnprizeDownOne.Click += new System.EventHandler(this.btnprizeDownOne_Click);
            // 
            // btnprizeToFirst
            // 
            this.btnprizeToFirst.Location = new System.Drawing.Point(6, 590);
            this.btnprizeToFirst.Name = "btnprizeToFirst";
            this.btnprizeToFirst.Size = new System.Drawing.Size(90, 26);
            this.btnprizeToFirst.TabIndex = 10;
            this.btnprizeToFirst.Text = "移到最前";
            this.btnprizeToFirst.UseVisualStyleBackColor = true;
            this.btnprizeToFirst.Click += new System.EventHandler(this.btnprizeToFirst_Click);
            // 
            // btnprizeToEnd
            // 
            this.btnprizeToEnd.Location = new System.Drawing.Point(101, 590);
            this.btnprizeToEnd.Name = "btnprizeToEnd";
            this.btnprizeToEnd.Size = new System.Drawing.Size(90, 26);
            this.btnprizeToEnd.TabIndex = 11;
            this.btnprizeToEnd.Text = "移到最后";
            this.btnprizeToEnd.UseVisualStyleBackColor = true;
            this.btnprizeToEnd.Click += new System.EventHandler(this.btnprizeToEnd_Click);
            // 
            // txtprize_Guid
            // 
            this.txtprize_Guid.Location = new System.Drawing.Point(6, 626);
            this.txtprize_Guid.Name = "txtprize_Guid";
            this.txtprize_Guid.ReadOnly = true;
            this.txtprize_Guid.Size = new System.Drawing.Size(185, 21);
            this.txtprize_Guid.TabIndex = 12;
            this.txtprize_Guid.Visible = false;
            // 
            // gbxprize_Base
            // 
            this.gbxprize_Base.Controls.Add(this.lblprize_Title);
            this.gbxprize_Base.Controls.Add(this.txtprize_Title);
            this.gbxprize_Base.Controls.Add(this.lblprize_Num);
            this.gbxprize_Base.Controls.Add(this.txtprize_Num);
            this.gbxprize_Base.Controls.Add(this.lblprize_EveryNum);
            this.gbxprize_Base.Controls.Add(this.txtprize_EveryNum);
            this.gbxprize_Base.Controls.Add(this.lblPrizePlaceNum);
            this.gbxprize_Base.Controls.Add(this.txtPrizePlaceNum);
            this.gbxprize_Base.Controls.Add(this.lblprize_PicPath);
            this.gbxprize_Base.Controls.Add(this.txtprize_PicPath);
            this.gbxprize_Base.Controls.Add(this.btnprize_PicOpen);
            this.gbxprize_Base.Controls.Add(this.pbxPrizePic);
            this.gbxprize_Base.Location = new System.Drawing.Point(200, 6);
            this.gbxprize_Base.Name = "gbxprize_Base";
            this.gbxprize_Base.Size = new System.Drawing.Size(730, 200);
            this.gbxprize_Base.TabIndex = 13;
            this.gbxprize_Base.Text = "奖品信息";
            // 
            // lblprize_Title
            // 
            this.lblprize_Title.AutoSize = true;
            this.lblprize_Title.Location = new System.Drawing.Point(10, 24);
            this.lblprize_Title.Name = "lblprize_Title";
            this.lblprize_Title.Size = new System.Drawing.Size(48, 12);
            this.lblprize_Title.TabIndex = 0;
            this.lblprize_Title.Text = "奖品名称";
            // 
            // txtprize_Title
            // 
            this.txtprize_Title.Location = new System.Drawing.Point(95, 20);
            this.txtprize_Title.Name = "txtprize_Title";
            this.txtprize_Title.Size = new System.Drawing.Size(300, 21);
            this.txtprize_Title.TabIndex = 1;
            // 
            // lblprize_Num
            // 
            this.lblprize_Num.AutoSize = true;
            this.lblprize_Num.Location = new System.Drawing.Point(10, 51);
            this.lblprize_Num.Name = "lblprize_Num";
            this.lblprize_Num.Size = new System.Drawing.Size(48, 12);
            this.lblprize_Num.TabIndex = 2;
            this.lblprize_Num.Text = "奖品数量";
            // 
            // txtprize_Num
            // 
            this.txtprize_Num.Location = new System.Drawing.Point(95, 47);
            this.txtprize_Num.Name = "txtprize_Num";
            this.txtprize_Num.Size = new System.Drawing.Size(80, 21);
            this.txtprize_Num.TabIndex = 3;
            this.txtprize_Num.TextChanged += new System.EventHandler(this.txtprize_Num_TextChanged);
            // 
            // lblprize_EveryNum
            // 
            this.lblprize_EveryNum.AutoSize = true;
            this.lblprize_EveryNum.Location = new System.Drawing.Point(10, 78);
            this.lblprize_EveryNum.Name = "lblprize_EveryNum";
            this.lblprize_EveryNum.Size = new System.Drawing.Size(48, 12);
            this.lblprize_EveryNum.TabIndex = 4;
            this.lblprize_EveryNum.Text = "每轮抽取";
            // 
            // txtprize_EveryNum
            // 
            this.txtprize_EveryNum.Location = new System.Drawing.Point(95, 74);
            this.txtprize_EveryNum.Name = "txtprize_EveryNum";
            this.txtprize_EveryNum.Size = new System.Drawing.Size(80, 21);
            this.txtprize_EveryNum.TabIndex = 5;
            this.txtprize_EveryNum.TextChanged += new System.EventHandler(this.txtprize_EveryNum_TextChanged);
            // 
            // lblPrizePlaceNum
            // 
            this.lblPrizePlaceNum.AutoSize = true;
            this.lblPrizePlaceNum.Location = new System.Drawing.Point(10, 105);
            this.lblPrizePlaceNum.Name = "lblPrizePlaceNum";
            this.lblPrizePlaceNum.Size = new System.Drawing.Size(48, 12);
            this.lblPrizePlaceNum.TabIndex = 6;
            this.lblPrizePlaceNum.Text = "抽取轮数";
            // 
            // txtPrizePlaceNum
            // 
            this.txtPrizePlaceNum.Location = new System.Drawing.Point(95, 101);
            this.txtPrizePlaceNum.Name = "txtPrizePlaceNum";
            this.txtPrizePlaceNum.ReadOnly = true;
            this.txtPrizePlaceNum.Size = new System.Drawing.Size(80, 21);
            this.txtPrizePlaceNum.TabIndex = 7;
            // 
            // lblprize_PicPath
            // 
            this.lblprize_PicPath.AutoSize = true;
            this.lblprize_PicPath.Location = new System.Drawing.Point(10, 132);
            this.lblprize_PicPath.Name = "lblprize_PicPath";
            this.lblprize_PicPath.Size = new System.Drawing.Size(48, 12);
            this.lblprize_PicPath.TabIndex = 8;
            this.lblprize_PicPath.Text = "奖品图片";
            // 
            // txtprize_PicPath
            // 
            this.txtprize_PicPath.Location = new System.Drawing.Point(95, 128);
            this.txtprize_PicPath.Name = "txtprize_PicPath";
            this.txtprize_PicPath.Size = new System.Drawing.Size(245, 21);
            this.txtprize_PicPath.TabIndex = 9;
            this.txtprize_PicPath.TextChanged += new System.EventHandler(this.txtprize_PicPath_TextChanged);
            // 
            // btnprize_PicOpen
            // 
            this.btnprize_PicOpen.Location = new System.Drawing.Point(345, 127);
            this.btnprize_PicOpen.Name = "btnprize_PicOpen";
            this.btnprize_PicOpen.Size = new System.Drawing.Size(50, 23);
            this.btnprize_PicOpen.TabIndex = 10;
            this.btnprize_PicOpen.Text = "浏览";
            this.btnprize_PicOpen.UseVisualStyleBackColor = true;
            this.btnprize_PicOpen.Click += new System.EventHandler(this.btnprize_PicOpen_Click);
            // 
            // pbxPrizePic
            // 
            this.pbxPrizePic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxPrizePic.Location = new System.Drawing.Point(520, 18);
            this.pbxPrizePic.Name = "pbxPrizePic";
            this.pbxPrizePic.Size = new System.Drawing.Size(200, 170);
            this.pbxPrizePic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxPrizePic.TabIndex = 11;
            this.pbxPrizePic.TabStop = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmSetActivity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.tabControl5);
            this.Controls.Add(this.pnlSetActivity);
            this.KeyPreview = true;
            this.Name = "frmSetActivity";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "活动设置";
            this.Load += new System.EventHandler(this.frmSetActivity_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SysTools_KeyUp);
            this.SizeChanged += new System.EventHandler(this.frmSetActivity1_SizeChanged);
            this.Shown += new System.EventHandler(this.frmSetActivity_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPrizePic)).EndInit();
            this.gbxprize_Base.ResumeLayout(false);
            this.gbxprize_Base.PerformLayout();
            this.tbpprize_Dtl.ResumeLayout(false);
            this.tbpprize_Dtl.PerformLayout();
            this.gbxitem_Tools.ResumeLayout(false);
            this.gbxitem_Tools.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtitem_SubstringNum)).EndInit();
            this.gbxitem_Show.ResumeLayout(false);
            this.gbxitem_Show.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxitem_BackgroundImage)).EndInit();
            this.gbxitem_Base.ResumeLayout(false);
            this.gbxitem_Base.PerformLayout();
            this.tbpitem_Dtl.ResumeLayout(false);
            this.tbpitem_Dtl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxprogram_CongratulationsImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxprogram_BackgroundImage)).EndInit();
            this.gbxprogram_Pic.ResumeLayout(false);
            this.gbxprogram_Pic.PerformLayout();
            this.gbxprogram_RollingNotice.ResumeLayout(false);
            this.gbxprogram_RollingNotice.PerformLayout();
            this.gbxprogram_Media.ResumeLayout(false);
            this.gbxprogram_Media.PerformLayout();
            this.gbxprogram_Star.ResumeLayout(false);
            this.gbxprogram_Star.PerformLayout();
            this.gbxprogram_Base.ResumeLayout(false);
            this.gbxprogram_Base.PerformLayout();
            this.tbpprogram_Dtl.ResumeLayout(false);
            this.tbpprogram_Dtl.PerformLayout();
            this.gbxactivity_Contact.ResumeLayout(false);
            this.gbxactivity_Contact.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxactivity_SigninBackgroundImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxactivity_BackgroundImage)).EndInit();
            this.gbxactivity_Media.ResumeLayout(false);
            this.gbxactivity_Media.PerformLayout();
            this.gbxactivity_Base.ResumeLayout(false);
            this.gbxactivity_Base.PerformLayout();
            this.tbpactivity_Dtl.ResumeLayout(false);
            this.tbpactivity_Dtl.PerformLayout();
            this.tabControl5.ResumeLayout(false);
            this.gbxSetOption.ResumeLayout(false);
            this.gbxSetOption.PerformLayout();
            this.pnlSetActivity.ResumeLayout(false);
            this.pnlSetActivity.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlSetActivity;
        private System.Windows.Forms.Button btnUserManage;
        private System.Windows.Forms.Button btnOpenPathReport;
        private System.Windows.Forms.GroupBox gbxSetOption;
        private System.Windows.Forms.CheckBox chbIsAutoPrintPerDraw;
        private System.Windows.Forms.CheckBox chbIsAutoPrintPerItem;
        private System.Windows.Forms.CheckBox chbIsAllowNewUserNo;
        private System.Windows.Forms.CheckBox chbShowSetDesignateUser;
        private System.Windows.Forms.TabControl tabControl5;
        private System.Windows.Forms.TabPage tbpactivity_Dtl;
        private System.Windows.Forms.Label lblactivity_List;
        private System.Windows.Forms.ListBox lbxActivity;
        private System.Windows.Forms.Button btnactivityAdd;
        private System.Windows.Forms.Button btnactivitySave;
        private System.Windows.Forms.Button btnactivityDel;
        private System.Windows.Forms.Button btnactivityDelAll;
        private System.Windows.Forms.Button btnactivityImport;
        private System.Windows.Forms.Button btnactivityExport;
        private System.Windows.Forms.Button btnactivityUpOne;
        private System.Windows.Forms.Button btnactivityDownOne;
        private System.Windows.Forms.Button btnactivityToFirst;
        private System.Windows.Forms.Button btnactivityToEnd;
        private System.Windows.Forms.TextBox txtactivity_Guid;
        private System.Windows.Forms.GroupBox gbxactivity_Base;
        private System.Windows.Forms.Label lblactivity_Title;
        private System.Windows.Forms.TextBox txtactivity_Title;
        private System.Windows.Forms.CheckBox chbactivity_IsShowTitle;
        private System.Windows.Forms.Label lblactivity_Subhead;
        private System.Windows.Forms.TextBox txtactivity_Subhead;
        private System.Windows.Forms.CheckBox chbactivity_IsShowSubhead;
        private System.Windows.Forms.Label lblactivity_FirstCouplet;
        private System.Windows.Forms.TextBox txtactivity_FirstCouplet;
        private System.Windows.Forms.CheckBox chbactivity_IsShowCouplet;
        private System.Windows.Forms.Label lblactivity_SecondCouplet;
        private System.Windows.Forms.TextBox txtactivity_SecondCouplet;
        private System.Windows.Forms.Label lblactivity_XinyunBangdanText;
        private System.Windows.Forms.TextBox txtactivity_XinyunBangdanText;
        private System.Windows.Forms.CheckBox chbactivity_IsShowXinyunBangdan;
        private System.Windows.Forms.Label lblactivity_SigninTitle;
        private System.Windows.Forms.TextBox txtactivity_SigninTitle;
        private System.Windows.Forms.CheckBox chbactivity_IsShowSigninTitle;
        private System.Windows.Forms.Label lblactivity_SigninSubhead;
        private System.Windows.Forms.TextBox txtactivity_SigninSubhead;
        private System.Windows.Forms.CheckBox chbactivity_IsShowSigninSubhead;
        private System.Windows.Forms.Label lblactivity_TicketTitle;
        private System.Windows.Forms.TextBox txtactivity_TicketTitle;
        private System.Windows.Forms.CheckBox chbactivity_IsShowTicketTitle;
        private System.Windows.Forms.Label lblactivity_BeginTime;
        private System.Windows.Forms.DateTimePicker dtpactivity_BeginTime;
        private System.Windows.Forms.Label lblactivity_EndTime;
        private System.Windows.Forms.DateTimePicker dtpactivity_EndTime;
        private System.Windows.Forms.CheckBox chbactivity_IsDefault;
        private System.Windows.Forms.Label lblactivity_BeginTextBegin;
        private System.Windows.Forms.TextBox txtactivity_BeginTextBegin;
        private System.Windows.Forms.Label lblactivity_BeginTextLoading;
        private System.Windows.Forms.TextBox txtactivity_BeginTextLoading;
        private System.Windows.Forms.Label lblactivity_BeginTextDrawing;
        private System.Windows.Forms.TextBox txtactivity_BeginTextDrawing;
        private System.Windows.Forms.Label lblactivity_BeginTextEnding;
        private System.Windows.Forms.TextBox txtactivity_BeginTextEnding;
        private System.Windows.Forms.Label lblactivity_BeginTextEnd;
        private System.Windows.Forms.TextBox txtactivity_BeginTextEnd;
        private System.Windows.Forms.Label lblactivity_BeginTextFull;
        private System.Windows.Forms.TextBox txtactivity_BeginTextFull;
        private System.Windows.Forms.CheckBox chbactivity_IsShowBegin;
        private System.Windows.Forms.GroupBox gbxactivity_Media;
        private System.Windows.Forms.Label lblactivity_BackgroundImage;
        private System.Windows.Forms.Button btnactivity_BackgroundImageOpen;
        private System.Windows.Forms.Label lblactivity_SigninBackgroundImage;
        private System.Windows.Forms.TextBox txtactivity_SigninBackgroundImage;
        private System.Windows.Forms.Button btnactivity_SigninBackgroundImageOpen;
        private System.Windows.Forms.Label lblactivity_BackMusic;
        private System.Windows.Forms.TextBox txtactivity_BackMusic;
        private System.Windows.Forms.Button btnactivity_BackMusicOpen;
        private System.Windows.Forms.CheckBox chbactivity_IsOpenBackMusic;
        private System.Windows.Forms.PictureBox pbxactivity_BackgroundImage;
        private System.Windows.Forms.PictureBox pbxactivity_SigninBackgroundImage;
        private System.Windows.Forms.GroupBox gbxactivity_Contact;
        private System.Windows.Forms.Label lblactivity_Contact;
        private System.Windows.Forms.TextBox txtactivity_Contact;
        private System.Windows.Forms.Label lblactivity_Tel;
        private System.Windows.Forms.TextBox txtactivity_Tel;
        private System.Windows.Forms.Label lblactivity_Mobile;
        private System.Windows.Forms.TextBox txtactivity_Mobile;
        private System.Windows.Forms.Label lblactivity_Fax;
        private System.Windows.Forms.TextBox txtactivity_Fax;
        private System.Windows.Forms.Label lblactivity_Email;
        private System.Windows.Forms.TextBox txtactivity_Email;
        private System.Windows.Forms.Label lblactivity_Address;
        private System.Windows.Forms.TextBox txtactivity_Address;
        private System.Windows.Forms.Label lblactivity_Postcode;
        private System.Windows.Forms.TextBox txtactivity_Postcode;
        private System.Windows.Forms.Label lblactivity_HostOrganizer;
        private System.Windows.Forms.TextBox txtactivity_HostOrganizer;
        private System.Windows.Forms.Label lblactivity_CoOrganizer;
        private System.Windows.Forms.TextBox txtactivity_CoOrganizer;
        private System.Windows.Forms.Label lblactivity_Homepage;
        private System.Windows.Forms.TextBox txtactivity_Homepage;
        private System.Windows.Forms.TabPage tbpprogram_Dtl;
        private System.Windows.Forms.Label lblprogram_List;
        private System.Windows.Forms.ListBox lbxProgram;
        private System.Windows.Forms.Button btnprogramAdd;
        private System.Windows.Forms.Button btnprogramSave;
        private System.Windows.Forms.Button btnprogramDel;
        private System.Windows.Forms.Button btnprogramDelAll;
        private System.Windows.Forms.Button btnprogramImport;
        private System.Windows.Forms.Button btnprogramExport;
        private System.Windows.Forms.Button btnprogramUpOne;
        private System.Windows.Forms.Button btnprogramDownOne;
        private System.Windows.Forms.Button btnprogramToFirst;
        private System.Windows.Forms.Button btnprogramToEnd;
        private System.Windows.Forms.TextBox txtprogram_Guid;
        private System.Windows.Forms.GroupBox gbxprogram_Base;
        private System.Windows.Forms.Label lblprogram_Title;
        private System.Windows.Forms.TextBox txtprogram_Title;
        private System.Windows.Forms.Label lblprogram_Mainpart;
        private System.Windows.Forms.ComboBox cmbprogram_Mainpart;
        private System.Windows.Forms.Label lblprogram_mainpartMaxLength;
        private System.Windows.Forms.Label lblprogram_mainpartMaxLengthHZUnit;
        private System.Windows.Forms.Label lblprogram_MainPartDefaultXX;
        private System.Windows.Forms.TextBox txtprogram_MainPartDefaultXX;
        private System.Windows.Forms.Label lblprogram_user_NameDefaultXX;
        private System.Windows.Forms.TextBox txtprogram_user_NameDefaultXX;
        private System.Windows.Forms.Label lblprogram_PrizeTitleDefaultXX;
        private System.Windows.Forms.TextBox txtprogram_PrizeTitleDefaultXX;
        private System.Windows.Forms.Label lblprogram_MainPartDefaultWait;
        private System.Windows.Forms.TextBox txtprogram_MainPartDefaultWait;
        private System.Windows.Forms.Label lblprogram_user_NameDefaultWait;
        private System.Windows.Forms.TextBox txtprogram_user_NameDefaultWait;
        private System.Windows.Forms.Label lblprogram_PrizeTitleDefaultWait;
        private System.Windows.Forms.TextBox txtprogram_PrizeTitleDefaultWait;
        private System.Windows.Forms.Label lblprogram_Interval;
        private System.Windows.Forms.TextBox txtprogram_Interval;
        private System.Windows.Forms.Label lblprogram_IntervalUnit;
        private System.Windows.Forms.Label lblprogram_EndSeconds;
        private System.Windows.Forms.TextBox txtprogram_EndSeconds;
        private System.Windows.Forms.CheckBox chbprogram_IsAllowRepickSameitem;
        private System.Windows.Forms.CheckBox chbprogram_IsallowRepickAnotheritem;
        private System.Windows.Forms.CheckBox chbprogram_IsDelRepickuser_Name;
        private System.Windows.Forms.Button btnbprogram_IsAutoMainpartFontSize;
        private System.Windows.Forms.GroupBox gbxprogram_Star;
        private System.Windows.Forms.CheckBox chbprogram_IsShowStar;
        private System.Windows.Forms.Label lblprogram_StarChar;
        private System.Windows.Forms.TextBox txtprogram_StarChar;
        private System.Windows.Forms.Label lblprogram_StarBegin;
        private System.Windows.Forms.TextBox txtprogram_StarBegin;
        private System.Windows.Forms.Label lblprogram_StarEnd;
        private System.Windows.Forms.TextBox txtprogram_StarEnd;
        private System.Windows.Forms.GroupBox gbxprogram_Media;
        private System.Windows.Forms.Label lblprogram_BackgroundImage;
        private System.Windows.Forms.Button btnprogram_BackgroundImageOpen;
        private System.Windows.Forms.CheckBox chbprogram_IsShowCongratulationsPic;
        private System.Windows.Forms.TextBox txtprogram_CongratulationsImage;
        private System.Windows.Forms.Button btnprogram_CongratulationsImageOpen;
        private System.Windows.Forms.CheckBox chbprogram_IsOpenBeginMusic;
        private System.Windows.Forms.TextBox txtprogram_BeginMusic;
        private System.Windows.Forms.Button btnprogram_BeginMusicOpen;
        private System.Windows.Forms.CheckBox chbprogram_IsOpenEndMusic;
        private System.Windows.Forms.TextBox txtprogram_EndMusic;
        private System.Windows.Forms.Button btnprogram_EndMusicOpen;
        private System.Windows.Forms.GroupBox gbxprogram_RollingNotice;
        private System.Windows.Forms.CheckBox chbprogram_IsShowRollingNotice;
        private System.Windows.Forms.Label lblprogram_RollingNoticeBatchNum;
        private System.Windows.Forms.TextBox txtprogram_RollingNoticeBatchNum;
        private System.Windows.Forms.Label lblprogram_RollingNoticeInterval;
        private System.Windows.Forms.TextBox txtprogram_RollingNoticeInterval;
        private System.Windows.Forms.Label lblprogram_RollingNoticeIntervalUnit;
        private System.Windows.Forms.Label lblprogram_RollingNoticeDirect;
        private System.Windows.Forms.ComboBox cmbprogram_RollingNoticeDirect;
        private System.Windows.Forms.CheckBox chbprogram_IsRollingNoticeBatch;
        private System.Windows.Forms.CheckBox chbprogram_IsRollingNoticeItemAsc;
        private System.Windows.Forms.CheckBox chbprogram_IsRollingNoticeItemDesc;
        private System.Windows.Forms.Label lblprogram_RollingNoticeTitleFormat;
        private System.Windows.Forms.TextBox txtprogram_RollingNoticeTitleFormat;
        private System.Windows.Forms.Label lblprogram_RollingNoticeConFormat;
        private System.Windows.Forms.TextBox txtprogram_RollingNoticeConFormat;
        private System.Windows.Forms.Button btnRNItem_Title;
        private System.Windows.Forms.Button btnRNAward_Num;
        private System.Windows.Forms.Button btnRNprize_Title;
        private System.Windows.Forms.Label lblprogram_RollingNoticeUserFormat;
        private System.Windows.Forms.TextBox txtprogram_RollingNoticeUserFormat;
        private System.Windows.Forms.Button btnRNMainpart;
        private System.Windows.Forms.Button btnRNMainpartShowStar;
        private System.Windows.Forms.Button btnRNuser_No;
        private System.Windows.Forms.Button btnRNuser_Name;
        private System.Windows.Forms.Button btnRNuser_Dept;
        private System.Windows.Forms.Button btnRNuser_Post;
        private System.Windows.Forms.Button btnRNuser_Mobile;
        private System.Windows.Forms.Button btnRNuser_Phone;
        private System.Windows.Forms.Button btnRNuser_Email;
        private System.Windows.Forms.Button btnRNuser_IDCard;
        private System.Windows.Forms.Button btnRNuser_Company;
        private System.Windows.Forms.Label lblprogram_RollingNoticeUserColumnsNum;
        private System.Windows.Forms.TextBox txtprogram_RollingNoticeUserColumnsNum;
        private System.Windows.Forms.CheckBox chbprogram_IsShowAwardCount;
        private System.Windows.Forms.Label lblprogram_AwardCountFormat;
        private System.Windows.Forms.TextBox txtprogram_AwardCountFormat;
        private System.Windows.Forms.Button btnprogram_AwardCountFormatDefault;
        private System.Windows.Forms.Button btnprogram_RollingNoticeFormatDefault;
        private System.Windows.Forms.GroupBox gbxprogram_Pic;
        private System.Windows.Forms.PictureBox pbxprogram_BackgroundImage;
        private System.Windows.Forms.PictureBox pbxprogram_CongratulationsImage;
        private System.Windows.Forms.TabPage tbpitem_Dtl;
        private System.Windows.Forms.Label lblitem_List;
        private System.Windows.Forms.ListBox lbxItem;
        private System.Windows.Forms.Button btnitemAdd;
        private System.Windows.Forms.Button btnitemSave;
        private System.Windows.Forms.Button btnitemDel;
        private System.Windows.Forms.Button btnitemDelAll;
        private System.Windows.Forms.Button btnitemImport;
        private System.Windows.Forms.Button btnitemExport;
        private System.Windows.Forms.Button btnitemUpOne;
        private System.Windows.Forms.Button btnitemDownOne;
        private System.Windows.Forms.Button btnitemToFirst;
        private System.Windows.Forms.Button btnitemToEnd;
        private System.Windows.Forms.TextBox txtitem_Guid;
        private System.Windows.Forms.GroupBox gbxitem_Base;
        private System.Windows.Forms.Label lblitem_Title;
        private System.Windows.Forms.TextBox txtitem_Title;
        private System.Windows.Forms.Label lblitem_PlaceNum;
        private System.Windows.Forms.TextBox txtitem_PlaceNum;
        private System.Windows.Forms.Label lblitem_EveryTurn;
        private System.Windows.Forms.TextBox txtitem_EveryTurn;
        private System.Windows.Forms.Label lblitem_ColumnsNum;
        private System.Windows.Forms.TextBox txtitem_ColumnsNum;
        private System.Windows.Forms.Label lblitem_BackgroundImage;
        private System.Windows.Forms.Button btnitem_BackgroundImageOpen;
        private System.Windows.Forms.Label lblitem_Remark;
        private System.Windows.Forms.TextBox txtitem_Remark;
        private System.Windows.Forms.GroupBox gbxitem_Show;
        private System.Windows.Forms.CheckBox chbitem_IsPrizeShow;
        private System.Windows.Forms.CheckBox chbitem_IsPrizeRolling;
        private System.Windows.Forms.CheckBox chbitem_IsPrizePicShow;
        private System.Windows.Forms.CheckBox chbitem_IsPrizePicRolling;
        private System.Windows.Forms.CheckBox chbitem_IsPrizeRand;
        private System.Windows.Forms.CheckBox chbitem_IsOnlySignin;
        private System.Windows.Forms.CheckBox chbitem_Isitem_TitleShow;
        private System.Windows.Forms.CheckBox chbitem_Isitem_RemarkShow;
        private System.Windows.Forms.CheckBox chbitem_Isuser_NoShow;
        private System.Windows.Forms.CheckBox chbitem_Isuser_NoRolling;
        private System.Windows.Forms.Label lblitem_SubstringNum;
        private System.Windows.Forms.GroupBox gbxitem_Tools;
        private System.Windows.Forms.Button btnitemCopy;
        private System.Windows.Forms.Button btnItemPlaceNum;
        private System.Windows.Forms.Button btnitemPrizeSet;
        private System.Windows.Forms.Button btnSetItemuser_No;
        private System.Windows.Forms.Button btnSetForbidUser;
        public System.Windows.Forms.Button btnSetDesignateUser;
        private System.Windows.Forms.Button btnSetDesignateUserHide;
        private System.Windows.Forms.TabPage tbpprize_Dtl;
        private System.Windows.Forms.Label lblprize_List;
        private System.Windows.Forms.ListBox lbxPrize;
        private System.Windows.Forms.Button btnprizeAdd;
        private System.Windows.Forms.Button btnprizeSave;
        private System.Windows.Forms.Button btnprizeDel;
        private System.Windows.Forms.Button btnprizeDelAll;
        private System.Windows.Forms.Button btnprizeImport;
        private System.Windows.Forms.Button btnprizeExport;
        private System.Windows.Forms.Button btnprizeUpOne;
        private System.Windows.Forms.Button btnprizeDownOne;
        private System.Windows.Forms.Button btnprizeToFirst;
        private System.Windows.Forms.Button btnprizeToEnd;
        private System.Windows.Forms.TextBox txtprize_Guid;
        private System.Windows.Forms.GroupBox gbxprize_Base;
        private System.Windows.Forms.Label lblprize_Title;
        private System.Windows.Forms.TextBox txtprize_Title;
        private System.Windows.Forms.Label lblprize_Num;
        private System.Windows.Forms.TextBox txtprize_Num;
        private System.Windows.Forms.Label lblprize_EveryNum;
        private System.Windows.Forms.TextBox txtprize_EveryNum;
        private System.Windows.Forms.Label lblPrizePlaceNum;
        private System.Windows.Forms.TextBox txtPrizePlaceNum;
        private System.Windows.Forms.Label lblprize_PicPath;
        private System.Windows.Forms.TextBox txtprize_PicPath;
        private System.Windows.Forms.Button btnprize_PicOpen;
        private System.Windows.Forms.PictureBox pbxPrizePic;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
