/*
 * Renders print pages with GDI+ from PrintPage-style handlers. printDocumentTest_PrintPage draws
 * one localized heading twice in two font styles. printDocument_PrintPage reads control layouts
 * from the sign-in settings XML. For each textbox element it finds, it draws the element's text
 * into a rectangle built from its X, Y, w and h attributes and its font string. A running vertical
 * offset, this_map_y, is set by map, label and sign-in textbox containers and added to child Y
 * values, and it carries over between containers in document order, so reordering nodes in the
 * file moves later text.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Xml;

namespace albezo.Code
{
    /// <summary>
    /// Holds only static handlers, and each call works solely on the PrintPageEventArgs it
    /// receives.
    /// </summary>
    public class PrintLuckyList
    {
        /// <summary>
        /// Draws the str_Luckydraw text from LangHelper section 24TT_TeacherAssessBag twice at x =
        /// 10: regular at y = 10, then bold italic at y = 30, both 12 point in the family named by
        /// str_CheckBoxFont.
        /// </summary>
        public static void printDocumentTest_PrintPage(object sender, PrintPageEventArgs e)
        {

            string text = LangHelper.GetValue("24TT_TeacherAssessBag", "str_Luckydraw");
            Font fontTitle = new Font(LangHelper.GetValue("24TT_TeacherAssessBag", "str_CheckBoxFont"),
      12f, FontStyle.Regular);
            Brush brush = Brushes.Black;

            // top starts at 10 and moves down a fixed 20 per line; the step is not measured from
            // the font height.
            int num1 = 10;              

            float top = num1;

            e.Graphics.DrawString(text, fontTitle, brush, (float)10,  top);
            fontTitle = new Font(LangHelper.GetValue("24TT_TeacherAssessBag", "str_CheckBoxFont"), 12f, FontStyle.Bold | FontStyle.Italic);
            top += 20;
            e.Graphics.DrawString(text, fontTitle, brush, (float)10, top);

            fontTitle = new Font(LangHelper.GetValue("24TT_TeacherAssessBag", "str_CheckBoxFont"), 12f, FontStyle.Regular);

            // Setting HasMorePages to false tells the PrintDocument that no page follows this one.
            e.HasMorePages = false;

        }




        /// <summary>
        /// Draws every textbox-type element found under the selected ControlItem nodes, walking
        /// four container kinds: panel, map, sign-in textbox (with up to two nested textbox levels)
        /// and label. Each drawable element needs X, w, h, text and a font string; a missing or
        /// non-numeric X, w or h makes float.Parse throw out of the handler, because GetAttribute
        /// yields an empty string for an absent attribute. Nothing here sets HasMorePages, so its
        /// default of false leaves this as the only page.
        /// </summary>
        public static void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {

            Graphics graph = e.Graphics;
            // One black brush is reused for all text drawn on this page.
            System.Drawing.Brush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            string backgroundColor = "";
            string fileName = PubConstant.SignInFileName;
            // Selects ControlItem elements under the Item whose MenuIndex is '0' and its ShowItem
            // whose Show is '0'; XMLHelper evaluates it against the file named by
            // PubConstant.SignInFileName, and the file is read again each time a page is printed.
            string path = "/SignIn/Item[@MenuIndex='0']/ShowItem[@Show='0']/ControlItem";
            XmlNodeList trainingNode = XMLHelper.GetXmlNodeListChildNodesByXpath(fileName, path);
            string Text = "";
            

            float x_position = 0f;
            float y_position = 0f;
            // These locals are shared by all branches and iterations: a negative child Y leaves
            // y_position at the previous element's value, and this_map_y stays at whatever the
            // last container set, starting at 0.
            float this_map_y = 0f;
            float h = 0f;
            float w = 0f;
            string font = "";
            RectangleF layoutRectangle;

            // foreach casts each node to XmlElement, so the list must hold only elements; the four
            // name tests below are separate ifs, each checked for every node.
            foreach (XmlElement node in trainingNode)
            {
                ///panel裡面的物件
                if (node.Name == PubConstant.xml_SignInSetting_ControlItem_Panel)
                {
                    // Panel containers never change this_map_y, so their children are placed
                    // relative to the offset left by an earlier map, label or sign-in textbox
                    // container, or 0 if none came first.
                    XmlNodeList childNodes = node.ChildNodes;
                    foreach (XmlNode childNode in childNodes)
                    {
                        // The cast throws InvalidCastException if the panel holds a non-element
                        // child such as a comment or text node.
                        XmlElement child = (XmlElement)childNode;
                        // X is parsed outside any try, so a missing X throws FormatException out
                        // of the handler.
                        x_position = float.Parse(child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_X).ToString());
                        // Y is relative to this_map_y: with this_map_y 100, a Y of 20 gives 120; a
                        // missing or unparsable Y is caught and gives 100; a negative Y skips the
                        // assignment and keeps the prior y_position.
                        try
                        {
                            if (float.Parse(child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_Y).ToString()) >= 0)
                                y_position = this_map_y + float.Parse(child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_Y).ToString());
                        }
                        catch
                        {
                            y_position = this_map_y;
                        }

                        // Only children whose name equals the panel textbox constant are drawn;
                        // other children still update x_position and y_position.
                        if (child.Name == PubConstant.xml_SignInSetting_ControlItem_Panel_child_textbox)
                        {
                            w = float.Parse(child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_map_attribute_w).ToString());
                            h = float.Parse(child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_map_attribute_h).ToString());
                            // Text, w, h and font are overwritten for every drawn element, so each
                            // element uses its own attributes, apart from the Y carry-over
                            // described above.
                            Text = child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_text).ToString();
                            backgroundColor= child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_backgroundColor).ToString();
                            font = child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_label_attribute_font).ToString();
                            FontStyle textFontStyle = FontStyle.Regular;

                            // The font string is split on commas: part 0 is the family, part 1 is
                            // the size with ' pt' removed, and an optional part 2 holds key=value
                            // style text. For example, 'Arial, 10 pt' gives family 'Arial', size
                            // 10 and no style part.
                            string[] strFont = font.Split(new char[] { ',' });
                            // Without a third part, the fallback '=' splits into two empty
                            // strings, so strStyle[1] exists; a third part without '=' yields one
                            // element, and strStyle[1] throws.
                            string[] strStyle = (strFont.Length > 2 ? strFont[2] : "=").Split(new char[] { '=' });
                            string type_style = strStyle[1].ToString();

                            // IndexOf == 0 means the style text begins with the constant; only the
                            // text after the first '=' in part 2 is examined, so a style listed in
                            // a fourth comma part is never read.
                            if (type_style.IndexOf(PubConstant.xml_Font_Style_Bold) == 0)
                            {
                                textFontStyle = textFontStyle | FontStyle.Bold;
                            }
                            if (type_style.IndexOf(PubConstant.xml_Font_Style_Italic) == 0)
                            {
                                textFontStyle = textFontStyle | FontStyle.Italic;
                            }

                            if (type_style.IndexOf(PubConstant.xml_Font_Style_Strikeout) == 0)
                            {
                                textFontStyle = textFontStyle | FontStyle.Strikeout;
                            }
                            if (type_style.IndexOf(PubConstant.xml_Font_Style_Underline) == 0)
                            {
                                textFontStyle = textFontStyle | FontStyle.Underline;
                            }
                            //Regular 0  
                            //Italic  2
                            //Strikeout   8  
                            //Underline    4

                            Font fontTitle = new Font(font.Split(new char[] { ',' })[0], float.Parse(font.Split(new char[] { ',' })[1].Replace(" pt", "").ToString()), textFontStyle);
                            // DrawString with a layout rectangle wraps the text inside the w-by-h
                            // box whose top-left corner is (x_position, y_position).
                            layoutRectangle = new RectangleF(x_position, y_position, w, h);
                            e.Graphics.DrawString(Text, fontTitle, brush, layoutRectangle);

                        }

                        
                    }
                }//map在panel裡面
                // A map container sets this_map_y from its own Y before placing its children; this
                // parse has no try, so a missing Y throws, and a negative Y keeps the previous
                // offset.
                if (node.Name == PubConstant.xml_SignInSetting_ControlItem_Panel_child_map)
                {
                    if (float.Parse(node.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_Y).ToString()) >= 0)
                    {
                        this_map_y = float.Parse(node.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_Y).ToString());
                    }
                    XmlNodeList childNodes = node.ChildNodes;
                    foreach (XmlNode childNode in childNodes)
                    {
                        // Map children follow the panel rules: X is required, Y is added to
                        // this_map_y, and the catch falls back to this_map_y itself.
                        XmlElement child = (XmlElement)childNode;
                        x_position = float.Parse(child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_X).ToString());
                        try
                        {
                            if (float.Parse(child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_Y).ToString()) >= 0)
                                y_position = this_map_y + float.Parse(child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_Y).ToString());
                        }
                        catch
                        {
                            y_position = this_map_y;
                        }

                        //textbox
                        if (child.Name == PubConstant.xml_SignInSetting_ControlItem_Panel_child_textbox)
                        {
                            w = float.Parse(child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_map_attribute_w).ToString());
                            h = float.Parse(child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_map_attribute_h).ToString());
                            Text = child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_text).ToString();
                            backgroundColor = child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_backgroundColor).ToString();
                            font = child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_label_attribute_font).ToString();
                            FontStyle textFontStyle = FontStyle.Regular;

                            string[] strFont = font.Split(new char[] { ',' });
                            string[] strStyle = (strFont.Length > 2 ? strFont[2] : "=").Split(new char[] { '=' });
                            string type_style = strStyle[1].ToString();

                            if (type_style.IndexOf(PubConstant.xml_Font_Style_Bold) == 0)
                            {
                                textFontStyle = textFontStyle | FontStyle.Bold;
                            }
                            if (type_style.IndexOf(PubConstant.xml_Font_Style_Italic) == 0)
                            {
                                textFontStyle = textFontStyle | FontStyle.Italic;
                            }

                            if (type_style.IndexOf(PubConstant.xml_Font_Style_Strikeout) == 0)
                            {
                                textFontStyle = textFontStyle | FontStyle.Strikeout;
                            }
                            if (type_style.IndexOf(PubConstant.xml_Font_Style_Underline) == 0)
                            {
                                textFontStyle = textFontStyle | FontStyle.Underline;
                            }

                            // Family, size and style come from the same comma and '=' parsing as
                            // in the panel branch.
                            Font fontTitle = new Font(font.Split(new char[] { ',' })[0], float.Parse(font.Split(new char[] { ',' })[1].Replace(" pt", "").ToString()), textFontStyle);
                            layoutRectangle = new RectangleF(x_position, y_position, w, h);
                            e.Graphics.DrawString(Text, fontTitle, brush, layoutRectangle);
                        }
                    }
                }

                //其他物件
                if (node.Name == PubConstant.xml_SignInSetting_ControlItem_textbox && node.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_attribute_type) == PubConstant.xml_TextBox_SignIn)
                {
                    // Only textbox nodes whose type attribute equals xml_TextBox_SignIn reach
                    // here; their Y is read inside a try, so a missing Y leaves this_map_y
                    // unchanged instead of throwing.
                    try
                    {
                        if (float.Parse(node.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_Y).ToString()) >= 0)
                        {
                            this_map_y = float.Parse(node.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_Y).ToString());
                        }
                    }
                    catch { }

                    XmlNodeList childNodes = node.ChildNodes;
                    foreach (XmlNode childNode in childNodes)
                    {
                        XmlElement child = (XmlElement)childNode;
                        // Nested textbox children keep the previous x_position, because only their
                        // own drawable children have an X parsed below.
                        if (child.Name != PubConstant.xml_SignInSetting_ControlItem_textbox)
                            x_position = float.Parse(child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_X).ToString());

                        try
                        {
                            // Unlike the panel and map branches, this test is > 0, so a child with
                            // Y = 0 keeps the prior y_position instead of sitting exactly at
                            // this_map_y.
                            if (float.Parse(child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_Y).ToString()) > 0)
                                y_position = this_map_y + float.Parse(child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_Y).ToString());
                        }
                        catch
                        {
                            y_position = this_map_y;
                        }

                        // Drawable children are drawn here, while a nested textbox container goes
                        // to the else branch and is walked one level down.
                        if (child.Name == PubConstant.xml_SignInSetting_ControlItem_Panel_child_textbox)
                        {
                            w = float.Parse(child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_map_attribute_w).ToString());
                            h = float.Parse(child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_map_attribute_h).ToString());
                            Text = child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_text).ToString();
                            backgroundColor = child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_backgroundColor).ToString();
                            font = child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_label_attribute_font).ToString();

                            FontStyle textFontStyle = FontStyle.Regular;

                            string[] strFont = font.Split(new char[] { ',' });
                            string[] strStyle = (strFont.Length > 2 ? strFont[2] : "=").Split(new char[] { '=' });
                            string type_style = strStyle[1].ToString();

                            if (type_style.IndexOf(PubConstant.xml_Font_Style_Bold) == 0)
                            {
                                textFontStyle = textFontStyle | FontStyle.Bold;
                            }
                            if (type_style.IndexOf(PubConstant.xml_Font_Style_Italic) == 0)
                            {
                                textFontStyle = textFontStyle | FontStyle.Italic;
                            }

                            if (type_style.IndexOf(PubConstant.xml_Font_Style_Strikeout) == 0)
                            {
                                textFontStyle = textFontStyle | FontStyle.Strikeout;
                            }
                            if (type_style.IndexOf(PubConstant.xml_Font_Style_Underline) == 0)
                            {
                                textFontStyle = textFontStyle | FontStyle.Underline;
                            }

                            Font fontTitle = new Font(font.Split(new char[] { ',' })[0], float.Parse(font.Split(new char[] { ',' })[1].Replace(" pt", "").ToString()), textFontStyle);
                            layoutRectangle = new RectangleF(x_position, y_position, w, h);
                            e.Graphics.DrawString(Text, fontTitle, brush, layoutRectangle);
                        }

                        else if (child.Name == PubConstant.xml_SignInSetting_ControlItem_textbox)
                        {
                            // A nested textbox replaces this_map_y with its own Y instead of
                            // adding it to the parent's, so offsets do not add up: with a parent Y
                            // of 200 and a nested Y of 50, children are offset by 50, not 250.
                            // This Y is parsed without a try, and the new offset persists for
                            // later siblings and later top-level nodes.
                            this_map_y =  float.Parse(child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_Y).ToString());

                            XmlNodeList mapchildNodes = child.ChildNodes;
                            foreach (XmlNode mapchildNode in mapchildNodes)
                            {
                                XmlElement mapchild = (XmlElement)mapchildNode;
                                if (mapchild.Name != PubConstant.xml_SignInSetting_ControlItem_textbox)
                                    x_position = float.Parse(mapchild.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_X).ToString());

                                try
                                {
                                    if (float.Parse(mapchild.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_Y).ToString()) > 0)
                                        y_position = this_map_y + float.Parse(mapchild.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_Y).ToString());
                                }
                                catch
                                {
                                    y_position = this_map_y;
                                }

                                if (mapchild.Name == PubConstant.xml_SignInSetting_ControlItem_Panel_child_textbox)
                                {
                                    w = float.Parse(mapchild.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_map_attribute_w).ToString());
                                    h = float.Parse(mapchild.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_map_attribute_h).ToString());
                                    Text = mapchild.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_text).ToString();
                                    try
                                    {
                                        backgroundColor = mapchild.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_backgroundColor).ToString();
                                    }
                                    catch { }
                                    font = mapchild.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_label_attribute_font).ToString();

                                    FontStyle textFontStyle = FontStyle.Regular;

                                    string[] strFont = font.Split(new char[] { ',' });
                                    // At this depth the style block sits behind a length check, so
                                    // a font string holding only family and size skips style
                                    // parsing instead of using the '=' fallback.
                                    if (strFont.Length > 2)
                                    {
                                        string[] strStyle = strFont[2].Split(new char[] { '=' });
                                        string type_style = strStyle[1].ToString();

                                        if (type_style.IndexOf(PubConstant.xml_Font_Style_Bold) == 0)
                                        {
                                            textFontStyle = textFontStyle | FontStyle.Bold;
                                        }
                                        if (type_style.IndexOf(PubConstant.xml_Font_Style_Italic) == 0)
                                        {
                                            textFontStyle = textFontStyle | FontStyle.Italic;
                                        }

                                        if (type_style.IndexOf(PubConstant.xml_Font_Style_Strikeout) == 0)
                                        {
                                            textFontStyle = textFontStyle | FontStyle.Strikeout;
                                        }
                                        if (type_style.IndexOf(PubConstant.xml_Font_Style_Underline) == 0)
                                        {
                                            textFontStyle = textFontStyle | FontStyle.Underline;
                                        }
                                    }

                                    Font fontTitle = new Font(font.Split(new char[] { ',' })[0], float.Parse(font.Split(new char[] { ',' })[1].Replace(" pt", "").ToString()), textFontStyle);
                                    layoutRectangle = new RectangleF(x_position, y_position, w, h);
                                    e.Graphics.DrawString(Text, fontTitle, brush, layoutRectangle);
                                     
                                }
                                else if (mapchild.Name == PubConstant.xml_SignInSetting_ControlItem_textbox)
                                {
                                    // At the second nesting level this_map_y is again replaced
                                    // outright; textbox elements nested any deeper are not walked,
                                    // though they still shift y_position when their Y is positive.
                                    this_map_y = float.Parse(mapchild.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_Y).ToString());

                                    XmlNodeList innerchildNodes = mapchild.ChildNodes;
                                    foreach (XmlNode innerchildNode in innerchildNodes)
                                    {
                                        XmlElement innerchild = (XmlElement)innerchildNode;
                                        if (innerchild.Name != PubConstant.xml_SignInSetting_ControlItem_textbox)
                                            x_position = float.Parse(innerchild.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_X).ToString());

                                        try
                                        {
                                            if (float.Parse(innerchild.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_Y).ToString()) > 0)
                                                y_position = this_map_y + float.Parse(innerchild.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_Y).ToString());
                                        }
                                        catch
                                        {
                                            y_position = this_map_y;
                                        }

                                        // At this innermost level only elements with the panel
                                        // textbox name are drawn.
                                        if (innerchild.Name == PubConstant.xml_SignInSetting_ControlItem_Panel_child_textbox)
                                        {
                                            w = float.Parse(innerchild.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_map_attribute_w).ToString());
                                            h = float.Parse(innerchild.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_map_attribute_h).ToString());
                                            Text = innerchild.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_text).ToString();
                                            try
                                            {
                                                backgroundColor = innerchild.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_backgroundColor).ToString();
                                            }
                                            catch { }
                                            font = innerchild.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_label_attribute_font).ToString();

                                            FontStyle textFontStyle = FontStyle.Regular;

                                            string[] strFont = font.Split(new char[] { ',' });
                                            if (strFont.Length > 2)
                                            {
                                                string[] strStyle = strFont[2].Split(new char[] { '=' });
                                                string type_style = strStyle[1].ToString();

                                                if (type_style.IndexOf(PubConstant.xml_Font_Style_Bold) == 0)
                                                {
                                                    textFontStyle = textFontStyle | FontStyle.Bold;
                                                }
                                                if (type_style.IndexOf(PubConstant.xml_Font_Style_Italic) == 0)
                                                {
                                                    textFontStyle = textFontStyle | FontStyle.Italic;
                                                }

                                                if (type_style.IndexOf(PubConstant.xml_Font_Style_Strikeout) == 0)
                                                {
                                                    textFontStyle = textFontStyle | FontStyle.Strikeout;
                                                }
                                                if (type_style.IndexOf(PubConstant.xml_Font_Style_Underline) == 0)
                                                {
                                                    textFontStyle = textFontStyle | FontStyle.Underline;
                                                }
                                            }

                                            Font fontTitle = new Font(font.Split(new char[] { ',' })[0], float.Parse(font.Split(new char[] { ',' })[1].Replace(" pt", "").ToString()), textFontStyle);
                                            layoutRectangle = new RectangleF(x_position, y_position, w, h);
                                            e.Graphics.DrawString(Text, fontTitle, brush, layoutRectangle);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Label containers follow the map rules: a non-negative node Y sets this_map_y
                // without a try, and each child needs an X and adds its Y to that offset.
                if (node.Name == PubConstant.xml_SignInSetting_ControlItem_label)
                {
                    if (float.Parse(node.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_Y).ToString()) >= 0)
                    {
                        this_map_y = float.Parse(node.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_Y).ToString());
                    }
                    XmlNodeList childNodes = node.ChildNodes;
                    foreach (XmlNode childNode in childNodes)
                    {
                        XmlElement child = (XmlElement)childNode;
                        x_position = float.Parse(child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_X).ToString());
                        try
                        {
                            if (float.Parse(child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_Y).ToString()) >= 0)
                                y_position = this_map_y + float.Parse(child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_Y).ToString());
                        }
                        catch
                        {
                            y_position = this_map_y;
                        }

                        // Only textbox-named children of a label are drawn, and their printed
                        // string comes from each child's own text attribute.
                        if (child.Name == PubConstant.xml_SignInSetting_ControlItem_Panel_child_textbox)
                        {
                            w = float.Parse(child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_map_attribute_w).ToString());
                            h = float.Parse(child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_map_attribute_h).ToString());
                            Text = child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_text).ToString();
                            backgroundColor = child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_Panel_attribute_backgroundColor).ToString();
                            font = child.GetAttribute(PubConstant.xml_SignInSetting_ControlItem_label_attribute_font).ToString();
                            FontStyle textFontStyle = FontStyle.Regular;

                            string[] strFont = font.Split(new char[] { ',' });
                            string[] strStyle = (strFont.Length > 2 ? strFont[2] : "=").Split(new char[] { '=' });
                            string type_style = strStyle[1].ToString();

                            if (type_style.IndexOf(PubConstant.xml_Font_Style_Bold) == 0)
                            {
                                textFontStyle = textFontStyle | FontStyle.Bold;
                            }
                            if (type_style.IndexOf(PubConstant.xml_Font_Style_Italic) == 0)
                            {
                                textFontStyle = textFontStyle | FontStyle.Italic;
                            }

                            if (type_style.IndexOf(PubConstant.xml_Font_Style_Strikeout) == 0)
                            {
                                textFontStyle = textFontStyle | FontStyle.Strikeout;
                            }
                            if (type_style.IndexOf(PubConstant.xml_Font_Style_Underline) == 0)
                            {
                                textFontStyle = textFontStyle | FontStyle.Underline;
                            }

                            Font fontTitle = new Font(font.Split(new char[] { ',' })[0], float.Parse(font.Split(new char[] { ',' })[1].Replace(" pt", "").ToString()), textFontStyle);
                            // Positions and sizes from the XML go to the page Graphics unscaled,
                            // so they are read in that Graphics object's current page units.
                            layoutRectangle = new RectangleF(x_position, y_position, w, h);
                            e.Graphics.DrawString(Text, fontTitle, brush, layoutRectangle);
                        }
                    }
                }
                
            }

        }
    }
}
