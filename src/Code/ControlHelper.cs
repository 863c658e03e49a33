/*
 * Loads the stored layout and appearance settings for one named control on one named form, then
 * applies them to a live Windows Forms control. getControlSet builds a query on the control table,
 * left-joined with control_item, control_program and control_activity rows for the given Guids. It
 * runs the query through DBHelper, retries on a second DBHelper connection when the first returns
 * no rows, and copies the first row into the instance properties, including text alignment and a
 * comma-separated font description. initControlAssembly creates a fresh ControlHelper for each
 * call, loads it, and uses the Is* flags to decide which of font, size, position, colours and text
 * alignment to apply.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
namespace albezo.Code {
    /// <summary>
    /// Holds one loaded settings row. Most int properties named Is* act as switches: a stored value
    /// only takes effect when its switch is exactly 1. Properties keep their initial defaults when
    /// getControlSet finds no row.
    /// </summary>
    public class ControlHelper {
        /// <summary>
        /// 控件名称
        /// </summary>
        private string _control_Name = "";
        public string control_Name {
            get {
                return _control_Name;
            }
            set {
                _control_Name = value;
            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        private string _control_Guid = "";
        public string control_Guid {
            get {
                return _control_Guid;
            }
            set {
                _control_Guid = value;
            }
        }
        /// <summary>
        /// Filled from the selected row's control_item_Guid column, and stays empty when no row is
        /// found; the program and activity Guid properties below follow the same rule.
        /// </summary>
        private string _control_item_Guid = "";
        public string control_item_Guid {
            get {
                return _control_item_Guid;
            }
            set {
                _control_item_Guid = value;
            }
        }
        private string _control_program_Guid = "";
        public string control_program_Guid {
            get {
                return _control_program_Guid;
            }
            set {
                _control_program_Guid = value;
            }
        }
        private string _control_activity_Guid = "";
        public string control_activity_Guid {
            get {
                return _control_activity_Guid;
            }
            set {
                _control_activity_Guid = value;
            }
        }
        /// <summary>
        /// 全局
        /// </summary>
        private int _control_Global = -1;
        /// <summary>
        /// Starts at -1 and is overwritten only when a row is loaded, so -1 after getControlSet
        /// means no row was read.
        /// </summary>
        public int control_Global {
            get {
                return _control_Global;
            }
            set {
                _control_Global = value;
            }
        }
        /// <summary>
        /// 归属
        /// </summary>
        private int _control_Belong = 1;
        /// <summary>
        /// Starts at 1, not 0, and keeps that value when no row is found.
        /// </summary>
        public int control_Belong {
            get {
                return _control_Belong;
            }
            set {
                _control_Belong = value;
            }
        }
        /// <summary>
        /// 系统默认
        /// </summary>
        private int _control_IsSys = 0;
        public int control_IsSys {
            get {
                return _control_IsSys;
            }
            set {
                _control_IsSys = value;
            }
        }
        /// <summary>
        /// 控件原始名称
        /// </summary>
        private string _control_Name_Old = "";
        public string control_Name_Old {
            get {
                return _control_Name_Old;
            }
            set {
                _control_Name_Old = value;
            }
        }
        /// <summary>
        /// 控件类型
        /// </summary>
        private string _control_Type = "";
        public string control_Type {
            get {
                return _control_Type;
            }
            set {
                _control_Type = value;
            }
        }
        /// <summary>
        /// 标题
        /// </summary>
        private string _control_Title = "";
        public string control_Title {
            get {
                return _control_Title;
            }
            set {
                _control_Title = value;
            }
        }
        /// <summary>
        /// 是否坐标
        /// </summary>
        private int _control_IsXY = 0;
        /// <summary>
        /// Consulted by initControlAssembly only when control_IsDefaultXY is not 1; the name-based
        /// default placement always wins over stored coordinates.
        /// </summary>
        public int control_IsXY {
            get {
                return _control_IsXY;
            }
            set {
                _control_IsXY = value;
            }
        }
        /// <summary>
        /// 是否系统默认坐标
        /// </summary>
        private int _control_IsDefaultXY = 0;
        public int control_IsDefaultXY {
            get {
                return _control_IsDefaultXY;
            }
            set {
                _control_IsDefaultXY = value;
            }
        }
        /// <summary>
        /// 对齐方式
        /// </summary>
        private string _control_Align = "";
        /// <summary>
        /// One stored string serves two switch statements: getControlSet maps it to
        /// control_TextAlign, and initControlAssembly's stored-position branch maps it to a
        /// placement rule. The two use different sets of case values.
        /// </summary>
        public string control_Align {
            get {
                return _control_Align;
            }
            set {
                _control_Align = value;
            }
        }
        /// <summary>
        /// 是否大小
        /// </summary>
        private int _control_IsAutoSize = 0;
        /// <summary>
        /// Read only inside the control_IsWidthHeight == 1 branch; on its own it changes nothing.
        /// </summary>
        public int control_IsAutoSize {
            get {
                return _control_IsAutoSize;
            }
            set {
                _control_IsAutoSize = value;
            }
        }
        /// <summary>
        /// X
        /// </summary>
        private int _control_X = 0;
        /// <summary>
        /// control_X and control_Y are used only in the stored-position branch, and some alignment
        /// cases there ignore one or both of them.
        /// </summary>
        public int control_X {
            get {
                return _control_X;
            }
            set {
                _control_X = value;
            }
        }
        /// <summary>
        /// Y
        /// </summary>
        private int _control_Y = 0;
        public int control_Y {
            get {
                return _control_Y;
            }
            set {
                _control_Y = value;
            }
        }
        /// <summary>
        /// 是否宽高
        /// </summary>
        private int _control_IsWidthHeight = 0;
        public int control_IsWidthHeight {
            get {
                return _control_IsWidthHeight;
            }
            set {
                _control_IsWidthHeight = value;
            }
        }
        /// <summary>
        /// 宽度
        /// </summary>
        private int _control_Width = 0;
        public int control_Width {
            get {
                return _control_Width;
            }
            set {
                _control_Width = value;
            }
        }
        /// <summary>
        /// 高度
        /// </summary>
        private int _control_Height = 0;
        public int control_Height {
            get {
                return _control_Height;
            }
            set {
                _control_Height = value;
            }
        }
        /// <summary>
        /// 是否背景色
        /// </summary>
        private int _control_IsBackColor = 0;
        public int control_IsBackColor {
            get {
                return _control_IsBackColor;
            }
            set {
                _control_IsBackColor = value;
            }
        }
        /// <summary>
        /// 背景色
        /// </summary>
        private int _control_BackColor = 0;
        /// <summary>
        /// Holds a 32-bit ARGB value passed straight to Color.FromArgb. For example, -65536
        /// (0xFFFF0000) gives opaque red, and 0 gives black with zero alpha, which draws as fully
        /// transparent.
        /// </summary>
        public int control_BackColor {
            get {
                return _control_BackColor;
            }
            set {
                _control_BackColor = value;
            }
        }
        /// <summary>
        /// 是否透明
        /// </summary>
        private int _control_IsTransparent = 0;
        public int control_IsTransparent {
            get {
                return _control_IsTransparent;
            }
            set {
                _control_IsTransparent = value;
            }
        }
        /// <summary>
        /// 透明
        /// </summary>
        private int _control_Transparent = 0;
        /// <summary>
        /// Only the value 1 selects Color.Transparent, and only when both control_IsBackColor and
        /// control_IsTransparent are also 1.
        /// </summary>
        public int control_Transparent {
            get {
                return _control_Transparent;
            }
            set {
                _control_Transparent = value;
            }
        }
        /// <summary>
        /// 是否字体
        /// </summary>
        private int _control_IsFont = 0;
        public int control_IsFont {
            get {
                return _control_IsFont;
            }
            set {
                _control_IsFont = value;
            }
        }
        /// <summary>
        /// 字体色
        /// </summary>
        private int _control_ForeColor = 0;
        /// <summary>
        /// Read from the row only when control_IsForeColor is 1; otherwise it keeps 0 even after a
        /// successful load.
        /// </summary>
        public int control_ForeColor {
            get {
                return _control_ForeColor;
            }
            set {
                _control_ForeColor = value;
            }
        }
        /// <summary>
        /// 是否字体色
        /// </summary>
        private int _control_IsForeColor = 0;
        public int control_IsForeColor {
            get {
                return _control_IsForeColor;
            }
            set {
                _control_IsForeColor = value;
            }
        }
        /// <summary>
        /// 是否文本对齐
        /// </summary>
        private int _control_IsTextAlign = 0;
        public int control_IsTextAlign {
            get {
                return _control_IsTextAlign;
            }
            set {
                _control_IsTextAlign = value;
            }
        }
        /// <summary>
        /// 字体
        /// </summary>
        private string _control_Font = "";
        /// <summary>
        /// Expected as comma-separated parts in this order: name, size, unit, bold, italic,
        /// strikeout, underline, and optionally a GDI charset as an eighth part.
        /// </summary>
        public string control_Font {
            get {
                return _control_Font;
            }
            set {
                _control_Font = value;
            }
        }
        /// <summary>
        /// 字体
        /// </summary>
        private Font _control_Fonts;
        /// <summary>
        /// Stays null until getControlSet loads a row with control_IsFont == 1. initControlAssembly
        /// assigns it to the control only under that same flag, so a null is never applied.
        /// </summary>
        public Font control_Fonts {
            get {
                return _control_Fonts;
            }
            set {
                _control_Fonts = value;
            }
        }
        /// <summary>
        /// Scratch values filled while parsing control_Font. When a part cannot be parsed, the
        /// value falls back to the initial value shown here.
        /// </summary>
        private string control_FontName = "";
        private float control_FontSize = 9F;
        private string control_FontUnit = "Point";
        private FontStyle control_FontStyle = FontStyle.Regular;
        private string control_FontBold = "False";
        private string control_FontItalic = "False";
        private string control_FontStrikeout = "False";
        private string control_Underline = "False";
        /// <summary>
        /// Passed as a byte to the Font constructor, and reset to this value when the eighth font
        /// part is missing or not an integer.
        /// </summary>
        private int control_FontGdiCharSet = 134;
        /// <summary>
        /// 文本对齐
        /// </summary>
        private ContentAlignment _control_TextAlign = ContentAlignment.MiddleCenter;
        /// <summary>
        /// Stays MiddleCenter unless a row with control_IsTextAlign == 1 is loaded; an unrecognised
        /// alignment string then gives TopLeft, not MiddleCenter.
        /// </summary>
        public ContentAlignment control_TextAlign {
            get {
                return _control_TextAlign;
            }
            set {
                _control_TextAlign = value;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal, for
        /// example a'b becomes a''b. A null input returns null.
        /// </summary>
        private static string SqlValue(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills this instance from the first matching settings row. All five arguments must be
        /// non-null, because .Length is read before any null check; empty strings are accepted.
        /// </summary>
        public void getControlSet(string _form_Name, string _control_Name, string _activity_Guid, string _program_Guid, string _item_Guid) {
            // Empty Guids are replaced with DBHelper.Guid_Empty before escaping, so the
            // replacement value also passes through SqlValue.
            if (_activity_Guid.Length == 0) {
                _activity_Guid = DBHelper.Guid_Empty;
            }

            if (_item_Guid.Length == 0) {
                _item_Guid = DBHelper.Guid_Empty;
            }

            if (_program_Guid.Length == 0) {
                _program_Guid = DBHelper.Guid_Empty;
            }

            // Escaping happens after the empty-Guid substitution, so every value concatenated into
            // the query below has its quotes doubled.
            _form_Name = SqlValue(_form_Name);
            _control_Name = SqlValue(_control_Name);
            _activity_Guid = SqlValue(_activity_Guid);
            _program_Guid = SqlValue(_program_Guid);
            _item_Guid = SqlValue(_item_Guid);

            // Selects every setting column from the control row for this form and control name,
            // excluding rows whose control_del is 1. The item, program and activity subqueries are
            // left-joined, so they never remove control rows.
            StringBuilder sqlstr = new StringBuilder("select d.control_Guid,d.control_item_Guid,d.control_program_Guid,d.control_activity_Guid,");
            sqlstr.Append("d.control_Global,d.control_Belong,d.control_IsSys,d.control_Name,d.control_Type,d.control_Title,d.control_IsXY,d.control_IsDefaultXY,d.control_Align,");
            sqlstr.Append("d.control_X,d.control_Y,d.control_IsWidthHeight,d.control_IsAutoSize,d.control_Width,d.control_Height,");
            sqlstr.Append("d.control_IsBackColor,d.control_BackColor,d.control_IsTransparent,d.control_Transparent,d.control_IsFont,d.control_IsForeColor,d.control_ForeColor,d.control_IsTextAlign,");
            sqlstr.Append("d.control_Font from (select * from control where control_Form_Name = '" + _form_Name + "' and control_Name = '" + _control_Name + "' and control_del<>1) as d");
            sqlstr.Append(" left join (select * from control_item where control_item_del<>1 and control_item_Guid = '" + _item_Guid + "') as i");
            sqlstr.Append(" on d.control_item_Guid = i.control_item_Guid");
            sqlstr.Append(" left join (select * from control_program where control_program_del<>1 and control_program_Guid = '" + _program_Guid + "') as p");
            sqlstr.Append(" on d.control_program_Guid = p.control_program_Guid");
            sqlstr.Append(" left join (select * from control_activity where control_activity_del<>1 and control_activity_Guid = '" + _activity_Guid + "') as a");
            sqlstr.Append(" on d.control_activity_Guid = a.control_activity_Guid");
            // Rows are sorted by activity, program and item Guid, all descending, and only row 0
            // is read later; this sort order decides which row wins when several match.
            sqlstr.Append(" order by d.control_activity_Guid desc,d.control_program_Guid desc,d.control_item_Guid desc");
            DBHelper dbh = new DBHelper();
            DataTable dt = dbh.ExecuteDataTable(sqlstr.ToString());
            // When the default connection returns nothing, the identical query text is rebuilt and
            // run on a DBHelper created with a named argument. Its result replaces dt whether or
            // not it has rows.
            if (dt.Rows.Count == 0) {
                sqlstr = new StringBuilder("select d.control_Guid,d.control_item_Guid,d.control_program_Guid,d.control_activity_Guid,");
                sqlstr.Append("d.control_Global,d.control_Belong,d.control_IsSys,d.control_Name,d.control_Type,d.control_Title,d.control_IsXY,d.control_IsDefaultXY,d.control_Align,");
                sqlstr.Append("d.control_X,d.control_Y,d.control_IsWidthHeight,d.control_IsAutoSize,d.control_Width,d.control_Height,");
                sqlstr.Append("d.control_IsBackColor,d.control_BackColor,d.control_IsTransparent,d.control_Transparent,d.control_IsFont,d.control_IsForeColor,d.control_ForeColor,d.control_IsTextAlign,");
                sqlstr.Append("d.control_Font from (select * from control where control_Form_Name = '" + _form_Name + "' and control_Name = '" + _control_Name + "' and control_del<>1) as d");
                sqlstr.Append(" left join (select * from control_item where control_item_del<>1 and control_item_Guid = '" + _item_Guid + "') as i");
                sqlstr.Append(" on d.control_item_Guid = i.control_item_Guid");
                sqlstr.Append(" left join (select * from control_program where control_program_del<>1 and control_program_Guid = '" + _program_Guid + "') as p");
                sqlstr.Append(" on d.control_program_Guid = p.control_program_Guid");
                sqlstr.Append(" left join (select * from control_activity where control_activity_del<>1 and control_activity_Guid = '" + _activity_Guid + "') as a");
                sqlstr.Append(" on d.control_activity_Guid = a.control_activity_Guid");
                sqlstr.Append(" order by d.control_activity_Guid desc,d.control_program_Guid desc,d.control_item_Guid desc");
                DBHelper dbh1 = new DBHelper("SOLMENEXDownload");
                dt = dbh1.ExecuteDataTable(sqlstr.ToString());
            }
            // With zero rows from both connections, every property keeps its initial value and
            // control_Fonts stays null.
            if (dt.Rows.Count > 0) {
                control_Guid = dt.Rows[0]["control_Guid"].ToString();
                control_item_Guid = dt.Rows[0]["control_item_Guid"].ToString();
                control_program_Guid = dt.Rows[0]["control_program_Guid"].ToString();
                control_activity_Guid = dt.Rows[0]["control_activity_Guid"].ToString();
                // Each Int32.Parse throws FormatException on an empty or non-numeric column,
                // including a database null, which ToString turns into an empty string. Properties
                // assigned before the failing column stay set.
                control_Global = Int32.Parse(dt.Rows[0]["control_Global"].ToString());
                control_Belong = Int32.Parse(dt.Rows[0]["control_Belong"].ToString());
                control_IsSys = Int32.Parse(dt.Rows[0]["control_IsSys"].ToString());
                control_Name = dt.Rows[0]["control_Name"].ToString();
                control_Type = dt.Rows[0]["control_Type"].ToString();
                control_Title = dt.Rows[0]["control_Title"].ToString();
                control_IsXY = Int32.Parse(dt.Rows[0]["control_IsXY"].ToString());
                control_IsDefaultXY = Int32.Parse(dt.Rows[0]["control_IsDefaultXY"].ToString());
                control_Align = dt.Rows[0]["control_Align"].ToString();
                control_X = Int32.Parse(dt.Rows[0]["control_X"].ToString());
                control_Y = Int32.Parse(dt.Rows[0]["control_Y"].ToString());
                control_IsWidthHeight = Int32.Parse(dt.Rows[0]["control_IsWidthHeight"].ToString());
                control_IsAutoSize = Int32.Parse(dt.Rows[0]["control_IsAutoSize"].ToString());
                control_Width = Int32.Parse(dt.Rows[0]["control_Width"].ToString());
                control_Height = Int32.Parse(dt.Rows[0]["control_Height"].ToString());
                control_IsBackColor = Int32.Parse(dt.Rows[0]["control_IsBackColor"].ToString());
                control_BackColor = Int32.Parse(dt.Rows[0]["control_BackColor"].ToString());
                control_IsTransparent = Int32.Parse(dt.Rows[0]["control_IsTransparent"].ToString());
                control_Transparent = Int32.Parse(dt.Rows[0]["control_Transparent"].ToString());
                control_IsFont = Int32.Parse(dt.Rows[0]["control_IsFont"].ToString());
                control_IsForeColor = Int32.Parse(dt.Rows[0]["control_IsForeColor"].ToString());
                control_IsTextAlign = Int32.Parse(dt.Rows[0]["control_IsTextAlign"].ToString());
                // The fore colour column is parsed only under its switch, so a null or bad value
                // there is never read when the switch is off.
                if (control_IsForeColor == 1) {
                    control_ForeColor = Int32.Parse(dt.Rows[0]["control_ForeColor"].ToString());
                }
                // Reads the same control_Align column already stored in control_Align. Nine
                // strings map to the nine ContentAlignment values, and anything else falls to
                // TopLeft.
                if (control_IsTextAlign == 1) {
                    switch (dt.Rows[0]["control_Align"].ToString()) {
                        case "左":
                            control_TextAlign = ContentAlignment.MiddleLeft;
                            break;
                        case "中":
                            control_TextAlign = ContentAlignment.MiddleCenter;
                            break;
                        case "右":
                            control_TextAlign = ContentAlignment.MiddleRight;
                            break;
                        case "底中":
                            control_TextAlign = ContentAlignment.BottomCenter;
                            break;
                        case "底左":
                            control_TextAlign = ContentAlignment.BottomLeft;
                            break;
                        case "底右":
                            control_TextAlign = ContentAlignment.BottomRight;
                            break;
                        case "顶中":
                            control_TextAlign = ContentAlignment.TopCenter;
                            break;
                        case "顶左":
                            control_TextAlign = ContentAlignment.TopLeft;
                            break;
                        case "顶右":
                            control_TextAlign = ContentAlignment.TopRight;
                            break;
                        default:
                            control_TextAlign = ContentAlignment.TopLeft;
                            break;
                    }
                }
                // The font string is parsed only when control_IsFont is 1, and the parse always
                // ends by building control_Fonts.
                if (control_IsFont == 1) {
                    control_Font = dt.Rows[0]["control_Font"].ToString();
                    // With fewer than seven comma parts, the whole string is replaced by the
                    // LangHelper value for this key, or by the literal default passed with it.
                    // Parts from the stored string are never mixed with the default.
                    if (control_Font.Split(',').Length < 7) {
                        control_Font = LangHelper.GetValue("PGF_Slide_Font_Default", "宋体,9,Point,False,False,False,False");
                    }
                    // The string is split again for each part, so the part indexes below must keep
                    // the order given on control_Font.
                    control_FontName = control_Font.Split(',')[0].ToString();
                    try {
                        // A size that float.Parse rejects becomes 9 instead of aborting the load.
                        control_FontSize = float.Parse(control_Font.Split(',')[1].ToString());
                    } catch {
                        control_FontSize = 9F;
                    }
                    // The unit part is stored but not used; the Font below is always built with
                    // GraphicsUnit.Point.
                    control_FontUnit = control_Font.Split(',')[2].ToString();
                    control_FontBold = control_Font.Split(',')[3].ToString();
                    control_FontItalic = control_Font.Split(',')[4].ToString();
                    control_FontStrikeout = control_Font.Split(',')[5].ToString();
                    control_Underline = control_Font.Split(',')[6].ToString();
                    // The eighth part is optional. For example,
                    // "Arial,12,Point,True,False,False,True" has only seven parts, so index 7
                    // throws, the catch sets 134, and the font is still built.
                    try {
                        control_FontGdiCharSet = int.Parse(control_Font.Split(',')[7].ToString());
                    } catch {
                        control_FontGdiCharSet = 134;
                    }
                    // Each flag counts only when its part is exactly "True", so "true" or "1"
                    // count as off. For the example above, bold and underline are on, giving
                    // FontStyle.Bold | FontStyle.Underline.
                    control_FontStyle = (control_FontBold == "True" ? FontStyle.Bold : FontStyle.Regular) |
                        (control_FontItalic == "True" ? FontStyle.Italic : FontStyle.Regular) |
                        (control_FontStrikeout == "True" ? FontStyle.Strikeout : FontStyle.Regular) |
                        (control_Underline == "True" ? FontStyle.Underline : FontStyle.Regular);
                    control_Fonts = new Font(control_FontName, control_FontSize, control_FontStyle, GraphicsUnit.Point, (byte)control_FontGdiCharSet);
                }
            }
        }

        /// <summary>
        /// Convenience overload that passes null Guids; the full overload turns them into
        /// DBHelper.Guid_Empty before calling getControlSet.
        /// </summary>
        public static void initControlAssembly(Form _Form, Control _Control) {
            initControlAssembly(_Form, _Control, null, null, null);
        }

        /// <summary>
        /// Applies stored settings to _Control in a fixed order: font, size, position, back colour,
        /// fore colour, then text alignment. Size comes before position because several position
        /// formulas read _Control.Width and _Control.Height.
        /// </summary>
        public static void initControlAssembly(Form _Form, Control _Control, string _activity_Guid, string _program_Guid, string _item_Guid) {
            // Hidden controls are skipped before any query runs, so they keep their designer
            // settings.
            if (!_Control.Visible) return;
            // Unlike getControlSet, this uses IsNullOrEmpty, so null Guids are accepted here and
            // replaced before they reach the .Length checks there.
            if (string.IsNullOrEmpty(_activity_Guid)) {
                _activity_Guid = DBHelper.Guid_Empty;
            }

            if (string.IsNullOrEmpty(_item_Guid)) {
                _item_Guid = DBHelper.Guid_Empty;
            }

            if (string.IsNullOrEmpty(_program_Guid)) {
                _program_Guid = DBHelper.Guid_Empty;
            }

            ControlHelper ch = new ControlHelper();
            ch.getControlSet(_Form.Name, _Control.Name, _activity_Guid, _program_Guid, _item_Guid);
            if (ch.control_IsFont == 1) {
                _Control.Font = ch.control_Fonts;
            }
            // Size is touched only when control_IsWidthHeight is 1. Inside that branch,
            // control_IsAutoSize chooses between turning AutoSize on and applying the stored width
            // and height.
            if (ch.control_IsWidthHeight == 1) {
                if (ch.control_IsAutoSize == 1) {
                    switch (ch.control_Type) {
                        // Controls.Find searches the whole form recursively by name, and [0] takes
                        // the first hit. No match throws IndexOutOfRangeException, and a control
                        // whose real type differs from control_Type throws InvalidCastException.
                        case "Label":
                            ((Label)_Form.Controls.Find(_Control.Name, true)[0]).AutoSize = true;
                            break;
                        case "Button":
                            ((Button)_Form.Controls.Find(_Control.Name, true)[0]).AutoSize = true;
                            break;
                        case "GroupBox":
                            ((GroupBox)_Form.Controls.Find(_Control.Name, true)[0]).AutoSize = true;
                            break;
                        case "PictureBox":
                            ((PictureBox)_Form.Controls.Find(_Control.Name, true)[0]).AutoSize = true;
                            break;
                        case "ListBox":
                            ((ListBox)_Form.Controls.Find(_Control.Name, true)[0]).AutoSize = true;
                            break;
                        case "ListView":
                            ((ListView)_Form.Controls.Find(_Control.Name, true)[0]).AutoSize = true;
                            break;
                        case "TabControl":
                            ((TabControl)_Form.Controls.Find(_Control.Name, true)[0]).AutoSize = true;
                            break;
                        case "MenuStrip":
                            ((MenuStrip)_Form.Controls.Find(_Control.Name, true)[0]).AutoSize = true;
                            break;
                        // Types not listed ignore the auto-size request and get the stored width
                        // and height, with AutoSize left as it was.
                        default:
                            _Control.Size = new Size(ch.control_Width, ch.control_Height);
                            break;
                    }
                } else {
                    // AutoSize is cleared first; otherwise a control with AutoSize on may override
                    // the Size set next.
                    _Control.AutoSize = false;
                    _Control.Size = new Size(ch.control_Width, ch.control_Height);
                }
            }

            // Default placement is chosen by the control's name, not its type. Names not listed
            // here, and lbl_Label3, keep their current location.
            if (ch.control_IsDefaultXY == 1) {
                switch (_Control.Name) {
                    case "btn_Query":
                        // Worked example for a 1024 x 768 form: x = 512 - 188 + 184 + 9 + 184 + 5
                        // = 706, and y = 768 - 68 - 50 + 5 = 655.
                        _Control.Location = new Point(_Form.Width / 2 - 188 + 184 + 9 + 184 + 5, _Form.Height - 68 - 50 + 5);
                        break;
                    case "pbn_Exit":
                        // Pins the control 10 pixels from the form's right edge at a fixed top of
                        // 100, using the control width after any resize above.
                        _Control.Location = new Point(_Form.Width - _Control.Width - 10, 100);
                        break;
                    case "btn_Detail":
                        // Centres the combined width of the control plus 193 on the form and
                        // places the bottom 50 pixels above the form's lower edge. For example, an
                        // 800-wide form with a 100-wide control gives x = 400 - 146 = 254.
                        _Control.Location = new Point(_Form.Width / 2 - (_Control.Width + 184 + 9) / 2, _Form.Height - _Control.Height - 50);
                        break;
                    case "pbn_Calculator":
                        _Control.Location = new Point(_Form.Width / 2 - 188 + 184 + 9, _Form.Height - 68 - 50);
                        break;
                    case "pbn_Help":
                        // Only x changes; the current Top is kept.
                        _Control.Location = new Point(_Form.Width - (_Control.Width + 51), _Control.Top);
                        break;
                    case "lbl_ItemTitle":
                        _Control.Location = new Point(_Form.Width / 2 - _Control.Width / 2, 23);
                        break;
                    case "lblTitle":
                        _Control.Location = new Point(_Form.Width / 2 - _Control.Width / 2, 80);
                        break;
                    case "lbl_Label1":
                        _Control.Location = new Point(51, 180);
                        break;
                    case "lbl_Label2":
                        _Control.Location = new Point(_Form.Width - 51 - _Control.Width, 180);
                        break;
                    case "lbl_Label3":
                        break;
                    case "picLogo":
                        _Control.Location = new Point(_Form.Width / 2 - _Control.Width / 2, _Form.Height - _Control.Height - 100);
                        break;
                    case "tabBase":
                        // Centres horizontally, and the check below then enforces a minimum Left
                        // of 161. For example, a 300-wide form with a 200-wide control first gets
                        // x = 50, which is raised to 161.
                        _Control.Location = new Point(_Form.Width / 2 - _Control.Width / 2, _Form.Height - _Control.Height - 91);
                        if (_Control.Left < 161) {
                            _Control.Left = 161;
                        }
                        break;
                    case "tabAssign":
                        _Control.Location = new Point(_Form.Width / 2 - _Control.Width / 2, _Form.Height - _Control.Height - 60);
                        break;
                    case "thisEquip":
                        _Control.Location = new Point(_Form.Width / 2 - _Control.Width / 2, 23);
                        break;
                    case "thisAddress":
                        _Control.Location = new Point(_Form.Width / 2 - _Control.Width / 2, 80);
                        break;
                    case "lblProgram":
                        _Control.Location = new Point(0, 460);
                        break;
                    case "lblActivity":
                        _Control.Location = new Point(0, 610);
                        break;
                    default:
                        break;
                }
            } else {
                // Stored coordinates apply only when control_IsXY is 1. Otherwise the location
                // stays as it is.
                if (ch.control_IsXY == 1) {
                    // Centring cases compute from the current sizes. For example, the top-centre
                    // case on an 800-wide form with a 200-wide control gives x = 400 - 100 = 300
                    // and takes y from control_Y.
                    switch (ch.control_Align) {
                        case "左上":
                            _Control.Location = new Point(ch.control_X, ch.control_Y);
                            break;
                        case "上中":
                            _Control.Location = new Point(_Form.Width / 2 - _Control.Width / 2, ch.control_Y);
                            break;
                        case "左中":
                            _Control.Location = new Point(ch.control_X, _Form.Height / 2 - _Control.Height / 2);
                            break;
                        case "左下":
                            // This case and the next two use 0 or a form edge for one coordinate
                            // instead of the stored value; only the top-left and default cases use
                            // both control_X and control_Y.
                            _Control.Location = new Point(0, ch.control_Y);
                            break;
                        case "右上":
                            _Control.Location = new Point(_Form.Width - _Control.Width, ch.control_Y);
                            break;
                        case "下中":
                            _Control.Location = new Point(ch.control_X, 0);
                            break;
                        case "右下":
                            _Control.Location = new Point(ch.control_X, _Form.Height - _Control.Height);
                            break;
                        case "正中":
                            // Centres on both axes and ignores control_X and control_Y entirely.
                            _Control.Location = new Point(_Form.Width / 2 - _Control.Width / 2, _Form.Height / 2 - _Control.Height / 2);
                            break;
                        default:
                            _Control.Location = new Point(ch.control_X, ch.control_Y);
                            break;
                    }
                }
            }

            // Back colour applies only under control_IsBackColor. Transparent is chosen only when
            // both transparency values are 1; every other combination uses the stored ARGB value.
            if (ch.control_IsBackColor == 1) {
                if (ch.control_IsTransparent == 1) {
                    if (ch.control_Transparent == 1) {
                        _Control.BackColor = Color.Transparent;
                    } else {
                        _Control.BackColor = Color.FromArgb(ch.control_BackColor);
                    }
                } else {
                    _Control.BackColor = Color.FromArgb(ch.control_BackColor);
                }
            }
            // Uses the fore colour parsed under the same switch in getControlSet.
            if (ch.control_IsForeColor == 1) {
                _Control.ForeColor = Color.FromArgb(ch.control_ForeColor);
            }

            // Alignment is written only to controls whose stored type is Label or Button, found
            // again by name on the form; other types ignore control_TextAlign.
            if (ch.control_IsTextAlign == 1) {
                switch (ch.control_Type) {
                    case "Label":
                        ((Label)_Form.Controls.Find(_Control.Name, true)[0]).TextAlign = ch.control_TextAlign;
                        break;
                    case "Button":
                        ((Button)_Form.Controls.Find(_Control.Name, true)[0]).TextAlign = ch.control_TextAlign;
                        break;
                }
            }
        }

    }
}
