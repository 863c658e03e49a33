/*
 * UI tests that drive the real set-up form (frmSetActivity), the draw form (frmLottery) and the
 * dialogs they open against the database. They use FormDriver's Run, Rows, Find, Click and
 * WaitFor, the last of which waits for a condition. Each test builds its data with Seed, which
 * calls Unseed first, then checks both what the screens show and the rows written to Activity,
 * Program, TItem, NetLotteryPrize, Prize and side tables, and calls Unseed again in finally.
 * Seeded GUIDs share the 20000000- prefix and users the S90 prefix, which is how Unseed finds
 * them. Questions and file dialogs are answered ahead of time with driver.Agree, WhenShown and
 * WhenFileDialogShown, and driver.Messages collects the message texts shown.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using albezo.Code;
using Xunit;
using static albezo.Tests.FormDriver;

namespace albezo.Tests
{
    /// <summary>
    /// The set-up screen's deletes and reorder buttons, the draw's prize grids, "item full", reset and
    /// the place-number and round-plan screens, all on what the set-up screen writes
    /// (Activity, Program, TItem, NetLotteryPrize) and what the draw writes (Prize).
    /// </summary>
    public class SetupAndDrawTests
    {
        /// <summary>
        /// The hex digits after the prefix group the seed: a for activities, b programs, c items, d
        /// prizes and e participant categories. Every value keeps the 20000000- prefix that Unseed
        /// deletes by.
        /// </summary>
        private const string A = "20000000-0000-0000-0000-0000000000a1";
        private const string A2 = "20000000-0000-0000-0000-0000000000a2";
        private const string P = "20000000-0000-0000-0000-0000000000b1";
        private const string P2 = "20000000-0000-0000-0000-0000000000b2";
        private const string I1 = "20000000-0000-0000-0000-0000000000c1";
        private const string I2 = "20000000-0000-0000-0000-0000000000c2";
        private const string I3 = "20000000-0000-0000-0000-0000000000c3";
        private const string X1 = "20000000-0000-0000-0000-0000000000d1";
        private const string X2 = "20000000-0000-0000-0000-0000000000d2";
        private const string X3 = "20000000-0000-0000-0000-0000000000d3";
        private const string X4 = "20000000-0000-0000-0000-0000000000d4";
        private const string C1 = "20000000-0000-0000-0000-0000000000e1";
        private const string C2 = "20000000-0000-0000-0000-0000000000e2";

        /// <summary>
        /// Returns the first column of each row a query returns, as strings in query order;
        /// Convert.ToString turns DBNull into an empty string.
        /// </summary>
        private static string[] Column(string sql)
        {
            return Rows(sql).Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray();
        }

        /// <summary>
        /// Inserts an item with the prize shown, random on, user number shown and rolling, title
        /// shown and item_SubstringNum 0. everyTurn fills both item_EveryTurn and item_ColumnsNum,
        /// and order sets item_orderby, which both the set-up and the draw list items by.
        /// </summary>
        private static void Item(string guid, string program, string title, int placeNum, int everyTurn, int order)
        {
            Run("insert into TItem(item_Guid,program_Guid,item_Title,item_IsPrizeShow,item_IsPrizePicShow,item_IsPrizeRand,item_Isuser_NoShow,item_Isuser_NoRolling,item_PlaceNum,item_EveryTurn,item_ColumnsNum,item_orderby,item_Isitem_TitleShow,item_SubstringNum) values('" + guid + "','" + program + "','" + title + "','1','0','1','1','1'," + placeNum + "," + everyTurn + "," + everyTurn + "," + order + ",'1',0)");
        }

        /// <summary>
        /// Every seeded prize has prize_Num 2, prize_EveryNum 1 and no picture. order goes into
        /// prize_ButtonID, which is the prize order the tests read back.
        /// </summary>
        private static void Prize(string guid, string item, string title, int order)
        {
            Run("insert into NetLotteryPrize(prize_Guid,item_Guid,prize_Title,prize_Num,prize_EveryNum,prize_PicPath,prize_ButtonID) values('" + guid + "','" + item + "','" + title + "',2,1,''," + order + ")");
        }

        /// <summary>
        /// Records an earlier round-1 winner of an item in program P. A non-null delUser fills
        /// Del_User, which the full-item test treats as a cancelled win that leaves the place open.
        /// </summary>
        private static void Winner(string item, string user, string delUser)
        {
            Run("insert into Prize(Prize_Guid,Award_ID,Award_MainPart,Program_Guid,Item_Guid,Prizing_Guid,Award_EveryNum,Award_Batch,Award_TurnNo,type,Award_Date,Del_User) values('" + Guid.NewGuid() + "','" + user + "','','" + P + "','" + item + "','',1,1,1,0,'2026-01-01'," + (delUser == null ? "null" : "'" + delUser + "'") + ")");
        }

        /// <summary>
        /// Two activities; the default one has two programs; the first program has two items
        /// (first: 2 places, 1 a round, one prize; second: two prizes), the second program one item.
        /// </summary>
        private static void Seed()
        {
            // Clearing first keeps rows left by an interrupted run from clashing with the fixed
            // GUIDs.
            Unseed();
            // A is the default activity, with title and start button shown and background music
            // off; these are the flags the activity export checks. A2 is not the default, and
            // MakeCode 901 and 902 set the two activities' order.
            Run("insert into Activity(Activity_Guid,Activity_Title,Activity_IsDefault,MakeCode,Activity_IsShowTitle,Activity_IsShowBegin,Activity_IsOpenBackMusic) values('" + A + "','设置抽奖活动','1',901,'1','1','0')");
            Run("insert into Activity(Activity_Guid,Activity_Title,Activity_IsDefault,MakeCode) values('" + A2 + "','第二活动','0',902)");
            foreach (string[] program in new[] { new[] { P, "设置抽奖方案", "1" }, new[] { P2, "第二方案", "2" } })
            {
                // Both programs belong to A, disallow repicks within and across items, show
                // user_Name as the main part, and have orders 1 and 2 and an interval of 3.
                Run("insert into Program(Program_Guid,activity_Guid,Program_Title,program_IsAllowRepickSameitem,program_IsallowRepickAnotheritem,program_IsShowCongratulationsPic,program_mainpart,program_IsOpenBeginMusic,program_IsOpenEndMusic,program_EndSeconds,program_OrderBy,program_Interval) values('" + program[0] + "','" + A + "','" + program[1] + "','0','0','0','user_Name','0','0',0," + program[2] + ",3)");
            }
            // The place and per-round counts drive the round tests. The first item fills in two
            // rounds of one, the second in two rounds of two, and the third item sits alone under
            // P2.
            Item(I1, P, "设置一等奖", 2, 1, 1);
            Item(I2, P, "设置二等奖", 4, 2, 2);
            Item(I3, P2, "第二方案奖", 2, 1, 1);
            Prize(X1, I1, "笔记本电脑", 1);
            Prize(X2, I2, "手机", 1);
            Prize(X3, I2, "耳机", 2);
            Prize(X4, I3, "音箱", 1);
            // Five participants, S901 to S905, with no category; the category test assigns them
            // later.
            for (int i = 1; i <= 5; i++)
            {
                Run("INSERT INTO userTable(class_Guid,user_No,user_Name) values('','S90" + i + "','设置人员" + i + "')");
            }
        }

        private static void Unseed()
        {
            // Rows are deleted children first: results, prizes, items, programs, then activities.
            // Matching parent GUIDs as well also catches rows the screens add under seeded records
            // with fresh GUIDs, such as an item added under P. The remaining deletes clear
            // participants, sign-ins, item participant lists and categories the tests add.
            Run("delete from Prize where Item_Guid like '20000000-%' or Program_Guid like '20000000-%'");
            Run("delete from NetLotteryPrize where prize_Guid like '20000000-%' or item_Guid like '20000000-%'");
            Run("delete from TItem where item_Guid like '20000000-%' or program_Guid like '20000000-%'");
            Run("delete from Program where Program_Guid like '20000000-%'");
            Run("delete from Activity where Activity_Guid like '20000000-%'");
            Run("delete from userTable where user_No like 'S90%'");
            Run("delete from signin_Info where activity_Guid like '20000000-%'");
            Run("delete from albezo_UserItem where item_Guid like '20000000-%'");
            Run("delete from NetLotteryItemUser where item_Guid like '20000000-%'");
            Run("delete from _albezo_cls_CLSFirst where Class_Guid like '20000000-%'");
        }

        private static frmLottery OpenDraw()
        {
            // The tests log in as user 0000 whenever administrator rights are needed; the reset
            // test shows 1001 being refused. The seeded activity and program are then picked by
            // title through the select menu, and the item list is opened.
            common.setLoginuser_No = "0000";
            frmLottery lottery = new frmLottery();
            lottery.Show();
            // DoEvents after each step lets the form's handlers run before the next step relies on
            // their results.
            Application.DoEvents();
            FormDriver.ClickMenu(lottery, "tsmiSelectActivityAndProgram");
            FormDriver.Find<ListBox>(lottery, "lbxActivity").SelectedItem = "设置抽奖活动";
            Application.DoEvents();
            FormDriver.Find<ListBox>(lottery, "lbxProgram").SelectedItem = "设置抽奖方案";
            Application.DoEvents();
            FormDriver.ClickMenu(lottery, "tsmiSelectItem");
            return lottery;
        }

        /// <summary>
        /// Picks an item in the draw's list and waits until its participants are read (the caption shows again).
        /// </summary>
        private static void SelectItem(frmLottery lottery, string title)
        {
            // Every entry is deselected first so that selecting the item raises a change even when
            // it was already selected.
            ListView items = FormDriver.Find<ListView>(lottery, "lvwItem");
            foreach (ListViewItem item in items.Items)
            {
                item.Selected = false;
            }
            Application.DoEvents();
            items.Items.Cast<ListViewItem>().First(i => i.Text == title).Selected = true;
            Application.DoEvents();
            Button begin = FormDriver.Find<Button>(lottery, "btnBegin");
            // The begin button reads 开始 when a round can start and 已抽完 when the item is full.
            // Either caption means the item's participants have been loaded, and the failure
            // message shows the caption actually seen.
            Assert.True(FormDriver.WaitFor(() => begin.Text == "开始" || begin.Text == "已抽完"), begin.Text);
        }

        /// <summary>
        /// Start, wait for the stop caption, stop, and wait until the round is saved.
        /// </summary>
        private static void DrawRound(frmLottery lottery)
        {
            // The start menu item toggles. The first click starts rolling, and the caption turns
            // to 停止; the second click stops the roll and saves the round.
            Button begin = FormDriver.Find<Button>(lottery, "btnBegin");
            FormDriver.ClickMenu(lottery, "tsmiStart");
            Assert.True(FormDriver.WaitFor(() => begin.Text == "停止"), begin.Text);
            FormDriver.ClickMenu(lottery, "tsmiStart");
            Assert.True(FormDriver.WaitFor(() => begin.Text == "开始" || begin.Text == "已抽完"), begin.Text);
            // the saving thread goes on to count the winners and read the rolling notice
            DateTime counted = DateTime.Now.AddSeconds(1);
            FormDriver.WaitFor(() => DateTime.Now > counted);
        }

        private static string[] Grid(Form form, string name)
        {
            // Each grid row becomes its cell values joined by commas, with empty or null cells as
            // empty fields.
            return FormDriver.Find<DataGridView>(form, name).Rows.Cast<DataGridViewRow>().Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))).ToArray();
        }

        private static frmSetActivity OpenSetup()
        {
            // Opens the set-up screen on the seeded activity; tests then select programs, items
            // and prizes from there.
            common.setLoginuser_No = "0000";
            frmSetActivity setup = new frmSetActivity();
            setup.Show();
            Application.DoEvents();
            Select(setup, "lbxActivity", "设置抽奖活动");
            return setup;
        }

        private static void Select(Form form, string list, string title)
        {
            // A null title clears the selection, so that selecting the same entry afterwards
            // raises a change.
            FormDriver.Find<ListBox>(form, list).SelectedItem = title;
            Application.DoEvents();
        }

        private static string[] List(Form form, string name)
        {
            return FormDriver.Find<ListBox>(form, name).Items.Cast<object>().Select(i => i.ToString()).ToArray();
        }

        /// <summary>
        /// Shows a page of the set-up screen's tabs (its buttons only work on the page shown) and clicks a button on it.
        /// </summary>
        private static void Click(Form form, int page, string button)
        {
            FormDriver.Find<TabControl>(form, "tabControl5").SelectedIndex = page;
            Application.DoEvents();
            FormDriver.Click(form, button);
        }

        [Fact]
        public void TheDrawShowsTheItemsPrizesFromSetupAndCountsThemOffAsTheyAreWon()
        {
            using (new FormDriver())
            {
                try
                {
                    Seed();
                    frmLottery lottery = OpenDraw();

                    // the item's prizes in the set-up's order, not those of other items
                    SelectItem(lottery, "设置二等奖");
                    // The prize-grid row is GUID, title, an empty picture, prize_Num 2 and
                    // prize_EveryNum 1, followed by two counts that move as prizes are won. The
                    // prizing grid has the first five fields only. Each item shows only its own
                    // prizes, in prize_ButtonID order.
                    Assert.Equal(new[] { X2 + ",手机,,2,1,0,2", X3 + ",耳机,,2,1,0,2" }, Grid(lottery, "dgvPrize"));
                    Assert.Equal(new[] { X2 + ",手机,,2,1", X3 + ",耳机,,2,1" }, Grid(lottery, "dgvPrizing"));
                    Assert.Empty(Grid(lottery, "dgvPrized"));
                    // The item's first prize in prize_ButtonID order is the current prize.
                    Assert.Equal(X2, FormDriver.Find<TextBox>(lottery, "txtprizing_Guid").Text);

                    // a round of one winner takes one of the two laptops
                    SelectItem(lottery, "设置一等奖");
                    Assert.Equal(new[] { X1 + ",笔记本电脑,,2,1,0,2" }, Grid(lottery, "dgvPrize"));
                    DrawRound(lottery);
                    // The winner's Prize row names the prize it took in Prizing_Guid.
                    Assert.Equal(new[] { X1 }, Column("select Prizing_Guid from Prize where Item_Guid='" + I1 + "'"));
                    // The last two fields go from 0,2 to 1,1 here and to 2,0 after the next round:
                    // won and left, out of the two laptops. In the prizing grid the fourth field
                    // drops from 2 to 1, and the row disappears once none are left.
                    Assert.Equal(new[] { X1 + ",笔记本电脑,,2,1,1,1" }, Grid(lottery, "dgvPrize"));
                    Assert.Equal(new[] { X1 + ",笔记本电脑,,1,1" }, Grid(lottery, "dgvPrizing"));
                    Assert.Equal(new[] { X1 + ",笔记本电脑,,1,1" }, Grid(lottery, "dgvPrized"));

                    // the second round takes the last one
                    DrawRound(lottery);
                    Assert.Equal(new[] { X1 + ",笔记本电脑,,2,1,2,0" }, Grid(lottery, "dgvPrize"));
                    Assert.Empty(Grid(lottery, "dgvPrizing"));
                    Assert.Equal(new[] { X1 + ",笔记本电脑,,2,1" }, Grid(lottery, "dgvPrized"));

                    // and the winners list names the prize
                    Assert.Equal(new[] { "笔记本电脑", "笔记本电脑" }, Column("select prize_Title from View_Lottery where items_Id='" + I1 + "'"));
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void AnItemIsFullWhenItsPlacesAreDrawnAndResettingItsResultsOpensItAgain()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    // S905 won the first item but was cancelled by user 0000; S904 won the second
                    // item. The cancelled row is still a Prize row, which is why three rows remain
                    // after the refused reset below.
                    Winner(I1, "S905", "0000");
                    Winner(I2, "S904", null);
                    frmLottery lottery = OpenDraw();
                    Button begin = FormDriver.Find<Button>(lottery, "btnBegin");
                    ListView items = FormDriver.Find<ListView>(lottery, "lvwItem");
                    SelectItem(lottery, "设置一等奖");

                    // a cancelled winner leaves its place open: one of two places is drawn
                    DrawRound(lottery);
                    Assert.Equal("开始", begin.Text);
                    DrawRound(lottery);
                    // One open place took one round of one winner, and the second round fills it.
                    Assert.Equal("已抽完", begin.Text);

                    // choosing the program again marks the full item
                    FormDriver.Find<ListBox>(lottery, "lbxProgram").SelectedItem = null;
                    Application.DoEvents();
                    FormDriver.Find<ListBox>(lottery, "lbxProgram").SelectedItem = "设置抽奖方案";
                    Application.DoEvents();
                    Assert.Equal(System.Drawing.Color.Orange, items.Items.Cast<ListViewItem>().First(i => i.Text == "设置一等奖").ForeColor);
                    Assert.NotEqual(System.Drawing.Color.Orange, items.Items.Cast<ListViewItem>().First(i => i.Text == "设置二等奖").ForeColor);

                    // only an administrator may reset
                    SelectItem(lottery, "设置一等奖");
                    common.setLoginuser_No = "1001";
                    FormDriver.ClickMenu(lottery, "tsmiResetResult");
                    // User 1001 is refused, so the item still has 1 cancelled row plus 2 drawn
                    // rows.
                    Assert.Equal(3, Column("select Award_ID from Prize where Item_Guid='" + I1 + "'").Length);

                    // resetting takes this item's winners only, and the item can be drawn again
                    common.setLoginuser_No = "0000";
                    // Agree answers yes to the reset confirmation. The reset removes the cancelled
                    // row too and leaves the second item's winner alone.
                    driver.Agree = true;
                    FormDriver.ClickMenu(lottery, "tsmiResetResult");
                    Assert.Empty(Column("select Award_ID from Prize where Item_Guid='" + I1 + "'"));
                    Assert.Equal(new[] { "S904" }, Column("select Award_ID from Prize where Item_Guid='" + I2 + "'"));
                    FormDriver.ClickMenu(lottery, "tsmiSelectItem");
                    SelectItem(lottery, "设置一等奖");
                    Assert.Equal("开始", begin.Text);
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void ThePlaceNumberScreenChangesTheQuotaAndPerRoundCountTheDrawUses()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    // Two winners fill the first item's two places, so it starts out full.
                    Winner(I1, "S901", null);
                    Winner(I1, "S902", null);
                    frmLottery lottery = OpenDraw();
                    Button begin = FormDriver.Find<Button>(lottery, "btnBegin");
                    SelectItem(lottery, "设置一等奖");
                    Assert.Equal("已抽完", begin.Text);

                    string[] shown = null;
                    driver.WhenShown<frmItemPlaceNum>(form =>
                    {
                        shown = Grid(form, "dgvItem");
                        DataGridView grid = FormDriver.Find<DataGridView>(form, "dgvItem");
                        // Row 0 is the first item: 2 more places and 2 a round. Row 1 asks for 9 a
                        // round on the second item, more than its 4 places.
                        grid.Rows[0].Cells["item_PlaceNumAdd"].Value = "2";
                        grid.Rows[0].Cells["item_EveryTurn"].Value = "2";
                        grid.Rows[1].Cells["item_EveryTurn"].Value = "9";
                        FormDriver.Click(form, "btnItem_PlaceNumEdit");
                        form.Close();
                    });
                    // The dialog lists the program's items in order. Each row is GUID, order,
                    // title, places 2, places to add 0, per-round count and columns, as Item
                    // seeded them.
                    FormDriver.ClickMenu(lottery, "tsmiItemPlaceNum");

                    // the program's items with their quotas as the set-up saved them
                    Assert.Equal(new[] { I1 + ",1,设置一等奖,2,0,1,1", I2 + ",2,设置二等奖,4,0,2,2" }, shown);
                    // two more places and two a round for the first item; the second item's 9 a round is more than its 4 places
                    Assert.Equal(new[] { "4", "2" }, Rows("select item_PlaceNum,item_EveryTurn from TItem where item_Guid='" + I1 + "'").Rows[0].ItemArray.Select(Convert.ToString).ToArray());
                    // The second item keeps 4 and 2, so the 9 was not saved.
                    Assert.Equal(new[] { "4", "2" }, Rows("select item_PlaceNum,item_EveryTurn from TItem where item_Guid='" + I2 + "'").Rows[0].ItemArray.Select(Convert.ToString).ToArray());

                    // the draw takes the first item as open again, and draws two at once
                    FormDriver.ClickMenu(lottery, "tsmiSelectItem");
                    SelectItem(lottery, "设置一等奖");
                    Assert.Equal("开始", begin.Text);
                    // The two earlier winners plus one round of two fill the 4 places, and the
                    // caption turns to full.
                    DrawRound(lottery);
                    Assert.Equal(4, Column("select Award_ID from Prize where Item_Guid='" + I1 + "'").Length);
                    Assert.Equal("已抽完", begin.Text);
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void TheRoundPlanScreenShowsTheSetupsItemAndItsRounds()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    frmSetActivity setup = OpenSetup();
                    Select(setup, "lbxItem", "设置一等奖");
                    string[] titles = null;
                    string[] rounds = null;
                    driver.WhenShown<frmItemPlanTurn>(form =>
                    {
                        // The round columns are built after the dialog opens, and the extra second
                        // lets its rows fill as well. The first item has two places and one a
                        // round, so there are two rounds.
                        FormDriver.WaitFor(() => FormDriver.Find<DataGridView>(form, "dgvItemClass").Columns.Contains("it_Turn_2"));
                        DateTime shown = DateTime.Now.AddSeconds(1);
                        FormDriver.WaitFor(() => DateTime.Now > shown);
                        titles = new[] { "lblactivity_Title", "lblprogram_Title", "lblitem_Title" }.Select(n => FormDriver.Find<Label>(form, n).Text).ToArray();
                        rounds = FormDriver.Find<DataGridView>(form, "dgvItemClass").Columns.Cast<DataGridViewColumn>().Select(c => c.Name).Where(n => n.StartsWith("it_Turn_")).ToArray();
                        form.Close();
                    });
                    Click(setup, 2, "btnItemPlanTurn");
                    Assert.Equal(new[] { "设置抽奖活动", "设置抽奖方案", "设置一等奖" }, titles);
                    // two places, one a round
                    Assert.Equal(new[] { "it_Turn_1", "it_Turn_2" }, rounds);
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void DeletingAProgramTakesItsItemsAndPrizesAndDeletingAllTakesTheActivitysPrograms()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    frmSetActivity setup = OpenSetup();
                    Select(setup, "lbxProgram", "第二方案");

                    // answering no keeps it
                    Click(setup, 1, "btnprogramDel");
                    Assert.Equal(2, Column("select Program_Guid from Program where activity_Guid='" + A + "'").Length);

                    // Agree was false for the first click, so that confirmation was answered no;
                    // from here on it is answered yes.
                    driver.Agree = true;
                    Click(setup, 1, "btnprogramDel");
                    Assert.Equal(new[] { P }, Column("select Program_Guid from Program where activity_Guid='" + A + "'"));
                    // Deleting P2 also removes its item I3 and that item's prize, while P's two
                    // items stay.
                    Assert.Empty(Column("select item_Guid from TItem where program_Guid='" + P2 + "'"));
                    Assert.Empty(Column("select prize_Guid from NetLotteryPrize where item_Guid='" + I3 + "'"));
                    Assert.Equal(new[] { "设置抽奖方案" }, List(setup, "lbxProgram"));
                    Assert.Equal(2, Column("select item_Guid from TItem where program_Guid='" + P + "'").Length);

                    // Delete-all on the program page takes every program of A together with their
                    // items and prizes, but the activity itself stays.
                    Click(setup, 1, "btnprogramDelAll");
                    Assert.Empty(Column("select Program_Guid from Program where activity_Guid='" + A + "'"));
                    Assert.Empty(Column("select item_Guid from TItem where item_Guid like '20000000-%'"));
                    Assert.Empty(Column("select prize_Guid from NetLotteryPrize where prize_Guid like '20000000-%'"));
                    Assert.Empty(List(setup, "lbxProgram"));
                    Assert.Equal(new[] { A }, Column("select Activity_Guid from Activity where Activity_Guid='" + A + "'"));
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void DeletingAnItemTakesItsPrizesAndDeletingAllEmptiesTheProgram()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    driver.Agree = true;
                    frmSetActivity setup = OpenSetup();
                    Select(setup, "lbxItem", "设置二等奖");
                    // Page 2 is the item page. Deleting the second item removes its two prizes and
                    // its list entry.
                    Click(setup, 2, "btnitemDel");
                    Assert.Equal(new[] { I1 }, Column("select item_Guid from TItem where program_Guid='" + P + "'"));
                    Assert.Empty(Column("select prize_Guid from NetLotteryPrize where item_Guid='" + I2 + "'"));
                    Assert.Equal(new[] { "设置一等奖" }, List(setup, "lbxItem"));

                    // Delete-all empties only the shown program P. P2's item and its prize X4
                    // stay.
                    Click(setup, 2, "btnitemDelAll");
                    Assert.Empty(Column("select item_Guid from TItem where program_Guid='" + P + "'"));
                    Assert.Empty(Column("select prize_Guid from NetLotteryPrize where item_Guid='" + I1 + "'"));
                    Assert.Empty(List(setup, "lbxItem"));
                    // the other program's item stays
                    Assert.Equal(new[] { X4 }, Column("select prize_Guid from NetLotteryPrize where item_Guid='" + I3 + "'"));
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void DeletingAPrizeOrAllPrizesOfAnItem()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    driver.Agree = true;
                    frmSetActivity setup = OpenSetup();
                    Select(setup, "lbxItem", "设置二等奖");
                    Select(setup, "lbxPrize", "耳机");
                    // Page 3 is the prize page. Only the selected prize is removed from the item,
                    // and delete-all then clears the rest of the item's prizes but not other
                    // items' prizes.
                    Click(setup, 3, "btnprizeDel");
                    Assert.Equal(new[] { X2 }, Column("select prize_Guid from NetLotteryPrize where item_Guid='" + I2 + "'"));
                    Assert.Equal(new[] { "手机" }, List(setup, "lbxPrize"));

                    Click(setup, 3, "btnprizeDelAll");
                    Assert.Empty(Column("select prize_Guid from NetLotteryPrize where item_Guid='" + I2 + "'"));
                    Assert.Empty(List(setup, "lbxPrize"));
                    Assert.Equal(new[] { X1 }, Column("select prize_Guid from NetLotteryPrize where item_Guid='" + I1 + "'"));
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void DeletingTheDefaultActivityTakesEverythingUnderItAndMakesAnotherTheDefault()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    driver.Agree = true;
                    frmSetActivity setup = OpenSetup();
                    // Page 0 is the activity page. Deleting the default activity A removes its
                    // programs, items and prizes, leaves A2 and makes A2 the default.
                    Click(setup, 0, "btnactivityDel");
                    Assert.Equal(new[] { A2 }, Column("select Activity_Guid from Activity where Activity_Guid like '20000000-%'"));
                    Assert.Equal(new[] { "1" }, Column("select Activity_IsDefault from Activity where Activity_Guid='" + A2 + "'"));
                    Assert.Empty(Column("select Program_Guid from Program where activity_Guid='" + A + "'"));
                    Assert.Empty(Column("select item_Guid from TItem where item_Guid like '20000000-%'"));
                    Assert.Empty(Column("select prize_Guid from NetLotteryPrize where prize_Guid like '20000000-%'"));
                    // Other activities may already be in the database, so the list is narrowed to
                    // the two seeded titles.
                    Assert.Equal(new[] { "第二活动" }, List(setup, "lbxActivity").Where(t => t == "设置抽奖活动" || t == "第二活动").ToArray());
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void TheReorderButtonsMoveAnItemAndTheDrawListsTheItemsInThatOrder()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    frmSetActivity setup = OpenSetup();

                    // a new item is numbered after the others
                    Click(setup, 2, "btnitemAdd");
                    // Title, places, per-round count and columns are filled before saving; the
                    // saved item is numbered after the two seeded ones.
                    FormDriver.Find<TextBox>(setup, "txtitem_Title").Text = "设置三等奖";
                    FormDriver.Find<TextBox>(setup, "txtitem_PlaceNum").Text = "2";
                    FormDriver.Find<TextBox>(setup, "txtitem_EveryTurn").Text = "1";
                    FormDriver.Find<TextBox>(setup, "txtitem_ColumnsNum").Text = "1";
                    Click(setup, 2, "btnitemSave");
                    // After each move, the database order by item_orderby is compared with the
                    // list on screen.
                    Func<string[]> order = () => Column("select item_Title from TItem where program_Guid='" + P + "' order by item_orderby");
                    Assert.Equal(new[] { "设置一等奖", "设置二等奖", "设置三等奖" }, order());

                    // (mono's list keeps the new entry selected without a change event: pick another one first)
                    Select(setup, "lbxItem", "设置一等奖");
                    Select(setup, "lbxItem", "设置三等奖");
                    Click(setup, 2, "btnitemUpOne");
                    Assert.Equal(new[] { "设置一等奖", "设置三等奖", "设置二等奖" }, order());
                    Assert.Equal(order(), List(setup, "lbxItem"));
                    // From the second position, to-first makes the item first, and to-end then
                    // puts it last.
                    Click(setup, 2, "btnitemToFirst");
                    Assert.Equal(new[] { "设置三等奖", "设置一等奖", "设置二等奖" }, order());
                    Assert.Equal(order(), List(setup, "lbxItem"));
                    Click(setup, 2, "btnitemToEnd");
                    Assert.Equal(new[] { "设置一等奖", "设置二等奖", "设置三等奖" }, order());
                    Assert.Equal(order(), List(setup, "lbxItem"));
                    Select(setup, "lbxItem", "设置一等奖");
                    Click(setup, 2, "btnitemDownOne");
                    Assert.Equal(new[] { "设置二等奖", "设置一等奖", "设置三等奖" }, order());
                    Assert.Equal(order(), List(setup, "lbxItem"));

                    // the first can't go further up, the last further down
                    Select(setup, "lbxItem", "设置二等奖");
                    Click(setup, 2, "btnitemUpOne");
                    Select(setup, "lbxItem", "设置三等奖");
                    Click(setup, 2, "btnitemDownOne");
                    // Both refused moves leave the order unchanged and each shows a message.
                    Assert.Equal(new[] { "设置二等奖", "设置一等奖", "设置三等奖" }, order());
                    Assert.Contains(driver.Messages, m => m.Contains("不能再向上移动"));
                    Assert.Contains(driver.Messages, m => m.Contains("不能再向下移动"));

                    frmLottery lottery = OpenDraw();
                    // The draw lists the items in the same item_orderby order the set-up left.
                    Assert.Equal(order(), FormDriver.Find<ListView>(lottery, "lvwItem").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void TheReorderButtonsMoveActivitiesProgramsAndPrizes()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    frmSetActivity setup = OpenSetup();
                    // The first program is the current one after OpenSetup, so moving it down
                    // swaps the two programs' program_OrderBy and their list entries.
                    Click(setup, 1, "btnprogramDownOne");
                    Assert.Equal(new[] { "第二方案", "设置抽奖方案" }, Column("select Program_Title from Program where activity_Guid='" + A + "' order by program_OrderBy"));
                    Assert.Equal(new[] { "第二方案", "设置抽奖方案" }, List(setup, "lbxProgram"));

                    // a new prize is numbered after the others, and can be moved first
                    Select(setup, "lbxProgram", "设置抽奖方案");
                    Select(setup, "lbxItem", "设置二等奖");
                    Click(setup, 3, "btnprizeAdd");
                    FormDriver.Find<TextBox>(setup, "txtprize_Title").Text = "平板";
                    FormDriver.Find<TextBox>(setup, "txtprize_Num").Text = "2";
                    Click(setup, 3, "btnprizeSave");
                    Func<string[]> prizes = () => Column("select prize_Title from NetLotteryPrize where item_Guid='" + I2 + "' order by prize_ButtonID");
                    // The new prize takes a prize_ButtonID after the two seeded ones, so it lists
                    // third.
                    Assert.Equal(new[] { "手机", "耳机", "平板" }, prizes());
                    // Another prize is picked first so that picking the new one raises a change.
                    Select(setup, "lbxPrize", "手机");
                    Select(setup, "lbxPrize", "平板");
                    Click(setup, 3, "btnprizeToFirst");
                    Assert.Equal(new[] { "平板", "手机", "耳机" }, prizes());
                    Assert.Equal("平板", List(setup, "lbxPrize")[0]);

                    Click(setup, 0, "btnactivityToEnd");
                    // Activities are ordered by MakeCode, and to-end puts A after A2.
                    Assert.Equal(new[] { "第二活动", "设置抽奖活动" }, Column("select Activity_Title from Activity where Activity_Guid like '20000000-%' order by MakeCode"));
                }
                finally
                {
                    Unseed();
                }
            }
        }

        /// <summary>
        /// Clicks a tab's 导出, saves the file where the save dialog is told, and reads it back (title row = column names).
        /// </summary>
        private static DataTable Export(FormDriver driver, Form setup, int page, string button, string path)
        {
            // The next file dialog is answered with path. When the screen writes no file, null is
            // returned so a test can check that case.
            driver.WhenFileDialogShown(path);
            Click(setup, page, button);
            return File.Exists(path) ? ExcelNPOIHelper.ImportExceltoDt(path, "", 0) : null;
        }

        /// <summary>
        /// Writes the rows to the Excel file and imports it through the tab's 导入 as a person would (browse, import).
        /// </summary>
        private static void Import(FormDriver driver, Form setup, int page, string button, DataTable rows, string path)
        {
            // Writes the rows as Sheet1 of an Excel file at path; these are the exported rows plus
            // any added ones.
            ExcelNPOIHelper.ExportExcel(rows, path, "", "Sheet1", 0, null);
            // The handler is registered before the tab's import button opens the dialog. It then
            // answers the dialog's own browse with path and runs the import.
            driver.WhenShown<frmImportInfo>(form =>
            {
                driver.WhenFileDialogShown(path);
                FormDriver.Click(form, "btnOpenFile");
                FormDriver.Click(form, "btnLendIN");
            });
            Click(setup, page, button);
        }

        private static DataRow Copy(DataTable sheet, string column, string from, string to)
        {
            // Adds to the same table a copy of the first row whose column equals from, then
            // renames it. The sheet sent back therefore holds the exported rows plus one new row,
            // and the exported rows go down the already-there path.
            DataRow row = sheet.Rows.Add(sheet.Rows.Cast<DataRow>().First(r => r[column].ToString() == from).ItemArray);
            row[column] = to;
            return row;
        }

        [Fact]
        public void TheActivityTabExportsItsActivitiesAndImportsAnAddedOne()
        {
            string path = Path.Combine(Path.GetTempPath(), "albezo-activities-" + Guid.NewGuid() + ".xls");
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    frmSetActivity setup = OpenSetup();
                    DataTable sheet = Export(driver, setup, 0, "btnactivityExport", path);
                    DataRow seeded = sheet.Rows.Cast<DataRow>().Single(r => r["活动标题"].ToString() == "设置抽奖活动");
                    // 是 and 否 are the export's values for the flags seeded on A: title shown,
                    // default, start button shown, music off.
                    Assert.Equal(new[] { "是", "是", "是", "否" }, new[] { "显示标题", "设为默认活动", "显示开始按钮", "开启背景音乐" }.Select(c => seeded[c].ToString()).ToArray());
                    Assert.Contains(sheet.Rows.Cast<DataRow>(), r => r["活动标题"].ToString() == "第二活动");

                    DataRow added = Copy(sheet, "活动标题", "设置抽奖活动", "导入的活动");
                    added["设为默认活动"] = "否";
                    added["按钮-开始"] = "开抽";
                    Import(driver, setup, 0, "btnactivityImport", sheet, path);
                    Assert.Contains("导入的活动", List(setup, "lbxActivity"));
                    Assert.Equal("导入的活动", FormDriver.Find<TextBox>(setup, "txtactivity_Title").Text);
                    // The imported activity keeps A's copied flags except default, which was set
                    // to 否, and takes its start caption from the 按钮-开始 column.
                    Assert.Equal(new[] { "1", "0", "1", "0", "开抽" }, Rows("select Activity_IsShowTitle,Activity_IsDefault,Activity_IsShowBegin,Activity_IsOpenBackMusic,Activity_BeginTextBegin from Activity where Activity_Title='导入的活动'").Rows[0].ItemArray.Select(Convert.ToString).ToArray());
                    // the activities already there are skipped
                    Assert.Contains(driver.Messages, m => m.StartsWith("成功导入1条") && m.Contains("行,活动设置抽奖活动已存在,跳过"));
                }
                finally
                {
                    Run("delete from Activity where Activity_Title='导入的活动'");
                    Unseed();
                    File.Delete(path);
                }
            }
        }

        [Fact]
        public void TheProgramTabExportsTheActivitysProgramsAndImportsAnAddedOne()
        {
            string path = Path.Combine(Path.GetTempPath(), "albezo-programs-" + Guid.NewGuid() + ".xls");
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    frmSetActivity setup = OpenSetup();
                    DataTable sheet = Export(driver, setup, 1, "btnprogramExport", path);
                    Assert.Equal(new[] { "设置抽奖方案", "第二方案" }, sheet.Rows.Cast<DataRow>().Select(r => r["节目名称"].ToString()).ToArray());
                    // Program rows name the activity by title and show program_mainpart,
                    // program_Interval 3 and the begin-music flag as 否.
                    Assert.Equal(new[] { "设置抽奖活动", "user_Name", "3", "否" }, new[] { "活动名称", "主要信息", "滚动间隔时间", "是否打开开始音乐" }.Select(c => sheet.Rows[0][c].ToString()).ToArray());

                    DataRow added = Copy(sheet, "节目名称", "设置抽奖方案", "导入的方案");
                    added["滚动公告间隔时间"] = "100";
                    Import(driver, setup, 1, "btnprogramImport", sheet, path);
                    Assert.Contains("导入的方案", List(setup, "lbxProgram"));
                    Assert.Equal("导入的方案", FormDriver.Find<TextBox>(setup, "txtprogram_Title").Text);
                    // The import turns the activity title back into A, keeps the copied main part
                    // and interval, takes the notice interval 100 and gives the program order 3,
                    // after the two seeded programs.
                    Assert.Equal(new[] { A, "user_Name", "3", "100", "3" }, Rows("select activity_Guid,program_mainpart,program_Interval,program_RollingNoticeInterval,program_OrderBy from Program where Program_Title='导入的方案'").Rows[0].ItemArray.Select(Convert.ToString).ToArray());
                }
                finally
                {
                    Run("delete from Program where Program_Title='导入的方案'");
                    Unseed();
                    File.Delete(path);
                }
            }
        }

        [Fact]
        public void TheItemTabExportsTheProgramsItemsAndImportsAnAddedOne()
        {
            string path = Path.Combine(Path.GetTempPath(), "albezo-items-" + Guid.NewGuid() + ".xls");
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    frmSetActivity setup = OpenSetup();
                    DataTable sheet = Export(driver, setup, 2, "btnitemExport", path);
                    // In the item sheet, 活动名称 holds the item title, 活动序号 the activity title and
                    // 活动编号 the program title. PickupOnly and LotteryType hold the second item's 4
                    // places and 2 a round.
                    Assert.Equal(new[] { "设置一等奖", "设置二等奖" }, sheet.Rows.Cast<DataRow>().Select(r => r["活动名称"].ToString()).ToArray());
                    Assert.Equal(new[] { "设置抽奖活动", "设置抽奖方案", "4", "2", "是" }, new[] { "活动序号", "活动编号", "PickupOnly", "LotteryType", "DisplayType" }.Select(c => sheet.Rows[1][c].ToString()).ToArray());

                    DataRow added = Copy(sheet, "活动名称", "设置二等奖", "导入的奖项");
                    added["PickupOnly"] = "6";
                    added["限定游戏"] = "是";
                    Import(driver, setup, 2, "btnitemImport", sheet, path);
                    Assert.Contains("导入的奖项", List(setup, "lbxItem"));
                    Assert.Equal("导入的奖项", FormDriver.Find<TextBox>(setup, "txtitem_Title").Text);
                    // The imported item lands in P with PickupOnly's 6 as item_PlaceNum and the
                    // copied 2 a round. It gets order 3, after the two seeded items.
                    Assert.Equal(new[] { P, "6", "2", "2", "3", "1", "0" }, Rows("select program_Guid,item_PlaceNum,item_EveryTurn,item_ColumnsNum,item_orderby,item_IsPrizePicShow,item_IsPrizePicRolling from TItem where item_Title='导入的奖项'").Rows[0].ItemArray.Select(Convert.ToString).ToArray());
                }
                finally
                {
                    Run("delete from TItem where item_Title='导入的奖项'");
                    Unseed();
                    File.Delete(path);
                }
            }
        }

        [Fact]
        public void ThePrizeTabExportsTheItemsPrizesAndImportsAnAddedOne()
        {
            string path = Path.Combine(Path.GetTempPath(), "albezo-prizes-" + Guid.NewGuid() + ".xls");
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    frmSetActivity setup = OpenSetup();
                    Select(setup, "lbxItem", "设置二等奖");
                    DataTable sheet = Export(driver, setup, 3, "btnprizeExport", path);
                    // A prize row is the activity, program and item titles, then the prize title,
                    // prize_Num 2, prize_EveryNum 1 and an empty last column.
                    Assert.Equal(new[] { "设置抽奖活动,设置抽奖方案,设置二等奖,手机,2,1,", "设置抽奖活动,设置抽奖方案,设置二等奖,耳机,2,1," }, sheet.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)).ToArray());

                    DataRow added = Copy(sheet, "活动期奖项名", "耳机", "导入的奖品");
                    added["平级金额"] = "4";
                    added["同级个数"] = "2";
                    Import(driver, setup, 3, "btnprizeImport", sheet, path);
                    Assert.Contains("导入的奖品", List(setup, "lbxPrize"));
                    Assert.Equal("导入的奖品", FormDriver.Find<TextBox>(setup, "txtprize_Title").Text);
                    // Of the three rows, one is new; the two already present count as errors.
                    Assert.Contains(driver.Messages, m => m.StartsWith("成功更新1条,错误2条"));
                    // 平级金额 fills prize_Num and 同级个数 fills prize_EveryNum, and the new prize takes
                    // prize_ButtonID 3, after the two seeded prizes.
                    Assert.Equal(new[] { I2, "4", "2", "3" }, Rows("select item_Guid,prize_Num,prize_EveryNum,prize_ButtonID from NetLotteryPrize where prize_Title='导入的奖品'").Rows[0].ItemArray.Select(Convert.ToString).ToArray());
                }
                finally
                {
                    Run("delete from NetLotteryPrize where prize_Title='导入的奖品'");
                    Unseed();
                    File.Delete(path);
                }
            }
        }

        [Fact]
        public void AnExportWithNoRowsAndAnImportedRowOfAnotherActivitysProgramGiveTheCodesMessages()
        {
            string path = Path.Combine(Path.GetTempPath(), "albezo-items-" + Guid.NewGuid() + ".xls");
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    frmSetActivity setup = OpenSetup();
                    DataTable sheet = Export(driver, setup, 2, "btnitemExport", path);
                    // The item sheet is only needed for its column layout. The file is removed so
                    // that the next export's missing file can be detected.
                    File.Delete(path);

                    // the second activity has no programs: nothing to save
                    Select(setup, "lbxActivity", "第二活动");
                    // When the activity has no programs, no file is written and a single message
                    // is shown.
                    Assert.Null(Export(driver, setup, 1, "btnprogramExport", path));
                    Assert.StartsWith("未查询到模板文件", driver.Messages.Single());
                    driver.Messages.Clear();

                    // a text line (the txt/csv tab, columns in the template's order) naming the program under the other activity
                    DataRow added = Copy(sheet, "活动名称", "设置一等奖", "导入的奖项");
                    added["活动序号"] = "第二活动";
                    driver.WhenShown<frmImportInfo>(form =>
                    {
                        FormDriver.Find<TabControl>(form, "tabControl1").SelectedTab = FormDriver.Find<TabPage>(form, "tabPage1");
                        Application.DoEvents();
                        // The text tab takes one comma-joined line per row, in the sheet's column
                        // order.
                        FormDriver.Find<TextBox>(form, "txtUserInfo").Text = string.Join(",", added.ItemArray) + "\r\n";
                        FormDriver.Click(form, "btnLendINTXT");
                    });
                    Click(setup, 2, "btnitemImport");
                    // The program named in 活动编号 belongs to A, not to the 第二活动 given in 活动序号, so
                    // the row fails and nothing is added.
                    Assert.Contains(driver.Messages, m => m.StartsWith("活动导入成功 0 个,1 个失败。第1行,活动编号在活动表中不存在！设置抽奖方案，与活动序号第二活动不匹配！"));
                    Assert.Empty(Column("select item_Guid from TItem where item_Title='导入的奖项'"));
                }
                finally
                {
                    Run("delete from TItem where item_Title='导入的奖项'");
                    Unseed();
                    File.Delete(path);
                }
            }
        }

        [Fact]
        public void SelectingAProgramShowsItsSavedSettingsWithoutAMessageAndSavingItUnchangedKeepsThem()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    // P has the mask off with positions 0. P2 has the mask on with positions 2 and
                    // 3, and its masked sample is saved.
                    Run("update Program set program_MainPartDefaultXX='****',program_IsShowStar='0',program_StarChar='*',program_StarBegin=0,program_StarEnd=0,program_RollingNoticeInterval=100,program_EndSeconds=3 where Program_Guid='" + P + "'");
                    Run("update Program set program_MainPartDefaultXX='设**',program_IsShowStar='1',program_StarChar='*',program_StarBegin=2,program_StarEnd=3 where Program_Guid='" + P2 + "'");
                    frmSetActivity setup = OpenSetup();
                    Func<string[]> shown = () => new[] { "txtprogram_MainPartDefaultXX", "txtprogram_StarBegin", "txtprogram_StarEnd", "txtprogram_StarChar" }.Select(n => FormDriver.Find<TextBox>(setup, n).Text).ToArray();

                    // a starred program and one with the star mask off read back as saved
                    Select(setup, "lbxProgram", "第二方案");
                    // While a program loads, program_Loading keeps the type combo and mask
                    // handlers from rewriting the saved sample, and no validation message appears.
                    Assert.Equal(new[] { "设**", "2", "3", "*" }, shown());
                    Assert.True(FormDriver.Find<CheckBox>(setup, "chbprogram_IsShowStar").Checked);
                    Select(setup, "lbxProgram", "设置抽奖方案");
                    Assert.Equal(new[] { "****", "0", "0", "*" }, shown());
                    Assert.Empty(driver.Messages);

                    // saving it unchanged keeps them
                    Click(setup, 1, "btnprogramSave");
                    Assert.Contains(driver.Messages, m => m.Contains("修改节目成功"));
                    Assert.Equal(new[] { "****" }, Column("select program_MainPartDefaultXX from Program where Program_Guid='" + P + "'"));
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void TheAutomaticMainpartFontSizeGivesTheProgramOneItemAndOnePrizeRecordHoldingTheSize()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    frmSetActivity setup = OpenSetup();
                    Select(setup, "lbxProgram", "设置抽奖方案");
                    driver.Agree = true;
                    // Agree confirms each run. The first run inserts a T_ITEM and a T_PRIZE record
                    // for P; the second finds them and updates them.
                    Click(setup, 1, "btnbprogram_IsAutoMainpartFontSize");
                    Click(setup, 1, "btnbprogram_IsAutoMainpartFontSize");
                    Assert.Equal(2, driver.Messages.Count(m => m.Contains("适应字号成功")));
                    string[] items = Column("select item_Guid from T_ITEM where program_Guid='" + P + "'");
                    Assert.Single(items);
                    // 220 is UpdateMainpartFontSize's height for lengths 0 to 4, and the one
                    // T_PRIZE row carries the GUID of the single T_ITEM record it was copied from.
                    Assert.Equal(new[] { items[0] + ",220" }, Column("select item_Guid||','||prize_MainpartHeight from T_PRIZE where program_Guid='" + P + "'"));
                }
                finally
                {
                    // T_ITEM and T_PRIZE are not covered by Unseed, so they are cleared here.
                    Run("delete from T_ITEM where program_Guid like '20000000-%'");
                    Run("delete from T_PRIZE where program_Guid like '20000000-%'");
                    Unseed();
                }
            }
        }

        [Fact]
        public void CopyingAnItemAddsItWithItsPrizesAfterTheOthers()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    frmSetActivity setup = OpenSetup();
                    Select(setup, "lbxItem", "设置二等奖");
                    Click(setup, 2, "btnitemCopy");
                    DataTable copy = Rows("select item_Guid,item_PlaceNum,item_EveryTurn,item_orderby from TItem where program_Guid='" + P + "' and item_Title='（复制）设置二等奖'");
                    Assert.Equal(1, copy.Rows.Count);
                    // The copy keeps 4 places and 2 a round, and gets order 3, one past the
                    // program's highest.
                    Assert.Equal(new[] { "4", "2", "3" }, copy.Rows[0].ItemArray.Skip(1).Select(Convert.ToString).ToArray());
                    // The copy's prizes keep the source's prize_ButtonID order.
                    Assert.Equal(new[] { "手机", "耳机" }, Column("select prize_Title from NetLotteryPrize where item_Guid='" + copy.Rows[0][0] + "' order by prize_ButtonID"));
                    Assert.Equal(new[] { "设置一等奖", "设置二等奖", "（复制）设置二等奖" }, List(setup, "lbxItem"));
                    Assert.Contains(driver.Messages, m => m.Contains("复制成功"));
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void ARoundPlanByCategoryGivesEachRoundsWinnersFromItsCategory()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    // two participant categories (with numbers): S901–S902 and S903–S905
                    foreach (string[] c in new[] { new[] { C1, "A1", "设置甲组" }, new[] { C2, "B1", "设置乙组" } })
                    {
                        Run("insert into _albezo_cls_CLSFirst(Class_Guid,Channel_Id,Class_IsSys,Class_No,Class_Title,Class_OrderID,Class_Level,Class_Isuse) values('" + c[0] + "',2,0,'" + c[1] + "','" + c[2] + "',90,1,1)");
                    }
                    Run("update userTable set class_Guid='" + C1 + "' where user_No in ('S901','S902')");
                    Run("update userTable set class_Guid='" + C2 + "' where user_No in ('S903','S904','S905')");
                    frmSetActivity setup = OpenSetup();
                    Select(setup, "lbxItem", "设置二等奖");
                    string[] listed = null;
                    string told = null;
                    driver.WhenShown<frmItemPlanTurn>(form =>
                    {
                        DataGridView grid = FormDriver.Find<DataGridView>(form, "dgvItemClass");
                        FormDriver.WaitFor(() => grid.Columns.Contains("it_Turn_2"));
                        DateTime filled = DateTime.Now.AddSeconds(1);
                        FormDriver.WaitFor(() => DateTime.Now > filled);
                        // Only the two seeded categories, whose titles start with 设置, are set; the
                        // grid can list other categories too. Each row shows its participant
                        // count, 2 and 3.
                        DataGridViewRow[] rows = grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["ic_class_Title"].Value).StartsWith("设置")).ToArray();
                        listed = rows.Select(r => r.Cells["ic_class_Title"].Value + "," + r.Cells["ic_classuser_Num"].Value).ToArray();
                        // the first category takes both places of round 1, the second both of round 2
                        foreach (DataGridViewRow row in rows)
                        {
                            bool first = Convert.ToString(row.Cells["ic_class_Guid"].Value) == C1;
                            row.Cells["ic_itemclass_Type"].Value = "指定";
                            // Each round of the second item has two places. 指定 fixes each
                            // category's share: the first category takes round 1 and the second
                            // takes round 2.
                            row.Cells["it_Turn_1"].Value = first ? "2" : "0";
                            row.Cells["it_Turn_2"].Value = first ? "0" : "2";
                        }
                        // a round given more than its places is told until it is mended
                        ToolStripStatusLabel status = (ToolStripStatusLabel)typeof(frmItemPlanTurn).GetField("tsslMsg", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                        rows[0].Cells["it_Turn_1"].Value = "3";
                        told = status.Text;
                        rows[0].Cells["it_Turn_1"].Value = "2";
                        told += "|" + status.Text;
                        FormDriver.Click(form, "btnItemClass_PlaceNumSave");
                        form.Close();
                    });
                    Click(setup, 2, "btnItemPlanTurn");
                    Assert.True(listed != null, string.Join(" | ", driver.Messages));
                    Assert.Equal(new[] { "设置甲组,2", "设置乙组,3" }, listed);
                    Assert.Equal("第1轮分配的名额超过了该轮名额！|", told);
                    // reopened, the totals count every category's places
                    string[] totals = null;
                    driver.WhenShown<frmItemPlanTurn>(form =>
                    {
                        DataGridView grid = FormDriver.Find<DataGridView>(form, "dgvItemClass");
                        FormDriver.WaitFor(() => grid.Columns.Contains("it_Turn_2"));
                        DateTime filled = DateTime.Now.AddSeconds(1);
                        FormDriver.WaitFor(() => DateTime.Now > filled);
                        // The last three grid rows are totals. The first two give 0 places
                        // remaining and 4 allocated, which is all of the item's places.
                        totals = grid.Rows.Cast<DataGridViewRow>().Skip(grid.Rows.Count - 3).Select(r => r.Cells["ic_class_Title"].Value + "," + r.Cells["ic_itemclass_PlaceNum"].Value).ToArray();
                        form.Close();
                    });
                    Click(setup, 2, "btnItemPlanTurn");
                    Assert.Equal(new[] { "剩余名额,0", "已分配,4" }, totals.Take(2));
                    Assert.Contains(driver.Messages, m => m.Contains("保存成功"));
                    // The plan is stored per round and category, with the item's GUID in
                    // turnplan_Guid.
                    Assert.Equal(new[] { "1,设置甲组,2", "1,设置乙组,0", "2,设置甲组,0", "2,设置乙组,2" }, Column("select turnplan_TurnNo||','||turnplan_class_Title||','||turnplan_EveryTurn from albezo_Activity_Turn where turnplan_Guid='" + I2 + "' order by turnplan_TurnNo,turnplan_class_Guid"));

                    frmLottery lottery = OpenDraw();
                    SelectItem(lottery, "设置二等奖");
                    DrawRound(lottery);
                    Assert.Equal(new[] { "S901", "S902" }, Column("select Award_ID from Prize where Item_Guid='" + I2 + "' and Award_TurnNo=1 order by Award_ID"));
                    // the first category is used up; the second round comes from the second one
                    DrawRound(lottery);
                    // Which two of the three second-category participants win is random, so only
                    // their membership is checked.
                    string[] second = Column("select Award_ID from Prize where Item_Guid='" + I2 + "' and Award_TurnNo=2");
                    Assert.Equal(2, second.Length);
                    Assert.All(second, u => Assert.Contains(u, new[] { "S903", "S904", "S905" }));
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void TheDesignatedWinnersListShowsWithItsCheckBoxAndIsWhatTheDrawReads()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    frmSetActivity setup = OpenSetup();
                    Select(setup, "lbxItem", "设置一等奖");
                    FormDriver.Find<TabControl>(setup, "tabControl5").SelectedIndex = 2;
                    Button designate = FormDriver.Find<Button>(setup, "btnSetDesignateUser");
                    // The designate button stays hidden until chbShowSetDesignateUser is checked
                    // on the item page.
                    Assert.False(designate.Visible);
                    FormDriver.Find<CheckBox>(setup, "chbShowSetDesignateUser").Checked = true;
                    Application.DoEvents();
                    Assert.True(designate.Visible);

                    string[] listed = null;
                    driver.WhenShown<frmItemuser>(form =>
                    {
                        // S999 is no participant and is refused with a message. S903 and S904 are
                        // added, then row 1, S904, is deleted.
                        FormDriver.Find<TextBox>(form, "txtuser_No").Text = "S999";
                        FormDriver.Click(form, "btnItemuserAdd");
                        FormDriver.Find<TextBox>(form, "txtuser_No").Text = "S903";
                        FormDriver.Click(form, "btnItemuserAdd");
                        FormDriver.Find<TextBox>(form, "txtuser_No").Text = "S904";
                        FormDriver.Click(form, "btnItemuserAdd");
                        FormDriver.Find<DataGridView>(form, "dgvItemuser").CurrentCell = FormDriver.Find<DataGridView>(form, "dgvItemuser").Rows[1].Cells[0];
                        FormDriver.Click(form, "btnItemuserDel");
                        listed = Grid(form, "dgvItemuser");
                        form.Close();
                    });
                    Click(setup, 2, "btnSetDesignateUser");
                    Assert.Contains(driver.Messages, m => m.Contains("没有该编号的人员"));
                    Assert.Equal(new[] { "S903,设置人员3,," }, listed);
                    Assert.Equal(new[] { "S903" }, Column("select x_user_ID from designateuser where item_Guid='" + I1 + "'"));

                    // the draw reads the designated participant; unregistered it draws the round at random as before
                    frmLottery lottery = OpenDraw();
                    SelectItem(lottery, "设置一等奖");
                    // isDesignateuser is private. It turns true once the draw has read the item's
                    // designated list.
                    System.Reflection.FieldInfo read = typeof(frmLottery).GetField("isDesignateuser", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    Assert.True(FormDriver.WaitFor(() => (bool)read.GetValue(lottery)));
                    DrawRound(lottery);
                    // The item has one place a round, so one round gives exactly one winner.
                    Assert.Single(Column("select Award_ID from Prize where Item_Guid='" + I1 + "'"));
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void AnItemsParticipantListIsAllItDrawsFromAndItsForbiddenListNeverWins()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    frmSetActivity setup = OpenSetup();
                    // Selects an item, queues a handler that types each user number into the
                    // participant dialog, then opens that dialog with the given button.
                    Action<string, string, string[]> list = (item, button, userNos) =>
                    {
                        Select(setup, "lbxItem", item);
                        driver.WhenShown<frmItemuser>(form =>
                        {
                            foreach (string userNo in userNos)
                            {
                                FormDriver.Find<TextBox>(form, "txtuser_No").Text = userNo;
                                FormDriver.Click(form, "btnItemuserAdd");
                            }
                            form.Close();
                        });
                        Click(setup, 2, button);
                    };
                    list("设置一等奖", "btnSetItemuser_No", new[] { "S902", "S904" });
                    list("设置二等奖", "btnSetForbidUser", new[] { "S901" });
                    System.Reflection.FieldInfo pool = typeof(frmLottery).GetField("UserCount", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                    frmLottery lottery = OpenDraw();
                    SelectItem(lottery, "设置一等奖");
                    // UserCount is the draw's pool size: the two listed participants only.
                    Assert.Equal(2, (int)pool.GetValue(lottery));
                    DrawRound(lottery);
                    DrawRound(lottery);
                    Assert.Equal(new[] { "S902", "S904" }, Column("select Award_ID from Prize where Item_Guid='" + I1 + "' order by Award_ID"));
                    // the other three, less the forbidden one
                    SelectItem(lottery, "设置二等奖");
                    // S902 and S904 have already won and the programs disallow repicks, which
                    // leaves S901, S903 and S905. S901 is forbidden, so two remain, and one round
                    // of two takes both.
                    Assert.Equal(2, (int)pool.GetValue(lottery));
                    DrawRound(lottery);
                    Assert.Equal(new[] { "S903", "S905" }, Column("select Award_ID from Prize where Item_Guid='" + I2 + "' order by Award_ID"));
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void APrizePictureChosenInSetupIsSavedAndShownInThePreviewTheDrawAndTheWinnersList()
        {
            using (FormDriver driver = new FormDriver())
            {
                string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "albezo-pic-" + Guid.NewGuid().ToString("N"));
                System.IO.Directory.CreateDirectory(folder);
                string name = "奖品" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".png";
                // a size no default picture has
                using (System.Drawing.Bitmap picture = new System.Drawing.Bitmap(37, 23))
                {
                    picture.Save(System.IO.Path.Combine(folder, name));
                }
                Func<Control, string, string> size = (form, box) =>
                {
                    System.Drawing.Image image = FormDriver.Find<PictureBox>(form, box).Image;
                    return image == null ? "none" : image.Width + "x" + image.Height;
                };
                try
                {
                    Seed();
                    // The first item is set to show prize pictures.
                    Run("update TItem set item_IsPrizePicShow='1' where item_Guid='" + I1 + "'");
                    frmSetActivity setup = OpenSetup();
                    Select(setup, "lbxItem", "设置一等奖");
                    Select(setup, "lbxPrize", "笔记本电脑");
                    driver.WhenFileDialogShown(System.IO.Path.Combine(folder, name));
                    // The browse is answered with the new picture. Its file name goes to
                    // txtprize_PicPath, and the preview shows the picture's size.
                    Click(setup, 3, "btnprize_PicOpen");
                    Assert.Equal(name, FormDriver.Find<TextBox>(setup, "txtprize_PicPath").Text);
                    Assert.Equal("37x23", size(setup, "pbxPrizePic"));
                    Click(setup, 3, "btnprizeSave");
                    Assert.Equal(new[] { name }, Column("select prize_PicPath from NetLotteryPrize where prize_Guid='" + X1 + "'"));
                    // selecting the prize again shows the copy, not the chosen file
                    System.IO.Directory.Delete(folder, true);
                    // Clearing the selection first makes picking the prize again reload it from
                    // the saved record.
                    Select(setup, "lbxPrize", null);
                    Select(setup, "lbxPrize", "笔记本电脑");
                    Assert.Equal("37x23", size(setup, "pbxPrizePic"));

                    frmLottery lottery = OpenDraw();
                    SelectItem(lottery, "设置一等奖");
                    // The draw shows the saved picture for the current prize.
                    Assert.Equal("37x23", size(lottery, "pbxprizingPic"));
                    DrawRound(lottery);

                    frmLuckyList winners = new frmLuckyList();
                    winners.activity_Guid = A;
                    winners.Show();
                    Application.DoEvents();
                    DataGridView list = FormDriver.Find<DataGridView>(winners, "dgvAwardList");
                    list.ClearSelection();
                    // Selecting the first winner row, through its first visible cell, loads the
                    // small prize picture.
                    list.CurrentCell = list.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    list.Rows[0].Selected = true;
                    Application.DoEvents();
                    Assert.Equal("37x23", size(winners, "pbxprize_PicSmall1"));
                    // no "复制失败" on the way
                    Assert.Equal(new[] { "修改奖品成功!" }, driver.Messages.Select(m => m.Split(' ')[0]));
                }
                finally
                {
                    Unseed();
                    // The set-up keeps copies under PicImages and PicImages\small in the program
                    // folder; both are removed here.
                    System.IO.File.Delete(AppDomain.CurrentDomain.BaseDirectory + @"PicImages\" + name);
                    System.IO.File.Delete(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PicImages", "small", name));
                }
            }
        }

        [Fact]
        public void AnActivityBackgroundChosenWithItsBrowseButtonIsCopiedPreviewedAndShownByTheDraw()
        {
            using (FormDriver driver = new FormDriver())
            {
                string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "albezo-pic-" + Guid.NewGuid().ToString("N"));
                System.IO.Directory.CreateDirectory(folder);
                string name = "背景" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".png";
                string path = System.IO.Path.Combine(folder, name);
                using (System.Drawing.Bitmap picture = new System.Drawing.Bitmap(41, 29))
                {
                    picture.Save(path);
                }
                try
                {
                    Seed();
                    frmSetActivity setup = OpenSetup();
                    driver.WhenFileDialogShown(path);
                    // The activity's browse button copies the file into home\images, which is
                    // removed in finally, and shows it as the picture box background.
                    Click(setup, 0, "btnactivity_BackgroundImageOpen");
                    Assert.Equal(name, FormDriver.Find<TextBox>(setup, "txtactivity_BackgroundImage").Text);
                    Assert.Equal(new System.Drawing.Size(41, 29), FormDriver.Find<PictureBox>(setup, "pbxactivity_BackgroundImage").BackgroundImage.Size);
                    Click(setup, 0, "btnactivitySave");
                    // the draw shows the activity's background where the program and item have none
                    frmLottery lottery = OpenDraw();
                    SelectItem(lottery, "设置一等奖");
                    // Seed gives neither P nor the first item a background, so the draw falls back
                    // to the activity's.
                    Assert.Equal(new System.Drawing.Size(41, 29), lottery.BackgroundImage.Size);
                }
                finally
                {
                    Unseed();
                    System.IO.File.Delete(path);
                    System.IO.File.Delete(AppDomain.CurrentDomain.BaseDirectory + @"home\images\" + name);
                }
            }
        }
    }
}
