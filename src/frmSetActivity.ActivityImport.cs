/*
 * Imports activity records from the import dialog into the Activity table, adding one new record
 * per accepted row. The click handler builds the expected localized column captions and lets
 * frmImportInfo return a DataTable. For each row it reads 39 cells, turns the flag cells into 1 or
 * 0, and validates the title and the six begin-text cells. It then rejects titles already in the
 * table and inserts a record with a fresh Guid and a MakeCode placed after the current maximum.
 * Each inserted title goes to the top of lbxActivity, and one message box at the end reports the
 * counts and every row's error.
 */
using albezo.Code;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace albezo
{
    public partial class frmSetActivity : WeifenLuo.WinFormsUI.Docking.DockContentEx
    {
        #region 活动设置
        /// <summary>
        /// 活动导入
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnactivityImport_Click(object sender, EventArgs e)
        {
            // Any exception ends the whole import and shows only its message. It can come from the
            // dialog, from a caption missing in the returned table, or from a database call. Rows
            // inserted before that point stay in the table, and the summary message is not shown.
            try
            {
                // Captions are looked up through LangHelper, so they follow the current language.
                // The loop below indexes row cells with the same keys, so a key changed here must
                // also be changed there, or the DataRow indexer throws for the unknown column.
                string[] sysColumn = {
                    LangHelper.GetValue(Langt, "className_80_1165"),
                    LangHelper.GetValue(Langt, "className_80_1199"),
                    LangHelper.GetValue(Langt, "className_80_1204"),
                    LangHelper.GetValue(Langt, "className_80_4484"),
                    LangHelper.GetValue(Langt, "className_80_1333"),
                    LangHelper.GetValue(Langt, "className_80_1209"),
                    LangHelper.GetValue(Langt, "className_80_1211"),
                    LangHelper.GetValue(Langt, "className_80_1213"),
                    LangHelper.GetValue(Langt, "className_80_1215"),
                    LangHelper.GetValue(Langt, "className_80_1217"),
                    LangHelper.GetValue(Langt, "className_80_1219"),
                    LangHelper.GetValue(Langt, "className_80_1221"),
                    LangHelper.GetValue(Langt, "className_80_1223"),
                    LangHelper.GetValue(Langt, "className_80_1225"),
                    LangHelper.GetValue(Langt, "className_80_1227"),
                    LangHelper.GetValue(Langt, "className_80_1229"),
                    LangHelper.GetValue(Langt, "className_80_1231"),
                    LangHelper.GetValue(Langt, "className_80_1233"),
                    LangHelper.GetValue(Langt, "className_80_1235"),
                    LangHelper.GetValue(Langt, "className_80_1237"),
                    LangHelper.GetValue(Langt, "className_80_1239"),
                    LangHelper.GetValue(Langt, "className_80_1241"),
                    LangHelper.GetValue(Langt, "className_80_1243"),
                    LangHelper.GetValue(Langt, "className_80_1245"),
                    LangHelper.GetValue(Langt, "className_80_1247"),
                    LangHelper.GetValue(Langt, "className_80_1249"),
                    LangHelper.GetValue(Langt, "className_80_1251"),
                    LangHelper.GetValue(Langt, "className_80_1254"),
                    LangHelper.GetValue(Langt, "className_80_1256"),
                    LangHelper.GetValue(Langt, "className_80_1258"),
                    LangHelper.GetValue(Langt, "className_80_1260"),
                    LangHelper.GetValue(Langt, "className_80_1262"),
                    LangHelper.GetValue(Langt, "className_80_1264"),
                    LangHelper.GetValue(Langt, "className_80_1266"),
                    LangHelper.GetValue(Langt, "className_80_1268"),
                    LangHelper.GetValue(Langt, "className_80_1270"),
                    LangHelper.GetValue(Langt, "className_80_1272"),
                    LangHelper.GetValue(Langt, "className_80_1274"),
                    LangHelper.GetValue(Langt, "className_80_1276")
                };

                // The captions, the template name and IsMustFixColumnNum are set on the dialog
                // before ShowImport is called.
                frmImportInfo frmActivity = new frmImportInfo();
                frmActivity.SysColumn = sysColumn;
                frmActivity.TemplateName = LangHelper.GetValue(Langt, "className_80_1253");//抽奖活动导入
                frmActivity.IsMustFixColumnNum = true;
                DataTable dt = frmActivity.ShowImport();
                // A null table means there is nothing to import. The handler returns without the
                // summary message and without touching the database.
                if (dt == null)
                {
                    return;
                }

                // importErr collects one message per rejected row. Each row that finishes the loop
                // adds to exactly one of successNum or errNum, so their sum equals the number of
                // rows processed.
                string importErr = "";
                int successNum = 0;
                int errNum = 0;
                // Rows are handled one at a time and committed one at a time. A row accepted early
                // is already in the database when a later row fails.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Text cells pass through units.SafeSqlLiteral because they are later
                    // concatenated into SQL text. Cells are read by localized caption rather than
                    // by position in the DataTable.
                    string value1 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1165")].ToString());
                    string value2 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1231")].ToString());
                    string value3 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1233")].ToString());
                    string value4 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1333")].ToString());
                    // Flag cells become the literals 1 or 0. Only a cell whose text is exactly 是
                    // gives 1; a blank cell, one with surrounding spaces, or any other text gives
                    // 0. These values are later written into the SQL without quotes.
                    string value5 = dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1199")].ToString() == "是" ? "1" : "0";
                    string value6 = dt.Rows[i][LangHelper.GetValue(Langt, "className_80_4484")].ToString() == "是" ? "1" : "0";
                    string value7 = dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1229")].ToString() == "是" ? "1" : "0";
                    string value8 = dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1219")].ToString() == "是" ? "1" : "0";
                    string value9 = dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1217")].ToString() == "是" ? "1" : "0";
                    string value10 = dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1209")].ToString() == "是" ? "1" : "0";
                    string value11 = dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1213")].ToString() == "是" ? "1" : "0";
                    string value12 = dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1221")].ToString() == "是" ? "1" : "0";
                    string value13 = dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1249")].ToString() == "是" ? "1" : "0";
                    string value14 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1211")].ToString());
                    string value15 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1215")].ToString());
                    string value16 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1251")].ToString());
                    string value17 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1225")].ToString());
                    string value18 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1227")].ToString());
                    string value19 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1223")].ToString());
                    string value20 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1247")].ToString());
                    string value21 = dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1204")].ToString() == "是" ? "1" : "0";
                    string value22 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1235")].ToString());
                    string value23 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1237")].ToString());
                    string value24 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1239")].ToString());
                    string value25 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1243")].ToString());
                    string value26 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1241")].ToString());
                    string value27 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1245")].ToString());
                    string value28 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1254")].ToString());
                    string value29 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1256")].ToString());
                    string value30 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1258")].ToString());
                    string value31 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1262")].ToString());
                    string value32 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1260")].ToString());
                    string value33 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1264")].ToString());
                    string value34 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1266")].ToString());
                    string value35 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1268")].ToString());
                    string value36 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1274")].ToString());
                    string value37 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1276")].ToString());
                    string value38 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1270")].ToString());
                    string value39 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, "className_80_1272")].ToString());
                    // A row whose first cell, stored as Activity_Title, is empty is rejected
                    // before any other check. No database query is made for that row.
                    if (value1.Length == 0)
                    {
                        errNum++;
                        // Each error reads as a prefix, then the 1-based row number, then a
                        // reason. For example, i = 4 is reported as row 5.
                        importErr = importErr + LangHelper.GetValue(Langt, "className_80_1016") + (i + 1).ToString() + LangHelper.GetValue(Langt, "className_80_1278");
                        continue;
                    }

                    #region 检查
                    // sFlag is treated as a comma-delimited list of reserved words. Each block
                    // below wraps it in commas and replaces its own localized token with a comma,
                    // so that token's text no longer counts as a match for that field.
                    string sFlag = LangHelper.GetValue(Langt, "className_80_1280");
                    string sCheck = "";
                    if (value22.Length > 0)
                    {
                        // A field is checked only when it is non-empty. An empty begin-text cell
                        // skips both checks.
                        sCheck = ("," + sFlag + ",").Replace(LangHelper.GetValue(Langt, "className_80_1284"), ",");
                        // Matching is on whole entries only. With sCheck ",A,B,", a value of "B"
                        // finds ",B," and the row is rejected with the list echoed in the message,
                        // while "AB" is not found and passes.
                        if (sCheck.IndexOf("," + value22 + ",") >= 0)
                        {
                            errNum++;
                            importErr = importErr + LangHelper.GetValue(Langt, "className_80_1016") + (i + 1).ToString() + LangHelper.GetValue(Langt, "className_80_1285") + sCheck + LangHelper.GetValue(Langt, "className_80_1240");
                            continue;
                        }
                        // The second check requires the field to differ from the other five
                        // begin-text cells. Empty cells among them cannot match, because the value
                        // here is non-empty and ",," cannot contain it. If value22 and value24 are
                        // both "Go", the row is rejected here, before the value24 block runs.
                        if (("," + value26 + "," + value23 + "," + value24 + "," + value25 + "," + value27 + ",").IndexOf("," + value22 + ",") >= 0)
                        {
                            errNum++;
                            importErr = importErr + LangHelper.GetValue(Langt, "className_80_1016") + (i + 1).ToString() + LangHelper.GetValue(Langt, "className_80_1287");
                            continue;
                        }
                    }
                    // The same two checks repeat for value24, value27, value23, value25 and
                    // value26, in that order. Each block stops the row at its first failure, so a
                    // row gets at most one message.
                    if (value24.Length > 0)
                    {
                        sCheck = ("," + sFlag + ",").Replace(LangHelper.GetValue(Langt, "className_80_1292"), ",");
                        if (sCheck.IndexOf("," + value24 + ",") >= 0)
                        {
                            errNum++;
                            importErr = importErr + LangHelper.GetValue(Langt, "className_80_1016") + (i + 1).ToString() + LangHelper.GetValue(Langt, "className_80_1293") + sCheck + LangHelper.GetValue(Langt, "className_80_1240");
                            continue;
                        }
                        if (("," + value26 + "," + value23 + "," + value22 + "," + value25 + "," + value27 + ",").IndexOf("," + value24 + ",") >= 0)
                        {
                            errNum++;
                            importErr = importErr + LangHelper.GetValue(Langt, "className_80_1016") + (i + 1).ToString() + LangHelper.GetValue(Langt, "className_80_1295");
                            continue;
                        }
                    }
                    if (value27.Length > 0)
                    {
                        sCheck = ("," + sFlag + ",").Replace(LangHelper.GetValue(Langt, "className_80_1298"), ",");
                        if (sCheck.IndexOf("," + value27 + ",") >= 0)
                        {
                            errNum++;
                            importErr = importErr + LangHelper.GetValue(Langt, "className_80_1016") + (i + 1).ToString() + LangHelper.GetValue(Langt, "className_80_1299") + sCheck + LangHelper.GetValue(Langt, "className_80_1240");
                            continue;
                        }
                        if (("," + value26 + "," + value23 + "," + value22 + "," + value25 + "," + value24 + ",").IndexOf("," + value27 + ",") >= 0)
                        {
                            errNum++;
                            importErr = importErr + LangHelper.GetValue(Langt, "className_80_1016") + (i + 1).ToString() + LangHelper.GetValue(Langt, "className_80_1301");
                            continue;
                        }
                    }
                    if (value23.Length > 0)
                    {
                        sCheck = ("," + sFlag + ",").Replace(LangHelper.GetValue(Langt, "className_80_1304"), ",");
                        if (sCheck.IndexOf("," + value23 + ",") >= 0)
                        {
                            errNum++;
                            importErr = importErr + LangHelper.GetValue(Langt, "className_80_1016") + (i + 1).ToString() + LangHelper.GetValue(Langt, "className_80_1305") + sCheck + LangHelper.GetValue(Langt, "className_80_1240");
                            continue;
                        }
                        if (("," + value26 + "," + value27 + "," + value22 + "," + value25 + "," + value24 + ",").IndexOf("," + value23 + ",") >= 0)
                        {
                            errNum++;
                            importErr = importErr + LangHelper.GetValue(Langt, "className_80_1016") + (i + 1).ToString() + LangHelper.GetValue(Langt, "className_80_1307");
                            continue;
                        }
                    }
                    if (value25.Length > 0)
                    {
                        sCheck = ("," + sFlag + ",").Replace(LangHelper.GetValue(Langt, "className_80_1310"), ",");
                        if (sCheck.IndexOf("," + value25 + ",") >= 0)
                        {
                            errNum++;
                            importErr = importErr + LangHelper.GetValue(Langt, "className_80_1016") + (i + 1).ToString() + LangHelper.GetValue(Langt, "className_80_1311") + sCheck + LangHelper.GetValue(Langt, "className_80_1240");
                            continue;
                        }
                        if (("," + value26 + "," + value27 + "," + value22 + "," + value23 + "," + value24 + ",").IndexOf("," + value25 + ",") >= 0)
                        {
                            errNum++;
                            importErr = importErr + LangHelper.GetValue(Langt, "className_80_1016") + (i + 1).ToString() + LangHelper.GetValue(Langt, "className_80_1313");
                            continue;
                        }
                    }
                    // value26 is the last field checked. Taken together, the six blocks make the
                    // non-empty values among value22 to value27 pairwise distinct and keep them
                    // out of the reserved list, while any number of them may be empty.
                    if (value26.Length > 0)
                    {
                        sCheck = ("," + sFlag + ",").Replace(LangHelper.GetValue(Langt, "className_80_1316"), ",");
                        if (sCheck.IndexOf("," + value26 + ",") >= 0)
                        {
                            errNum++;
                            importErr = importErr + LangHelper.GetValue(Langt, "className_80_1016") + (i + 1).ToString() + LangHelper.GetValue(Langt, "className_80_1317") + sCheck + LangHelper.GetValue(Langt, "className_80_1240");
                            continue;
                        }
                        if (("," + value25 + "," + value27 + "," + value22 + "," + value23 + "," + value24 + ",").IndexOf("," + value26 + ",") >= 0)
                        {
                            errNum++;
                            importErr = importErr + LangHelper.GetValue(Langt, "className_80_1016") + (i + 1).ToString() + LangHelper.GetValue(Langt, "className_80_1319");
                            continue;
                        }
                    }
                    #endregion

                    // Titles are checked against the database one row at a time. A title repeated
                    // within the same import is therefore rejected on its second occurrence once
                    // the first has been inserted. The sbSQL field is replaced by a new builder
                    // for each query.
                    sbSQL = new StringBuilder();
                    sbSQL.Append(" select Activity_Guid i0 from Activity a ");
                    sbSQL.Append(" where a.Activity_Title=N'" + value1 + "'  ");
                    DataTable dtactivity = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    // When the title query returns exactly one row, the row is recorded as an
                    // error with the title in the message, and nothing is inserted for it.
                    if (dtactivity.Rows.Count == 1)
                    {
                        errNum++;
                        importErr = importErr + LangHelper.GetValue(Langt, "className_80_1016") + (i + 1).ToString() + LangHelper.GetValue(Langt, "className_80_1336") + value1 + LangHelper.GetValue(Langt, "className_80_1338");
                    }
                    else
                    {
                        // Activity_IsDefault is cleared on every activity before the insert, so an
                        // imported row whose flag is 1 becomes the only default.
                        if (value21 == "1")//默认活动只有一个
                        {
                            MyHelper.ExecuteNonQuery(" update Activity set Activity_IsDefault=0 ");
                        }
                        // drOrder starts at 1. If the current maximum MakeCode is 5, the query
                        // returns c1 = 6 and drOrder becomes 7. On an empty table max() yields
                        // NULL, the cell text is empty, int.Parse throws, and drOrder stays at 1.
                        int drOrder = 1;
                        sbSQL = new StringBuilder(" select max(a.MakeCode)+1 c1 ");
                        sbSQL.Append(" from Activity a  ");
                        dtactivity = MyHelper.ExecuteDataTable(sbSQL.ToString());
                        if (dtactivity.Rows.Count == 1)
                        {
                            try
                            {
                                drOrder = int.Parse(dtactivity.Rows[0]["c1"].ToString()) + 1;
                            }
                            catch
                            {
                                drOrder = 1;
                            }
                        }
                        // The new Guid becomes Activity_Guid. It is only used in this insert and
                        // is not shown in the list box, which holds titles.
                        string newGuid = units.GetNewGuid();
                        // The column list and the values must stay in step: 41 columns against 41
                        // values. The values are newGuid, value1 to value3, value17 to value21,
                        // drOrder, and the six begin-text cells in the order 22, 26, 23, 24, 25,
                        // 27. They are followed by value4, value5 to value9, value28 to value39,
                        // value10 to value13, and value14 to value16.
                        sbSQL = new StringBuilder(" Insert into Activity(Activity_Guid,Activity_Title,Activity_FirstCouplet,Activity_SecondCouplet,Activity_BackgroundImage,Activity_SigninBackgroundImage,Activity_BackMusic ");
                        sbSQL.Append(",Activity_XinyunBangdanText,Activity_IsDefault,MakeCode,Activity_BeginTextBegin,Activity_BeginTextEnd,Activity_BeginTextLoading,Activity_BeginTextDrawing,Activity_BeginTextEnding,Activity_BeginTextFull ");
                        sbSQL.Append(",Activity_Subhead,Activity_IsShowTitle,Activity_IsShowSubhead,Activity_IsShowCouplet,Activity_IsShowXinyunBangdan,Activity_IsShowBegin,Activity_BeginTime,Activity_EndTime,Activity_Contact,Activity_Tel,Activity_Mobile,Activity_Fax ");
                        sbSQL.Append(",Activity_Address,Activity_Postcode,Activity_HostOrganizer,Activity_CoOrganizer,Activity_Email,Activity_Homepage,Activity_IsShowSigninTitle,Activity_IsShowSigninSubhead,Activity_IsOpenBackMusic,Activity_IsShowTicketTitle ");
                        sbSQL.Append(",Activity_SigninTitle,Activity_SigninSubhead,Activity_TicketTitle) values(N'");
                        // Text values are wrapped in single quotes. value21 and drOrder are
                        // appended bare, as numbers.
                        sbSQL.Append(newGuid + "','" + value1 + "','" + value2 + "','" + value3 + "','" + value17 + "','" + value18 + "','" + value19 + "','" + value20 + "'," + value21 + "," + drOrder.ToString() + ",'" + value22 + "','" + value26 + "','" + value23 + "','" + value24 + "','" + value25 + "','" + value27 + "'");
                        sbSQL.Append(",N'" + value4 + "'");
                        sbSQL.Append("," + value5);
                        sbSQL.Append("," + value6);
                        sbSQL.Append("," + value7);
                        sbSQL.Append("," + value8);
                        sbSQL.Append("," + value9);
                        sbSQL.Append(",N'" + value28 + "'");
                        sbSQL.Append(",N'" + value29 + "'");
                        sbSQL.Append(",N'" + value30 + "'");
                        sbSQL.Append(",N'" + value31 + "'");
                        sbSQL.Append(",N'" + value32 + "'");
                        sbSQL.Append(",N'" + value33 + "'");
                        sbSQL.Append(",N'" + value34 + "'");
                        sbSQL.Append(",N'" + value35 + "'");
                        sbSQL.Append(",N'" + value36 + "'");
                        sbSQL.Append(",N'" + value37 + "'");
                        sbSQL.Append(",N'" + value38 + "'");
                        sbSQL.Append(",N'" + value39 + "'");
                        // These four flags fill Activity_IsShowSigninTitle,
                        // Activity_IsShowSigninSubhead, Activity_IsOpenBackMusic and
                        // Activity_IsShowTicketTitle, in that order.
                        sbSQL.Append("," + value10);
                        sbSQL.Append("," + value11);
                        sbSQL.Append("," + value12);
                        sbSQL.Append("," + value13);
                        sbSQL.Append(",N'" + value14 + "'");
                        sbSQL.Append(",N'" + value15 + "'");
                        sbSQL.Append(",N'" + value16 + "'");
                        sbSQL.Append(")");
                        // The affected-row count decides success. A count of 0 records a row error
                        // rather than throwing, and the loop goes on to the next row.
                        if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                        {
                            // After a successful insert, the four Guid text boxes are emptied so
                            // they no longer hold values from an earlier selection. The new title
                            // is then put first in the list and selected.
                            txtactivity_Guid.Text = "";
                            txtprogram_Guid.Text = "";
                            txtitem_Guid.Text = "";
                            txtprize_Guid.Text = "";
                            lbxActivity.SelectedIndex = -1; //mono 的 Items.Insert(0) 不移动选中项
                            lbxActivity.Items.Insert(0, value1);
                            lbxActivity.SelectedItem = value1;
                            // Owner is cast to frmLottery and toLotteryMode is called after every
                            // successful row. If Owner is null or another type, the exception is
                            // swallowed, so the row still counts as a success.
                            try
                            {
                                frmLottery frmlotterymode = (frmLottery)this.Owner;
                                frmlotterymode.toLotteryMode();
                            }
                            catch
                            {
                            }
                            successNum++;
                        }
                        else
                        {
                            // A failed insert leaves any earlier default-flag reset in place,
                            // since the update has already run.
                            errNum++;
                            importErr = importErr + LangHelper.GetValue(Langt, "className_80_1016") + (i + 1).ToString() + LangHelper.GetValue(Langt, "className_80_1340");
                        }
                    }
                }

                // The summary is one localized format string filled with the success count, the
                // error count and the joined row messages. It is shown once, after all rows.
                MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "className_80_1341"), successNum, errNum, importErr));
            }
            catch (Exception ex)
            {
                // Only the exception text is shown. The success and error counts gathered so far
                // are not reported.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
