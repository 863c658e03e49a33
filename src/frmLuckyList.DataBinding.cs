/*
 * Drives the grid of lucky-draw award records: it loads one page of records, shows the details of
 * the current row, and re-enables selected records. Bind_DG builds a PageData query over an award
 * view with localized column aliases and binds the result through pager1's binding source into
 * dgvAwardList. It then colors each row by its status and delete columns, refreshes the counts and
 * hands the total back to the pager through pager1_EventPaging. SelecteddgvXinyunbangdan reads the
 * current row to fill the worker labels and the prize combo, and loads prize and face images,
 * using bundled images when a file fails. btnPrizeAcceptCancel_Click updates Prize rows for the
 * selection and asks the owning frmLottery to refresh. Grid cells are looked up by localized
 * header text, so the aliases in Bind_DG and the lookups elsewhere must use the same LangHelper
 * keys.
 */
namespace albezo
{
    using albezo.Code;
    using albezo.MyControl;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;

    public partial class frmLuckyList : DockContentEx
    {
        /// <summary>
        /// Acts only after a Yes on a confirmation whose default button is No. Each selected row
        /// without the check mark in its delete column gets one UPDATE that clears Is_Del on the
        /// Prize row with its awards_Guid, and only while Del_User is null. Marked rows are skipped
        /// and not counted, so a selection made up only of marked rows shows the "nothing selected"
        /// message again.
        /// </summary>
        private void btnPrizeAcceptCancel_Click(object sender, EventArgs e)
        {
            if ((dgvAwardList.SelectedRows.Count == 0))
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "没有选择要取消确认的中奖记录"));
                return;
            }
            else
            {
                DialogResult s = MessageBox.Show(LangHelper.GetValue(Langt, "确认要启用选中的中奖记录？"), LangHelper.GetValue(Langt, "操作确认"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if ((s == DialogResult.Yes))
                {
                    try
                    {
                        string Prize_XinXi = "";
                        try
                        {
                            // SelectedValue is null when no prize is chosen, and the catch turns
                            // that case into an empty string.
                            Prize_XinXi = chbPrize.SelectedValue.ToString();
                        }
                        catch
                        {
                            Prize_XinXi = "";
                        }

                        int count = 0;
                        for (int i = 0; (i < dgvAwardList.SelectedRows.Count); i++)
                        {
                            // The delete column holds the check mark only when Del_User is set
                            // (see the query in Bind_DG), which matches the Del_User is null
                            // filter in the UPDATE.
                            if ((dgvAwardList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "删除")].Value.ToString() != LangHelper.GetValue(Langt, "√")))
                            {
                                sbSQL = new StringBuilder("Update Prize set Is_Del=0 where Del_User is null and Prize_Guid='");
                                long id;
                                long.TryParse(dgvAwardList.SelectedRows[i].Cells["ID"].Value.ToString(), out id);
                                // The guid goes through units.SafeSqlLiteral before it is placed
                                // inside the quoted SQL literal.
                                sbSQL.Append((units.SafeSqlLiteral(dgvAwardList.SelectedRows[i].Cells["awards_Guid"].Value.ToString()) + "'"));
                                // A positive row count means a record matched, and the grid row is
                                // then changed in place instead of reloading the page.
                                if ((MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0))
                                {
                                    dgvAwardList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "中奖状态")].Value = LangHelper.GetValue(Langt, "有效");
                                    dgvAwardList.SelectedRows[i].DefaultCellStyle.ForeColor = Color.Orange;
                                    lblMessage.Text = LangHelper.GetValue(Langt, "停用成功");
                                    try
                                    {
                                        // The owner is cast to frmLottery so it can rerun its
                                        // program selection refresh. If the owner is null or of
                                        // another type, the exception is swallowed and the
                                        // database update still stands.
                                        frmLottery frm = ((frmLottery)(this.Owner));
                                        frm.program_SelectedIndexChanged();
                                    }
                                    catch
                                    {
                                    }
                                }
                                else
                                {
                                    lblMessage.Text = LangHelper.GetValue(Langt, "停用失败");
                                }

                                // count goes up for every attempted row, whether or not its UPDATE
                                // changed anything.
                                count++;
                            }
                        }

                        if ((count == 0))
                        {
                            MessageBox.Show(LangHelper.GetValue(Langt, "没有选择要取消确认的中奖记录"));
                        }
                    }
                    catch
                    {
                        // An exception ends the loop early, and rows already updated stay updated.
                        lblMessage.Text = LangHelper.GetValue(Langt, "操作失败");
                    }
                }
            }
        }

        /// <summary>
        /// Returns at once when the grid has no rows. The whole body sits in a catch-all, so a
        /// missing column, a null cell or an unreadable fallback image just stops the refresh
        /// partway through.
        /// </summary>
        private void SelecteddgvXinyunbangdan()
        {
            try
            {
                if ((dgvAwardList.Rows.Count < 1))
                {
                    return;
                }

                DataGridViewRow curRow = dgvAwardList.CurrentRow;
                lbuser_No.Text = curRow.Cells[LangHelper.GetValue(Langt, "工号")].Value.ToString();
                lbuser_Name.Text = curRow.Cells[LangHelper.GetValue(Langt, "姓名")].Value.ToString();
                // The Round cell has its single quotes doubled but is appended without quotes, so
                // the value must be numeric text for the query to run.
                sbSQL = new StringBuilder(("Select ID,Descr,Pic from tbPrize where IsInactive=0 and Round=" + (curRow.Cells["Round"].Value.ToString().Replace("'", "''") + " order by Descr")));
                System.Data.DataTable dt = MyHelper.ExecuteDataTable(sbSQL.ToString());
                // ValueMember is ID, so chbPrize.SelectedValue becomes the tbPrize ID that
                // btnPrizeAcceptCancel_Click reads.
                chbPrize.DataSource = dt;
                chbPrize.DisplayMember = "Descr";
                chbPrize.ValueMember = "ID";
                for (int i = 0; (i < dt.Rows.Count); i++)
                {
                    // Prizes are matched to the row by description text. If several prizes share a
                    // description, each match reloads the images, so the last match wins.
                    if ((dt.Rows[i]["Descr"].ToString() == curRow.Cells[LangHelper.GetValue(Langt, "奖品选中")].Value.ToString()))
                    {
                        // The old images are disposed before being replaced so that their
                        // resources are released, not left to the finalizer.
                        if ((this.pbxprize_Pic1.Image != null))
                        {
                            this.pbxprize_Pic1.Image.Dispose();
                            this.pbxprize_Pic1.Image = null;
                        }

                        if ((this.pbxprize_PicSmall1.Image != null))
                        {
                            this.pbxprize_PicSmall1.Image.Dispose();
                            this.pbxprize_PicSmall1.Image = null;
                        }

                        try
                        {
                            // The same Pic file is opened twice so the large and small boxes each
                            // hold their own Image, and disposing one does not affect the other.
                            using (FileStream stream = new FileStream(((AppDomain.CurrentDomain.BaseDirectory + @"PicImages\") + dt.Rows[i]["Pic"].ToString()), FileMode.Open, FileAccess.Read))
                            {
                                this.pbxprize_Pic1.Image = LoadImageCopy(stream);
                                stream.Close();
                                stream.Dispose();
                            }

                            using (FileStream stream2 = new FileStream(((AppDomain.CurrentDomain.BaseDirectory + @"PicImages\") + dt.Rows[i]["Pic"].ToString()), FileMode.Open, FileAccess.Read))
                            {
                                this.pbxprize_PicSmall1.Image = LoadImageCopy(stream2);
                                stream2.Close();
                                stream2.Dispose();
                            }
                        }
                        catch
                        {
                            // Any failure while loading the prize picture, including a missing
                            // file or an empty Pic name, switches both boxes to the bundled
                            // default images.
                            using (FileStream stream3 = new FileStream((AppDomain.CurrentDomain.BaseDirectory + @"\images\b1.gif"), FileMode.Open, FileAccess.Read))
                            {
                                this.pbxprize_Pic1.Image = LoadImageCopy(stream3);
                                stream3.Close();
                                stream3.Dispose();
                            }

                            using (FileStream stream4 = new FileStream((AppDomain.CurrentDomain.BaseDirectory + @"\images\s1.gif"), FileMode.Open, FileAccess.Read))
                            {
                                this.pbxprize_PicSmall1.Image = LoadImageCopy(stream4);
                                stream4.Close();
                                stream4.Dispose();
                            }
                        }
                    }
                }

                try
                {
                    // Setting Text selects the combo item whose display text matches, when one
                    // exists.
                    this.chbPrize.Text = curRow.Cells[LangHelper.GetValue(Langt, "奖品选中")].Value.ToString();
                    this.lbuser_Name.Text = curRow.Cells[LangHelper.GetValue(Langt, "姓名")].Value.ToString();
                }
                catch
                {
                }

                try
                {
                    if ((this.pbxFaceShow.Image != null))
                    {
                        this.pbxFaceShow.Image.Dispose();
                        this.pbxFaceShow.Image = null;
                    }

                    if ((this.pbxFaceShowBig.Image != null))
                    {
                        this.pbxFaceShowBig.Image.Dispose();
                        this.pbxFaceShowBig.Image = null;
                    }

                    try
                    {
                        // Face photos are found by worker number plus ".jpg", with a separate
                        // folder for each of the two boxes.
                        using (FileStream stream5 = new FileStream(((AppDomain.CurrentDomain.BaseDirectory + @"\Images\FaceShow\") + (curRow.Cells[LangHelper.GetValue(Langt, "工号")].Value.ToString() + ".jpg")), FileMode.Open, FileAccess.Read))
                        {
                            this.pbxFaceShow.Image = LoadImageCopy(stream5);
                            stream5.Close();
                            stream5.Dispose();
                        }

                        using (FileStream stream6 = new FileStream(((AppDomain.CurrentDomain.BaseDirectory + @"\Images\FaceShowBig\") + (curRow.Cells[LangHelper.GetValue(Langt, "工号")].Value.ToString() + ".jpg")), FileMode.Open, FileAccess.Read))
                        {
                            this.pbxFaceShowBig.Image = LoadImageCopy(stream6);
                            stream6.Close();
                            stream6.Dispose();
                        }
                    }
                    catch
                    {
                        using (FileStream stream7 = new FileStream((AppDomain.CurrentDomain.BaseDirectory + @"\images\FaceShow.gif"), FileMode.Open, FileAccess.Read))
                        {
                            this.pbxFaceShow.Image = LoadImageCopy(stream7);
                            stream7.Close();
                            stream7.Dispose();
                        }

                        using (FileStream stream8 = new FileStream((AppDomain.CurrentDomain.BaseDirectory + @"\images\c1.gif"), FileMode.Open, FileAccess.Read))
                        {
                            this.pbxFaceShowBig.Image = LoadImageCopy(stream8);
                            stream8.Close();
                            stream8.Dispose();
                        }
                    }
                }
                catch
                {
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies the whole stream into memory and decodes from the copy. Image.FromStream needs
        /// its stream for the image's whole lifetime, so this lets the caller close the file right
        /// away while the MemoryStream lives on with the image. Position is reset because CopyTo
        /// leaves it at the end of the data.
        /// </summary>
        private static Image LoadImageCopy(Stream source)
        {
            MemoryStream ms = new MemoryStream();
            source.CopyTo(ms);
            ms.Position = 0;
            return Image.FromStream(ms);
        }

        /// <summary>
        /// The pager raises this on each page change, and the returned total record count drives
        /// its page math.
        /// </summary>
        private int pager1_EventPaging(EventPagingArg e)
        {
            return Bind_DG();
        }

        /// <summary>
        /// PageIndex and PageSize come straight from pager1, and the filter comes from
        /// QueryCondition. Returns pd.TotalCount for the pager.
        /// </summary>
        private int Bind_DG()
        {
            PageData pd = new PageData();
            pd.TableName = "View_Lottery awards";
            pd.PrimaryKey = "ID";
            pd.OrderStr = "RoundType,CreateTime desc";
            pd.PageIndex = this.pager1.PageCurrent;
            pd.PageSize = this.pager1.PageSize;
            pd.QueryCondition = this.QueryCondition();
            string showColCH = "";
            string showColEN = "";
            string showStatus = "";
            string showDelete = "";
            if ((Datatype == "CH"))
            {
                showColCH = (showColCH + "'" + LangHelper.GetValue(Langt, "序号") + "'+'" + LangHelper.GetValue(Langt, "工号") + "'");
                showColEN = (showColEN + "'" + LangHelper.GetValue(Langt, "姓名") + "'+'" + LangHelper.GetValue(Langt, "工号") + "'");
                showStatus = (showStatus + "'" + LangHelper.GetValue(Langt, "有效") + "'+'" + LangHelper.GetValue(Langt, "已确认") + "'+'" + LangHelper.GetValue(Langt, "停用") + "'");
                showDelete = (showDelete + "'" + LangHelper.GetValue(Langt, "√") + "'");
            }
            else
            {
                showColCH = (showColCH + "'" + LangHelper.GetValue(Langt, "序号") + "'+'" + LangHelper.GetValue(Langt, "工号") + "'");
                showColEN = (showColEN + "'" + LangHelper.GetValue(Langt, "姓名") + "'+'" + LangHelper.GetValue(Langt, "工号") + "'");
                showStatus = (showStatus + "'" + LangHelper.GetValue(Langt, "有效") + "'+'" + LangHelper.GetValue(Langt, "已确认") + "'+'" + LangHelper.GetValue(Langt, "停用") + "'");
                showDelete = (showDelete + "'" + LangHelper.GetValue(Langt, "√") + "'");
            }

            // The status column takes the first case that applies: if Del_User is set or Is_Del is
            // 1 it shows the stopped label, else if Is_Lock is 1 it shows confirmed, else it shows
            // valid. For example, Is_Del 0, Is_Lock 1 and Del_User null gives confirmed. The
            // delete column gets the check mark only when Del_User is set.
            pd.QueryFieldName = " " + LangHelper.GetValue(Langt, "主键On") + " as [isckSO] ,[ID] ,[awards_Guid] ,[Round] ,[RoundType] ,[users_No] as [" + LangHelper.GetValue(Langt, "工号") + "] ,[users_Name] as [" + LangHelper.GetValue(Langt, "姓名") + "] ,[class_Title] as [" + LangHelper.GetValue(Langt, "LuckyList_Class") + "] ,[program_Title] as [" + LangHelper.GetValue(Langt, "活动奖池") + "] ,[item_Title] as [" + LangHelper.GetValue(Langt, "奖池") + "] ,[awards_Batch] as [" + LangHelper.GetValue(Langt, "抽奖批次") + "] ,[prize_Title] as [" + LangHelper.GetValue(Langt, "奖品选中") + "] ,[Award_MainPart] as [" + LangHelper.GetValue(Langt, "描述") + "] ,[CreateTime] as [" + LangHelper.GetValue(Langt, "中奖登记日期") + "] ,case when [Del_User] is not null or [Is_Del]=1 then '" + LangHelper.GetValue(Langt, "停用") + "' when [Is_Lock]=1 then '" + LangHelper.GetValue(Langt, "已确认") + "' else '" + LangHelper.GetValue(Langt, "有效") + "' end as [" + LangHelper.GetValue(Langt, "中奖状态") + "] ,case when [Del_User] is not null then isnull([Del_Note],'" + LangHelper.GetValue(Langt, "states6") + "') when [Is_Del]=1 then '" + LangHelper.GetValue(Langt, "已作废") + "' else '' end as [" + LangHelper.GetValue(Langt, "dgvAwardList_StateHe") + "] ,case when [Is_Lock]=1 then '" + LangHelper.GetValue(Langt, "profile1") + "' else '' end as [" + LangHelper.GetValue(Langt, "dgvAwardList_Prize_actualStatussHe") + "] ,case when [Del_User] is null then '' else '" + LangHelper.GetValue(Langt, "√") + "' end as [" + LangHelper.GetValue(Langt, "删除") + "] ";
            this.pager1.bindingSource.DataSource = pd.QueryDataTable().Tables[0];
            this.pager1.bindingNavigator.BindingSource = this.pager1.bindingSource;
            this.dgvAwardList.AutoGenerateColumns = true;
            this.dgvAwardList.DataSource = this.pager1.bindingSource;
            // Hidden columns still keep their cell values, so code can go on reading Round, ID and
            // awards_Guid from each row.
            this.dgvAwardList.Columns["isckSO"].Visible = false;
            this.dgvAwardList.Columns["ID"].Visible = false;
            this.dgvAwardList.Columns[LangHelper.GetValue(Langt, "ID")].Visible = false;
            this.dgvAwardList.Columns[LangHelper.GetValue(Langt, "描述")].Visible = false;
            this.dgvAwardList.Columns["Round"].Visible = false;
            this.dgvAwardList.Columns["RoundType"].Visible = false;
            units.SetRowHeadersWidth(dgvAwardList);
            // selectAC stays empty when no activity is selected, and the count methods receive the
            // empty string.
            string selectAC = "";
            try
            {
                selectAC = this.cmbactivity.SelectedValue.ToString();
            }
            catch
            {
            }

            // The color is chosen from the status text first, and a check mark in the delete
            // column then overrides it with red. For example, a stopped row with Del_User set ends
            // up red, not orange.
            for (int i = 0; (i < this.dgvAwardList.Rows.Count); i++)
            {
                if ((this.dgvAwardList.Rows[i].Cells[LangHelper.GetValue(Langt, "中奖状态")].Value.ToString() == LangHelper.GetValue(Langt, "有效")))
                {
                    this.dgvAwardList.Rows[i].DefaultCellStyle.ForeColor = Color.Green;
                }
                else if ((this.dgvAwardList.Rows[i].Cells[LangHelper.GetValue(Langt, "中奖状态")].Value.ToString() == LangHelper.GetValue(Langt, "已确认")))
                {
                    this.dgvAwardList.Rows[i].DefaultCellStyle.ForeColor = Color.OrangeRed;
                }
                else if ((this.dgvAwardList.Rows[i].Cells[LangHelper.GetValue(Langt, "中奖状态")].Value.ToString() == LangHelper.GetValue(Langt, "停用")))
                {
                    this.dgvAwardList.Rows[i].DefaultCellStyle.ForeColor = Color.Orange;
                }

                if ((this.dgvAwardList.Rows[i].Cells[LangHelper.GetValue(Langt, "删除")].Value.ToString() == LangHelper.GetValue(Langt, "√")))
                {
                    this.dgvAwardList.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                }
            }

            // The award and prize counts are refreshed after every bind, so they follow the
            // activity chosen at that moment.
            AwardCount(selectAC);
            PrizeCount(selectAC);
            return pd.TotalCount;
        }
    }
}
