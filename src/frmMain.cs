/*
 * Builds an MDI settings window whose menu tree comes from a single database query, and opens
 * child forms from menu clicks. frmMain_Load loads the language resources, reads the menu rows,
 * and AddMenuItems recurses from the root, an empty parent GUID, to nest the items. Each item
 * keeps its DataRow in Tag, which tsmiMenu_Click reads to open a form from this assembly, a form
 * from another assembly, or start a command. OpenChildForm reuses an open child of the same type
 * and command instead of creating a second one.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using albezo.Code;

namespace albezo
{
    /// <summary>
    /// 系统参数设置：各设置窗口的 MDI 主窗口，菜单取自 sys_class（channel_ID=1）与 sys_class_Menu
    /// </summary>
    public partial class frmMain : Form
    {
        Hashtable Langt;      // 資源檔內容暫存

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            LangHelper.lang = LangHelper.GetDefaultLangID();
            Langt = LangHelper.ReadResource(this.Name);
            LangHelper.getNames(this, Langt);

            // The left join keeps classes without a menu row; their menu columns are DBNull, whose
            // text is empty, so a click on such an item matches no case and does nothing.
            DataTable dt = new DBHelper("Center").ExecuteDataTable("select c.class_Guid,c.class_Title,c.class_ParentGuid,c.class_OrderID,m.menu_FileDirectory,m.menu_AssemblyName,m.menu_FormName,m.menu_Command,m.menu_WindowState"
                + " from sys_class c left join sys_class_Menu m on m.class_GUID=c.class_Guid where c.channel_ID=1 and c.class_IsUse=1");
            AddMenuItems(menuStrip1.Items, dt, "");
        }

        /// <summary>
        /// 按父节点建立菜单项
        /// </summary>
        private void AddMenuItems(ToolStripItemCollection items, DataTable dt, string class_ParentGuid)
        {
            // Rows are filtered by parent and ordered by class_OrderID, and recursion stops at
            // items with no children; top-level rows must have an empty class_ParentGuid.
            foreach (DataRow dr in dt.Select("class_ParentGuid='" + units.SafeSqlLiteral(class_ParentGuid) + "'", "class_OrderID"))
            {
                ToolStripMenuItem tsmi = new ToolStripMenuItem(dr["class_Title"].ToString());
                tsmi.Tag = dr;
                tsmi.Click += new EventHandler(tsmiMenu_Click);
                items.Add(tsmi);
                AddMenuItems(tsmi.DropDownItems, dt, dr["class_Guid"].ToString());
            }
        }

        private void tsmiMenu_Click(object sender, EventArgs e)
        {
            DataRow dr = (DataRow)((ToolStripMenuItem)sender).Tag;
            // The tag carries GUID, window state and command, and OpenChildForm compares element
            // 2, the command, to tell instances of one form apart.
            string[] tag = new string[] { dr["class_Guid"].ToString(), dr["menu_WindowState"].ToString(), dr["menu_Command"].ToString() };
            switch (dr["menu_FileDirectory"].ToString())
            {
                case "Form":
                    OpenChildForm(dr["menu_FormName"].ToString(), Assembly.GetExecutingAssembly(), tag);
                    break;
                case "Assembly":
                    OpenChildForm(dr["menu_FormName"].ToString(), units.GetAssembly(Path.Combine(Application.StartupPath, dr["menu_AssemblyName"].ToString())), tag);
                    break;
                case "Command":
                    Process.Start(dr["menu_Command"].ToString());
                    break;
            }
        }

        /// <summary>
        /// 打开子窗口，已打开的（同一窗口、同一参数）激活
        /// </summary>
        public void OpenChildForm(string typeName)
        {
            // The command is empty here, so this matches an open child of that type whose command
            // is also empty.
            OpenChildForm(typeName, Assembly.GetExecutingAssembly(), new string[] { "", "", "" });
        }

        private void OpenChildForm(string typeName, Assembly assembly, string[] tag)
        {
            foreach (Form child in this.MdiChildren)
            {
                // Children without a string[] Tag never match and are never reused.
                if (child.GetType().FullName == typeName && child.Tag is string[] && ((string[])child.Tag)[2] == tag[2])
                {
                    child.Activate();
                    return;
                }
            }
            Form form = (Form)assembly.CreateInstance(typeName);
            form.Tag = tag;
            form.MdiParent = this;
            // New children always open maximized; menu_WindowState travels only in the tag.
            form.WindowState = FormWindowState.Maximized;
            form.Show();
        }
    }
}
