/*
 * End-to-end tests of the winners list (frmLuckyList) and two neighbouring screens, run against
 * the database through FormDriver's Run and Rows. Seed builds a fixed activity, program, items,
 * prizes, participants and winner rows. It then applies an optional SQL string that sets the state
 * a test starts from. Each test opens the screen, selects a winner row and clicks a button. It
 * then checks the Prize row in the database, the label message, and the grid after a fresh 查询.
 * Unseed runs before seeding and again in every finally block, so a failed run leaves nothing
 * behind for the next one.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using albezo.Code;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using static albezo.Tests.FormDriver;

namespace albezo.Tests
{
    /// <summary>
    /// The winners list's actions on the draw's winner rows (Prize): sign for, change, refuse, hold back, enable and
    /// give up a prize; its summary tabs, print and export; the batch list; the item's participant list with categories;
    /// and the draw's "signed-in only" pool, which reads what the sign-in list writes.
    /// </summary>
    public class WinnersListTests
    {
        /// <summary>
        /// Every seeded key shares the prefix 50000000-, and the participants' numbers start with
        /// WL7. Unseed relies on this to delete by pattern. Any new fixture key has to keep the
        /// prefix, or it will survive cleanup.
        /// </summary>
        private const string A = "50000000-0000-0000-0000-0000000000a1";
        private const string P = "50000000-0000-0000-0000-0000000000b1";
        private const string I1 = "50000000-0000-0000-0000-0000000000c1";
        private const string I2 = "50000000-0000-0000-0000-0000000000c2";
        private const string Z1 = "50000000-0000-0000-0000-0000000000d1";
        private const string Z2 = "50000000-0000-0000-0000-0000000000d2";
        private const string Z3 = "50000000-0000-0000-0000-0000000000d3";
        private const string W1 = "50000000-0000-0000-0000-0000000000e1";
        private const string W2 = "50000000-0000-0000-0000-0000000000e2";
        private const string W3 = "50000000-0000-0000-0000-0000000000e3";
        private const string Category = "50000000-0000-0000-0000-0000000000f1";

        /// <summary>
        /// Reads the stored winner row straight from the Prize table. Assertions made this way
        /// check what a button wrote, independently of what the grid shows. [0] throws if the GUID
        /// is absent.
        /// </summary>
        private static DataRow Win(string guid)
        {
            return Rows("select * from Prize where Prize_Guid='" + guid + "'").Rows[0];
        }

        /// <summary>
        /// An activity with a program of two items (一等奖: quota 4, 2 a round, prizes 笔记本 and 平板; 二等奖: quota 2, 1 a round,
        /// prize 耳机), three participants of one category, and the draw's winner rows: 甲 and 乙 in 一等奖 (笔记本, batch 1),
        /// 丙 in 二等奖 (耳机, batch 2). extra is SQL run on Prize after (e.g. a state a test starts from).
        /// </summary>
        private static void Seed(string extra)
        {
            // Clearing first removes rows that an aborted earlier run left behind, so the inserts
            // below cannot collide with them.
            Unseed();
            Run("insert into _albezo_cls_CLSFirst(Class_Guid,Channel_Id,Class_IsSys,Class_No,Class_Title,Class_Content,Class_Time,Class_Ptr,Class_OrderID,Path_Guid,Class_Level,Class_Isuse) values('" + Category + "',2,0,'','榜单分类','','2026-01-01','',950,'" + Category + "',1,1)");
            Run("insert into Activity(Activity_Guid,Activity_Title,Activity_IsDefault,MakeCode,Activity_XinyunBangdanText) values('" + A + "','榜单活动','0',950,'幸运榜单')");
            Run("insert into Program(Program_Guid,activity_Guid,Program_Title,program_OrderBy) values('" + P + "','" + A + "','榜单方案',1)");
            Run("insert into TItem(item_Guid,program_Guid,item_Title,item_PlaceNum,item_EveryTurn,item_orderby) values('" + I1 + "','" + P + "','榜单一等奖',4,2,1)");
            Run("insert into TItem(item_Guid,program_Guid,item_Title,item_PlaceNum,item_EveryTurn,item_orderby) values('" + I2 + "','" + P + "','榜单二等奖',2,1,2)");
            Run("insert into NetLotteryPrize(prize_Guid,item_Guid,prize_Title,prize_Num,prize_EveryNum,prize_ButtonID) values('" + Z1 + "','" + I1 + "','榜单笔记本',3,1,1)");
            Run("insert into NetLotteryPrize(prize_Guid,item_Guid,prize_Title,prize_Num,prize_EveryNum,prize_ButtonID) values('" + Z2 + "','" + I1 + "','榜单平板',2,1,2)");
            Run("insert into NetLotteryPrize(prize_Guid,item_Guid,prize_Title,prize_Num,prize_EveryNum,prize_ButtonID) values('" + Z3 + "','" + I2 + "','榜单耳机',2,1,1)");
            Participant("WL701", "榜单甲");
            Participant("WL702", "榜单乙");
            Participant("WL703", "榜单丙");
            Winner(W1, "WL701", I1, Z1, 1);
            Winner(W2, "WL702", I1, Z1, 1);
            Winner(W3, "WL703", I2, Z3, 2);
            // A null extra seeds the plain state, in which no win is signed for or held back.
            // Several statements can be passed in one string, separated by semicolons.
            if (extra != null)
            {
                Run(extra);
            }
        }

        private static void Participant(string userNo, string name)
        {
            Run("insert into userTable(class_Guid,user_No,user_Name,user_Dept) values('" + Category + "','" + userNo + "','" + name + "','榜单部')");
        }

        private static void Winner(string guid, string userNo, string item, string prize, int batch)
        {
            // Award_ID and Award_MainPart both hold the user number, which is what the grid's 工号
            // column is matched against. The batch number is also spliced into the minutes of
            // Award_Date. Batch 2, for example, gives minute 02, so a batch of two digits would
            // make the time malformed.
            Run("insert into Prize(Prize_Guid,Award_ID,Award_MainPart,Program_Guid,Item_Guid,Prizing_Guid,Award_EveryNum,Award_Batch,Award_TurnNo,type,Award_Date) values('" + guid + "','" + userNo + "','" + userNo + "','" + P + "','" + item + "','" + prize + "',1," + batch + ",1,0,'2026-01-01 10:0" + batch + ":00')");
        }

        private static void Unseed()
        {
            // Prize rows are removed by program rather than by key prefix. This also catches
            // winner rows a draw created under P with generated GUIDs, as in the signed-in draw
            // test.
            Run("delete from Prize where Program_Guid='" + P + "'");
            // Give-up records are found through luckyList_Guid, which holds the winner row's GUID,
            // as the give-up test's query shows.
            Run("delete from userGiveprize_tb where luckyList_Guid like '50000000-%'");
            Run("delete from NetLotteryItemUser where item_Guid like '50000000-%'");
            Run("delete from NetLotteryPrize where prize_Guid like '50000000-%'");
            Run("delete from TItem where item_Guid like '50000000-%'");
            Run("delete from Program where Program_Guid like '50000000-%'");
            Run("delete from Activity where Activity_Guid like '50000000-%'");
            Run("delete from userTable where user_No like 'WL7%'");
            Run("delete from signin_Info where activity_Guid like '50000000-%'");
            Run("delete from _albezo_cls_CLSFirst where Class_Guid='" + Category + "'");
        }

        private static frmLuckyList OpenWinners()
        {
            common.setLoginuser_No = "0000";
            frmLuckyList form = new frmLuckyList();
            // activity_Guid is set before Show(), so the screen's first load already uses the
            // seeded activity.
            form.activity_Guid = A;
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static DataGridViewRow Row(Form form, string userNo)
        {
            // Single() fails if the user number appears on zero rows or on more than one, for
            // example if a cleanup was left incomplete.
            return FormDriver.Find<DataGridView>(form, "dgvAwardList").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["工号"].Value) == userNo);
        }

        /// <summary>
        /// Selects the winner's row as a click on it does (the row's prize list and photos load).
        /// </summary>
        private static void Select(Form form, string userNo)
        {
            // Both the selection and the current cell are set, the way a click would set them.
            // This is so the screen's handlers load the row's prize list and photos.
            DataGridView view = FormDriver.Find<DataGridView>(form, "dgvAwardList");
            DataGridViewRow row = Row(form, userNo);
            view.ClearSelection();
            // DataGridView refuses a hidden cell as the current cell, so the first visible cell of
            // the row is used.
            view.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            row.Selected = true;
            Application.DoEvents();
        }

        /// <summary>
        /// The winner's row after 查询 reloads the list: 中奖状态, 状态, 领奖状态, 删除, 奖品选中.
        /// </summary>
        private static string[] Shown(Form form, string userNo)
        {
            // The click reloads the grid from the database. The returned columns therefore reflect
            // the stored state, not cells the previous action edited in place.
            FormDriver.Click(form, "btnSearchAwards");
            DataGridViewRow row = Row(form, userNo);
            return new[] { "中奖状态", "状态", "领奖状态", "删除", "奖品选中" }.Select(c => Convert.ToString(row.Cells[c].Value)).ToArray();
        }

        private static string[][] Grid(Form form, string name)
        {
            // Returns every cell of every row as text, hidden columns included. This is why the
            // summary test picks columns by index.
            return FormDriver.Find<DataGridView>(form, name).Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray();
        }

        [Fact]
        public void SigningForAPrizeMarksTheWinReceivedButNotAWinWhosePrizeIsHeldBack()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    // W2 starts held back (Is_Del=1), so the second half can check that signing
                    // for a held-back win is refused.
                    Seed("update Prize set Is_Del=1 where Prize_Guid='" + W2 + "'");
                    frmLuckyList form = OpenWinners();
                    Select(form, "WL701");
                    FormDriver.Click(form, "btnPrizeAccept");
                    // Signing for the win is stored as Is_Lock=1. The grid's cell changes at once,
                    // before the reload that Shown does.
                    Assert.Equal("1", Win(W1)["Is_Lock"].ToString());
                    Assert.Equal("已领奖", Row(form, "WL701").Cells["领奖状态"].Value);
                    Assert.Equal(new[] { "已确认", "", "已领奖", "", "榜单笔记本" }, Shown(form, "WL701"));

                    Select(form, "WL702");
                    FormDriver.Click(form, "btnPrizeAccept");
                    Assert.Equal("颁奖失败", FormDriver.Find<Label>(form, "lblMessage").Text);
                    // An empty Is_Lock means the refused click left the column untouched, and
                    // nothing was written as 0 either.
                    Assert.Equal("", Win(W2)["Is_Lock"].ToString());
                    Assert.Equal(new[] { "停用", "已作废", "", "", "榜单笔记本" }, Shown(form, "WL702"));
                    // Neither click showed a message box. The outcomes appear only on lblMessage
                    // and in the grid.
                    Assert.Empty(driver.Messages);
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void ChangingThePrizeGivesTheWinnerAnotherPrizeOfHisItemAsReceived()
        {
            // These files go into the PicImages folder next to the test binaries. The seeded
            // prize_PicPath values resolve there, and finally deletes the files.
            string[] pictures = { AppDomain.CurrentDomain.BaseDirectory + @"PicImages\榜单笔记本.png", AppDomain.CurrentDomain.BaseDirectory + @"PicImages\榜单平板.png" };
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    // the two prizes' pictures, of sizes no default picture has
                    for (int i = 0; i < 2; i++)
                    {
                        // The widths are 41 and 42, so the picture box's image size reveals which
                        // prize's picture is showing.
                        using (System.Drawing.Bitmap image = new System.Drawing.Bitmap(41 + i, 29))
                        {
                            image.Save(pictures[i]);
                        }
                    }
                    // The || operator builds each path from the title, so 榜单笔记本 points to
                    // 榜单笔记本.png.
                    Seed("update NetLotteryPrize set prize_PicPath=prize_Title||'.png' where prize_Guid in ('" + Z1 + "','" + Z2 + "')");
                    driver.Agree = true;
                    frmLuckyList form = OpenWinners();
                    Select(form, "WL701");
                    ComboBox prizes = FormDriver.Find<ComboBox>(form, "chbPrize");
                    // the prizes of the winner's item only
                    Assert.Equal(new[] { "榜单平板", "榜单笔记本" }, prizes.Items.Cast<DataRowView>().Select(r => r["Descr"].ToString()));
                    PictureBox shown = FormDriver.Find<PictureBox>(form, "pbxprize_Pic1");
                    Assert.Equal(new System.Drawing.Size(41, 29), shown.Image.Size);
                    // Changing the selected prize has to reload the picture, so its width goes
                    // from 41 to 42.
                    prizes.SelectedValue = Z2;
                    Application.DoEvents();
                    Assert.Equal(new System.Drawing.Size(42, 29), shown.Image.Size);
                    FormDriver.Click(form, "btnPrizeChange");
                    // The confirmation names the newly chosen prize. With Agree set, the change
                    // goes ahead.
                    Assert.StartsWith("你确定这些中奖人领取奖品[榜单平板]？", driver.Messages.Single());
                    DataRow win = Win(W1);
                    // One click does two things. It moves W1 to the new prize, and it marks W1
                    // received.
                    Assert.Equal(new[] { Z2, "1" }, new[] { win["Prizing_Guid"].ToString(), win["Is_Lock"].ToString() });
                    Assert.Equal("奖品领取成功!", FormDriver.Find<Label>(form, "lblMessage").Text);
                    Assert.Equal(new[] { "已确认", "", "已领奖", "", "榜单平板" }, Shown(form, "WL701"));
                    // W2 was not selected, so it keeps its original prize. Only the selected
                    // winners are changed.
                    Assert.Equal(Z1, Win(W2)["Prizing_Guid"].ToString());
                }
                finally
                {
                    Unseed();
                    Array.ForEach(pictures, File.Delete);
                }
            }
        }

        [Fact]
        public void RefusingThePrizeTakesTheReceiptBack()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    // W1 starts signed for, so refusing has a receipt to take back.
                    Seed("update Prize set Is_Lock=1 where Prize_Guid='" + W1 + "'");
                    frmLuckyList form = OpenWinners();
                    Assert.Equal(new[] { "已确认", "", "已领奖", "", "榜单笔记本" }, Shown(form, "WL701"));
                    Select(form, "WL701");
                    FormDriver.Click(form, "btnPrizeAcceptNo");
                    // Refusing writes 0 rather than clearing the column. The grid's 状态 then reads
                    // 有效 with an empty 领奖状态.
                    Assert.Equal("0", Win(W1)["Is_Lock"].ToString());
                    Assert.Equal("设置未领取成功！", FormDriver.Find<Label>(form, "lblMessage").Text);
                    Assert.Equal(new[] { "有效", "", "", "", "榜单笔记本" }, Shown(form, "WL701"));
                    Assert.Empty(driver.Messages);
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void HoldingBackAPrizeStopsTheWinAndEnablingItRestoresItButNotACancelledWin()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    // W1 starts signed for, and W3 starts cancelled with Del_User and a Del_Note.
                    // This lets the test tell holding back, which keeps Del_User empty, apart from
                    // cancelling.
                    Seed("update Prize set Is_Lock=1 where Prize_Guid='" + W1 + "'; update Prize set Is_Del=1, Del_User='0000', Del_Note='取消中奖' where Prize_Guid='" + W3 + "'");
                    driver.Agree = true;
                    frmLuckyList form = OpenWinners();
                    Select(form, "WL701");
                    FormDriver.Click(form, "btnPrizeAcceptNoCancel");
                    DataRow win = Win(W1);
                    // Holding back sets Is_Del to 1 and also clears the receipt (Is_Lock 0).
                    // Del_User stays empty, which the screen shows as 已作废 with no √ under 删除.
                    Assert.Equal(new[] { "1", "0", "" }, new[] { win["Is_Del"].ToString(), win["Is_Lock"].ToString(), win["Del_User"].ToString() });
                    Assert.Equal(new[] { "停用", "已作废", "", "", "榜单笔记本" }, Shown(form, "WL701"));

                    Select(form, "WL701");
                    FormDriver.Click(form, "btnPrizeAcceptCancel");
                    Assert.Equal("0", Win(W1)["Is_Del"].ToString());
                    Assert.Equal(new[] { "有效", "", "", "", "榜单笔记本" }, Shown(form, "WL701"));

                    // a cancelled win (删除 √) is not enabled
                    Select(form, "WL703");
                    FormDriver.Click(form, "btnPrizeAcceptCancel");
                    // Enabling acts only on held-back wins. A win that carries a Del_User, shown
                    // with √ under 删除, keeps Is_Del=1.
                    Assert.Equal("1", Win(W3)["Is_Del"].ToString());
                    Assert.Equal(new[] { "停用", "取消中奖", "", "√", "榜单耳机" }, Shown(form, "WL703"));
                    // Each message is cut at its first comma or space, so only the prompt's
                    // opening words are compared. The prompts come in this order: the hold-back
                    // warning, two enable confirmations, and the message refusing the cancelled
                    // win.
                    Assert.Equal(new[] { "作废就表示没有该抽奖记录", "确认要启用选中的中奖记录？", "确认要启用选中的中奖记录？", "没有选择要取消确认的中奖记录" }, driver.Messages.Select(m => m.Split(',', ' ')[0]));
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void GivingUpAWinFreesItsPlaceAndRecordsTheGiveUp()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed(null);
                    driver.Agree = true;
                    frmLuckyList form = OpenWinners();
                    Select(form, "WL701");
                    FormDriver.Click(form, "btnPrizeAcceptCancel2AddPlace");
                    DataRow win = Win(W1);
                    // Giving up sets Is_Del the way holding back does, but it also records the
                    // user and the note 已弃奖. The √ under 删除 comes from these.
                    Assert.Equal(new[] { "1", "0000", "已弃奖" }, new[] { win["Is_Del"].ToString(), win["Del_User"].ToString(), win["Del_Note"].ToString() });
                    Assert.Equal("恭喜您确认弃奖成功...", FormDriver.Find<Label>(form, "lblMessage").Text);
                    Assert.Equal(new[] { "停用", "已弃奖", "", "√", "榜单笔记本" }, Shown(form, "WL701"));
                    // The give-up record copies the prize, number and name of the winner. Single()
                    // also checks that exactly one record was written.
                    DataRow given = Rows("select * from userGiveprize_tb where luckyList_Guid='" + W1 + "'").Rows.Cast<DataRow>().Single();
                    Assert.Equal(new[] { Z1, "WL701", "榜单甲" }, new[] { given["prize_Guid"].ToString(), given["userCode"].ToString(), given["userName"].ToString() });
                    // the draw no longer counts the given-up win in the item
                    Assert.Equal(new[] { W2 }, Rows("select Prize_Guid from Award where Award_iid='" + I1 + "' and Award_isvalid=1").Rows.Cast<DataRow>().Select(r => r[0].ToString()));

                    // a given-up win is not given up again
                    Select(form, "WL701");
                    // The second give-up must fail and write no second record. The label shows the
                    // failure text.
                    FormDriver.Click(form, "btnPrizeAcceptCancel2AddPlace");
                    Assert.Single(Rows("select * from userGiveprize_tb where luckyList_Guid='" + W1 + "'").Rows);
                    Assert.Equal("设置已领奖失败...", FormDriver.Find<Label>(form, "lblMessage").Text);
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void TheSummaryTabsCountTheItemsQuotasWinnersAndSignedPrizes()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    // 甲 signed for his prize; 丙's win is cancelled
                    Seed("update Prize set Is_Lock=1 where Prize_Guid='" + W1 + "'; update Prize set Is_Del=1, Del_User='0000', Del_Note='取消中奖' where Prize_Guid='" + W3 + "'");
                    frmLuckyList form = OpenWinners();
                    // activity, -, item, quota, a round, multiple, rounds planned, winners, rounds won, winners
                    Assert.Equal(new[]
                    {
                        new[] { "榜单活动", "榜单活动", "榜单一等奖", "4", "2", "1", "2", "2", "1", "2" },
                        new[] { "榜单活动", "榜单活动", "榜单二等奖", "2", "1", "1", "2", "0", "0", "0" },
                        new[] { "榜单活动", "榜单活动 小计", "", "6", "", "", "4", "2", "1", "2" },
                        new[] { "", "榜单活动 总计", "", "6", "", "", "4", "2", "1", "2" },
                    }, Grid(form, "dgvAwardCount"));
                    // per prize: count, per winner, shares, handed out (signed), left
                    string[][] prizes = Grid(form, "dgvPrizeCount");
                    // 榜单笔记本 has 3 pieces at 1 per winner, so 3 shares. W1 signed for one, which
                    // leaves 3 − 1 = 2. Column 8 is empty on this row.
                    Assert.Equal(new[] { "榜单笔记本", "", "3", "1", "3", "1", "2" }, prizes[0].Skip(7).Take(1).Concat(prizes[0].Skip(8).Take(6)).ToArray());
                    Assert.Equal(new[] { "榜单平板", "2", "1", "2", "0", "2" }, new[] { prizes[1][7] }.Concat(prizes[1].Skip(9).Take(5)).ToArray());
                    // The item subtotal adds up 3 + 2 = 5 pieces and 5 shares. The 1 piece handed
                    // out leaves 4.
                    Assert.Equal(new[] { "榜单一等奖 小计", "4", "2", "2", "5", "5", "1", "4" }, new[] { prizes[2][2], prizes[2][3], prizes[2][4], prizes[2][5], prizes[2][9], prizes[2][11], prizes[2][12], prizes[2][13] });
                    Assert.Equal(new[] { "榜单耳机", "2", "0", "2" }, new[] { prizes[3][7], prizes[3][9], prizes[3][12], prizes[3][13] });
                    // The grand total is 3 + 2 + 2 = 7 pieces, with 1 handed out and 7 − 1 = 6
                    // left. Rows 4 and 5 are not inspected, but the length check pins the grid at
                    // 7 rows.
                    Assert.Equal(new[] { "榜单活动 总计", "7", "1", "6" }, new[] { prizes[6][1], prizes[6][9], prizes[6][12], prizes[6][13] });
                    Assert.Equal(7, prizes.Length);
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void PrintingListsTheWinnersStillToBeGivenTheirPrizesAsTheListIsFiltered()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    // 丙's win is cancelled
                    Seed("update Prize set Is_Del=1, Del_User='0000', Del_Note='取消中奖' where Prize_Guid='" + W3 + "'");
                    // Printing appends to this file. The length read before each print marks where
                    // the new output begins.
                    string printed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "prints", "report", "LuckyList.print.txt");
                    long before = File.Exists(printed) ? new FileInfo(printed).Length : 0;
                    frmLuckyList form = OpenWinners();
                    FormDriver.Click(form, "btnPrintAll");
                    Assert.Empty(driver.Messages);
                    string all = Printed(printed, before);
                    Assert.Contains("榜单笔记本\tWL701\t榜单甲\t榜单一等奖", all);
                    Assert.Contains("榜单笔记本\tWL702\t榜单乙\t榜单一等奖", all);
                    // The cancelled win of WL703 is left out of the printout.
                    Assert.DoesNotContain("WL703", all);
                    // the prize statistics: count, signed, winners
                    Assert.Contains("榜单笔记本\t3\t0\t2", all);

                    before = new FileInfo(printed).Length;
                    // The name filter in txtuser_Names also limits the printout, so only 榜单乙's win
                    // is printed.
                    FormDriver.Find<TextBox>(form, "txtuser_Names").Text = "榜单乙";
                    FormDriver.Click(form, "btnPrintAll");
                    string one = Printed(printed, before);
                    Assert.Contains("WL702", one);
                    Assert.DoesNotContain("WL701", one);
                    Assert.Empty(driver.Messages);
                }
                finally
                {
                    Unseed();
                }
            }
        }

        private static string Printed(string file, long from)
        {
            Assert.True(File.Exists(file), "nothing printed to " + file);
            byte[] bytes = File.ReadAllBytes(file);
            // Decodes only the bytes written after the offset. Text left by earlier prints is not
            // matched.
            return System.Text.Encoding.UTF8.GetString(bytes, (int)from, bytes.Length - (int)from);
        }

        [Fact]
        public void ExportingAllWinnersWritesTheValidWinsToExcel()
        {
            using (FormDriver driver = new FormDriver())
            {
                string file = Path.Combine(Path.GetTempPath(), "albezo-winners-" + Guid.NewGuid().ToString("N") + ".xls");
                try
                {
                    // 丙's win is cancelled
                    Seed("update Prize set Is_Del=1, Del_User='0000', Del_Note='取消中奖' where Prize_Guid='" + W3 + "'");
                    driver.Agree = true;
                    frmLuckyList form = OpenWinners();
                    // The file dialog is answered with the temporary path. The export is then
                    // waited for by polling until that file exists.
                    driver.WhenFileDialogShown(file);
                    FormDriver.Click(form, "button1");
                    Assert.True(FormDriver.WaitFor(() => File.Exists(file)), string.Join(" | ", driver.Messages));
                    ISheet sheet;
                    using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
                    {
                        sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                    }
                    // Columns are found by the header texts in row 0, so the checks do not depend
                    // on the order of the exported columns.
                    string[] titles = Enumerable.Range(0, sheet.GetRow(0).LastCellNum).Select(c => sheet.GetRow(0).GetCell(c).ToString()).ToArray();
                    // LastRowNum is the index of the last row. Starting at 1 therefore covers
                    // every data row under the header.
                    string[][] rows = Enumerable.Range(1, sheet.LastRowNum).Select(r => titles.Select((t, c) => Convert.ToString(sheet.GetRow(r).GetCell(c))).ToArray()).ToArray();
                    Func<string[], string, string> cell = (row, title) => row[Array.IndexOf(titles, title)];
                    // Only the two valid wins are exported, in this order. The cancelled WL703
                    // does not appear.
                    Assert.Equal(new[] { "WL702", "WL701" }, rows.Select(r => cell(r, "中奖凭证")));
                    Assert.Equal(new[] { "WL702 榜单乙 榜单部", "WL701 榜单甲 榜单部" }, rows.Select(r => cell(r, "工号") + " " + cell(r, "姓名") + " " + cell(r, "所属班组")));
                    Assert.All(rows, r => Assert.Equal(new[] { "榜单笔记本", "榜单一等奖", "榜单方案", "榜单活动", "1" }, new[] { cell(r, "奖品"), cell(r, "奖池"), cell(r, "活动奖池"), cell(r, "抽奖活动"), cell(r, "抽奖批次") }));
                    Assert.Contains("已经成功导出为Excel文件！", driver.Messages.Last());
                }
                finally
                {
                    Unseed();
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void TheBatchListOfAProgramWithAllItsItemsListsTheProgramsBatches()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed(null);
                    frmLuckyList form = OpenWinners();
                    // Choosing the program with no item selected makes the batch list cover all
                    // its items. The items' batches 1 and 2 follow the "ALL" entry.
                    FormDriver.Find<ComboBox>(form, "cmbprogram").SelectedValue = P;
                    Application.DoEvents();
                    Assert.Equal("", FormDriver.Find<ComboBox>(form, "cmbitem").SelectedValue);
                    Assert.Equal(new object[] { "ALL", "1", "2" }, FormDriver.Find<ComboBox>(form, "cmbawards_Batch").Items.Cast<DataRowView>().Select(r => r["awards_Batch"]).ToArray());
                    Assert.Empty(driver.Messages);
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void TheItemsParticipantListShowsEachParticipantsCategory()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed(null);
                    // Only WL702 is added to the item's participant list. The grid must therefore
                    // hold exactly that one row.
                    Run("insert into NetLotteryItemUser(item_Guid,program_Guid,user_No,itemuser_TypeID) values('" + I1 + "','" + P + "','WL702',1)");
                    frmItemuser form = new frmItemuser();
                    form.item_Guid = I1;
                    form.itemuser_TypeID = 1;
                    form.Show();
                    Application.DoEvents();
                    DataGridViewRow row = FormDriver.Find<DataGridView>(form, "dgvItemuser").Rows.Cast<DataGridViewRow>().Single();
                    // The category title comes from the participant's class_Guid, which points to
                    // the seeded category 榜单分类.
                    Assert.Equal(new[] { "WL702", "榜单乙", "榜单分类" }, new[] { "iu_user_No", "iu_user_Name", "iu_class_Title" }.Select(c => Convert.ToString(row.Cells[c].Value)));
                    Assert.Empty(driver.Messages);
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void AnItemForSignedInParticipantsOnlyDrawsThoseTheSignInListSignedIn()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    // This test builds its own activity, with the extra columns the draw screen
                    // reads. Seed is not used, so only a cleanup runs first.
                    Unseed();
                    Run("insert into Activity(Activity_Guid,Activity_Title,Activity_IsDefault,MakeCode,Activity_BeginTextBegin,Activity_BeginTextEnd,Activity_BeginTextLoading,Activity_BeginTextDrawing,Activity_BeginTextEnding,Activity_BeginTextFull,Activity_IsShowTitle,Activity_IsShowBegin,Activity_IsOpenBackMusic) values('" + A + "','榜单签到活动','0',950,'','','','','','','1','1','0')");
                    Run("insert into program(program_Guid,activity_Guid,program_title,program_IsAllowRepickSameitem,program_IsallowRepickAnotheritem,program_IsShowCongratulationsPic,program_mainpart,program_mainpartMaxLength,program_IsShowRollingNotice,program_RollingNoticeBatchNum,program_RollingNoticeInterval,program_IsOpenBeginMusic,program_IsOpenEndMusic,program_EndSeconds,program_OrderBy,program_IsShowStar,program_StarBegin,program_StarEnd,program_Interval,program_IsShowAwardCount,program_AwardCountFormat) values('" + P + "','" + A + "','榜单签到方案','0','0','0','user_Name',6,'0',50,100,'0','0',0,1,'0',0,0,3,'1','已抽{awardednum}人')");
                    // item_IsOnlySignin is '1', so the draw may pick only signed-in participants.
                    // With 2 places and 2 a round, a single round fills the item.
                    Run("INSERT INTO [TItem] ([item_Guid],[program_Guid],[item_Title],[item_IsPrizeShow],[item_IsPrizePicShow],[item_Isuser_NoShow],[item_Isuser_NoRolling],[item_PlaceNum],[item_OpenPrizeNum],[item_EveryTurn],[item_ColumnsNum],[item_orderby],[item_Isitem_RemarkShow],[item_Isitem_TitleShow],[item_SubstringNum],[item_IsOnlySignin]) VALUES ('" + I1 + "','" + P + "','榜单签到奖','1','1','1','1','2','0','2','2',1,'1','1','0','1')");
                    for (int i = 1; i <= 5; i++)
                    {
                        Participant("WL70" + i, "榜单签到" + i);
                    }

                    // 签到名单: sign in the second and the fourth
                    common.setLoginuser_No = "0000";
                    frmSigninList signin = new frmSigninList();
                    signin.Show();
                    Application.DoEvents();
                    FormDriver.Find<ComboBox>(signin, "cmbactivity").SelectedValue = A;
                    Application.DoEvents();
                    DataGridView list = FormDriver.Find<DataGridView>(signin, "dgvSigninList");
                    foreach (string userNo in new[] { "WL702", "WL704" })
                    {
                        DataGridViewRow row = list.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["编号"].Value) == userNo);
                        list.ClearSelection();
                        list.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                        row.Selected = true;
                        Application.DoEvents();
                        FormDriver.Click(signin, "btnsignin_On");
                    }
                    signin.Close();

                    // The draw screen has to find the signed-in state that frmSigninList stored.
                    // This is how the two screens are tested together.
                    frmLottery lottery = new frmLottery();
                    lottery.Show();
                    Application.DoEvents();
                    FormDriver.ClickMenu(lottery, "tsmiSelectActivityAndProgram");
                    FormDriver.Find<ListBox>(lottery, "lbxActivity").SelectedItem = "榜单签到活动";
                    Application.DoEvents();
                    FormDriver.Find<ListBox>(lottery, "lbxProgram").SelectedItem = "榜单签到方案";
                    Application.DoEvents();
                    FormDriver.ClickMenu(lottery, "tsmiSelectItem");
                    FormDriver.Find<ListView>(lottery, "lvwItem").Items.Cast<ListViewItem>().Single(i => i.Text == "榜单签到奖").Selected = true;
                    Application.DoEvents();
                    Button begin = FormDriver.Find<Button>(lottery, "btnBegin");
                    // The first tsmiStart starts the draw, and the button's text turns to 停止. The
                    // second stops it, and the winners are saved.
                    FormDriver.ClickMenu(lottery, "tsmiStart");
                    Assert.True(FormDriver.WaitFor(() => begin.Text == "停止"), "the draw did not start: " + begin.Text + " " + string.Join(" | ", driver.Messages));
                    FormDriver.ClickMenu(lottery, "tsmiStart");
                    string winners = "select Award_ID from Prize where Item_Guid='" + I1 + "' order by Award_ID";
                    // Winners are saved asynchronously, so the test polls until two rows exist. It
                    // then checks that they are exactly the two signed-in participants.
                    Assert.True(FormDriver.WaitFor(() => Rows(winners).Rows.Count == 2), "no winners saved: " + string.Join(" | ", driver.Messages));
                    Assert.Equal(new[] { "WL702", "WL704" }, Rows(winners).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                    Assert.Empty(driver.Messages);
                }
                finally
                {
                    Unseed();
                }
            }
        }
    }
}
