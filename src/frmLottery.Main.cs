/*
 * Drives a prize draw on a Windows Forms lottery screen: it fills the activity, program and item
 * lists from the database, loads the entrants of the chosen item, runs the rolling animation, then
 * saves and shows the result. GetNextUserData, which ControlExcuting runs on the UI thread, must
 * fill UserCount, item_UserCount, fixed_ClassCount and ds_user before StartAwards reads them.
 * StartAwards checks the selection and head counts, locks the UI, puts placeholder text and images
 * in each slot and starts the animation timers. The Decelerate methods stop, pause or resume those
 * timers. DecelerateEnd goes through TimerProc1 to EndAwards, which unlocks the UI, saves, and
 * marks the item full or open.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using albezo.Code;
using System.Drawing.Drawing2D;
using System.Media;
using System.Data.SqlClient;
using System.Collections;

namespace albezo
{
    public partial class frmLottery : DockContentEx
    {
        #region -构造与加载-

        /// <summary>
        /// Only builds the designer controls; database reads and localization wait for the Load
        /// handler below.
        /// </summary>
        public frmLottery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载：语言、打印设置、托盘图标、活动列表
        /// </summary>
        private void frmLottery_Load(object sender, EventArgs e)
        {
            // The language id is set before the resource table is read. Langt is then kept as the
            // lookup for every LangHelper.GetValue call that localizes prompts and menu captions
            // in this form.
            LangHelper.lang = LangHelper.GetDefaultLangID();
            Langt = LangHelper.ReadResource(this.Name);
            LangHelper.getNames(this, Langt);

            //每次抽奖后自动打印的设置（与 PrintByFastReport 读取的参数相同）
            try
            {
                // Parameters 204 to 207 are read in order inside one try. A failure on any of them
                // skips the rest, which keep their field defaults: no auto-print, one copy, and
                // empty printer and report names. For example, a value in 205 that int.Parse
                // rejects leaves 206 and 207 unread. Only the exact value 是 turns auto-print on.
                IsAutoPrintPerDraw = units.GetMyParametersValue(204).ToString() == "是" ? true : false;
                PrintCopies = int.Parse(units.GetMyParametersValue(205).ToString());
                PrinterName = units.GetMyParametersValue(206).ToString();
                ReportFileName = units.GetMyParametersValue(207).ToString();
            }
            catch { }

            //在桌面右下角托盘显示控制菜单
            mNetTrayIcon = this.Icon;
            // cur_activity_Guid is still empty at this point, so the activity list call that
            // follows selects the row flagged as default rather than a specific activity.
            Initializenotifyicon();

            //显示活动列表，并选中默认活动
            listBox1show(cur_activity_Guid);
        }

        #endregion

        #region -活动、方案、奖项列表-

        /// <summary>
        /// 显示活动列表：选中指定的活动，未指定时选中默认活动
        /// </summary>
        /// <param name="_activity_Guid">要选中的活动</param>
        public void listBox1show(string _activity_Guid)
        {
            // Any database or conversion error is swallowed, so the list keeps whatever it held
            // when the error occurred.
            try
            {
                lbxActivity.Items.Clear();
                // Titles are added in query order, so list index i always matches row i of dt,
                // which is what lets selectIndex be used directly.
                DataTable dt = MyHelper.ExecuteDataTable("SELECT activity_Guid,activity_Title,activity_IsDefault FROM Info_Activity");
                // Stays -1 when no row matches, and then the list is left with no selection.
                int selectIndex = -1;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    lbxActivity.Items.Add(dt.Rows[i]["activity_Title"].ToString());
                    // An exact guid match wins even over a default row found earlier, because this
                    // branch does not test selectIndex. With rows A (default) and B and B
                    // requested, the result is index 1.
                    if (dt.Rows[i]["activity_Guid"].ToString() == _activity_Guid)
                    {
                        selectIndex = i;
                    }
                    else if (selectIndex < 0 && _activity_Guid.Length == 0 && dt.Rows[i]["activity_IsDefault"].ToString() == "1")
                    {
                        // The default flag is used only when the caller passed an empty guid. Only
                        // the first row whose activity_IsDefault is 1 counts, because selectIndex
                        // is no longer negative after that.
                        selectIndex = i;
                    }
                }
                if (selectIndex >= 0)
                {
                    // The selection is applied once, after every title is in the list, so index
                    // and row still line up.
                    lbxActivity.SelectedIndex = selectIndex;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 显示活动的方案列表，选中指定的方案
        /// </summary>
        /// <param name="_activity_Guid">活动</param>
        /// <param name="_program_Guid">要选中的方案</param>
        public void listBox2show(string _activity_Guid, string _program_Guid)
        {
            try
            {
                // The item list is cleared too, so items from the previously chosen program never
                // stay on screen under a different activity.
                lbxProgram.Items.Clear();
                lvwItem.Items.Clear();
                // An empty activity guid leaves both lists empty and skips the query.
                if (_activity_Guid.Length > 0)
                {
                    DataTable dt = MyHelper.ExecuteDataTable("SELECT program_Guid,program_Title FROM Info_Program WHERE activity_Guid='" + units.SafeSqlLiteral(_activity_Guid) + "'");
                    int selectIndex = -1;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        lbxProgram.Items.Add(dt.Rows[i]["program_Title"].ToString());
                        // Only an exact guid match is selected. Unlike listBox1show there is no
                        // default fallback, so an empty or unmatched _program_Guid leaves no
                        // program selected.
                        if (dt.Rows[i]["program_Guid"].ToString() == _program_Guid)
                        {
                            selectIndex = i;
                        }
                    }
                    if (selectIndex >= 0)
                    {
                        lbxProgram.SelectedIndex = selectIndex;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 显示方案的奖项列表
        /// </summary>
        /// <param name="_program_Guid">方案</param>
        public void lvwItemshow(string _program_Guid)
        {
            try
            {
                lvwItem.Items.Clear();
                // With an empty program guid the item list stays empty and no query runs.
                if (_program_Guid.Length > 0)
                {
                    // The item table name comes from MyUtility.Program.ItemTable, and its columns
                    // use that name as a prefix. For a table named T, the query reads T_title from
                    // T where T_pgid equals the program guid, and the same T_title key reads each
                    // row below.
                    DataTable dt = MyHelper.ExecuteDataTable("SELECT " + MyUtility.Program.ItemTable + "_title FROM " + MyUtility.Program.ItemTable + " WHERE " + MyUtility.Program.ItemTable + "_pgid='" + units.SafeSqlLiteral(_program_Guid) + "'");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        lvwItem.Items.Add(dt.Rows[i][MyUtility.Program.ItemTable + "_title"].ToString());
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 选择奖项后在后台线程中执行：读取本奖项的参与人员数据
        /// </summary>
        private void ControlExcuting()
        {
            try
            {
                // GetNextUserData reads and changes controls, so it must run on the UI thread.
                // Invoke runs it there synchronously: the calling thread waits, and an exception
                // raised inside comes back through Invoke into the catch below.
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(GetNextUserData));
                }
                else
                {
                    GetNextUserData();
                }
            }
            catch
            {
                // On any failure the entrant count is zeroed, so a following StartAwards stops
                // with the no-entrants message for this item.
                UserCount = 0;
            }
        }

        #endregion

        #region -字段-

        //语言
        private Hashtable Langt = new Hashtable();
        //数据库
        private DBHelper MyHelper = new DBHelper();
        /// <summary>
        /// Replaced with a new builder for each query in GetNextUserData rather than appended to.
        /// </summary>
        private StringBuilder sbSQL = new StringBuilder();
        private FileStream fileStream;
        private Random RanNum = new Random();

        //软件注册：未注册（不可设置为已注册）及未注册时允许参与抽奖的人数上限
        private readonly bool MySerial = false;
        private readonly int MySerialAllowUserNum = 50;

        //每次抽奖后自动打印（参数204-207）
        private bool IsAutoPrintPerDraw = false;
        /// <summary>
        /// One copy is kept when parameter 205 cannot be read or parsed at load.
        /// </summary>
        private int PrintCopies = 1;
        private string PrinterName = "";
        private string ReportFileName = "";
        //启动时检查更新
        private bool IsAutoUpdate = false;

        //界面状态
        private Control cur_Control = null;          //最后右键点击的控件（控件布局设置）
        private Control _control = null;             //正在移动的控件
        private NotifyIcon TrayIcon = null;          //托盘图标
        private Icon mNetTrayIcon = null;            //托盘图标的图标
        private clsMCI mp = null;                    //循环播放的背景音乐
        private string musicFilepath = "";           //循环播放的音乐文件（Music\下）
        private string btnBeginStr = "";             //暂停时保存的按钮文字
        private string cur_activity_Guid = "";       //当前活动
        private string cur_program_Guid = "";        //当前方案

        //提示信息
        private string QDD = "确定";
        private string TSD = "提示";
        private string DCZYYWD = "当前没有选择抽奖活动，请先选择一个活动！";
        private string QXZXM = "请选择项目";
        private string QXZJX = "请选择奖项";
        private string YLRSBNW0 = "一轮人数不能为0";
        private string DCZJCW = "单次中奖错误";
        private string KSCJ = "开始抽奖";
        private string KSD = "开始";
        private string DQJXSMCY = "当前奖项没有参与抽奖的人员，无法抽奖！";
        private string DRJXJCDJCYLZYSY = "奖项【{0}】每轮抽取{1}人，但参与抽奖的人员只有{2}人，是否按实际人数抽取？";
        private string DQXMZCY = "当前项目中参与随机抽取的人员只有{0}人，少于本轮要抽取的{1}人，是否按实际人数抽取？（选“否”修改项目轮次条件）";
        private string QXTJZBZCY = "抽奖条件【{0}】中的人员不足，是否按实际人数抽取？（选“否”修改项目轮次条件）";
        private string DCJHCLCYRYSJ = "正在处理参与人员数据...";

        //当前选择
        private string activity_Guid = "";
        private string program_Guid = "";
        private string item_Guid = "";
        private string activity_Title = "";
        private string program_Title = "";
        private string item_Title = "";

        //活动设置（Info_Activity）
        private string activity_FirstCouplet = "";
        private string activity_SecondCouplet = "";
        private string activity_BackgroundImage = "";
        private string activity_BackMusic = "";
        private string activity_XinyunBangdanText = "";
        private string activity_Subhead = "";
        private int activity_IsDefault = 0;
        private string activity_BeginTextBegin = "";     //开始
        private string activity_BeginTextLoading = "";   //加载中
        private string activity_BeginTextDrawing = "";   //抽奖中
        private string activity_BeginTextEnding = "";    //结束中
        private string activity_BeginTextEnd = "";       //结束
        private string activity_BeginTextFull = "";      //已抽满
        private bool activity_IsShowTitle = false;
        private bool activity_IsShowSubhead = false;
        private bool activity_IsShowCouplet = false;
        private bool activity_IsShowXinyunBangdan = false;
        private bool activity_IsShowBegin = false;
        private bool activity_IsOpenBackMusic = false;

        //方案设置（Info_Program）
        private bool program_IsShowRollingNotice = false;
        private bool program_IsShowAwardCount = false;
        private int program_RollingNoticeBatchNum = 0;
        private int program_RollingNoticeInterval = 100;
        private string program_RollingNoticeDirect = "";
        private bool program_IsRollingNoticeBatch = false;
        private bool program_IsRollingNoticeItemAsc = false;
        private bool program_IsRollingNoticeItemDesc = false;
        private string program_RollingNoticeTitleFormat = "";
        private string program_RollingNoticeConFormat = "";
        private string program_RollingNoticeUserFormat = "";
        private string program_AwardCountFormat = "";
        private bool program_IsAllowRepickSameitem = false;
        private bool program_IsallowRepickAnotheritem = false;
        private bool program_IsShowCongratulationsPic = false;
        private string program_CongratulationsImage = "";
        private string program_BackgroundImage = "";
        private bool program_IsOpenBeginMusic = false;
        private string program_BeginMusic = "";
        private bool program_IsOpenEndMusic = false;
        private string program_EndMusic = "";
        private int program_RollingNoticeUserColumnsNum = 1;
        /// <summary>
        /// Used in milliseconds as the Interval of both the random and the fixed animation timers
        /// when a draw starts.
        /// </summary>
        private int program_Interval = 50;
        private int program_EndSeconds = 0;
        private string program_MainPart = "";            //滚动显示的人员列名
        private string program_MainPartDefaultXX = "";
        private string program_user_NameDefaultXX = "";
        private string program_MainPartDefaultWait = "";
        private string program_user_NameDefaultWait = "";
        private string program_PrizeTitleDefaultXX = "";
        private string program_PrizeTitleDefaultWait = "";
        private bool program_IsShowStar = false;
        private int program_StarBegin = 0;
        private int program_StarEnd = 0;
        private string program_StarChar = "";
        private string program_StarCharShow = "";        //由 program_StarChar 生成的遮挡字符串

        //奖项设置（MyUtility.Program.ItemTable）
        private bool item_IsPrizeRolling = false;
        private bool item_IsPrizePicRolling = false;
        private bool item_IsPrizeShow = false;
        private bool item_IsPrizePicShow = false;
        private bool item_IsPrizeRand = false;
        private bool item_IsListPrizeTitleRolling = false;
        private bool item_IsListPrizePicRolling = false;
        private bool item_IsListPrizeTitleShow = false;
        private bool item_IsListPrizePicShow = false;
        private bool item_IsOnlySignin = false;
        private bool item_IsSubstring = false;
        private bool item_IsSubstringLeft = false;
        private bool item_IsSubstringCenter = false;
        private bool item_IsSubstringRight = false;
        private bool item_Isitem_RemarkShow = false;
        private bool item_Isitem_TitleShow = false;
        private bool item_IsUserPicShow = false;
        private bool item_IsUserPicRolling = false;
        private bool item_Isuser_NameShow = false;
        private bool item_Isuser_NameRolling = false;
        private bool item_Isuser_NoShow = false;
        private bool item_Isuser_NoRolling = false;
        private string item_Remark = "";
        private string item_BackgroundImage = "";
        private int item_SubstringNum = 0;
        /// <summary>
        /// EndAwards compares the number of saved result rows with this to decide whether the item
        /// is full.
        /// </summary>
        private int item_PlaceNum = 0;                   //奖项名额
        /// <summary>
        /// StartAwards can lower this to UserCount when the user agrees to draw fewer people than
        /// configured.
        /// </summary>
        private int item_EveryTurn = 0;                  //每轮抽取人数
        private int item_ColumnsNum = 1;                 //每行显示人数

        //中奖区排版（控件设置 user_No、user_Name、user_pic、LayoutPrizePic、item_PrizeTitle）
        private int item_user_No_IsAutoSize = 0;
        private int item_user_NoWidth = 0;
        private int item_user_NoHeight = 0;
        private int item_user_Name_IsAutoSize = 0;
        private int item_user_NameWidth = 0;
        private int item_user_NameHeight = 0;
        private int item_UserPicWidth = 0;
        private int item_UserPicHeight = 0;
        private int item_PrizePic_control_Width = 0;
        private int item_PrizePic_control_Height = 0;
        private int item_PrizeTitle_control_IsAutoSize = 0;
        private int item_PrizeTitle_control_Width = 0;
        private int item_PrizeTitle_control_Height = 0;
        private string user_NoBackColor = "";            //颜色的 ARGB 值（文字）
        private string user_NoForeColor = "";
        private string user_NameBackColor = "";
        private string user_NameForeColor = "";
        private string item_PrizeTitle_control_BackColor = "";
        private string item_PrizeTitle_control_ForeColor = "";
        private int mainpart_control_IsXY = 0;
        private int mainpart_control_IsDefaultXY = 1;
        private string mainpart_control_Align = "";
        private int mainpart_control_X = 0;
        private int mainpart_control_Y = 0;
        private int user_Name_control_IsXY = 0;
        private int user_Name_control_IsDefaultXY = 1;
        private string user_Name_control_Align = "";
        private int user_Name_control_X = 0;
        private int user_Name_control_Y = 0;
        private int item_UserPic_control_IsXY = 0;
        private int item_UserPic_control_IsDefaultXY = 1;
        private string item_UserPic_control_Align = "";
        private int item_UserPic_control_X = 0;
        private int item_UserPic_control_Y = 0;
        private int item_PrizePic_control_IsXY = 0;
        private int item_PrizePic_control_IsDefaultXY = 1;
        private string item_PrizePic_control_Align = "";
        private int item_PrizePic_control_X = 0;
        private int item_PrizePic_control_Y = 0;
        private int item_PrizeTitle_control_IsXY = 0;
        private int item_PrizeTitle_control_IsDefaultXY = 1;
        private string item_PrizeTitle_control_Align = "";
        private int item_PrizeTitle_control_X = 0;
        private int item_PrizeTitle_control_Y = 0;

        //抽奖过程
        private int everyTurn_Original = 0;              //修改前的每轮人数（中奖区控件个数）
        /// <summary>
        /// Set from item_UserCount[0] by GetNextUserData. StartAwards treats 0 as nobody to draw
        /// and compares the value with item_EveryTurn.
        /// </summary>
        private int UserCount = 0;                       //参与人数
        /// <summary>
        /// Number of condition slots at index 2 and up. StartAwards caps it by item_UserCount's
        /// length, so loops over conditions stay inside both count arrays.
        /// </summary>
        private int fixed_ClassCount = 0;                //指定条件（班级）个数
        private int turnplan_TurnNo = 1;                 //本奖项的轮次
        private int awards_Batch = 1;                    //本方案的抽奖批次
        private int returnDesignUserNum = 0;             //指定中奖的人数
        /// <summary>
        /// Example: 40 entrants, 30 in the random pool, and two conditions with 6 and 4 people give
        /// {40, 30, 6, 4}.
        /// </summary>
        private int[] item_UserCount;                    //[0]全部人数 [1]可中奖人数 [2..]各条件人数
        /// <summary>
        /// Slot [1] is what is left of [0] after every condition slot is subtracted: a turn of 5
        /// with condition quotas 2 and 1 gives {5, 2, 2, 1}.
        /// </summary>
        private int[] turnplan_EveryTurn;                //[0]每轮人数 [1]随机人数 [2..]各条件人数
        private string[] turnplan_class_Title;           //[2..]各条件名称
        /// <summary>
        /// As GetNextUserData builds it with two conditions, tables 3 and 4 hold each condition's
        /// people, and tables 5 and 6 are empty tables with table 0's columns.
        /// </summary>
        private DataSet ds_user;                         //[0]参与人员 [1]可中奖人员 [2]已抽出 [3..]各条件人员，其后为各条件已抽出
        private DataTable dt_user;
        private DataTable dt_userDesignate;
        private DataTable dt_Awards = new DataTable();   //本奖项已中奖人员
        private string[] everyTurnNo;                    //本轮各位置的编号
        private string[] everyTurnName;                  //本轮各位置的姓名
        private string[] everyTurnmainpart;              //本轮各位置滚动显示的内容
        private string[] everyTurnNoDesign;              //指定中奖人员
        private string[] everyTurnNameDesign;
        private string[] everyTurnmainpartDesign;
        private int[] everyTurnAll;
        private bool isDesignAllowuser = false;          //只允许名单中的人员
        private bool isDesignForbiduser = false;         //禁止名单中的人员
        private bool isDesignateuser = false;            //指定中奖人员
        /// <summary>
        /// Stored as a decimal so stamps compare numerically: a later moment always gives a larger
        /// number.
        /// </summary>
        private decimal starttime = 0;                   //开始时间 yyyyMMddHHmmssfff
        private decimal endtime = 0;                     //最后计时 yyyyMMddHHmmssfff
        private string prize_Title = "";
        private string prize_Num = "";
        private string prize_EveryNum = "1";
        private string prize_PicPath = "";

        //中奖区动态控件
        private PictureBox pbxPrizePic;
        private PictureBox pb;
        private Label lblPrizeTitle;
        private Label lbno;
        private Label lbmainpart;
        private Label lbuser_Name;

        #endregion

    	#region -开始-

        /// <summary>
        /// 开始抽奖
        /// </summary>
        public void StartAwards()
        {
            #region -选择活动 与项目 及奖项-
            // Switching to lottery mode happens before any check, so it takes effect even when the
            // draw is then refused.
            if (tsmiDeskAndLottery.Checked)
            {
                #region -桌面控制与抽奖页-
                //当前为操作桌面控制与抽奖
                toLotteryMode();
                #endregion
            }
            // Checks run in the order activity, program, item, then per-turn count, and only the
            // first failing one is reported.
            if (lbxActivity.SelectedItems.Count == 0)
            {
                #region -请选择活动-
                MessageBox.Show(LangHelper.GetValue(Langt, this.DCZYYWD), LangHelper.GetValue(Langt, this.QDD));
                gbxactivityOption.Visible = true;
                lbxActivity.Focus();
                #endregion
            }
            else if (lbxProgram.SelectedItems.Count == 0)
            {
                #region -请选择项目-
                MessageBox.Show(LangHelper.GetValue(Langt, this.QXZXM), LangHelper.GetValue(Langt, this.QDD));
                gbxactivityOption.Visible = true;
                lbxProgram.Focus();
                #endregion
            }
            else if (lvwItem.SelectedItems.Count == 0)
            {
                #region -请选择奖项-
                // A missing item also reopens the item list and ticks both item-list menu entries,
                // so the user can pick an item straight away.
                frmMessageBox msg = new frmMessageBox(LangHelper.GetValue(Langt, this.QXZJX), LangHelper.GetValue(Langt, this.TSD), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                msg.ShowDialog();
                lvwItem.Visible = true;
                tsmiSelectItem.Checked = true;
                tsmiSelectItem1.Checked = true;
                lvwItem.Focus();
                #endregion
            }
            else if (item_EveryTurn == 0)
            {
                #region -【每轮】人数为0-
                // With zero people per turn there is no slot to fill, so the draw is refused
                // before anything is locked.
                MessageBox.Show(LangHelper.GetValue(Langt, this.YLRSBNW0), LangHelper.GetValue(Langt, this.DCZJCW));
                #endregion
            }
            else
            {
                #region -开始抽奖-
                {
                    // From here the selection lists and most menu entries stay locked until
                    // ResetBegin or EndAwardsPre enables them again; only pause and cancel are
                    // made available.
                    lbxActivity.Enabled = false;
                    lbxProgram.Enabled = false;
                    lvwItem.Visible = false;
                    tsmiDeskAndLottery.Enabled = false;
                    tsmiSelectActivityAndProgram.Enabled = false;
                    tsmiSelectItem.Enabled = false;
                    tsmiDeskControlShowSet.Enabled = false;
                    tsmiSet.Enabled = false;
                    tsmiDeskAndLottery1.Enabled = false;
                    tsmiSelectActivityAndProgram1.Enabled = false;
                    tsmiSelectItem1.Enabled = false;
                    tsmiDeskControlShowSet1.Enabled = false;
                    tsmiSet1.Enabled = false;
                    tsmiPause.Enabled = true;
                    tsmiPause1.Enabled = true;
                    tsmiCancel.Enabled = true;
                    tsmiCancel1.Enabled = true;
                    tsmiItemPlaceNum1.Enabled = false;
                    tsmiItemPlaceNum.Enabled = false;
                    tsmiResetResult.Enabled = false;
                    tsmiResetResult1.Enabled = false;
                    tsmiStart.Text = LangHelper.GetValue(Langt, this.KSCJ);
                    tsmiStart1.Text = LangHelper.GetValue(Langt, this.KSCJ);
                    tsmiFullScreen.Enabled = false;
                    tsmiFullScreenOrNormal1.Enabled = false;
                    tsmiFullScreenOrNormal.Visible = false;
                    this.MaximizeBox = false;
                    this.MinimizeBox = false;
                    dgvPrizing.Enabled = false;
                    //重置页面为抽奖页面
                    ResetDeskeveryTurn();
                    //重置奖项计数和奖品抽完的状态
                    PrizeCountReset(item_Guid);
                    // The item's counters and prize state are reset before the entrant count is
                    // checked, so they are reset even when the draw is then refused.
                    PrizingReset(item_Guid);
                    tcPrize.SelectedIndex = 3;
                    // UserCount was filled earlier by GetNextUserData for the selected item. Zero
                    // means there is nobody to draw, so ResetBegin unlocks the UI before the error
                    // message appears.
                    if (UserCount == 0)
                    {
                        #region -当前奖项【0】人无法抽奖-
                        ResetBegin();
                        MessageBox.Show(this.DQJXSMCY, LangHelper.GetValue(Langt, this.TSD), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        #endregion
                    }
                    else
                    {
                        #region -项目人数不足的情况处理
                        // If the item asks for more people per turn than take part, the user is
                        // asked whether to draw fewer. Button2 makes No the default answer, and No
                        // restores the UI and abandons the draw.
                        if (item_EveryTurn > UserCount)
                        {
                            DialogResult dr = MessageBox.Show(string.Format(LangHelper.GetValue(Langt, this.DRJXJCDJCYLZYSY), lvwItem.SelectedItems[0].Text.ToString(), item_EveryTurn.ToString(), UserCount.ToString()), LangHelper.GetValue(Langt, this.TSD), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (dr == DialogResult.No)
                            {
                                ResetBegin();
                                return;
                            }
                            // Example: 8 per turn with 5 entrants becomes 5. The turn plan is then
                            // rebuilt from the plan rows whose turnplan_TurnNo is above the
                            // current turn.
                            item_EveryTurn = UserCount;//实际上项目总数
                            string sql = @"select turnplan_TurnNo,turnplan_class_Guid,turnplan_class_Title,turnplan_EveryTurn from albezo_Activity_Turn where turnplan_Guid='" + EscapeSqlLiteral(item_Guid) + @"' and turnplan_TurnNo>" + turnplan_TurnNo.ToString() + "  ";
                            DataTable dtturnplan = MyHelper.ExecuteDataTable(sql);
                            //1查询出【每轮人数】个数；
                            turnplan_EveryTurn = new int[dtturnplan.Rows.Count + 2];//活动设置的【每轮人数】 数量此时为动态
                            turnplan_EveryTurn[0] = item_EveryTurn;
                            turnplan_EveryTurn[1] = item_EveryTurn;
                            // Capped by the number of condition slots in item_UserCount: 3 plan
                            // rows but 2 counted conditions gives 2, so the later loop never
                            // indexes past that array.
                            fixed_ClassCount = Math.Min(dtturnplan.Rows.Count, item_UserCount.Length - 2);
                            turnplan_class_Title = new string[dtturnplan.Rows.Count + 2];
                            for (int i = 0; i < dtturnplan.Rows.Count; i++)
                            {
                                turnplan_class_Title[i + 2] = dtturnplan.Rows[i]["turnplan_class_Title"].ToString();
                                turnplan_EveryTurn[i + 2] = int.Parse(dtturnplan.Rows[i]["turnplan_EveryTurn"].ToString());
                                // Each condition's quota is subtracted from the random share: 5
                                // per turn with quotas 2 and 1 leaves 2 to draw at random.
                                turnplan_EveryTurn[1] = turnplan_EveryTurn[1] - turnplan_EveryTurn[i + 2];
                            }
                        }
                        #endregion
                        #region -人员不足情况处理-
                        // This checks whether the random share is larger than the random pool. For
                        // example, with 2 people in item_UserCount[1] and 4 random slots, the user
                        // is asked whether to draw only 2. No opens frmItemPlanTurn for this item
                        // as a modal dialog owned by this form, so the turn conditions can be
                        // edited.
                        if (item_UserCount[1] < turnplan_EveryTurn[1])
                        {
                            DialogResult dr = MessageBox.Show(string.Format(LangHelper.GetValue(Langt, this.DQXMZCY), item_UserCount[1].ToString(), turnplan_EveryTurn[1].ToString()), LangHelper.GetValue(Langt, this.TSD), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (dr == DialogResult.No)
                            {
                                ResetBegin();
                                //打开【项目轮次条件-修改窗体】
                                frmItemPlanTurn frmItemPlanTurn = new frmItemPlanTurn();
                                frmItemPlanTurn.item_Guid = this.item_Guid;
                                frmItemPlanTurn.Owner = this;
                                frmItemPlanTurn.ShowDialog();
                                return;
                            }
                            // Yes lowers the random share to the pool size, 2 in the example
                            // above.
                            turnplan_EveryTurn[1] = item_UserCount[1];
                        }
                        string notenough_classtitle = "";//不够抽的条件
                        // Each condition that is short of people is clamped to its available count
                        // straight away, before the user answers. The short conditions' titles are
                        // joined with no separator for the message.
                        for (int i = 0; i < fixed_ClassCount; i++)
                        {
                            //1更新  最后抽奖个数  当前单次抽奖的个数
                            if (item_UserCount[2 + i] < turnplan_EveryTurn[2 + i])
                            {
                                notenough_classtitle = notenough_classtitle + turnplan_class_Title[2 + i];
                                turnplan_EveryTurn[2 + i] = item_UserCount[2 + i];

                            }
                        }
                        // No still abandons the draw and opens the condition editor. Yes keeps the
                        // clamped quotas for this draw.
                        if (notenough_classtitle.Length > 0)
                        {
                            DialogResult dr = MessageBox.Show(string.Format(LangHelper.GetValue(Langt, this.QXTJZBZCY), notenough_classtitle), LangHelper.GetValue(Langt, this.TSD), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (dr == DialogResult.No)
                            {
                                ResetBegin();
                                //打开【项目轮次条件-修改窗体】
                                frmItemPlanTurn frmItemPlanTurn = new frmItemPlanTurn();
                                frmItemPlanTurn.item_Guid = this.item_Guid;
                                frmItemPlanTurn.Owner = this;
                                frmItemPlanTurn.ShowDialog();
                                return;
                            }
                        }

                        #endregion

                        //设置照片不可见
                        pbxCongratulationsPic.Visible = false;


                        //开始抽奖前执行的声音
                        if (program_IsOpenBeginMusic)
                        {
                            try
                            {
                                // Any failure from Controlmusic is swallowed, so a missing or
                                // broken sound file does not stop the draw.
                                Controlmusic(program_BeginMusic, 2);
                            }
                            catch
                            {
                            }
                        }


                        //滚动过程中，默认显示的小标题
                        for (int i = 0; i < item_EveryTurn; i++)
                        {
                            //主标题
                            string strlblMainPart = "mainpart" + (i + 1).ToString() + "";
                            // Slot controls are found by name with a search of all nested child
                            // controls: mainpart1, user_No1, user_Name1 and so on, up to
                            // item_EveryTurn. Taking [0] throws if a name is absent, so the layout
                            // must already hold a control for every slot.
                            Label lblMainPart = ((Label)this.Controls.Find(strlblMainPart, true)[0]);
                            //辅标题
                            string strlblMainPartNull = "user_No" + (i + 1).ToString() + "";
                            Label lblMainPartNull = ((Label)this.Controls.Find(strlblMainPartNull, true)[0]);
                            // The number label is cleared in every slot, whether or not numbers
                            // are shown.
                            lblMainPartNull.Text = "";

                            if (item_Isuser_NoShow)
                            {
                                #region -是否显示编号-
                                // With numbers shown, a slot whose numbers do not roll shows the
                                // wait text, and a rolling one shows the XX text.
                                if (!item_Isuser_NoRolling)
                                {
                                    lblMainPart.Text = program_MainPartDefaultWait;
                                }
                                else
                                {
                                    lblMainPart.Text = program_MainPartDefaultXX;
                                }
                                #endregion

                            }

                            string stUserName = "user_Name" + (i + 1).ToString() + "";
                            Label lblUserName  = ((Label)this.Controls.Find(stUserName, true)[0]);
                            if (item_Isuser_NameShow)
                            {
                                #region -是否显示姓名-
                                // The name label uses the reverse pairing: rolling names show the
                                // wait text and fixed names the XX text.
                                if (item_Isuser_NameRolling)
                                {
                                    lblUserName.Text = program_user_NameDefaultWait;
                                }
                                else
                                {
                                    lblUserName.Text = program_user_NameDefaultXX;
                                }
                                #endregion
                            }

                            //显示员工照片
                            if (item_IsUserPicShow)
                            {
                                #region -是否显示用户照片
                                string strpbxPhotoProgram1 = "user_pic" + (i + 1).ToString() + "";
                                PictureBox pbxPhotoProgram = ((PictureBox)this.Controls.Find(strpbxPhotoProgram1, true)[0]);
                                //释放图片资源 
                                if (pbxPhotoProgram.Image != null)
                                {
                                    // The old image is disposed before it is replaced, so its GDI+
                                    // resources are freed now rather than when the object is
                                    // collected.
                                    pbxPhotoProgram.Image.Dispose();
                                    pbxPhotoProgram.Image = null;
                                }
                                pbxPhotoProgram.Visible = true;
                                try
                                {
                                    using (FileStream fs = new FileStream(System.AppDomain.CurrentDomain.BaseDirectory + @"Resources/Image/activity/default.jpg", FileMode.Open, FileAccess.Read))
                                    {
                                        // Copying into a new Bitmap detaches the picture from the
                                        // stream, which lets the file be closed here; an image
                                        // taken only from Image.FromStream needs its stream kept
                                        // open for its whole life.
                                        pbxPhotoProgram.Image = new Bitmap(Image.FromStream(fs));
                                        //关闭, 释放流占用的资源
                                        fs.Close();
                                        fs.Dispose();
                                    }
                                }
                                catch { }
                                finally
                                {
                                    GC.Collect();
                                }
                                #endregion
                            }
                            //中奖列表-奖品图片
                            if (item_IsListPrizePicShow)
                            {
                                #region -是否显示中奖列表-奖品图片-
                                string strpbxPhotoListPrize1 = "LayoutPrizePic" + (i + 1).ToString() + "";
                                PictureBox pbxPhotoListPrize = ((PictureBox)this.Controls.Find(strpbxPhotoListPrize1, true)[0]);
                                //释放图片资源 
                                if (pbxPhotoListPrize.Image != null)
                                {
                                    pbxPhotoListPrize.Image.Dispose();
                                    pbxPhotoListPrize.Image = null;
                                }
                                pbxPhotoListPrize.Visible = true;
                                try
                                {
                                    // Prize slots start with the null.jpg placeholder. If that
                                    // file cannot be read, the error is swallowed and the slot has
                                    // no image.
                                    using (FileStream fs = new FileStream(System.AppDomain.CurrentDomain.BaseDirectory + @"Resources/Image/null.jpg", FileMode.Open, FileAccess.Read))
                                    {
                                        pbxPhotoListPrize.Image = new Bitmap(Image.FromStream(fs));
                                        //关闭, 释放流占用的资源
                                        fs.Close();
                                        fs.Dispose();
                                    }
                                }
                                catch { }
                                #endregion
                            }
                            //中奖列表-奖品名称
                            if (item_IsListPrizeTitleShow)
                            {
                                #region -是否显示中奖列表-奖品名称-
                                string strlblNameListPrize1 = "item_PrizeTitle" + (i + 1).ToString() + "";
                                Label lblNameListPrize = ((Label)this.Controls.Find(strlblNameListPrize1, true)[0]);
                                if (item_IsListPrizeTitleShow)
                                {
                                    if (item_IsListPrizeTitleRolling)
                                    {
                                        lblNameListPrize.Text = program_PrizeTitleDefaultWait;
                                    }
                                    else
                                    {
                                        lblNameListPrize.Text = program_PrizeTitleDefaultXX;
                                    }
                                }
                                #endregion
                            }
                        }

                        // The random animation starts only when some slots in this turn are left
                        // for random drawing.
                        if ((turnplan_EveryTurn[1]) > 0)
                        {
                            #region -开启随机人员动画-
                            timerRand.Start();
                            timerRand.Interval = program_Interval;
                            // The handler is removed before it is added, which keeps exactly one
                            // subscription however many draws are started; removing a handler that
                            // is not attached does nothing.
                            timerRand.Tick -= timerRand_Tick;
                            timerRand.Tick += timerRand_Tick;
                            #endregion
                        }
                        // The fixed animation runs when condition quotas take part of the turn,
                        // that is, when the random share is below the full turn: 2 random slots
                        // out of 5 leaves 3 condition slots.
                        if (turnplan_EveryTurn[1] < turnplan_EveryTurn[0])
                        {
                            #region -开启固定人员动画-
                            timerFixed.Start();
                            timerFixed.Interval = program_Interval;
                            timerFixed.Tick -= timerFixed_Tick;
                            timerFixed.Tick += timerFixed_Tick;
                            #endregion
                        }

                        int prizeCount = 0;
                        //非随机抽取
                        if (dgvPrizing.Rows.Count > 0 && !item_IsPrizeRand)
                        {
                            prizeCount = dgvPrizing.Rows.Count;
                            tbxPrizingPic.Text = dgvPrizing.Rows[0].Cells["dgvPrizingPrizePic"].Value.ToString();
                            //释放图片资源 
                            if (pbxprizingPic.Image != null)
                            {
                                pbxprizingPic.Image.Dispose();
                                pbxprizingPic.Image = null;
                            }
                            try
                            {
                                using (FileStream fs = new FileStream(System.AppDomain.CurrentDomain.BaseDirectory + @"PicImages\" + dgvPrizing.Rows[0].Cells["dgvPrizingPrizePic"].Value.ToString(), FileMode.Open, FileAccess.Read))
                                {
                                    pbxprizingPic.Image = new Bitmap(Image.FromStream(fs));
                                    //关闭, 释放流占用的资源
                                    fs.Close();
                                    fs.Dispose();
                                }
                            }
                            catch
                            {
                                // If the prize picture cannot be loaded, the placeholder image is
                                // shown instead.
                                using (FileStream fs = new FileStream(System.AppDomain.CurrentDomain.BaseDirectory + @"Resources/Image/null.jpg", FileMode.Open, FileAccess.Read))
                                {
                                    pbxprizingPic.Image = new Bitmap(Image.FromStream(fs));
                                    //关闭, 释放流占用的资源
                                    fs.Close();
                                    fs.Dispose();
                                }
                            }
                            finally
                            {
                                GC.Collect();
                            }
                            lblprizingTitle.Text = dgvPrizing.Rows[0].Cells["dgvPrizingPrize"].Value.ToString();
                            txtprizing_Guid.Text = dgvPrizing.Rows[0].Cells["dgvPrizingprize_Guid"].Value.ToString();
                        }
                        //随机抽取
                        else if (dgvPrizing.Rows.Count > 1 && item_IsPrizeRand && (item_IsPrizePicRolling || item_IsPrizeRolling))
                        {
                            #region -随机切换奖品的奖品图片-
                            //设置计时器
                            timerPrizePic.Start();
                            timerPrizePic.Interval = 2;
                            timerPrizePic.Tick -= TimeEventPrizePic;
                            timerPrizePic.Tick += TimeEventPrizePic;
                            #endregion
                        }
                        // timer2 only records time. starttime is taken now, and each tick updates
                        // endtime through TimeEventStart, both as 17-digit yyyyMMddHHmmssfff
                        // numbers.
                        timer2.Start();
                        starttime = Convert.ToDecimal(DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                        timer2.Interval = 1;
                        //事件处理
                        timer2.Tick -= TimeEventStart;
                        timer2.Tick += TimeEventStart;
                        // The button shows the drawing caption; TimeEventStartAwardsBeginEnd may
                        // replace it two seconds later.
                        btnBegin.Text = activity_BeginTextDrawing;

                        #region -结束语音播报-
                        // With no end countdown configured, a System.Timers.Timer fires once after
                        // 2000 ms on a thread-pool thread, and AutoReset false stops it from
                        // repeating. The cross-thread check is switched off for all controls, so
                        // its handler can set the button text from that thread.
                        if (program_EndSeconds == 0)
                        {
                            //可以跨线程访问对线程不安全的控件，这种方式是非正规的方式
                            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
                            System.Timers.Timer t = new System.Timers.Timer(2000); //实例化Timer类，设置间隔时间为2000毫秒(2秒)；   
                            t.Elapsed += new System.Timers.ElapsedEventHandler(TimeEventStartAwardsBeginEnd); //到达时间的时候执行事件；   
                            t.AutoReset = false; //设置是执行一次（false）还是一直执行(true)；   
                            t.Enabled = true; //是否执行System.Timers.Timer.Elapsed事件；        
                        }
                        #endregion
                    }
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// 重置页面
        /// </summary>
        private void ResetBegin()
        {
            // Undoes the locking done in StartAwards when a draw is refused or abandoned. It also
            // always reopens the item list with both item menu entries ticked, so another item can
            // be chosen.
            btnBegin.Text = activity_BeginTextBegin;
            lvwItem.Visible = true;
            tsmiSelectItem.Checked = true;
            tsmiSelectItem1.Checked = true;
            lbxActivity.Enabled = true;
            lbxProgram.Enabled = true;
            tsmiDeskAndLottery.Enabled = true;
            tsmiDeskAndLottery1.Enabled = true;
            tsmiSelectActivityAndProgram.Enabled = true;
            tsmiDeskControlShowSet.Enabled = true;
            tsmiSet.Enabled = true;
            tsmiDeskAndLottery1.Enabled = true;
            tsmiSelectActivityAndProgram1.Enabled = true;
            tsmiSelectItem1.Enabled = true;
            tsmiDeskControlShowSet1.Enabled = true;
            tsmiSet1.Enabled = true;
            tsmiPause.Enabled = false;
            tsmiPause1.Enabled = false;
            tsmiCancel.Enabled = false;
            tsmiCancel1.Enabled = false;
            tsmiItemPlaceNum1.Enabled = true;
            tsmiItemPlaceNum.Enabled = true;
            tsmiResetResult.Enabled = true;
            tsmiResetResult1.Enabled = true;
            tsmiStart.Text = LangHelper.GetValue(Langt, this.KSD);
            tsmiStart1.Text = LangHelper.GetValue(Langt, this.KSD);
            tsmiFullScreen.Enabled = true;
            tsmiFullScreenOrNormal1.Enabled = true;
            tsmiFullScreenOrNormal.Visible = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            dgvPrizing.Enabled = true;
        }

        /// <summary>
        /// 获取下一条抽奖人员数据
        /// </summary>
        private void GetNextUserData()
        {
            #region -获取下一条抽奖人员数据-
            // Remembers whether the item list was open. The list stays hidden while the queries
            // run and is reopened afterwards only in that case.
            bool isNextLVW = false;
            //人员的列表若是可见 则隐藏 并且记住状态
            if (lvwItem.Visible)
            {
                isNextLVW = true;
                lvwItem.Visible = false;
            }
            else
            {
                isNextLVW = false;
            }
            string temptext = btnBegin.Text;
            string temptext1 = this.DCJHCLCYRYSJ;
            // The button shows a processing caption during loading and gets its previous text back
            // at the end.
            btnBegin.Text = temptext1;

            // Entrant data is rebuilt only when item_IsSubstring is false. Otherwise ds_user,
            // item_UserCount and UserCount keep what the previous load left.
            if (!item_IsSubstring)
            {
                //设置为假-默认值
                isDesignAllowuser = false;//设置被允许用户
                isDesignForbiduser = false;//设置被禁用用户
                isDesignateuser = false;//指定用户

                //设置被允许用户
                sbSQL = new StringBuilder(@" select * from albezo_Activity_Designate where designate_project='" + EscapeSqlLiteral(item_Guid) + "' and designate_isuse = 1 and designate_type=1 and designate_condition like '%品%' ");
                DataTable dt_designate = MyHelper.ExecuteDataTable(sbSQL.ToString());
                if (dt_designate.Rows.Count > 0)
                {
                    isDesignAllowuser = true;
                }
                //设置被禁用用户
                sbSQL = new StringBuilder(@" select * from albezo_Activity_Designate where designate_project='" + EscapeSqlLiteral(item_Guid) + "' and designate_isuse = 1 and designate_type=2 and designate_condition like '%品%' ");
                dt_designate = MyHelper.ExecuteDataTable(sbSQL.ToString());
                if (dt_designate.Rows.Count > 0)
                {
                    isDesignForbiduser = true;
                }
                //指定用户
                sbSQL = new StringBuilder(@" select * from albezo_Activity_Designate where designate_project='" + EscapeSqlLiteral(item_Guid) + "' and designate_isuse = 1 and designate_type=3 and designate_condition like '%品%' ");
                dt_designate = MyHelper.ExecuteDataTable(sbSQL.ToString());
                if (dt_designate.Rows.Count > 0)
                {
                    isDesignateuser = true;
                }


                //查询参与人员数据
                var _ds_user = Set_UserCount(item_Guid, ConstHelper.const_Nominate);
                var _ds_designateuser_1 = Set_UserCount(item_Guid, ConstHelper.const_NominateWinning);
                ds_user = new DataSet();
                // Copies are added because a DataTable can belong to only one DataSet, and Copy
                // gives ds_user its own tables with the data.
                ds_user.Tables.Add(_ds_user.Copy());        //【0】第一各表为中奖名单
                ds_user.Tables.Add(_ds_designateuser_1.Copy()); //【1】第二个表为参与抽里名单
                // Clone copies only the columns, giving an empty table. The name suffix keeps it
                // apart from table 0, because a DataSet rejects two tables with the same name.
                DataTable dt_remain1 = _ds_user.Clone();
                dt_remain1.TableName = dt_remain1.TableName + "_remain";
                ds_user.Tables.Add(dt_remain1); //【2】第三个表为出去参与抽奖名单其他的是其余人员信息
                // The conditions counted are this item's distinct turn-plan class guids that also
                // have an enabled type 3 designate row, in guid order. That order decides which
                // condition sits at index 2+i in item_UserCount and 3+i in ds_user.
                DataTable dt_designateuser = null;
                //参与人员条件数量
                DataTable dt_classcount = MyHelper.ExecuteDataTable(@"select distinct turnplan_class_Guid from albezo_Activity_Turn,albezo_Activity_Designate 
                where designate_project=turnplan_Guid and turnplan_class_Guid=designate_condition 
                and designate_isuse = 1 and designate_type=3 and turnplan_Guid='" + EscapeSqlLiteral(item_Guid) + "' order by turnplan_class_Guid");



                // Two slots for the totals plus one per condition: two conditions give an array of
                // 4.
                item_UserCount = new int[dt_classcount.Rows.Count + 2];
                item_UserCount[0] = _ds_user.Rows.Count;
                item_UserCount[1] = _ds_designateuser_1.Rows.Count;

                fixed_ClassCount = dt_classcount.Rows.Count;
                for (int i = 0; i < dt_classcount.Rows.Count; i++)
                {
                    //条件的人员信息
                    dt_designateuser = Set_UserCount(item_Guid, dt_classcount.Rows[i]["turnplan_class_Guid"].ToString());
                    // Condition i lands at table 3+i of ds_user, after the three base tables.
                    ds_user.Tables.Add(dt_designateuser.Copy());// （【2】+1->【2】+N）条
                    item_UserCount[2 + i] = dt_designateuser.Rows.Count;
                }
                //条件的人员查询出
                for (int i = 0; i < dt_classcount.Rows.Count; i++)
                {
                    // The empty per-condition tables come after all the condition tables. With N
                    // conditions they take indexes 3+N to 2+2N and are named with the suffixes
                    // _class1, _class2 and so on.
                    DataTable dt_designateuser_remain = _ds_user.Clone();
                    dt_designateuser_remain.TableName = dt_designateuser_remain.TableName + "_class" + (i + 1).ToString();
                    ds_user.Tables.Add(dt_designateuser_remain);
                }
                // UserCount is the full nominee count, which StartAwards checks against zero and
                // against the per-turn size.
                UserCount = item_UserCount[0];
                //获取特定人员的集合
                getdesignateuser();
            }
            //还原界面
            btnBegin.Text = temptext;
            if (isNextLVW)
            {
                lvwItem.Visible = true;
            }
            #endregion
        }


        /// <summary>
        /// 抽奖开始两秒后将按钮文字由抽奖中切换为结束
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimeEventStartAwardsBeginEnd(object sender, EventArgs e)
        {
            // Only the drawing caption is replaced. If the draw has already moved on and the
            // button shows other text, that text is kept.
            if (btnBegin.Text == activity_BeginTextDrawing)
            {
                btnBegin.Text = activity_BeginTextEnd;
            }
        }

        #endregion

        #region -减速停止方法-


        /// <summary>
        /// 减速直接结束
        /// </summary>
        private void DecelerateEnd()
        {
            //停止滚动计时器 计时器停止工作的方法：timer1.Enabled = false;或者 timer1.Stop();
            timerRand.Stop();
            // The animation timers are stopped before TimerProc1 queues the end sequence, so no
            // later tick can change the slots while results are saved.
            timerFixed.Stop();
            timerPrizePic.Stop();
            TimerProc1();
            timerRand.Dispose();
            timerFixed.Dispose();
            timerPrizePic.Dispose();

            //结束抽奖后执行的声音
            if (program_IsOpenEndMusic)
            {
                try
                {
                    // The end sound is requested only after the timers have stopped; failures are
                    // ignored.
                    Controlmusic(program_EndMusic, 1);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 停止动画
        /// </summary>
        private void DeceleratePause()
        {
            //停止滚动计时器 计时器停止工作的方法：timer1.Enabled = false;或者 timer1.Stop();
            timerRand.Stop();
            // Stops the same three timers as DecelerateEnd but does not call TimerProc1, so
            // nothing is saved and the slot texts stay on screen; the begin music is called with
            // 0.
            timerFixed.Stop();
            timerPrizePic.Stop();
            timerRand.Dispose();
            timerFixed.Dispose();
            timerPrizePic.Dispose();

            if (program_IsOpenBeginMusic)
            {
                try
                {
                    Controlmusic(program_BeginMusic, 0);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 暂停后继续开始
        /// </summary>
        private void DecelerateContinue()
        {
            // Restarts all three timers, whatever was running before the pause. Their Tick
            // handlers, attached in StartAwards, are still in place; the begin music is called
            // with 1.
            timerRand.Start();
            timerFixed.Start();
            timerPrizePic.Start();


            if (program_IsOpenBeginMusic)
            {
                try
                {
                    Controlmusic(program_BeginMusic, 1);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 减速不保存直接结束
        /// </summary>
        private void DecelerateEndNoSave()
        {
            //停止滚动计时器 计时器停止工作的方法：timer1.Enabled = false;或者 timer1.Stop();
            timerRand.Stop();
            // Same steps as DeceleratePause. Without TimerProc1 the end sequence, and with it
            // Awards_Save, is never reached from here.
            timerFixed.Stop();
            timerPrizePic.Stop();
            timerRand.Dispose();
            timerFixed.Dispose();
            timerPrizePic.Dispose();

            if (program_IsOpenBeginMusic)
            {
                try
                {
                    Controlmusic(program_BeginMusic, 0);
                }
                catch
                {
                }
            }
        }

        #endregion

        #region -计时器动作-
        private void TimerProc1()
        {
            #region -是否显示获奖者的照片-
            // The congratulations picture is shown before the end work is queued, and only when
            // the program turns it on.
            if (program_IsShowCongratulationsPic)
            {
                pbxCongratulationsPic.BackColor = Color.Transparent;
                pbxCongratulationsPic.Visible = true;
            }
            #endregion
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // The new thread only posts EndAwards back to the UI thread, because EndAwards calls
            // BeginInvoke when it finds itself off that thread. The real end work therefore runs
            // on the UI thread after the current message is handled.
            ThreadStart threadDelegate = new ThreadStart(EndAwards);
            Thread newThread = new Thread(threadDelegate);
            newThread.Start();
        }
        /// <summary>
        /// Finishes a draw on the UI thread. The steps run in order: unlock the controls, save,
        /// mark the item full or open, recount winners, then refresh the rolling notice.
        /// </summary>
        private void EndAwards()
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke posts the call without waiting, so the worker thread ends at once,
                // and the reposted call passes this check because it runs on the UI thread.
                this.BeginInvoke(new MethodInvoker(EndAwards));
                return;
            }
            btnBegin.Text = activity_BeginTextEnding;
            // The order matters: the UI is unlocked first, Awards_Save stores the results, and
            // only then are the saved rows counted to decide whether the item is full.
            EndAwardsPre();//初始化界面    

            //抽奖保存操作
            Awards_Save();   

            #region -进入未完成页面-
            // Counts this item's rows in albezo_Activity_AwardsNull where both NoAwards and
            // PrizeCount are positive. The item counts as full once that count reaches
            // item_PlaceNum: with 10 places, 10 rows show the full caption and 9 go back to the
            // begin caption. With item_PlaceNum 0, any result counts as full.
            string sql = @"select * from albezo_Activity_AwardsNull where awardsnull_itemGuid = '" + EscapeSqlLiteral(txtitem_Guid.Text) + @"' and awardsnull_NoAwards>0 and awardsnull_PrizeCount>0 ";
            dt_Awards = MyHelper.ExecuteDataTable(sql);
            if (dt_Awards.Rows.Count >= item_PlaceNum)
            {
                btnBegin.Text = activity_BeginTextFull;

                //焦点设置到项目上
                lvwItem.Focus();
                // FindItemWithText returns the first list item whose text starts with item_Title,
                // and that item's index picks the entry to colour. Full items turn orange, and
                // open items get the list's default colour back.
                lvwItem.Items[int.Parse(lvwItem.FindItemWithText(item_Title.ToString()).Index.ToString())].ForeColor = Color.Orange;
            }
            else
            {
                btnBegin.Text = activity_BeginTextBegin;
                // Focus goes to the button only when the button is visible.
                if (btnBegin.Visible) btnBegin.Focus();
                //ListView中的Item设置成默认的颜色
                lvwItem.Items[int.Parse(lvwItem.FindItemWithText(item_Title.ToString()).Index.ToString())].ForeColor = lvwItem.ForeColor;
            }
            #endregion
            //计算中奖人员
            CountAwards();

            //获取滚动公告
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // RollingNoticeGet is started on a background thread, which does not keep the process
            // alive at exit, and it is also called directly on the UI thread right after.
            ThreadStart threadDelegate = new ThreadStart(RollingNoticeGet);
            Thread newThread = new Thread(threadDelegate);
            newThread.IsBackground = true;
            newThread.Start();
            RollingNoticeGet();

            GC.Collect();//垃圾回收，内存优化
        }
        /// <summary>
        /// 结束抽奖前的界面初始化
        /// </summary>
        void EndAwardsPre()
        {
                    // Re-enables what StartAwards locked. The item list reappears only if its menu
                    // entry is still ticked, unlike ResetBegin, which always shows it.
                    lbxActivity.Enabled = true;
                    lbxProgram.Enabled = true;
                    if (tsmiSelectItem.Checked)
                    {
                        lvwItem.Visible = true;
                    }
                    tsmiDeskAndLottery.Enabled = true;
                    tsmiSelectActivityAndProgram.Enabled = true;
                    tsmiSelectItem.Enabled = true;
                    tsmiDeskControlShowSet.Enabled = true;
                    tsmiSet.Enabled = true;
                    tsmiDeskAndLottery1.Enabled = true;
                    tsmiSelectActivityAndProgram1.Enabled = true;
                    tsmiSelectItem1.Enabled = true;
                    tsmiDeskControlShowSet1.Enabled = true;
                    tsmiSet1.Enabled = true;
                    dgvPrizing.Enabled = true;

                    // Pause and cancel are switched off again because no draw is running any more.
                    tsmiPause.Enabled = false;
                    tsmiPause1.Enabled = false;
                    tsmiCancel.Enabled = false;
                    tsmiCancel1.Enabled = false;
                    tsmiItemPlaceNum1.Enabled = true;
                    tsmiItemPlaceNum.Enabled = true;
                    tsmiResetResult.Enabled = true;
                    tsmiResetResult1.Enabled = true;
                    tsmiStart.Text = LangHelper.GetValue(Langt, this.KSD);
                    tsmiStart1.Text = LangHelper.GetValue(Langt, this.KSD);
                    tsmiFullScreen.Enabled = true;
                    tsmiFullScreenOrNormal1.Enabled = true;
                    tsmiFullScreenOrNormal.Visible = true;
                    this.MaximizeBox = true;
                    this.MinimizeBox = true;
        }

        #endregion

        #region -按钮转换-

        public void TimeEventStart(Object sender, EventArgs e)
        {
            // Each tick of timer2 overwrites endtime with the current stamp, in the same
            // yyyyMMddHHmmssfff form as starttime, so endtime always holds the latest tick.
            endtime = Convert.ToDecimal(DateTime.Now.ToString("yyyyMMddHHmmssfff"));
        }

        /// <summary>
        /// 自动程序结束 手动倒计时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimeEventStartAwards(object sender, System.Timers.ElapsedEventArgs e)
        {
            //减速停止
            DecelerateEnd();
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // Doubles every single quote so the value stays inside a quoted SQL literal: it's
            // becomes it''s. Null comes back as null and an empty string as empty.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
