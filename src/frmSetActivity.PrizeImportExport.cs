/*
 * Imports prize settings from a spreadsheet into the NetLotteryPrize table and exports them back
 * out to Excel. The import handler gets a table from frmImportInfo and checks each row against
 * Activity, Program and TItem through a chain of lookups. A row that fails any check is skipped
 * and adds a numbered message to a summary; a row that passes is inserted, put at the top of
 * lbxPrize, and the owning frmLottery is asked to refresh. The export handler reads the prizes of
 * the item whose GUID is in txtitem_Guid, using the same seven localized headers in the same
 * order, and hands them to ExcelNPOIHelper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;


namespace albezo
{
    public partial class frmSetActivity : WeifenLuo.WinFormsUI.Docking.DockContentEx
    {
        /// <summary>
        /// Processes imported rows one at a time, so a failing row never stops later rows. Only an
        /// exception leaves the loop: it jumps to the outer catch, rows already inserted stay in
        /// the database, and the summary is not shown.
        /// </summary>
        private void btnprizeImport_Click(object sender, EventArgs e)
        {
            try
            {
                // The seven header captions are localized through Langt. The loop below reads
                // cells by these same localized names, so the template, the import and the export
                // must all resolve each key the same way.
                string[] SysColumn = new string[]
                {
                    albezo.Code.LangHelper.GetValue(Langt, "用户名"),
                    albezo.Code.LangHelper.GetValue(Langt, "彩种规则名"),
                    albezo.Code.LangHelper.GetValue(Langt, "活动期号"),
                    albezo.Code.LangHelper.GetValue(Langt, "活动期奖项名"),
                    albezo.Code.LangHelper.GetValue(Langt, "平级金额"),
                    albezo.Code.LangHelper.GetValue(Langt, "同级个数"),
                    albezo.Code.LangHelper.GetValue(Langt, "活动ID")
                };
                frmImportInfo importinfo = new frmImportInfo();
                importinfo.SysColumn = SysColumn;
                importinfo.TemplateName = albezo.Code.LangHelper.GetValue(Langt, "奖金设定导入模板");
                // The import dialog is asked to require exactly the number of columns given in
                // SysColumn.
                importinfo.IsMustFixColumnNum = true;

                // A null result ends the handler with no message. Otherwise each row of the
                // returned table is validated and inserted in order.
                System.Data.DataTable dtImport = importinfo.ShowImport();
                if (dtImport == null)
                {
                    return;
                }
                // These three values build the final report. okNum counts inserts, errNum counts
                // skipped rows, and errMsg collects one message per skipped row, numbered from 1.
                string errMsg = "";
                int okNum = 0;
                int errNum = 0;
                for (int i = 0; i < dtImport.Rows.Count; i++)
                {
                    // The five text cells are passed through SafeSqlLiteral before being
                    // concatenated into the queries below. The two numeric cells are read later
                    // with int.TryParse.
                    string userName = albezo.Code.units.SafeSqlLiteral(dtImport.Rows[i][albezo.Code.LangHelper.GetValue(Langt, "用户名")].ToString());
                    string lotteryruleid = albezo.Code.units.SafeSqlLiteral(dtImport.Rows[i][albezo.Code.LangHelper.GetValue(Langt, "彩种规则名")].ToString());
                    string number = albezo.Code.units.SafeSqlLiteral(dtImport.Rows[i][albezo.Code.LangHelper.GetValue(Langt, "活动期号")].ToString());
                    string award = albezo.Code.units.SafeSqlLiteral(dtImport.Rows[i][albezo.Code.LangHelper.GetValue(Langt, "活动期奖项名")].ToString());
                    string id = albezo.Code.units.SafeSqlLiteral(dtImport.Rows[i][albezo.Code.LangHelper.GetValue(Langt, "活动ID")].ToString());

                    // sbSQL is not declared in this method, so each assignment here replaces a
                    // member of the form rather than a local. The export handler declares its own
                    // local builder instead.
                    sbSQL = new StringBuilder();
                    sbSQL.Append(@"select ");

                    sbSQL.Append(@"Activity_Guid ");

                    sbSQL.Append(@"from ");

                    sbSQL.Append(@"Activity " + "  ");
                    // First check: an Activity row must exist whose title equals the first column.
                    sbSQL.Append(@"where Activity_Title='" + userName + "' ");

                    System.Data.DataTable dt1 = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    if (dt1.Rows.Count == 0)
                    {
                        errNum++;
                        errMsg = errMsg + albezo.Code.LangHelper.GetValue(Langt, "第") + (i + 1).ToString() + albezo.Code.LangHelper.GetValue(Langt, "行,用户名") + userName + albezo.Code.LangHelper.GetValue(Langt, "不存在,跳过\n");
                        continue;
                    }
                    sbSQL = new StringBuilder();
                    sbSQL.Append(@"select ");

                    sbSQL.Append(@"Program_Guid ");

                    sbSQL.Append(@"from ");

                    sbSQL.Append(@"Program " + "  ");
                    // Second check: a Program row with the given title must exist anywhere, before
                    // testing whether it belongs to the activity.
                    sbSQL.Append(@"where Program_Title='" + lotteryruleid + "' ");

                    dt1 = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    if (dt1.Rows.Count == 0)
                    {

                        errNum++;
                        errMsg = errMsg + albezo.Code.LangHelper.GetValue(Langt, "第") + (i + 1).ToString() + albezo.Code.LangHelper.GetValue(Langt, "行,彩种规则名") + lotteryruleid + albezo.Code.LangHelper.GetValue(Langt, "不存在,跳过\n");
                        continue;
                    }
                    sbSQL = new StringBuilder();
                    sbSQL.Append(@"select ");
                    sbSQL.Append(@"Program.Program_Guid ");
                    sbSQL.Append(@"from ");
                    sbSQL.Append(@"Program " + "  ");

                    // Third check: the program must be joined to that same activity, so a program
                    // title that exists only under another activity is rejected here.
                    sbSQL.Append(@"inner join Activity on");
                    sbSQL.Append(@"  Activity.Activity_Guid=Program.activity_Guid");

                    sbSQL.Append(@" where Activity.Activity_Title='" + userName + "' ");
                    sbSQL.Append(@" and Program.Program_Title='" + lotteryruleid + "' ");

                    dt1 = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    if (dt1.Rows.Count == 0)
                    {
                        errNum++;
                        errMsg = errMsg + albezo.Code.LangHelper.GetValue(Langt, "第") + (i + 1).ToString() + albezo.Code.LangHelper.GetValue(Langt, "行,彩种规则名") + lotteryruleid + albezo.Code.LangHelper.GetValue(Langt, "和活动期号") + userName + albezo.Code.LangHelper.GetValue(Langt, "不存在,跳过\n");
                        continue;
                    }
                    sbSQL = new StringBuilder();
                    sbSQL.Append(@"select ");

                    sbSQL.Append(@"item_Guid ");

                    sbSQL.Append(@"from ");

                    sbSQL.Append(@"TItem " + "  ");
                    // Fourth check: an item with this title must exist anywhere, before the full
                    // three-table join narrows it to this program and activity.
                    sbSQL.Append(@"where item_Title='" + number + "' ");

                    dt1 = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    if (dt1.Rows.Count == 0)
                    {
                        errNum++;
                        errMsg = errMsg + albezo.Code.LangHelper.GetValue(Langt, "第") + (i + 1).ToString() + albezo.Code.LangHelper.GetValue(Langt, "行,活动期号") + number + albezo.Code.LangHelper.GetValue(Langt, "不存在,跳过\n");
                        continue;
                    }
                    int Count = 0;
                    int maxIndex = 0;
                    string xmlid = "";
                    // Final join: the item must sit under this program and activity. This query
                    // yields the item GUID, which is used as the key for the prize, and
                    // item_EveryTurn, which limits the per-level amount.
                    sbSQL = new StringBuilder();
                    sbSQL.Append(@"select ");
                    sbSQL.Append(@"TItem.item_Guid as ID ");
                    sbSQL.Append(@",TItem.item_PlaceNum as StraightMoney ");
                    sbSQL.Append(@",TItem.item_EveryTurn as GroupMoney ");
                    sbSQL.Append(@"from ");
                    sbSQL.Append(@"TItem" + "  ");
                    sbSQL.Append(@"inner join Program on");
                    sbSQL.Append(@" Program.Program_Guid =TItem.program_Guid");
                    sbSQL.Append(@" inner join Activity on");
                    sbSQL.Append(@" Activity.Activity_Guid =Program.activity_Guid");
                    sbSQL.Append(@" where Activity.Activity_Title='" + userName + "' ");
                    sbSQL.Append(@" and Program.Program_Title='" + lotteryruleid + "' ");
                    sbSQL.Append(@" and TItem.item_Title='" + number + "' ");

                    dt1 = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    if (dt1.Rows.Count == 0)
                    {
                        errNum++;
                        errMsg = errMsg + albezo.Code.LangHelper.GetValue(Langt, "第") + (i + 1).ToString() + albezo.Code.LangHelper.GetValue(Langt, "行,活动期号") + number + albezo.Code.LangHelper.GetValue(Langt, ",彩种规则名") + lotteryruleid + albezo.Code.LangHelper.GetValue(Langt, ",用户名") + userName + albezo.Code.LangHelper.GetValue(Langt, "不存在,跳过\n");
                        continue;
                    }
                    if (dt1.Rows.Count > 0)
                    {
                        int.TryParse(dt1.Rows[0]["StraightMoney"].ToString(), out Count);
                        // If item_EveryTurn does not parse, maxIndex stays 0 and the divisibility
                        // check further down is skipped.
                        int.TryParse(dt1.Rows[0]["GroupMoney"].ToString(), out maxIndex);
                        xmlid = dt1.Rows[0]["ID"].ToString();
                    }


                    // The prize title is required, because it is the key for the duplicate lookup
                    // and the text shown in lbxPrize.
                    if (award.Length == 0)
                    {

                        errNum++;
                        errMsg = errMsg + albezo.Code.LangHelper.GetValue(Langt, "第") + (i + 1).ToString() + albezo.Code.LangHelper.GetValue(Langt, "行,单位奖金为空,跳过");
                        continue;
                    }
                    sbSQL = new StringBuilder();
                    sbSQL.Append(@"select ");
                    sbSQL.Append(@"prize_Guid ");
                    sbSQL.Append(@"from ");
                    sbSQL.Append(@"NetLotteryPrize" + "  ");
                    sbSQL.Append(@" where item_Guid='" + xmlid + "' ");
                    sbSQL.Append(@" and prize_Title='" + award + "' ");

                    dt1 = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    // When exactly one prize with this title already exists under the item, the
                    // row is reported and skipped.
                    if (dt1.Rows.Count == 1)
                    {
                        errNum++;
                        errMsg = errMsg + albezo.Code.LangHelper.GetValue(Langt, "第") + (i + 1).ToString() + albezo.Code.LangHelper.GetValue(Langt, "行,单位奖金") + award + albezo.Code.LangHelper.GetValue(Langt, "已存在,跳过") ;
                        continue;
                    }
                    int Straight = 0;
                    // A cell that does not parse leaves Straight at 0, so non-numeric input is
                    // caught by the same "less than 1" test as zero or negative amounts.
                    int.TryParse(dtImport.Rows[i][albezo.Code.LangHelper.GetValue(Langt, "平级金额")].ToString(), out Straight);
                    if (Straight <= 0)
                    {
                        errNum++;
                        errMsg = errMsg + albezo.Code.LangHelper.GetValue(Langt, "第") + (i + 1).ToString() + albezo.Code.LangHelper.GetValue(Langt, "行,金额小于1,跳过");
                        continue;
                    }
                    int Max = 0;
                    // The second numeric cell must also be a positive integer, and it is the
                    // divisor for the checks below.
                    int.TryParse(dtImport.Rows[i][albezo.Code.LangHelper.GetValue(Langt, "同级个数")].ToString(), out Max);
                    if (Max <= 0)
                    {
                        errNum++;
                        errMsg = errMsg + albezo.Code.LangHelper.GetValue(Langt, "第") + (i + 1).ToString() + albezo.Code.LangHelper.GetValue(Langt, "行,等级小于0,跳过");
                        continue;
                    }
                    // Max may not exceed Straight. Once this passes, perLevel below is at least 1.
                    if (Max > Straight)
                    {
                        errNum++;
                        errMsg = errMsg + albezo.Code.LangHelper.GetValue(Langt, "第") + (i + 1).ToString() + albezo.Code.LangHelper.GetValue(Langt, "行,同级个数乘以平级金额大于中奖金额,跳过");
                        continue;
                    }
                    // Straight must split evenly into Max parts. For example, 100 and 4 give 25
                    // with no remainder and pass; 100 and 3 leave a remainder of 1 and the row is
                    // skipped.
                    int perLevel = Straight / Max;
                    int remainder = Straight % Max;
                    if (remainder > 0)
                    {
                        errNum++;
                        errMsg = errMsg + albezo.Code.LangHelper.GetValue(Langt, "第") + (i + 1).ToString() + albezo.Code.LangHelper.GetValue(Langt, "行,奖项的平级金额乘以同级个数不等于中奖金额,跳过") ;
                        continue;
                    }
                    // When the item defines a positive item_EveryTurn, each part must be a whole,
                    // non-zero multiple of it. With perLevel 25, a value of 5 gives 5 times and
                    // rest 0, so the row passes. A value of 10 leaves rest 5, and a value of 30
                    // gives 0 times; both rows are skipped.
                    if (maxIndex > 0 && perLevel > 0)
                    {
                        int times = perLevel / maxIndex;
                        int rest = perLevel % maxIndex;
                        if (times == 0 || rest > 0)
                        {
                            errNum++;
                            errMsg = errMsg + albezo.Code.LangHelper.GetValue(Langt, "第") + (i + 1).ToString() + albezo.Code.LangHelper.GetValue(Langt, "行,平级金额与中奖等级不匹配,跳过");
                            continue;
                        }
                    }

                    // Counts the prizes already stored for this item. The new prize takes the next
                    // position.
                    sbSQL =new System.Text.StringBuilder(@"select COUNT(*) as AwardLevel from NetLotteryPrize where item_Guid='" + xmlid + "' ");
                    DataTable dt3 = MyHelper.ExecuteDataTable(sbSQL.ToString());

                    int icount = 1;
                    if (dt3.Rows.Count == 1)
                    {
                        try
                        {
                            // With 3 existing prizes, icount becomes 4. If the count cannot be
                            // parsed, the catch falls back to 1. This value is stored as
                            // prize_ButtonID, and the export sorts by it.
                            icount = int.Parse( dt3.Rows[0]["AwardLevel"].ToString())+1;                           
                        }catch
                        {
                            icount = 1;
                        }
                    }
                    
                    // Each inserted prize gets a newly generated GUID from units.GetNewGuid as its
                    // key.
                    string guid = albezo.Code.units.GetNewGuid();
                    sbSQL = new System.Text.StringBuilder(@"insert into NetLotteryPrize ");
                    sbSQL.Append(@"(prize_Guid,item_Guid ");
                    sbSQL.Append(@",prize_Title ");
                    sbSQL.Append(@",prize_Num ");
                    sbSQL.Append(@",prize_EveryNum ");
                    sbSQL.Append(@",prize_PicPath ");
                    sbSQL.Append(@",prize_ButtonID ");
                    sbSQL.Append(@")"); 
                       

                    sbSQL.Append(@" values('" + guid + "','" + xmlid + "','" + award + "'");
                    // The amount and count are written as quoted text into prize_Num and
                    // prize_EveryNum. The last import column goes into prize_PicPath, and icount
                    // is appended unquoted as prize_ButtonID.
                    sbSQL.Append(@",'" + Straight.ToString() + "','" + Max.ToString() + "','" + id + "'," + icount.ToString() + ")");
                    // The list box and the success count are updated only when the insert reports
                    // at least one affected row. Otherwise the row counts as a save failure.
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {

                        lbxPrize.SelectedIndex = -1; //mono 的 Items.Insert(0) 不移动选中项
                        // The new title goes to index 0 and is then selected, so the last row
                        // imported in a batch ends up first and selected.
                        lbxPrize.Items.Insert(0, award);
                        lbxPrize.SelectedItem = award== null ? "" : award;
                        try
                        {
                            // Asks the owning form to reload its item-dependent views. The cast
                            // throws if the owner is not a frmLottery, and that exception, like
                            // any thrown by the refresh, is ignored so the row still counts as
                            // imported.
                            albezo.frmLottery f = (albezo.frmLottery)this.Owner;
                            f.item_SelectedIndexChanged();
                        }
                        catch
                        {

                        }
                        okNum++;
                    }
                    else
                    {
                        errNum++;
                        errMsg = errMsg + albezo.Code.LangHelper.GetValue(Langt, "第") + (i + 1).ToString() + albezo.Code.LangHelper.GetValue(Langt, "行,保存失败,跳过");
                    }

                }
                // Shows one combined report after all rows, with the success and error counts
                // followed by the collected per-row messages.
                MessageBox.Show(string.Format(albezo.Code.LangHelper.GetValue(Langt, "成功更新{0}条,错误{1}条"), okNum, errNum) + "\n" + errMsg);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Exports the prize rows of the item currently shown in txtitem_Guid.
        /// </summary>
        private void btnprizeExport_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append(@"select ");
                // Each column is aliased with the same localized caption the import reads, in the
                // same order. The stored prize_Num, prize_EveryNum and prize_PicPath values come
                // back under the headers they were imported from.
                sbSQL.Append(@"a.Activity_Title as '" + albezo.Code.LangHelper.GetValue(Langt, "用户名") + "' ");
                sbSQL.Append(@",p.Program_Title as '" + albezo.Code.LangHelper.GetValue(Langt, "彩种规则名") + "' ");
                sbSQL.Append(@",t.item_Title as '" + albezo.Code.LangHelper.GetValue(Langt, "活动期号") + "' ");
                sbSQL.Append(@",n.prize_Title as '" + albezo.Code.LangHelper.GetValue(Langt, "活动期奖项名") + "' ");
                sbSQL.Append(@",n.prize_Num as '" + albezo.Code.LangHelper.GetValue(Langt, "平级金额") + "' ");
                sbSQL.Append(@",n.prize_EveryNum as '" + albezo.Code.LangHelper.GetValue(Langt, "同级个数") + "' ");
                sbSQL.Append(@",n.prize_PicPath as '" + albezo.Code.LangHelper.GetValue(Langt, "活动ID") + "' ");
                sbSQL.Append(@"from ");
                sbSQL.Append(@"NetLotteryPrize n" + "  ");
                sbSQL.Append(@"inner join TItem t on t.item_Guid=n.item_Guid");
                sbSQL.Append(@" inner join Program p on p.Program_Guid=t.program_Guid");
                sbSQL.Append(@" inner join Activity a on a.Activity_Guid=p.activity_Guid");
                // The item GUID comes from the text box rather than from a selection, and is
                // passed through SafeSqlLiteral before concatenation.
                sbSQL.Append(@" where n.item_Guid='" + albezo.Code.units.SafeSqlLiteral(txtitem_Guid.Text) + "' ");
                // Ordering by prize_ButtonID lists prizes in the position order assigned during
                // import.
                sbSQL.Append(@"order by n.prize_ButtonID");

                DataTable dt = MyHelper.ExecuteDataTable(sbSQL.ToString());

                // When the item has no prizes, a message is shown and no file is produced.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show(albezo.Code.LangHelper.GetValue(Langt, "该活动没有开奖金设定，无需导出"));
                    return;
                }
                List<int> noColumnNames = new List<int>();
                // The sheet name adds today's date as yyyyMMdd to the localized caption, which is
                // also used as the top title.
                string sheetName = albezo.Code.LangHelper.GetValue(Langt, "奖金设定导出记录") + System.DateTime.Now.ToString("yyyyMMdd");
                string topTitle = albezo.Code.LangHelper.GetValue(Langt, "奖金设定导出记录");
                string sumColumnNames = topTitle;

                // The table is passed with an empty column-index list and an empty string
                // argument, so file creation is left entirely to ExcelNPOIHelper.ExportExcel.
                albezo.Code.ExcelNPOIHelper.ExportExcel(dt, sheetName, "", topTitle, 10000, noColumnNames);

            }
            catch (Exception x)
            {
                // Any exception from the query or the Excel export is shown as a message box and
                // ends the export.
                MessageBox.Show(x.Message);
            }
        }

    }
}
