/*
 * Handles the lottery form's events. Visibility changes hand each control, with the current
 * activity_Guid, program_Guid and item_Guid, to ControlHelper.initControlAssembly so its layout is
 * reapplied. Menu items open modal dialogs or leaderboards, and Space and Escape start or stop the
 * draw and exit. Pause and cancel drive the deceleration routines and keep the start button's text
 * in step, with btnBeginStr holding that text across a pause. Resizing re-lays out the visible
 * parts, closing needs confirmation, and a timer scrolls the rolling notice.
 */
using System;
using System.Data.SqlClient;
using System.Windows;
using System.Reflection;
using System.Data;
using System.Timers;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using albezo.Code;

namespace albezo
{
    public partial class frmLottery : DockContentEx
    {
        /// <summary>
        /// Applies the helper to each main control in one pass, using whatever activity, program
        /// and item guids are current, so call it again after those guids change.
        /// </summary>
        private void initControlAssemblyAll()
        {
            ControlHelper.initControlAssembly((this), lblactivity_Title, activity_Guid, program_Guid, item_Guid);
            ControlHelper.initControlAssembly((this), lblactivity_Subhead, activity_Guid, program_Guid, item_Guid);
            ControlHelper.initControlAssembly((this), lbfirstcouplet, activity_Guid, program_Guid, item_Guid);
            ControlHelper.initControlAssembly((this), lbsecondcouplet, activity_Guid, program_Guid, item_Guid);
            ControlHelper.initControlAssembly((this), btnXinyunBangdan, activity_Guid, program_Guid, item_Guid);
            ControlHelper.initControlAssembly((this), gbxactivityOption, activity_Guid, program_Guid, item_Guid);
            ControlHelper.initControlAssembly((this), lbxActivity, activity_Guid, program_Guid, item_Guid);
            ControlHelper.initControlAssembly((this), lbxProgram, activity_Guid, program_Guid, item_Guid);
            ControlHelper.initControlAssembly((this), lvwItem, activity_Guid, program_Guid, item_Guid);
            ControlHelper.initControlAssembly((this), lblprizingTitle, activity_Guid, program_Guid, item_Guid);
            ControlHelper.initControlAssembly((this), pbxprizingPic, activity_Guid, program_Guid, item_Guid);
            ControlHelper.initControlAssembly((this), btnBegin, activity_Guid, program_Guid, item_Guid);
            ControlHelper.initControlAssembly((this), btnXinyunBangdan, activity_Guid, program_Guid, item_Guid);
            ControlHelper.initControlAssembly((this), lblCountAwards, activity_Guid, program_Guid, item_Guid);
            ControlHelper.initControlAssembly((this), lblitem_Remark, activity_Guid, program_Guid, item_Guid);
            ControlHelper.initControlAssembly((this), lblRollingNotice, activity_Guid, program_Guid, item_Guid);
            ControlHelper.initControlAssembly((this), csControlSet, activity_Guid, program_Guid, item_Guid);
        }

        /// <summary>
        /// Each VisibleChanged handler below re-runs the helper for a single control, so a control
        /// shown or hidden later gets its layout reapplied with the current guids.
        /// </summary>
        private void csControlSet_VisibleChanged(object sender, EventArgs e)
        {
            ControlHelper.initControlAssembly((this), csControlSet, activity_Guid, program_Guid, item_Guid);
        }

        private void lblactivity_Title_VisibleChanged(object sender, EventArgs e)
        {
            ControlHelper.initControlAssembly((this), lblactivity_Title, activity_Guid, program_Guid, item_Guid);
        }

        private void lblactivity_Subhead_VisibleChanged(object sender, EventArgs e)
        {
            ControlHelper.initControlAssembly((this), lblactivity_Subhead, activity_Guid, program_Guid, item_Guid);
        }

        private void lbfirstcouplet_VisibleChanged(object sender, EventArgs e)
        {
            ControlHelper.initControlAssembly((this), lbfirstcouplet, activity_Guid, program_Guid, item_Guid);
        }

        private void lbsecondcouplet_VisibleChanged(object sender, EventArgs e)
        {
            ControlHelper.initControlAssembly((this), lbsecondcouplet, activity_Guid, program_Guid, item_Guid);
        }

        private void pbxCongratulationsPic_VisibleChanged(object sender, EventArgs e)
        {
            ControlHelper.initControlAssembly((this), pbxCongratulationsPic, activity_Guid, program_Guid, item_Guid);
        }

        private void btnBegin_VisibleChanged(object sender, EventArgs e)
        {
            ControlHelper.initControlAssembly((this), btnBegin, activity_Guid, program_Guid, item_Guid);
        }

