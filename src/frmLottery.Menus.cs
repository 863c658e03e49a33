/*
 * Menu, tray and toolbar handlers for the lottery form: they switch between desktop and lottery
 * modes, toggle full screen, menu and form visibility, and open the login, lucky-list, settings,
 * help and registration dialogs. Several menu entries come in pairs (such as tsmiDeskAndLottery
 * and tsmiDeskAndLottery1), and each handler updates both entries' Checked state, images and
 * localized captions together. Check marks and the border style serve as the state flags:
 * tsmiDeskAndLottery.Checked means desktop mode, FormBorderStyle.None means full screen,
 * tsmiBackMusic.Checked means looping music, and the login item's caption records whether a user
 * is logged in. Background music goes through Controlmusic, which keeps the looping player in the
 * mp field and its file name in musicFilepath for TimeEventPlay. The activity picker keeps its
 * menu check marks, stored layout and geometry in step through its VisibleChanged handler.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Data;
using albezo.Code;

namespace albezo
{
    public partial class frmLottery : DockContentEx
    {
        /// <summary>
        /// 重置抽奖窗体
        /// </summary>
        private void ResetDeskeveryTurn()
        {
            // Hides the winner slots beyond the current item's per-turn count, up to the original
            // count. For example, with everyTurn_Original 5 and item_EveryTurn 3, intNext runs 3
            // and 4, so the controls with suffixes 4 and 5 are hidden and slots 1 to 3 are left
            // alone. Nothing happens when the current count is equal or larger.
            if (everyTurn_Original > item_EveryTurn)
            {
                int intNext = item_EveryTurn;
                while (intNext < everyTurn_Original)
                {
                    // Each control family has its own try block, so a missing control in one
                    // family does not stop the others from being hidden. Find returns an empty
                    // array when no name matches, so [0] throws, and the empty catch skips that
                    // control.
                    try
                    {
                        string strNext = "LayoutPrizePic" + (intNext + 1).ToString();
                        // Controls.Find with searchAllChildren true also searches nested
                        // containers, not only this form's direct children.
                        PictureBox CarryPictureBoxNext = this.Controls.Find(strNext, true)[0] as PictureBox;
                        CarryPictureBoxNext.Visible = false;

                    }
                    catch
                    { }
                    try
                    {
                        string strNext = "user_Name" + (intNext + 1).ToString();
                        Label CarryLabelNext = this.Controls.Find(strNext, true)[0] as Label;
                        CarryLabelNext.Visible = false;

                    }
                    catch
                    { }
                    try
                    {
                        string strNext = "item_PrizeTitle" + (intNext + 1).ToString();
                        Label CarryLabelNext = this.Controls.Find(strNext, true)[0] as Label;
                        CarryLabelNext.Visible = false;

                    }
                    catch
                    { }
                    try
                    {
                        string strNext = "user_pic" + (intNext + 1).ToString();
                        PictureBox CarryPictureBoxNext = this.Controls.Find(strNext, true)[0] as PictureBox;
                        CarryPictureBoxNext.Visible = false;

                    }
                    catch
                    { }
                    try
                    {
                        string strNext = "mainpart" + (intNext + 1).ToString();
                        Label CarryLabelNext = this.Controls.Find(strNext, true)[0] as Label;
                        CarryLabelNext.Visible = false;

                    }
                    catch
                    { }
                    // Suffixes are 1-based while intNext is 0-based, which is why every name above
                    // uses intNext + 1.
                    intNext++;
                }
            }
        }

        #region 音乐
        //播放本轮抽奖音乐
        public void Controlmusic(string filepath, int PlayState)
        {
            // Any failure, including a bad file or an invalid timer interval, is swallowed here
            // and leaves the music state as far as it got. A PlayState other than 0, 1 or 2 only
            // records the file name.
            try
            {
                // Stored before any branch runs so that TimeEventPlay can replay the same file
                // later.
                musicFilepath = filepath;

                //本轮抽奖活动中：0-停止播放背景音乐 1-播放单次背景音乐 2-同时播放多次背景音乐
                if (PlayState == 0)
                {
                    // Mode 0 stops only the looping player kept in mp and stops the timer that
                    // replays it. One-shot players from mode 1 are not kept, so this call cannot
                    // reach them.
                    mp.FileName = null;
                    mp.StopT();
                    timerMusic.Enabled = false;
                }
                if (PlayState == 1)
                {
                    // Mode 1 plays once on a local player that is never stored, and disables the
                    // timer so no earlier loop keeps restarting.
                    clsMCI music = null;
                    music = new clsMCI();
                    music.FileName = AppDomain.CurrentDomain.BaseDirectory + "\\Music\\" + filepath;
                    music.play();
                    timerMusic.Enabled = false;
                }
                if (PlayState == 2)
                {
                    // Mode 2 replaces mp with a new player, so a later mode 0 stops this one.
                    mp = new clsMCI();
                    mp.FileName = AppDomain.CurrentDomain.BaseDirectory + "\\Music\\" + filepath;
                    mp.play();
                    // Removing the handler before adding it leaves exactly one TimeEventPlay
                    // subscription, however many times mode 2 is chosen.
                    timerMusic.Tick -= new EventHandler(TimeEventPlay);
                    timerMusic.Tick += new EventHandler(TimeEventPlay);
                    // Timer.Interval is in milliseconds, so the tick fires once per track length:
                    // a Duration of 30 gives 30000 ms. A Duration of 0 makes the setter throw, the
                    // outer catch takes it, and the timer stays as it was.
                    timerMusic.Interval = mp.Duration * 1000;
                    timerMusic.Enabled = true;
                }
            }
            catch
            { }
        }
        //再次播放背景音乐
        private void TimeEventPlay(object sender, EventArgs e)
        {
            // Each tick starts a new player on the file name Controlmusic saved. The new player is
            // not stored in mp, so it keeps playing its copy after the timer is turned off.
            clsMCI music = new clsMCI();
            music.FileName = AppDomain.CurrentDomain.BaseDirectory + "\\Music\\" + musicFilepath;
            music.play();
        }
        //播放全局设置中是否播放背景音乐（tsmiBackMusic_Click方法中实现）

        #endregion

        #region 窗体调用查看幸运榜
        /// <summary>
        /// 查看幸运榜单
        /// </summary>
        public void XinyunbangdanShow(int _selectTabIndex)
        {
            //检查是否已登录
            if (!common.CheckLogin("24TT"))
            {
                // The dialog defaults to No (Button2), so pressing Enter does not open the login
                // form.
                DialogResult result = MessageBox.Show(LangHelper.GetValue(Langt, "抽奖需要先登录系统。\n现在立即登录系统吗？")
                                             , LangHelper.GetValue(Langt, "立即登录？")
                                             , MessageBoxButtons.YesNo
                                             , MessageBoxIcon.Question
                                             , MessageBoxDefaultButton.Button2);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    Login.frmLogin Loginfrm = new Login.frmLogin();
                    Loginfrm.fromForm_ID = 1;

                    Loginfrm.Owner = this;
                    Loginfrm.ShowDialog();
                }
                // Returns even after a successful login, so the user must open the lucky list
                // again once logged in.
                return;
            }
            // The lucky list is keyed by activity_Guid, so an activity must be selected in the
            // picker first.
            if (lbxActivity.SelectedItems.Count == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "请先选择当前的活动。"));
                return;
            }

            frmLuckyList lsfrm = new frmLuckyList();
            lsfrm.activity_Guid = activity_Guid;
            // _selectTabIndex picks which tab the list form opens on. Every caller in this file
            // passes 0.
            lsfrm.SelectTabIndex = _selectTabIndex;
            lsfrm.Owner = this;
            lsfrm.ShowDialog();
        }
        #endregion

        #region 控件布局切换菜单

        /// <summary>
        /// 显示控件布局编辑窗体
        /// </summary>
        private void tsmiDeskControlShowSet_Click(object sender, EventArgs e)
        {
            // With no current control, the settings panel is only shown and keeps the form,
            // control and GUIDs it was last given.
            if (cur_Control != null)
            {
                string control_Name = cur_Control.Name;

                // Numbered members of a picture family (for example "pbxprizingPicSize3") collapse
                // to their base name, so the settings panel edits the layout shared by the whole
                // family. The ^ and $ anchors and the digit-only suffix keep
                // "pbxlblprizingPicNameValue2" from matching the shorter "pbxlblprizingPicName"
                // pattern; the later NameValue pattern maps it. A suffix with a leading zero, such
                // as "0" or "01", is not collapsed.
                string str = "^(pbxlblprizingPicName)([1-9][0-9]*)$";
                Regex r = new Regex(str);
                if (r.IsMatch(cur_Control.Name))
                {
                    control_Name = "pbxlblprizingPicName";
                }

                str = "^(pbxprizingPicGuid)([1-9][0-9]*)$";
                r = new Regex(str);
                if (r.IsMatch(cur_Control.Name))
                {
                    control_Name = "pbxprizingPicGuid";
                }

                str = "^(pbxlblprizingPicNameValue)([1-9][0-9]*)$";
                r = new Regex(str);
                if (r.IsMatch(cur_Control.Name))
                {
                    control_Name = "pbxlblprizingPicNameValue";
                }

                str = "^(pbxprizingPicSize)([1-9][0-9]*)$";
                r = new Regex(str);
                if (r.IsMatch(cur_Control.Name))
                {
                    control_Name = "pbxprizingPicSize";
                }

                str = "^(pbxprizingPicValue)([1-9][0-9]*)$";
                r = new Regex(str);
                if (r.IsMatch(cur_Control.Name))
                {
                    control_Name = "pbxprizingPicValue";
                }                

                // These values tell the settings panel which stored layout record to edit: form,
                // control name, item, program and activity.
                csControlSet.form_Name = this.Name;
                csControlSet.control_Name = control_Name;
                csControlSet.item_Guid = item_Guid;
                csControlSet.program_Guid = program_Guid;
                csControlSet.activity_Guid = activity_Guid;
            }
            if (csControlSet.Visible == false)
            {
                csControlSet.Visible = true;
            }
        }
        #endregion

        #region 系统工具设置
        /// <summary>
        /// 系统工具设置
        /// </summary>
        private void tsmiSysSet_Click(object sender, EventArgs e)
        {
            units.OpenfrmSysTools(2);
        }
        #endregion
        #region 抽奖桌面与抽奖模式切换
        /// <summary>
        /// 抽奖桌面与抽奖模式切换
        /// </summary>
        private void tsmiDeskAndLottery_Click(object sender, EventArgs e)
        {
            // A checked item means the form is in desktop mode, because toDesktopMode sets Checked
            // to true. A click therefore switches to the other mode.
            if (tsmiDeskAndLottery.Checked == true)
            {
                toLotteryMode();
            }
            else
            {
                toDesktopMode();
            }
        }

        private void toDesktopMode()
        {
            // In desktop mode, both paired menu items show the lottery icon and caption, naming
            // the mode that the next click switches to.
            tsmiDeskAndLottery.Checked = true;
            tsmiDeskAndLottery1.Checked = true;
            tsmiDeskAndLottery1.Image = Properties.Resources.lottory;
            tsmiDeskAndLottery1.Text = LangHelper.GetValue(Langt, "抽奖模式");
            tsmiDeskAndLottery.Image = Properties.Resources.lottory;
            tsmiDeskAndLottery.Text = LangHelper.GetValue(Langt, "抽奖模式");
            pbxCongratulationsPic.Visible = false;
          
            gbxactivityOption.Visible = false;
            // The activity list is refreshed before the lottery controls are hidden, so that
            // returning to lottery mode shows current data.
            listBox1show(cur_activity_Guid);
            lvwItem.Visible = false;
            btnBegin.Visible = false;
            btnXinyunBangdan.Visible = false;
            lblRollingNotice.Visible = false;
            // Clears the winner slots using the original per-turn count, so every slot created for
            // the turn is removed, not only the ones currently shown.
            EveryTurnControlClear(everyTurn_Original);
            panel1.Visible = false;
            lblCountAwards.Visible = false;
            // The couplet labels appear on the desktop only when the activity allows them.
            lbfirstcouplet.Visible = activity_IsShowCouplet;
            lbsecondcouplet.Visible = activity_IsShowCouplet;

            lblitem_Remark.Visible = false;
            lblitem_Title.Visible = false;
            lblprizingTitle.Visible = false;
            pbxprizingPic.Visible = false;
        }
        public void toLotteryMode()
        {
            // Unchecking the items marks lottery mode, and the paired items now offer the desktop
            // icon and caption.
            tsmiDeskAndLottery.Checked = false;
            tsmiDeskAndLottery1.Checked = false;
            tsmiDeskAndLottery1.Image = Properties.Resources.desk;
            tsmiDeskAndLottery1.Text = LangHelper.GetValue(Langt, "桌面模式");
            tsmiDeskAndLottery.Image = Properties.Resources.desk;
            tsmiDeskAndLottery.Text = LangHelper.GetValue(Langt, "桌面模式");

            // Only the activity picker is brought back here; the item list, start button and prize
            // labels hidden in desktop mode stay hidden until other handlers show them.
            listBox1show(cur_activity_Guid);
            lbxActivity.Focus();
            gbxactivityOption.Visible = true;

            lbfirstcouplet.Visible = false;
            lbsecondcouplet.Visible = false;

            this.pbxCongratulationsPic.Visible = false;
        }
        #endregion

        #region 隐藏或显示菜单栏和操作界面
        /// <summary>
        /// 隐藏或显示菜单栏和操作界面
        /// </summary>
        private void tsmiHideOrShowMenu_Click(object sender, EventArgs e)
        {
            // Only the menu strip is toggled here; the other operation controls keep their own
            // visibility.
            if (menuStrip1.Visible == true)
            {
                menuStrip1.Visible = false;
            }
            else
            {
                menuStrip1.Visible = true;
            }
        }

        /// <summary>
        /// 双击菜单空白处，隐藏菜单和操作界面
        /// </summary>
        private void menuStrip1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on the menu hides it; btnShowMenu's MouseMove handler is the way to
            // bring it back.
            menuStrip1.Visible = false;
        }

        /// <summary>
        /// 鼠标移至功能按钮上，显示菜单和操作界面
        /// </summary>
        private void btnShowMenu_MouseMove(object sender, MouseEventArgs e)
        {
            menuStrip1.Visible = true;
        }
        #endregion
        #region 登录系统
        /// <summary>
        /// 登录系统
        /// </summary>
        private void tsmiLogin_Click(object sender, EventArgs e)
        {
            // The menu caption stands for the login state: the plain localized caption means no
            // greeting is shown yet, and greeting plus user name plus caption means logged in.
            if (tsmiLogin.Text == LangHelper.GetValue(Langt, "立即登录系统"))
            {
                // If a user number is already set (for example from a login started elsewhere),
                // the caption is only changed to the greeting form and no dialog is shown.
                if (!string.IsNullOrEmpty(common.setLoginuser_No))
                {
                    tsmiLogin.Text = LangHelper.GetValue(Langt, "您好，") + common.setLoginuser_Name + LangHelper.GetValue(Langt, "立即登录系统");
                }
                else
                {
                    Login.frmLogin lfrm = new Login.frmLogin();
                    // fromForm_ID tells the login form which caller opened it; this form uses 1
                    // for a normal login and 3 for database management.
                    lfrm.fromForm_ID = 1;
                    lfrm.Owner = this;
                    lfrm.ShowDialog();
                }
            }
            else if (tsmiLogin.Text == LangHelper.GetValue(Langt, "您好，") + common.setLoginuser_Name + LangHelper.GetValue(Langt, "立即登录系统"))
            {
                DialogResult result = MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "现在退出帐号(\n{0}\n)了吗？"), common.setLoginuser_No)
                                             , LangHelper.GetValue(Langt, "退出系统？")
                                             , MessageBoxButtons.YesNo
                                             , MessageBoxIcon.Question
                                             , MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    // Logging out clears both the name and the number, which is what
                    // common.CheckLogin and the check above test against, then resets the caption
                    // to the not-logged-in form.
                    common.setLoginuser_Name = "";
                    common.setLoginuser_No = "";
                    tsmiLogin.Text = LangHelper.GetValue(Langt, "立即登录系统");
                }
                else
                {
                }
            }
        }
        #endregion
        #region 抽奖人设置
        /// <summary>
        /// 抽奖人设置
        /// </summary>
        private void tsmiOptionUserSet_Click(object sender, EventArgs e)
        {
            units.OpenfrmSysTools(3);
        }
        #endregion
        #region 幸运榜单按钮
        private void button2_Click(object sender, EventArgs e)
        {
            XinyunbangdanShow(0);
        }
        #endregion
        #region 关闭以选择活动界面
        /// <summary>
        /// 关闭以选择活动界面
        /// </summary>
        private void pbAppClose_Click(object sender, EventArgs e)
        {
            gbxactivityOption.Visible = false;
        }
        #endregion
        #region 此处是界面选择相关方法
        /// <summary>
        /// 选择活动与奖级
        /// </summary>
        private void tsmiSelectActivityAndProgram_Click(object sender, EventArgs e)
        {
            // In desktop mode the first click only switches to lottery mode, which already shows
            // the picker. Later clicks toggle the picker.
            if (tsmiDeskAndLottery.Checked == true)
            {
                toLotteryMode();
            }
            else if (tsmiDeskAndLottery.Checked == false)
            {
                listBox1show(cur_activity_Guid);
                lbxActivity.Focus();
                if (gbxactivityOption.Visible == true)
                {
                    gbxactivityOption.Visible = false;
                }
                else
                {
                    gbxactivityOption.Visible = true;
                }
                // The item list is shown and both Select Item entries are checked on every toggle,
                // even when the picker is being hidden.
                lvwItem.Visible = true;
                tsmiSelectItem.Checked = true;
                tsmiSelectItem1.Checked = true;
            }
        }
        #endregion
        #region 活动设置
        /// <summary>
        /// 活动设置
        /// </summary>
        private void tsmiActivitySet_Click(object sender, EventArgs e)
        {
            units.OpenfrmSysTools(1);
        }
        #endregion
        #region 管理数据库
        /// <summary>
        /// 管理数据库
        /// </summary>
        private void tsmiSysDBSet_Click(object sender, EventArgs e)
        {
            Login.frmLogin sysDB = new Login.frmLogin();
            sysDB.fromForm_ID = 3;
            sysDB.Owner = this;
            sysDB.ShowDialog();
        }
        #endregion
        #region 作者主页
        private void tsmiAuthorHomePage_Click(object sender, EventArgs e)
        {
            string ssRanVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            string strOldMainVer = ssRanVersion.Split('.')[0].ToString();
            // Index 3 of the four-part assembly version is the revision number. The web page opens
            // only when it is not "0", and the click does nothing otherwise.
            string strOldSmallVer = ssRanVersion.Split('.')[3].ToString();

            if (strOldSmallVer != "0")
            {
                Process.Start("http://www.vendor.example");
            }
        }
        #endregion
        #region 帮助文档
        private void tsmiHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start opens the .chm with its associated viewer. Any failure, not only a
                // missing file, leads to the same "not found" message.
                Process.Start(Application.StartupPath + "/help.chm");
            }
            catch
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "没有找到help.chm帮助文档。"));
            }
        }
        #endregion
        private void tsmiSoftUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // The updater runs as a separate process; this form neither waits for it nor
                // closes.
                Process.Start(Application.StartupPath + "/Update.exe");
            }
            catch
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "没有找到Update.exe文件。"));
            }
        }
        #region 软件注册
        private void tsmiSoftReg_Click(object sender, EventArgs e)
        {
            frmCertification fc = new frmCertification();
            fc.Owner = this;
            fc.ShowDialog();
        }
        #endregion
        #region 关于24TT
        private void tsmiAbout_Click(object sender, EventArgs e)
        {
            frmAboutBox fAB = new frmAboutBox();
            fAB.Owner = this;
            fAB.ShowDialog();
        }
        #endregion

        #region 控制抽奖过程中是否播放背景音乐
        private void tsmiBackMusic_Click(object sender, EventArgs e)
        {
            if (tsmiBackMusic.Checked == true)
            {
                Controlmusic(activity_BackMusic, 0);
                tsmiBackMusic.Checked = false;
            }
            else if (tsmiBackMusic.Checked == false)
            {
                Controlmusic(activity_BackMusic, 2);
                tsmiBackMusic.Checked = true;
            }
        }
        #endregion
        /// <summary>
        /// 退出应用程序
        /// </summary>
        private void tsmiExit_Click(object sender, EventArgs e)
        {
            toApplicationExit();
        }
        /// <summary>
        /// 退出应用程序
        /// </summary>
        private void toApplicationExit()
        {
            // The prompt defaults to No, so an accidental Enter does not quit.
            DialogResult result = MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "现在退出{0}吗？"), units.AssemblyTitle)
                                            , LangHelper.GetValue(Langt, "退出系统？")
                                            , MessageBoxButtons.YesNo
                                            , MessageBoxIcon.Question
                                            , MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                // Hiding the tray icon before exiting keeps a stale icon from lingering in the
                // notification area after the process ends.
                TrayIcon.Visible = false;
                Application.ExitThread();
                Application.Exit();

            }
        }
        #region 在桌面右下角托盘显示控制菜单

        /// <summary>
        /// 绑定notifyicon
        /// </summary>
        private void Initializenotifyicon()
        {
            // The tooltip copies the form's caption now, so later changes to this.Text do not
            // reach it. Double-clicking the icon toggles the form the same way the Hide/Show menu
            // item does.
            TrayIcon = new NotifyIcon();
            TrayIcon.Icon = mNetTrayIcon;
            TrayIcon.Text = this.Text.ToString();
            TrayIcon.Visible = true;
            TrayIcon.DoubleClick += new EventHandler(tsmiHideOrShowForm_Click);
            TrayIcon.ContextMenuStrip = cmsRight;

        }
        #endregion
        #region 在窗体与全屏间切换
        /// <summary>
        /// 在窗体与全屏间切换
        /// </summary>
        private void tsmiFullScreenOrNormal_Click(object sender, EventArgs e)
        {
            toWindowStateMaxOrMin();
        }

        /// <summary>
        /// 在窗体与全屏间切换
        /// </summary>
        private void toWindowStateMaxOrMin()
        {
            // A border style of None is the flag for full screen. Switching in swaps to a
            // borderless maximized form and sets the captions to the standard-screen wording,
            // which names the next action.
            if (this.FormBorderStyle != FormBorderStyle.None)
            {
                // The form is hidden while its border style and window state change, then shown
                // again once both are set.
                this.Hide();
                this.FormBorderStyle = FormBorderStyle.None;
                this.WindowState = FormWindowState.Maximized;

                tsmiFullScreen.Text = LangHelper.GetValue(Langt, "标准屏幕");
                tsmiFullScreenOrNormal1.Text = LangHelper.GetValue(Langt, "标准屏幕");
                tsmiFullScreenOrNormal.ToolTipText = LangHelper.GetValue(Langt, "标准屏幕");
                this.Show();
            }
            else
            {
                // Leaving full screen restores a fixed dialog border but keeps the window
                // maximized.
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.WindowState = FormWindowState.Maximized;

                tsmiFullScreen.Text = LangHelper.GetValue(Langt, "全屏");
                tsmiFullScreenOrNormal1.Text = LangHelper.GetValue(Langt, "全屏");
                tsmiFullScreenOrNormal.ToolTipText = LangHelper.GetValue(Langt, "全屏");
            }
        }
        /// <summary>
        /// 隐藏或显示窗体
        /// </summary>
        private void tsmiHideOrShowForm_Click(object sender, EventArgs e)
        {
            // Hiding leaves the tray icon as the way back; showing again always maximizes the
            // form, whatever state it had before.
            if (this.Visible == true)
            {
                this.Visible = false;
                this.Hide();
            }
            else
            {
                this.Visible = true;
                this.Show();
                this.WindowState = FormWindowState.Maximized;
            }
        }
        #endregion
        #region 查看幸运榜单
        /// <summary>
        /// 查看幸运榜单
        /// </summary>
        private void tsmiLuckyList_Click(object sender, EventArgs e)
        {
            XinyunbangdanShow(0);
        }
        #endregion
        #region 选中要抽奖的项
        /// <summary>
        /// 选中要抽奖的项
        /// </summary>
        private void tsmiSelectItem_Click(object sender, EventArgs e)
        {
            // Unlike the picker handler, this one does not stop after switching from desktop mode;
            // the same click goes on to toggle the item list.
            if (tsmiDeskAndLottery.Checked == true)
            {
                toLotteryMode();
            }
            if (tsmiSelectItem.Checked == true)
            {
                lvwItem.Visible = false;
                tsmiSelectItem.Checked = false;
                tsmiSelectItem1.Checked = false;
            }
            else
            {
                // The item list is opened only once an activity and a program (prize level) are
                // both selected. Each missing choice gets its own message, and the check marks
                // stay cleared.
                if (lbxActivity.SelectedItems.Count == 0)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "请先选择一个活动。"));
                }
                else if (lbxProgram.SelectedItems.Count == 0)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "请先选择一个奖级。"));
                }
                else
                {
                    lvwItem.Visible = true;
                    tsmiSelectItem.Checked = true;
                    tsmiSelectItem1.Checked = true;

                    // Focus moves to the list so the user can pick an item with the keyboard
                    // straight away.
                    lvwItem.Focus();
                }
            }
        }
        #endregion
        #region 开始抽奖
        /// <summary>
        /// 开始抽奖
        /// </summary>
        private void tsmiStart_Click(object sender, EventArgs e)
        {
            // The start menu item shares StartAndEnd with the other ways of starting and stopping
            // a draw.
            StartAndEnd();
        }

        #endregion
        #region 软件查看授权状态
        /// <summary>
        /// 软件查看授权状态
        /// </summary>
        private void tsmiRegState_Click(object sender, EventArgs e)
        {
            frmCertification fc = new frmCertification();
            fc.Owner = this;
            fc.ShowDialog();
        }

        #endregion
        #region 选择活动、期次相关方法


        private void gbxactivityOption_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps both paired menu check marks in line with the picker's visibility, whichever
            // code changed Visible.
            if (gbxactivityOption.Visible == true)
            {
                tsmiSelectActivityAndProgram.Checked = true;
                tsmiSelectActivityAndProgram1.Checked = true;
            }
            else
            {
                tsmiSelectActivityAndProgram.Checked = false;
                tsmiSelectActivityAndProgram1.Checked = false;
            }
            // The stored layout is reapplied to the panel and both lists before the geometry is
            // recomputed, so the sizes used below are the restored ones.
            ControlHelper.initControlAssembly(this, gbxactivityOption, activity_Guid, program_Guid, item_Guid);
            ControlHelper.initControlAssembly(this, lbxActivity, activity_Guid, program_Guid, item_Guid);
            ControlHelper.initControlAssembly(this, lbxProgram, activity_Guid, program_Guid, item_Guid);
            gbxactivityOptionResize();
        }
        private void lbxActivity_Resize(object sender, EventArgs e)
        {
            gbxactivityOptionResize();
        }
        private void lbxProgram_Resize(object sender, EventArgs e)
        {
            gbxactivityOptionResize();
        }
        private void gbxactivityOptionResize()
        {
            // The picker stacks activity label, activity list, program label and program list,
            // with 3 px between each list and the item below it.
            label_lbxProgram.Top = lbxActivity.Top + lbxActivity.Height + 3;
            if (lbxActivity.Width < lbxProgram.Width)
            {
                // The panel is 16 px wider than the wider list. For example, lists 200 and 240
                // wide give a panel width of 256.
                gbxactivityOption.Width = lbxProgram.Width + 16;
            }
            else
            {
                gbxactivityOption.Width = lbxActivity.Width + 16;
            }
            // Height is the sum of both labels and both lists plus 56 px of padding. For example,
            // labels of 20 and lists of 100 and 150 give 20 + 100 + 20 + 150 + 56 = 346.
            gbxactivityOption.Height = label_lbxActivity.Height + lbxActivity.Height + label_lbxProgram.Height + lbxProgram.Height + 6 + 50;
            // The close button stays flush with the panel's right edge as the width changes.
            pbAppClose.Left = gbxactivityOption.Width - pbAppClose.Width;
            lbxProgram.Top = label_lbxProgram.Top + label_lbxProgram.Height + 3;
        }

        #endregion
        #region 读取控件属性
        /// <summary>
        /// 读取控件属性
        /// </summary>
        private int refreshControl(string _control_Name)
        {
            // Picture-family base names (the same ones tsmiDeskControlShowSet_Click collapses to)
            // have no single control to refresh, so the current item is redrawn through
            // item_SelectedIndexChanged instead.
            if (_control_Name == "pbxlblprizingPicName" ||
                _control_Name == "pbxlblprizingPicNameValue" ||
                _control_Name == "pbxprizingPicGuid" ||
                _control_Name == "pbxprizingPicSize" ||
                _control_Name == "pbxprizingPicValue")
            {
                item_SelectedIndexChanged();
            }
            else
            {
                // Other names are looked up among this form's controls and given their stored
                // layout for the current activity, program and item. The method returns 1
                // whichever path is taken.
                Control CarryControl = units.FindControls(null, this.Controls, _control_Name);
                ControlHelper.initControlAssembly(this, CarryControl, activity_Guid, program_Guid, item_Guid);
            }
            return 1;
        }
        /// <summary>
        /// 控件移动时调用
        /// </summary>
        private void _control_Move(object sender, EventArgs e)
        {
            // Passes the _control field rather than sender, so the handler acts on whichever
            // control that field holds.
            GetControlAssemblyMove(_control);
        }

        private void GetControlAssemblyMove(Control _ControlMove)
        {
        }

        private void NewControlSelect(string _controlName)
        {

        }

        #endregion
    }
}
