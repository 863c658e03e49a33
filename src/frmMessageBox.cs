/*
 * Replaces the standard message box with a dialog whose button captions come from the language
 * resource. The constructor sets the text, caption and icon and stores the button set. Load then
 * builds the buttons through AddButton. Each button carries a DialogResult, which becomes the
 * dialog's result when it is clicked under ShowDialog.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using albezo.Code;

namespace albezo
{
    /// <summary>
    /// 抽奖界面的消息框：显示提示文字、图标，按 MessageBoxButtons 显示按钮，结果在 DialogResult 中
    /// </summary>
    public partial class frmMessageBox : Form
    {
        private Hashtable Langt;

        /// <summary>
        /// Set by the constructor and read only in Load, where buttons are created after Langt has
        /// been read.
        /// </summary>
        private MessageBoxButtons buttons = MessageBoxButtons.OK;

        public frmMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            InitializeComponent();
            this.lblMessage.Text = text;
            this.Text = caption;
            this.buttons = buttons;
            this.pbxIcon.Image = GetIcon(icon);
            // An icon with no mapped image hides the picture box instead of leaving an empty
            // frame.
            this.pbxIcon.Visible = (this.pbxIcon.Image != null);
        }

        private void frmMessageBox_Load(object sender, EventArgs e)
        {
            LangHelper.lang = LangHelper.GetDefaultLangID();
            Langt = LangHelper.ReadResource(this.Name);
            // Buttons are added in reading order. AddButton makes the first one the default
            // (Enter) button and the last one the cancel (Esc) button, so YesNoCancel gives Yes
            // for Enter and Cancel for Esc.
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel:
                    AddButton(LangHelper.GetValue(Langt, "确定"), DialogResult.OK);
                    AddButton(LangHelper.GetValue(Langt, "取消"), DialogResult.Cancel);
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    AddButton(LangHelper.GetValue(Langt, "中止"), DialogResult.Abort);
                    AddButton(LangHelper.GetValue(Langt, "重试"), DialogResult.Retry);
                    AddButton(LangHelper.GetValue(Langt, "忽略"), DialogResult.Ignore);
                    break;
                case MessageBoxButtons.YesNoCancel:
                    AddButton(LangHelper.GetValue(Langt, "是"), DialogResult.Yes);
                    AddButton(LangHelper.GetValue(Langt, "否"), DialogResult.No);
                    AddButton(LangHelper.GetValue(Langt, "取消"), DialogResult.Cancel);
                    break;
                case MessageBoxButtons.YesNo:
                    AddButton(LangHelper.GetValue(Langt, "是"), DialogResult.Yes);
                    AddButton(LangHelper.GetValue(Langt, "否"), DialogResult.No);
                    break;
                case MessageBoxButtons.RetryCancel:
                    AddButton(LangHelper.GetValue(Langt, "重试"), DialogResult.Retry);
                    AddButton(LangHelper.GetValue(Langt, "取消"), DialogResult.Cancel);
                    break;
                // OK and any unlisted value give a single OK button, which then serves as both the
                // accept and the cancel button.
                default:
                    AddButton(LangHelper.GetValue(Langt, "确定"), DialogResult.OK);
                    break;
            }
        }

        /// <summary>
        /// 添加一个按钮，第一个按钮为默认按钮，最后一个为取消按钮
        /// </summary>
        private void AddButton(string text, DialogResult result)
        {
            Button btn = new Button();
            btn.Name = "btn" + result.ToString();
            btn.Size = new Size(75, 25);
            btn.Text = text;
            btn.DialogResult = result;
            //按钮从右向左排列：后加的放在最右
            this.flpButtons.Controls.Add(btn);
            // flpButtons flows right to left, so moving each new button to child index 0 places it
            // furthest right. For OKCancel the buttons read OK, Cancel from left to right.
            this.flpButtons.Controls.SetChildIndex(btn, 0);
            if (this.AcceptButton == null)
            {
                this.AcceptButton = btn;
            }
            // This is overwritten on every call, so the last button added ends up as CancelButton.
            this.CancelButton = btn;
        }

        /// <summary>
        /// 消息框图标
        /// </summary>
        private static Image GetIcon(MessageBoxIcon icon)
        {
            // MessageBoxIcon aliases share values, so Asterisk also covers Information, Error
            // covers Hand and Stop, and Exclamation covers Warning.
            switch (icon)
            {
                case MessageBoxIcon.Asterisk:
                    return SystemIcons.Information.ToBitmap();
                case MessageBoxIcon.Error:
                    return SystemIcons.Error.ToBitmap();
                case MessageBoxIcon.Exclamation:
                    return SystemIcons.Warning.ToBitmap();
                case MessageBoxIcon.Question:
                    return SystemIcons.Question.ToBitmap();
                // None and any unmapped value return null.
                default:
                    return null;
            }
        }
    }
}
