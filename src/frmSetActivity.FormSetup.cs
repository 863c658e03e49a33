/*
 * Sets up the activity settings form and keeps its controls consistent with each other. On load it
 * reads the language dictionary into Langt, which every later text lookup here uses. It then fills
 * the main-part and rolling-direction drop-downs, lists activities from the Activity table,
 * selects the default one and loads it through activitySelectedIndexChanged. When the form is
 * shown, it closes again if the login check fails. Check-box handlers keep each display option
 * paired with its rolling option, and pbxitem_BackgroundImageInit picks the preview background
 * from the item, program or activity image, falling back to a built-in default.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using albezo.Code;
using WeifenLuo.WinFormsUI.Docking;
using albezo.Properties;

namespace albezo
{
    public partial class frmSetActivity : DockContentEx
    {
        /// <summary>
        /// Language dictionary filled in frmSetActivity_Load and read by every LangHelper.GetValue
        /// call here; the Shown handler relies on it because Load always runs before Shown.
        /// </summary>
        private Hashtable Langt;
        /// <summary>
        /// 数据库操作
        /// </summary>
        private DBHelper MyHelper = new DBHelper();
        /// <summary>
        /// 操作数据表的SQL语句
        /// </summary>
        private System.Text.StringBuilder sbSQL = new System.Text.StringBuilder();
        /// <summary>
        /// Per-person name and photo display and rolling options;
        /// chbitem_IsSubstring_CheckedChanged unchecks and locks all four while text truncation is
        /// on.
        /// </summary>
        private CheckBox chbitem_Isuser_NameRolling;
        private CheckBox chbitem_Isuser_NameShow;
        private CheckBox chbitem_IsUserPicRolling;
        private CheckBox chbitem_IsUserPicShow;
        /// <summary>
        /// Image file names, relative to data\pic under the application folder, for the item,
        /// program and activity backgrounds; pbxitem_BackgroundImageInit tries them in that order.
        /// </summary>
        private TextBox txtitem_BackgroundImage;
        private TextBox txtprogram_BackgroundImage;
        private TextBox txtactivity_BackgroundImage;
        private Button btnItemPlanTurn;
        private Button btnItemclassDel;
        /// <summary>
        /// Length limit typed by the user; program_mainpartMaxLength_TextChanged turns it into the
        /// number of Chinese characters shown in lblprogram_mainpartMaxLengthHZ.
        /// </summary>
        private TextBox txtprogram_mainpartMaxLength;
        private PictureBox pbxitem_BackgroundImage;
        private Label lblprogram_mainpartMaxLengthHZ;
        /// <summary>
        /// Winner-list title and picture options, kept paired by the four CheckedChanged handlers:
        /// turning rolling on forces show on, and turning show off clears rolling.
        /// </summary>
        private CheckBox chbitem_IsListPrizeTitleRolling;
        private CheckBox chbitem_IsListPrizeTitleShow;
        private CheckBox chbitem_IsListPrizePicRolling;
        private CheckBox chbitem_IsListPrizePicShow;
        /// <summary>
        /// Truncation switch; its position radio buttons and character count are enabled only while
        /// it is checked.
        /// </summary>
        private CheckBox chbitem_IsSubstring;
        private RadioButton rbtitem_IsSubstringLeft;
        private NumericUpDown txtitem_SubstringNum;
        private RadioButton rbtitem_IsSubstringRight;
        private RadioButton rbtitem_IsSubstringCenter;

        /// <summary>
        /// Shows the first background that loads, in priority order item, program, activity, then
        /// Resources.DefaultBackGround. An empty text box skips its level, and a failed load
        /// (missing file or unreadable image) falls to the next level through the catch blocks.
        /// Example: item text empty, program text naming a missing file, activity text naming a
        /// valid file, so the program load throws and the activity image is shown.
        /// </summary>
        private void pbxitem_BackgroundImageInit()
        {
            // 如果已经选择了抽奖项的抠点背景图
            if (pbxitem_BackgroundImage.BackgroundImage != null)
            {
                // The previous image is disposed to release its GDI+ resources, and the reference
                // is cleared so a disposed image never stays attached to the box.
                pbxitem_BackgroundImage.BackgroundImage.Dispose();
                pbxitem_BackgroundImage.BackgroundImage = null;
            }

            // 如果已经选择了抽奖项的图片抠点背景图片
            if (txtitem_BackgroundImage.Text.Length > 0)
            {
                // Any failure here, including a bad path built from the text, passes control to
                // the program image and then the activity image.
                try
                {
                    // 加载抽奖项的抠点背景图片
                    using (var objOffFileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"\data\pic\" + txtitem_BackgroundImage.Text, FileMode.Open, FileAccess.Read))
                    {
                        // The image is copied into a new Bitmap while the stream is open, because
                        // an Image from FromStream needs its stream; the copy stays usable after
                        // both are disposed.
                        using (var objOffImage = Image.FromStream(objOffFileStream))
                        {
                            pbxitem_BackgroundImage.BackgroundImage = new Bitmap(objOffImage);
                        }
                        objOffFileStream.Close();
                        objOffFileStream.Dispose();
                    }
                }
                catch
                {
                    // 如果已经选择了奖项的图片抠点背景图片
                    if (txtprogram_BackgroundImage.Text.Length > 0)
                    {
                        try
                        {
                            // 加载奖项的图片抠点背景图片
                            using (var objOffFileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"\data\pic\" + txtprogram_BackgroundImage.Text, FileMode.Open, FileAccess.Read))
                            {
                                // Program image, tried only because the item image failed to load.
                                pbxitem_BackgroundImage.BackgroundImage = new Bitmap(Image.FromStream(objOffFileStream));
                                objOffFileStream.Close();
                                objOffFileStream.Dispose();
                            }

                        }
                        catch
                        {
                            // 如果已经选择了活动的图片抠点背景图片
                            if (txtactivity_BackgroundImage.Text.Length > 0)
                            {
                                try
                                {
                                    // 加载活动的图片抠点背景图片
                                    using (var objOffFileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"\data\pic\" + txtactivity_BackgroundImage.Text, FileMode.Open, FileAccess.Read))
                                    {
                                        pbxitem_BackgroundImage.BackgroundImage = new Bitmap(Image.FromStream(objOffFileStream));
                                        objOffFileStream.Close();
                                        objOffFileStream.Dispose();
                                    }
                                }
                                catch
                                {
                                    // 否则默认到最初的默认背景图
                                    pbxitem_BackgroundImage.BackgroundImage = (Bitmap)Resources.DefaultBackGround;
                                }
                                finally
                                {
                                    // A full garbage collection is forced after this attempt,
                                    // whether it loaded the file or fell back to the default.
                                    GC.Collect();
                                }
                            }
                            else
                            {
                                // 否则默认到最初的默认背景图
                                pbxitem_BackgroundImage.BackgroundImage = (Bitmap)Resources.DefaultBackGround;
                                // No activity image is named, so the default is used without
                                // opening any file.
                                GC.Collect();
                            }
                        }
                    }
                    else
                    {
                        // 如果已经选择了活动的图片抠点背景图片
                        if (txtactivity_BackgroundImage.Text.Length > 0)
                        {
                            // Item image failed and no program image is named, so the chain goes
                            // straight to the activity image.
                            try
                            {
                                // 加载活动的图片背景图片
                                using (var objOffFileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"\data\pic\" + txtactivity_BackgroundImage.Text, FileMode.Open, FileAccess.Read))
                                {
                                    pbxitem_BackgroundImage.BackgroundImage = new Bitmap(Image.FromStream(objOffFileStream));
                                    objOffFileStream.Close();
                                    objOffFileStream.Dispose();
                                }
                            }
                            catch
                            {
                                // 否则默认到最初的默认背景图
                                pbxitem_BackgroundImage.BackgroundImage = (Bitmap)Resources.DefaultBackGround;
                            }
                            finally
                            {
                                GC.Collect();
                            }
                        }
                        else
                        {
                            //否则默认到最初的默认背景图
                            pbxitem_BackgroundImage.BackgroundImage = (Bitmap)Resources.DefaultBackGround;
                            GC.Collect();
                        }
                    }
                }
                finally
                {
                    // This outer finally also runs, so on the fallback paths a collection is
                    // forced more than once.
                    GC.Collect();
                }
            }
            else
            {
                // 如果已经选择了奖项图片抠点背景图
                if (txtprogram_BackgroundImage.Text.Length > 0)
                {
                    // No item image is named: the chain starts at the program image and keeps the
                    // same fallbacks below it.
                    try
                    {
                        // 加载奖项的图片抠点背景图片
                        using (var objOffFileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"\data\pic\" + txtprogram_BackgroundImage.Text, FileMode.Open, FileAccess.Read))
                        {
                            pbxitem_BackgroundImage.BackgroundImage = new Bitmap(Image.FromStream(objOffFileStream));
                            objOffFileStream.Close();
                            objOffFileStream.Dispose();
                        }
                    }
                    catch
                    {
                        // 如果已经选择了活动的图片抠点背景图片
                        if (txtactivity_BackgroundImage.Text.Length > 0)
                        {
                            try
                            {
                                // 加载活动的图片抠点背景图片
                                using (var objOffFileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"\data\pic\" + txtactivity_BackgroundImage.Text, FileMode.Open, FileAccess.Read))
                                {
                                    pbxitem_BackgroundImage.BackgroundImage = new Bitmap(Image.FromStream(objOffFileStream));
                                    objOffFileStream.Close();
                                    objOffFileStream.Dispose();
                                }
                            }
                            catch
                            {
                                //否则默认到最初的默认背景图
                                pbxitem_BackgroundImage.BackgroundImage = (Bitmap)Resources.DefaultBackGround;
                            }
                            finally
                            {
                                GC.Collect();
                            }
                        }
                        else
                        {
                            //否则默认到最初的默认背景图
                            pbxitem_BackgroundImage.BackgroundImage = (Bitmap)Resources.DefaultBackGround;
                            GC.Collect();
                        }
                    }
                    finally
                    {
                        GC.Collect();
                    }
                }
                else
                {
                    // 如果已经选择了活动的图片抠点背景图片
                    if (txtactivity_BackgroundImage.Text.Length > 0)
                    {
                        // Only the activity image can apply here; if it fails to load, the
                        // built-in default is used.
                        try
                        {
                            // 加载活动的图片抠点背景图片
                            using (var objOffFileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"\data\pic\" + txtactivity_BackgroundImage.Text, FileMode.Open, FileAccess.Read))
                            {
                                pbxitem_BackgroundImage.BackgroundImage = new Bitmap(Image.FromStream(objOffFileStream));
                                objOffFileStream.Close();
                                objOffFileStream.Dispose();
                            }

                        }
                        catch
                        {
                            //否则默认到最初的默认背景图
                            pbxitem_BackgroundImage.BackgroundImage = (Bitmap)Resources.DefaultBackGround;
                        }
                        finally
                        {
                            GC.Collect();
                        }
                    }
                    else
                    {
                        // 否则默认到最初的默认背景图
                        pbxitem_BackgroundImage.BackgroundImage = (Bitmap)Resources.DefaultBackGround;
                        // Nothing is named at any level, so the preview shows the built-in
                        // default.
                        GC.Collect();
                    }
                }

            }
        }

        private void txtprize_PicPath_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs after Load, so Langt is ready for the message texts. On a failed login check the
        /// form always closes at the end, whatever the user answers and whatever the login dialog
        /// returns.
        /// </summary>
        private void frmSetActivity_Shown(object sender, EventArgs e)
        {
            if (!common.CheckLogin(ConfigurationManager.GetIgnoreMachineSerial()))
            {
                // Hidden first so the settings form stays out of view behind the question and the
                // login dialog.
                Visible = false;
                // The default button is the second one, so pressing Enter answers No.
                DialogResult DR = MessageBox.Show(LangHelper.GetValue(Langt, "Message_NotLoginNotify"), LangHelper.GetValue(Langt, "Title_LoginNotify"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (DR == DialogResult.Yes)
                {
                    // fromForm_ID 1 is passed to the login form; ShowDialog blocks until it
                    // closes, and Close then runs regardless of whether the login succeeded.
                    var FrmLogin = new Login.frmLogin {fromForm_ID = 1};
                    FrmLogin.ShowDialog();
                }

                Close();
            }
        }

        private void txtprogram_mainpartMaxLength_TextChanged(object sender, EventArgs e)
        {
            program_mainpartMaxLength_TextChanged();
        }
        /// <summary>
        /// Halves the entered value, rounding up: 7 gives 3 with remainder 1, so 4; 10 gives 5.
        /// Empty, non-numeric or out-of-range text makes int.Parse throw, i1 stays 0 and the label
        /// shows 0. For negative input the division truncates toward zero and the remainder is
        /// negative, so -3 shows -1.
        /// </summary>
        private void program_mainpartMaxLength_TextChanged()//(前端)设置这个奖项可显示本值中文字个数
        {
            int i1 = 0;
            try
            {
                i1 = int.Parse(txtprogram_mainpartMaxLength.Text) / 2;
                int i2 = int.Parse(txtprogram_mainpartMaxLength.Text) % 2;
                if (i2 > 0)
                {
                    i1++;
                }
            }
            catch { }
            // The label is written even after a parse failure, so it never keeps a stale count.
            lblprogram_mainpartMaxLengthHZ.Text = i1.ToString();
        }

        /// <summary>
        /// 获奖名单标题不显示时，取消标题滚屏
        /// </summary>
        private void chbitem_IsListPrizeTitleShow_CheckedChanged(object sender, EventArgs e)
        {
            if (!chbitem_IsListPrizeTitleShow.Checked)
            {
                // Unchecking raises the rolling box's handler, which acts only on a checked box,
                // so the two handlers cannot call each other in a loop.
                chbitem_IsListPrizeTitleRolling.Checked = false;
            }
        }
        /// <summary>
        /// 获奖名单图片不显示时，取消图片滚屏
        /// </summary>
        private void chbitem_IsListPrizePicShow_CheckedChanged(object sender, EventArgs e)
        {
            if (!chbitem_IsListPrizePicShow.Checked)
            {
                // Same pairing as for the title: unchecking rolling raises its handler, which does
                // nothing for an unchecked box.
                chbitem_IsListPrizePicRolling.Checked = false;
            }
        }
        /// <summary>
        /// 获奖名单标题滚屏，前提是标题要显示
        /// </summary>
        private void chbitem_IsListPrizeTitleRolling_CheckedChanged(object sender, EventArgs e)
        {
            if (chbitem_IsListPrizeTitleRolling.Checked)
            {
                // Checking show raises its handler, which acts only when show is unchecked, so the
                // pair stays stable.
                chbitem_IsListPrizeTitleShow.Checked = true;
            }
        }
        /// <summary>
        /// 获奖名单图片滚屏，前提是图片要显示
        /// </summary>
        private void chbitem_IsListPrizePicRolling_CheckedChanged(object sender, EventArgs e)
        {
            if (chbitem_IsListPrizePicRolling.Checked)
            {
                // Forces the picture to show; the show handler then sees a checked box and leaves
                // rolling as it is.
                chbitem_IsListPrizePicShow.Checked = true;
            }
        }

        /// <summary>
        /// 选中截取文字时，使按位置截取文字选项可用，并将滚动、显示工号和照片都关闭，
        /// 反选时，使按位置截取文字选项、截取位数均不可用
        /// </summary>
        private void chbitem_IsSubstring_CheckedChanged(object sender, EventArgs e)
        {
            if (chbitem_IsSubstring.Checked)
            {
                rbtitem_IsSubstringLeft.Enabled = true;
                rbtitem_IsSubstringCenter.Enabled = true;
                rbtitem_IsSubstringRight.Enabled = true;
                txtitem_SubstringNum.Enabled = true;

                // The four options are unchecked before they are disabled so none of them stays
                // checked but locked while truncation is on.
                chbitem_Isuser_NameRolling.Checked = false;
                chbitem_Isuser_NameShow.Checked = false;
                chbitem_IsUserPicRolling.Checked = false;
                chbitem_IsUserPicShow.Checked = false;

                chbitem_Isuser_NameRolling.Enabled = false;
                chbitem_Isuser_NameShow.Enabled = false;
                chbitem_IsUserPicRolling.Enabled = false;
                chbitem_IsUserPicShow.Enabled = false;
                // The plan-turn and delete buttons are also locked while truncation is on.
                btnItemPlanTurn.Enabled = false;
                btnItemclassDel.Enabled = false;
            }
            else
            {
                // Unchecking truncation only re-enables the options; the check states cleared
                // earlier are not restored.
                rbtitem_IsSubstringLeft.Enabled = false;
                rbtitem_IsSubstringCenter.Enabled = false;
                rbtitem_IsSubstringRight.Enabled = false;
                txtitem_SubstringNum.Enabled = false;

                chbitem_Isuser_NameRolling.Enabled = true;
                chbitem_Isuser_NameShow.Enabled = true;
                chbitem_IsUserPicRolling.Enabled = true;
                chbitem_IsUserPicShow.Enabled = true;

                chbitem_Isuser_NameRolling.Enabled = true;
                chbitem_Isuser_NameShow.Enabled = true;
                chbitem_IsUserPicRolling.Enabled = true;
                chbitem_IsUserPicShow.Enabled = true;
                btnItemPlanTurn.Enabled = true;
                btnItemclassDel.Enabled = true;
            }
        }

        /// <summary>
        /// 窗体加载：多语言、节目的主要信息和滚动方向下拉框、活动列表
        /// </summary>
        private void frmSetActivity_Load(object sender, EventArgs e)
        {
            #region 多语言处理
            // 初始化语言
            LangHelper.lang = LangHelper.GetDefaultLangID();
            // 初始化语言词典
            Langt = LangHelper.ReadResource(this.Name);
            // For any language other than simplified Chinese, control texts are replaced from
            // Langt; for Chinese the form's own texts are used. Langt is read in both cases and
            // supplies the drop-down titles below.
            if (LangHelper.lang != LangHelper.id_CHI)
            {
                //读取语言文件，给窗体的语言控件赋值
                LangHelper.getNames(this, Langt);
            }
            else
            {
                //简体中文直接读取窗体的Text
                LangHelper.getNamesToLang(this);
            }
            #endregion

            #region 节目的主要信息（抽奖时大字显示的人员字段）
            // mainpartType 决定默认显示的样例文字，GroupNo/MaterialNo 供主要信息的配置数量检查
            DataTable dtMainpart = new DataTable();
            dtMainpart.Columns.Add("program_Mainpart_Name");
            dtMainpart.Columns.Add("program_Mainpart_Title");
            dtMainpart.Columns.Add("mainpartType");
            dtMainpart.Columns.Add("GroupNo");
            dtMainpart.Columns.Add("MaterialNo");
            // Each row pairs a person field name, used as the combo value, with a translated title
            // shown to the user; the third column holds a type code, and the last two columns
            // start empty.
            dtMainpart.Rows.Add("user_No", LangHelper.GetValue(Langt, "编号"), "1", "", "");
            dtMainpart.Rows.Add("user_Name", LangHelper.GetValue(Langt, "姓名"), "9", "", "");
            dtMainpart.Rows.Add("user_Dept", LangHelper.GetValue(Langt, "部门"), "5", "", "");
            dtMainpart.Rows.Add("user_Post", LangHelper.GetValue(Langt, "职务"), "5", "", "");
            dtMainpart.Rows.Add("user_Company", LangHelper.GetValue(Langt, "公司"), "5", "", "");
            dtMainpart.Rows.Add("user_Mobile", LangHelper.GetValue(Langt, "手机"), "2", "", "");
            dtMainpart.Rows.Add("user_Phone", LangHelper.GetValue(Langt, "座机"), "2", "", "");
            dtMainpart.Rows.Add("user_Email", LangHelper.GetValue(Langt, "邮箱"), "6", "", "");
            dtMainpart.Rows.Add("user_IDCard", LangHelper.GetValue(Langt, "身份证"), "3", "", "");
            // DisplayMember and ValueMember are set before DataSource so binding uses them at
            // once; cmbprogram_Mainpart_Selected later matches saved field names against
            // ValueMember.
            cmbprogram_Mainpart.DisplayMember = "program_Mainpart_Title";
            cmbprogram_Mainpart.ValueMember = "program_Mainpart_Name";
            cmbprogram_Mainpart.DataSource = dtMainpart;
            #endregion

            #region 滚动公告的移动方向
            cmbprogram_RollingNoticeDirect.DisplayMember = "program_RollingNoticeDirect_Title";
            cmbprogram_RollingNoticeDirect.ValueMember = "program_RollingNoticeDirect_Name";
            // The table supplied by units must contain the two column names set just above.
            cmbprogram_RollingNoticeDirect.DataSource = units.program_RollingNoticeDirectDataTable();
            #endregion

            #region 活动列表，选中默认活动
            // Any database or conversion error is caught and ignored, leaving the list as far as
            // it was filled and no activity loaded.
            try
            {
                lbxActivity.Items.Clear();
                // Items are added in row order, so a list index equals its row index, which
                // defaultIndex depends on.
                DataTable dtActivity = MyHelper.ExecuteDataTable("select Activity_Title,Activity_IsDefault from Activity order by MakeCode");
                int defaultIndex = 0;
                for (int i = 0; i < dtActivity.Rows.Count; i++)
                {
                    lbxActivity.Items.Add(dtActivity.Rows[i]["Activity_Title"].ToString());
                    string isDefault = dtActivity.Rows[i]["Activity_IsDefault"].ToString();
                    // The flag may read back as "True" or "1" depending on the column type. With
                    // several defaults the last one wins, and with none the first activity is
                    // selected.
                    if (isDefault == "True" || isDefault == "1")
                    {
                        defaultIndex = i;
                    }
                }
                // An empty Activity table leaves nothing selected and loads no activity settings.
                if (lbxActivity.Items.Count > 0)
                {
                    lbxActivity.SelectedIndex = defaultIndex;
                    // Called directly after setting SelectedIndex in code, so the chosen
                    // activity's settings are loaded as soon as the form opens.
                    activitySelectedIndexChanged();
                }
            }
            catch
            {
            }
            #endregion
        }

        /// <summary>
        /// 按保存的主要信息（人员字段名）选中下拉框中的项，找不到时保持原选择
        /// </summary>
        /// <param name="program_Mainpart">主要信息字段名</param>
        private void cmbprogram_Mainpart_Selected(string program_Mainpart)
        {
            // Items are DataRowView because the combo is bound to dtMainpart in Load, so this must
            // run after that binding or the cast fails. The first matching value wins.
            for (int i = 0; i < cmbprogram_Mainpart.Items.Count; i++)
            {
                DataRowView drv = (DataRowView)cmbprogram_Mainpart.Items[i];
                if (drv[cmbprogram_Mainpart.ValueMember].ToString() == program_Mainpart)
                {
                    cmbprogram_Mainpart.SelectedIndex = i;
                    break;
                }
            }
        }
    }
}
