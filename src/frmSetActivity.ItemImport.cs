/*
 * Imports rows from a spreadsheet-style import dialog as new TItem records. Each record sits under
 * a program located through its activity title and program title. The handler gives frmImportInfo
 * a fixed list of localized column headers and then walks the DataTable that comes back. For each
 * row it reads cells by the same headers, checks the activity, the program, their pairing, the
 * name and three number orderings, finds the next sort position and inserts the record. Successful
 * inserts update lbxItem and refresh the owning form. Failures are counted and their reasons
 * gathered into one summary message, and every query reuses the shared sbSQL field.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using albezo.Code;
using log4net;
using WeifenLuo.WinFormsUI.Docking;

namespace albezo
{
    public partial class frmSetActivity : DockContentEx
    {
        private void btnitemImport_Click(object sender, EventArgs e)
        {
            // Any exception, such as a header missing from the returned table, is caught here and
            // only its message is shown; rows inserted before it stay inserted, and no summary
            // appears.
            try
            {
                // These 32 headers define the import template; cells are later read by these same
                // localized strings, so both places must change together; "IsSystem" is not
                // localized and is never read below.
                string[] sysColumn = {
                    LangHelper.GetValue(Langt, "活动序号"), LangHelper.GetValue(Langt, "活动编号"), LangHelper.GetValue(Langt, "活动名称"),
                    LangHelper.GetValue(Langt, "DisplayType"), LangHelper.GetValue(Langt, "PickupOnly"), LangHelper.GetValue(Langt, "LotteryType"),
                    LangHelper.GetValue(Langt, "Once"), LangHelper.GetValue(Langt, "开始时间"), LangHelper.GetValue(Langt, "结束时间"),
                    LangHelper.GetValue(Langt, "开始领取时间"), LangHelper.GetValue(Langt, "结束领取时间"), LangHelper.GetValue(Langt, "开始抽取时间"),
                    LangHelper.GetValue(Langt, "结束抽取时间"), LangHelper.GetValue(Langt, "中奖率(‱)"), LangHelper.GetValue(Langt, "允许领取未抽取"),
                    LangHelper.GetValue(Langt, "允许博彩"), LangHelper.GetValue(Langt, "地图编号"), LangHelper.GetValue(Langt, "DisplayIndex"),
                    "IsSystem", LangHelper.GetValue(Langt, "冻结天数"), LangHelper.GetValue(Langt, "消费规则"),
                    LangHelper.GetValue(Langt, "红利规则"), LangHelper.GetValue(Langt, "限定游戏"), LangHelper.GetValue(Langt, "Column24"),
                    LangHelper.GetValue(Langt, "Column25"), LangHelper.GetValue(Langt, "Column26"), LangHelper.GetValue(Langt, "Column27"),
                    LangHelper.GetValue(Langt, "Column28"), LangHelper.GetValue(Langt, "Column29"), LangHelper.GetValue(Langt, "Column30"),
                    LangHelper.GetValue(Langt, "Column31"), LangHelper.GetValue(Langt, "Column32") };

                frmImportInfo obj = new frmImportInfo();
                obj.SysColumn = sysColumn;
                obj.TemplateName = LangHelper.GetValue(Langt, "活动参数模板");
                obj.IsMustFixColumnNum = true;

                // A null table ends the handler with no message.
                DataTable dt = obj.ShowImport();

                if (dt == null)
                {
                    return;
                }

                // reStr collects the reason for every rejected row; each row that finishes the
                // loop adds exactly one to IdxOK or IdxNO.
                string reStr = "";
                int IdxOK = 0;
                int IdxNO = 0;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // These three texts pass through units.SafeSqlLiteral before being placed
                    // between quotes in the lookup and insert statements.
                    string strindex = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "活动序号")].ToString());
                    string strcode = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "活动编号")].ToString());
                    string strname = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "活动名称")].ToString());

                    // A flag cell becomes "1" only when its text is exactly "是"; any other text,
                    // including empty or padded text, becomes "0"; the headers for times, rate and
                    // map code are converted the same way.
                    string displayindex = dt.Rows[i][LangHelper.GetValue(Langt, "DisplayIndex")].ToString() == "是" ? "1" : "0";
                    string fixday = dt.Rows[i][LangHelper.GetValue(Langt, "冻结天数")].ToString() == "是" ? "1" : "0";
                    string mapcode = dt.Rows[i][LangHelper.GetValue(Langt, "地图编号")].ToString() == "是" ? "1" : "0";
                    string income = dt.Rows[i][LangHelper.GetValue(Langt, "消费规则")].ToString() == "是" ? "1" : "0";
                    string column24 = dt.Rows[i][LangHelper.GetValue(Langt, "Column24")].ToString() == "是" ? "1" : "0";
                    string bonus = dt.Rows[i][LangHelper.GetValue(Langt, "红利规则")].ToString() == "是" ? "1" : "0";
                    string lumosity = dt.Rows[i][LangHelper.GetValue(Langt, "允许博彩")].ToString() == "是" ? "1" : "0";
                    string pickupbegin = dt.Rows[i][LangHelper.GetValue(Langt, "开始领取时间")].ToString() == "是" ? "1" : "0";
                    string pickupend = dt.Rows[i][LangHelper.GetValue(Langt, "结束领取时间")].ToString() == "是" ? "1" : "0";
                    string drawend = dt.Rows[i][LangHelper.GetValue(Langt, "结束抽取时间")].ToString() == "是" ? "1" : "0";
                    string winrate = dt.Rows[i][LangHelper.GetValue(Langt, "中奖率(‱)")].ToString() == "是" ? "1" : "0";
                    string pickup = dt.Rows[i][LangHelper.GetValue(Langt, "允许领取未抽取")].ToString() == "是" ? "1" : "0";
                    string drawbegin = dt.Rows[i][LangHelper.GetValue(Langt, "开始抽取时间")].ToString() == "是" ? "1" : "0";
                    string limitgame = dt.Rows[i][LangHelper.GetValue(Langt, "限定游戏")].ToString() == "是" ? "1" : "0";

                    // A blank, non-numeric, zero or negative cell falls back to 1: "abc" fails
                    // TryParse and leaves 0, which becomes 1, while "3" stays 3.
                    int pickuponly = 0;
                    int.TryParse(dt.Rows[i][LangHelper.GetValue(Langt, "PickupOnly")].ToString(), out pickuponly);
                    if (!(pickuponly > 0)) { pickuponly = 1; }

                    // rewardbase is never read from the row; 0 is always written to
                    // item_OpenPrizeNum.
                    int rewardbase = 0;

                    int lotterytype = 0;
                    int.TryParse(dt.Rows[i][LangHelper.GetValue(Langt, "LotteryType")].ToString(), out lotterytype);
                    if (!(lotterytype > 0)) { lotterytype = 1; }

                    int once = 0;
                    int.TryParse(dt.Rows[i][LangHelper.GetValue(Langt, "Once")].ToString(), out once);
                    if (!(once > 0)) { once = 1; }

                    // column25 and begintime are kept as text rather than turned into flags.
                    string column25 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "Column25")].ToString());
                    string begintime = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "开始时间")].ToString());
                    string endtime = dt.Rows[i][LangHelper.GetValue(Langt, "结束时间")].ToString() == "是" ? "1" : "0";
                    string displaytype = dt.Rows[i][LangHelper.GetValue(Langt, "DisplayType")].ToString() == "是" ? "1" : "0";
                    string column27 = dt.Rows[i][LangHelper.GetValue(Langt, "Column27")].ToString() == "是" ? "1" : "0";
                    string column28 = dt.Rows[i][LangHelper.GetValue(Langt, "Column28")].ToString() == "是" ? "1" : "0";
                    string column29 = dt.Rows[i][LangHelper.GetValue(Langt, "Column29")].ToString() == "是" ? "1" : "0";
                    string column31 = dt.Rows[i][LangHelper.GetValue(Langt, "Column31")].ToString() == "是" ? "1" : "0";
                    string column26 = dt.Rows[i][LangHelper.GetValue(Langt, "Column26")].ToString() == "是" ? "1" : "0";
                    string column30 = dt.Rows[i][LangHelper.GetValue(Langt, "Column30")].ToString() == "是" ? "1" : "0";

                    // Unlike the three values above, Column32 has no fallback: unparsable text
                    // stays 0.
                    int column32 = 0;
                    int.TryParse(dt.Rows[i][LangHelper.GetValue(Langt, "Column32")].ToString(), out column32);

                    sbSQL = new StringBuilder();
                    // The activity is matched on Activity_Title using the text of the first
                    // column.
                    sbSQL.Append("select * from Activity where Activity_Title = '" + strindex + "' ");

                    DataTable dtpi = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    if (dtpi.Rows.Count == 0)
                    {
                        IdxNO++;
                        // The reported row number is i + 1, so the first data row is reported as
                        // row 1.
                        reStr = reStr + LangHelper.GetValue(Langt, "第") + (i + 1).ToString() + LangHelper.GetValue(Langt, "行,活动序号在活动表中不存在！") + strindex + LangHelper.GetValue(Langt, "；");
                        continue;
                    }

                    sbSQL = new StringBuilder();
                    sbSQL.Append("select * from Program where Program_Title = '" + strcode + "' ");

                    dtpi = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    if (dtpi.Rows.Count == 0)
                    {
                        IdxNO++;
                        reStr = reStr + LangHelper.GetValue(Langt, "第") + (i + 1).ToString() + LangHelper.GetValue(Langt, "行,活动编号在活动表中不存在！") + strcode + LangHelper.GetValue(Langt, "；");
                        continue;
                    }

                    // The activity and program can both exist yet belong to different activities;
                    // this join rejects that pairing, and if several programs match, the first
                    // row's GUID is used.
                    string GroupGUID = "";
                    sbSQL = new StringBuilder();
                    sbSQL.Append("select p.Program_Guid as GUID ");
                    sbSQL.Append(" from Program p inner join Activity a on a.Activity_Guid = p.activity_Guid ");
                    sbSQL.Append(" where a.Activity_Title = '" + strindex + "' ");
                    sbSQL.Append(" and p.Program_Title = '" + strcode + "' ");

                    dtpi = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    if (dtpi.Rows.Count == 0)
                    {
                        IdxNO++;
                        reStr = reStr + LangHelper.GetValue(Langt, "第") + (i + 1).ToString() + LangHelper.GetValue(Langt, "行,活动编号在活动表中不存在！") + strcode + LangHelper.GetValue(Langt, "，与活动序号") + strindex + LangHelper.GetValue(Langt, "不匹配！");
                        continue;
                    }

                    if (dtpi.Rows.Count > 0)
                    {
                        GroupGUID = dtpi.Rows[0]["GUID"].ToString();
                    }

                    // The name is checked only after the lookups, so a row with an unknown
                    // activity reports that reason instead of the empty name.
                    if (strname.Length == 0)
                    {
                        IdxNO++;
                        reStr = reStr + LangHelper.GetValue(Langt, "第") + (i + 1).ToString() + LangHelper.GetValue(Langt, "行,活动名称不能为空！");
                        continue;
                    }

                    sbSQL = new StringBuilder();
                    sbSQL.Append("select b.* ");
                    sbSQL.Append(" from TItem b ");
                    sbSQL.Append(" where b.program_Guid = '" + GroupGUID + "' ");
                    sbSQL.Append(" and b.item_Title = '" + strname + "' ");

                    dtpi = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    // The duplicate test fires only when exactly one item with this title already
                    // exists under the program.
                    if (dtpi.Rows.Count == 1)
                    {
                        IdxNO++;
                        reStr = reStr + LangHelper.GetValue(Langt, "第") + (i + 1).ToString() + LangHelper.GetValue(Langt, "行,活动名称") + strname + LangHelper.GetValue(Langt, "已存在！");
                        continue;
                    }

                    // Together the three checks require once <= lotterytype <= pickuponly after
                    // defaults: PickupOnly 3, LotteryType 2, Once 2 passes; PickupOnly 2,
                    // LotteryType 3 is rejected; all three blank become 1 and pass.
                    if (lotterytype > pickuponly)
                    {
                        IdxNO++;
                        reStr = reStr + LangHelper.GetValue(Langt, "第") + (i + 1).ToString() + LangHelper.GetValue(Langt, "行,LotteryType不能大于PickupOnly！");
                        continue;
                    }

                    if (once > pickuponly)
                    {
                        IdxNO++;
                        reStr = reStr + LangHelper.GetValue(Langt, "第") + (i + 1).ToString() + LangHelper.GetValue(Langt, "行,Once不能大于PickupOnly！");
                        continue;
                    }

                    if (once > lotterytype)
                    {
                        IdxNO++;
                        reStr = reStr + LangHelper.GetValue(Langt, "第") + (i + 1).ToString() + LangHelper.GetValue(Langt, "行,Once不能大于LotteryType！");
                        continue;
                    }

                    // The new item goes after the highest item_orderby in the program, so a
                    // maximum of 4 gives 5; with no items, max returns NULL, which converts to
                    // empty text, int.Parse throws, and the catch keeps 1.
                    int order = 1;
                    sbSQL = new StringBuilder("select max(item_orderby) as MaxXID from TItem where program_Guid = '" + GroupGUID + "' ");
                    dtpi = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    if (dtpi.Rows.Count == 1)
                    {
                        try
                        {
                            order = int.Parse(dtpi.Rows[0]["MaxXID"].ToString()) + 1;
                        }
                        catch
                        {
                            order = 1;
                        }
                    }

                    string newGuid = units.GetNewGuid();
                    // Values follow the column list position by position: displayindex fills
                    // item_IsPrizeRolling, pickuponly fills item_PlaceNum, begintime fills
                    // item_Remark, column31 precedes column30, and order is the only unquoted
                    // value.
                    sbSQL = new StringBuilder("insert into TItem (");
                    sbSQL.Append("item_Guid,program_Guid,item_Title,item_IsPrizeRolling,item_IsPrizePicRolling,item_IsPrizeShow,item_IsPrizePicShow,item_IsPrizeRand,");
                    sbSQL.Append("item_Isuser_NoShow,item_Isuser_NoRolling,item_Isuser_NameRolling,item_IsUserPicShow,item_IsUserPicRolling,item_Isuser_NameShow,");
                    sbSQL.Append("item_PlaceNum,item_OpenPrizeNum,item_EveryTurn,item_ColumnsNum,item_BackgroundImage,item_orderby,item_Remark,item_Isitem_RemarkShow,item_Isitem_TitleShow,");
                    sbSQL.Append("item_IsListPrizeTitleRolling,item_IsListPrizePicRolling,item_IsListPrizeTitleShow,item_IsListPrizePicShow,item_IsOnlySignin,item_IsSubstring,item_IsSubstringLeft,item_IsSubstringCenter,item_IsSubstringRight,item_SubstringNum");
                    sbSQL.Append(") values ('");
                    sbSQL.Append(newGuid + "','" + GroupGUID + "','" + strname + "' ");
                    sbSQL.Append(",'" + displayindex + "','" + fixday + "','" + mapcode + "','" + limitgame + "','" + lumosity + "','" + pickupbegin + "','" + pickupend + "','" + drawend + "','" + winrate + "','" + pickup + "','" + drawbegin + "' ");
                    sbSQL.Append(",'" + pickuponly.ToString() + "','" + rewardbase.ToString() + "','" + lotterytype.ToString() + "','" + once.ToString() + "','" + column25 + "'," + order.ToString() + ",'" + begintime + "','" + endtime + "','" + displaytype + "' ");
                    sbSQL.Append(",'" + bonus + "','" + column24 + "','" + income + "','" + column26 + "','" + column27 + "' ");
                    sbSQL.Append(",'" + column28 + "','" + column29 + "','" + column31 + "','" + column30 + "','" + column32.ToString() + "')");

                    // The row counts as saved only when the statement reports at least one
                    // affected row; otherwise it is recorded as a save failure.
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        lbxItem.SelectedIndex = -1; //mono 的 Items.Insert(0) 不移动选中项
                        // The new item is placed at the top of the list and selected, and the
                        // prize GUID box is cleared.
                        lbxItem.Items.Insert(0, strname);
                        lbxItem.SelectedItem = strname;
                        txtprize_Guid.Text = "";

                        try
                        {
                            // The owner is refreshed after every inserted row; if it is not a
                            // frmLottery, the exception is swallowed and the insert still counts
                            // as a success.
                            frmLottery frm = (frmLottery)this.Owner;
                            frm.program_SelectedIndexChanged();
                        }
                        catch { }

                        IdxOK++;
                    }
                    else
                    {
                        IdxNO++;
                        reStr = reStr + LangHelper.GetValue(Langt, "第") + (i + 1).ToString() + LangHelper.GetValue(Langt, "行,保存失败！");
                    }
                }
                // The summary shows both counts followed by every collected reason in row order.
                MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "活动导入成功 {0} 个,{1} 个失败。{2}"), IdxOK, IdxNO, reStr));
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
