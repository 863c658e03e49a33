/*
 * Handles the lucky-list form's claim-status actions. It prints a FastReport template filled from
 * three queries, toggles and positions enlarged pictures, and exports grids to Excel. It also
 * applies right-click selection with context menus, and marks selected award rows as unclaimed,
 * forfeited or voided through UPDATEs on Prize. Every SQL-building handler reuses the shared sbSQL
 * field. The print queries are all scoped by activity_Guid and the same QueryCondition() text.
 * After a successful forfeit or void, pager1 is reset to page 1 and rebound, and the owning
 * frmLottery is asked to refresh.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using System.IO;

using albezo.Code;
using albezo.MyControl;

using WeifenLuo.WinFormsUI.Docking;

namespace albezo
{
    public partial class frmLuckyList : DockContentEx
    {
        /// <summary>
        /// Loads the template named by parameter 207 and runs three queries. Each result's first
        /// table is bound to a named band of the template. Three report parameters are then set,
        /// and the report is printed to the printer named by parameter 206. If the template fails
        /// to load, the file name is shown and the method returns before any query runs.
        /// </summary>
        private void btnPrintAll_Click(object sender, EventArgs e)
        {
            FastReport.Report myRpt = new FastReport.Report();

            string printFileName = units.GetMyParametersValue(207).ToString();
            string printerName = units.GetMyParametersValue(206).ToString();
            try
            {
                myRpt.Load(AppDomain.CurrentDomain.BaseDirectory + @"\prints\"+printFileName);
            }
            catch
            {
                MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "没有找到打印文件'{0}'！"), printFileName));
                return;
            }


            #region 提人名单
            DBHelper sDBHelper = new DBHelper();
            // The first dataset has one row per lucky-list entry of the activity, with program
            // fields from a left join. Joining View_Lottery as awards gives the appended
            // QueryCondition() text the same awards alias it is used with in the two later
            // queries.
            sbSQL = new StringBuilder(@"SELECT l.prizeName,l.code,l.picTitle,l.userCode,l.userName,l.pickingTime,l.acceptNo,l.prizeDetail, ");
            sbSQL.Append(" p.activity_title,p.activity_XinyunBangdanText,p.picTitle ");
            sbSQL.Append(" FROM luckyList_tb as l left join  program_tb as p on l.program_Guid= p.program_Guid left join View_Lottery awards on awards.ID = l.luckyList_Guid ");
            sbSQL.Append(" WHERE l.activity_Guid='" + SqlText(activity_Guid) + @"' ");
            sbSQL.Append(" "+QueryCondition());
            sbSQL.Append(" ORDER BY l.pickingTimes DESC");
            DataSet ds01 = new DataSet();
            // The DataSet built on the line above is replaced by the returned one. Only Tables[0]
            // of each result is used below.
            ds01 = sDBHelper.ExecuteDataSet(sbSQL.ToString());
            #endregion


            #region 奖项头部
            // Header rows hold code and prizeCount for this activity's prizes that occur in
            // View_Lottery rows matching the same QueryCondition() text. This way only prizes
            // present in the filtered awards get a header. Ascending code decides their order.
            sbSQL = new StringBuilder("SELECT code,prizeCount FROM prize_tb ");
            sbSQL.Append(" WHERE activity_Guid='" + SqlText(activity_Guid) + @"' ");
            sbSQL.Append(" AND prize_Guid IN (SELECT awards.Prizing_Guid FROM View_Lottery awards WHERE 1=1 " + QueryCondition() + ")");
            sbSQL.Append(" ORDER BY code ASC");
            DataSet ds02 = new DataSet();
            ds02 = sDBHelper.ExecuteDataSet(sbSQL.ToString());
            #endregion

            #region 中奖统计
            // Uses the same prize filter as the header query, but adds name, accept and user
            // counts for the statistics band. prizeName is selected twice.
            sbSQL = new StringBuilder(@"SELECT prizeCount,code,prizeName,acceptCount,userCount ,prizeName ");
            sbSQL.Append(" FROM prize_tb ");
            sbSQL.Append(" WHERE activity_Guid='" + SqlText(activity_Guid) + @"' ");
            sbSQL.Append(" AND prize_Guid IN (SELECT awards.Prizing_Guid FROM View_Lottery awards WHERE 1=1 " + QueryCondition() + ")");
            sbSQL.Append(" ORDER BY code ASC");
            DataSet ds03 = new DataSet();
            ds03 = sDBHelper.ExecuteDataSet(sbSQL.ToString());
            #endregion

            // Each table is registered under a name, and that name's data source is assigned to a
            // band found by name in the template. If the template has no band with that name, the
            // as cast yields null and the following assignment throws.
            myRpt.RegisterData(ds01.Tables[0], "提人名单ID");
            FastReport.DataBand MydataBand01 = myRpt.FindObject("Data1") as FastReport.DataBand;
            MydataBand01.DataSource = myRpt.GetDataSource("提人名单ID");

            myRpt.RegisterData(ds02.Tables[0], "奖项中文显示ID");
            FastReport.DataBand MydataBand02 = myRpt.FindObject("MasterData2") as FastReport.DataBand;
            MydataBand02.DataSource = myRpt.GetDataSource("奖项中文显示ID");
            // Keeps only rows whose code equals [Parent].[code], which ties this band's rows to
            // the code of its parent data in the template. MasterData1 gets the same treatment
            // below.
            MydataBand02.Filter = "[Parent].[code]==[奖项中文显示ID.code]";

            myRpt.RegisterData(ds03.Tables[0], "中奖统计ID");
            FastReport.DataBand MydataBand03 = myRpt.FindObject("MasterData1") as FastReport.DataBand;
            MydataBand03.DataSource = myRpt.GetDataSource("中奖统计ID");
            MydataBand03.Filter = "[Parent].[code]==[中奖统计ID.code]";

            #region 参数传递(模板)
            // ReportTime is today's date in the current culture's short date pattern.
            myRpt.SetParameterValue("ReportTime", DateTime.Now.ToString("d"));
            myRpt.SetParameterValue("MySoft", units.AssemblyTitle);
            myRpt.SetParameterValue("MySubTitle", activity_XinyunBangdanText);
            #endregion

            // The preset printer is only a default; with ShowDialog true the user can still change
            // it or cancel in the print dialog.
            myRpt.PrintSettings.Printer = printerName;
            myRpt.PrintSettings.ShowDialog = true;

            #region 打印项
            // A printing failure, such as no installed printer, is caught and reported. Dispose
            // runs afterwards in either case.
            try
            {
                myRpt.Print();
            }
            catch
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "请检查您的系统是否安装了打印机！"));
            }
            #endregion
            myRpt.Dispose();
        }

        private void pbxFaceShow_Click(object sender, EventArgs e)
        {
            FaceShowZoom();
        }

        /// <summary>
        /// Toggles pbxFaceShowBig. Both the pbxFaceShow and pbxFaceShowZoom click handlers call it.
        /// Showing the picture fires pbxFaceShowBig_VisibleChanged, which positions it.
        /// </summary>
        void FaceShowZoom()
        {
            if (!pbxFaceShowBig.Visible)
            {
                pbxFaceShowBig.Visible = true;
            }
            else
            {
                pbxFaceShowBig.Visible = false;
            }
        }

        private void pbxFaceShowZoom_Click(object sender, EventArgs e)
        {
            FaceShowZoom();
        }


        private void btnExportCount_Click(object sender, EventArgs e)
        {
            // An empty grid exports nothing; the message embeds activity_XinyunBangdanText.
            if (dgvAwardCount.Rows.Count == 0)
            {
                MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "没有找到任何记录,不用导出{0}中奖统计..."), activity_XinyunBangdanText));
                return;
            }

            // The third and fourth arguments are built from the board text and a localized label,
            // and the third also appends today's short date.
            Files.ExportDataGridViewAsExcel(dgvAwardCount, "", activity_XinyunBangdanText + LangHelper.GetValue(Langt, "中奖统计") + DateTime.Now.ToString("d"), activity_XinyunBangdanText + LangHelper.GetValue(Langt, "中奖统计导出"));
        }

        /// <summary>
        /// A right-click on an unselected row replaces the selection with that row alone, while a
        /// right-click inside an existing multi-row selection keeps it. Header clicks (row index
        /// below 0) are ignored. CurrentCell moves only for a single selected row and a real
        /// column. The menu opens at the cursor's screen position.
        /// </summary>
        private void dgvAwardList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex < 0) { return; }

                if (!dgvAwardList.Rows[e.RowIndex].Selected)
                {
                    dgvAwardList.ClearSelection();
                    dgvAwardList.Rows[e.RowIndex].Selected = true;

                }
                if (dgvAwardList.SelectedRows.Count == 1 && e.ColumnIndex >= 0)
                {
                    dgvAwardList.CurrentCell = dgvAwardList.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }

                cmsdgvAwardListRight.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        /// <summary>
        /// For each selected row whose state text is not the voided label, sets Is_Lock=0 on the
        /// Prize row with that awards_Guid. On success it clears the status cell and turns the row
        /// black. lblMessage ends up showing the result of the last processed row. An exception
        /// stops the loop with a generic message, and updates already executed remain.
        /// </summary>
        private void btnPrizeAcceptNo_Click(object sender, EventArgs e)
        {
            if (dgvAwardList.SelectedRows.Count == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "先要选择需要未领取记录..."));
                return;
            }
            try
            {
                string program_Guid = "";
                try
                {
                    program_Guid = chbPrize.SelectedValue.ToString();
                }
                catch { }
                for (int i = 0; i < dgvAwardList.SelectedRows.Count; i++)
                {
                    // The column key and the voided label both pass through LangHelper.GetValue.
                    // The check therefore matches only when the grid's column name and state text
                    // equal those lookups.
                    if (dgvAwardList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "state")].Value.ToString() != LangHelper.GetValue(Langt, "已作废"))
                    {
                        sbSQL = new StringBuilder(@"UPDATE Prize SET Is_Lock=0 ");
                        sbSQL.Append(" WHERE Prize_Guid=N'" + SqlText(dgvAwardList.SelectedRows[i].Cells["awards_Guid"].Value.ToString()) + @"' ");
                        if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                        {
                            dgvAwardList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "dgvAwardList_Prize_actualStatussHe")].Value = "";
                            dgvAwardList.SelectedRows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                            lblMessage.Text = LangHelper.GetValue(Langt, "设置未领取成功！");
                        }
                        else
                        {
                            lblMessage.Text = LangHelper.GetValue(Langt, "设置未领取失败...");
                        }
                    }
                }
            }
            catch
            {
                lblMessage.Text = LangHelper.GetValue(Langt, "设置失败...");
            }
        }

        /// <summary>
        /// Same right-click selection rule as dgvAwardList, opening cmsdgvAwardCountRight.
        /// </summary>
        private void dgvAwardCount_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex < 0) { return; }
                if (!dgvAwardCount.Rows[e.RowIndex].Selected)
                {
                    dgvAwardCount.ClearSelection();
                    dgvAwardCount.Rows[e.RowIndex].Selected = true;

                }
                if (dgvAwardCount.SelectedRows.Count == 1 && e.ColumnIndex >= 0)
                {
                    dgvAwardCount.CurrentCell = dgvAwardCount.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }


                cmsdgvAwardCountRight.Show(Control.MousePosition.X, Control.MousePosition.Y);

            }
        }

        /// <summary>
        /// Opens frmClassSelect for channel 2 in single-selection mode, preselecting the current
        /// Tag, and copies back the returned Text and Tag. Any exception is swallowed. If it comes
        /// after Text is assigned, Text changes but Tag keeps its old value.
        /// </summary>
        private void txtclass_Guids_Click(object sender, EventArgs e)
        {
            try
            {
                frmClassSelect frm = new frmClassSelect();
                frm.channel_ID = 2;
                frm.selectMult = false;
                if (txtclass_Guids.Tag != null)
                {
                    frm.defaultCheckedTag = txtclass_Guids.Tag.ToString();
                }
                var tx = frm.ShowSelect();
                txtclass_Guids.Text = tx.Text.ToString();
                txtclass_Guids.Tag = tx.Tag.ToString();
            }
            catch { }
        }

        /// <summary>
        /// Runs after a Yes/No confirmation whose default button is No. Only non-voided selected
        /// rows are processed.
        /// </summary>
        private void btnPrizeAcceptCancel2AddPlace_Click(object sender, EventArgs e)
        {
            if (dgvAwardList.SelectedRows.Count == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "先要选择需要弃奖的记录..."));
                return;
            }

            DialogResult r = MessageBox.Show(LangHelper.GetValue(Langt, "弃奖就表示是该领奖的人没有领取该奖品,请注意仔细确认。\r\n是否确认弃奖？"), LangHelper.GetValue(Langt, "询问"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (r == DialogResult.Yes)
            {
                try
                {
                    string program_Guid = "";
                    try
                    {
                        program_Guid = chbPrize.SelectedValue.ToString();
                    }
                    catch
                    {
                        program_Guid = "";
                    }

                    int n = 0;
                    for (int i = 0; i < dgvAwardList.SelectedRows.Count; i++)
                    {
                        if (dgvAwardList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "state")].Value.ToString() != LangHelper.GetValue(Langt, "已作废"))
                        {
                            #region 名单处理
                            // Marks the Prize row deleted and unlocked, recording login user,
                            // current server date and a note. The Del_User is null condition means
                            // an already deleted row matches nothing, so it counts as a failure.
                            sbSQL = new StringBuilder(@"UPDATE Prize SET Is_Lock=0, Is_Del=1, Del_User=N'" + SqlText(common.setLoginuser_No) + "', Del_Date=getdate(), Del_Note=N'已弃奖' ");
                            sbSQL.Append(" WHERE Del_User is null and Prize_Guid=N'" + SqlText(dgvAwardList.SelectedRows[i].Cells["awards_Guid"].Value.ToString()) + @"' ");

                            if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                            {
                                dgvAwardList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "dgvAwardList_Prize_actualStatussHe")].Value = LangHelper.GetValue(Langt, "弃奖");
                                dgvAwardList.SelectedRows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.OrangeRed;
                                #region #名单 update 记录中间表
                                // After a successful forfeit, copies the award's View_Lottery row
                                // into userGiveprize_tb. Only when that insert affects rows does
                                // the success message, pager reset and owner refresh follow.
                                sbSQL = new StringBuilder(@"INSERT INTO userGiveprize_tb (prize_Guid,luckyList_Guid,userCode,userName) ");
                                sbSQL.Append(" SELECT Prizing_Guid,awards_Guid,users_No,users_Name FROM View_Lottery WHERE awards_Guid=N'" + SqlText(dgvAwardList.SelectedRows[i].Cells["awards_Guid"].Value.ToString()) + @"' ");
                                if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                                {
                                    lblMessage.Text = LangHelper.GetValue(Langt, "恭喜您确认弃奖成功...");
                                    pager1.PageCurrent = 1;//定位
                                    pager1.Bind();//刷新

                                    #region 根节点统计处理
                                    try
                                    {
                                        // If the Owner is not a frmLottery, the as cast gives null
                                        // and the call throws. The empty catch makes the owner
                                        // refresh optional.
                                        frmLottery frm = this.Owner as frmLottery;
                                        frm.program_SelectedIndexChanged();
                                    }
                                    catch { }
                                    #endregion
                                }
                                #endregion
                            }
                            else
                            {
                                lblMessage.Text = LangHelper.GetValue(Langt, "设置已领奖失败...");
                            }
                            #endregion

                            n++;
                        }
                    }
                }
                catch
                {
                    lblMessage.Text = LangHelper.GetValue(Langt, "设置已领奖失败");
                }
            }
        }

        private void pbxprize_PicZoom_Click(object sender, EventArgs e)
        {
            PrizePicShowZoom();
        }

        /// <summary>
        /// Toggles the large prize picture. Both the pbxprize_PicZoom and pbxprize_Pic click
        /// handlers call it.
        /// </summary>
        void PrizePicShowZoom()
        {
            if (!pbxprize_Pic.Visible)
            {
                pbxprize_Pic.Visible = true;
            }
            else
            {
                pbxprize_Pic.Visible = false;
            }
        }

        private void dgvPrizeCount_SelectionChanged(object sender, EventArgs e)
        {
            PrizeCount_SelectionChanged();
        }

        /// <summary>
        /// Loads the selected prize's picture from PicImages under the base directory, using the
        /// dgvpcprize_PicPath cell. With no selection or a null cell the name stays empty, so the
        /// path names only the folder, opening it as a file fails, and the placeholder is used.
        /// </summary>
        void PrizeCount_SelectionChanged()
        {

            string piceFile = "";
            try
            {
                piceFile = dgvPrizeCount.SelectedRows[0].Cells["dgvpcprize_PicPath"].Value.ToString();
            }
            catch { }


            // Old images are disposed before new ones are loaded, so each selection change
            // releases the previous bitmaps.
            if (pbxprize_Pic.Image != null)
            {
                pbxprize_Pic.Image.Dispose();
                pbxprize_Pic.Image = null;
            }
            if (pbxprize_PicSmall.Image != null)
            {
                pbxprize_PicSmall.Image.Dispose();
                pbxprize_PicSmall.Image = null;
            }
            try
            {
                using (FileStream fsPic = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"PicImages\" + piceFile, FileMode.Open, FileAccess.Read))
                {
                    // Image.FromStream needs its stream kept open for the image's lifetime.
                    // Copying into a new Bitmap detaches the picture so the stream can be closed.
                    using (Image imgPic = Image.FromStream(fsPic)) pbxprize_Pic.Image = new Bitmap(imgPic);
                    fsPic.Close();
                    fsPic.Dispose();
                }
            }
            catch
            {
                // Falls back to nophoto.jpg under the image folder. If that file also fails to
                // open, the exception leaves the handler.
                using (FileStream fsPic = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"\image\nophoto.jpg", FileMode.Open, FileAccess.Read))
                {
                    pbxprize_Pic.Image = new Bitmap(Image.FromStream(fsPic));
                    fsPic.Close();
                    fsPic.Dispose();
                }
            }

            // Reads the same file a second time so each PictureBox owns a separate Bitmap.
            // Disposing one at the next change then never touches the other.
            try
            {
                using (FileStream fsPic = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"PicImages\" + piceFile, FileMode.Open, FileAccess.Read))
                {
                    pbxprize_PicSmall.Image = new Bitmap(Image.FromStream(fsPic));
                    fsPic.Close();
                    fsPic.Dispose();
                }
            }
            catch
            {
                using (FileStream fsPic = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"\image\nophoto.jpg", FileMode.Open, FileAccess.Read))
                {
                    pbxprize_PicSmall.Image = new Bitmap(Image.FromStream(fsPic));
                    fsPic.Close();
                    fsPic.Dispose();
                }
            }
        }

        private void pbxprize_Pic_Click(object sender, EventArgs e)
        {
            PrizePicShowZoom();
        }

        /// <summary>
        /// Toggles pbxprize_Pic1 directly, using the same logic as the pbxprize_Pic1 click handler
        /// below.
        /// </summary>
        private void pbxprize_PicZoom1_Click(object sender, EventArgs e)
        {
            if (!pbxprize_Pic1.Visible)
            {
                pbxprize_Pic1.Visible = true;
            }
            else
            {
                pbxprize_Pic1.Visible = false;
            }
        }

        private void pbxprize_Pic1_Click(object sender, EventArgs e)
        {
            if (!pbxprize_Pic1.Visible)
            {
                pbxprize_Pic1.Visible = true;
            }
            else
            {
                pbxprize_Pic1.Visible = false;
            }
        }

        /// <summary>
        /// When shown, the picture's right edge meets pbxprize_PicZoom1's left edge and its bottom
        /// meets panel2's top. For example, a zoom Left of 500, picture width 200, panel2 Top 400
        /// and height 300 give Location (300, 100). The position is recomputed on every show, so it
        /// follows layout changes.
        /// </summary>
        private void pbxprize_Pic1_VisibleChanged(object sender, EventArgs e)
        {
            if (pbxprize_Pic1.Visible)
            {
                pbxprize_Pic1.Location = new Point(pbxprize_PicZoom1.Left - pbxprize_Pic1.Width, panel2.Top - pbxprize_Pic1.Height);
            }
        }

        /// <summary>
        /// Left-aligns the big face picture with pbxFaceShow and puts its bottom at panel2's top.
        /// </summary>
        private void pbxFaceShowBig_VisibleChanged(object sender, EventArgs e)
        {
            if (pbxFaceShowBig.Visible)
            {
                pbxFaceShowBig.Location = new Point(pbxFaceShow.Left, panel2.Top - pbxFaceShowBig.Height);
            }
        }

        /// <summary>
        /// Same placement rule as pbxprize_Pic1, but measured against pbxprize_PicZoom and panel3.
        /// </summary>
        private void pbxprize_Pic_VisibleChanged(object sender, EventArgs e)
        {
            if (pbxprize_Pic.Visible)
            {
                pbxprize_Pic.Location = new Point(pbxprize_PicZoom.Left - pbxprize_Pic.Width, panel3.Top - pbxprize_Pic.Height);
            }
        }

        /// <summary>
        /// Mirrors the award count export, using dgvPrizeCount and the prize-list labels.
        /// </summary>
        private void btnExportPrizeCount_Click(object sender, EventArgs e)
        {
            if (dgvPrizeCount.Rows.Count == 0)
            {
                MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "没有找到任何记录,不用导出{0}获奖名单..."), activity_XinyunBangdanText));
                return;
            }

            Files.ExportDataGridViewAsExcel(dgvPrizeCount, "", activity_XinyunBangdanText + LangHelper.GetValue(Langt, "获奖名单") + DateTime.Now.ToString("d"), activity_XinyunBangdanText + LangHelper.GetValue(Langt, "获奖名单导出"));
        }

        /// <summary>
        /// Runs two UPDATEs per non-voided selected row after confirmation. The first sets Is_Del=1
        /// only where Del_User is null, and its result is ignored. The second clears Is_Lock
        /// unconditionally, and only its row count decides success. A row already forfeited can
        /// therefore still report success here.
        /// </summary>
        private void btnPrizeAcceptNoCancel_Click(object sender, EventArgs e)
        {
            if (dgvAwardList.SelectedRows.Count == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "先要选择需要作废..."));
                return;
            }
            DialogResult r = MessageBox.Show(LangHelper.GetValue(Langt, "作废就表示没有该抽奖记录,请注意仔细确认。\r\n是否确认作废提名记录？"), LangHelper.GetValue(Langt, "询问"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (r == DialogResult.Yes)
            {
                try
                {
                    string program_Guid = "";
                    try
                    {
                        program_Guid = chbPrize.SelectedValue.ToString();
                    }
                    catch
                    {
                        program_Guid = "";
                    }

                    int n = 0;
                    for (int i = 0; i < dgvAwardList.SelectedRows.Count; i++)
                    {
                        if (dgvAwardList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "state")].Value.ToString() != LangHelper.GetValue(Langt, "已作废"))
                        {
                            #region #奖品 update
                            sbSQL = new StringBuilder(@"UPDATE Prize SET Is_Del=1 ");
                            sbSQL.Append(" WHERE Del_User is null and Prize_Guid=N'" + SqlText(dgvAwardList.SelectedRows[i].Cells["awards_Guid"].Value.ToString()) + @"' ");
                            MyHelper.ExecuteNonQuery(sbSQL.ToString());
                            #endregion

                            #region #名单 update 作废
                            sbSQL = new StringBuilder(@"UPDATE Prize SET Is_Lock=0 ");
                            sbSQL.Append(" WHERE Prize_Guid=N'" + SqlText(dgvAwardList.SelectedRows[i].Cells["awards_Guid"].Value.ToString()) + @"' ");

                            if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                            {
                                dgvAwardList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "dgvAwardList_Prize_actualStatussHe")].Value = "";
                                dgvAwardList.SelectedRows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                                lblMessage.Text = LangHelper.GetValue(Langt, "恭喜您作废成功...");
                                pager1.PageCurrent = 1;//定位
                                pager1.Bind();//刷新

                                #region 根节点统计处理
                                try
                                {
                                    frmLottery frm = this.Owner as frmLottery;
                                    frm.program_SelectedIndexChanged();
                                }
                                catch { }
                                #endregion
                            }
                            else
                            {
                                lblMessage.Text = LangHelper.GetValue(Langt, "作废失败...");
                            }
                            #endregion
                            n++;
                        }
                    }

                    // The empty selection already returned earlier, so n is zero only when every
                    // selected row carried the voided label.
                    if (n == 0)
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "没有找到任何记录..."));
                    }

                }
                catch
                {
                    lblMessage.Text = LangHelper.GetValue(Langt, "作废记录失败...");
                }
            }
        }

        /// <summary>
        /// Same right-click selection rule as the other grids, opening dgvPrizeCount's own menu.
        /// </summary>
        private void dgvPrizeCount_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex < 0) { return; }

                if (!dgvPrizeCount.Rows[e.RowIndex].Selected)
                {
                    dgvPrizeCount.ClearSelection();
                    dgvPrizeCount.Rows[e.RowIndex].Selected = true;

                }
                if (dgvPrizeCount.SelectedRows.Count == 1 && e.ColumnIndex >= 0)
                {
                    dgvPrizeCount.CurrentCell = dgvPrizeCount.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }

                cmsdgvPrizeCountRight.Show(Control.MousePosition.X, Control.MousePosition.Y);

            }
        }
    }
}
