/*
 * Holds the shared names for the sign-in layout file: its path in a data folder under the
 * application's base directory, and the element, attribute and type-value strings used to read and
 * write that XML. The values are fixed strings compared against the file's content, so changing
 * one makes existing layout files stop matching. SignInFileName is a static field, computed once
 * when the class is first used.
 */
using System;
using System.IO;

namespace albezo.Code
{
    /// <summary>
    /// 公共常量：签到版面设置文件及其中的 XML 元素名、属性名
    /// </summary>
    public class PubConstant
    {
        /// <summary>
        /// 签到版面设置文件
        /// </summary>
        public static string SignInFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "SignIn.xml");

        #region 签到版面设置的元素
        /// <summary>面板</summary>
        public const string xml_SignInSetting_ControlItem_Panel = "Panel";
        /// <summary>面板中的图层</summary>
        public const string xml_SignInSetting_ControlItem_Panel_child_map = "Map";
        /// <summary>面板、图层中的文本</summary>
        public const string xml_SignInSetting_ControlItem_Panel_child_textbox = "Text";
        /// <summary>文本框（可再嵌套文本框）</summary>
        public const string xml_SignInSetting_ControlItem_textbox = "TextBox";
        /// <summary>标签</summary>
        public const string xml_SignInSetting_ControlItem_label = "Label";
        #endregion

        #region 签到版面设置的属性
        /// <summary>X 坐标</summary>
        public const string xml_SignInSetting_ControlItem_Panel_attribute_X = "X";
        /// <summary>Y 坐标</summary>
        public const string xml_SignInSetting_ControlItem_Panel_attribute_Y = "Y";
        /// <summary>宽度</summary>
        public const string xml_SignInSetting_ControlItem_Panel_map_attribute_w = "Width";
        /// <summary>高度</summary>
        public const string xml_SignInSetting_ControlItem_Panel_map_attribute_h = "Height";
        /// <summary>文字</summary>
        public const string xml_SignInSetting_ControlItem_Panel_attribute_text = "Text";
        /// <summary>背景色</summary>
        public const string xml_SignInSetting_ControlItem_Panel_attribute_backgroundColor = "BackgroundColor";
        /// <summary>字体（如 "宋体, 12pt, style=Bold"）</summary>
        public const string xml_SignInSetting_ControlItem_label_attribute_font = "Font";
        /// <summary>类型</summary>
        public const string xml_SignInSetting_ControlItem_attribute_type = "Type";
        /// <summary>签到文本框的类型值</summary>
        public const string xml_TextBox_SignIn = "SignIn";
        #endregion

        #region 字体样式（Font 转成字符串时 style= 后的名称）
        /// <summary>
        /// When several styles are set they appear comma-separated after style=, e.g. style=Bold,
        /// Italic, so each part is compared with one of these names.
        /// </summary>
        public const string xml_Font_Style_Bold = "Bold";
        public const string xml_Font_Style_Italic = "Italic";
        public const string xml_Font_Style_Strikeout = "Strikeout";
        public const string xml_Font_Style_Underline = "Underline";
        #endregion
    }
}
