/*
 * Builds two statistics grids for one activity from the TT_Fenlei, TT_Prize and TT_Prize_History
 * tables, previews the picture of the prize chosen in chbPrize, marks selected winners as having
 * collected that prize, and exports the winner list to Excel. AwardCount and PrizeCount share one
 * shape: read top-level categories (parent_Id 0, status 0) in descending FenleiWeizhi order, read
 * the child categories for each, add detail rows, then a subtotal row per parent, and a
 * grand-total row only when at least one parent exists. Every query is built as literal SQL text
 * in the shared sbSQL field, which each method overwrites, and is run through MyHelper.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using albezo.Code;

namespace albezo
{
    public partial class frmLuckyList : DockContentEx
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string rather than throwing.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills dgvAwardCount with one row per child category, holding its draw and winner round
        /// counts, then one subtotal per parent and one grand total. Counters are kept at two
        /// levels: sub* reset for each parent, total* across the whole activity.
        /// </summary>
        private void AwardCount(string activity_Guid)
        {
            int totalRenshu = 0;
            int totalZhongjiangSum = 0;
            int totalZhongjiang = 0;
            int choujiangTimes = 0;
            int zhongjiangTimes = 0;
            int totalChoujiangTimes = 0;
            int totalZhongjiangTimes = 0;
            this.sbSQL = new StringBuilder("SELECT * FROM TT_Fenlei ");
            this.sbSQL.Append("WHERE  parent_Id= 0 ");
            this.sbSQL.Append(" AND status = 0 ");
            this.sbSQL.Append(" AND FenleiY_Guid = '" + SqlText(activity_Guid) + "' ");
            this.sbSQL.Append(" ORDER BY FenleiWeizhi ");
            this.sbSQL.Append(" DESC ");
            DataTable parentTable = this.MyHelper.ExecuteDataTable(this.sbSQL.ToString());
            // The grid is emptied first so that repeated calls replace the statistics instead of
            // appending to them.
            this.dgvAwardCount.Rows.Clear();
            for (int i = 0; i < parentTable.Rows.Count; i++)
            {
                int subChoujiangTimes = 0;
                int subZhongjiangTimes = 0;
                // Children are matched on the parent row's FenleiY_Guid value with parent_Id
                // non-zero, not on the parent's id, so each parent's child set is whatever shares
                // that value.
                this.sbSQL = new StringBuilder("SELECT * FROM TT_Fenlei ");
                this.sbSQL.Append("WHERE  parent_Id <> 0 ");
                this.sbSQL.Append(" AND status = 0 ");
                this.sbSQL.Append(" AND FenleiY_Guid = '" + SqlText(parentTable.Rows[i]["FenleiY_Guid"].ToString()) + "' ");
                DataTable childTable = this.MyHelper.ExecuteDataTable(this.sbSQL.ToString());
                for (int j = 0; j < childTable.Rows.Count; j++)
                {
                    // int.Parse throws on an empty or non-numeric cell, and nothing in this method
                    // catches that, so one bad child row aborts the whole fill after the rows
                    // already added.
                    int renshu = int.Parse(childTable.Rows[j]["FenleiRenshu"].ToString());
                    int choujiang = int.Parse(childTable.Rows[j]["FenleiChoujiang"].ToString());
                    // Draw rounds are people divided by people per draw, rounded up: 25 people at
                    // 10 per draw gives 2.5, shown as 3. A FenleiChoujiang of 0 makes the decimal
                    // division throw DivideByZeroException.
                    choujiangTimes = int.Parse(Math.Ceiling(decimal.Parse(renshu.ToString()) / decimal.Parse(choujiang.ToString())).ToString());
                    totalChoujiangTimes += choujiangTimes;
                    subChoujiangTimes += choujiangTimes;
                    int zhongjiang = int.Parse(childTable.Rows[j]["FenleiZhongjiang"].ToString());
                    // Winner rounds use the same divisor and rounding: 7 winners at 10 per draw
                    // gives 0.7, shown as 1.
                    zhongjiangTimes = int.Parse(Math.Ceiling(decimal.Parse(zhongjiang.ToString()) / decimal.Parse(choujiang.ToString())).ToString());
                    totalZhongjiangTimes += zhongjiangTimes;
                    subZhongjiangTimes += zhongjiangTimes;
                    // Detail row has ten cells in column order; the last cell repeats
                    // FenleiZhongjiang.
                    this.dgvAwardCount.Rows.Add(new object[]
                    {
                        parentTable.Rows[i]["FenleiMingcheng"].ToString(),
                        parentTable.Rows[i]["FenleiMingcheng1"].ToString(),
                        childTable.Rows[j]["FenleiMingcheng"].ToString(),
                        childTable.Rows[j]["FenleiRenshu"].ToString(),
                        childTable.Rows[j]["FenleiChoujiang"].ToString(),
                        childTable.Rows[j]["FenleiBeishu"].ToString(),
                        choujiangTimes.ToString(),
                        childTable.Rows[j]["FenleiZhongjiang"].ToString(),
                        zhongjiangTimes.ToString(),
                        childTable.Rows[j]["FenleiZhongjiang"].ToString()
                    });
                }
                // Parent subtotal mixes sources: people and winner totals come from the parent
                // row's stored sum(...) columns, while the round counts are the sums computed from
                // its children above.
                this.dgvAwardCount.Rows.Add(new object[]
                {
                    parentTable.Rows[i]["FenleiMingcheng"].ToString(),
                    parentTable.Rows[i]["FenleiMingcheng1"].ToString() + LangHelper.GetValue(this.Langt, " 小计"),
                    "",
                    parentTable.Rows[i]["sum(FenleiRenshu)"].ToString(),
                    "",
                    "",
                    subChoujiangTimes.ToString(),
                    parentTable.Rows[i]["sum(FenleiZhongjiang)"].ToString(),
                    subZhongjiangTimes.ToString(),
                    parentTable.Rows[i]["FenleiZhongjiang"].ToString()
                });
                // Parse failures are swallowed here, so a parent with a blank total still gets its
                // subtotal row but adds nothing to the grand total. If an earlier parse succeeds
                // and a later one fails, only the earlier sums have been added.
                try
                {
                    totalRenshu += int.Parse(parentTable.Rows[i]["sum(FenleiRenshu)"].ToString());
                    totalZhongjiangSum += int.Parse(parentTable.Rows[i]["sum(FenleiZhongjiang)"].ToString());
                    totalZhongjiang += int.Parse(parentTable.Rows[i]["FenleiZhongjiang"].ToString());
                }
                catch
                {
                }
            }
            // With no parents there is no row 0 to name the total after, so the grand-total row is
            // added only when parents exist; its label uses the first parent's name, which is the
            // highest FenleiWeizhi given the sort order.
            if (parentTable.Rows.Count > 0)
            {
                this.dgvAwardCount.Rows.Add(new object[]
                {
                    "",
                    parentTable.Rows[0]["FenleiMingcheng"].ToString() + LangHelper.GetValue(this.Langt, " 总计"),
                    "",
                    totalRenshu.ToString(),
                    "",
                    "",
                    totalChoujiangTimes.ToString(),
                    totalZhongjiangSum.ToString(),
                    totalZhongjiangTimes.ToString(),
                    totalZhongjiang.ToString()
                });
            }
            // Called after the grid is filled, so it sees the final row count.
            units.SetRowHeadersWidth(this.dgvAwardCount);
        }

        /// <summary>
        /// Extends AwardCount down to single prizes: under each child category it lists every
        /// prize, with count, reserve, share, issued and remaining, then a child subtotal, a parent
        /// subtotal and a grand total. Prize figures are summed at three levels at once: item* per
        /// child, subPrize* per parent and totalPrize* for the activity.
        /// </summary>
        private void PrizeCount(string activity_Guid)
        {
            int totalRenshu = 0;
            int totalZhongjiangSum = 0;
            int totalZhongjiang = 0;
            int choujiangTimes = 0;
            int zhongjiangTimes = 0;
            int totalChoujiangTimes = 0;
            int totalZhongjiangTimes = 0;
            int totalPrizeCount = 0;
            int totalPrizeBaoliu = 0;
            int totalPrizeShare = 0;
            int totalPrizeIssued = 0;
            int totalPrizeRemain = 0;
            this.sbSQL = new StringBuilder("SELECT * FROM TT_Fenlei ");
            this.sbSQL.Append("WHERE  parent_Id= 0 ");
            this.sbSQL.Append(" AND status = 0 ");
            this.sbSQL.Append(" AND FenleiY_Guid = '" + SqlText(activity_Guid) + "' ");
            this.sbSQL.Append(" ORDER BY FenleiWeizhi ");
            this.sbSQL.Append(" DESC ");
            DataTable parentTable = this.MyHelper.ExecuteDataTable(this.sbSQL.ToString());
            this.dgvPrizeCount.Rows.Clear();
            for (int i = 0; i < parentTable.Rows.Count; i++)
            {
                int subChoujiangTimes = 0;
                int subZhongjiangTimes = 0;
                int subPrizeCount = 0;
                int subPrizeBaoliu = 0;
                int subPrizeShare = 0;
                int subPrizeIssued = 0;
                int subPrizeRemain = 0;
                this.sbSQL = new StringBuilder("SELECT * FROM TT_Fenlei ");
                this.sbSQL.Append("WHERE  parent_Id <> 0 ");
                this.sbSQL.Append(" AND status = 0 ");
                this.sbSQL.Append(" AND FenleiY_Guid = '" + SqlText(parentTable.Rows[i]["FenleiY_Guid"].ToString()) + "' ");
                DataTable childTable = this.MyHelper.ExecuteDataTable(this.sbSQL.ToString());
                for (int j = 0; j < childTable.Rows.Count; j++)
                {
                    // The draw and winner round counts are computed and summed exactly as in
                    // AwardCount, with the same exceptions on bad input or a zero divisor.
                    int renshu = int.Parse(childTable.Rows[j]["FenleiRenshu"].ToString());
                    int choujiang = int.Parse(childTable.Rows[j]["FenleiChoujiang"].ToString());
                    choujiangTimes = int.Parse(Math.Ceiling(decimal.Parse(renshu.ToString()) / decimal.Parse(choujiang.ToString())).ToString());
                    totalChoujiangTimes += choujiangTimes;
                    subChoujiangTimes += choujiangTimes;
                    int zhongjiang = int.Parse(childTable.Rows[j]["FenleiZhongjiang"].ToString());
                    zhongjiangTimes = int.Parse(Math.Ceiling(decimal.Parse(zhongjiang.ToString()) / decimal.Parse(choujiang.ToString())).ToString());
                    totalZhongjiangTimes += zhongjiangTimes;
                    subZhongjiangTimes += zhongjiangTimes;
                    int itemPrizeCount = 0;
                    int itemPrizeBaoliu = 0;
                    int itemPrizeShare = 0;
                    int itemPrizeIssued = 0;
                    int itemPrizeRemain = 0;
                    // Prizes are looked up by the child row's activity_Guid column compared with
                    // TT_Prize.FenleiY_Guid.
                    string prizeSql = "SELECT * FROM TT_Prize WHERE FenleiY_Guid = '" + SqlText(childTable.Rows[j]["activity_Guid"].ToString()) + "' ";
                    DataTable prizeTable = this.MyHelper.ExecuteDataTable(prizeSql);
                    for (int k = 0; k < prizeTable.Rows.Count; k++)
                    {
                        string prize_Guid = prizeTable.Rows[k]["prize_Guid"].ToString();
                        int prizeCount = 0;
                        // A missing or non-numeric Prize_Count counts as 0 rather than stopping
                        // the report.
                        try
                        {
                            prizeCount = int.Parse(prizeTable.Rows[k]["Prize_Count"].ToString());
                        }
                        catch
                        {
                        }
                        int prizeBaoliu = 0;
                        try
                        {
                            prizeBaoliu = int.Parse(prizeTable.Rows[k]["Prize_Baoliu"].ToString());
                        }
                        catch
                        {
                        }
                        // A reserve of 0, blank or unparseable, is forced to 1 so the division
                        // below cannot fail. The displayed reserve and its sums then show 1 for
                        // such prizes.
                        if (prizeBaoliu == 0)
                        {
                            prizeBaoliu = 1;
                        }
                        // Integer division truncates: a count of 10 with a reserve of 3 gives a
                        // share of 3.
                        int prizeShare = prizeCount / prizeBaoliu;
                        // Only the newest history entry is used (highest id first). Its
                        // Prize_Baoliu value is taken as the number already issued.
                        prizeSql = "SELECT Prize_Baoliu FROM TT_Prize_History WHERE FenleiY_Guid = '" + SqlText(childTable.Rows[j]["activity_Guid"].ToString()) + "' AND prize_Guid = '" + SqlText(prize_Guid) + "' ORDER BY id DESC ";
                        DataTable historyTable = this.MyHelper.ExecuteDataTable(prizeSql);
                        int prizeIssued = 0;
                        if (historyTable.Rows.Count > 0)
                        {
                            // An empty history value is read as 0; any other non-numeric value
                            // throws here and is not caught.
                            prizeIssued = int.Parse(historyTable.Rows[0]["Prize_Baoliu"].ToString() == "" ? "0" : historyTable.Rows[0]["Prize_Baoliu"].ToString());
                        }
                        // Remaining is not clamped, so it goes negative if more were issued than
                        // counted, e.g. 5 - 7 = -2.
                        int prizeRemain = prizeCount - prizeIssued;
                        itemPrizeCount += prizeCount;
                        itemPrizeBaoliu += prizeBaoliu;
                        itemPrizeShare += prizeShare;
                        itemPrizeIssued += prizeIssued;
                        itemPrizeRemain += prizeRemain;
                        subPrizeCount += prizeCount;
                        subPrizeBaoliu += prizeBaoliu;
                        subPrizeShare += prizeShare;
                        subPrizeIssued += prizeIssued;
                        subPrizeRemain += prizeRemain;
                        totalPrizeCount += prizeCount;
                        totalPrizeBaoliu += prizeBaoliu;
                        totalPrizeShare += prizeShare;
                        totalPrizeIssued += prizeIssued;
                        totalPrizeRemain += prizeRemain;
                        // Prize rows have fourteen cells and leave the four category figure
                        // columns blank; numeric prize fields are added as ints, not strings.
                        this.dgvPrizeCount.Rows.Add(new object[]
                        {
                            parentTable.Rows[i]["FenleiMingcheng"].ToString(),
                            parentTable.Rows[i]["FenleiMingcheng1"].ToString(),
                            childTable.Rows[j]["FenleiMingcheng"].ToString(),
                            "",
                            "",
                            "",
                            "",
                            prizeTable.Rows[k]["prize_Name"].ToString(),
                            prizeTable.Rows[k]["prize_Pic"].ToString(),
                            prizeCount,
                            prizeBaoliu,
                            prizeShare,
                            prizeIssued,
                            prizeRemain
                        });
                    }
                    // The child subtotal carries the category's people, per-draw and winner
                    // figures in the blank columns of the prize rows, with FenleiZhongjiang in two
                    // cells. Its reserve cell is left blank.
                    this.dgvPrizeCount.Rows.Add(new object[]
                    {
                        parentTable.Rows[i]["FenleiMingcheng"].ToString(),
                        parentTable.Rows[i]["FenleiMingcheng1"].ToString(),
                        childTable.Rows[j]["FenleiMingcheng"].ToString() + LangHelper.GetValue(this.Langt, " 小计"),
                        childTable.Rows[j]["FenleiRenshu"].ToString(),
                        childTable.Rows[j]["FenleiChoujiang"].ToString(),
                        childTable.Rows[j]["FenleiZhongjiang"].ToString(),
                        childTable.Rows[j]["FenleiZhongjiang"].ToString(),
                        "",
                        "",
                        itemPrizeCount,
                        "",
                        itemPrizeShare,
                        itemPrizeIssued,
                        itemPrizeRemain
                    });
                }
                // As in AwardCount, the parent's people and winner figures come from its stored
                // sum(...) columns, while prize figures are sums of the rows above.
                this.dgvPrizeCount.Rows.Add(new object[]
                {
                    parentTable.Rows[i]["FenleiMingcheng"].ToString(),
                    parentTable.Rows[i]["FenleiMingcheng1"].ToString() + LangHelper.GetValue(this.Langt, " 小计"),
                    "",
                    parentTable.Rows[i]["sum(FenleiRenshu)"].ToString(),
                    "",
                    parentTable.Rows[i]["sum(FenleiZhongjiang)"].ToString(),
                    parentTable.Rows[i]["FenleiZhongjiang"].ToString(),
                    "",
                    "",
                    subPrizeCount,
                    "",
                    subPrizeShare,
                    subPrizeIssued,
                    subPrizeRemain
                });
                // Same swallowed-parse behaviour as in AwardCount: a blank parent total drops that
                // parent from the grand total only.
                try
                {
                    totalRenshu += int.Parse(parentTable.Rows[i]["sum(FenleiRenshu)"].ToString());
                    totalZhongjiangSum += int.Parse(parentTable.Rows[i]["sum(FenleiZhongjiang)"].ToString());
                    totalZhongjiang += int.Parse(parentTable.Rows[i]["FenleiZhongjiang"].ToString());
                }
                catch
                {
                }
            }
            // Grand total only when parents exist, named after the first (highest FenleiWeizhi)
            // parent.
            if (parentTable.Rows.Count > 0)
            {
                this.dgvPrizeCount.Rows.Add(new object[]
                {
                    "",
                    parentTable.Rows[0]["FenleiMingcheng"].ToString() + LangHelper.GetValue(this.Langt, " 总计"),
                    "",
                    totalRenshu.ToString(),
                    "",
                    totalZhongjiangSum.ToString(),
                    totalZhongjiang.ToString(),
                    "",
                    "",
                    totalPrizeCount,
                    "",
                    totalPrizeShare,
                    totalPrizeIssued,
                    totalPrizeRemain
                });
            }
            units.SetRowHeadersWidth(this.dgvPrizeCount);
        }

        private void btnShowPrizePic_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the selected prize's picture in both picture boxes, but only while the winner list
        /// has rows. The outer catch swallows every failure, including a null SelectedValue,
        /// leaving the boxes as they were.
        /// </summary>
        private void chbPrize_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvAwardList.Rows.Count >= 1)
                {
                    this.sbSQL = new StringBuilder("SELECT * FROM TT_Prize ");
                    //奖品下拉框的值即奖品的 prize_Guid
                    this.sbSQL.Append("WHERE prize_Guid = '" + SqlText(this.chbPrize.SelectedValue.ToString()) + "' ");
                    DataTable prizeTable = this.MyHelper.ExecuteDataTable(this.sbSQL.ToString());
                    if (prizeTable.Rows.Count > 0)
                    {
                        // The old images are disposed before being replaced so their GDI resources
                        // are freed now and not at garbage collection.
                        if (this.pbxprize_Pic1.Image != null)
                        {
                            this.pbxprize_Pic1.Image.Dispose();
                            this.pbxprize_Pic1.Image = null;
                        }
                        if (this.pbxprize_PicSmall1.Image != null)
                        {
                            this.pbxprize_PicSmall1.Image.Dispose();
                            this.pbxprize_PicSmall1.Image = null;
                        }
                        try
                        {
                            // The file is read from PicImages under the application base
                            // directory. Copying it into a new Bitmap means the picture box no
                            // longer depends on the stream, which Image.FromStream otherwise needs
                            // to stay open for the image's lifetime.
                            using (FileStream bigStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"PicImages\" + prizeTable.Rows[0]["prize_Pic"].ToString(), FileMode.Open, FileAccess.Read))
                            {
                                this.pbxprize_Pic1.Image = new Bitmap(Image.FromStream(bigStream));
                                bigStream.Close();
                                bigStream.Dispose();
                            }
                            // The small box loads the same file a second time, so each box owns
                            // its own Bitmap and disposing one does not affect the other.
                            using (FileStream smallStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"PicImages\" + prizeTable.Rows[0]["prize_Pic"].ToString(), FileMode.Open, FileAccess.Read))
                            {
                                this.pbxprize_PicSmall1.Image = new Bitmap(Image.FromStream(smallStream));
                                smallStream.Close();
                                smallStream.Dispose();
                            }
                        }
                        catch
                        {
                            // Any failure loading the prize picture, such as a missing file or
                            // unreadable image, falls back to the bundled Big.png and Small.png.
                            // If those also fail, the outer catch hides it.
                            using (FileStream defaultBigStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "Files\\images\\Big.png", FileMode.Open, FileAccess.Read))
                            {
                                this.pbxprize_Pic1.Image = new Bitmap(Image.FromStream(defaultBigStream));
                                defaultBigStream.Close();
                                defaultBigStream.Dispose();
                            }
                            using (FileStream defaultSmallStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "Files\\images\\Small.png", FileMode.Open, FileAccess.Read))
                            {
                                this.pbxprize_PicSmall1.Image = new Bitmap(Image.FromStream(defaultSmallStream));
                                defaultSmallStream.Close();
                                defaultSmallStream.Dispose();
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Marks each selected winner as having collected the prize chosen in chbPrize, after a
        /// Yes/No confirmation whose default button is No.
        /// </summary>
        private void btnPrizeAcceptChange_Click(object sender, EventArgs e)
        {
            bool noRowSelected = this.dgvAwardList.SelectedRows.Count == 0;
            if (noRowSelected)
            {
                MessageBox.Show(LangHelper.GetValue(this.Langt, "请选择中奖人员"));
            }
            else
            {
                try
                {
                    DialogResult dialogResult = MessageBox.Show(string.Format(LangHelper.GetValue(this.Langt, "你确定这些中奖人领取奖品[{0}]？"), this.chbPrize.Text.ToString()), LangHelper.GetValue(this.Langt, "确认"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    bool confirmed = dialogResult == DialogResult.Yes;
                    if (confirmed)
                    {
                        // A null SelectedValue makes ToString throw. It is caught and becomes an
                        // empty string, which is then written as Prizing_Guid.
                        string prizeValue = "";
                        try
                        {
                            prizeValue = this.chbPrize.SelectedValue.ToString();
                        }
                        catch
                        {
                            prizeValue = "";
                        }
                        for (int i = 0; i < this.dgvAwardList.SelectedRows.Count; i++)
                        {
                            // Cells are looked up by localized column names, so the grid's column
                            // names must match the LangHelper strings. Rows whose name equals the
                            // localized default-claimant placeholder are skipped without an
                            // update.
                            bool isRealWinner = this.dgvAwardList.SelectedRows[i].Cells[LangHelper.GetValue(this.Langt, "姓名")].Value.ToString() != LangHelper.GetValue(this.Langt, "默认领取人");
                            if (isRealWinner)
                            {
                                // Updates the Prize table, not TT_Prize. The row's awards_Guid is
                                // matched against Prize_Guid, only rows not marked deleted are
                                // touched, and the record is also locked with Is_Lock = 1.
                                this.sbSQL = new StringBuilder("UPDATE Prize set Prizing_Guid = '" + SqlText(prizeValue) + "', Is_Lock = 1 WHERE isnull(Is_Del,0) = 0 and Prize_Guid = '");
                                this.sbSQL.Append(SqlText(this.dgvAwardList.SelectedRows[i].Cells["awards_Guid"].Value.ToString()) + "' ");
                                // Success means at least one database row changed; only then are
                                // the status, colour and prize cells of the grid row updated.
                                bool updated = this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString()) > 0;
                                if (updated)
                                {
                                    this.dgvAwardList.SelectedRows[i].Cells[LangHelper.GetValue(this.Langt, "dgvAwardList_Prize_actualStatussHe")].Value = LangHelper.GetValue(this.Langt, "领取");
                                    this.dgvAwardList.SelectedRows[i].DefaultCellStyle.ForeColor = Color.Green;
                                    this.dgvAwardList.SelectedRows[i].Cells[LangHelper.GetValue(this.Langt, "奖品选中")].Value = this.chbPrize.Text.ToString();
                                    // lblMessage is overwritten for each row, so after the loop it
                                    // reports only the last row that was processed.
                                    this.lblMessage.Text = LangHelper.GetValue(this.Langt, "奖品领取成功!");
                                }
                                else
                                {
                                    this.lblMessage.Text = LangHelper.GetValue(this.Langt, "该奖品更新失败!");
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // Updates are sent one at a time, so an exception partway through leaves the
                    // earlier rows changed in the database while this message reports failure.
                    this.lblMessage.Text = LangHelper.GetValue(this.Langt, "奖品领取失败!");
                }
            }
        }

        /// <summary>
        /// Exports the whole winner list to Excel, or shows a message naming the list when it is
        /// empty.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            bool noRows = this.dgvAwardList.Rows.Count == 0;
            if (noRows)
            {
                MessageBox.Show(string.Format(LangHelper.GetValue(this.Langt, "当前没有[{0}] 可以导出"), this.activity_XinyunBangdanText));
            }
            else
            {
                // The file name is the list name, the localized export text and a 14-digit
                // yyyyMMddHHmmss timestamp, so repeated exports get distinct names down to the
                // second.
                Files.ExportDataGridViewAsExcel(this.dgvAwardList, "0", this.activity_XinyunBangdanText + LangHelper.GetValue(this.Langt, "导出excel") + DateTime.Now.ToString("yyyyMMddHHmmss"), this.activity_XinyunBangdanText + LangHelper.GetValue(this.Langt, "揭晓列表"));
            }
        }
    }
}
