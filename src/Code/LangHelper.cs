/*
 * Resolves the UI language and applies translated captions to Windows Forms controls. The language
 * id comes from stored parameter 201 or, when that is empty, from matching the installed OS
 * culture against ut_syslang, and is held in the static lang. ReadResource loads one form's
 * lr_name to lang_value pairs for that language from ut_locallanguage into a Hashtable with
 * lowercased keys. getNames takes such a table and walks the form's context menu, direct controls,
 * nested containers, grids and menu strips, replacing Text, ToolTipText and column HeaderText
 * wherever a lowercased name is a key. Controls without a matching key keep their current text.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using log4net;

namespace albezo.Code
{
    partial class LangHelper
    {
        /// <summary>
        /// Logger looked up by name; getNamesToLang writes the collected SQL text to it at debug
        /// level.
        /// </summary>
        private static log4net.ILog log = LogManager.GetLogger("LogFileAppender");
        #region 取得默認系統語言描述和描述對象
        

        /// <summary>
        /// Win32 imports for the system default language id, locale id and OEM code page; the
        /// language lookup in this class goes through GetSystemLang rather than these.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int GetSystemDefaultLangID();
        
        [DllImport("kernel32.dll")]
        public static extern int GetSystemDefaultLCID();

       
        [DllImport("kernel32.dll")]
        public static extern int GetOEMCP();

        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSystemLang()
        {
            // InstalledUICulture is the culture of the OS installation (for example "zh-CN"), so
            // changes to the thread's or user's UI culture do not affect the result.
            string str = System.Globalization.CultureInfo.InstalledUICulture.Name;
            return str;
        }

        
        /// <summary>
        /// 简体中文的语言ID（界面设计时的语言，不需翻译）
        /// </summary>
        public const string id_CHI = "2052";

        /// <summary>
        /// Current language id used to filter ut_locallanguage. The two-argument GetValue fills it
        /// from GetDefaultLangID when null or empty; ReadResource uses it as it stands, so it must
        /// be set before that call.
        /// </summary>
        static string _lang;
        public static string lang
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _lang; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _lang = value; }
        }

        
        static Hashtable _table;

        
        /// <summary>
        /// Process-wide translation table; assigning it replaces the table seen by every caller.
        /// </summary>
        public static Hashtable table
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _table; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _table = value; }
        }

        
        static Hashtable _tableform;

       
        public static Hashtable tableform
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _tableform; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _tableform = value; }
        }
        #endregion
        #region SQL字符串转义
        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' literal in the concatenated
        /// SQL, e.g. O'Hara becomes O''Hara; null is returned as null, which string concatenation
        /// then turns into empty text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
        #region 取得默認語言ID，通過ini檔或數據庫來取得，並且
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetDefaultLangID()
        {
            // Parameter 201 holds the stored language id; an empty value means none has been
            // stored yet.
            string langid = units.GetMyParametersValue(201).ToString();
            if (langid == "")
            {
                DBHelper myconnSysSetup = new DBHelper("SysSetup");
                // The where clause keeps rows whose lowercased lang_name equals the same-length
                // prefix of the OS culture name: with culture "zh-CN", a lang_name of "zh" or
                // "zh-CN" matches and "en" does not. With several matches, row 0 in the order the
                // database returns wins.
                string strSql = @"select lang_id from ut_syslang where
                                        substr(lower(ut_syslang.lang_name),1,length(lower(ut_syslang.lang_name)))=SUBSTR('" + SqlText(GetSystemLang().ToLower()) + @"',1, length(lower(ut_syslang.lang_name)))";

                DataTable myTable0 = myconnSysSetup.ExecuteDataTable(strSql);
                if (myTable0.Rows.Count > 0)
                {
                    langid = myTable0.Rows[0][0].ToString();
                }
                else
                {
                    // With no match the id falls back to 2052, and only this fallback is written
                    // back to parameter 201; a matched id is returned without being stored, so the
                    // query runs again on the next call while 201 stays empty.
                    langid = "2052";

                units.SetMyParametersValue(201, langid);        //写入语言档
                }
                
            }
            return langid;
        }
        #endregion
        #region 获取目标文件扩展名

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetDefaultLangFileType(string lang_ID)
        {
            string strlangfile = "";
            // An empty id and an id absent from Ut_SysLang both yield "zh-Hant".
            if (lang_ID != "")
            {
                DBHelper myconnSysSetup = new DBHelper("SysSetup");
                string strSql = "select lang_id,cultureinfo,file_type from Ut_SysLang where lang_id='" + SqlText(lang_ID) + "'";
                DataTable myTable0 = myconnSysSetup.ExecuteDataTable(strSql);
                if (myTable0.Rows.Count > 0)
                {
                    // Column 1 of the select is cultureinfo, so the culture name is what gets
                    // returned.
                    strlangfile = myTable0.Rows[0][1].ToString();
                }
                else
                {
                    strlangfile = "zh-Hant";
                }
            }
            else
            {
                strlangfile = "zh-Hant";
            }
            return strlangfile;
        }
        #endregion
        #region 从详细本地语言表取值，并存入hashtable中。
        /// <summary> 
        /// 从详细本地语言表取值，并存入hashtable中。
        /// </summary>
        /// <param name="table">语言描述表</param>
        /// <param name="lr_Name">form对象名字</param>
        /// <returns>返回对象描述值</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetValue(Hashtable table, string lr_Name)
        {
            string langValue = "";
            // The name is lowercased before lookup, matching the lowercased keys ReadResource
            // stores, so the control name's case does not matter; a miss returns "". The table
            // parameter shadows the static table property, so only the passed table is consulted.
            if (table.Contains(lr_Name.ToLower()))
                langValue = (string)table[lr_Name.ToLower()];
            return langValue;
        }
        #endregion
        #region 这个函数保留是为了向下兼容，继续被那几个对应数据库联络的窗口调用
        /// <summary> 
        /// 从详细本地语言表取值，新加入的不能用。
        /// </summary>
        /// <param name="frmName">form窗口名字</param>
        /// <param name="lr_Name">form对象名字</param>
        /// <returns>返回对象描述值</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetValue( string frmName, string lr_Name)
        {
            // Resolves the language lazily on first use; once set, later calls reuse it until the
            // lang setter changes it.
            if (String.IsNullOrEmpty(lang))
            {
                lang = GetDefaultLangID();
            }
            // Each call creates its own DBHelper and runs one query per control name, whereas
            // ReadResource plus the Hashtable overload costs one query per form.
            DBHelper myconnSysSetup = new DBHelper("SysSetup");
            string langValue = "";
            string strSql = @"select lang_value from ut_locallanguage where lang_id ='" + SqlText(lang) + @"' 
                                and lower(lr_form_name)='" + SqlText(frmName.ToLower()) + @"' and  lower(lr_name)='" + SqlText(lr_Name.ToLower()) + @"'";
            DataTable myTable0 = myconnSysSetup.ExecuteDataTable(strSql);
            // Exactly one row is required: zero rows, or duplicate rows for the same language,
            // form and name, return "".
            if (myTable0.Rows.Count == 1)
            {
                langValue = myTable0.Rows[0]["lang_value"].ToString();
            }
            return langValue;
        }
        #endregion
        #region 写内存配置
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteDefaultLanguage(string lang_ID)
        {
            // Persists the id to parameter 201, which GetDefaultLangID reads first; the static
            // lang is not touched, so the running session keeps its language until lang is set.
            units.SetMyParametersValue(201, lang_ID);
        }
        #endregion
        #region 读出语言列表
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Collections.IList GetLanguageList(string lang_ID)
        {
            DBHelper myconnSysSetup = new DBHelper("SysSetup");
            System.Collections.IList ilList = new System.Collections.ArrayList();
            string strSql = "select lang_id,lang_name,cul_name from ut_syslang";
            DataTable myTable0 = myconnSysSetup.ExecuteDataTable(strSql);
            for (int i = 0; i < myTable0.Rows.Count; i++)
            {
                // Collects lang_name (column 1) of every ut_syslang row in query order.
                ilList.Add(myTable0.Rows[i][1].ToString());
            }

            return ilList;
        }
        #endregion
        #region 从详细本地语言表里过滤出需要的hashtable
        /// <summary>
        /// 从详细本地语言表里过滤出需要的hashtable
        /// </summary>
        /// <param name="frmName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Hashtable ReadResource(string frmName)
        {
            DBHelper myconnSysSetup = new DBHelper("SysSetup");
            Hashtable table = new Hashtable();
            // Uses lang without resolving it; a null lang concatenates as empty text, giving
            // lang_id ='' and, unless such rows exist, an empty table. The form name is compared
            // lowercased.
            string strSql = @"select lr_name,lang_value from ut_locallanguage where lang_id ='" + SqlText(lang) + @"' 
                                and lower(lr_form_name)='" + SqlText(frmName.ToLower()) + @"' ";
            DataTable myTable0 = myconnSysSetup.ExecuteDataTable(strSql);
            for (int i = 0; i < myTable0.Rows.Count; i++)
            {
                // Keys are the lowercased lr_name only, so two rows for the same form and name,
                // such as a Text row and a HeaderText row, or names differing only in case, make
                // Hashtable.Add throw.
                table.Add(myTable0.Rows[i][0].ToString().ToLower(), myTable0.Rows[i][1].ToString());
            }
            return table;
        }
        #endregion
        #region 取得已配置的语言name列表
        /// <summary>
        /// 取得已配置的语言name列表
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Hashtable GetlabelTextFormName()
        {
            Hashtable table = new Hashtable();
            return table;
        }
        #endregion
        #region 语言窗口转换，用于主界面的窗口打开
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void getNames(System.Windows.Forms.Form form, Hashtable table)
        {
            // The try wraps the whole pass; any exception is written to the console and the
            // controls not yet reached keep their current text.
            System.Windows.Forms.Control.ControlCollection ContorlList = form.Controls;
            try
            {
                //菜单，某些界面应该用不上
                System.Windows.Forms.ContextMenuStrip myMenu = form.ContextMenuStrip;
                if (myMenu != null)
                {
                    // Each top-level context menu item has its dropdown children translated first
                    // through GetSubItem, then its own Text and ToolTipText.
                    for (int i = 0; i < myMenu.Items.Count; i++)
                    {
                        if (myMenu.Items[i] is System.Windows.Forms.ToolStripMenuItem)
                        {
                            System.Windows.Forms.ToolStripMenuItem mySubMenu = myMenu.Items[i] as System.Windows.Forms.ToolStripMenuItem;

                            GetSubItem(mySubMenu, form, table);
                            if (table.Contains(mySubMenu.Name.ToLower()))
                                mySubMenu.Text = (string)table[mySubMenu.Name.ToLower()];
                            if (table.Contains(mySubMenu.Name + "_tooltiptext".ToLower()))
                                mySubMenu.ToolTipText = (string)table[mySubMenu.Name + "_tooltiptext".ToLower()];
                        }
                    }
                }
                // Only direct children are visited here; containers are handed to GetSubControls.
                // Type tests use exact GetType equality, so subclasses such as FlowLayoutPanel or
                // TableLayoutPanel are not descended into and only their own Text is looked up.
                foreach (System.Windows.Forms.Control ctrl in ContorlList)
                {
                    if (ctrl.GetType() == typeof(System.Windows.Forms.Panel))
                        GetSubControls(ctrl.Controls, form, table);
                    if (ctrl.GetType() == typeof(System.Windows.Forms.GroupBox))
                        GetSubControls(ctrl.Controls, form, table);
                    if (ctrl.GetType() == typeof(System.Windows.Forms.TabControl))
                        GetSubControls(ctrl.Controls, form, table);
                    if (ctrl.GetType() == typeof(System.Windows.Forms.TabPage))
                        GetSubControls(ctrl.Controls, form, table);

                    if (ctrl.GetType() == typeof(System.Windows.Forms.DataGridView))
                    {
                        string ctrlName = ctrl.Name.ToString();
                        // Find with searchAllChildren true searches the whole form and takes the
                        // first control with this name; an unnamed grid makes Find throw, ending
                        // the pass through the catch below.
                        System.Windows.Forms.DataGridView myGridView = form.Controls.Find(ctrlName, true)[0] as System.Windows.Forms.DataGridView;
                        for (int i = 0; i < myGridView.Columns.Count; i++)
                        {

                            // Column headers are keyed by each column's Name, not the grid's, so
                            // column names share one key space with control names on the form.
                            if (table.Contains(myGridView.Columns[i].Name.ToLower()))
                                myGridView.Columns[i].HeaderText = (string)table[myGridView.Columns[i].Name.ToLower()];
                        }
                    }
                    //菜单中的选项
                    if (ctrl.GetType() == typeof(System.Windows.Forms.MenuStrip))
                    {
                        string ctrlName = ctrl.Name.ToString();
                        // Top-level menu strip items get the same treatment as context menu items.
                        System.Windows.Forms.MenuStrip myMenuStrip = form.Controls.Find(ctrlName, true)[0] as System.Windows.Forms.MenuStrip;
                        for (int i = 0; i < myMenuStrip.Items.Count; i++)
                        {
                            if (myMenuStrip.Items[i] is System.Windows.Forms.ToolStripMenuItem)
                            {

                                System.Windows.Forms.ToolStripMenuItem mySubMenu = myMenuStrip.Items[i] as System.Windows.Forms.ToolStripMenuItem;

                                GetSubItem(mySubMenu, form, table);
                                if (table.Contains(mySubMenu.Name.ToLower()))
                                    mySubMenu.Text = (string)table[mySubMenu.Name.ToLower()];
                                if (table.Contains(mySubMenu.Name + "_tooltiptext".ToLower()))
                                    mySubMenu.ToolTipText = (string)table[mySubMenu.Name + "_tooltiptext".ToLower()];
                            }
                        }
                        if (table.Contains(ctrl.Name.ToLower()))
                            ctrl.Text = (string)table[ctrl.Name.ToLower()];
                    }
                    // Every control, container or not, finally gets its own Text when its
                    // lowercased name is a key; for a TabPage this sets the tab caption.
                    if (table.Contains(ctrl.Name.ToLower()))
                        ctrl.Text = (string)table[ctrl.Name.ToLower()];
                }
                // The form caption is keyed by the form's own Name.
                if (table.Contains(form.Name.ToLower()))
                    form.Text = (string)table[form.Name.ToLower()];
            }
            //如果不修改相关配置表，数据不能完全满足界面上的需求，异常一般都是空指针异常，忽略掉，这个地方暂时没有做好相关的处理。

            catch (Exception Err)
            {
                Console.WriteLine(Err.ToString());
            }
        }


        #endregion
        #region 子菜单翻译
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void GetSubItem(System.Windows.Forms.ToolStripDropDownItem subMenu, System.Windows.Forms.Form form, Hashtable table)
        {
            // Depth-first: children are translated before their parent item. Only Text is set at
            // this depth; nested items get no tooltip lookup.
            for (int i = 0; i < subMenu.DropDownItems.Count; i++)
            {
                if (subMenu.DropDownItems[i] is System.Windows.Forms.ToolStripMenuItem)
                {
                    System.Windows.Forms.ToolStripMenuItem tssubMenu = subMenu.DropDownItems[i] as System.Windows.Forms.ToolStripMenuItem;
                    GetSubItem(tssubMenu, form, table);
                    if (table.Contains(tssubMenu.Name.ToLower()))
                        tssubMenu.Text = (string)table[tssubMenu.Name.ToLower()];
                }
            }
        }
        #endregion
        #region 控件容器里面的控件全部替换描述
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void GetSubControls(System.Windows.Forms.Control.ControlCollection controls, System.Windows.Forms.Form form, Hashtable table)
        {
            // Recursive counterpart of the loop in getNames for controls inside containers;
            // recursion stops at controls of other types. A TabControl's children are its
            // TabPages, so pages are reached through the TabControl branch and their contents
            // through the TabPage branch.
            foreach (System.Windows.Forms.Control subctrl in controls)
            {
                if (subctrl.GetType() == typeof(System.Windows.Forms.Panel))
                    //如果控件是panel窗口，通过递归，reader所有panel中的控件
                    GetSubControls(subctrl.Controls, form, table);
                if (subctrl.GetType() == typeof(System.Windows.Forms.GroupBox))
                    //如果控件是panel窗口，通过递归，reader所有panel中的控件
                    GetSubControls(subctrl.Controls, form, table);
                if (subctrl.GetType() == typeof(System.Windows.Forms.TabControl))
                    //如果控件是panel窗口，通过递归，reader所有panel中的控件
                    GetSubControls(subctrl.Controls, form, table);
                if (subctrl.GetType() == typeof(System.Windows.Forms.TabPage))
                    //如果控件是panel窗口，通过递归，reader所有panel中的控件
                    GetSubControls(subctrl.Controls, form, table);

                if (subctrl.GetType() == typeof(System.Windows.Forms.DataGridView))
                {
                    string ctrlName = subctrl.Name.ToString();
                    // The grid is located form-wide by name, not from the collection being walked,
                    // so the first control with that name anywhere on the form is the one updated.
                    System.Windows.Forms.DataGridView myGridView = form.Controls.Find(ctrlName, true)[0] as System.Windows.Forms.DataGridView;
                    for (int i = 0; i < myGridView.Columns.Count; i++)
                    {

                        if (table.Contains(myGridView.Columns[i].Name.ToLower()))
                            myGridView.Columns[i].HeaderText = (string)table[myGridView.Columns[i].Name.ToLower()];
                    }
                }
                //菜单中的选项
                if (subctrl.GetType() == typeof(System.Windows.Forms.MenuStrip))
                {
                    string ctrlName = subctrl.Name.ToString();
                    System.Windows.Forms.MenuStrip myMenuStrip = form.Controls.Find(ctrlName, true)[0] as System.Windows.Forms.MenuStrip;
                    for (int i = 0; i < myMenuStrip.Items.Count; i++)
                    {
                        if (myMenuStrip.Items[i] is System.Windows.Forms.ToolStripMenuItem)
                        {

                            System.Windows.Forms.ToolStripMenuItem mySubMenu = myMenuStrip.Items[i] as System.Windows.Forms.ToolStripMenuItem;

                            GetSubItem(mySubMenu, form, table);
                            if (table.Contains(mySubMenu.Name.ToLower()))
                                mySubMenu.Text = (string)table[mySubMenu.Name.ToLower()];
                            if (table.Contains(mySubMenu.Name + "_tooltiptext".ToLower()))
                                mySubMenu.ToolTipText = (string)table[mySubMenu.Name + "_tooltiptext".ToLower()];
                        }
                    }
                    if (table.Contains(subctrl.Name.ToLower()))
                        subctrl.Text = (string)table[subctrl.Name.ToLower()];
                }
                if (table.Contains(subctrl.Name.ToLower()))
                    subctrl.Text = (string)table[subctrl.Name.ToLower()];
            }
        }
        #endregion
    }
}
