/*
 * Collects static helpers for a Windows Forms program: database reads and writes through DBHelper,
 * regular-expression checks of user input, string masking, searches through control trees, copying
 * or resizing a chosen file into the program folder, small localized key-to-title tables, font
 * installation through Win32 calls, and assembly metadata. Most SQL text is built by concatenation
 * and sent either to the default DBHelper connection or to the one named "commonMESRegister". The
 * static sbSQL builder and the single MyHelper instance are shared by insertUser and
 * SetUserTurnNo, and each of those assigns a new sbSQL before every statement. BrowerOpenFile and
 * OpenfrmSysTools read their settings through GetMyParametersValue, and insertUser calls
 * chksameUser and GetNewGuid before it writes rows. GetAssembly keeps loaded assemblies in a
 * static dictionary for the life of the process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;

using System.Configuration;
using System.ComponentModel;
using System.Management;

using System.Linq;
using System.Runtime.InteropServices;

namespace albezo.Code
{
    /// <summary>
    /// Every member is static, so the fields MyHelper, sbSQL and _dictAssembly are shared by all
    /// callers in the process.
    /// </summary>
    public class units
    {
        /// <summary>
        /// 检测是否有重复数据,
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="columnName">字段名</param>
        /// <param name="columnValue">字段值</param>
        /// <param name="IDcolumnName">ID字段名</param>
        /// <param name="IDcolumnValue">ID字段值</param>
        /// <param name="whereSql">检测SQL语句</param>
        /// <param name="chkType">0=继续,1=同ID值也可以</param>
        /// <returns></returns>
        public static bool chkcolumnValueSame(string tableName, string columnName, string columnValue, string IDcolumnName, string IDcolumnValue, string whereSql, int chkType)
        {
            //检测是否有重复数据,
            StringBuilder sbSQL = new StringBuilder("select * from " + tableName + " where " + columnName + "=N'");
            // The value goes inside an N'...' Unicode literal; the closing quote and a trailing
            // space are added here so that whereSql can follow directly.
            sbSQL.Append(columnValue + "' ");
            // whereSql is appended right after the equality test, so a non-empty value has to
            // continue the where clause, for example " and disable=0"; null adds nothing.
            sbSQL.Append(whereSql ?? "");
            // With chkType 1 the row whose ID column equals IDcolumnValue is left out, so a record
            // being edited is not counted as its own duplicate. For example, with one row ID 5 and
            // value "A", checking "A" with ID 5 returns false and with ID 6 returns true. Any
            // other chkType skips this filter.
            if (chkType == 1)
            {
                //本身也可以
                sbSQL.Append(" and " + IDcolumnName + "<>N'" + IDcolumnValue + "'");
            }

            // A new DBHelper on the default connection is created for each call instead of using
            // the shared MyHelper.
            DBHelper myHelper = new DBHelper();

            // Only the row count matters: true as soon as one matching row exists, false when none
            // does.
            if (myHelper.ExecuteDataTable(sbSQL.ToString()).Rows.Count > 0)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// 照片、打印用到的系统参数编号（Sys_MyParameters.id）
        /// </summary>
        public static class ViperParameters
        {
            public const int FaceWidth = 403;         //照片宽度
            public const int FaceHeight = 404;        //照片高度
            public const int FaceShowWidth = 406;     //小头像宽度
            public const int FaceShowHeight = 407;    //小头像高度
            public const int PrintPathNoPhotoF = 208; //人员资料报表(前)
            public const int PrintPathNoPhotoB = 209; //人员资料报表(后)
        }
        /// <summary>
        /// Reads the value column of the Sys_MyParameters row with this id on the default
        /// connection. Any failure, such as no row (Rows[0] throws) or a connection or SQL error,
        /// is caught and returns "". Callers therefore cannot tell a missing row from an empty
        /// value, and callers that int.Parse the result fall back through their own catch.
        /// </summary>
        public static string GetMyParametersValue(int id)
        {
            try
            {
                DBHelper myHelper = new DBHelper();
                DataTable dt = myHelper.ExecuteDataTable("select * from Sys_MyParameters where id=" + id);
                // Only the first row is read; a NULL value becomes "" through ToString.
                return dt.Rows[0]["value"].ToString();
            }
            catch
            {
                return "";
            }

        }
        /// <summary>
        /// Runs the same lookup as GetMyParametersValue but on the "commonMESRegister" connection,
        /// so the same id can hold a different value there; failures also yield "".
        /// </summary>
        public static string GetSysParametersValue(int id)
        {
            try
            {
                //commonMESRegister
                DBHelper myHelper = new DBHelper("commonMESRegister");
                DataTable dt = myHelper.ExecuteDataTable("select * from Sys_MyParameters where id=" + id);
                return dt.Rows[0]["value"].ToString();
            }
            catch
            {
                return "";
            }

        }

        /// <summary>
        /// Writes value into the row with this id and returns the number of affected rows. That is
        /// 1 for an existing id, and 0 when the id is absent or the command throws. Single quotes
        /// are doubled by SafeSqlLiteral first, so a value such as it's is stored unchanged.
        /// </summary>
        public static int SetMyParametersValue(int id, string value)
        {
            try
            {
                DBHelper myHelper = new DBHelper();
                int i = myHelper.ExecuteNonQuery("update Sys_MyParameters set value=N'" + SafeSqlLiteral(value) + "' where id=" + id + "");
                return i;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Counterpart of SetMyParametersValue for the "commonMESRegister" connection; it also
        /// returns 0 when anything throws.
        /// </summary>
        public static int SetSysParametersValue(int id, string value)
        {
            try
            {
                DBHelper myHelper = new DBHelper("commonMESRegister");
                int i = myHelper.ExecuteNonQuery("update Sys_MyParameters set value=N'" + value + "' where id=" + id + "");
                return i;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 加密,
        /// </summary>
        /// <param name="Input">输入值</param>
        /// <param name="Half">是否为16位密码</param>
        /// <returns></returns>
        public static string MD5(string Input, bool Half)
        {
            // The MD5 digest comes back as 32 hexadecimal characters, and ToUpper fixes their case
            // so that stored and recomputed hashes compare equal.
            string md5Value = FormsAuthentication.HashPasswordForStoringInConfigFile(Input, "MD5").ToUpper();
            //口令加密  
            if (Half) md5Value = md5Value.Substring(8, 16);

            // With Half set, the value has already been cut to the 16 characters at indexes 8
            // through 23, the middle of the 32-digit hash.
            return md5Value;
        }


        /// <summary>
        /// Scratch builder shared by insertUser and SetUserTurnNo; each of them assigns a new
        /// StringBuilder before building a statement, so no text carries over between statements.
        /// </summary>
        private static StringBuilder sbSQL;
        /// <summary>
        /// One DBHelper on the default connection, created when the class is first used and reused
        /// by insertUser and SetUserTurnNo; the other methods create their own.
        /// </summary>
        private static DBHelper MyHelper = new DBHelper();

        /// <summary>
        /// Looks only at the direct children of control and returns the first whose Name equals
        /// controlName exactly (case-sensitive), or null; nested controls are not searched, whereas
        /// FindControls walks the whole tree.
        /// </summary>
        public static Control findControl(Control control, string controlName)
        {
            foreach (Control con in control.Controls)
            {
                if (con.Name == controlName)
                {
                    return con;
                }
            }
            return null;
        }
        /// <summary>
        /// 表达式验证,
        /// </summary>
        /// <param name="_value"></param>
        /// <param name="_kind"></param>
        /// https://www.jb51.net/tools/zhengze.htm
        /// https://www.jb51.net/article/95631.htm
        /// \b: 单词边界符
        ///\B:非单词边界符
        ///-------------------

        /// \cx
        /// 匹配由x指明的控制字符。例如，\cM 匹配一个 Control-M 或回车符。x 的值必须为 A-Z 或 a-z 之一。否则，将 c 视为一个原义的 'c' 字符。
        /// 

        /// \d
        /// 匹配一个数字字符。等效于 [0-9]。

        /// \D
        /// 匹配一个非数字字符。等效于 [^0-9]。

        /// \f
        /// 匹配一个换页符。等效于 \x0c 和 \cL。

        /// \n
        /// 匹配一个换行符。等效于 \x0a 和 \cJ。

        /// \r
        /// 匹配一个回车符。等效于 \x0d 和 \cM。

        /// \s
        /// 匹配任何空白字符，包括空格、制表符、换页符等等。等效于 [ \f\n\r\t\v]。

        /// \S
        /// 匹配任何非空白字符。等效于 [^ \f\n\r\t\v]。

        /// \t
        /// 匹配一个制表符。等效于 \x09 和 \cI。

        /// \v
        /// 匹配一个垂直制表符。等效于 \x0b 和 \cK。

        /// \w
        /// 匹配字母、数字、下划线。等效于'[A-Za-z0-9_]'。

        /// \W
        /// 匹配非字母、数字、下划线。等效于 '[^A-Za-z0-9_]'。

        /// \xn
        /// 匹配 n，其中 n 为十六进制转义值。十六进制转义值必须为确定的两个数字长。例如，'\x41' 匹配 "A"。'\x041' 则等效于 '\x04' & "1"。正则表达式中可以使用 ASCII 编码。.

        /// \num
        /// 匹配 num，其中 num 是一个正整数。对所获取的匹配的引用。例如，'(.)\1' 匹配两个连续的相同字符。

        /// \n
        /// 标识一个八进制转义值或一个向后引用。如果 \n 之前至少 n 个获取的子表达式，则 n 为向后引用。否则，如果 n 为八进制数字 (0-7)，则 n 为一个八进制转义值。

        /// \nm
        /// 标识一个八进制转义值或一个向后引用。如果 \nm 之前至少有 nm 个获得子表达式，则 nm 为向后引用。如果 \nm 之前至少有 n 个获取，则 n 为一个后跟文字 m 的向后引用。如果前面的条件都不满足，若 n 和 m 均为八进制数字 (0-7)，则 \nm 将匹配八进制转义值 nm。

        /// \nml
        /// 如果 n 为八进制数字 (0-3)，且 m 和 l 均为八进制数字 (0-7)，则匹配八进制转义值 nml。

        /// \un
        /// 匹配 n，其中 n 是一个用四个十六进制数字表示的 Unicode 字符。.
        public static bool ValidateUserInput(string _value, int _kind)
        {


            // patternStr stays null when _kind matches no case (the handled kinds are 1 to 23);
            // Regex.Match then throws ArgumentNullException, as it also does for a null _value.
            string patternStr = null; //验证表达式
            // Anchored patterns (^...$) must match the whole input. Kinds 15, 16, 17, 22 and 23
            // have no anchors and succeed as soon as any part of the input matches.
            switch (_kind)
            {
                // Every character must lie outside the set ' $ % ^ = , ? ;. Because . does not
                // match a newline, multi-line input fails, and an empty string passes.
                case 1:
                    //验证是否含有^%&',;=?$\"等字符
                    patternStr = "^((?!['$%^=,?;]).)*$";
                    break;
                // Requires two to four CJK ideographs and nothing else: one ideograph fails, and
                // so does any Latin letter.
                case 2:
                    //验证中文
                    patternStr = @"^[\u4E00-\u9FA5\uF900-\uFA2D]{2,4}$";
                    break;
                // An optional minus sign followed by digits: "-12" passes, while "1.5" and ""
                // fail.
                case 3:
                    //验证整数（各调用处：节目设置的数字、控件宽高、人员编号的起止数）
                    patternStr = @"^-?\d+$";
                    break;
                // Accepts only a bare host name made of label-dot groups ending in one of the
                // listed suffixes. A scheme, port or path fails because ':' and '/' are outside
                // [\w-].
                case 4:
                    //验证网址
                    patternStr = @"^([\w-]+\.)+((com)|(net)|(org)|(gov\.cn)|(info)|(cc)|(com\.cn)|(net\.cn)|(org\.cn)|(name)|(biz)|(tv)|(cn)|(mobi)|(name)|(sh)|(ac)|(io)|(tw)|(com\.tw)|(hk)|(com\.hk)|(ws)|(travel)|(us)|(tm)|(la)|(me\.uk)|(org\.uk)|(ltd\.uk)|(plc\.uk)|(in)|(eu)|(it)|(jp))$";
                    break;
                // An optional area code in parentheses or followed by a hyphen, then 7 or 8
                // digits: "(010)12345678" and "0755-1234567" both pass.
                case 5:
                    //验证固定电话
                    patternStr = @"^(\(\d{3,4}\)|\d{3,4}-)?\d{7,8}$";
                    break;
                // Besides letters and digits, the class also admits '.', '*', '_' and '-', and at
                // least one character is required.
                case 6:
                    //只能输入由数字和26个英文字母组成的字符串
                    patternStr = @"^[A-Za-z0-9\.\*_-]+$";
                    break;
                // Digits, at most one dot, then up to 13 more digits: "12.5" and "12." pass, while
                // ".5" fails because a digit must come first.
                case 7:
                    //整数或者小数
                    patternStr = @"^[0-9]+\.{0,1}[0-9]{0,13}$";
                    break;
                // The * quantifier lets an empty string pass here, unlike kind 9, which needs at
                // least one digit.
                case 8:
                    //只能输入数字
                    patternStr = @"^[0-9]*$";
                    break;
                case 9:
                    //匹配非负整数（正整数 + 0）
                    patternStr = @"^\d+$";
                    break;
                // A minus followed by digits; "-0" also passes.
                case 10:
                    //匹配负整数
                    patternStr = @"^-\d+$";
                    break;
                case 11:
                    //生日的验证，出生日期首先是8位数字，其次判断日期的合理性
                    patternStr = @"^(((((1[6-9]|[2-9]\d)\d{2})(0?2(0(?!6)|(1|2)(?!7)))|(0(?!7)|2(?!3)))|((16|[2468][048]|[3579][26])00)0?229|(((1[6-9]|[2-9]\d)\d{2})(0?(1|(0(?!7)|1(?!3))|(1|2)(?!7)|3(?!(0|1|6|8)))|(1|2)(?=7)|(3|10)(?!3)|3([0|1|6|8])|((0(?!7)|2(?!3))|(1|2)(?!7)|3(?!(0|1|6|8)))|(1|2)(?=7)|(3|10)(?!3)))))$";
                    break;
                // An optional prefix 0, 86 or 17951, then one of the listed three-digit leaders
                // and exactly 8 more digits.
                case 12:
                    //验证手机号码
                    patternStr = @"^(0|86|17951)?(13[0-9]|15[012356789]|17[013678]|18[0-9]|14[57])[0-9]{8}$";
                    break;
                // Requires 17 digits, then a digit or an uppercase X; a lowercase x fails.
                case 13:
                    //身份证号（18位）
                    patternStr = @"^\d{17}[0-9X]$";
                    break;
                // Six digits with no leading zero, so "100000" passes and "012345" fails.
                case 14:
                    //验证邮政编码
                    patternStr = @"^[1-9]\d{5}(?!\d)$";
                    break;
                // Matches an opening and closing tag pair with the same name through the \1
                // backreference, or any tag ending in " />".
                case 15:
                    //验证Html标签
                    patternStr = @"<(\S*?)[^>]*>.*?</\1>|<.*? />";
                    break;
                case 16:
                    //验证Html标签Table
                    patternStr = @"<table.*>";
                    break;
                // Returns true when the input contains at least one character other than ASCII
                // letters, digits, CJK ideographs and '|'; the pipes inside the class are literal
                // characters.
                case 17:
                    //表达式スペース全角 完全信用格式替换 限制符号不到英文字与中文字可利用此表达式作替换识别包错 启用：Regex.Replace(textIO, patternStrRegex, "")
                    patternStr = @"[^a-z|A-Z|0-9|\u4e00-\u9fa5]";
                    break;
                // Accepts the numbers 0 to 255, with up to three digits including leading zeros:
                // "255" passes and "256" fails.
                case 18:
                    //验证端口号
                    patternStr = @"^([01]?\d\d?|2[0-4]\d|25[0-5])$";
                    break;
                // Uses the same pattern as kind 14.
                case 19:
                    //验证邮政编码
                    patternStr = @"^[1-9]\d{5}(?!\d)$";
                    break;
                // Requires 6 to 16 characters containing at least one digit, one lowercase letter
                // and one uppercase letter: "Abc123" passes and "abc123" fails.
                case 20:
                    //验证密码强度
                    patternStr = @"^(?=.*\d)(?=.*[a-z])(?=.*[A-Z]).{6,16}$";
                    break;
                // The length must be a multiple of four, with at most two '=' padding characters
                // at the end; an empty string fails because the final group is required.
                case 21:
                    //验证Base64位格式
                    patternStr = "^([A-Za-z0-9+/]{4})*([A-Za-z0-9+/]{4}|[A-Za-z0-9+/]{3}=|[A-Za-z0-9+/]{2}==)$";
                    break;
                case 22:
                    //检测xml或html中标记，不包含标记属性.
                    patternStr = "</?((?!(param)(|/)>).)*?(|/)>";
                    break;
                // Matches "<param" followed by anything up to the first '>'.
                case 23:
                    //检测xml或html中的参数标记
                    patternStr = "<param.*?(|/)>";
                    break;
            }

            // Only Success is used; the matched text and any groups are discarded.
            Match m = System.Text.RegularExpressions.Regex.Match(_value, patternStr);

            if (m.Success)
                return true;
            else
                return false;
        }

        /// <summary>安全SQL字符替换函数 </summary>
        /// <param name="inputSQL">SQL字符串</param>
        /// <returns></returns>
        public static string SafeSqlLiteral(string inputSQL)
        {
            // Doubles every single quote so that the text can sit inside a '...' SQL literal, for
            // example it's becomes it''s. Other characters are left as they are, and a null input
            // throws NullReferenceException.
            return inputSQL.Replace("'", "''");
        }

        /// <summary>
        /// Returns the AssemblyTitle of the assembly containing this class. When the attribute is
        /// absent or its Title is empty, it falls back to the file name without extension taken
        /// from the CodeBase URI, so a CodeBase ending in /app.exe gives "app".
        /// </summary>
        public static string AssemblyTitle
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public static string AssemblyVersion
        {
            get
            {
                // The version comes from the assembly name, in the four-part form
                // major.minor.build.revision.
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public static string AssemblyDescription
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public static string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public static string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public static string AssemblyCompany
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }

        /// <summary>
        /// Depth-first search for the first control named controlName, returning null when none
        /// matches. With container set, it returns container itself on a name match; otherwise it
        /// visits the children, comparing leaf children by name and searching children that have
        /// children recursively. With container null, the search starts from the containers
        /// collection instead. Every visited name is written to the console.
        /// </summary>
        public static Control FindControls(Control container, Control.ControlCollection containers, string controlName)
        {
            Control ctrl = null;
            if (container != null)
            {
                if (container.Name == controlName)
                {
                    return container;
                }
                foreach (Control childControl in container.Controls)
                {
                    Console.WriteLine(childControl.Name);
                    if (childControl.Controls.Count == 0)
                    {
                        if (childControl.Name == controlName)
                        {
                            ctrl = childControl;
                            break;
                        }
                    }
                    else
                    {
                        // The recursive call compares childControl's own name first, so a matching
                        // parent is still found; containers is only passed along, because
                        // container is never null in these calls.
                        ctrl = FindControls(childControl, containers, controlName);
                        if (ctrl != null)
                            break;
                    }
                }
            }
            else
            {
                foreach (Control control in containers)
                {
                    Console.WriteLine(control.Name);
                    if (control.Controls.Count == 0)
                    {
                        if (control.Name == controlName)
                        {
                            ctrl = control;
                            break;
                        }
                    }
                    else
                    {
                        // In this branch a control with children is compared by name before the
                        // search descends, so a matching container is returned rather than
                        // searched.
                        if (control.Name == controlName)
                        {
                            ctrl = control;
                            break;
                        }
                        ctrl = FindControls(control, containers, controlName);
                        if (ctrl != null)
                            break;
                    }
                }
            }
            // ctrl stays null when nothing matched, and the first match found breaks every
            // enclosing loop on the way back up.
            return ctrl;
        }

        /// <summary>
        /// 修正表格数据行首序号列宽度
        /// </summary>
        /// <param name="_dgvControl"></param>
        public static void SetRowHeadersWidth(DataGridView _dgvControl)
        {
            //这种方法在页面加载时只自动调整宽度一次，能解决宽度不适应的问题，但滚动条偶尔会消失
            int lDate = _dgvControl.Rows.Count;
            // The width is sized to the text of the row count: with 1250 rows it measures "1250"
            // in the header font and adds 15 pixels of padding. It is computed only when called,
            // so rows added later do not widen the header until the method runs again.
            Size size = TextRenderer.MeasureText(lDate.ToString(), _dgvControl.RowHeadersDefaultCellStyle.Font);
            _dgvControl.RowHeadersWidth = size.Width + 15;
        }

        /// <summary>
        /// 设置富文本框的变更日志,
        /// <para>★处理字体粗细,20160126</para>
        /// </summary>
        /// <param name="_rtbControl">富文本框控件</param>
        /// <param name="color">颜色</param>
        /// <param name="font">文字的字体(传过来就能处理)</param>
        /// <param name="text">主体文字</param>
        /// <param name="EnterOrSpace">\n或\t或其他</param>
        public static void RichTextBoxLogAppend(RichTextBox _rtbControl, Color color, Font font, string text, string EnterOrSpace)
        {
            // The separator is appended before the colour and font change, so it keeps the
            // formatting already at the end of the box. After AppendText the caret sits at the
            // end, so the colour and font set next apply to the text appended after them; a null
            // font keeps the current one.
            _rtbControl.AppendText(EnterOrSpace);
            bool flag = true;
            _rtbControl.SelectionColor = color;
            if (font != null)
            {
                _rtbControl.SelectionFont = font;
            }
            _rtbControl.AppendText(text);
        }

        /// <summary>
        /// 打开文件浏览窗口,
        /// </summary>
        /// <param name="strFilter">文件类型</param>
        /// <param name="strtoPath">目标路径</param>
        /// <param name="_TextControl">控件名</param>
        public static void BrowerOpenFile(string strFilter, string strtoPath, Control _TextControl)
        {
            // The dialog starts in the program base directory joined with the relative strtoPath,
            // so dataRes\pic becomes the base folder plus dataRes\pic; BaseDirectory normally ends
            // with a separator, so none is added.
            OpenFileDialog op = new OpenFileDialog();
            string DirPathName = System.AppDomain.CurrentDomain.BaseDirectory + strtoPath;
            op.Filter = strFilter;
            op.InitialDirectory = DirPathName;


            if (op.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    //检测目录是否存在
                    Files.CreateDir(DirPathName);

                    // Keeps only the part after the last slash or backslash, so C:\photos\a.jpg
                    // gives a.jpg; DirPathName then becomes the target file inside the program
                    // folder.
                    string fileName = op.FileName.Substring(op.FileName.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
                    DirPathName = DirPathName + @"\" + fileName;

                    // A target file that does not yet exist is written directly; an existing one
                    // leads to the same-file check or the replace prompt below.
                    if (!Files.ExistsFile(DirPathName))
                    {
                        // Only the exact string dataRes\pic triggers resizing, and any other
                        // folder gets a plain copy. Width and height come from Sys_MyParameters
                        // rows 408 and 409. Each falls back to 300 when missing or not an integer,
                        // because GetMyParametersValue returns "" on failure and int.Parse("")
                        // throws.
                        if (strtoPath == @"dataRes\pic")
                        {
                            int intPictureWidth = 300;
                            int intPictureHeight = 300;
                            try { intPictureWidth = int.Parse(GetMyParametersValue(408).ToString()); }
                            catch { intPictureWidth = 300; }
                                                        
                            try { intPictureHeight = int.Parse(GetMyParametersValue(409).ToString()); }
                            catch { intPictureHeight = 300; }
                            // The source is opened read-only; the resized bitmap is saved to the
                            // target path and disposed, and the stream is closed when the using
                            // block ends.
                            using (FileStream fs = new FileStream(op.FileName, FileMode.Open, FileAccess.Read))
                            {
                                Bitmap sizeImg = clsImage.SizeImage(Image.FromStream(fs), intPictureWidth, intPictureHeight);
                                sizeImg.Save(DirPathName);
                                sizeImg.Dispose();
                            }
                        }
                        else
                        {
                            Files.CopyFile(op.FileName, DirPathName);
                        }
                        // The text control receives only the bare file name, not the full target
                        // path.
                        _TextControl.Text = fileName;

                    }
                    else
                    {
                        // Both paths are compared after turning backslashes into slashes and
                        // collapsing double slashes. Picking the very file that already sits in
                        // the target folder therefore just shows its name and copies nothing.
                        if (op.FileName.Replace('\\', '/').Replace("//", "/") == DirPathName.Replace('\\', '/').Replace("//", "/"))
                        {
                            _TextControl.Text = fileName;
                        }
                        else
                        {
                            // Button2 makes No the default button, so pressing Enter keeps the
                            // existing file. Only Yes replaces it, using the same resize-or-copy
                            // rule as above.
                            DialogResult dr2 = MessageBox.Show(string.Format(LangHelper.GetValue("Information", "文件：{0}  已存在,是否替换..."),
                                DirPathName), LangHelper.GetValue("Information", "提示"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            switch (dr2)
                            {
                                case DialogResult.Yes:
                                    if (strtoPath == @"dataRes\pic")
                                    {
                                        int intPictureWidth = 300; 
                                        int intPictureHeight = 300;

                                        try { intPictureWidth = int.Parse(GetMyParametersValue(408).ToString()); }
                                        catch { intPictureWidth = 300; }
                                      
                                        try { intPictureHeight = int.Parse(GetMyParametersValue(409).ToString()); }
                                        catch { intPictureHeight = 300; }
                                        using (FileStream fs = new FileStream(op.FileName, FileMode.Open, FileAccess.Read))
                                        {
                                            Bitmap sizeImg = clsImage.SizeImage(Image.FromStream(fs), intPictureWidth, intPictureHeight);
                                            sizeImg.Save(DirPathName);
                                            sizeImg.Dispose();
                                        }
                                    }
                                    else
                                    {
                                        Files.CopyFile(op.FileName, DirPathName);
                                    }
                                    _TextControl.Text = fileName;

                                    break;
                                default:
                                    break;
                            }
                        }
                    }


                }
                catch 
                {
                    // Any exception from copying, resizing or reading parameters ends here.
                    // DirPathName may already include the file name at this point, so the message
                    // shows either the target file or the folder, depending on where the failure
                    // happened.
                    MessageBox.Show(string.Format(LangHelper.GetValue("Information", "文件：{0}  复制失败,请检查原文件或磁盘状态..."), DirPathName));
                }
            }
        }

        /// <summary>
        /// 把字符串中的1位星号变为字符串中间的星号,
        /// </summary>
        /// <param name="program_StarLen">星的个数</param>
        /// <param name="program_StarChar">星号字符</param>
        public static string StarCharShow(int program_StarLen, string program_StarChar)
        {
            // Repeats program_StarChar program_StarLen times, so (3, "*") gives "***"; a zero or
            // negative count gives "".
            string strR = "";
            for (int i = 0; i < program_StarLen; i++)
            {
                strR += program_StarChar;
            }
            return strR;
        }
        /// <summary>
        /// 把字符串中的部分换为字符,  想换成字符串的话,用替代方法  StrReplaceByStars
        /// </summary>
        /// <param name="str">完整字符串</param>
        /// <param name="program_starBegin">开始要替换的字符位置</param>
        /// <param name="program_starEnd">结束替换的字符位置</param>
        /// <param name="program_StarChar">替换成的字符</param>
        /// <returns></returns>
        public static string StrReplaceByStar(string str, int program_starBegin, int program_starEnd, string program_StarChar)
        {
            // Replaces the 1-based, inclusive range from program_starBegin to program_starEnd with
            // one copy of program_StarChar per position. For example, "13812345678" with 4 and 7
            // gives starLen 4, str1 "138" and str2 "5678", so the result is "138****5678".
            string Str = "";
            string str1 = "";//取串前部分
            string str2 = "";//取串后部分
            int starLen = program_starEnd - program_starBegin + 1;
            // A begin greater than the end gives a zero or negative length, and the string comes
            // back unchanged.
            if (starLen <= 0)
            {
                return str;
            }
            string strStarTemp = StarCharShow(starLen, program_StarChar);

            // When the range reaches or passes the end of str, nothing follows the stars, and the
            // star count still covers the whole range: "abcde" with 3 and 9 gives "ab*******". If
            // str is shorter than begin, the whole string is kept and the stars are appended, so
            // "abc" with 5 and 6 gives "abc**". A begin below 1 makes Substring throw.
            if (str.Length > program_starEnd)
            {
                str1 = str.Substring(0, program_starBegin - 1);
                str2 = str.Substring(program_starEnd, str.Length - program_starEnd);
            }
            else
            {
                if (str.Length < program_starBegin)
                {
                    str1 = str;
                }
                else
                {
                    str1 = str.Substring(0, program_starBegin - 1);
                }
            }

            Str = str1 + strStarTemp + str2;
            return Str;
        }
        /// <summary>
        /// 把字符串中的部分换为字符串,例:StrReplaceByStars(str,1,2,"某");
        /// </summary>
        /// <param name="str">完整字符串</param>
        /// <param name="program_starBegin">开始要替换的字符位置</param>
        /// <param name="program_starEnd">结束替换的字符位置</param>
        /// <param name="program_StarCharShow">替换成的字符串</param>
        /// <returns></returns>
        public static string StrReplaceByStars(string str, int program_starBegin, int program_starEnd, string program_StarCharShow)
        {
            // Splits str in the same way as StrReplaceByStar, but puts program_StarCharShow in
            // once, whatever its length, so "abcde" with 2 and 3 and "XY" gives "a" + "XY" + "de"
            // = "aXYde". There is no check that begin is not after end.
            string Str = "";
            string str1 = "";//取串前部分
            string str2 = "";//取串后部分
            if (str.Length > program_starEnd)
            {
                str1 = str.Substring(0, program_starBegin - 1);
                str2 = str.Substring(program_starEnd, str.Length - program_starEnd);
            }
            else
            {
                if (str.Length < program_starBegin)
                {
                    str1 = str;
                }
                else
                {
                    str1 = str.Substring(0, program_starBegin - 1);
                }
            }

            Str = str1 + program_StarCharShow + str2;
            return Str;
        }

        /// <summary>
        /// 获取父窗体
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public static Control GetTopParent(Control control)
        {
            // Follows Parent links until a control has none, so the result is the outermost
            // control, or the argument itself when it has no parent; a null argument throws.
            while (control.Parent != null)
            {
                control = control.Parent;
            }
            return control;
        }

        /// <summary>
        /// 设置全局的属性的值
        /// </summary>
        /// <returns></returns>
        public static DataTable program_MainpartDataTable()
        {
            // A new key/title table is built on every call. Keys are in the first column, and
            // titles are fetched through LangHelper.GetValue at that moment.
            DataTable dtMainpart = new DataTable();
            dtMainpart.Columns.Add("program_Mainpart");
            dtMainpart.Columns.Add("program_Title");
            dtMainpart.Rows.Add("form_Background"            , LangHelper.GetValue("Information", "窗体背景色[form_Background]"));
            dtMainpart.Rows.Add("form_ForeColor"              , LangHelper.GetValue("Information", "窗体文字颜色[form_ForeColor]"));
            dtMainpart.Rows.Add("groupBox_Background"         , LangHelper.GetValue("Information", "Group背景色[groupBox_Background]"));
            dtMainpart.Rows.Add("groupBox_ForeColor"          , LangHelper.GetValue("Information", "Group文字颜色[groupBox_ForeColor]"));
            dtMainpart.Rows.Add("panel_Background"            , LangHelper.GetValue("Information", "Panel背景色[panel_Background]"));
            dtMainpart.Rows.Add("panel_ForeColor"             , LangHelper.GetValue("Information", "Panel文字颜色[panel_ForeColor]"));
            dtMainpart.Rows.Add("statusStrip_Background"      , LangHelper.GetValue("Information", "状态条背景色[statusStrip_Background]"));
            dtMainpart.Rows.Add("tabControl_Background"       , LangHelper.GetValue("Information", "页面TabControl背景色[tabControl_Background]"));
            dtMainpart.Rows.Add("tabControl_ForeColor"        , LangHelper.GetValue("Information", "页面TabControl文字颜色[tabControl_ForeColor]"));
            return dtMainpart;
        }

        /// <summary>
        /// Linear search over a newly built table, comparing keys exactly with ==; an unknown key
        /// returns "".
        /// </summary>
        public static string program_MainpartTitleGet(string program_Mainpart)
        {
            string program_Title = "";
            DataTable dtMainpart = program_MainpartDataTable();
            for (int i = 0; i < dtMainpart.Rows.Count; i++)
            {
                if (dtMainpart.Rows[i]["program_Mainpart"].ToString() == program_Mainpart)
                {
                    program_Title = dtMainpart.Rows[i]["program_Title"].ToString();
                    break;
                }
            }

            return program_Title;
        }

        /// <summary>
        /// 设置全局的属性的值
        /// </summary>
        /// <returns></returns>
        public static DataTable control_GlobalDataTable()
        {
            // Same two-column layout, here with explicitly string-typed columns; the keys are
            // default, System, Hand and Cross.
            DataTable dtGlobal = new DataTable();
            dtGlobal.Columns.Add("control_Global", typeof(System.String));
            dtGlobal.Columns.Add("control_Title", typeof(System.String));
            dtGlobal.Rows.Add("default", LangHelper.GetValue("Information", "设置默认"));
            dtGlobal.Rows.Add("System", LangHelper.GetValue("Information", "系统"));
            dtGlobal.Rows.Add("Hand", LangHelper.GetValue("Information", "手形"));
            dtGlobal.Rows.Add("Cross", LangHelper.GetValue("Information", "十字形"));
            return dtGlobal;
        }

        /// <summary>
        /// Same lookup pattern as program_MainpartTitleGet, with "" for an unknown key.
        /// </summary>
        public static string control_GlobalTitleGet(string control_Global)
        {
            string control_Title = "";
            DataTable dtGlobal = control_GlobalDataTable();
            for (int i = 0; i < dtGlobal.Rows.Count; i++)
            {
                if (dtGlobal.Rows[i]["control_Global"].ToString() == control_Global)
                {
                    control_Title = dtGlobal.Rows[i]["control_Title"].ToString();
                    break;
                }
            }

            return control_Title;
        }

        #region 控件通用

        /// <summary>
        /// 设置全局的属性的值
        /// </summary>
        /// <returns></returns>
        public static DataTable control_AlignDataTable()
        {
            // Eight position keys with localized titles, searched by control_AlignTitleGet.
            DataTable dtGlobal = new DataTable();
            dtGlobal.Columns.Add("control_Align_Name");
            dtGlobal.Columns.Add("control_Align_Title");
            dtGlobal.Rows.Add("LeftTop", LangHelper.GetValue("Information", "左上角"));
            dtGlobal.Rows.Add("LeftBottom", LangHelper.GetValue("Information", "左下角"));
            dtGlobal.Rows.Add("RightTop", LangHelper.GetValue("Information", "右上角"));
            dtGlobal.Rows.Add("RightBottom", LangHelper.GetValue("Information", "右下角"));
            dtGlobal.Rows.Add("CenterTop", LangHelper.GetValue("Information", "正中上"));
            dtGlobal.Rows.Add("CenterBottom", LangHelper.GetValue("Information", "正中下"));
            dtGlobal.Rows.Add("LeftCenter", LangHelper.GetValue("Information", "左中右"));
            dtGlobal.Rows.Add("RightCenter", LangHelper.GetValue("Information", "右中左"));
            return dtGlobal;
        }

        /// <summary>
        /// 设置全局的属性的值
        /// </summary>
        /// <returns></returns>
        public static DataTable control_TitleDataTable(string form_Name)
        {
            // Builds display rows for form_Name from Sys_buttonTitles on the "commonMESRegister"
            // connection, leaving out rows whose disable value is 'X' and keeping the orderByIndex
            // order.
            DataTable dtGlobal = new DataTable();
            dtGlobal.Columns.Add("form_Name");
            dtGlobal.Columns.Add("prog_Name");
            dtGlobal.Columns.Add("button_Text");
            dtGlobal.Columns.Add("tempValue");

            DBHelper myHelper = new DBHelper("commonMESRegister");
            // Side effect: every call overwrites the shared LangHelper.lang with the default
            // language id, and the loop below compares it with "1".
            LangHelper.lang = LangHelper.GetDefaultLangID();

            DataTable dt = myHelper.ExecuteDataTable("select * from Sys_buttonTitles where form_Name=N'" + form_Name + "' and disable not in('X') order by orderByIndex ");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string prog_Name = dt.Rows[i]["prog_Name"].ToString();
                string button_Text = "";
                string tempValue = dt.Rows[i]["tempValue"].ToString();
                // When the language is not "1", the localized text keyed by prog_Name is used, and
                // the database button_Text serves only as a fallback for an empty lookup; with
                // language "1" the database text is used directly.
                if (LangHelper.lang != "1")
                {
                    button_Text = LangHelper.GetValue("buttonTitles", prog_Name);
                    if (button_Text.Length == 0)
                    {
                        button_Text = dt.Rows[i]["button_Text"].ToString();
                    }
                }
                else
                {
                    button_Text = dt.Rows[i]["button_Text"].ToString();
                }
                // The button column holds tempValue, a space and then the text, so "F5" and
                // "Refresh" give "F5 Refresh", and an empty tempValue leaves a leading space.
                // tempValue is also stored alone in its own column.
                dtGlobal.Rows.Add(form_Name, prog_Name, tempValue + " " + button_Text, tempValue);
            }

            return dtGlobal;
        }

        /// <summary>
        /// Searches control_AlignDataTable by key and returns "" when no key matches.
        /// </summary>
        public static string control_AlignTitleGet(string control_Align)
        {
            string control_Title = "";
            DataTable dtGlobal = control_AlignDataTable();
            for (int i = 0; i < dtGlobal.Rows.Count; i++)
            {
                if (dtGlobal.Rows[i]["control_Align_Name"].ToString() == control_Align)
                {
                    control_Title = dtGlobal.Rows[i]["control_Align_Title"].ToString();
                    break;
                }
            }

            return control_Title;
        }

        /// <summary>
        /// 设置全局的属性的值
        /// </summary>
        /// <returns></returns>
        public static DataTable control_TextAlignDataTable()
        {
            // The nine keys are the member names of System.Drawing.ContentAlignment, so a key can
            // be matched against that enum's names.
            DataTable dtGlobal = new DataTable();
            dtGlobal.Columns.Add("control_Align_Name", typeof(System.String));
            dtGlobal.Columns.Add("control_Align_Title", typeof(System.String));
            dtGlobal.Rows.Add("TopLeft", LangHelper.GetValue("Information", "左上角"));
            dtGlobal.Rows.Add("TopCenter", LangHelper.GetValue("Information", "左中间顶部"));
            dtGlobal.Rows.Add("TopRight", LangHelper.GetValue("Information", "左中间底部"));
            dtGlobal.Rows.Add("MiddleLeft", LangHelper.GetValue("Information", "左中间"));
            dtGlobal.Rows.Add("MiddleCenter", LangHelper.GetValue("Information", "正中间"));
            dtGlobal.Rows.Add("MiddleRight", LangHelper.GetValue("Information", "右中间"));
            dtGlobal.Rows.Add("BottomLeft", LangHelper.GetValue("Information", "左下角"));
            dtGlobal.Rows.Add("BottomCenter", LangHelper.GetValue("Information", "右中间顶部"));
            dtGlobal.Rows.Add("BottomRight", LangHelper.GetValue("Information", "右下角"));
            return dtGlobal;
        }

        /// <summary>
        /// Four scroll-direction keys with localized titles, in the same two-column layout.
        /// </summary>
        public static DataTable program_RollingNoticeDirectDataTable()
        {
            DataTable dtGlobal = new DataTable();
            dtGlobal.Columns.Add("program_RollingNoticeDirect_Name", typeof(System.String));
            dtGlobal.Columns.Add("program_RollingNoticeDirect_Title", typeof(System.String));
            dtGlobal.Rows.Add("NoScroll", LangHelper.GetValue("Information", "不移动"));
            dtGlobal.Rows.Add("ToLeft", LangHelper.GetValue("Information", "向左移动"));
            dtGlobal.Rows.Add("ToRight", LangHelper.GetValue("Information", "向右移动"));
            dtGlobal.Rows.Add("ToUp", LangHelper.GetValue("Information", "向上移动"));
            return dtGlobal;
        }

        /// <summary>
        /// Searches control_TextAlignDataTable, which uses the same column names as the alignment
        /// table, and returns "" for an unknown key.
        /// </summary>
        public static string control_TextAlignTitleGet(string control_TextAlign)
        {
            string control_Title = "";
            DataTable dtGlobal = control_TextAlignDataTable();
            for (int i = 0; i < dtGlobal.Rows.Count; i++)
            {
                if (dtGlobal.Rows[i]["control_Align_Name"].ToString() == control_TextAlign)
                {
                    control_Title = dtGlobal.Rows[i]["control_Align_Title"].ToString();
                    break;
                }
            }

            return control_Title;
        }


        /// <summary>
        /// 将输入的字符串由繁体转换为简体。
        /// </summary>
        /// <param name="str">输入的字符串</param>
        /// <returns>简体</returns>
        public static string Traditional2Simplified(string str)
        {
            //vbSimplifiedChinese（简化中文）
            return Microsoft.VisualBasic.Strings.StrConv(str, Microsoft.VisualBasic.VbStrConv.SimplifiedChinese, 0);
        }
        /// <summary>
        /// 将输入的字符串由简体转换为繁体。
        /// </summary>
        /// <param name="str">输入的字符串</param>
        /// <returns>繁体</returns>
        public static string Simplified2Traditional(string str)
        {
            //vbTraditionalChinese（繁体）
            return Microsoft.VisualBasic.Strings.StrConv(str, Microsoft.VisualBasic.VbStrConv.TraditionalChinese, 0);
        }

        /// <summary>
        /// GUID值
        /// </summary>
        /// <returns></returns>
        public static string GetNewGuid()
        {
            // The default format yields 36 characters: 32 hexadecimal digits in hyphen-separated
            // groups, uppercased here.
            Guid gd = Guid.NewGuid();
            string gdString = gd.ToString().ToUpper();
            return gdString;
        }
        /// <summary>
        /// 以“-”分割，取得相应组
        /// </summary>
        /// <param name="strings"></param>
        /// <param name="num"></param>
        /// <returns></returns>
        public static string GetString(string strings, int num)
        {
            try
            {
                // Splits on '-', takes part num (counting from 0) and returns its three characters
                // after the first, so ("A-X123-B", 1) gives "X123" and then "123". A part shorter
                // than four characters, an out-of-range num or a null input throws and ends up as
                // "000".
                return strings = strings.Split('-')[num].Substring(1, 3);
            }
            catch
            {
                return strings = "000";
            }           
        }
        public static string GetStringMathL(string strings)
        {
            int I = 0;
            try
            {
                // Integer arithmetic runs left to right with truncating division: "10" gives 90,
                // then 11, then 264, and 264 % 5 = 4, so the result is "-4-". "-10" gives -264 % 5
                // = -4, so "--4-". Non-numeric input leaves 0 and returns "-0-".
                I = int.Parse(strings) * 9 / 8 * 24 % 5;
            }
            catch
            {
            }
            return strings = "-" + I.ToString() + "-";
        }
        public static string GetStringMathR(string strings)
        {
            int I = 0; 
            try
            { 
                // Same chain with % 3: "10" gives 264 % 3 = 0, so "-0-"; unparsable input also
                // gives "-0-".
                I = int.Parse(strings) * 9 / 8 * 24 % 3; 
            }
            catch
            {
            } 
            return strings = "-" + I.ToString() + "-";
        }

        #endregion 控件通用

        #region API

        /// <summary>
        /// Writes an entry into the given section of win.ini.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern int WriteProfileString(string lpszSection, string lpszKeyName, string lpszString);

        [DllImport("user32.dll")]
        public static extern int SendMessage(int hWnd, uint Msg, int wParam, int lParam); 
        /// <summary>
        /// Makes a font file available to the current session and returns the number of fonts
        /// added, 0 on failure.
        /// </summary>
        [DllImport("gdi32")]
        public static extern int AddFontResource(string lpFileName);

        /// <summary>
        /// 安装字体
        /// </summary>
        /// <param name="SysFontFileName">Windows系统Fonts目录中字体文件名（Windows/Fonts/fontname.ttf）</param>
        /// <param name="FontName">字体名称</param>
        /// <param name="LocalFontFileName">本地安装程序中的字体文件名</param>
        public static void installFont(string SysFontFileName, string FontName, string LocalFontFileName)
        {
            // Copies LocalFontFileName from the startup folder into %windir%\fonts only when the
            // destination is missing and the source exists; otherwise it does nothing and shows no
            // message. After copying it registers the font for the session and records it in
            // win.ini. Any exception, such as being refused write access to the fonts folder, is
            // reported in a message box.
            try
            {
                string path = Environment.GetEnvironmentVariable("windir") + @"\fonts";
                int i;
                string destfile = path + @"\" + SysFontFileName;
                string sourcefile = System.Windows.Forms.Application.StartupPath + "\\" + LocalFontFileName;
                if (!File.Exists(destfile) && File.Exists(sourcefile))
                {
                    File.Copy(sourcefile, destfile);
                    i = AddFontResource(destfile);
                    // The entry name is FontName followed by " (TrueType)", and the entry value is
                    // the file name alone, without its folder.
                    i = WriteProfileString("fonts", FontName + " (TrueType)", SysFontFileName);   //该语句执行后不能立即生效, 要重启机器后才能生效
                    MessageBox.Show(string.Format(LangHelper.GetValue("Information", "已安装 {0}，为使用该字体，需要重启系统"), FontName));

                }
            }
            catch (Exception err)
            {
                MessageBox.Show(string.Format(LangHelper.GetValue("Information", "安装字体错误: {0}"), err.Message));
            }
        }



        #endregion API

        /// <summary>
        /// 打开帮助页面,
        /// </summary>
        /// <param name="_parent"></param>
        /// <param name="_HelpPageName"></param>
        public static void OpenHelp(Control _parent, string _HelpPageName)
        {
            try
            {
                // The topic inside the fixed .chm is _HelpPageName plus ".htm", so "frmMain" opens
                // frmMain.htm; any exception is shown as its message.
                Help.ShowHelp(_parent, @"bin/System/Help/File_DisplayName.chm", HelpNavigator.Topic, _HelpPageName + @".htm");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// With FullType true, strtoPath is started exactly as given; otherwise it is taken as
        /// relative to the program base directory. Process.Start(string) goes through the shell, so
        /// a folder opens in the file browser and a document in its associated program; failures
        /// show the attempted path.
        /// </summary>
        public static void OpenPath(String strtoPath, Boolean FullType)
        {
            if (FullType)
            {
                try { Process.Start(strtoPath); }
                catch { MessageBox.Show(string.Format(LangHelper.GetValue("Information", "无法打开指定的路径：{0}"), strtoPath)); }
            }
            else
            {
                String baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
                String strPath = baseDirectory + strtoPath;
                try { Process.Start(strPath); }
                catch { MessageBox.Show(string.Format(LangHelper.GetValue("Information", "无法打开指定的路径：{0}"), strPath)); }
            }
        }

        /// <summary>
        /// 验证系统设置操作权限,
        /// </summary>
        /// <param name="selectTabIndex">选中页面菜单索引</param>
        public static void OpenfrmSysTools(int selectTabIndex)
        {
            // The check applies only when parameter 202 reads "1". Then the logged-in user must be
            // "0000", and anyone else, including no user, is offered a fresh login.
            if (GetMyParametersValue(202).ToString() == "1")
            {
                if (string.IsNullOrEmpty(common.setLoginuser_No) || common.setLoginuser_No != "0000")
                {
                    DialogResult dr = MessageBox.Show(LangHelper.GetValue("Information", "系统前期设置只允许超级工程师的本机操作，如您是超级工程师，则可使用超级工程师账号登入后按此按钮可进入"),
                        LangHelper.GetValue("Information", "提示"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    switch (dr)
                    {
                        case DialogResult.Yes:
                            // The login form is shown modally. Afterwards setLoginuser_No is read
                            // again, and any value other than "0000" ends the method without
                            // opening a settings form.
                            albezo.Login.frmLogin frmLogin = new albezo.Login.frmLogin();
                            //此窗体用来验证系统设置页面
                            frmLogin.fromForm_ID = 5;
                            frmLogin.ShowDialog();
                            if (common.setLoginuser_No != "0000")
                            {
                                return;
                            }
                            break;
                        default:
                            // Choosing No, or closing the box, returns before any settings form
                            // opens.
                            return;
                    }

                }


            }
            // Index 1, 2 or 3 opens the matching settings form modally; any other index opens
            // nothing, even after a successful login.
            if (selectTabIndex == 1)
            {
                albezo.frmSetActivity frmSetActivity = new albezo.frmSetActivity();
                frmSetActivity.ShowDialog();
            }
            else if (selectTabIndex == 2)
            {
                albezo.frmSetSys frmSetSys = new albezo.frmSetSys();
                frmSetSys.ShowDialog();
            }
            else if (selectTabIndex == 3)
            {
                albezo.frmSetOpration frmSetOpration = new albezo.frmSetOpration();
                frmSetOpration.ShowDialog();
            }

        }

        /// <summary>
        /// 在指定位置插入字符串，并让其选中。
        /// </summary>
        /// <param name="InsertText">插入的字符</param>
        /// <param name="txtControl">TextBox控件</param>
        public static void InsertTextFocus(string InsertText, TextBox txtControl)
        {
            // Inserts at the caret without removing selected text, then selects the inserted part:
            // "abcd" with the caret at 2 and "XY" gives "abXYcd" with the two new characters
            // selected. The caret is saved first because assigning Text resets SelectionStart.
            string hzstr = InsertText;
            int strTemp = txtControl.SelectionStart;//光标当前位置
            txtControl.Text = txtControl.Text.Insert(strTemp, hzstr);//String.Insert(startIndex, value)就等于String.Substring(0, startIndex)+value+String.Substring(startIndex)；
            txtControl.Focus();//控件获得焦点，不然的话插入语句不能选中
            txtControl.SelectionStart = strTemp;//插入位置
            txtControl.SelectionLength = hzstr.Length;//选中的字符长度
        }

        #region 处理窗体同名冲突
        /// <summary>
        /// Cache from file path to loaded assembly, kept for the life of the process; entries are
        /// never removed.
        /// </summary>
        static Dictionary<string, Assembly> _dictAssembly = new Dictionary<string, Assembly>();
        public static Assembly GetAssembly(string sFile)
        {
            Assembly assembly;
            // LoadFile runs at most once per exact path string. A path spelled differently (case,
            // slashes) is a new key and loads again.
            if (!_dictAssembly.TryGetValue(sFile, out assembly))
            {
                assembly = Assembly.LoadFile(sFile);
                _dictAssembly.Add(sFile, assembly);
                return assembly;
            }
            else
                return assembly;
        }

        /// <summary>
        /// 取得呼叫Assembly的目錄
        /// </summary>
        public static string StartupPath()
        {
            var file = System.Reflection.Assembly.GetExecutingAssembly().CodeBase.Substring(8).Split('/');
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < file.Length - 1; i++)
            {
                if (i != file.Length - 2)
                {
                    sb.Append(file[i] + @"\");
                }
                else
                {
                    sb.Append(file[i]);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 取得程序目录（相对于程序根目录的路径，供 OpenPath(路径, false) 打开）
        /// </summary>
        public static string getAppPath()
        {
            // Returns an empty relative path, so OpenPath(getAppPath(), false) opens the program
            // base directory itself.
            return "";
        }
        #endregion

        /// <summary>
        /// 写入"appSettings"程序配置项
        /// </summary>
        /// <param name="key">Appkey值</param>
        /// <param name="value">写入值</param>
        public static void SetAppSettingsConfig(string key, string value)
        {
            // Opens the executable's .config file and updates the key, or adds it when missing. It
            // then saves only the modified sections, and RefreshSection makes the next
            // ConfigurationManager.AppSettings read come from the file rather than the cached
            // copy.
            Configuration configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (configFile.AppSettings.Settings[key] != null) configFile.AppSettings.Settings[key].Value = value;
            else configFile.AppSettings.Settings.Add(key, value);
            configFile.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }
        public static bool chksameUser(string user_No)
        {
            // Returns true when userTable already has a row with this user_No, matched as the
            // database compares strings.
            StringBuilder sbSQL = new StringBuilder("select user_No from userTable where user_No='");
            sbSQL.Append(user_No + "'");
            DBHelper myHelper = new DBHelper();
            if (myHelper.ExecuteDataTable(sbSQL.ToString()).Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 新增无用户组的用户,
        /// </summary>
        /// <param name="user_No">工号</param>
        /// <param name="user_Name">用户名</param>
        /// <param name="user_Dept">部门/参考数据库中</param>
        /// <param name="user_Post">岗位/参考数据库中</param>
        /// <param name="user_Company">操作员所在单位ID</param>
        /// <param name="user_Mobile">手机/参考数据库中</param>
        /// <param name="user_Phone">电话/参考数据库中</param>
        /// <param name="user_Email">电子邮件</param>
        /// <param name="user_IDCard">身份证</param>
        /// <param name="class_Title">所属班组/参考数据库中</param>
        /// <returns></returns>
        public static int insertUser(ref int cntsuccessId, ref int sameNum, string user_No, string user_Name, string user_Dept, string user_Post, string user_Company, string user_Mobile, string user_Phone, string user_Email, string user_IDCard, string class_Title)
        {
            // An empty user_No inserts nothing and returns the counter unchanged. A user_No
            // already present increments sameNum and also returns. Both counters are passed by ref
            // so that an import loop can add up successes and duplicates across calls, and the
            // return value always equals the updated cntsuccessId.
            if (user_No.Length > 0 && chksameUser(user_No))
            {
                sameNum = sameNum + 1;
                return cntsuccessId;
            }
            if (user_No.Length > 0 && !chksameUser(user_No))
            {

                string tempClass = "default";
                // An empty class_Title maps to the class "default". Otherwise the first
                // chkUserOfClass row with that title supplies item_Guid, and a title not found
                // creates a new class row under a fresh GUID.
                if (class_Title == "")
                {
                    tempClass = "default";
                }
                else
                {
                    sbSQL = new StringBuilder("select item_Guid,class_Title from chkUserOfClass where class_Title=N'" + class_Title + "'");
                    DataTable dt = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    if (dt.Rows.Count > 0)
                    {
                        tempClass = dt.Rows[0]["item_Guid"].ToString();
                    }
                    else
                    {
                        tempClass = GetNewGuid();
                        string fatherID = "default";
                        string unit_Guid = "";
                        string unitName_All = "";
                        string class_Date = DateTime.Now.ToString();
                        string description = "";
                        int class_Agent = 1;//除了并层 其它
                        int auditCWIP = 1;
                        int sortnum = 1;
                        int class_Order__Order = 0;
                        string memberList_Index = "";
                        // The new class row sits under fatherID "default" with an empty unit, the
                        // current time as class_Date, and the fixed numbers 0, 1, 1 and 1 for
                        // order, agent, audit and sort.
                        sbSQL = new StringBuilder("insert into chkUserOfClass(item_Guid,fatherID,class_Order__Order,unit_Guid,class_Title,unitName_All,class_Date,description,class_Agent,memberList_Index,auditCWIP,sortnum) values(");
                        sbSQL.Append("N");
                        sbSQL.Append("'" + tempClass + "'");//1.
                        sbSQL.Append(",N'" + fatherID + "'");//继属于系统的内置组织架构组
                        sbSQL.Append("," + class_Order__Order.ToString());
                        sbSQL.Append(",N'" + unit_Guid + "'");
                        sbSQL.Append(",N'" + class_Title + "'");
                        sbSQL.Append(",N'" + unitName_All + "'");
                        sbSQL.Append(",N'" + class_Date + "'");
                        sbSQL.Append(",N'" + description + "'");
                        sbSQL.Append("," + class_Agent.ToString());
                        sbSQL.Append(",N'" + memberList_Index + "'");
                        sbSQL.Append("," + auditCWIP.ToString());
                        sbSQL.Append("," + sortnum.ToString() + ")");
                        // After a successful insert the row is read back. class_OrderID becomes a
                        // stored non-empty value plus one, or else auditCWIP's starting value of
                        // 1. The update then sets the prefix to the class GUID and the index to
                        // class_Agent, which is 1.
                        if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                        {
                            //设置单据编号
                            dt = MyHelper.ExecuteDataTable("select top 1 item_Guid,class_OrderID,class_OrderPrefix_Temp,class_OrderIndex_Temp from chkUserOfClass where unit_Guid=N'" + fatherID + "'" + " and item_Guid=N'" + tempClass + "' order by item_Guid");
                            if (dt.Rows.Count > 0)
                            {
                                if (dt.Rows[0]["class_OrderID"].ToString() != "")
                                {
                                    auditCWIP = int.Parse(dt.Rows[0]["class_OrderID"].ToString()) + 1;
                                }

                            }
                            MyHelper.ExecuteNonQuery("update chkUserOfClass set class_OrderPrefix=N'" + tempClass + "',class_OrderID=" + auditCWIP.ToString() + ",class_OrderIndex=" + class_Agent.ToString()
                                 + " where item_Guid=N'" + tempClass + "'");
                        }

                    }

                }
                // The user row links to its class through class_Guid, which is "default", an
                // existing class GUID or the one just created.
                sbSQL = new StringBuilder("insert into userTable(user_No,user_Name,user_Dept,user_Post,user_Company,user_Mobile,user_Phone,user_Email,user_IDCard,class_Guid) values(N'");
                sbSQL.Append(user_No + "',N'" + user_Name + "',N'");
                sbSQL.Append(user_Dept + "',N'" + user_Post + "',N'" + user_Company + "',N'");
                sbSQL.Append(user_Mobile + "',N'" + user_Phone + "',N'");
                sbSQL.Append(user_Email + "',N'" + user_IDCard + "',N'" + tempClass + "')");

                // cntsuccessId rises only when the insert reports an affected row; a failed insert
                // leaves both counters as they were.
                if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                {
                    cntsuccessId = cntsuccessId + 1;
                }
            }
            return cntsuccessId;
        }
        #region 设置人员班次

        /// <summary>
        /// 设置用户动态车次,
        /// </summary>
        /// <param name="user_No"></param>
        /// <param name="item_Guid"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static int SetUserTurnNo(string user_No, string item_Guid, out string msg)
        {
            // Assigns the operators of an order item to batch slots in chkUserTurnOrder. It
            // returns how many operator rows were found holding a slot or were given one. It
            // returns 0 with a message in msg when the order data or the operator rows cannot be
            // used; otherwise msg stays "".
            int cntOps = 0;
            msg = ""; //成功才显示出来.
            // The order data is read from chkUserTurnOrder by item_Guid, and only the first row is
            // used.
            DataTable dtout = MyHelper.ExecuteDataTable("select item_Guid,orderItem_Index,orderItem_requireCount,orderItem_processCount from chkUserTurnOrder where item_Guid=N'" + item_Guid + "'");
            if (dtout.Rows.Count == 0)
            {
                msg = LangHelper.GetValue("Information", "未获取到有效生产单信息...");
                return 0;
            }
            // int.Parse throws for non-numeric or NULL cells (NULL reads as ""), and nothing here
            // catches it.
            int intorderItem_requireCount = int.Parse(dtout.Rows[0]["orderItem_requireCount"].ToString());
            int intorderItem_processCountTemp = int.Parse(dtout.Rows[0]["orderItem_processCount"].ToString());
            if (intorderItem_requireCount == 0)
            {
                msg = LangHelper.GetValue("Information", "未获取到订单生产数据,可能单号错误..");
                return 0;

            }
            // This check also keeps the division below from dividing by zero.
            if (intorderItem_processCountTemp == 0)
            {
                msg = LangHelper.GetValue("Information", "未获取到单次加工数,可能设置错误..");
                return 0;
            }
            if (intorderItem_processCountTemp > intorderItem_requireCount)
            {
                msg = LangHelper.GetValue("Information", "单次加工次数大于合格品数,可能设置错误..");
                return 0;
            }
            // tempnum is the batch count rounded up: 25 required at 10 per batch gives ceil(2.5) =
            // 3 batches.
            int tempnum = int.Parse(Math.Ceiling(decimal.Parse(intorderItem_requireCount.ToString()) / decimal.Parse(intorderItem_processCountTemp.ToString())).ToString());
            // tempyunnum is the size of the short last batch, 25 % 10 = 5. When the division is
            // exact it is 0, and every batch, the last included, uses the full batch size.
            int tempyunnum = intorderItem_requireCount % intorderItem_processCountTemp;


            // Operators of this item are joined to UserOfClass in the USysApp database on
            // operator_No. A non-empty user_No narrows the query to that one operator, and
            // operator_Index fixes the processing order.
            sbSQL = new StringBuilder("select o.item_Guid,u.user_No,orderItem_Index,orderItem_processCount,operator_Koncernperi,(select count(*) from UserOfClass where isnull(UserName,'')='' and Disable=0) as useCnt from ppr_outwip_orderItemOperator o"
                + " inner join USysApp.dbo.UserOfClass u on o.operator_No=u.user_No"
                                                                + " where o.item_Guid=N'" + item_Guid + "'");
            if (user_No.Length > 0)
            {
                sbSQL.Append(" and u.user_No=N'" + user_No + "'");
            }
            sbSQL.Append(" order by operator_Index ");
            DataTable dt = MyHelper.ExecuteDataTable(sbSQL.ToString());
            // When no operator row comes back, the method returns 0 with a message.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    bool s_exit = false;
                    string tempitem_Guid = dt.Rows[i]["item_Guid"].ToString();
                    // user_No is overwritten with each row's operator, so every slot query and
                    // insert below works for that operator and not for the argument.
                    user_No = dt.Rows[i]["user_No"].ToString();


                    // TryParse leaves 0 for empty or non-numeric cells. A 0 fails every > 0 test
                    // below and sends the row on to the batch loop.
                    int orderItem_Index = 0; int.TryParse(dt.Rows[i]["orderItem_Index"].ToString(), out orderItem_Index);
                    int orderItem_processCount = 0; int.TryParse(dt.Rows[i]["orderItem_processCount"].ToString(), out orderItem_processCount);
                    int operator_Koncernperi = 0; int.TryParse(dt.Rows[i]["operator_Koncernperi"].ToString(), out operator_Koncernperi);
                    //先占用没有车次的用户
                    if (operator_Koncernperi == 1)
                    {
                        //当前工序中已有车次的总数量,
                        int cntOps_has = 0;
                        // For operator_Koncernperi 1, the row is counted without a new slot when
                        // two conditions hold. Its orderItem_Index must lie between 1 and the
                        // number of assigned slots recorded for the batch named by its
                        // orderItem_processCount. That batch number must lie between 1 and
                        // tempnum.
                        DataTable dt_cnt = MyHelper.ExecuteDataTable("select count(userTurn_No)as cntNum from chkUserTurnOrder where item_Guid=N'" + item_Guid + "' and item_Guid=N'" + tempitem_Guid + "' and orderItem_Index=" + orderItem_processCount.ToString()
                            + " and operator_Koncernperi is not null and operator_Koncernperi<>0 and userTurn_No is not null and userTurn_No<>0");
                        if (dt_cnt.Rows.Count > 0)
                        {
                            int.TryParse(dt_cnt.Rows[0]["cntNum"].ToString(), out cntOps_has);
                        }

                        if (orderItem_Index > 0 && orderItem_Index <= cntOps_has && orderItem_processCount > 0 && orderItem_processCount <= tempnum)
                        {
                            cntOps++;
                            s_exit = true;
                            continue;
                        }

                    }
                    //有车次构成的
                    if (operator_Koncernperi == -1)
                    {
                        //有剩余数的
                        int cntOps_has = 0;
                        int cntOps_hasOver = 0;
                        // For -1, the free capacity of that batch is its size minus the quantity
                        // already assigned. In the 25/10 example, batch 3 has size 5; with 2
                        // already assigned it leaves 3, so orderItem_Index 1 to 3 is accepted.
                        DataTable dt_cnt = MyHelper.ExecuteDataTable("select sum(orderItem_processCount) as cntNum from chkUserTurnOrder where item_Guid=N'" + item_Guid + "' and orderItem_Index=" + orderItem_processCount.ToString()
                            + " and operator_Koncernperi is not null and operator_Koncernperi<>0 and userTurn_No is not null and userTurn_No<>0");
                        if (dt_cnt.Rows.Count > 0)
                        {
                            int.TryParse(dt_cnt.Rows[0]["cntNum"].ToString(), out cntOps_has);
                        }

                        int batchCount = intorderItem_processCountTemp;
                        if (orderItem_processCount == tempnum && tempyunnum > 0)
                        {
                            batchCount = tempyunnum;
                        }
                        cntOps_hasOver = batchCount - cntOps_has;

                        if (orderItem_Index > 0 && orderItem_Index <= cntOps_hasOver && orderItem_processCount > 0 && orderItem_processCount <= tempnum)
                        {
                            cntOps++;
                            s_exit = true;
                            continue;
                        }

                    }

                    // Otherwise batches are tried in order, from 1 to tempnum. In each batch the
                    // existing type-1 slots are checked first: a slot this operator already holds
                    // is counted, and a slot no other operator holds is claimed by an insert. Then
                    // type -1 slots are checked the same way, up to the batch's free capacity.
                    for (int j = 0; j < tempnum; j++)
                    {
                        int cntOps_hasOver = 0;//剩余数量
                        int cntOps_has = 0;
                        int regNum = j + 1;
                        int ln_operator_Koncernperi = 1;

                        // The number of rows recorded for this batch decides how many type-1 slots
                        // are examined; with zero rows none is tried.
                        DataTable dtLoop = MyHelper.ExecuteDataTable("select count(userTurn_No)as cntNum from chkUserTurnOrder where item_Guid=N'" + item_Guid + "' and item_Guid=N'" + tempitem_Guid + "' and orderItem_Index=" + (j + 1).ToString() + "");
                        if (dtLoop.Rows.Count > 0)
                        {
                            int.TryParse(dtLoop.Rows[0]["cntNum"].ToString(), out cntOps_has);
                            for (int n = 0; n < cntOps_has; n++)
                            {
                                //本人已占用的车次
                                sbSQL = new StringBuilder("select item_Guid from chkUserTurnOrder where operator_Koncernperi=" + regNum.ToString() + " and userTurn_Koncernperi=" + ln_operator_Koncernperi.ToString() + " and orderItem_Index=" + (n + 1).ToString()
                                    + " and operator_Guid=N'" + user_No + "' and item_Guid=N'" + item_Guid + "' and item_Guid=N'" + tempitem_Guid + "'");
                                DataTable dtCheck = MyHelper.ExecuteDataTable(sbSQL.ToString());
                                if (dtCheck.Rows.Count > 0)
                                {
                                    cntOps++;
                                    s_exit = true;
                                    break;
                                }
                                //他人已占用的车次
                                sbSQL = new StringBuilder("select item_Guid from chkUserTurnOrder where operator_Koncernperi=" + regNum.ToString() + " and userTurn_Koncernperi=" + ln_operator_Koncernperi.ToString() + " and orderItem_Index=" + (n + 1).ToString()
                                    + " and isnull(operator_Guid,'')<>'' and operator_Guid<>N'" + user_No + "' and item_Guid=N'" + item_Guid + "' and item_Guid=N'" + tempitem_Guid + "'");
                                dtCheck = MyHelper.ExecuteDataTable(sbSQL.ToString());
                                if (dtCheck.Rows.Count == 0)
                                {
                                    // A slot no other operator holds is claimed for this operator,
                                    // and the operator is counted only when the insert reports an
                                    // affected row.
                                    sbSQL = new StringBuilder("insert into chkUserTurnOrder(operator_Koncernperi,userTurn_Koncernperi,orderItem_Index,operator_Guid) values(" + regNum.ToString() + "," + ln_operator_Koncernperi.ToString() + "," + (n + 1).ToString() + ",N'" + user_No + "')");
                                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                                    {
                                        cntOps++;
                                        s_exit = true;
                                        break;
                                    }
                                }
                            }
                        }

                        // From here on the slot type is -1, used for the capacity-based slots of
                        // this batch.
                        ln_operator_Koncernperi = -1;
                        // The last batch uses the remainder size when there is one, exactly as in
                        // the -1 check above.
                        int batchCount = intorderItem_processCountTemp;
                        if (regNum == tempnum && tempyunnum > 0)
                        {
                            batchCount = tempyunnum;
                        }
                        int cntOps_sum = 0;
                        DataTable dtAddNum = MyHelper.ExecuteDataTable("select sum(orderItem_processCount) as cntNum from chkUserTurnOrder where item_Guid=N'" + item_Guid + "' and orderItem_Index=" + regNum.ToString()
                             + " and operator_Koncernperi is not null and operator_Koncernperi<>0 and userTurn_No is not null and userTurn_No<>0");
                        if (dtAddNum.Rows.Count > 0)
                        {
                            int.TryParse(dtAddNum.Rows[0]["cntNum"].ToString(), out cntOps_sum);
                        }
                        // A capacity of zero or less, for example a batch whose quantity is
                        // already fully assigned, means the loop below tries no slot.
                        cntOps_hasOver = batchCount - cntOps_sum;

                        for (int v = 0; v < cntOps_hasOver; v++)
                        {
                            sbSQL = new StringBuilder("select item_Guid from chkUserTurnOrder where operator_Koncernperi=" + regNum.ToString() + " and userTurn_Koncernperi=" + ln_operator_Koncernperi.ToString() + " and orderItem_Index=" + (v + 1).ToString()
                                + " and operator_Guid in (N'" + user_No + "')");
                            DataTable dtCheck = MyHelper.ExecuteDataTable(sbSQL.ToString());
                            if (dtCheck.Rows.Count > 0)
                            {
                                cntOps++;
                                s_exit = true;
                                break;
                            }
                            sbSQL = new StringBuilder("select item_Guid from chkUserTurnOrder where operator_Koncernperi=" + regNum.ToString() + " and userTurn_Koncernperi=" + ln_operator_Koncernperi.ToString() + " and orderItem_Index=" + (v + 1).ToString()
                                + " and isnull(operator_Guid,'')<>'' and operator_Guid not in (N'" + user_No + "')");
                            dtCheck = MyHelper.ExecuteDataTable(sbSQL.ToString());
                            if (dtCheck.Rows.Count == 0)
                            {
                                sbSQL = new StringBuilder("insert into chkUserTurnOrder(operator_Koncernperi,userTurn_Koncernperi,orderItem_Index,operator_Guid) values(" + regNum.ToString() + "," + ln_operator_Koncernperi.ToString() + "," + (v + 1).ToString() + ",N'" + user_No + "')");
                                if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                                {
                                    cntOps++;
                                    s_exit = true;
                                    break;
                                }
                            }
                        }

                        // Once the operator has been counted or given a slot in this batch, the
                        // remaining batches are skipped and the next operator row is processed.
                        if (s_exit)
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                // Reached only when the operator query returned no rows, including when a given
                // user_No is not an operator of this item.
                msg = LangHelper.GetValue("Information","未获取到有效员工授权信息...");
                return 0;
            }

            // The count covers both operators that already held a matching slot and those given a
            // new one in this call.
            return cntOps;
        }

        #endregion 设置人员班次
    }
}