        private void btnXinyunBangdan_VisibleChanged(object sender, EventArgs e)
        {
            ControlHelper.initControlAssembly((this), btnXinyunBangdan, activity_Guid, program_Guid, item_Guid);
        }

        private void lblCountAwards_VisibleChanged(object sender, EventArgs e)
        {
            ControlHelper.initControlAssembly((this), lblCountAwards, activity_Guid, program_Guid, item_Guid);
        }

        private void lblRollingNotice_VisibleChanged(object sender, EventArgs e)
        {
            ControlHelper.initControlAssembly((this), lblRollingNotice, activity_Guid, program_Guid, item_Guid);
        }

        private void lblprizingTitle_VisibleChanged(object sender, EventArgs e)
        {
            ControlHelper.initControlAssembly((this), lblprizingTitle, activity_Guid, program_Guid, item_Guid);
        }

        private void pbxprizingPic_VisibleChanged(object sender, EventArgs e)
        {
            ControlHelper.initControlAssembly((this), pbxprizingPic, activity_Guid, program_Guid, item_Guid);
        }

        private void lblitem_Remark_VisibleChanged(object sender, EventArgs e)
        {
            ControlHelper.initControlAssembly((this), lblitem_Remark, activity_Guid, program_Guid, item_Guid);
        }

        private void lvwItem_VisibleChanged(object sender, EventArgs e)
        {
            ControlHelper.initControlAssembly((this), lvwItem, activity_Guid, program_Guid, item_Guid);
        }

        private void lblitem_Title_VisibleChanged(object sender, EventArgs e)
        {
            ControlHelper.initControlAssembly((this), lblitem_Title, activity_Guid, program_Guid, item_Guid);
        }

        private void menuStrip1_VisibleChanged(object sender, EventArgs e)
        {
            ControlHelper.initControlAssembly((this), menuStrip1, activity_Guid, program_Guid, item_Guid);
        }

        /// <summary>
        /// Refreshes csControlSet, the same as csControlSet_VisibleChanged.
        /// </summary>
        private void controlSet1_VisibleChanged(object sender, EventArgs e)
        {
            ControlHelper.initControlAssembly((this), csControlSet, activity_Guid, program_Guid, item_Guid);
        }


