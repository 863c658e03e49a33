/*
 * Tests the lottery end to end. frmSetActivity saves an activity, its programs, items and prizes;
 * frmLottery draws winners from userTable into Prize; and the layout editor inside frmLottery
 * moves the draw screen's controls. Each test runs CleanUp at its start and in its finally, which
 * removes every activity titled 测试… with all that hangs from it, plus the T90… participants, so
 * tests do not see each other's rows. SeedActivity writes a fixed activity, program and item
 * directly, while OpenDraw picks them as a person would. Parts of the draw finish after a click
 * returns, so results are awaited with FormDriver.WaitFor; Rows and Run come in through using
 * static.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using albezo.Code;
using Xunit;
using static albezo.Tests.FormDriver;

namespace albezo.Tests
{
    public class DrawTests
    {
        /// <summary>
        /// Fixed keys of the seeded activity, program and item, used by SeedActivity and by the
        /// tests' queries.
        /// </summary>
        private const string Activity = "10000000-0000-0000-0000-00000000d001";
        private const string Program = "10000000-0000-0000-0000-00000000d002";
        private const string Item = "10000000-0000-0000-0000-00000000d003";

        /// <summary>
        /// The one row the query finds; if there is none, the messages the screen showed tell why.
        /// </summary>
        private static DataRow One(FormDriver driver, string sql)
        {
            DataTable dt = Rows(sql);
            // The failure text carries the row count and every message the screens showed.
            Assert.True(dt.Rows.Count == 1, sql + ": " + dt.Rows.Count + " rows; " + string.Join(" | ", driver.Messages));
            return dt.Rows[0];
        }

        private static string[] List(Control parent, string name)
        {
            // The list's items as strings, so Assert.Contains can look for a title.
            return FormDriver.Find<ListBox>(parent, name).Items.Cast<object>().Select(i => i.ToString()).ToArray();
        }

        /// <summary>
        /// An activity with a program and an item (quota 4, 2 a round) as the set-up screen saves them.
        /// </summary>
        private static void SeedActivity()
        {
            DBHelper db = new DBHelper();
            db.ExecuteNonQuery("insert into Activity(Activity_Guid,Activity_Title,Activity_IsDefault,MakeCode,Activity_BeginTextBegin,Activity_BeginTextEnd,Activity_BeginTextLoading,Activity_BeginTextDrawing,Activity_BeginTextEnding,Activity_BeginTextFull,Activity_IsShowTitle,Activity_IsShowBegin,Activity_IsOpenBackMusic) values('" + Activity + "','测试抽奖活动','1','1','','','','','','','1','1','0')");
            // program_mainpart is user_Name, so each winner's Award_MainPart holds the
            // participant's name. program_AwardCountFormat gives the lblCountAwards text, for
            // example 已抽2人 after 2 winners.
            db.ExecuteNonQuery("insert into program(program_Guid,activity_Guid,program_title,program_IsAllowRepickSameitem,program_IsallowRepickAnotheritem,program_IsShowCongratulationsPic,program_mainpart,program_mainpartMaxLength,program_IsShowRollingNotice,program_RollingNoticeBatchNum,program_RollingNoticeInterval,program_IsOpenBeginMusic,program_IsOpenEndMusic,program_EndSeconds,program_OrderBy,program_IsShowStar,program_StarBegin,program_StarEnd,program_Interval,program_IsShowAwardCount,program_AwardCountFormat) values('" + Program + "','" + Activity + "','测试抽奖方案','0','0','0','user_Name',6,'0',50,100,'0','0',0,1,'0',0,0,3,'1','已抽{awardednum}人')");
            // item_PlaceNum 4 is the quota and item_EveryTurn 2 the number of winners a round, so
            // the quota is drawn in two rounds.
            db.ExecuteNonQuery("INSERT INTO [TItem] ([item_Guid],[program_Guid],[item_Title],[item_IsPrizeShow],[item_IsPrizePicShow],[item_Isuser_NoShow],[item_Isuser_NoRolling],[item_PlaceNum],[item_OpenPrizeNum],[item_EveryTurn],[item_ColumnsNum],[item_orderby],[item_Isitem_RemarkShow],[item_Isitem_TitleShow],[item_SubstringNum]) VALUES ('" + Item + "','" + Program + "','测试一等奖','1','1','1','1','4','0','2','2',1,'1','1','0')");
        }

        /// <summary>
        /// Removes the test activities (titles 测试…) with all that hangs from them, and the test participants.
        /// </summary>
        private static void CleanUp()
        {
            DBHelper db = new DBHelper();
            // The subqueries are kept as text and pasted into each delete.
            string activities = "select Activity_Guid from Activity where Activity_Title like '测试%'";
            string programs = "select Program_Guid from Program where activity_Guid in (" + activities + ")";
            // Rows go from the bottom up: prizes and winners, then items, then programs, then
            // activities. Each subquery reads Program or Activity, so those rows must still exist
            // while their children are deleted.
            db.ExecuteNonQuery("delete from Prize where Program_Guid in (" + programs + ")");
            db.ExecuteNonQuery("delete from NetLotteryPrize where item_Guid in (select item_Guid from TItem where program_Guid in (" + programs + "))");
            db.ExecuteNonQuery("delete from TItem where program_Guid in (" + programs + ")");
            db.ExecuteNonQuery("delete from Program where activity_Guid in (" + activities + ")");
            db.ExecuteNonQuery("delete from signin_Info where activity_Guid in (" + activities + ")");
            db.ExecuteNonQuery("delete from Activity where Activity_Title like '测试%'");
            // The participants the tests insert are numbered T901 to T905.
            db.ExecuteNonQuery("delete from userTable where user_No like 'T90%'");
        }

        private static frmSetActivity OpenSetup()
        {
            common.setLoginuser_No = "0000";
            frmSetActivity form = new frmSetActivity();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Shows a page of the set-up screen (活动, 节目, 项目, 奖品), as a person clicks its tab before its buttons.
        /// </summary>
        private static void Page(frmSetActivity form, int index)
        {
            FormDriver.Find<TabControl>(form, "tabControl5").SelectedIndex = index;
            Application.DoEvents();
        }

        /// <summary>
        /// The draw screen with an activity and its program picked (选择活动方案, F2) and, unless null, an item (选择活动, F3).
        /// </summary>
        private static frmLottery OpenDraw(string activity, string program, string item)
        {
            common.setLoginuser_No = "0000";
            frmLottery lottery = new frmLottery();
            lottery.Show();
            Application.DoEvents();
            // The F2 entry shows the activity and program lists that the following lines choose
            // from.
            FormDriver.ClickMenu(lottery, "tsmiSelectActivityAndProgram");
            // Each choice is made by text, and DoEvents after it lets the program list fill for
            // the chosen activity before a program is picked.
            FormDriver.Find<ListBox>(lottery, "lbxActivity").SelectedItem = activity;
            Application.DoEvents();
            FormDriver.Find<ListBox>(lottery, "lbxProgram").SelectedItem = program;
            Application.DoEvents();
            if (item != null)
            {
                // the item list raises SelectedIndexChanged only once it is shown, as F3 shows it
                FormDriver.ClickMenu(lottery, "tsmiSelectItem");
                // Single throws unless the list holds exactly one item with the title.
                FormDriver.Find<ListView>(lottery, "lvwItem").Items.Cast<ListViewItem>().Single(i => i.Text == item).Selected = true;
                // the item's participants are read on a background thread
                FieldInfo participants = typeof(frmLottery).GetField("UserCount", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.True(FormDriver.WaitFor(() => (int)participants.GetValue(lottery) > 0), "no participants read for " + item);
            }
            // Returned with its item loaded when one was asked for; otherwise only the item list
            // is filled.
            return lottery;
        }

        [Fact]
        public void AnActivityProgramItemAndPrizeSavedInSetupAreListedStoredAndOfferedByTheDraw()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    CleanUp();
                    frmSetActivity form = OpenSetup();
                    Page(form, 0);
                    FormDriver.Click(form, "btnactivityAdd");
                    FormDriver.Find<TextBox>(form, "txtactivity_Title").Text = "测试年会";
                    FormDriver.Click(form, "btnactivitySave");
                    // One fails unless exactly one row was saved, and hands back the new
                    // activity's guid for the program query.
                    string activity = One(driver, "select Activity_Guid from Activity where Activity_Title='测试年会'")[0].ToString();
                    Assert.Contains("测试年会", List(form, "lbxActivity"));

                    Page(form, 1);
                    FormDriver.Click(form, "btnprogramAdd");
                    FormDriver.Find<TextBox>(form, "txtprogram_Title").Text = "测试方案";
                    FormDriver.Click(form, "btnprogramSave");
                    // The program is looked up under the new activity's guid, which shows it was
                    // saved as that activity's child.
                    string program = One(driver, "select Program_Guid from Program where Program_Title='测试方案' and activity_Guid='" + activity + "'")[0].ToString();
                    Assert.Contains("测试方案", List(form, "lbxProgram"));

                    Page(form, 2);
                    FormDriver.Click(form, "btnitemAdd");
                    FormDriver.Find<TextBox>(form, "txtitem_Title").Text = "测试一等奖";
                    FormDriver.Find<TextBox>(form, "txtitem_PlaceNum").Text = "4";
                    FormDriver.Find<TextBox>(form, "txtitem_EveryTurn").Text = "2";
                    FormDriver.Find<TextBox>(form, "txtitem_ColumnsNum").Text = "2";
                    FormDriver.Click(form, "btnitemSave");
                    DataRow item = One(driver, "select * from TItem where program_Guid='" + program + "'");
                    // Each saved column matches what was typed.
                    Assert.Equal(new[] { "测试一等奖", "4", "2", "2" }, new[] { "item_Title", "item_PlaceNum", "item_EveryTurn", "item_ColumnsNum" }.Select(c => item[c].ToString()));
                    Assert.Contains("测试一等奖", List(form, "lbxItem"));

                    Page(form, 3);
                    FormDriver.Click(form, "btnprizeAdd");
                    FormDriver.Find<TextBox>(form, "txtprize_Title").Text = "测试奖品";
                    FormDriver.Find<TextBox>(form, "txtprize_Num").Text = "4";
                    FormDriver.Click(form, "btnprizeSave");
                    // The prize row hangs from the item by item_Guid.
                    DataRow prize = One(driver, "select * from NetLotteryPrize where item_Guid='" + item["item_Guid"] + "'");
                    // prize_EveryNum was never typed; the screen saves 1 for it.
                    Assert.Equal(new[] { "测试奖品", "4", "1" }, new[] { "prize_Title", "prize_Num", "prize_EveryNum" }.Select(c => prize[c].ToString()));
                    Assert.Contains("测试奖品", List(form, "lbxPrize"));

                    // The first word of each message, in order: one success text for each of the
                    // four saves.
                    Assert.Equal(new[] { "添加活动成功!", "添加节目成功!", "添加成功!", "添加奖品成功!" }, driver.Messages.Select(m => m.Split(' ')[0]));

                    // the draw screen offers what was set up
                    frmLottery lottery = OpenDraw("测试年会", "测试方案", null);
                    // The draw offers only the item just saved.
                    Assert.Equal(new[] { "测试一等奖" }, FormDriver.Find<ListView>(lottery, "lvwItem").Items.Cast<ListViewItem>().Select(i => i.Text));
                }
                finally
                {
                    CleanUp();
                }
            }
        }

        [Fact]
        public void SetupRefusesWhatItsSaveRulesForbidAndWritesNothing()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    CleanUp();
                    SeedActivity();
                    frmSetActivity form = OpenSetup();
                    // picking the activity loads its first program and that program's first item
                    FormDriver.Find<ListBox>(form, "lbxActivity").SelectedItem = "测试抽奖活动";
                    Application.DoEvents();
                    // The seeded item's title in the item box shows that the activity, its program
                    // and its item were all loaded.
                    Assert.Equal("测试一等奖", FormDriver.Find<TextBox>(form, "txtitem_Title").Text);

                    Page(form, 3);
                    FormDriver.Click(form, "btnprizeAdd");
                    FormDriver.Find<TextBox>(form, "txtprize_Title").Text = "测试奖品";
                    // 3 prizes are not a whole multiple of 2 winners a round, so this save is
                    // refused.
                    FormDriver.Find<TextBox>(form, "txtprize_Num").Text = "3";
                    FormDriver.Click(form, "btnprizeSave");

                    Page(form, 2);
                    FormDriver.Click(form, "btnitemAdd");
                    FormDriver.Find<TextBox>(form, "txtitem_Title").Text = "测试二等奖";
                    FormDriver.Find<TextBox>(form, "txtitem_PlaceNum").Text = "2";
                    // 3 winners a round exceed the 2 places of the new item.
                    FormDriver.Find<TextBox>(form, "txtitem_EveryTurn").Text = "3";
                    FormDriver.Click(form, "btnitemSave");

                    Page(form, 1);
                    FormDriver.Click(form, "btnprogramAdd");
                    FormDriver.Find<TextBox>(form, "txtprogram_Title").Text = "测试方案二";
                    // 0 and 1001 both lie outside 1 to 1000, and each gives one refusal.
                    foreach (string interval in new[] { "0", "1001" })
                    {
                        FormDriver.Find<TextBox>(form, "txtprogram_Interval").Text = interval;
                        FormDriver.Click(form, "btnprogramSave");
                    }

                    Page(form, 0);
                    FormDriver.Click(form, "btnactivityAdd");
                    // An empty title and then the seeded activity's title are each refused.
                    foreach (string title in new[] { "", "测试抽奖活动" })
                    {
                        FormDriver.Find<TextBox>(form, "txtactivity_Title").Text = title;
                        FormDriver.Click(form, "btnactivitySave");
                    }

                    // The messages come in the order of the refused saves above.
                    Assert.Equal(new[] { "奖品的抽取次数必须是项目每轮人数的整数倍!", "每轮抽出人数不能大于展示位数!", "滚动间隔时间要在1到1000之间!", "滚动间隔时间要在1到1000之间!", "请输入活动标题!", "已经存在标题相同的活动!" }, driver.Messages.Select(m => m.Split(' ')[0]));
                    // The seeded rows stand as they were, and no refused save added a row.
                    Assert.Equal(0, Rows("select * from NetLotteryPrize where item_Guid='" + Item + "'").Rows.Count);
                    Assert.Equal(1, Rows("select * from TItem where program_Guid='" + Program + "'").Rows.Count);
                    Assert.Equal(1, Rows("select * from Program where activity_Guid='" + Activity + "'").Rows.Count);
                    Assert.Equal(1, Rows("select * from Activity where Activity_Title like '测试%'").Rows.Count);
                }
                finally
                {
                    CleanUp();
                }
            }
        }

        [Fact]
        public void TwoRoundsDrawDistinctParticipantsIntoPrizeAndARoundPastTheQuotaIsRefused()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    CleanUp();
                    SeedActivity();
                    DBHelper db = new DBHelper();
                    for (int i = 1; i <= 5; i++)
                    {
                        // Five participants for a quota of 4, so the draw chooses among more
                        // people than it needs.
                        db.ExecuteNonQuery("INSERT INTO userTable(class_Guid,user_No,user_Name, user_Dept, user_Post, user_Company, user_Mobile, user_Phone,user_Email, user_IDCard) values('','T90" + i + "','测试人员" + i + "','','','','','','','')");
                    }
                    // OpenDraw waits until the item's participants are read, so the first start
                    // has names to roll.
                    frmLottery lottery = OpenDraw("测试抽奖活动", "测试抽奖方案", "测试一等奖");
                    Button begin = FormDriver.Find<Button>(lottery, "btnBegin");
                    Label count = FormDriver.Find<Label>(lottery, "lblCountAwards");
                    // Winners with their names, in round order.
                    string winners = "select p.*, u.user_Name from Prize p left join userTable u on u.user_No=p.Award_ID where p.Item_Guid='" + Item + "' order by p.Award_Batch";
                    for (int round = 1; round <= 2; round++)
                    {
                        // The same F8 entry starts a round and, clicked again, stops it.
                        FormDriver.ClickMenu(lottery, "tsmiStart");
                        // the caption turns from 抽奖中 to 停止 once the names roll
                        Assert.True(FormDriver.WaitFor(() => begin.Text == "停止"), "round " + round + " did not start: " + begin.Text + " " + string.Join(" | ", driver.Messages));
                        FormDriver.ClickMenu(lottery, "tsmiStart");
                        // the round is over once the count of winners is shown
                        Assert.True(FormDriver.WaitFor(() => Rows(winners).Rows.Count == 2 * round && count.Text == "已抽" + 2 * round + "人"), "round " + round + " saved no winners: " + count.Text + " " + string.Join(" | ", driver.Messages));
                    }
                    DataRow[] rows = Rows(winners).Rows.Cast<DataRow>().ToArray();
                    // Four different participants, so no one was drawn twice.
                    Assert.Equal(4, rows.Select(r => r["Award_ID"].ToString()).Distinct().Count());
                    Assert.All(rows, r => Assert.Equal(r["user_Name"].ToString(), r["Award_MainPart"].ToString()));
                    Assert.All(rows, r => Assert.Equal(Program, r["Program_Guid"].ToString()));
                    // Both winners of a round share its batch number and its turn number.
                    Assert.Equal(new[] { "1", "1", "2", "2" }, rows.Select(r => r["Award_Batch"].ToString()));
                    Assert.Equal(new[] { "1", "1", "2", "2" }, rows.Select(r => r["Award_TurnNo"].ToString()));
                    string lockList = Rows("select LockList from TItem where item_Guid='" + Item + "'").Rows[0][0].ToString();
                    // LockList is the item's comma-separated list of drawn participants, compared
                    // here as a set. RemoveEmptyEntries drops the empty parts left by leading,
                    // trailing or doubled commas.
                    Assert.Equal(rows.Select(r => r["Award_ID"].ToString()).OrderBy(n => n), lockList.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).OrderBy(n => n));
                    // No message came up in either round.
                    Assert.Empty(driver.Messages);

                    // the quota is drawn: a further start is refused (一轮人数不能为0, or the caption already says 已抽完)
                    FormDriver.ClickMenu(lottery, "tsmiStart");
                    // The start is refused: the caption did not turn back to 抽奖中.
                    Assert.NotEqual("抽奖中", begin.Text);
                    Assert.True(driver.Messages.Any(m => m.StartsWith("一轮人数不能为0")) || begin.Text == "已抽完", begin.Text + " " + string.Join(" | ", driver.Messages));
                    // The refused start saved no fifth winner.
                    Assert.Equal(4, Rows(winners).Rows.Count);
                }
                finally
                {
                    CleanUp();
                }
            }
        }

        [Fact]
        public void EachMenuItemOfTheDrawScreenOpensItsScreen()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    CleanUp();
                    SeedActivity();
                    frmLottery lottery = OpenDraw("测试抽奖活动", "测试抽奖方案", null);
                    // Maps each menu item name to the type of screen it must open. The four list
                    // entries all open frmLuckyList, and both registration entries open
                    // frmCertification.
                    Dictionary<string, Type> screens = new Dictionary<string, Type>
                    {
                        { "tsmiSet", typeof(frmMain) },
                        { "tsmiItemPlaceNum", typeof(frmItemPlaceNum) },
                        { "tsmiLuckyList", typeof(frmLuckyList) },
                        { "tsmiAwardList", typeof(frmLuckyList) },
                        { "tsmiAwardCount", typeof(frmLuckyList) },
                        { "tsmiPrizeCount", typeof(frmLuckyList) },
                        { "tsmiSignIn", typeof(frmSigninByVideo) },
                        { "tsmiSignInAndOutList", typeof(frmSigninList) },
                        { "tsmiBackupRecovery", typeof(frmBackupRecovery) },
                        { "tsmiSoftReg", typeof(frmCertification) },
                        { "tsmiRegState", typeof(frmCertification) },
                        { "tsmiAbout", typeof(frmAboutBox) },
                    };
                    // Each menu item is clicked on the same draw screen, and the first one that
                    // opens the wrong screen fails the test at its key.
                    foreach (KeyValuePair<string, Type> screen in screens)
                    {
                        // Opened yields the form the click opened, or null, which the message
                        // below reports as nothing.
                        Form opened = driver.Opened(() => FormDriver.ClickMenu(lottery, screen.Key));
                        Assert.True(screen.Value.IsInstanceOfType(opened), screen.Key + " opened " + (opened == null ? "nothing" : opened.GetType().Name) + ": " + string.Join(" | ", driver.Messages));
                    }
                    Assert.Empty(driver.Messages);
                }
                finally
                {
                    CleanUp();
                }
            }
        }

        [Fact]
        public void TheLayoutEditorListsTheDrawControlsAndWhatItSavesTheDrawAppliesUntilReset()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    CleanUp();
                    SeedActivity();
                    frmLottery lottery = OpenDraw("测试抽奖活动", "测试抽奖方案", null);
                    Label title = FormDriver.Find<Label>(lottery, "lblactivity_Title");
                    // The title's bounds as the designer placed it, compared again after the
                    // reset.
                    System.Drawing.Rectangle home = title.Bounds;

                    // 桌面控件显示设置 (Alt+Z): the draw screen's controls by title; choosing one shows where it stands
                    FormDriver.ClickMenu(lottery, "tsmiDeskControlShowSet");
                    // The editor panel is found by name among the draw screen's controls.
                    Control editor = FormDriver.Find<Control>(lottery, "ControlSet");
                    // The editor's save, clear and reset buttons must lie wholly inside its client
                    // area.
                    Assert.All(new[] { "txtControlSave", "btnControlClear", "btnControlReset" }, n => Assert.True(editor.ClientRectangle.Contains(FormDriver.Find<Button>(lottery, n).Bounds), n + " is cut off"));
                    ComboBox component = FormDriver.Find<ComboBox>(lottery, "cmbcontrol_Title");
                    // GetItemText gives the text the combo box shows for each item.
                    Assert.Contains("14 开始按钮", component.Items.Cast<object>().Select(component.GetItemText));
                    // FindStringExact matches the whole shown text, not a prefix.
                    component.SelectedIndex = component.FindStringExact("01 活动标题");
                    Application.DoEvents();
                    // Choosing 01 活动标题 fills the four boxes with the title label's X, Y, width and
                    // height.
                    Assert.Equal(new[] { home.X, home.Y, home.Width, home.Height }.Select(v => v.ToString()), new[] { "txtcontrol_X", "txtcontrol_Y", "txtcontrol_Width", "txtcontrol_Height" }.Select(n => FormDriver.Find<TextBox>(lottery, n).Text));

                    // moved and resized, then saved again hidden: the last save is the one the draw applies
                    FormDriver.Find<CheckBox>(lottery, "chbcontrol_IsDefaultXY").Checked = false;
                    string[] boxes = { "txtcontrol_X", "txtcontrol_Y", "txtcontrol_Width", "txtcontrol_Height" };
                    foreach (string[] layout in new[] { new[] { "120", "240", "300", "40" }, new[] { "120", "240", "0", "0" } })
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            FormDriver.Find<TextBox>(lottery, boxes[i]).Text = layout[i];
                        }
                        // txtControlSave is clicked as the button it is.
                        FormDriver.Click(lottery, "txtControlSave");
                        // Each save moves and resizes the label at once; the second layout has
                        // width and height 0.
                        Assert.Equal(new System.Drawing.Rectangle(120, 240, int.Parse(layout[2]), int.Parse(layout[3])), title.Bounds);
                    }
                    // One demands exactly one live row, so the second save replaced the first
                    // instead of adding a row.
                    DataRow saved = One(driver, "select * from control where control_Form_Name='frmLottery' and control_Name='lblactivity_Title' and control_del<>1");
                    Assert.Equal(new[] { "120", "240", "0", "0" }, new[] { "control_X", "control_Y", "control_Width", "control_Height" }.Select(c => saved[c].ToString()));
                    // A new draw screen applies the saved layout as it opens.
                    Label shown = FormDriver.Find<Label>(OpenDraw("测试抽奖活动", "测试抽奖方案", null), "lblactivity_Title");
                    Assert.Equal(new System.Drawing.Rectangle(120, 240, 0, 0), shown.Bounds);

                    // Reset: a new draw screen has the title where the designer puts it
                    FormDriver.Click(lottery, "btnControlReset");
                    // After the reset, a freshly opened draw screen puts the title back at the
                    // bounds recorded before editing.
                    Assert.Equal(home, FormDriver.Find<Label>(OpenDraw("测试抽奖活动", "测试抽奖方案", null), "lblactivity_Title").Bounds);
                    // Three messages, one for each save and one for the reset, all starting with
                    // the same word.
                    Assert.Equal(new[] { "组分", "组分", "组分" }, driver.Messages.Select(m => m.Trim().Split(' ')[0]));
                }
                finally
                {
                    CleanUp();
                    // Removes the layout rows the test saved and keeps the system ones.
                    Run("delete from control where control_IsSys=0");
                }
            }
        }

        /// <summary>
        /// The seeded draw (quota 4, 2 a round) with five participants, its item picked.
        /// </summary>
        private static frmLottery OpenSeededDraw()
        {
            CleanUp();
            SeedActivity();
            for (int i = 1; i <= 5; i++)
            {
                Run("INSERT INTO userTable(class_Guid,user_No,user_Name, user_Dept, user_Post, user_Company, user_Mobile, user_Phone,user_Email, user_IDCard) values('','T90" + i + "','测试人员" + i + "','','','','','','','')");
            }
            // Five participants exceed the quota of 4, so every round has names to choose from.
            return OpenDraw("测试抽奖活动", "测试抽奖方案", "测试一等奖");
        }

        /// <summary>
        /// Starts a round (F8) and waits until the names roll and the button says 停止.
        /// </summary>
        private static void Start(FormDriver driver, frmLottery lottery)
        {
            Button begin = FormDriver.Find<Button>(lottery, "btnBegin");
            FormDriver.ClickMenu(lottery, "tsmiStart");
            // The button caption is the sign that the names are rolling.
            Assert.True(FormDriver.WaitFor(() => begin.Text == "停止"), "did not start: " + begin.Text + " " + string.Join(" | ", driver.Messages));
        }

        /// <summary>
        /// Stops the round (F8) and waits until the draw has saved this many winners of the item in all.
        /// </summary>
        private static void Stop(FormDriver driver, frmLottery lottery, int saved)
        {
            Label count = FormDriver.Find<Label>(lottery, "lblCountAwards");
            FormDriver.ClickMenu(lottery, "tsmiStart");
            // the round is over once the count of winners is shown
            Assert.True(FormDriver.WaitFor(() => Rows("select * from Prize where Item_Guid='" + Item + "'").Rows.Count == saved && count.Text == "已抽" + saved + "人"), "not " + saved + " winners saved: " + count.Text + " " + string.Join(" | ", driver.Messages));
        }

        /// <summary>
        /// The texts of the visible labels name1, name2 of the winners' places.
        /// </summary>
        private static string Shown(frmLottery lottery, string name)
        {
            // Controls.Find searches nested containers too. Hidden places are left out, so only
            // the names shown for the round are joined.
            return string.Join(" ", Enumerable.Range(1, 2).SelectMany(i => lottery.Controls.Find(name + i, true)).Where(c => c.Visible).Select(c => c.Text));
        }

        [Fact]
        public void TheFirstPausePausesTheRollingNamesAndTheSecondContinuesThem()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    // The seeded draw, with its item picked.
                    frmLottery lottery = OpenSeededDraw();
                    Button begin = FormDriver.Find<Button>(lottery, "btnBegin");
                    Start(driver, lottery);

                    FormDriver.ClickMenu(lottery, "tsmiPause");
                    // The caption shows the pause at once.
                    Assert.Equal("滚动已暂停", begin.Text);
                    string paused = Shown(lottery, "mainpart");
                    // Gives the names time to change. The wait is expected to run out, and the
                    // check below proves the names stayed.
                    FormDriver.WaitFor(() => Shown(lottery, "mainpart") != paused);
                    // Unchanged after the wait, so the rolling is paused.
                    Assert.Equal(paused, Shown(lottery, "mainpart"));

                    FormDriver.ClickMenu(lottery, "tsmiPause");
                    Assert.Equal("停止", begin.Text);
                    // After the second pause the caption is 停止 again and the names change once
                    // more.
                    Assert.True(FormDriver.WaitFor(() => Shown(lottery, "mainpart") != paused), "the names roll no more");
                    // The round still ends with its 2 winners saved.
                    Stop(driver, lottery, 2);
                    Assert.Empty(driver.Messages);
                }
                finally
                {
                    CleanUp();
                }
            }
        }

        [Fact]
        public void ARoundAfterACancelledRoundSavesItsWinners()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    frmLottery lottery = OpenSeededDraw();
                    Start(driver, lottery);
                    // Set before the cancel, so the cancel's question is agreed to and the round
                    // is dropped.
                    driver.Agree = true;
                    FormDriver.ClickMenu(lottery, "tsmiCancel");
                    // the start button takes the keys (F8, Space) back from the closed question
                    Button begin = FormDriver.Find<Button>(lottery, "btnBegin");
                    Assert.Equal("开始", begin.Text);
                    Assert.Same(begin, lottery.ActiveControl);
                    // The cancelled round saved no winner.
                    Assert.Equal(0, Rows("select * from Prize where Item_Guid='" + Item + "'").Rows.Count);

                    Start(driver, lottery);
                    // The next round saves its 2 winners, counting from zero because the cancelled
                    // round saved none.
                    Stop(driver, lottery, 2);
                    // The cancel's question is the only message.
                    Assert.Equal(new[] { "确定取消本次抽奖吗?" }, driver.Messages.Select(m => m.Split(' ')[0]));
                }
                finally
                {
                    CleanUp();
                }
            }
        }

        [Fact]
        public void TheStartButtonShowsWithTheItemEachRoundShowsOnlyItsWinnersAndThePlacesDrawnReadFull()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    CleanUp();
                    SeedActivity();
                    // With 3 places at 2 a round, the first round draws 2 and the second only the
                    // 1 left, making 3 in all.
                    Run("update TItem set item_PlaceNum=3 where item_Guid='" + Item + "'");
                    for (int i = 1; i <= 5; i++)
                    {
                        Run("INSERT INTO userTable(class_Guid,user_No,user_Name, user_Dept, user_Post, user_Company, user_Mobile, user_Phone,user_Email, user_IDCard) values('','T90" + i + "','测试人员" + i + "','','','','','','','')");
                    }
                    frmLottery lottery = OpenDraw("测试抽奖活动", "测试抽奖方案", "测试一等奖");
                    Button begin = FormDriver.Find<Button>(lottery, "btnBegin");
                    // The start button shows as soon as the item is picked.
                    Assert.True(begin.Visible);
                    Assert.Equal("开始", begin.Text);

                    Start(driver, lottery);
                    Stop(driver, lottery, 2);
                    Start(driver, lottery);
                    // A total of 3, because the second round drew only the one place left.
                    Stop(driver, lottery, 3);
                    // the last place: one winner on the screen, the one saved in round 2
                    string last = Rows("select Award_MainPart from Prize where Item_Guid='" + Item + "' and Award_TurnNo=2").Rows[0][0].ToString();
                    Assert.Equal(last, Shown(lottery, "mainpart"));
                    Assert.True(begin.Visible);
                    // Once every place is drawn the caption reads 已抽完, and the button stays
                    // visible.
                    Assert.Equal("已抽完", begin.Text);
                    Assert.Empty(driver.Messages);
                }
                finally
                {
                    CleanUp();
                }
            }
        }

        [Fact]
        public void WithTheRollingNoticeOnTheRoundsWinnersScrollOnTheScreen()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    CleanUp();
                    SeedActivity();
                    // the formats a program added on the set-up screen starts with
                    frmSetActivity setup = OpenSetup();
                    FormDriver.Find<ListBox>(setup, "lbxActivity").SelectedItem = "测试抽奖活动";
                    Page(setup, 1);
                    FormDriver.Click(setup, "btnprogramAdd");
                    string formats = "program_RollingNoticeConFormat='" + FormDriver.Find<TextBox>(setup, "txtprogram_RollingNoticeConFormat").Text + "',program_RollingNoticeUserFormat='" + FormDriver.Find<TextBox>(setup, "txtprogram_RollingNoticeUserFormat").Text + "'";
                    setup.Close();
                    // Turns the rolling notice on for the seeded program, with a test title and
                    // the left direction.
                    Run("update program set program_IsShowRollingNotice='1',program_IsRollingNoticeItemAsc='1',program_RollingNoticeTitleFormat='测试中奖名单'," + formats + ",program_RollingNoticeDirect='ToLeft' where program_Guid='" + Program + "'");
                    for (int i = 1; i <= 5; i++)
                    {
                        Run("INSERT INTO userTable(class_Guid,user_No,user_Name, user_Dept, user_Post, user_Company, user_Mobile, user_Phone,user_Email, user_IDCard) values('','T90" + i + "','测试人员" + i + "','','','','','','','')");
                    }
                    frmLottery lottery = OpenDraw("测试抽奖活动", "测试抽奖方案", "测试一等奖");
                    // The label that carries the notice.
                    Label notice = FormDriver.Find<Label>(lottery, "lblRollingNotice");
                    Start(driver, lottery);
                    Stop(driver, lottery, 2);

                    // The notice appears after the round, with the title format in its text.
                    Assert.True(FormDriver.WaitFor(() => notice.Visible && notice.Text.Contains("测试中奖名单")), "no notice: " + notice.Text);
                    // on one line, its format without spaces
                    Assert.Contains("测试一等奖(2):", notice.Text);
                    // Winners joined with their numbers and names from userTable.
                    foreach (DataRow winner in Rows("select u.user_No,u.user_Name from Prize p, userTable u where u.user_No=p.Award_ID and p.Item_Guid='" + Item + "'").Rows)
                    {
                        // Each winner shows as [number] name.
                        Assert.Contains("[" + winner[0] + "] " + winner[1], notice.Text);
                    }
                    // the set-up's direction (向左移动)
                    int left = notice.Left;
                    // The notice moves left after it appears.
                    Assert.True(FormDriver.WaitFor(() => notice.Left < left), "the notice does not scroll left");
                    Assert.Empty(driver.Messages);
                }
                finally
                {
                    CleanUp();
                }
            }
        }
    }
}
