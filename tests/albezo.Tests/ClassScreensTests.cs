/*
 * Drives the two category screens as a person would and checks what they write. frmClass keeps
 * channel-2 categories in _albezo_cls_CLSFirst through the default DBHelper, and frmSysClass keeps
 * channel-1 menu nodes in sys_class through the "Center" connection. Each step goes through
 * FormDriver: menu clicks, text typed into named boxes, and a parent checked in the picker dialog.
 * The test then reads the tables, the tree and the messages the driver collected. Tests that add
 * rows delete every row with their title prefix in a finally block, so a failed assertion leaves
 * nothing behind for the next run.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using albezo.Code;
using Xunit;

namespace albezo.Tests
{
    public class ClassScreensTests
    {
        /// <summary>
        /// Reads the rows straight from the table, so a test sees only what a save really wrote.
        /// The where text is pasted in as a SQL condition, and the order by Class_OrderID is the
        /// order in which the screen lists its categories.
        /// </summary>
        private static DataTable Classes(string where)
        {
            return new DBHelper().ExecuteDataTable("select * from _albezo_cls_CLSFirst where Channel_Id=2 and " + where + " order by Class_OrderID");
        }

        /// <summary>
        /// Rows[0] throws when no category has the title, which fails the test at the step whose
        /// save did not happen.
        /// </summary>
        private static string Guid(string title)
        {
            return Classes("Class_Title='" + title + "'").Rows[0]["Class_Guid"].ToString();
        }

        /// <summary>
        /// Searches the whole tree, not only the top level. First throws when no node has the text,
        /// so a missing node fails the calling step.
        /// </summary>
        private static TreeNode Node(TreeView tree, string title)
        {
            return All(tree.Nodes).First(n => n.Text == title);
        }

        /// <summary>
        /// Yields each node before its children, depth first, so a category is found however deep
        /// it sits.
        /// </summary>
        private static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in All(node.Nodes))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// New, title, parent (picked in frmClassSelect as a person picks it), save as new.
        /// </summary>
        private static void AddClass(FormDriver driver, frmClass form, string title, string parentGuid)
        {
            FormDriver.ClickMenu(form, "tsmiAdd");
            FormDriver.Find<TextBox>(form, "txtclass_Title").Text = title;
            if (parentGuid != null)
            {
                // Registered before the double-click that opens frmClassSelect. In that dialog's
                // tree a node's Tag holds the category guid before the first '~', and checking
                // that node is how the parent is picked.
                driver.WhenShown<frmClassSelect>(select => All(FormDriver.Find<TreeView>(select, "trvClass").Nodes).First(n => n.Tag.ToString().Split('~')[0] == parentGuid).Checked = true);
                FormDriver.DoubleClick(form, "txtclass_ParentTitle");
            }
            // The add-save entry is clicked last, after the parent box has been filled from the
            // picker, so the saved row carries the parent.
            FormDriver.ClickMenu(form, "tsmiAddSave");
        }

        /// <summary>
        /// Selects a node of the form's tree (its AfterSelect loads the node into the fields).
        /// </summary>
        private static void Select(Form form, string title)
        {
            TreeView tree = FormDriver.Find<TreeView>(form, "trvClass");
            tree.SelectedNode = Node(tree, title);
            // Lets the window messages queued by the selection be handled before the caller clicks
            // something that works on the selected category.
            Application.DoEvents();
        }

        private static frmClass OpenClass()
        {
            // The login user number is set before the screen is created.
            common.setLoginuser_No = "0000";
            frmClass form = new frmClass();
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void ACategoryGetsAChildIsMovedFirstAndIsDeleted()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    driver.Agree = true;
                    frmClass form = OpenClass();
                    // Two top-level categories come first, so the child added next has a parent to
                    // pick and the order of the two siblings can be checked.
                    AddClass(driver, form, "测试分类甲", null);
                    AddClass(driver, form, "测试分类乙", null);
                    AddClass(driver, form, "测试分类甲一", Guid("测试分类甲"));
                    // The child's Class_Ptr holds its parent's guid.
                    Assert.Equal(Guid("测试分类甲"), Classes("Class_Title='测试分类甲一'").Rows[0]["Class_Ptr"].ToString());
                    // a child is one level below its parent, and its path is its parent's path without the parent twice
                    Assert.Equal(int.Parse(Classes("Class_Title='测试分类甲'").Rows[0]["Class_Level"].ToString()) + 1, int.Parse(Classes("Class_Title='测试分类甲一'").Rows[0]["Class_Level"].ToString()));
                    Assert.Equal(Guid("测试分类甲"), Classes("Class_Title='测试分类甲一'").Rows[0]["Path_Guid"].ToString());

                    TreeView tree = FormDriver.Find<TreeView>(form, "trvClass");
                    Assert.Equal("测试分类甲", Node(tree, "测试分类甲一").Parent.Text);
                    // Siblings stand in the order they were added until one is moved.
                    Assert.True(Node(tree, "测试分类甲").Index < Node(tree, "测试分类乙").Index);

                    Select(form, "测试分类乙");
                    FormDriver.Click(form, "btnclassToFirst");
                    // Moving 乙 to the first place puts it at index 0 of the top level, while 甲
                    // keeps its child.
                    Assert.Equal("测试分类乙", tree.Nodes[0].Text);
                    Assert.Equal("测试分类甲一", Node(tree, "测试分类甲").Nodes[0].Text);

                    // The child is deleted first: the second test shows that a category with a
                    // child is not deleted, so deleting 甲 before 甲一 would leave both.
                    foreach (string title in new[] { "测试分类甲一", "测试分类甲", "测试分类乙" })
                    {
                        Select(form, title);
                        FormDriver.ClickMenu(form, "tsmiDel");
                    }
                    Assert.Equal(0, Classes("Class_Title like '测试分类%'").Rows.Count);
                    Assert.Empty(All(tree.Nodes).Where(n => n.Text.StartsWith("测试分类")));
                    // Besides the success and confirmation texts no message may have come up, so a
                    // refusal on any step fails here.
                    Assert.Empty(driver.Messages.Where(m => !m.StartsWith("新增类型成功") && !m.StartsWith("确定删除吗") && !m.StartsWith("删除成功") && !m.StartsWith("操作成功")));
                }
                finally
                {
                    // Cleanup works by title prefix and needs no guid, so it holds however far the
                    // test got.
                    new DBHelper().ExecuteNonQuery("delete from _albezo_cls_CLSFirst where Class_Title like '测试分类%'");
                }
            }
        }

        [Fact]
        public void ADuplicateTitleIsRefusedAndACategoryWithAChildIsNotDeleted()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    driver.Agree = true;
                    frmClass form = OpenClass();
                    AddClass(driver, form, "测试分类丙", null);
                    AddClass(driver, form, "测试分类丙一", Guid("测试分类丙"));
                    // Cleared so that only the messages of the steps below are counted.
                    driver.Messages.Clear();

                    // The same title again at the top level. The save is refused, and 丙 stays a
                    // single row.
                    AddClass(driver, form, "测试分类丙", null);
                    Assert.Equal(1, Classes("Class_Title='测试分类丙'").Rows.Count);

                    Select(form, "测试分类丙");
                    FormDriver.ClickMenu(form, "tsmiDel");
                    // Both 丙 and its child remain.
                    Assert.Equal(2, Classes("Class_Title like '测试分类丙%'").Rows.Count);

                    // Three messages: the duplicate refusal, then the delete's own message at
                    // index 1, which is not checked, then the refusal because of the child.
                    Assert.Equal(3, driver.Messages.Count);
                    Assert.StartsWith("该类型与现有类型重名，不能使用！", driver.Messages[0]);
                    Assert.StartsWith("请先删除：本类型的引用对象（子类型）。", driver.Messages[2]);
                }
                finally
                {
                    new DBHelper().ExecuteNonQuery("delete from _albezo_cls_CLSFirst where Class_Title like '测试分类%'");
                }
            }
        }

        /// <summary>
        /// Guid of the node that the menu test checks as parent in frmSysClassSelect's tree.
        /// </summary>
        private const string SystemMenu = "10000000-0000-0000-0000-000000000002";

        private static string SysGuid(string title)
        {
            // Returns null when no channel-1 row has the title, so tests can assert both that a
            // node exists and that it is gone.
            DataTable dt = new DBHelper("Center").ExecuteDataTable("select class_Guid from sys_class where channel_ID=1 and class_Title='" + title + "'");
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0].ToString();
        }

        /// <summary>
        /// The settings window's menu entry under the given top entry, or null.
        /// </summary>
        private static ToolStripMenuItem MainMenuEntry(frmMain main, string top, string title)
        {
            // Single throws unless exactly one top entry has the text, while a missing sub-entry
            // gives null.
            ToolStripMenuItem topItem = FormDriver.Find<MenuStrip>(main, "menuStrip1").Items.OfType<ToolStripMenuItem>().Single(i => i.Text == top);
            return topItem.DropDownItems.OfType<ToolStripMenuItem>().FirstOrDefault(i => i.Text == title);
        }

        private static frmMain OpenMain()
        {
            frmMain main = new frmMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        private static frmSysClass OpenSysClass()
        {
            common.setLoginuser_No = "0000";
            // as frmMain's 系统菜单 entry opens it
            frmSysClass form = new frmSysClass();
            // The Tag is set before Show, as the comment above says the main window sets it.
            form.Tag = new string[] { "10000000-0000-0000-0000-000000000021", "", "channel_id=1~" };
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void AMenuNodeGivenAFormEntryShowsInTheSettingsMenuUntilItIsDeleted()
        {
            // Declared outside the try so the finally can delete the menu row. If the test fails
            // before the guid is read, the null concatenates as an empty string and that delete
            // matches on an empty guid.
            string guid = null;
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    driver.Agree = true;
                    frmSysClass form = OpenSysClass();
                    FormDriver.ClickMenu(form, "tsmiAdd");
                    FormDriver.Find<TextBox>(form, "txtclass_Title").Text = "测试菜单";
                    driver.WhenShown<frmSysClassSelect>(select => All(FormDriver.Find<TreeView>(select, "trvClass").Nodes).First(n => n.Tag.ToString().Split('~')[0] == SystemMenu).Checked = true);
                    FormDriver.DoubleClick(form, "txtclass_ParentTitle");
                    FormDriver.ClickMenu(form, "tsmiAddSave");
                    // The new node's guid, read back by title from sys_class.
                    guid = SysGuid("测试菜单");
                    Assert.NotNull(guid);

                    Select(form, "测试菜单");
                    FormDriver.Click(form, "btnOpenExtendedAttribute");
                    // The extended-attribute button opens frmSysClass_Menu for the selected node.
                    // That screen must show the node's guid and start with Form as its file
                    // directory.
                    frmSysClass_Menu menu = FormDriver.Open<frmSysClass_Menu>();
                    Assert.Equal(guid, FormDriver.Find<TextBox>(menu, "txtclass_GUID").Text);
                    Assert.Equal("Form", FormDriver.Find<ComboBox>(menu, "cmbmenu_FileDirectory").SelectedValue);
                    // The name of the form class that the menu entry will open.
                    FormDriver.Find<TextBox>(menu, "txtmenu_FormName").Text = "albezo.frmSetSys";
                    FormDriver.ClickMenu(menu, "tsmiSave");

                    // A main window created after the save builds its menu from what was saved.
                    frmMain main = OpenMain();
                    ToolStripMenuItem entry = MainMenuEntry(main, "系统", "测试菜单");
                    Assert.NotNull(entry);
                    entry.PerformClick();
                    Application.DoEvents();
                    // Clicking the new entry opens frmSetSys as an MDI child of the main window.
                    Assert.IsType<frmSetSys>(main.ActiveMdiChild);
                    main.Close();

                    Select(form, "测试菜单");
                    FormDriver.ClickMenu(form, "tsmiDel");
                    // Deleting the node removes its sys_class row and its sys_class_Menu row, and
                    // a new main window lacks the entry.
                    Assert.Null(SysGuid("测试菜单"));
                    Assert.Equal(0, new DBHelper("Center").ExecuteDataTable("select * from sys_class_Menu where class_GUID='" + guid + "'").Rows.Count);
                    Assert.Null(MainMenuEntry(OpenMain(), "系统", "测试菜单"));
                }
                finally
                {
                    DBHelper center = new DBHelper("Center");
                    center.ExecuteNonQuery("delete from sys_class_Menu where class_GUID='" + guid + "'");
                    center.ExecuteNonQuery("delete from sys_class where class_Title like '测试菜单%'");
                }
            }
        }

        /// <summary>
        /// There is no try or finally because both steps are refused, so the test writes no rows to
        /// remove.
        /// </summary>
        [Fact]
        public void ADuplicateMenuTitleIsRefusedAndASystemMenuNodeIsNotDeleted()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Agree = true;
                frmSysClass form = OpenSysClass();
                FormDriver.ClickMenu(form, "tsmiAdd");
                FormDriver.Find<TextBox>(form, "txtclass_Title").Text = "系统参数";
                // 系统参数 already exists, which is why the count below is still 1 after this save is
                // refused.
                FormDriver.ClickMenu(form, "tsmiAddSave");

                Select(form, "系统");
                FormDriver.ClickMenu(form, "tsmiDel");

                Assert.Equal(1, new DBHelper("Center").ExecuteDataTable("select * from sys_class where class_Title='系统参数'").Rows.Count);
                Assert.NotNull(SysGuid("系统"));
                // The duplicate refusal, then the delete's message at index 1, then the refusal to
                // delete a built-in category.
                Assert.Equal(3, driver.Messages.Count);
                Assert.StartsWith("该名称已存在。", driver.Messages[0]);
                Assert.StartsWith("系统内置的类别不允许修改和删除。", driver.Messages[2]);
            }
        }
    }
}
