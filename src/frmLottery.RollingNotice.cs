/*
 * Builds and shows a rolling notice of prize winners for the current program, and handles the
 * form's login prompt, menu actions and right-click target tracking. RollingNoticeGet runs on the
 * UI thread and reads the program_* settings fields. It queries the winning rows once per prize
 * group, fills a title and user template for each group, and puts the combined text into
 * lblRollingNotice. It also starts timerRollingNotice, which the label's hover and leave handlers
 * pause and resume. The MouseDown handlers share cur_Control, which holds the last control that
 * was right-clicked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

using albezo.Code;
using albezo.MyControl;
using WeifenLuo.WinFormsUI.Docking;
using log4net;


namespace albezo
{
    public partial class frmLottery : DockContentEx
    {
        #region 滚动抽奖消息通知

        /// <summary>
        /// Rebuilds lblRollingNotice from the database each time it is called. The label is cleared
        /// and hidden first, so when the program GUID is empty, the notice is switched off, or no
        /// winners are found, the label ends up empty and hidden and the timer is not started by
        /// this call.
        /// </summary>
        public void RollingNoticeGet()
        {
            //抽奖结束的线程中：在界面线程中执行（滚动计时器只在界面线程中计时）
            if (this.InvokeRequired)
            {
                // The method is called from the thread that finishes the draw, so it re-enters
                // itself through Invoke on the UI thread. The return stops the worker-thread call
                // from touching the controls too.
                this.Invoke(new MethodInvoker(RollingNoticeGet));
                return;
            }
            lblRollingNotice.Text = "";
            lblRollingNotice.Visible = false;

            if (program_Guid.Length > 0 && program_IsShowRollingNotice )
            {
                string strbegin = "";
                string strbegin2 = "";
                string strend = "";

                // AutoSize must be on before Text is set at the end, so that
                // lblRollingNotice.Width matches the text when the right-aligned location is
                // worked out.
                lblRollingNotice.AutoSize = true;

                string strUser = "";
                string strTitle = "";

                string strUser_No = "";
                string strDep_Code = "";
                string strUser_Name = "";

                string strItemType = "";
                string strItemNo = "";
                string strItemName = "";
                string strItemTitle = "";

                int intBatch = 0;


                //中奖人员：抽奖保存在 Prize 的有效中奖行（人员取自 userTable，奖项取自 TItem）
                string wy_lot_user = "(SELECT p.Program_Guid AS Guid,p.Award_Batch AS ItemNoBatch,p.Award_Date AS CreateTime,p.Award_ID AS User_No,p.Item_Guid AS ItemType_No,t.item_Title AS ItemTitle,t.item_orderby AS ItemNo,t.item_Title AS ItemName,u.user_Dept AS User_Dep,u.user_Name AS User_Name,u.class_Guid AS Dep_Code,u.user_Dept AS Dep_Name,p.Award_MainPart AS Main_Name FROM Prize p INNER JOIN TItem t ON t.item_Guid=p.Item_Guid LEFT JOIN userTable u ON u.user_No=p.Award_ID WHERE p.Award_ID IS NOT NULL AND p.Del_User IS NULL) wy_lot_user";
                // Groups the winning rows by prize (type, order number, name, title), so each
                // group produces one header line. The subquery keeps only Prize rows that have an
                // Award_ID and no Del_User. The program GUID is quoted with its apostrophes
                // doubled.
                sbSQL = new StringBuilder("SELECT MIN(ItemNoBatch) AS ItemNoBatch,ItemType_No,ItemNo,ItemName,ItemTitle FROM " + wy_lot_user + " WHERE Guid=");
                sbSQL.Append("'" + program_Guid.Replace("'", "''") + "' ");
                sbSQL.Append("GROUP BY ItemType_No,ItemNo,ItemName,ItemTitle");

                if (program_IsRollingNoticeBatch)
                {
                    // The GROUP BY text ends with no trailing space, so this appends ItemNoBatch
                    // as one more grouping column. This gives one row per prize per batch, newest
                    // batch first. If none of the three ordering flags is set, the query has no
                    // ORDER BY.
                    sbSQL.Append(",ItemNoBatch ORDER BY ItemNoBatch DESC ");
                }
                else if (program_IsRollingNoticeItemAsc)
                {
                    sbSQL.Append(" ORDER BY ItemNo,MIN(CreateTime) ");
                }
                else if (program_IsRollingNoticeItemDesc)
                {
                    sbSQL.Append(" ORDER BY ItemNo DESC,MIN(CreateTime) DESC ");
                }

                DataTable dtNBatch = new DataTable();
                dtNBatch = MyHelper.ExecuteDataTable(sbSQL.ToString());

                for (int j = 0; j < dtNBatch.Rows.Count; j++)
                {
                    switch (program_RollingNoticeDirect)
                    {
                        case "向左": 
                        case "ToLeft":
                        case "Left":

                            // This rewrites the shared program_RollingNoticeConFormat field on
                            // every pass. For left scrolling, line breaks and spaces are stripped
                            // from it for good. For right (the default), existing line breaks are
                            // removed and one is put back at the front, so repeated passes never
                            // stack up extra breaks.
                            program_RollingNoticeConFormat = program_RollingNoticeConFormat.Replace("\r\n", "").Replace(" ", "");
                            strbegin = "";
                            strend = "";
                            break;
                        case "向右":
                        case "Right":
                        default:

                            program_RollingNoticeConFormat = "\r\n" + program_RollingNoticeConFormat.Replace("\r\n", "");
                            strbegin = "\r\n";
                            strend = "\r\n";
                            break;
                    }

                    // Setup runs only when at least one group row exists: the timer is started,
                    // the label is shown, and strTitle is seeded with the title format. Later
                    // groups are then appended to strTitle.
                    if (j == 0)
                    {
                        timerRollingNotice.Enabled = true;
                        timerRollingNotice.Start();
                        timerRollingNotice.Interval = program_RollingNoticeInterval;

                        lblRollingNotice.Visible = true;
                        strTitle = program_RollingNoticeTitleFormat;
                    }

                    if (program_IsRollingNoticeBatch)
                    {
                        // Batch values are read with int.Parse, so in batch mode ItemNoBatch must
                        // come back as integer text. An empty or non-numeric value throws
                        // FormatException.
                        intBatch = int.Parse(dtNBatch.Rows[j]["ItemNoBatch"].ToString());
                    }

                    strItemType = dtNBatch.Rows[j]["ItemType_No"].ToString();
                    strItemNo = dtNBatch.Rows[j]["ItemNo"].ToString();
                    strItemName = dtNBatch.Rows[j]["ItemName"].ToString();
                    strItemTitle = dtNBatch.Rows[j]["ItemTitle"].ToString();

                    // Loads the distinct winners of the current group. It matches on program, on
                    // batch when batch mode is on, and on prize type and name, with apostrophes in
                    // each value doubled.
                    sbSQL = new StringBuilder("SELECT DISTINCT User_No,User_Dep,User_Name,ItemTitle,ItemType_No,Dep_Code,Dep_Name,ItemNo,ItemName,Main_Name FROM " + wy_lot_user + " where Guid=");
                    sbSQL.Append("'" + program_Guid.Replace("'", "''") + "' ");

                    if (program_IsRollingNoticeBatch)
                    {
                        sbSQL.Append("AND ItemNoBatch =" + intBatch.ToString() + " ");
                    }

                    sbSQL.Append("AND ItemType_No =N'" + strItemType.Replace("'", "''") + "' ");
                    sbSQL.Append("AND ItemName=N'" + strItemName.Replace("'", "''") + "' ");

                    DataTable dtUser = new DataTable();
                    dtUser = MyHelper.ExecuteDataTable(sbSQL.ToString());

                    int intC = 0;
                    strbegin2 = "";
                    string strCons = "";

                    for (int i = 0; i < dtUser.Rows.Count; i++)
                    {
                        strUser_No = dtUser.Rows[i]["User_No"].ToString();
                        string strUser_Dep = dtUser.Rows[i]["User_Dep"].ToString();
                        strUser_Name = dtUser.Rows[i]["User_Name"].ToString();
                        string strUserItemTitle = dtUser.Rows[i]["ItemTitle"].ToString();
                        string strUserItemType = dtUser.Rows[i]["ItemType_No"].ToString();
                        strDep_Code = dtUser.Rows[i]["Dep_Code"].ToString();
                        string strDep_Name = dtUser.Rows[i]["Dep_Name"].ToString();
                        string strUserItemNo = dtUser.Rows[i]["ItemNo"].ToString();
                        string strUserItemName = dtUser.Rows[i]["ItemName"].ToString();
                        string strMain_Name = dtUser.Rows[i]["Main_Name"].ToString();

                        // When the user template contains a user_ or UserBegin placeholder, the
                        // field named by program_MainPart is blanked for this winner. An
                        // unrecognised program_MainPart blanks User_Dep.
                        if (program_RollingNoticeUserFormat.IndexOf("user_") > -1 || program_RollingNoticeUserFormat.IndexOf("UserBegin") > -1)
                        {
                            switch (program_MainPart)
                            {
                                case "User_Dep":
                                    strUser_Dep = "";
                                    break;
                                case "User_Name":
                                    strUser_Name = "";
                                    break;
                                case "ItemTitle":
                                    strUserItemTitle = "";
                                    break;
                                case "ItemType_No":
                                    strUserItemType = "";
                                    break;
                                case "Dep_Code":
                                    strDep_Code = "";
                                    break;
                                case "ItemNo":
                                    strUserItemNo = "";
                                    break;
                                case "ItemName":
                                    strUserItemName = "";
                                    break;
                                case "Dep_Name":
                                    strDep_Name = "";
                                    break;
                                case "Main_Name":
                                    strMain_Name = "";
                                    break;
                                default:
                                    strUser_Dep = "";
                                    break;
                            }

                        }

                        switch (program_RollingNoticeDirect)
                        {
                            case "向左":
                            case "ToLeft":
                            case "Left":

                                strCons = "";
                                break;
                            case "向右":
                            case "Right":
                            default:

                                // When scrolling right, the line break sets the layout. With one
                                // column, every winner starts a new line. With N columns, a break
                                // goes before each winner whose index intC is a multiple of N. For
                                // example, with N=3, winners 0, 3 and 6 start lines, giving three
                                // per line. Because intC % N is used, N must not be 0, or
                                // DivideByZeroException is thrown.
                                if (program_RollingNoticeUserColumnsNum == 1)
                                {
                                    strCons = "";
                                    strbegin2 = "\r\n";
                                }
                                else
                                {
                                    if (intC % program_RollingNoticeUserColumnsNum == 0)
                                    {
                                        strbegin2 = "\r\n";
                                    }
                                    strCons = "";
                                }

                                break;
                        }

                        // When program_IsShowStar is set, the UserBegin placeholder gets the user
                        // number after units.StrReplaceByStars with the star begin, end and
                        // character settings. Otherwise it gets the raw number.
                        string strit = program_IsShowStar ? units.StrReplaceByStars(strUser_No,
                                                                            program_StarBegin, program_StarEnd,
                                                                            program_StarCharShow) : strUser_No;

                        // Placeholders are replaced in order with case-sensitive ordinal matching.
                        // So user_ does not match User_Dep or User_Name, and any inserted value
                        // that contains a later placeholder name is itself rewritten by a later
                        // Replace.
                        strUser = strUser + strbegin2 + 
                            program_RollingNoticeUserFormat
                            .Replace("UserBegin", strit)
                            .Replace("user_", strUser_No)
                            .Replace("User_Dep", strUser_Dep)
                            .Replace("User_Name", strUser_Name)
                            .Replace("ItemTitle", strUserItemTitle)
                            .Replace("ItemType_No", strUserItemType)
                            .Replace("ItemNo", strUserItemNo)
                            .Replace("ItemName", strUserItemName)
                            .Replace("Dep_Name", strDep_Name)
                            .Replace("Main_Name", strMain_Name)
                            .Replace("Dep_Code", strDep_Code) + strCons;
                            

                        // The line-break prefix is cleared after each winner, so only winners
                        // picked by the column rule above start a new line.
                        strbegin2 = "";

                        intC++;
                    }

                    if (program_IsRollingNoticeBatch)
                    {
                        intBatch = int.Parse(dtNBatch.Rows[j]["ItemNoBatch"].ToString());
                        // The group header replaces ItemNoBatch, Item_Title, ItemNameMsg and
                        // ItemNumber. ItemNumber becomes the number of winners just formatted, so
                        // it is 0 when the group's user query returns no rows. The header is
                        // placed before that group's winner text.
                        strTitle = strTitle + 
                            strbegin + strCons + 
                            program_RollingNoticeConFormat.Replace("ItemNoBatch",intBatch.ToString())
                            .Replace("Item_Title", strItemTitle)
                            .Replace ("ItemNameMsg", strItemName)
                            .Replace("ItemNumber", intC.ToString()) + strCons + strend;
                    }
                    else if (program_IsRollingNoticeItemAsc || program_IsRollingNoticeItemDesc)
                    {
                        // This is the same header without the batch placeholder. When no ordering
                        // flag is set, neither branch runs, and the group adds only its winner
                        // lines.
                        strTitle = strTitle + 
                            strbegin + strCons + 
                            program_RollingNoticeConFormat
                            .Replace("Item_Title", strItemTitle)
                            .Replace("ItemNameMsg", strItemName)
                            .Replace("ItemNumber", intC.ToString()) + strCons + strend;
                    }

                    // The group's winners are added after its header, and strUser is reset so the
                    // next group starts empty.
                    strTitle += strUser;
                    strUser = "";
                }

                lblRollingNotice.Text = strTitle;

                // Left scrolling keeps the label where it is. "向右" and "ToRight" place it 10
                // pixels in from the right edge at y=100. Every other value, including "Right",
                // uses y=0. For example, with a form width of 1024 and a label width of 300, x is
                // 714.
                switch (program_RollingNoticeDirect)
                {
                    case "向左":
                    case "ToLeft":
                    case "Left":
                        break;
                    case "向右":
                    case "ToRight":
                        lblRollingNotice.Location = new Point(this.Width - lblRollingNotice.Width - 10, 100);
                        break;
                    default:
                        lblRollingNotice.Location = new Point(this.Width - lblRollingNotice.Width - 10, 0);
                        break;
                }
            }
        }

        /// <summary>
        /// Pauses the scrolling while the pointer rests on the notice. Any exception from stopping
        /// the timer is ignored.
        /// </summary>
        private void lblRollingNotice_MouseHover(object sender, EventArgs e)
        {
            try
            {
                timerRollingNotice.Stop();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resumes the scrolling when the pointer leaves the label. Together with the hover
        /// handler, this makes the notice stop only while it is being pointed at.
        /// </summary>
        private void lblRollingNotice_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                timerRollingNotice.Start();
            }
            catch
            {
            }
        }

        #endregion

        #region 右键菜单

        /// <summary>
        /// Opens a new, non-modal frmMain on each click, so repeated clicks open more than one
        /// window.
        /// </summary>
        private void tsmiSet_Click(object sender, EventArgs e)
        {
            frmMain m = new frmMain();
            m.Show();
        }

        #endregion

        #region 页面控制

        /// <summary>
        /// Refreshes the login menu text on every tick. With no logged-in user number it shows the
        /// plain login text. Otherwise it puts the success text and the user number in front of the
        /// login text.
        /// </summary>
        private void timerTime_Tick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(common.setLoginuser_No))
            {
                tsmiLogin.Text = LangHelper.GetValue(Langt, "LotteryLogin");
            }
            else
            {
                tsmiLogin.Text = LangHelper.GetValue(Langt, "LotteryLoginSuccessful") + common.setLoginuser_No.ToString() +
                                 LangHelper.GetValue(Langt, "LotteryLogin");
            }
        }

        /// <summary>
        /// After the form first appears, if common.CheckLogin fails, the user is asked whether to
        /// log in, and No is the default button. Choosing Yes opens the login form modally with
        /// this form as owner and fromForm_ID set to 1.
        /// </summary>
        private void frmLottery_Shown(object sender, EventArgs e)
        {
            if (!common.CheckLogin("Login.frmLogin"))
            {

                DialogResult result = MessageBox.Show(LangHelper.GetValue(Langt, "LotteryNotLoginInfo"),
                                                  LangHelper.GetValue(Langt, "LotteryMessageTitie"),
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    Login.frmLogin f = new Login.frmLogin();
                    f.fromForm_ID = 1;
                    f.Owner = this;
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Forwards the refresh event to refreshControl for the control that csControlSet currently
        /// names, and returns its result unchanged.
        /// </summary>
        private int controlSet1_EventControlrefresh(EventControlrefreshArg e)
        {
            return refreshControl(csControlSet.control_Name);
        }

        #endregion

        #region 管理模块右键设置

        private void cmsRight_Opening(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Each MouseDown handler below stores the sender in cur_Control only for a right click.
        /// Left and middle clicks keep the earlier value.
        /// </summary>
        private void lblactivity_Title_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cur_Control = (Control)sender;
            }
        }

        private void lblactivity_Subhead_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cur_Control = (Control)sender;
            }
        }

        private void lblitem_Title_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cur_Control = (Control)sender;
            }
        }

        private void lbxActivity_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cur_Control = (Control)sender;
            }
        }

        private void lbxProgram_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cur_Control = (Control)sender;
            }
        }

        /// <summary>
        /// Unlike the handlers around it, this sets cur_Control on any hover over the group box,
        /// with no button check.
        /// </summary>
        private void gbxactivityOption_MouseHover(object sender, EventArgs e)
        {
            cur_Control = (Control)sender;
        }

        private void lvwItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cur_Control = (Control)sender;
            }
        }

        private void pbxCongratulationsPic_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cur_Control = (Control)sender;
            }
        }

        /// <summary>
        /// Right-clicking the rolling notice records it as the current control. The hover and leave
        /// handlers above manage its timer separately.
        /// </summary>
        private void lblRollingNotice_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cur_Control = (Control)sender;
            }
        }

        private void btnXinyunBangdan_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cur_Control = (Control)sender;
            }
        }

        private void btnBegin_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cur_Control = (Control)sender;
            }
        }

        private void pbxprizingPic_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cur_Control = (Control)sender;
            }
        }

        private void lblprizingTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cur_Control = (Control)sender;
            }
        }

        private void lblCountAwards_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cur_Control = (Control)sender;
            }
        }

        
        private void lblitem_Remark_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cur_Control = (Control)sender;
            }
        }

        private void menuStrip1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cur_Control = (Control)sender;
            }
        }

        private void lbsecondcouplet_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cur_Control = (Control)sender;
            }
        }

        private void lbfirstcouplet_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cur_Control = (Control)sender;
            }
        }

        private void csControlSet_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cur_Control = (Control)sender;
            }
        }

        /// <summary>
        /// Records the user-name label on a right click, in the same way as the other controls.
        /// </summary>
        private void lbuser_Name_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cur_Control = (Control)sender;
            }
        }

        #endregion
    }
}
