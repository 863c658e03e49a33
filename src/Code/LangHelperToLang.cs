/*
 * Harvests the captions currently shown on a form and writes them into ut_locallanguage, the table
 * the reading side queries. getNamesToLang walks the form in the same order as getNames and hands
 * every caption to SubContolsInsertToLang, which inserts or updates a row for lang_id 2052 and a
 * second row, passed through units.Simplified2Traditional, for lang_id 4. The two Sys* methods
 * feed ut_control_title rows through the same routine under fixed form names. Executed statements
 * are appended to a ref string that getNamesToLang logs at debug level.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using log4net;
using System.Runtime.CompilerServices;

namespace albezo.Code
{
    /// <summary>
    /// 实现多语言自动抓取内容
    /// </summary>
    partial class LangHelper
    {
        #region 通过控件名字来倒的每个界面的字符串描述
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void getNamesToLang(Form form)
        {
            // Proceeds only when GetlabelTextFormName maps form.Name to the int 1; a missing key
            // or any other value returns without touching the database. The unboxing cast sits
            // outside the try, so a non-int value would throw to the caller.
            Hashtable tableForm = GetlabelTextFormName();
            //判断当前窗口中的控件是否为需要被翻译的内容
            if (tableForm[form.Name] == null)
            { return; }
            if (!((int)tableForm[form.Name] == 1))
            {
                return;
            }
           //如果不加载自动翻译，这个地方必须return。
            Control.ControlCollection ContorlList = form.Controls;
            //定义sql地方的是为了减少连接数据库的次数并且采用拼接sql语句的方式解决。同时为了把降幂界面上的数据都保存到数据库使用的。
            string sql = "";
            // Statements run immediately inside SubContolsInsertToLang; sql only gathers their
            // text for the debug log. An exception shows a message box, and rows already written
            // stay in the table.
            try
            {
                //菜单，某些界面应该用不上
                ContextMenuStrip myMenu = form.ContextMenuStrip;
                if (myMenu != null)
                {
                    for (int i = 0; i < myMenu.Items.Count; i++)
                    {
                        if (myMenu.Items[i] is ToolStripMenuItem)
                        {
                            ToolStripMenuItem mySubMenu = myMenu.Items[i] as ToolStripMenuItem;

                            // Order mirrors getNames: dropdown children first, then the item's
                            // Text, then its tooltip stored under the name with "_tooltiptext"
                            // appended and type ToolTipText.
                            AddSubItemToLang(mySubMenu, form, ref sql);
                            SubContolsInsertToLang(form.Name, mySubMenu.Name, "Text", mySubMenu.Text, ref sql);
                            SubContolsInsertToLang(form.Name, mySubMenu.Name + "_tooltiptext", "ToolTipText", mySubMenu.ToolTipText, ref sql);
                        }
                    }
                }
                foreach (Control ctrl in ContorlList)
                {
                    // Containers recurse with the static lang as the language argument, using the
                    // same exact type matching as getNames.
                    if (ctrl.GetType() == typeof(Panel))
                        //如果控件是panel窗口，通过递归，reader所有panel中的控件
                        AddSubControlsToLang(ctrl.Controls, form, lang, ref sql);
                    if (ctrl.GetType() == typeof(GroupBox))
                        //如果控件是panel窗口，通过递归，reader所有panel中的控件
                        AddSubControlsToLang(ctrl.Controls, form, lang, ref sql);
                    if (ctrl.GetType() == typeof(TabControl))
                        //如果控件是panel窗口，通过递归，reader所有panel中的控件
                        AddSubControlsToLang(ctrl.Controls, form, lang, ref sql);
                        
                    if (ctrl.GetType() == typeof(TabPage))
                        //如果控件是panel窗口，通过递归，reader所有panel中的控件
                        AddSubControlsToLang(ctrl.Controls, form, lang, ref sql);

                    if (ctrl.GetType() == typeof(DataGridView))
                    {
                        string ctrlName = ctrl.Name.ToString();
                        // Each column is stored under its own Name with type HeaderText for this
                        // form; the grid is found form-wide by name.
                        DataGridView myGridView = form.Controls.Find(ctrlName, true)[0] as DataGridView;
                        for (int i = 0; i < myGridView.Columns.Count; i++)
                            SubContolsInsertToLang(form.Name, myGridView.Columns[i].Name, "HeaderText", myGridView.Columns[i].HeaderText, ref sql);
                          
                               
                    }
                    //菜单中的选项
                    if (ctrl.GetType() == typeof(MenuStrip))
                    {
                        string ctrlName = ctrl.Name.ToString();
                        MenuStrip myMenuStrip = form.Controls.Find(ctrlName, true)[0] as MenuStrip;
                        for (int i = 0; i < myMenuStrip.Items.Count; i++)
                        {
                            if (myMenuStrip.Items[i] is ToolStripMenuItem)
                            {

                                ToolStripMenuItem mySubMenu = myMenuStrip.Items[i] as ToolStripMenuItem;

                                AddSubItemToLang(mySubMenu, form, ref sql);
                                SubContolsInsertToLang(form.Name, mySubMenu.Name, "Text", mySubMenu.Text, ref sql);
                                SubContolsInsertToLang(form.Name, mySubMenu.Name + "_tooltiptext", "ToolTipText", mySubMenu.ToolTipText, ref sql);
                            }
                        }
                        // After its items, the menu strip's child controls are walked as well.
                        AddSubControlsToLang(ctrl.Controls, form, lang, ref sql);
                    }
                    // Every top-level control's Text is offered for storage, then the form caption
                    // under the form's own name.
                    SubContolsInsertToLang(form.Name, ctrl.Name, "Text", ctrl.Text, ref sql);
                }
                SubContolsInsertToLang(form.Name, form.Name, "Text", form.Text, ref sql);
                log.Debug(sql);
            }
            //如果不修改相关配置表，数据不能完全满足界面上的需求，异常一般都是空指针异常，忽略掉，这个地方暂时没有做好相关的处理。
            catch (Exception Err)
            {
                MessageBox.Show(Err.ToString());
            }
        }
        #endregion
        #region 通过菜单控件来得到菜单描述
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddSubItemToLang(System.Windows.Forms.ToolStripDropDownItem subMenu, System.Windows.Forms.Form form, ref string sql)
        {
            // Depth-first over dropdown items; only Text is stored for nested items, matching what
            // GetSubItem reads back.
            for (int i = 0; i < subMenu.DropDownItems.Count; i++)
            {
                if (subMenu.DropDownItems[i] is ToolStripMenuItem)
                {
                    ToolStripMenuItem tssubMenu = subMenu.DropDownItems[i] as ToolStripMenuItem;
                    AddSubItemToLang(tssubMenu, form, ref sql);
                    SubContolsInsertToLang(form.Name, tssubMenu.Name, "Text", tssubMenu.Text, ref sql);
                }
            }
        }
        #endregion
        #region 通过ControlCollection得到子界面的描述
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddSubControlsToLang(Control.ControlCollection controls, Form form, string lang_ID, ref string sql)
        {
            // Mirrors GetSubControls, except that a MenuStrip inside a container has only its own
            // Text stored, not its items.
            foreach (Control subctrl in controls)
            {
                if (subctrl.GetType() == typeof(Panel))
                    //如果控件是panel窗口，通过递归，reader所有panel中的控件
                    AddSubControlsToLang(subctrl.Controls, form, lang_ID, ref sql);
                if (subctrl.GetType() == typeof(GroupBox))
                    //如果控件是panel窗口，通过递归，reader所有panel中的控件
                    AddSubControlsToLang(subctrl.Controls, form, lang_ID, ref sql);
                if (subctrl.GetType() == typeof(TabControl))
                    //如果控件是panel窗口，通过递归，reader所有panel中的控件
                    AddSubControlsToLang(subctrl.Controls, form, lang, ref sql);

                if (subctrl.GetType() == typeof(TabPage))
                    //如果控件是panel窗口，通过递归，reader所有panel中的控件
                    AddSubControlsToLang(subctrl.Controls, form, lang, ref sql);

                if (subctrl.GetType() == typeof(DataGridView))
                {
                    string ctrlName = subctrl.Name.ToString();
                    DataGridView myGridView = form.Controls.Find(ctrlName, true)[0] as DataGridView;
                    for (int i = 0; i < myGridView.Columns.Count; i++)
                        SubContolsInsertToLang(form.Name, myGridView.Columns[i].Name, "HeaderText", myGridView.Columns[i].HeaderText, ref sql);
                }
                SubContolsInsertToLang(form.Name, subctrl.Name, "Text", subctrl.Text, ref sql);
            }
        }
        #endregion
        #region 将得到的控件描述存入方法参数中，节省插入数据的时候连接数据库的时间
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SubContolsInsertToLang(string lr_FormName, string lr_Name, string lr_Type, string lr_Value, ref string sql)
        {
            // The pattern decides which captions get stored: the value must start with at least
            // one non-digit, end with letters, digits, CJK ideographs, space or . / : - _, and
            // have at least two characters. "Save" and "Name:" pass; "", "A", "1st" and "Name("
            // fail, and those controls are skipped silently.
            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"^[^0-9]+[a-zA-Z\u4e00-\u9fa5\.\/\:\-_0-9 ]+$");
            System.Text.RegularExpressions.Match mth = reg.Match(lr_Value ?? "");
            // A successful match spans at least two characters, so a non-zero length means the
            // caption qualifies; null is tested as "".
            if (mth.Length != 0)
            {
                // A new DBHelper is created per qualifying caption, and up to four statements run:
                // an existence check and an insert or update for 2052, then the same pair for
                // lang_id 4.
                DBHelper myconnSysSetup = new DBHelper("SysSetup");
                //如果配置表中已经存在当前的对象信息，不进行任何显示，如果配置中不存在当前的对象信息则向数据库中插入对象信息
                //如果是语言刷新，则执行对数据中已有内容的修改操作。
                string strSql = @"select lr_form_name from ut_locallanguage where lr_form_name='" + SqlText(lr_FormName) + @"'
                                       and lower(lr_name)='" + SqlText(lr_Name.ToLower()) + @"' and lower(lr_type)='" + SqlText(lr_Type.ToLower()) + @"'";
                DataTable myTable0 = myconnSysSetup.ExecuteDataTable(strSql);
                if (myTable0.Rows.Count == 0)
                {
                    strSql = "insert into ut_locallanguage(lr_form_name, lr_name, lang_value, lr_type,lang_id) values  ";
                    // The name is stored lowercased and the type as given for 2052; the lang_id 4
                    // insert below stores the type lowercased. Lookups compare lower(lr_type), so
                    // both forms match.
                    strSql = strSql + "('" + SqlText(lr_FormName) + "','" + SqlText(lr_Name.ToLower()) + "','" + SqlText(lr_Value) + "','" + SqlText(lr_Type) + @"',2052)";
                    myconnSysSetup.ExecuteNonQuery(strSql);
                    sql = sql + strSql + @";";
                }
                else
                {
                    // Harvesting again overwrites the stored 2052 value with the caption currently
                    // on screen, replacing any text edited in the table.
                    strSql = "update ut_locallanguage set lang_value = '" + SqlText(lr_Value) + @"' 
                                  where lr_form_name ='" + SqlText(lr_FormName) + @"' and lower(lr_name)='" + SqlText(lr_Name.ToLower()) + @"' 
                                  and lower(lr_type)='" + SqlText(lr_Type.ToLower()) + @"' and lang_id ='2052' ";
                    myconnSysSetup.ExecuteNonQuery(strSql);
                    sql = sql + strSql + @";";
                }
                //保存繁体中文语言包
                strSql = "select lr_form_name from ut_locallanguage where lang_id ='4' and lr_form_name='" + SqlText(lr_FormName) + @"' 
                                        and lower(lr_name)='" + SqlText(lr_Name.ToLower()) + @"' and lower(lr_type)='" + SqlText(lr_Type.ToLower()) + @"' ";
                myTable0 = myconnSysSetup.ExecuteDataTable(strSql);
                if (myTable0.Rows.Count == 0)
                {
                    // The second copy stores the caption passed through
                    // units.Simplified2Traditional; an existing lang_id 4 row is overwritten the
                    // same way on each harvest.
                    strSql = @"insert into ut_locallanguage(lr_form_name,lr_name,lang_value,lr_type,lang_id) values 
                                    ('" + SqlText(lr_FormName) + @"','" + SqlText(lr_Name.ToLower()) + @"','" + SqlText(units.Simplified2Traditional(lr_Value)) + @"','" + SqlText(lr_Type.ToLower()) + @"',4)";
                    myconnSysSetup.ExecuteNonQuery(strSql);
                    sql = sql + strSql + @";";
                }
                else
                {
                    strSql = @"update ut_locallanguage set lang_value = '" + SqlText(units.Simplified2Traditional(lr_Value)) + @"' where lang_id ='4' and lr_form_name ='" + SqlText(lr_FormName) + @"' and lower(lr_name)='" + SqlText(lr_Name.ToLower()) + @"' and lower(lr_type)='" + SqlText(lr_Type.ToLower()) + @"' ";
                    myconnSysSetup.ExecuteNonQuery(strSql);
                    sql = sql + strSql + @";";
                }
            }
        }
        #endregion
        #region 读取配置表中配置的工具栏菜单选项，转换为对应的语言。
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SysMenuInsertToLang()
        {
            string sql = "";
            // Menu titles are read through the HRSys connection and stored under the fixed form
            // name "SysMenu" with type Text; each row still has to pass the caption pattern.
            string strSql = @"select lr_id,lr_value from ut_control_title where lr_type='MENU_STRIP' and cur_language='CHINA'";
            DBHelper oraConn = new DBHelper("HRSys");
            DataTable table = oraConn.ExecuteDataTable(strSql);
            if (table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    SubContolsInsertToLang("SysMenu", table.Rows[i]["lr_id"].ToString(), "Text", table.Rows[i]["lr_value"].ToString(), ref sql);

                }
            }
        }
        #endregion
        #region 通过读取数据库语言配置表来读取配置的语言信息，并设置到系统界面中
         [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SysControlTitleInsertToLang()
        {
            string sql = "";
            // Titles whose lr_type is not MENU_STRIP go under the fixed form name
            // "SysControlPortal"; rows with a null lr_type satisfy neither this filter nor the one
            // in SysMenuInsertToLang.
            string strSql = @"select lr_id,lr_value from ut_control_title where lr_type!='MENU_STRIP' and cur_language='CHINA'";
            DBHelper oraConn = new DBHelper("HRSys");
            DataTable table = oraConn.ExecuteDataTable(strSql);
            if (table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // DataRow lookup by column name ignores case here, so "lr_Id" finds the lr_id
                    // column.
                    SubContolsInsertToLang("SysControlPortal", table.Rows[i]["lr_Id"].ToString(), "Text", table.Rows[i]["lr_Value"].ToString(), ref sql);
                }
            }
        }
        #endregion
    }
}
