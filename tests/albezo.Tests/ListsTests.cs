/*
 * Tests the screens that list an activity's participants and the dialog that imports participant
 * lists, by driving the real forms against the program's database. Each database test seeds its
 * rows first and removes them in a finally block through Unseed. Unseed finds test rows by the
 * 30000000- guid prefix or the PL user number prefix. Participant rows go into userTable, and the
 * assertions then look for the matching signin_Info rows by activity and user number. The
 * FormDriver records the messages shown, so the tests can check which ones appeared and how many.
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
    /// The lists that read the participants of userTable: the sign-in list (signin_Info, one row a participant
    /// and activity), the winners list (the rows of Prize the draw writes, Award_ID = user_No), and the import
    /// dialog that reads an Excel or text file into a DataTable for the set-up screen.
    /// </summary>
    public class ListsTests
    {
        /// <summary>
        /// Every guid here starts with 30000000-, which is the prefix Unseed deletes by. A new key
        /// that left this prefix would outlive the test.
        /// </summary>
        private const string A = "30000000-0000-0000-0000-0000000000a1";
        private const string A2 = "30000000-0000-0000-0000-0000000000a2";
        private const string P = "30000000-0000-0000-0000-0000000000b1";
        private const string I1 = "30000000-0000-0000-0000-0000000000c1";
        private const string I2 = "30000000-0000-0000-0000-0000000000c2";
        private const string X1 = "30000000-0000-0000-0000-0000000000d1";
        private const string W1 = "30000000-0000-0000-0000-0000000000f1";
        private const string W2 = "30000000-0000-0000-0000-0000000000f2";
        private const string Category = "30000000-0000-0000-0000-0000000000e2";
        /// <summary>
        /// Seed gives the category this title, and the tests expect it in the 班级 column of the
        /// sign-in grid and the 分类 column of the winners grid.
        /// </summary>
        private const string CategoryTitle = "测试名单分类";

        /// <summary>
        /// Inserts an activity with Activity_IsDefault '0' and the given MakeCode. The callers use
        /// 991 and 992 for this.
        /// </summary>
        private static void Activity(string guid, string title, int order)
        {
            Run("insert into Activity(Activity_Guid,Activity_Title,Activity_IsDefault,MakeCode) values('" + guid + "','" + title + "','0'," + order + ")");
        }

        private static void Participant(string userNo, string name)
        {
            // Every participant goes into Category under the department 名单部. The user number must
            // start with PL, or Unseed leaves the row behind.
            Run("insert into userTable(class_Guid,user_No,user_Name,user_Dept) values('" + Category + "','" + userNo + "','" + name + "','名单部')");
        }

        private static void Seed()
        {
            // Runs the cleanup first, so rows left by an interrupted earlier run can neither clash
            // with these keys nor show up in lists the tests compare exactly.
            Unseed();
            // The category is its own Path_Guid at Class_Level 1. Participants filed under it show
            // CategoryTitle in the lists.
            Run("insert into _albezo_cls_CLSFirst(Class_Guid,Channel_Id,Class_IsSys,Class_No,Class_Title,Class_Content,Class_Time,Class_Ptr,Class_OrderID,Path_Guid,Class_Level,Class_Isuse) values('" + Category + "',2,0,'','" + CategoryTitle + "','','2026-01-01','',901,'" + Category + "',1,1)");
            Activity(A, "名单测试活动", 991);
        }

        private static void Unseed()
        {
            // Deletes the test rows table by table, matching on the guid prefix, or on the PL
            // prefix for userTable.
            Run("delete from Prize where Prize_Guid like '30000000-%'");
            Run("delete from NetLotteryPrize where prize_Guid like '30000000-%'");
            Run("delete from TItem where item_Guid like '30000000-%'");
            Run("delete from Program where Program_Guid like '30000000-%'");
            Run("delete from Activity where Activity_Guid like '30000000-%'");
            Run("delete from userTable where user_No like 'PL%'");
            Run("delete from signin_Info where activity_Guid like '30000000-%'");
            Run("delete from _albezo_cls_CLSFirst where Class_Guid='" + Category + "'");
        }

        private static DataGridViewRow GridRow(Form form, string grid, string column, string value)
        {
            // Returns null when no row matches, so callers can assert that a row is absent.
            // Convert.ToString turns a null cell into "", so such cells never match a user number.
            return FormDriver.Find<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[column].Value) == value);
        }

        private static void SelectRow(Form form, string grid, DataGridViewRow row)
        {
            // Clears the selection first so that only the given row ends up selected.
            DataGridView view = FormDriver.Find<DataGridView>(form, grid);
            view.ClearSelection();
            // Takes the first visible cell, because a DataGridView throws when CurrentCell is set
            // to a hidden cell.
            view.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            row.Selected = true;
            // Lets the selection handlers run. The first test then expects lbuser_Name to show the
            // selected participant.
            Application.DoEvents();
        }

        private static DataRow Signin(string activity, string userNo)
        {
            // The test inserts no signin_Info row itself but expects exactly one for the
            // participant and activity. Single throws on none or on several.
            return Rows("select * from signin_Info where activity_Guid='" + activity + "' and user_No='" + userNo + "'").Rows.Cast<DataRow>().Single();
        }

        private static frmSigninList OpenSignin(string activity)
        {
            // The login user is set before the form is built. The winners test later expects this
            // number in Del_User.
            common.setLoginuser_No = "0000";
            frmSigninList form = new frmSigninList();
            form.Show();
            Application.DoEvents();
            // Choosing the activity in the combo is what loads the grid. DoEvents lets that reload
            // finish before the caller looks at rows.
            FormDriver.Find<ComboBox>(form, "cmbactivity").SelectedValue = activity;
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Walks one participant through sign-in, sign-out and both cancels. No message may appear
        /// along the way.
        /// </summary>
        [Fact]
        public void TheSignInListShowsTheParticipantAndSignsHimInAndOut()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    Participant("PL501", "测试签到甲");
                    frmSigninList form = OpenSignin(A);
                    DataGridViewRow row = GridRow(form, "dgvSigninList", "编号", "PL501");
                    Assert.NotNull(row);
                    // The status cell is an empty string before any sign-in, not null.
                    Assert.Equal(new object[] { "测试签到甲", CategoryTitle, "" }, new[] { row.Cells["姓名"].Value, row.Cells["班级"].Value, row.Cells["状态"].Value });

                    SelectRow(form, "dgvSigninList", row);
                    Assert.Equal("测试签到甲", FormDriver.Find<Label>(form, "lbuser_Name").Text);
                    FormDriver.Find<TextBox>(form, "txtsignin_OnRemark").Text = "准时";
                    FormDriver.Find<TextBox>(form, "txtsignin_Entourage").Text = "雨伞";
                    // The remark and entourage boxes are filled before the click, and the test
                    // expects both stored in the signin_Info row.
                    FormDriver.Click(form, "btnsignin_On");
                    DataRow signin = Signin(A, "PL501");
                    Assert.NotEqual("", signin["signInTime"].ToString());
                    Assert.Equal(new object[] { "准时", "雨伞" }, new[] { signin["signInRemark"], signin["signInEntourage"] });
                    // The row object taken before the click shows the new time, so the grid
                    // updates this row rather than dropping it.
                    Assert.NotEqual("", row.Cells["签到时间"].Value.ToString());

                    FormDriver.Find<TextBox>(form, "txtsignin_OutRemark").Text = "早退";
                    FormDriver.Click(form, "btnsignin_Out");
                    signin = Signin(A, "PL501");
                    Assert.NotEqual("", signin["signOutTime"].ToString());
                    Assert.Equal("早退", signin["signOutRemark"]);

                    // Both cancels are undone with the same row still selected.
                    FormDriver.Click(form, "btnsignin_OutCancel");
                    FormDriver.Click(form, "btnsignin_OnCancel");
                    signin = Signin(A, "PL501");
                    // Comparing with "" means the cleared times are stored as empty strings. A
                    // DBNull value would fail this assertion.
                    Assert.Equal(new object[] { "", "" }, new[] { signin["signInTime"], signin["signOutTime"] });
                    Assert.Empty(driver.Messages);
                }
                finally
                {
                    Unseed();
                }
            }
        }

        /// <summary>
        /// Checks that the grid follows the chosen activity and the search box, and that sign-in
        /// refuses both no selection and a voided row. It also checks that a voided row and a
        /// removed row are told apart.
        /// </summary>
        [Fact]
        public void TheSignInListFollowsTheActivityRefusesNoSelectionAndAVoidedRecordAndDeletesOne()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    Participant("PL502", "测试签到乙");
                    Activity(A2, "名单测试活动二", 992);
                    // PL503 is added after A2 exists and gets a row for it. The next line removes
                    // PL502's A2 row so the two participants differ.
                    Participant("PL503", "测试签到丙");
                    // PL502 takes no part in the second activity
                    Run("delete from signin_Info where activity_Guid='" + A2 + "' and user_No='PL502'");
                    frmSigninList form = OpenSignin(A2);
                    Assert.Null(GridRow(form, "dgvSigninList", "编号", "PL502"));
                    Assert.NotNull(GridRow(form, "dgvSigninList", "编号", "PL503"));
                    // The search must return exactly PL503. Only PL502 and PL503 carry the PL50
                    // prefix now, because Unseed ran at the start of Seed.
                    FormDriver.Find<TextBox>(form, "txtuser_Nos").Text = "PL50";
                    FormDriver.Click(form, "btnSearchAwards");
                    Assert.Equal(new[] { "PL503" }, FormDriver.Find<DataGridView>(form, "dgvSigninList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["编号"].Value).ToArray());

                    // Agree is set before the delete buttons are clicked. The assertion after the
                    // empty sign-in click expects one message so far.
                    driver.Agree = true;
                    FormDriver.Find<ComboBox>(form, "cmbactivity").SelectedValue = A;
                    Application.DoEvents();
                    // With no row selected, btnsignin_On must show only the selection prompt.
                    FormDriver.Find<DataGridView>(form, "dgvSigninList").ClearSelection();
                    FormDriver.Click(form, "btnsignin_On");
                    Assert.StartsWith("请先选择要签到或签退的人员", driver.Messages.Single());

                    DataGridViewRow row = GridRow(form, "dgvSigninList", "编号", "PL502");
                    SelectRow(form, "dgvSigninList", row);
                    // btnDelete only marks the record: signin_Del becomes "1", the status cell
                    // shows 已作废 and the row stays in the grid.
                    FormDriver.Click(form, "btnDelete");
                    Assert.Equal("1", Signin(A, "PL502")["signin_Del"]);
                    Assert.Equal("已作废", row.Cells["状态"].Value);
                    // Signing in a voided record must leave signInTime empty.
                    FormDriver.Click(form, "btnsignin_On");
                    Assert.Equal("", Signin(A, "PL502")["signInTime"].ToString());

                    row = GridRow(form, "dgvSigninList", "编号", "PL503");
                    SelectRow(form, "dgvSigninList", row);
                    // btnDelClear removes the signin_Info row and its grid row, while the voided
                    // PL502 row stays listed.
                    FormDriver.Click(form, "btnDelClear");
                    Assert.Empty(Rows("select * from signin_Info where activity_Guid='" + A + "' and user_No='PL503'").Rows);
                    Assert.Null(GridRow(form, "dgvSigninList", "编号", "PL503"));
                    Assert.NotNull(GridRow(form, "dgvSigninList", "编号", "PL502"));
                }
                finally
                {
                    Unseed();
                }
            }
        }

        /// <summary>
        /// An activity with one program of two items, the first with a prize; two winners, one in each item and batch.
        /// </summary>
        private static void SeedWinners()
        {
            Seed();
            Run("insert into Program(Program_Guid,activity_Guid,Program_Title,program_OrderBy) values('" + P + "','" + A + "','名单测试方案',1)");
            Run("insert into TItem(item_Guid,program_Guid,item_Title,item_orderby) values('" + I1 + "','" + P + "','名单一等奖',1)");
            Run("insert into TItem(item_Guid,program_Guid,item_Title,item_orderby) values('" + I2 + "','" + P + "','名单二等奖',2)");
            // One prize with prize_Num 1 and prize_EveryNum 1, attached to I1 only.
            Run("insert into NetLotteryPrize(prize_Guid,item_Guid,prize_Title,prize_Num,prize_EveryNum,prize_ButtonID) values('" + X1 + "','" + I1 + "','名单奖品',1,1,1)");
            Participant("PL601", "测试中奖甲");
            Participant("PL602", "测试中奖乙");
            // W1 is PL601's win in I1 with prize X1, batch 1. Award_ID holds the user number,
            // which the grid shows as 工号.
            Run("insert into Prize(Prize_Guid,Award_ID,Award_MainPart,Program_Guid,Item_Guid,Prizing_Guid,Award_EveryNum,Award_Batch,Award_TurnNo,type,Award_Date) values('" + W1 + "','PL601','','" + P + "','" + I1 + "','" + X1 + "',1,1,1,0,'2026-01-01 10:00:00')");
            // W2 is PL602's win in I2 with no prize guid, batch 2. The filter test uses the
            // differing item and batch to tell the rows apart.
            Run("insert into Prize(Prize_Guid,Award_ID,Award_MainPart,Program_Guid,Item_Guid,Prizing_Guid,Award_EveryNum,Award_Batch,Award_TurnNo,type,Award_Date) values('" + W2 + "','PL602','','" + P + "','" + I2 + "','',1,2,1,0,'2026-01-01 10:05:00')");
        }

        private static frmLuckyList OpenWinners()
        {
            common.setLoginuser_No = "0000";
            frmLuckyList form = new frmLuckyList();
            // activity_Guid is set before Show so the form's load lists the winners of A.
            form.activity_Guid = A;
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// With Agree set, the winners list must cancel PL601's win and then remove it. The list
        /// must keep PL602, with two messages shown in all.
        /// </summary>
        [Fact]
        public void TheWinnersListShowsTheWinnerWithNameAndCategoryCancelsTheWinAndRedraws()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    SeedWinners();
                    driver.Agree = true;
                    frmLuckyList form = OpenWinners();
                    DataGridViewRow row = GridRow(form, "dgvAwardList", "工号", "PL601");
                    Assert.NotNull(row);
                    // The row joins the participant's name and category, the program, the item and
                    // the prize title from the seeded tables. The 中奖状态 column shows 有效 while the
                    // win stands.
                    Assert.Equal(new object[] { "测试中奖甲", CategoryTitle, "名单测试方案", "名单一等奖", "名单奖品", "有效" },
                        new[] { row.Cells["姓名"].Value, row.Cells["分类"].Value, row.Cells["活动奖池"].Value, row.Cells["奖池"].Value, row.Cells["奖品选中"].Value, row.Cells["中奖状态"].Value });

                    SelectRow(form, "dgvAwardList", row);
                    // Cancelling keeps the Prize row: Is_Del becomes "1" and Del_User becomes the
                    // login user "0000". The 状态 cell changes to 取消中奖.
                    FormDriver.Click(form, "btnDelete");
                    DataRow prize = Rows("select * from Prize where Prize_Guid='" + W1 + "'").Rows[0];
                    Assert.Equal("1", prize["Is_Del"].ToString());
                    Assert.Equal("0000", prize["Del_User"]);
                    Assert.Equal("取消中奖", row.Cells["状态"].Value);

                    SelectRow(form, "dgvAwardList", row);
                    // The same row is selected again, then btnDelClear deletes the Prize row
                    // itself and drops it from the grid.
                    FormDriver.Click(form, "btnDelClear");
                    Assert.Empty(Rows("select * from Prize where Prize_Guid='" + W1 + "'").Rows);
                    Assert.Null(GridRow(form, "dgvAwardList", "工号", "PL601"));
                    Assert.NotNull(GridRow(form, "dgvAwardList", "工号", "PL602"));
                    Assert.Equal(2, driver.Messages.Count);
                }
                finally
                {
                    Unseed();
                }
            }
        }

        /// <summary>
        /// Narrows the winners first by program and item, then by item and batch, then widens back
        /// to all. No message may appear.
        /// </summary>
        [Fact]
        public void TheWinnersListIsFilteredByProgramItemAndBatch()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    SeedWinners();
                    frmLuckyList form = OpenWinners();
                    // Both seeded winners show before any filter is applied.
                    Assert.Equal(new[] { "PL601", "PL602" }, Winners(form));
                    Filter(form, "cmbprogram", P);
                    // I2 holds only W2, so the search returns PL602.
                    Filter(form, "cmbitem", I2);
                    FormDriver.Click(form, "btnSearchAwards");
                    Assert.Equal(new[] { "PL602" }, Winners(form));

                    Filter(form, "cmbitem", I1);
                    // Once I1 is chosen, the batch combo offers ALL plus the single batch, 1, of
                    // W1.
                    Assert.Equal(new object[] { "ALL", "1" }, FormDriver.Find<ComboBox>(form, "cmbawards_Batch").Items.Cast<DataRowView>().Select(r => r["awards_Batch"]).ToArray());
                    Filter(form, "cmbawards_Batch", "1");
                    FormDriver.Click(form, "btnSearchAwards");
                    Assert.Equal(new[] { "PL601" }, Winners(form));

                    // all items of the program again
                    Filter(form, "cmbitem", "");
                    Filter(form, "cmbawards_Batch", "ALL");
                    FormDriver.Click(form, "btnSearchAwards");
                    Assert.Equal(new[] { "PL601", "PL602" }, Winners(form));
                    Assert.Empty(driver.Messages);
                }
                finally
                {
                    Unseed();
                }
            }
        }

        private static void Filter(frmLuckyList form, string box, string value)
        {
            // DoEvents lets the combo's change handlers finish, including the reload of the combos
            // that depend on it, before the next step.
            FormDriver.Find<ComboBox>(form, box).SelectedValue = value;
            Application.DoEvents();
        }

        private static string[] Winners(frmLuckyList form)
        {
            // The user numbers are sorted, so the comparisons don't depend on the grid's order.
            return FormDriver.Find<DataGridView>(form, "dgvAwardList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["工号"].Value.ToString()).OrderBy(n => n).ToArray();
        }

        /// <summary>
        /// Writes each string array as one row of a legacy .xls sheet, with every cell as text. The
        /// first array acts as the title row. The file gets a unique name in the temp folder, and
        /// the caller must delete it.
        /// </summary>
        private static string ExcelFile(params string[][] rows)
        {
            string path = Path.Combine(Path.GetTempPath(), "albezo-import-" + Guid.NewGuid().ToString("N") + ".xls");
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("名单");
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    row.CreateCell(c).SetCellValue(rows[r][c]);
                }
            }
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                book.Write(fs);
            }
            return path;
        }

        /// <summary>
        /// Opens the import dialog as the set-up screen does (its columns, all required), imports the Excel file
        /// there as a person would (browse, the first sheet is picked and its title row maps the columns, import)
        /// and returns what the dialog hands back.
        /// </summary>
        private static DataTable ImportExcel(FormDriver driver, string path)
        {
            // The dialog is given 编号 and 姓名 as its columns, with IsMustFixColumnNum set. The
            // callback registered next runs once the dialog is shown, and the table comes back
            // from ShowImport.
            frmImportInfo dialog = new frmImportInfo();
            dialog.SysColumn = new[] { "编号", "姓名" };
            dialog.TemplateName = "名单导入模板";
            dialog.IsMustFixColumnNum = true;
            driver.WhenShown<frmImportInfo>(form =>
            {
                // The file dialog answer is registered before btnOpenFile opens the dialog.
                driver.WhenFileDialogShown(path);
                FormDriver.Click(form, "btnOpenFile");
                FormDriver.Click(form, "btnLendIN");
                form.Close();
            });
            return dialog.ShowImport();
        }

        /// <summary>
        /// The result has the file's order of columns, 姓名 then 编号, not the order of SysColumn. The
        /// 部门 column, which is not asked for, is dropped.
        /// </summary>
        [Fact]
        public void TheImportDialogReadsAnExcelFileIntoItsResult()
        {
            string path = ExcelFile(new[] { "部门", "姓名", "编号" }, new[] { "名单部", "测试导入甲", "PL701" }, new[] { "名单部", "测试导入乙", "PL702" });
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    DataTable result = ImportExcel(driver, path);
                    Assert.NotNull(result);
                    Assert.Equal(new[] { "姓名", "编号" }, result.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray());
                    Assert.Equal(new[] { "测试导入甲/PL701", "测试导入乙/PL702" }, result.Rows.Cast<DataRow>().Select(r => r["姓名"] + "/" + r["编号"]).ToArray());
                    Assert.Empty(driver.Messages);
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }

        [Fact]
        public void TheImportDialogRefusesAFileWithoutRowsOrWithoutARequiredColumn()
        {
            // The first file has only the title row. The second has no 姓名 column. Each must yield
            // null and exactly one message.
            string empty = ExcelFile(new[] { "编号", "姓名" });
            string lacking = ExcelFile(new[] { "编号", "部门" }, new[] { "PL703", "名单部" });
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Assert.Null(ImportExcel(driver, empty));
                    Assert.StartsWith("对不起,当前Excel文件为空,请添加数据后再试一次。", driver.Messages.Single());
                    // The messages are cleared, so the second Single sees only the message for the
                    // missing column.
                    driver.Messages.Clear();
                    Assert.Null(ImportExcel(driver, lacking));
                    Assert.StartsWith("对应的字段少于模板要求的字段，请为每个字段选择对应的列！", driver.Messages.Single());
                }
                finally
                {
                    File.Delete(empty);
                    File.Delete(lacking);
                }
            }
        }

        /// <summary>
        /// Pastes lines into the text tab instead of picking a file.
        /// </summary>
        [Fact]
        public void TheImportDialogReadsTextLinesIntoItsResult()
        {
            using (FormDriver driver = new FormDriver())
            {
                frmImportInfo dialog = new frmImportInfo();
                dialog.SysColumn = new[] { "编号", "姓名" };
                dialog.IsMustFixColumnNum = true;
                driver.WhenShown<frmImportInfo>(form =>
                {
                    FormDriver.Find<TabControl>(form, "tabControl1").SelectedTab = FormDriver.Find<TabPage>(form, "tabPage1");
                    Application.DoEvents();
                    // One line uses a comma and the other a space, and both split into number and
                    // name. The trailing line break adds no third row: the table holds two rows
                    // and the message reports 2.
                    FormDriver.Find<TextBox>(form, "txtUserInfo").Text = "PL704,测试文本甲\r\nPL705 测试文本乙\r\n";
                    FormDriver.Click(form, "btnLendINTXT");
                });
                DataTable result = dialog.ShowImport();
                Assert.Equal(new[] { "PL704/测试文本甲", "PL705/测试文本乙" }, result.Rows.Cast<DataRow>().Select(r => r["编号"] + "/" + r["姓名"]).ToArray());
                Assert.StartsWith("导入完成! 成功: 2 行.", driver.Messages.Single());
            }
        }

        /// <summary>
        /// Uses the manual sign-in window opened from the draw screen, which needs a camera frame.
        /// A participant voided for the activity must be refused.
        /// </summary>
        [Fact]
        public void ManualSignInFromTheDrawScreenSignsTheParticipantInForItsActivityButNotAVoidedOne()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    Participant("PL506", "测试手工甲");
                    Participant("PL507", "测试手工乙");
                    // PL507's record for A is voided before the attempt.
                    Run("update signin_Info set signin_Del='1' where activity_Guid='" + A + "' and user_No='PL507'");
                    driver.Agree = true;
                    common.setLoginuser_No = "0000";
                    frmLottery lottery = new frmLottery();
                    lottery.Show();
                    Application.DoEvents();
                    FormDriver.ClickMenu(lottery, "tsmiSelectActivityAndProgram");
                    // The activity is chosen by its title in the list box.
                    FormDriver.Find<ListBox>(lottery, "lbxActivity").SelectedItem = "名单测试活动";
                    Application.DoEvents();
                    foreach (string userNo in new[] { "PL506", "PL507" })
                    {
                        // 系统 → 签到管理 → 手工签到: the number, a photo from the camera, 保存
                        driver.WhenShown<frmSigninByVideo>(form =>
                        {
                            // Each callback captures its own userNo, since a C# foreach variable
                            // is new on each pass.
                            FormDriver.Find<TextBox>(form, "txtuser_No").Text = userNo;
                            // The photo button is clicked only after a frame has reached pbxVideo,
                            // so the test fails with "no camera frame" when no camera delivers
                            // one.
                            Assert.True(FormDriver.WaitFor(() => FormDriver.Find<PictureBox>(form, "pbxVideo").Image != null), "no camera frame");
                            FormDriver.Click(form, "btnPhoto");
                            FormDriver.Click(form, "btnSave");
                            form.Close();
                        });
                        // This menu click opens the window that the callback registered above
                        // fills in and closes.
                        FormDriver.ClickMenu(lottery, "tsmiSignIn");
                    }
                    Assert.NotEqual("", Signin(A, "PL506")["signInTime"].ToString());
                    Assert.Equal("", Signin(A, "PL507")["signInTime"].ToString());
                    // Only PL506 gets an attendancedetail row for A.
                    Assert.Equal(new[] { "PL506" }, Rows("select x_User_ID from attendancedetail where x_Activity_Guid='" + A + "'").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                    // One message per participant, in order: the photo-saved notice for PL506,
                    // then the sign-in failure for PL507.
                    Assert.Equal(2, driver.Messages.Count);
                    Assert.StartsWith("照片保存成功！", driver.Messages[0]);
                    Assert.StartsWith("签到失败", driver.Messages[1]);
                }
                finally
                {
                    Unseed();
                    foreach (string size in new[] { "160_180", "80_90" })
                    {
                        // The photos saved for PL506 land in these two size folders under
                        // alg/face, and the test deletes them.
                        string folder = AppDomain.CurrentDomain.BaseDirectory + "alg/face/" + size + "/PL506/";
                        if (Directory.Exists(folder))
                        {
                            Directory.Delete(folder, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The pager must count every row and page, and step to the last page.
        /// </summary>
        [Fact]
        public void TheSignInListsPagerCountsTheRowsAndPages()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    Participant("PL508", "测试分页甲");
                    Participant("PL509", "测试分页乙");
                    Participant("PL510", "测试分页丙");
                    // The total is read from signin_Info rather than assumed, since the test
                    // doesn't insert those rows itself.
                    int total = Convert.ToInt32(Rows("select count(*) from signin_Info where activity_Guid='" + A + "'").Rows[0][0]);
                    frmSigninList form = OpenSignin(A);
                    MyControl.Pager pager = FormDriver.Find<MyControl.Pager>(form, "pager1");
                    DataGridView list = FormDriver.Find<DataGridView>(form, "dgvSigninList");
                    Assert.Equal(new[] { 1, 1, total }, new[] { pager.PageCurrent, pager.PageCount, pager.NMax });
                    // One row less than the total per page gives two pages. For example, a total
                    // of 3 gives a page size of 2, so page one holds 2 rows and page two holds 1.
                    pager.PageSize = total - 1;
                    FormDriver.Click(form, "btnSearchAwards");
                    Assert.Equal(new[] { 1, 2, total, total - 1 }, new[] { pager.PageCurrent, pager.PageCount, pager.NMax, list.Rows.Count });
                    FormDriver.ClickMenu(form, "bindingNavigatorMoveNextItem");
                    Assert.Equal(new[] { 2, 2, total, 1 }, new[] { pager.PageCurrent, pager.PageCount, pager.NMax, list.Rows.Count });
                }
                finally
                {
                    Unseed();
                }
            }
        }
    }
}
