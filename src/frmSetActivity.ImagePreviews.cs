using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using albezo.Code;
using albezo.Login;
using albezo.Properties;
using WeifenLuo.WinFormsUI.Docking;

namespace albezo
{
    public partial class frmSetActivity : DockContentEx
    {
        private void btnItemclassDel_Click(object sender, EventArgs e)
        {

            string item_Title = this.txtitem_Title.Text.ToString();
            string item_Guid = "";
            try
            {
                item_Guid = this.txtitem_Guid.Text;
            }
            catch
            {
            }
            if (item_Guid.Length == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "请先选择要删除的项目！"));
            }
            else
            {
                // The default button is Button2 (Cancel), so pressing Enter on this prompt does
                // not delete anything.
                if (MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "请问您是否要删除活动项目：{0}？\n\n删除后不能恢复，而且该项目下的flv视频、图片等资源不会被删除！！！\n\n如果要删除文件，请到数据库备份目录下批量操作！！！"), item_Title), LangHelper.GetValue(Langt, "删除项目"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    // Single quotes in the guid are doubled so the value stays inside the SQL
                    // string literal, e.g. a'b becomes 'a''b'.
                    this.sbSQL = new StringBuilder("delete item where item_Guid='" + item_Guid.Replace("'", "''") + "'");
                    // Linked awarditem rows are removed only after the item row itself was
                    // deleted. If no item row matched, the award rows are left untouched and the
                    // failure message is shown.
                    if (this.MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        // The result of this second delete is not checked. Zero deleted award rows
                        // still counts as success.
                        sbSQL = new StringBuilder("delete awarditem where item_Guid='" + item_Guid.Replace("'", "''") + "'");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "活动项目：{0}已被成功删除！"), item_Title));
                    }
                    else
                    {
                        MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "活动项目：{0}删除失败，请联系管理员！"), item_Title));
                    }
                }              
            }
        }
        private void btnItemPlanTurn_Click(object sender, EventArgs e)
        {
            string item_Guid = "";
            try
            {
                item_Guid = this.txtitem_Guid.Text;
            }
            catch
            {
            }
            if (item_Guid.Length == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "请先选择要操作的项目！"));
            }
            else
            {
                // The guid is set before ShowDialog so the dialog already has it when it loads.
                // Owner keeps the modal dialog above this form.
                frmItemPlanTurn frmItemPlanTurn = new frmItemPlanTurn();
                frmItemPlanTurn.item_Guid = item_Guid;
                frmItemPlanTurn.Owner = this;
                frmItemPlanTurn.ShowDialog();
            }
        }
        private void btnbprogram_IsAutoMainpartFontSize_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show(LangHelper.GetValue(Langt, "确认要对活动下中奖人的主要信息自动设置字体大小么？\n\n注意：大量数据时，耗时可能较长，请勿擅自中断操作，执行完毕后，将有提示！\n且最好在无人操作时执行（主要针对第三方在线报名活动！）"), LangHelper.GetValue(Langt, "自动设置主要信息字号"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.Yes)
            {
                string activity_Guid = this.txtactivity_Guid.Text.ToString();
                if (activity_Guid.Length == 0)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "请先创建新活动或选择要编辑的活动！"));
                    this.lbxActivity.Focus();
                }
                else
                {
                    string program_Guid = this.txtprogram_Guid.Text.ToString();

                    // There are three outcomes. Input that passes the check is parsed. Input that
                    // fails the check gives 0. Any exception gives 11, for example int.Parse
                    // overflowing on "99999999999".
                    int mainpartMaxLength = 11;
                    try
                    {
                        if (units.ValidateUserInput(this.txtprogram_mainpartMaxLength.Text.ToString(), 3))
                        {
                            mainpartMaxLength = int.Parse(this.txtprogram_mainpartMaxLength.Text.ToString());
                        }
                        else
                        {
                            mainpartMaxLength = 0;
                        }
                    }
                    catch
                    {
                        mainpartMaxLength = 11;
                    }
                    // This runs for the whole activity on the UI thread, so the form stays busy
                    // until it returns.
                    UpdateMainpartFontSize(activity_Guid, program_Guid, mainpartMaxLength);

                }              
            }
        }
        private void btnOpenPathReport_Click(object sender, EventArgs e)
        {
            units.OpenPath(@"home\report", false);           
        }
        private void btnSetDesignateUserHide_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult;
            // A user who is not an admin only gets the login dialog. After logging in, the button
            // must be clicked again, because nothing here resumes the action.
            if (!common.CheckLogin("admin"))
            {
                dialogResult = MessageBox.Show(LangHelper.GetValue(Langt, "该操作比较重要，需要管理员登录！\n\n是否需要现在登录？"), LangHelper.GetValue(Langt, "进入管理员区域"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.Yes)
                {
                    frmLogin frmLogin = new frmLogin();
                    frmLogin.fromForm_ID = 1;
                    frmLogin.Owner = this;
                    frmLogin.ShowDialog();              
                }
            }
            else
            {
                dialogResult = MessageBox.Show(LangHelper.GetValue(Langt, "选择并分配用户模块需要编程！\n若分配，则使用该模块写工号，否则使用程序默认方式写工号\n\n是否继续？"), LangHelper.GetValue(Langt, "选择并分配用户模块"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.Yes)
                {
                    // Both buttons are hidden once parameter 203 is stored, so this cannot be run
                    // a second time from this form without reopening it.
                    units.SetMyParametersValue(203, "1");
                    this.btnSetDesignateUser.Visible = false;
                    this.btnSetDesignateUserHide.Visible = false;
                    MessageBox.Show(LangHelper.GetValue(Langt, "操作完成，成功！\n\n请尽快与开发人员联系，而且请暂勿操作！"));
                }
            }
        }
        private void chbShowSetDesignateUser_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox only reveals btnSetDesignateUser. btnSetDesignateUserHide is not
            // affected.
            this.btnSetDesignateUser.Visible = this.chbShowSetDesignateUser.Checked;
        }

        private void btnprogram_AwardCountFormatDefault_Click(object sender, EventArgs e)
        {
            // {0} is filled with the current round and {1} with the total, e.g. 第2轮/共5轮.
            this.txtprogram_AwardCountFormat.Text = "第{0}轮/共{1}轮";
        }

        private void btnprogram_RollingNoticeFormatDefault_Click(object sender, EventArgs e)
        {
            // Only the title format goes through LangHelper. The content and user formats are set
            // as fixed text.
            this.txtprogram_RollingNoticeTitleFormat.Text = LangHelper.GetValue(Langt,"正在抽取，带{0}第{1}个奖项！");
            this.txtprogram_RollingNoticeConFormat.Text = "[{0}]，{1}位符合条件的人正在抽取，中奖者：[{2}]，{3}。";
            this.txtprogram_RollingNoticeUserFormat.Text = "{0}，{1}，{2}，{3}，{4}，{5}，{6}，{7}，{8}，{9}";
        }

        private void chbprogram_IsRollingNoticeItemAsc_CheckedChanged(object sender, EventArgs e)
        {
            // Together these three handlers keep at most one rolling-notice order checked.
            // Unchecking one never checks another, so all three may end up unchecked. Setting
            // Checked to false fires the other handlers, but they act only on true, so the calls
            // do not loop.
            if (this.chbprogram_IsRollingNoticeItemAsc.Checked == true)
            {
                this.chbprogram_IsRollingNoticeItemDesc.Checked = false;
                this.chbprogram_IsRollingNoticeBatch.Checked = false;
            }
        }

        private void chbprogram_IsRollingNoticeItemDesc_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chbprogram_IsRollingNoticeItemDesc.Checked == true)
            {
                this.chbprogram_IsRollingNoticeItemAsc.Checked = false;
                this.chbprogram_IsRollingNoticeBatch.Checked = false;
            }
        }

        private void chbprogram_IsRollingNoticeBatch_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chbprogram_IsRollingNoticeBatch.Checked == true)
            {
               this.chbprogram_IsRollingNoticeItemAsc.Checked = false;
                this.chbprogram_IsRollingNoticeItemDesc.Checked = false;
            }
        }
        private void btnRNItem_Title_Click(object sender, EventArgs e)
        {
            // Item, award and prize tokens go into the content format. The user tokens below go
            // into the user format. Moving a button to the other box changes which template
            // receives its token.
            units.InsertTextFocus("{item_Title}", this.txtprogram_RollingNoticeConFormat);
        }

        private void btnRNAward_Num_Click(object sender, EventArgs e)
        {
            units.InsertTextFocus("{award_Num}", this.txtprogram_RollingNoticeConFormat);
        }

        private void btnRNprize_Title_Click(object sender, EventArgs e)
        {
            units.InsertTextFocus("{prize_Title}", this.txtprogram_RollingNoticeConFormat);
        }

        private void btnRNMainpartShowStar_Click(object sender, EventArgs e)
        {
            units.InsertTextFocus("{mainpart_showstar}", this.txtprogram_RollingNoticeUserFormat);
        }

        private void btnRNMainpart_Click(object sender, EventArgs e)
        {
            units.InsertTextFocus("{mainpart}", this.txtprogram_RollingNoticeUserFormat);
        }

        private void btnRNuser_No_Click(object sender, EventArgs e)
        {
            units.InsertTextFocus("{user_No}", this.txtprogram_RollingNoticeUserFormat);
        }

        private void btnRNuser_Name_Click(object sender, EventArgs e)
        {
            units.InsertTextFocus("{user_Name}", this.txtprogram_RollingNoticeUserFormat);
        }

        private void btnRNuser_Dept_Click(object sender, EventArgs e)
        {
            units.InsertTextFocus("{user_Dept}", this.txtprogram_RollingNoticeUserFormat);
        }

        private void btnRNuser_Post_Click(object sender, EventArgs e)
        {
            units.InsertTextFocus("{user_Post}", this.txtprogram_RollingNoticeUserFormat);

        }

        private void btnRNuser_Mobile_Click(object sender, EventArgs e)
        {
            units.InsertTextFocus("{user_Mobile}", this.txtprogram_RollingNoticeUserFormat);
        }

        private void btnRNuser_Phone_Click(object sender, EventArgs e)
        {
            units.InsertTextFocus("{user_Phone}", this.txtprogram_RollingNoticeUserFormat);
        }

        private void btnRNuser_Email_Click(object sender, EventArgs e)
        {
            units.InsertTextFocus("{user_Email}", this.txtprogram_RollingNoticeUserFormat);
        }

        private void btnRNuser_IDCard_Click(object sender, EventArgs e)
        {
            units.InsertTextFocus("{user_IDCard}", this.txtprogram_RollingNoticeUserFormat);
        }

        private void btnRNuser_Company_Click(object sender, EventArgs e)
        {
            units.InsertTextFocus("{user_Company}", this.txtprogram_RollingNoticeUserFormat);
        }


        private void lbxActivity_Click(object sender, EventArgs e)
        {
            // The tab indexes must match the page order in tabControl5: activity 0, program 1,
            // item 2, prize 3.
            this.tabControl5.SelectedIndex = 0;
        }

        private void lbxPrize_Click(object sender, EventArgs e)
        {
            this.tabControl5.SelectedIndex = 3;
        }

        

        private void lbxItem_Click(object sender, EventArgs e)
        {
            this.tabControl5.SelectedIndex = 2;
        }

        private void lbxProgram_Click(object sender, EventArgs e)
        {
            this.tabControl5.SelectedIndex =1;
        }


        private void frmSetActivity1_SizeChanged(object sender, EventArgs e)
        {
            this.tabControl5.Height = this.Height;
            // 153 pixels of width are left outside the tab control. For example, a 1000-pixel-wide
            // form gives a tab control 847 pixels wide.
            this.tabControl5.Width = this.Width - 153;
        }




        private void txtactivity_BackgroundImage_TextChanged(object sender, EventArgs e)
        {
            // This fires on every keystroke. Each partial file name that does not open falls back
            // to the default image until the name is complete.
            this.pbxactivity_BackgroundImageInit();
        }

        /// <summary>
        /// The text box holds a file name relative to home\images under the application base
        /// directory. For example, bg.jpg resolves to &lt;base&gt;home\images\bg.jpg.
        /// </summary>
        private void pbxactivity_BackgroundImageInit()
        {          
            //首先释放背景控件中原图片资源
            if (this.pbxactivity_BackgroundImage.BackgroundImage != null)
            {
                // The old image is disposed before a new one is assigned, so repeated text changes
                // do not keep earlier bitmaps alive.
                this.pbxactivity_BackgroundImage.BackgroundImage.Dispose();
                this.pbxactivity_BackgroundImage.BackgroundImage = null;
            }
            if (this.txtactivity_BackgroundImage.Text.Length > 0)
            {
                try
                {
                    using (System.IO.FileStream fs = new System.IO.FileStream(AppDomain.CurrentDomain.BaseDirectory + "home\\images\\" + this.txtactivity_BackgroundImage.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        // The image is copied into a new Bitmap so that the picture box does not
                        // depend on the stream. An image from Image.FromStream needs its stream
                        // kept open, and the copy lets the file be released when the using block
                        // ends.
                        using (Image img = Image.FromStream(fs))
                        {
                            this.pbxactivity_BackgroundImage.BackgroundImage = new Bitmap(img);
                        }
                        fs.Close();
                        fs.Dispose();
                    }
                }
                catch
                {
                    // A missing file, an unreadable file or a file that is not an image all end
                    // here with the default background.
                    this.pbxactivity_BackgroundImage.BackgroundImage = Resources.DefaultBackGround;
                }
                finally
                {
                    GC.Collect(); //垃圾回收
                }
            }
            else
            {
                this.pbxactivity_BackgroundImage.BackgroundImage = Resources.DefaultBackGround;
                GC.Collect(); //垃圾回收
            }
        }

        private void txtactivity_SigninBackgroundImage_TextChanged(object sender, EventArgs e)
        {
            this.pbxactivity_SigninBackgroundImageInit();
        }

        private void pbxactivity_SigninBackgroundImageInit()
        {
            //首先释放背景控件中原图片资源
            if (this.pbxactivity_SigninBackgroundImage.BackgroundImage != null)
            {
                this.pbxactivity_SigninBackgroundImage.BackgroundImage.Dispose();
                this.pbxactivity_SigninBackgroundImage.BackgroundImage = null;
            }
            if (this.txtactivity_SigninBackgroundImage.Text.Length > 0)
            {
                try
                {
                    using (System.IO.FileStream fs = new System.IO.FileStream(AppDomain.CurrentDomain.BaseDirectory + "home\\images\\" + this.txtactivity_SigninBackgroundImage.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        this.pbxactivity_SigninBackgroundImage.BackgroundImage = new Bitmap(Image.FromStream(fs));
                        fs.Close();
                        fs.Dispose();
                    }
                }
                catch
                {
                    this.pbxactivity_SigninBackgroundImage.BackgroundImage = Resources.DefaultBackGround;
                }
                finally
                {
                    GC.Collect(); //垃圾回收
                }
            }
            else
            {
                this.pbxactivity_SigninBackgroundImage.BackgroundImage = Resources.DefaultBackGround;
                GC.Collect(); //垃圾回收
            }
        }

        private void txtprogram_BackgroundImage_TextChanged(object sender, EventArgs e)
        {
            this.pbxprogram_BackgroundImageInit();
        }

        /// <summary>
        /// The program background falls back in order: the program's own file, then the activity
        /// background file, then the default. An empty program name skips straight to the activity
        /// file.
        /// </summary>
        private void pbxprogram_BackgroundImageInit()
        {
            //首先释放背景控件中原图片资源
            if (this.pbxprogram_BackgroundImage.BackgroundImage != null)
            {
                this.pbxprogram_BackgroundImage.BackgroundImage.Dispose();
                this.pbxprogram_BackgroundImage.BackgroundImage = null;
            }
            if (this.txtprogram_BackgroundImage.Text.Length > 0)
            {
                try
                {
                    using (System.IO.FileStream fs = new System.IO.FileStream(AppDomain.CurrentDomain.BaseDirectory + "home\\images\\" + this.txtprogram_BackgroundImage.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        this.pbxprogram_BackgroundImage.BackgroundImage = new Bitmap(Image.FromStream(fs));
                        fs.Close();
                        fs.Dispose();
                    }
                }
                catch
                {
                    //若读取失败，则使用活动下的
                    if (this.txtactivity_BackgroundImage.Text.Length > 0)
                    {
                        try
                        {
                            using (System.IO.FileStream fs = new System.IO.FileStream(AppDomain.CurrentDomain.BaseDirectory + "home\\images\\" + this.txtactivity_BackgroundImage.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                            {
                                this.pbxprogram_BackgroundImage.BackgroundImage = new Bitmap(Image.FromStream(fs));
                                fs.Close();
                                fs.Dispose();
                            }
                        }
                        catch
                        {
                            this.pbxprogram_BackgroundImage.BackgroundImage = Resources.DefaultBackGround;
                        }
                        finally
                        {
                            GC.Collect(); //垃圾回收
                        }
                    }
                    else
                    {
                        this.pbxprogram_BackgroundImage.BackgroundImage = Resources.DefaultBackGround;
                        GC.Collect(); //垃圾回收
                    }
                }
                finally
                {
                    GC.Collect(); //垃圾回收
                }
            }
            else
            {
                //若无值，则使用活动下的
                if (this.txtactivity_BackgroundImage.Text.Length > 0)
                {
                    try
                    {
                        using (System.IO.FileStream fs = new System.IO.FileStream(AppDomain.CurrentDomain.BaseDirectory + "home\\images\\" + this.txtactivity_BackgroundImage.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                        {
                            this.pbxprogram_BackgroundImage.BackgroundImage = new Bitmap(Image.FromStream(fs));
                            fs.Close();
                            fs.Dispose();
                        }
                    }
                    catch
                    {
                        this.pbxprogram_BackgroundImage.BackgroundImage = Resources.DefaultBackGround;
                    }
                    finally
                    {
                        GC.Collect(); //垃圾回收
                    }
                }
                else
                {
                    this.pbxprogram_BackgroundImage.BackgroundImage = Resources.DefaultBackGround;
                    GC.Collect(); //垃圾回收
                }
            }
        }

        private void txtprogram_CongratulationsImage_TextChanged(object sender, EventArgs e)
        {
            this.pbxprogram_CongratulationsImageInit();
        }

        /// <summary>
        /// The congratulations preview falls back to the gongxifacai resource, not to
        /// DefaultBackGround, on an empty or failed name.
        /// </summary>
        private void pbxprogram_CongratulationsImageInit()
        {
            //首先释放背景控件中原图片资源
            if (this.pbxprogram_CongratulationsImage.BackgroundImage != null)
            {
                this.pbxprogram_CongratulationsImage.BackgroundImage.Dispose();
                this.pbxprogram_CongratulationsImage.BackgroundImage = null;
            }
            if (this.txtprogram_CongratulationsImage.Text.Length > 0)
            {
                try
                {
                    using (System.IO.FileStream fs = new System.IO.FileStream(AppDomain.CurrentDomain.BaseDirectory + "home\\images\\" + this.txtprogram_CongratulationsImage.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        this.pbxprogram_CongratulationsImage.BackgroundImage = new Bitmap(Image.FromStream(fs));
                        fs.Close();
                        fs.Dispose();
                    }
                }
                catch
                {
                    this.pbxprogram_CongratulationsImage.BackgroundImage = Resources.gongxifacai;
                }
                finally
                {
                    GC.Collect(); //垃圾回收
                }
            }
            else
            {
                this.pbxprogram_CongratulationsImage.BackgroundImage =Resources.gongxifacai;
                GC.Collect(); //垃圾回收
            }
        }

        private void txtitem_BackgroundImage_TextChanged(object sender, EventArgs e)
        {
            // Item background previews follow the same load-or-default pattern as the other image
            // fields.
            this.pbxitem_BackgroundImageInit();
        }
    }
}
