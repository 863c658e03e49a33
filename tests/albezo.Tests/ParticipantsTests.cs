/*
 * Each test seeds one participant category, opens frmUserManage as operator 0000 and works it only
 * through controls found by name. It then checks the result both in userTable, through raw SQL
 * queries, and in the dgvUser grid. Every participant the tests create has a user number starting
 * with PT, and every test category title starts with CategoryTitle. That lets Unseed remove them
 * all in each test's finally block. Messages the screen shows are collected by the driver.
 * Outcomes that arrive later are polled with FormDriver.WaitFor rather than read at once.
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
    /// The participants screen (frmUserManage): add, edit and delete one participant, batch add a number range,
    /// Excel and text import, delete page / selected / all, move to a category and search by it;
    /// every job writes userTable, and the category comes from frmClassSelect (channel 2).
    /// </summary>
    public class ParticipantsTests
    {
        /// <summary>
        /// Serves as both Class_Guid and Path_Guid of the seeded category, and is the value the
        /// tests expect in userTable.class_Guid after any assignment.
        /// </summary>
        private const string Category = "30000000-0000-0000-0000-0000000000e1";
        /// <summary>
        /// The category's visible name: the picker text box and the grid's 分类 column show it, and
        /// the Excel and text imports resolve categories by this title.
        /// </summary>
        private const string CategoryTitle = "测试人员分类";

        /// <summary>
        /// Returns the participant's row, or null when no row matches (or more than one does).
        /// </summary>
        private static DataRow User(string userNo)
        {
            DataTable dt = Rows("select * from userTable where user_No='" + userNo + "'");
            return dt.Rows.Count == 1 ? dt.Rows[0] : null;
        }

        /// <summary>
        /// Takes a LIKE pattern such as "PT%"; the results are ordered by number so tests can
        /// compare them to literal arrays in sequence.
        /// </summary>
        private static string[] UserNos(string like)
        {
            return Rows("select user_No from userTable where user_No like '" + like + "' order by user_No").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        /// <summary>
        /// Unseed runs first, so rows left behind by an interrupted run cannot collide with the new
        /// seed.
        /// </summary>
        private static void Seed()
        {
            Unseed();
            // Inserts a single level-1 category in channel 2 whose Path_Guid is its own Guid, so
            // the category tree can offer it as a checkable node.
            Run("insert into _albezo_cls_CLSFirst(Class_Guid,Channel_Id,Class_IsSys,Class_No,Class_Title,Class_Content,Class_Time,Class_Ptr,Class_OrderID,Path_Guid,Class_Level,Class_Isuse) values('" + Category + "',2,0,'','" + CategoryTitle + "','','2026-01-01','',900,'" + Category + "',1,1)");
        }

        private static void Unseed()
        {
            Run("delete from userTable where user_No like 'PT%'");
            // Matches on the title prefix, so categories the imports create (such as CategoryTitle
            // + 新 or + 二) are removed along with the seeded one.
            Run("delete from _albezo_cls_CLSFirst where Class_Title like '测试人员分类%'");
        }

        private static frmUserManage Open()
        {
            // The operator has to be set before the form is constructed, as it would be after a
            // login.
            common.setLoginuser_No = "0000";
            frmUserManage form = new frmUserManage();
            form.Show();
            // DoEvents lets the Load handlers and the first grid fill run before the test touches
            // any controls.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Switching tabs and pumping events makes the page's controls live before the test fills
        /// them, the way a person's tab click would.
        /// </summary>
        private static void Tab(frmUserManage form, string page)
        {
            TabControl tabs = FormDriver.Find<TabControl>(form, "tabControl1");
            tabs.SelectedTab = FormDriver.Find<TabPage>(form, page);
            Application.DoEvents();
        }

        /// <summary>
        /// Assigns Text rather than calling a setter, so TextChanged handlers run as they do for
        /// typing; the batch test relies on this to see "1a" rejected at once.
        /// </summary>
        private static void Set(Control form, string name, string text)
        {
            FormDriver.Find<Control>(form, name).Text = text;
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks the text box (or button) that opens frmClassSelect and ticks the category there, as a person picks it.
        /// </summary>
        private static void PickCategory(FormDriver driver, Form form, string name, string guid)
        {
            // The handler is registered before the click because frmClassSelect opens modally
            // inside that click. It ticks the node whose Tag, before its first '~', equals the
            // Guid; First throws if no such node exists.
            driver.WhenShown<frmClassSelect>(select => FormDriver.Find<TreeView>(select, "trvClass").Nodes.Cast<TreeNode>().First(n => n.Tag.ToString().Split('~')[0] == guid).Checked = true);
            // Some pickers are buttons and others are text boxes that open the picker on a mouse
            // click, so each needs a different kind of click.
            if (FormDriver.Find<Control>(form, name) is Button)
            {
                FormDriver.Click(form, name);
            }
            else
            {
                FormDriver.ClickControl(form, name);
            }
        }

        private static DataGridViewRow GridRow(frmUserManage form, string userNo)
        {
            // Matches on the 编号 column and returns null when the number is absent, which is how
            // the delete checks see a row disappear.
            return FormDriver.Find<DataGridView>(form, "dgvUser").Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells["编号"].Value.ToString() == userNo);
        }

        /// <summary>
        /// Clears the selection, puts the current cell on the first given row and then selects
        /// every given row. Moving the current cell is what makes the screen load that participant
        /// into the edit fields.
        /// </summary>
        private static void SelectRows(frmUserManage form, params string[] userNos)
        {
            DataGridView grid = FormDriver.Find<DataGridView>(form, "dgvUser");
            grid.ClearSelection();
            grid.CurrentCell = GridRow(form, userNos[0]).Cells["编号"];
            foreach (string userNo in userNos)
            {
                GridRow(form, userNo).Selected = true;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Polls until a message starting with the text appears, and returns whether it did before
        /// WaitFor gave up.
        /// </summary>
        private static bool Said(FormDriver driver, string text)
        {
            return FormDriver.WaitFor(() => driver.Messages.Any(m => m.StartsWith(text)));
        }

        [Fact]
        public void AParticipantIsAddedWithACategoryEditedAndDeleted()
        {
            // Adds one participant with a picked category, checks the database row and the grid,
            // edits the same participant and finally deletes them.
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    // Agree is set so the deletion's confirmation question is accepted.
                    driver.Agree = true;
                    frmUserManage form = Open();
                    FormDriver.Click(form, "btnAdd");
                    Set(form, "txtuser_No", "PT001");
                    Set(form, "txtuser_Name", "测试人员甲");
                    Set(form, "txtuser_Dept", "研发部");
                    Set(form, "txtuser_Mobile", "13800000001");
                    PickCategory(driver, form, "txtclass_Guid", Category);
                    // After picking, the box shows the category title, while the save must store
                    // the category's Guid (checked below).
                    Assert.Equal(CategoryTitle, FormDriver.Find<TextBox>(form, "txtclass_Guid").Text);
                    FormDriver.Click(form, "btnSave");
                    DataRow user = User("PT001");
                    Assert.NotNull(user);
                    Assert.Equal(new object[] { "测试人员甲", "研发部", "13800000001", Category }, new[] { user["user_Name"], user["user_Dept"], user["user_Mobile"], user["class_Guid"] });
                    Assert.Equal(CategoryTitle, GridRow(form, "PT001").Cells["分类"].Value);

                    SelectRows(form, "PT001");
                    // Selecting the row loaded the stored name back into the edit box, so the save
                    // that follows is an edit of PT001 rather than a new participant.
                    Assert.Equal("测试人员甲", FormDriver.Find<TextBox>(form, "txtuser_Name").Text);
                    Set(form, "txtuser_Name", "测试人员乙");
                    Set(form, "txtuser_Post", "经理");
                    FormDriver.Click(form, "btnSave");
                    user = User("PT001");
                    // The category survives the edit even though it was not picked again.
                    Assert.Equal(new object[] { "测试人员乙", "经理", Category }, new[] { user["user_Name"], user["user_Post"], user["class_Guid"] });
                    Assert.Equal("测试人员乙", GridRow(form, "PT001").Cells["姓名"].Value);

                    SelectRows(form, "PT001");
                    FormDriver.Click(form, "btnDelete");
                    Assert.Null(User("PT001"));
                    Assert.Null(GridRow(form, "PT001"));
                    // Last is used because the confirmation question comes before the result
                    // message.
                    Assert.Contains("编号为PT001的人员已删除!", driver.Messages.Last());
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void AnEmptyOrTakenNumberIsRefused()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    // PT002 already exists, so the second save reuses a taken number.
                    Run("insert into userTable(class_Guid,user_No,user_Name) values('" + Category + "','PT002','测试人员丙')");
                    frmUserManage form = Open();
                    FormDriver.Click(form, "btnAdd");
                    Set(form, "txtuser_Name", "测试人员丁");
                    // The first save has no number at all; the second has a taken one.
                    FormDriver.Click(form, "btnSave");
                    Set(form, "txtuser_No", "PT002");
                    FormDriver.Click(form, "btnSave");
                    // Neither save wrote anything: PT002 is still the only PT row and keeps its
                    // original name.
                    Assert.Equal(new[] { "PT002" }, UserNos("PT%"));
                    Assert.Equal("测试人员丙", User("PT002")["user_Name"]);
                    // One message per refused save, in order: missing number first, then taken
                    // number.
                    Assert.Equal(2, driver.Messages.Count);
                    Assert.StartsWith("请先填写人员工号！", driver.Messages[0]);
                    Assert.StartsWith("人员工号已存在！", driver.Messages[1]);
                }
                finally
                {
                    Unseed();
                }
            }
        }

        /// <summary>
        /// The batch tab: prefix, range, zero-padded length, the numbers to leave out; add.
        /// </summary>
        private static void BatchAdd(FormDriver driver, frmUserManage form, string from, string to, string removed)
        {
            Tab(form, "tpBatchAddUser");
            Set(form, "txtNumPre", "PT");
            Set(form, "txtBeginNum", from);
            Set(form, "txtEndNum", to);
            // A length of 3 zero-pads the numeric part, so 8 becomes PT008 and 11 becomes PT011.
            Set(form, "txtNumMaxLength", "3");
            Set(form, "txtremoveNum", removed);
            driver.Messages.Clear();
            FormDriver.Click(form, "btnBatchAdd");
            Assert.True(FormDriver.WaitFor(() => driver.Messages.Count > 0));
        }

        [Fact]
        public void ABatchAddsTheNumberRangeInTheCategory()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    frmUserManage form = Open();
                    Tab(form, "tpBatchAddUser");
                    // The category is picked before BatchAdd, and it stays set for both batches
                    // run below.
                    PickCategory(driver, form, "btnBatchclass_Guid", Category);
                    BatchAdd(driver, form, "8", "11", "");
                    // Single checks that the batch raised exactly one message.
                    Assert.StartsWith("批量添加完成!", driver.Messages.Single());
                    Assert.Equal(new[] { "PT008", "PT009", "PT010", "PT011" }, UserNos("PT%"));
                    // With a step of 2, the range 13–17 yields 13, 15 and 17, so PT014 and PT016
                    // are never created.
                    Set(form, "txtStepNum", "2");
                    BatchAdd(driver, form, "13", "17", "");
                    Assert.Equal(new[] { "PT008", "PT009", "PT010", "PT011", "PT013", "PT015", "PT017" }, UserNos("PT%"));
                    // Both batches put every new participant in the picked category.
                    Assert.Equal(new[] { Category }, Rows("select distinct class_Guid from userTable where user_No like 'PT%'").Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
                    // The grid refresh is waited for rather than read immediately after the
                    // message.
                    Assert.True(FormDriver.WaitFor(() => GridRow(form, "PT011") != null));
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void ABatchNeedsItsNumbersAndSkipsRemovedAndTakenOnes()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    // PT003 exists in no category, so the batch has to skip it and must not
                    // overwrite it.
                    Run("insert into userTable(class_Guid,user_No,user_Name) values('','PT003','测试人员戊')");
                    frmUserManage form = Open();
                    Tab(form, "tpBatchAddUser");
                    PickCategory(driver, form, "btnBatchclass_Guid", Category);
                    // The start number is rejected as soon as it is typed: every message so far is
                    // the digits-only warning, and the box is emptied.
                    Set(form, "txtBeginNum", "1a");
                    Assert.True(driver.Messages.Count > 0 && driver.Messages.All(m => m.StartsWith("编号只能输入数字!")));
                    Assert.Equal("", FormDriver.Find<TextBox>(form, "txtBeginNum").Text);
                    driver.Messages.Clear();
                    Set(form, "txtEndNum", "5");
                    // With the start number now empty and only an end number given, the batch
                    // refuses before writing any row.
                    FormDriver.Click(form, "btnBatchAdd");
                    Assert.True(FormDriver.WaitFor(() => driver.Messages.Count > 0));
                    Assert.StartsWith("请输入起始编号!", driver.Messages.Single());
                    Assert.Equal(new[] { "PT003" }, UserNos("PT%"));

                    // The removal list is written in lowercase and uses a full-width comma as its
                    // separator, and both entries are still honoured. So 1–5 minus PT002 and PT004
                    // leaves PT001, PT003 and PT005; PT003 exists already, which gives 2 added and
                    // 1 skipped.
                    BatchAdd(driver, form, "1", "5", "pt002，PT004");
                    Assert.Equal(new[] { "PT001", "PT003", "PT005" }, UserNos("PT%"));
                    Assert.Equal("测试人员戊", User("PT003")["user_Name"]);
                    Assert.StartsWith("批量添加完成! 新增: 2 个 #已存在(跳过): 1 个", driver.Messages.Single());
                }
                finally
                {
                    Unseed();
                }
            }
        }

        /// <summary>
        /// Writes an .xls workbook (HSSF) with one sheet named 人员; the first array is the title
        /// row, and every cell is stored as a string. A fresh Guid in the file name keeps test
        /// files apart.
        /// </summary>
        private static string ExcelFile(params string[][] rows)
        {
            string path = Path.Combine(Path.GetTempPath(), "albezo-participants-" + Guid.NewGuid().ToString("N") + ".xls");
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("人员");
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
        /// The Excel tab: open the file, pick its sheet (the title row maps the columns), import.
        /// </summary>
        private static void ImportExcel(FormDriver driver, frmUserManage form, string path)
        {
            Tab(form, "tpImportUser");
            driver.WhenFileDialogShown(path);
            FormDriver.Click(form, "btnOpenFile");
            ComboBox sheets = FormDriver.Find<ComboBox>(form, "chbSheetName");
            Assert.Equal(new object[] { "人员" }, sheets.Items.Cast<object>().ToArray());
            sheets.SelectedIndex = 0;
            FormDriver.WaitFor(() => FormDriver.Find<StatusStrip>(form, "statusStrip1").Items["toolStripStatusLabel1"].Text.StartsWith("读取完毕") || FormDriver.Find<StatusStrip>(form, "statusStrip1").Items["toolStripStatusLabel1"].Text.StartsWith("对不起"));
            driver.Messages.Clear();
            FormDriver.Click(form, "btnLendIN");
            // Waits for the import's outcome message, which may arrive after the click returns.
            Assert.True(FormDriver.WaitFor(() => driver.Messages.Count > 0));
        }

        [Fact]
        public void AnExcelFileIsImportedByItsTitleRow()
        {
            // The title row names the columns. 学号 holds the number and 分班 the category, which is
            // given by title and resolved to its Guid.
            string path = ExcelFile(new[] { "学号", "姓名", "部门", "分班" }, new[] { "PT101", "测试导入甲", "市场部", CategoryTitle }, new[] { "PT102", "测试导入乙", "财务部", CategoryTitle });
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    frmUserManage form = Open();
                    // Records the thread of every DataSourceChanged on the pager's binding source
                    // while the import runs.
                    System.Collections.Generic.List<int> bindThreads = new System.Collections.Generic.List<int>();
                    FormDriver.Find<MyControl.Pager>(form, "pager1").bindingSource.DataSourceChanged += delegate { bindThreads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId); };
                    ImportExcel(driver, form, path);
                    Assert.StartsWith("导入完成! 已存在(跳过): 0 条, 新增: 2 条.", driver.Messages.Single());
                    // Every rebinding during the import must have happened on the test's own
                    // thread, which is the thread that owns the form.
                    Assert.Equal(new[] { System.Threading.Thread.CurrentThread.ManagedThreadId }, bindThreads.Distinct().ToArray());
                    Assert.Equal(new[] { "PT101", "PT102" }, UserNos("PT%"));
                    DataRow user = User("PT102");
                    // The category title from the sheet became the seeded category's Guid.
                    Assert.Equal(new object[] { "测试导入乙", "财务部", Category }, new[] { user["user_Name"], user["user_Dept"], user["class_Guid"] });
                    Assert.True(FormDriver.WaitFor(() => GridRow(form, "PT102") != null));
                }
                finally
                {
                    Unseed();
                    File.Delete(path);
                }
            }
        }

        [Fact]
        public void AnExcelImportNeedsRowsAndANumberColumnSkipsTakenNumbersAndAddsNewCategories()
        {
            // There are three files. The first has a title row only, which gives no data. The
            // second has no 学号 column, so no number column is known. The third has one new
            // participant with an unknown category title and one already-taken number.
            string empty = ExcelFile(new[] { "学号", "姓名" });
            string noNumber = ExcelFile(new[] { "姓名", "部门" }, new[] { "测试导入丙", "市场部" });
            string rows = ExcelFile(new[] { "学号", "姓名", "分班" }, new[] { "PT103", "测试导入丁", "测试人员分类新" }, new[] { "PT104", "测试导入戊", "" });
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    // PT104 is taken beforehand, so the third file adds only PT103; that is 1
                    // skipped and 1 added.
                    Run("insert into userTable(class_Guid,user_No,user_Name) values('','PT104','测试人员己')");
                    frmUserManage form = Open();
                    ImportExcel(driver, form, empty);
                    Assert.StartsWith("Excel中没有可以导入的数据!", driver.Messages.Single());
                    ImportExcel(driver, form, noNumber);
                    Assert.StartsWith("请先指定编号所在的列!", driver.Messages.Single());
                    ImportExcel(driver, form, rows);
                    Assert.StartsWith("导入完成! 已存在(跳过): 1 条, 新增: 1 条.", driver.Messages.Single());
                    Assert.Equal("测试人员己", User("PT104")["user_Name"]);
                    // The unknown title 测试人员分类新 was created as exactly one new channel-2 category,
                    // and PT103 was given its Guid.
                    DataTable added = Rows("select Class_Guid from _albezo_cls_CLSFirst where Channel_Id=2 and Class_Title='测试人员分类新'");
                    Assert.Equal(1, added.Rows.Count);
                    Assert.Equal(added.Rows[0][0], User("PT103")["class_Guid"]);
                }
                finally
                {
                    Unseed();
                    File.Delete(empty);
                    File.Delete(noNumber);
                    File.Delete(rows);
                }
            }
        }

        /// <summary>
        /// The text tab: the text (number;name, as the default columns and separator say; null: as the opened file put it), import.
        /// </summary>
        private static void ImportText(FormDriver driver, frmUserManage form, string text)
        {
            Tab(form, "tabPage1");
            if (text != null)
            {
                Set(form, "txtUserInfo", text);
            }
            driver.Messages.Clear();
            FormDriver.Click(form, "btnLendINTXT");
            Assert.True(FormDriver.WaitFor(() => driver.Messages.Count > 0));
        }

        [Fact]
        public void ATextFileIsImportedLineByLine()
        {
            string path = Path.Combine(Path.GetTempPath(), "albezo-participants-" + Guid.NewGuid().ToString("N") + ".txt");
            // The file is written in GB2312, the encoding the text tab is expected to read.
            File.WriteAllText(path, "PT201;测试文本甲\r\nPT202;测试文本乙\r\n", System.Text.Encoding.GetEncoding("GB2312"));
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    frmUserManage form = Open();
                    Tab(form, "tabPage1");
                    driver.WhenFileDialogShown(path);
                    // Opening the file through the dialog fills the text box, so ImportText is
                    // called with null and imports the text exactly as it was loaded.
                    FormDriver.Click(form, "btnOpenFileTXT");
                    ImportText(driver, form, null);
                    Assert.StartsWith("用户信息导入完成! 成功: 2 行, 重复: 0 行.", driver.Messages.Single());
                    Assert.Equal(new[] { "PT201", "PT202" }, UserNos("PT%"));
                    Assert.Equal("测试文本乙", User("PT202")["user_Name"]);
                    Assert.True(FormDriver.WaitFor(() => GridRow(form, "PT202") != null));
                }
                finally
                {
                    Unseed();
                    File.Delete(path);
                }
            }
        }

        [Fact]
        public void ATextImportSkipsTitleShortAndTakenLinesAndTakesTheCategoryByName()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    Run("insert into userTable(class_Guid,user_No,user_Name) values('','PT203','测试人员庚')");
                    frmUserManage form = Open();
                    Tab(form, "tabPage1");
                    // With these two boxes ticked, the first column holds the category title and
                    // the first line is a title row that gets skipped.
                    FormDriver.Find<CheckBox>(form, "chbclass_Guid").Checked = true;
                    FormDriver.Find<CheckBox>(form, "chbFirstTitle").Checked = true;
                    // Agree is set so any question the import asks is accepted.
                    driver.Agree = true;
                    // This traces to 2 added and 1 duplicate. The title line is skipped. PT204 is
                    // added in the seeded category. "PT205;…" has too few fields for a category
                    // column and is dropped without being counted. PT203 already exists and counts
                    // as a duplicate. PT206 brings the new category 测试人员分类二.
                    ImportText(driver, form, "分类;编号;姓名\r\n" + CategoryTitle + ";PT204;测试文本丙\r\nPT205;测试文本丁\r\n;PT203;测试文本戊\r\n测试人员分类二;PT206;测试文本己");
                    // Last is used because other messages may come before the result.
                    Assert.StartsWith("用户信息导入完成! 成功: 2 行, 重复: 1 行.", driver.Messages.Last());
                    Assert.Equal(new[] { "PT203", "PT204", "PT206" }, UserNos("PT%"));
                    Assert.Equal("测试人员庚", User("PT203")["user_Name"]);
                    Assert.Equal(Category, User("PT204")["class_Guid"]);
                    DataTable added = Rows("select Class_Guid from _albezo_cls_CLSFirst where Channel_Id=2 and Class_Title='测试人员分类二'");
                    Assert.Equal(1, added.Rows.Count);
                    Assert.Equal(added.Rows[0][0], User("PT206")["class_Guid"]);

                    // A two-character separator is refused, and nothing from the text gets
                    // imported.
                    Set(form, "txtUserInfoSplit", ";;");
                    ImportText(driver, form, "PT207;测试文本庚");
                    Assert.StartsWith("分割符仅支持单个字符!", driver.Messages.Last());
                    Assert.Null(User("PT207"));
                }
                finally
                {
                    Unseed();
                }
            }
        }

        [Fact]
        public void TheSelectedRowsThePageAndAllParticipantsAreDeleted()
        {
            // Both tables are copied before the test, because the last step deletes every
            // participant; the finally block writes them back row by row.
            DataTable users = Rows("select * from userTable");
            DataTable signins = Rows("select * from signin_Info");
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    foreach (string userNo in new[] { "PT301", "PT302", "PT303", "PT304" })
                    {
                        Run("insert into userTable(class_Guid,user_No,user_Name) values('" + Category + "','" + userNo + "','测试删除')");
                    }
                    driver.Agree = true;
                    frmUserManage form = Open();
                    // Searching by the prefix PT30 shows only the four seeded rows.
                    Set(form, "txtuser_Nos", "PT30");
                    FormDriver.Click(form, "btnSearch");
                    Assert.Equal(4, FormDriver.Find<DataGridView>(form, "dgvUser").Rows.Count);

                    SelectRows(form, "PT301", "PT302");
                    FormDriver.Click(form, "btnDelSelected");
                    Assert.Equal(new[] { "PT303", "PT304" }, UserNos("PT%"));
                    Assert.Equal(2, FormDriver.Find<DataGridView>(form, "dgvUser").Rows.Count);

                    // Deleting the current page removes the two rows the grid still shows. The
                    // count check that follows proves no participant outside the test was touched.
                    FormDriver.Click(form, "btnDelCurPageRows");
                    Assert.True(UserNos("PT%").Length == 0, string.Join(" | ", driver.Messages));
                    Assert.True(UserNos("%").Length == users.Rows.Count);

                    // A new participant is added, and search-all runs, so the delete-all below has
                    // a full grid to work on.
                    Run("insert into userTable(class_Guid,user_No,user_Name) values('" + Category + "','PT305','测试删除')");
                    FormDriver.Click(form, "btnSearchAll");
                    FormDriver.Click(form, "btnDeleteAll");
                    Assert.Empty(UserNos("%"));
                    Assert.Equal(0, FormDriver.Find<DataGridView>(form, "dgvUser").Rows.Count);
                    // Each message is cut at its first space, keeping only the text before it. The
                    // expected sequence is a confirmation question and then a result for each of
                    // the three deletes, in order.
                    Assert.Equal(new[] { "确定要删除选中的记录吗？", "成功删除了记录2条", "确定要删除当前页的2个人员吗？", "成功删除了记录2条", "确定要删除全部人员吗？", "已清空全部人员!" }, driver.Messages.Select(m => m.Split(' ')[0]).ToArray());
                }
                finally
                {
                    Unseed();
                    Run("delete from userTable");
                    Run("delete from signin_Info");
                    foreach (DataRow user in users.Rows)
                    {
                        // Rebuilds every saved row with its full column list; Literal turns each
                        // value into an SQL literal.
                        Run("insert into userTable(" + string.Join(",", users.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) + ") values(" + string.Join(",", user.ItemArray.Select(Literal)) + ")");
                    }
                    Run("delete from signin_Info");
                    foreach (DataRow signin in signins.Rows)
                    {
                        Run("insert into signin_Info(" + string.Join(",", signins.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) + ") values(" + string.Join(",", signin.ItemArray.Select(Literal)) + ")");
                    }
                }
            }
        }

        /// <summary>
        /// DBNull becomes the SQL keyword null. Any other value becomes its ToString text in single
        /// quotes, with embedded quotes doubled, so it's becomes 'it''s'.
        /// </summary>
        private static string Literal(object value)
        {
            return value == DBNull.Value ? "null" : "'" + value.ToString().Replace("'", "''") + "'";
        }

        [Fact]
        public void SelectedParticipantsMoveToACategoryAndTheSearchFindsThemByIt()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    foreach (string userNo in new[] { "PT401", "PT402", "PT403" })
                    {
                        // The three participants start in no category; only PT401 and PT403 get
                        // moved.
                        Run("insert into userTable(class_Guid,user_No,user_Name) values('','" + userNo + "','测试移动')");
                    }
                    driver.Agree = true;
                    frmUserManage form = Open();
                    SelectRows(form, "PT401", "PT403");
                    PickCategory(driver, form, "txtclass_GuidNew", Category);
                    FormDriver.Click(form, "btnMoveToclass_GuidNew");
                    // Last is used because the move's confirmation question comes before the
                    // result.
                    Assert.StartsWith("成功移动2条记录到新部门", driver.Messages.Last());
                    Assert.Equal(new[] { "PT401", "PT403" }, Rows("select user_No from userTable where class_Guid='" + Category + "' order by user_No").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
                    Assert.Equal(CategoryTitle, GridRow(form, "PT403").Cells["分类"].Value);

                    // The same picked category now serves as a search filter. The grid numbers are
                    // sorted before comparing because the grid order is not relied on.
                    PickCategory(driver, form, "txtclass_Guids", Category);
                    FormDriver.Click(form, "btnSearch");
                    Assert.Equal(new[] { "PT401", "PT403" }, FormDriver.Find<DataGridView>(form, "dgvUser").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["编号"].Value.ToString()).OrderBy(n => n).ToArray());
                    // Search-all drops the filter, so PT402, which was never moved, shows again.
                    FormDriver.Click(form, "btnSearchAll");
                    Assert.NotNull(GridRow(form, "PT402"));
                }
                finally
                {
                    Unseed();
                }
            }
        }

        private static string[] GridNos(frmUserManage form)
        {
            return FormDriver.Find<DataGridView>(form, "dgvUser").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["编号"].Value.ToString()).ToArray();
        }

        [Fact]
        public void ASearchByNameOrNumberFromALowerRowShowsTheMatchingRows()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    for (int i = 1; i <= 9; i++)
                    {
                        // Numbers run from PT501 to PT509; only PT502 has the name that the name
                        // search looks for.
                        Run("insert into userTable(class_Guid,user_No,user_Name) values('','PT50" + i + "','" + (i == 2 ? "测试搜索李" : "测试搜索") + "')");
                    }
                    frmUserManage form = Open();
                    Set(form, "txtuser_Nos", "PT50");
                    FormDriver.Click(form, "btnSearch");
                    // Selecting a row further down before searching checks that a result with
                    // fewer rows still shows the matching row.
                    SelectRows(form, "PT508");
                    Set(form, "txtuser_Names", "搜索李");
                    FormDriver.Click(form, "btnSearch");
                    Assert.Equal(new[] { "PT502" }, GridNos(form));

                    Set(form, "txtuser_Names", "");
                    FormDriver.Click(form, "btnSearch");
                    SelectRows(form, "PT509");
                    Set(form, "txtuser_Nos", "PT503");
                    FormDriver.Click(form, "btnSearch");
                    Assert.Equal(new[] { "PT503" }, GridNos(form));
                    // After the search, the single remaining row is also the one loaded into the
                    // edit fields.
                    Assert.Equal("PT503", FormDriver.Find<TextBox>(form, "txtuser_No").Text);
                }
                finally
                {
                    Unseed();
                }
            }
        }

        private static string Picture(string path, System.Drawing.Color color)
        {
            // Makes a 120×140 image filled with one colour and saves it as JPEG. Compression can
            // move the colour a little, so the checks use thresholds rather than exact values.
            using (System.Drawing.Bitmap picture = new System.Drawing.Bitmap(120, 140))
            {
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(picture))
                {
                    g.Clear(color);
                }
                picture.Save(path, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            return path;
        }

        /// <summary>
        /// Clicks the participant's row and returns the middle of the photo the screen shows (null: none).
        /// </summary>
        private static System.Drawing.Color? Shown(frmUserManage form, string userNo)
        {
            // Selecting the row and then clicking the grid is what makes the screen load that
            // participant's photo into pbxFaceShow.
            SelectRows(form, userNo);
            FormDriver.ClickControl(form, "dgvUser");
            System.Drawing.Bitmap photo = (System.Drawing.Bitmap)FormDriver.Find<PictureBox>(form, "pbxFaceShow").Image;
            return photo == null ? (System.Drawing.Color?)null : photo.GetPixel(photo.Width / 2, photo.Height / 2);
        }

        [Fact]
        public void APhotoImportedTakenOrChangedIsTheOneItsRowShows()
        {
            string folder = Path.Combine(Path.GetTempPath(), "albezo-photos-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Red is used for PT601 and blue for PT603; PT602 has no file in the folder, and the
            // lime picture is kept for the later change.
            Picture(Path.Combine(folder, "PT601.jpg"), System.Drawing.Color.Red);
            Picture(Path.Combine(folder, "PT603.jpg"), System.Drawing.Color.Blue);
            string changed = Picture(Path.Combine(folder, "changed.jpg"), System.Drawing.Color.Lime);
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    Run("insert into userTable(class_Guid,user_No,user_Name) values('" + Category + "','PT601','测试照片甲')");
                    Run("insert into userTable(class_Guid,user_No,user_Name) values('" + Category + "','PT602','测试照片乙')");
                    // of no category: the import into the category leaves him without a photo
                    Run("insert into userTable(class_Guid,user_No,user_Name) values('','PT603','测试照片丙')");
                    driver.Agree = true;
                    frmUserManage form = Open();
                    Assert.Null(Shown(form, "PT601"));
                    Tab(form, "tabPage2");
                    PickCategory(driver, form, "btnSelectClassPic", Category);
                    Set(form, "tbxHeadPicPath", folder);
                    // Photos are matched to participants by user number.
                    FormDriver.Find<RadioButton>(form, "rbtPicTouser_No").Checked = true;
                    Set(form, "txtPicNumMaxLength", "0");
                    FormDriver.Click(form, "btnImportPic");
                    // Only PT601 is linked. PT602 has no file, and PT603 has a file but is outside
                    // the picked category.
                    Assert.True(Said(driver, "用户关联照片导入成功! 1 个."));
                    Assert.Equal("PT601", User("PT601")["user_Pic"]);
                    // The stored user_Pic value is the number, and the photo shown is the red one.
                    Assert.True(Shown(form, "PT601").Value.R > 200 && Shown(form, "PT601").Value.G < 60);
                    Assert.Null(Shown(form, "PT603"));

                    // Selecting PT602 loads that participant, so the save below changes that
                    // person's photo.
                    Shown(form, "PT602");
                    Set(form, "txtUserPicOrign", changed);// as 修改照片's file dialog puts it (mono's dialog can hang over some pictures in the folder it opens)
                    FormDriver.Click(form, "btnSave");
                    Assert.True(Shown(form, "PT602").Value.G > 200 && Shown(form, "PT602").Value.R < 60);

                    Shown(form, "PT601");
                    // Registered before btnPhoto opens the video window. It waits for a video
                    // frame, takes a photo and saves it.
                    driver.WhenShown<frmSigninByVideo>(video =>
                    {
                        FormDriver.WaitFor(() => FormDriver.Find<PictureBox>(video, "pbxVideo").Image != null);
                        FormDriver.Click(video, "btnPhoto");
                        FormDriver.Click(video, "btnSave");
                    });
                    FormDriver.Click(form, "btnPhoto");
                    Assert.True(Said(driver, "照片保存成功！"));
                    System.Drawing.Color taken = Shown(form, "PT601").Value;
                    // The photo taken must have replaced the red imported one.
                    Assert.False(taken.R > 200 && taken.G < 60, taken.ToString());
                }
                finally
                {
                    Unseed();
                    Directory.Delete(folder, true);
                    // Removes the alg folder under the application's base directory if it is
                    // present after the run.
                    if (Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "alg"))
                    {
                        Directory.Delete(AppDomain.CurrentDomain.BaseDirectory + "alg", true);
                    }
                }
            }
        }

        [Fact]
        public void ExportAllWritesEachFileTypeInItsFormat()
        {
            string path = Path.Combine(Path.GetTempPath(), "albezo-export-" + Guid.NewGuid().ToString("N"));
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Seed();
                    // The name contains a comma so the CSV export has to quote it.
                    Run("insert into userTable(class_Guid,user_No,user_Name) values('" + Category + "','PT701','测试,导出')");
                    // A CSV file with old content is put in place first, to show that the export
                    // overwrites it instead of appending.
                    File.WriteAllText(path + ".csv", "旧内容\r\n");
                    driver.Agree = true;
                    frmUserManage form = Open();
                    for (int type = 1; type <= 3; type++)
                    {
                        // Answers the save dialog with the same base path and file type 1, 2 or 3.
                        // The checks below expect these to produce .xls, .xlsx and .csv
                        // respectively.
                        driver.WhenFileDialogShown(path, type);
                        driver.Messages.Clear();
                        FormDriver.Click(form, "btnExportAll");
                        Assert.True(Said(driver, "已经成功导出为Excel文件！"));
                    }
                    foreach (string ext in new[] { ".xls", ".xlsx" })
                    {
                        // WorkbookFactory detects the format from the file's content, so the type
                        // check proves each file really is in the format its extension names.
                        IWorkbook book = WorkbookFactory.Create(path + ext);
                        Assert.Equal(ext == ".xls" ? typeof(HSSFWorkbook) : typeof(NPOI.XSSF.UserModel.XSSFWorkbook), book.GetType());
                        // Reads column 0 of each row on the first sheet, which must include PT701.
                        Assert.Contains("PT701", Enumerable.Range(0, book.GetSheetAt(0).LastRowNum + 1).Select(r => book.GetSheetAt(0).GetRow(r).GetCell(0).ToString()));
                    }
                    // a value with a comma is quoted, and the file is written anew
                    Assert.Contains(File.ReadAllLines(path + ".csv"), line => line.StartsWith("PT701,PT701,\"测试,导出\","));
                    Assert.DoesNotContain("旧内容", File.ReadAllLines(path + ".csv"));
                }
                finally
                {
                    Unseed();
                    foreach (string ext in new[] { ".xls", ".xlsx", ".csv" })
                    {
                        File.Delete(path + ext);
                    }
                }
            }
        }
    }
}