        /// <summary>
        /// 检查更新
        /// </summary>
        private void CheckUpdate()
        {
            if (IsAutoUpdate)
            {
                try
                {
                    // Both versions start as the running assembly's version, so a lookup that
                    // fails leaves its side at that value, and two failed lookups compare equal
                    // and prompt nothing.
                    string NowVersion = "";
                    string LastSoftVersion = "";

                    NowVersion = units.AssemblyVersion;
                    LastSoftVersion = units.AssemblyVersion;
                    Code.AutoUpdate auot = new Code.AutoUpdate();
                    // A positive result means the local updater info was read, and only then is
                    // auot.LastSoftVersion taken as the installed version.
                    int r = auot.GetUpdaterLocalInfo();
                    if (r > 0)
                    {
                        NowVersion = auot.LastSoftVersion;
                    }

                    // Reuses auot, so LastSoftVersion now holds the version read from the update
                    // URL, replacing the local value read above.
                    r = auot.GetUpdaterUrlInfo();
                    if (r > 0)
                    {
                        LastSoftVersion = auot.LastSoftVersion;
                    }

                    // Plain string inequality, so any difference prompts, an older remote version
                    // included; for example "1.2" against "1.10" differs and asks to update.
                    if (LastSoftVersion != NowVersion)
                    {
                        // Cancel is the default button, so pressing Enter skips the update.
                        if (MessageBox.Show(LangHelper.GetValue(Langt, "检查到新版本 是否更新吗?"), LangHelper.GetValue(Langt, "提示"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                        {
                            try
                            {
                                // Starts the updater executable from the application's startup
                                // folder; a failed start only shows its message.
                                System.Diagnostics.Process.Start(Application.StartupPath + "\\更新改备份数据库.exe");
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// 名单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiSignInAndOutList_Click(object sender, EventArgs e)
        {
            // Setting Owner keeps the dialog above this form, and ShowDialog blocks here until it
            // closes.
            frmSigninList frmSignin = new frmSigninList();
            frmSignin.Owner = this;
            frmSignin.ShowDialog();
        }

        /// <summary>
        /// 轮播设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiSignPhotoSet_Click(object sender, EventArgs e)
        {
            frmSetVideo frm = new frmSetVideo();
            frm.Owner = this;
            frm.ShowDialog();
        }

        /// <summary>
        /// 签到主界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiSignIn_Click(object sender, EventArgs e)
        {
            frmSigninByVideo frm = new frmSigninByVideo();
            frm.Owner = this;
            frm.ShowDialog();
        }

        private void lvwItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the selected item's settings before the focus change below.
            item_SelectedIndexChanged();

            // Focus moves to the start button only when it is visible, since a hidden control
            // cannot take focus.
            if (btnBegin.Visible)
                btnBegin.Focus();
        }

        private void tsmiHideMenu_Click(object sender, EventArgs e)
        {
            // Toggles the menu bar, which raises menuStrip1_VisibleChanged and reapplies its
            // layout.
            if (menuStrip1.Visible)
            {
                menuStrip1.Visible = false;
            }
            else
            {
                menuStrip1.Visible = true;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            toApplicationExit();
        }

        private void frmLottery_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so Shift+Space gives "Space, Shift" and falls to the
            // default case; only the bare keys match.
            string key = e.KeyData.ToString();
            switch (key)
            {
                case "Space":
                    {
                        // Space toggles the draw through StartAndEnd, the same routine the start
                        // button runs.
                        StartAndEnd();
                        break;
                    }
                case "Escape":
                    {
                        toApplicationExit();
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        private void tsmiPause_Click(object sender, EventArgs e)
        {
            // The pause state is read from tsmiPause1's localized text, so both menu items must
            // keep matching text for the toggle to work.
            if (tsmiPause1.Text == LangHelper.GetValue(Langt, "暂停滚动"))
            {
                DeceleratePause();
                tsmiPause.Text = LangHelper.GetValue(Langt, "暂停中");
                tsmiPause1.Text = LangHelper.GetValue(Langt, "暂停中");
                // The button's current caption is saved before it is overwritten, so resuming can
                // restore it.
                btnBeginStr = btnBegin.Text;
                btnBegin.Text = LangHelper.GetValue(Langt, "滚动已暂停");
            }
            else
            {
                DecelerateContinue();
                btnBegin.Text = btnBeginStr;
                tsmiPause.Text = LangHelper.GetValue(Langt, "暂停滚动");
                tsmiPause1.Text = LangHelper.GetValue(Langt, "暂停滚动");
            }
        }

        private void tsmiCancel_Click(object sender, EventArgs e)
        {
            // No is the default button, so an accidental Enter keeps the draw running.
            DialogResult r = MessageBox.Show(LangHelper.GetValue(Langt, "确定取消本次抽奖吗?"), LangHelper.GetValue(Langt, "提示"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (r == DialogResult.Yes)
            {
                // Resets the button caption, stops the rolling without saving a result, and then
                // reloads the item so the display matches the uncancelled state.
                btnBegin.Text = activity_BeginTextBegin;
                DecelerateEndNoSave();
                EndAwardsPre();
                item_SelectedIndexChanged();
            }
        }

        /// <summary>
        /// 改变主窗体尺寸及其他窗口变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmLottery_Resize(object sender, EventArgs e)
        {
            // With the desk view checked, only the title, subhead and couplets are shown and the
            // dynamic text is cleared; otherwise the draw controls are shown and repositioned.
            if (tsmiDeskAndLottery.Checked)
            {
                // Setting each control to false first means a true flag below is a real change, so
                // VisibleChanged is raised and the handlers above reapply layout.
                lblactivity_Title.Visible = false;
                lblactivity_Subhead.Visible = false;
                lbfirstcouplet.Visible = false;
                lbsecondcouplet.Visible = false;

                lbfirstcouplet.Visible = activity_IsShowCouplet;
                lbsecondcouplet.Visible = activity_IsShowCouplet;
                lblactivity_Title.Visible = activity_IsShowTitle;
                lblactivity_Subhead.Visible = activity_IsShowSubhead;
                //清除画布上的动态文本
                EveryTurnControlClear(everyTurn_Original);
                panel1.Visible = false;
            }
            else
            {
                btnBegin.Visible = false;
                btnXinyunBangdan.Visible = false;
                lblCountAwards.Visible = false;
                lblitem_Remark.Visible = false;
                lblitem_Title.Visible = false;
                lblactivity_Title.Visible = false;
                lblactivity_Subhead.Visible = false;

                // Each control's visibility comes from its activity, program or item flag.
                btnBegin.Visible = activity_IsShowBegin;
                btnXinyunBangdan.Visible = activity_IsShowXinyunBangdan;
                lblCountAwards.Visible = program_IsShowAwardCount;
                lblitem_Remark.Visible = item_Isitem_RemarkShow;
                lblitem_Title.Visible = item_Isitem_TitleShow;
                lblactivity_Title.Visible = activity_IsShowTitle;
                lblactivity_Subhead.Visible = activity_IsShowSubhead;
                ReLocationMainpart();
            }
            try
            {
                if (csControlSet.Visible)
                {
                    // Centers the control set horizontally and sets it 200 pixels above the bottom
                    // edge; for a 1280 by 800 form and a 400 by 60 control it lands at (440, 540).
                    csControlSet.Location = new Point(this.Width / 2 - csControlSet.Width / 2, this.Height - csControlSet.Height - 200);
                }
            }
            catch { }
        }

        private void frmLottery_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Fills the assembly title into the localized message; No is the default answer.
            DialogResult r = MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "您确实要结束[{0}]的全部运行吗?"), Code.units.AssemblyTitle), LangHelper.GetValue(Langt, "强制退出"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (r == DialogResult.Yes)
            {
                // The tray icon is hidden before exiting so it is not left in the notification
                // area.
                TrayIcon.Visible = false;
                Application.ExitThread();
                Application.Exit();
            }
            else
            {
                // Cancelling the close event keeps the form open.
                e.Cancel = true;
            }
        }

        private void tsmiItemPlaceNum_Click(object sender, EventArgs e)
        {
            frmItemPlaceNum frmItemPlacNum = new frmItemPlaceNum();
            // Only the activity and program guids are passed; they are set before ShowDialog so
            // the dialog has them when shown.
            frmItemPlacNum.activity_Guid = this.activity_Guid;
            frmItemPlacNum.program_Guid = this.program_Guid;
            frmItemPlacNum.Owner = this;
            frmItemPlacNum.ShowDialog();
        }

        /// <summary>
        /// 内存回收
        /// </summary>
        public static void ClearMemory()
        {
            // Forces a full garbage collection of all generations.
            GC.Collect();
        }

        private void tsmiBackupRecovery_Click(object sender, EventArgs e)
        {
            frmBackupRecovery frmBackupRecovery = new frmBackupRecovery();
            frmBackupRecovery.Owner = this;
            frmBackupRecovery.ShowDialog();
        }

        /// <summary>
        /// 中奖名单及奖品榜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiAwardList_Click(object sender, EventArgs e)
        {
            // Code 0 selects the winners and prizes board; the two handlers below pass 1 and 2 for
            // the other boards.
            XinyunbangdanShow(0);
        }

        /// <summary>
        /// 获奖次数榜单及未获奖人员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiAwardCount_Click(object sender, EventArgs e)
        {
            XinyunbangdanShow(1);
        }

        /// <summary>
        /// 剩余奖品人员榜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiPrizeCount_Click(object sender, EventArgs e)
        {
            XinyunbangdanShow(2);
        }

        private void timerRollingNotice_Tick(object sender, EventArgs e)
        {
            // The position is captured before moving, and the vertical cases compute their new
            // location from it.
            System.Drawing.Point point = new System.Drawing.Point(lblRollingNotice.Location.X, lblRollingNotice.Location.Y);
            // Accepts a numeric code or a name for each direction; any other value scrolls
            // downward.
            switch (program_RollingNoticeDirect)
            {
                case "0":
                case "ToLeft":
                    // Moves 3 pixels left per tick and, once the label's right edge is off-screen
                    // to the left, restarts it at the form's right edge.
                    lblRollingNotice.Left = lblRollingNotice.Left - 3;
                    if (lblRollingNotice.Right < 0)
                    {
                        lblRollingNotice.Left = this.Width;
                    }
                    break;
                case "2":
                case "ToRight":
                    // Moves 3 pixels right per tick until the left edge reaches the form width,
                    // then restarts the label at the middle of the form.
                    if (lblRollingNotice.Left < this.Width)
                    {
                        lblRollingNotice.Left = lblRollingNotice.Left + 3;
                    }
                    else if (lblRollingNotice.Left > -this.Width)
                    {
                        lblRollingNotice.Left = this.Width / 2;
                    }
                    break;
                case "1":
                case "ToUp":
                    // Moves up 3 pixels per tick while any part of the label is below the top
                    // edge; once it is fully above, it restarts near the right edge, 10 pixels in,
                    // at a Y equal to its own height.
                    if (point.Y + lblRollingNotice.Height > 0)
                    {
                        lblRollingNotice.Location = new System.Drawing.Point(point.X, point.Y - 3);
                    }
                    else
                    {
                        lblRollingNotice.Location = new System.Drawing.Point(this.Width - lblRollingNotice.Width - 10, lblRollingNotice.Height);
                    }
                    break;
                default:
                    // Moves down 3 pixels per tick until its top passes the form height, then
                    // restarts at the top near the right edge.
                    if (point.Y < this.Height)
                    {
                        lblRollingNotice.Location = new System.Drawing.Point(point.X, point.Y + 3);
                    }
                    else
                    {
                        lblRollingNotice.Location = new System.Drawing.Point(this.Width - lblRollingNotice.Width - 10, 0);
                    }
                    break;
            }
        }
    }
}
