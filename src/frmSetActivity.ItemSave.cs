/*
 * Saves the item settings in this form's editor to the TItem table, either adding a new row or
 * updating the one named by txtitem_Guid. The handler first requires a program Guid, then reads
 * every checkbox, radio button and text box into strings, checks the counts against one another,
 * and builds an INSERT or UPDATE statement by string concatenation in the form's shared sbSQL
 * builder. After the database reports an affected row, it updates the item list box and asks the
 * owning frmLottery to refresh its program view. Any exception thrown while validating or saving
 * is shown to the user as a message box.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using albezo.Code;

namespace albezo
{
    public partial class frmSetActivity : DockContentEx
    {
        private void btnitemSave_Click(object sender, EventArgs e)
        {
            // An empty program Guid means no program is selected, so nothing is read or saved and
            // focus moves back to the program list.
            string programGuid = txtprogram_Guid.Text.ToString();
            if (programGuid.Length == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "请先创建或选择项目组!"));
                lbxProgram.Focus();
            }
            else
            {
                // An empty item Guid sends the save down the INSERT branch further on; a filled
                // one sends it down the UPDATE branch for that row.
                string item_Guid = txtitem_Guid.Text.ToString();
                // Only the title, background image and remark are passed through
                // units.SafeSqlLiteral before being joined into the SQL; every other value is a
                // "1"/"0" flag or a number.
                string item_Title = units.SafeSqlLiteral(txtitem_Title.Text.ToString());
                // Each checkbox becomes the text "1" or "0", which both branches write as a quoted
                // literal.
                string item_IsPrizeRolling = chbitem_IsPrizeRolling.Checked ? "1" : "0";
                string item_IsPrizePicRolling = chbitem_IsPrizePicRolling.Checked ? "1" : "0";
                string item_IsPrizeShow = chbitem_IsPrizeShow.Checked ? "1" : "0";
                string item_IsPrizePicShow = chbitem_IsPrizePicShow.Checked ? "1" : "0";
                string item_IsListPrizeTitleShow = chbitem_IsListPrizeTitleShow.Checked ? "1" : "0";
                string item_IsListPrizePicShow = chbitem_IsListPrizePicShow.Checked ? "1" : "0";
                string item_IsListPrizeTitleRolling = chbitem_IsListPrizeTitleRolling.Checked ? "1" : "0";
                string item_IsListPrizePicRolling = chbitem_IsListPrizePicRolling.Checked ? "1" : "0";
                string item_IsPrizeRand = chbitem_IsPrizeRand.Checked ? "1" : "0";
                string item_Isuser_NoShow = chbitem_Isuser_NoShow.Checked ? "1" : "0";
                string item_Isuser_NoRolling = chbitem_Isuser_NoRolling.Checked ? "1" : "0";
                string item_Isuser_NameRolling = chbitem_Isuser_NameRolling.Checked ? "1" : "0";
                string item_IsUserPicShow = chbitem_IsUserPicShow.Checked ? "1" : "0";
                string item_IsUserPicRolling = chbitem_IsUserPicRolling.Checked ? "1" : "0";
                string item_Isuser_NameShow = chbitem_Isuser_NameShow.Checked ? "1" : "0";
                // An empty box counts as "1" for the place, per-turn and columns counts; text that
                // isn't a number is kept as is and makes Convert.ToInt32 throw below, which the
                // outer catch shows as a message.
                string item_PlaceNum = txtitem_PlaceNum.Text.ToString() == "" ? "1" : txtitem_PlaceNum.Text;
                // Fixed at "0" and written by both branches, so saving an existing item also sets
                // its stored open-prize count back to 0.
                string item_OpenPrizeNum = "0";
                string item_EveryTurn = txtitem_EveryTurn.Text.ToString() == "" ? "1" : txtitem_EveryTurn.Text;
                string item_ColumnsNum = txtitem_ColumnsNum.Text.ToString() == "" ? "1" : txtitem_ColumnsNum.Text;
                string item_BackgroundImage = units.SafeSqlLiteral(txtitem_BackgroundImage.Text.ToString());
                string item_Remark = units.SafeSqlLiteral(txtitem_Remark.Text.ToString());
                string item_Isitem_RemarkShow = chbitem_Isitem_RemarkShow.Checked ? "1" : "0";
                string item_Isitem_TitleShow = chbitem_Isitem_TitleShow.Checked ? "1" : "0";

                string item_IsOnlySignin = chbitem_IsOnlySignin.Checked ? "1" : "0";
                string item_IsSubstring = chbitem_IsSubstring.Checked ? "1" : "0";
                // Each of the three alignment radio buttons is stored in its own column, not
                // folded into one value.
                string item_IsSubstringLeft = rbtitem_IsSubstringLeft.Checked ? "1" : "0";
                string item_IsSubstringCenter = rbtitem_IsSubstringCenter.Checked ? "1" : "0";
                string item_IsSubstringRight = rbtitem_IsSubstringRight.Checked ? "1" : "0";
                int item_SubstringNum = 0;
                // TryParse leaves 0 when the control's value text is not a whole number, for
                // example "2.5".
                int.TryParse(txtitem_SubstringNum.Value.ToString(), out item_SubstringNum);

                // Nothing in here is rethrown: a failed conversion, query or list change ends in a
                // message box showing the exception text.
                try
                {
                    if (item_Title.Length == 0)
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "请输入项目标题!"));
                        txtitem_Title.Focus();
                        return;
                    }
                    if (item_PlaceNum.Length == 0)
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "请输入展示位数!"));
                        txtitem_PlaceNum.Focus();
                        return;
                    }
                    if (item_EveryTurn.Length == 0)
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "请输入每轮抽出人数!"));
                        txtitem_EveryTurn.Focus();
                        return;
                    }
                    // Together with the two column checks below, this enforces columns ≤ per-turn
                    // ≤ places; e.g. places 10, per-turn 12 stops here.
                    if (Convert.ToInt32(item_EveryTurn) > Convert.ToInt32(item_PlaceNum))
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "每轮抽出人数不能大于展示位数!"));
                        txtitem_EveryTurn.Focus();
                        return;
                    }
                    if (item_ColumnsNum.Length == 0)
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "请输入模拟器每行槽数!"));
                        txtitem_ColumnsNum.Focus();
                        return;
                    }
                    if (Convert.ToInt32(item_ColumnsNum) > Convert.ToInt32(item_PlaceNum))
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "每行槽数不能大于展示位数!"));
                        txtitem_ColumnsNum.Focus();
                        return;
                    }
                    // With places 10, per-turn 5 and columns 6, the check above passes (6 ≤ 10)
                    // but this one fails because 6 > 5.
                    if (Convert.ToInt32(item_ColumnsNum) > Convert.ToInt32(item_EveryTurn))
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "每行槽数不能大于每轮抽出人数!"));
                        txtitem_ColumnsNum.Focus();
                        return;
                    }
                    if (item_Guid.Length == 0)
                    {
                        // New items must have a title that is unique within their program; the N
                        // prefix makes the title a Unicode literal.
                        sbSQL = new StringBuilder("SELECT * FROM [TItem] WHERE [item_Title]=N'");
                        sbSQL.Append(item_Title + "' AND [program_Guid]='" + programGuid + "'");
                        if (MyHelper.ExecuteDataTable(sbSQL.ToString()).Rows.Count > 0)
                        {
                            MessageBox.Show(LangHelper.GetValue(Langt, "已经存在标题相同的项目!"));
                            return;
                        }
                        else
                        {
                            // Default sort position, used when the program has no items yet or the
                            // maximum cannot be read.
                            int item_orderby = 1;
                            sbSQL = new StringBuilder("SELECT max([item_orderby]) as item_orderby FROM [TItem] WHERE [program_Guid]='" + programGuid + "'");
                            DataTable dt = MyHelper.ExecuteDataTable(sbSQL.ToString());
                            // The MAX query returns a single row even when the program has no
                            // items; its value is then NULL, ToString gives "", int.Parse throws
                            // and the catch keeps 1. With an existing maximum of 3, the new item
                            // gets 4.
                            if (dt.Rows.Count == 1)
                            {
                                try
                                {
                                    item_orderby = int.Parse(dt.Rows[0]["item_orderby"].ToString()) + 1;
                                }
                                catch
                                {
                                    item_orderby = 1;
                                }
                            }
                            // The new Guid is created only after every check has passed, so a
                            // rejected save never uses one.
                            item_Guid = units.GetNewGuid();
                            sbSQL = new StringBuilder("INSERT INTO [TItem] (");
                            sbSQL.Append("[item_Guid],[program_Guid],[item_Title],[item_IsPrizeRolling],[item_IsPrizePicRolling],[item_IsPrizeShow],[item_IsPrizePicShow],[item_IsPrizeRand],[item_Isuser_NoShow],[item_Isuser_NoRolling],[item_Isuser_NameRolling],[item_IsUserPicShow],[item_IsUserPicRolling],[item_Isuser_NameShow],");
                            sbSQL.Append("[item_PlaceNum],[item_OpenPrizeNum],[item_EveryTurn],[item_ColumnsNum],[item_BackgroundImage],[item_orderby],[item_Remark],[item_Isitem_RemarkShow],[item_Isitem_TitleShow],");
                            sbSQL.Append("[item_IsListPrizeTitleRolling],[item_IsListPrizePicRolling],[item_IsListPrizeTitleShow],[item_IsListPrizePicShow],[item_IsOnlySignin],");
                            sbSQL.Append("[item_IsSubstring],[item_IsSubstringLeft],[item_IsSubstringCenter],[item_IsSubstringRight],[item_SubstringNum],[CreateTime]");
                            sbSQL.Append(") VALUES ('");
                            sbSQL.Append(item_Guid + "','" + programGuid + "','" + item_Title + "'");
                            sbSQL.Append(",'" + item_IsPrizeRolling + "','" + item_IsPrizePicRolling + "','" + item_IsPrizeShow + "','" + item_IsPrizePicShow + "','" + item_IsPrizeRand + "','" + item_Isuser_NoShow + "','" + item_Isuser_NoRolling + "','" + item_Isuser_NameRolling + "','" + item_IsUserPicShow + "','" + item_IsUserPicRolling + "','" + item_Isuser_NameShow + "'");
                            sbSQL.Append(",'" + item_PlaceNum + "','" + item_OpenPrizeNum + "','" + item_EveryTurn + "','" + item_ColumnsNum + "','" + item_BackgroundImage + "'," + item_orderby.ToString() + ",'" + item_Remark + "','" + item_Isitem_RemarkShow + "','" + item_Isitem_TitleShow + "'");
                            sbSQL.Append(",'" + item_IsListPrizeTitleRolling + "','" + item_IsListPrizePicRolling + "','" + item_IsListPrizeTitleShow + "','" + item_IsListPrizePicShow + "','" + item_IsOnlySignin + "'");
                            // CreateTime is filled in by the database from its own local clock
                            // through datetime('now','localtime'), not by a value sent from the
                            // form.
                            sbSQL.Append(",'" + item_IsSubstring + "','" + item_IsSubstringLeft + "','" + item_IsSubstringCenter + "','" + item_IsSubstringRight + "','" + item_SubstringNum.ToString() + "',datetime('now','localtime'));");
                            // The list box, the owner refresh and the success message all wait for
                            // at least one affected row; if none is reported, the handler ends
                            // without a message.
                            if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                            {
                                lbxItem.SelectedIndex = -1; //mono 的 Items.Insert(0) 不移动选中项
                                // The new title is placed at the top of the list box and selected,
                                // whatever sort position it received.
                                lbxItem.Items.Insert(0, item_Title);
                                lbxItem.SelectedItem = item_Title;
                                // Clears the prize Guid box once a new item has been added.
                                txtprize_Guid.Text = "";
                                try
                                {
                                    // Refreshing the owner is best effort: if Owner is not a
                                    // frmLottery, or the refresh throws, the exception is
                                    // swallowed and the save still counts as done.
                                    frmLottery frmSetup = (frmLottery)this.Owner;
                                    frmSetup.program_SelectedIndexChanged();
                                }
                                catch
                                {
                                }
                                MessageBox.Show(LangHelper.GetValue(Langt, "添加成功!"));
                            }
                        }
                    }
                    else
                    {
                        sbSQL = new StringBuilder("SELECT * FROM [TItem] WHERE [item_Title]=N'");
                        // Leaving out this item's own Guid lets an item keep its current title
                        // while still blocking a title already used by another item in the same
                        // program.
                        sbSQL.Append(item_Title + "' AND [program_Guid]='" + programGuid + "' AND [item_Guid]<>'" + item_Guid + "'");
                        if (MyHelper.ExecuteDataTable(sbSQL.ToString()).Rows.Count > 0)
                        {
                            MessageBox.Show(LangHelper.GetValue(Langt, "已经存在标题相同的项目!"));
                            txtitem_Title.Focus();
                            return;
                        }
                        // The UPDATE rewrites every setting column but leaves item_Guid,
                        // program_Guid, item_orderby and CreateTime unchanged.
                        sbSQL = new StringBuilder("UPDATE [TItem] SET ");
                        sbSQL.Append("[item_Title]=N'" + item_Title + "'");
                        sbSQL.Append(",[item_IsPrizeRolling]='" + item_IsPrizeRolling + "'");
                        sbSQL.Append(",[item_IsPrizePicRolling]='" + item_IsPrizePicRolling + "'");
                        sbSQL.Append(",[item_IsPrizeShow]='" + item_IsPrizeShow + "'");
                        sbSQL.Append(",[item_IsPrizePicShow]='" + item_IsPrizePicShow + "'");
                        sbSQL.Append(",[item_IsListPrizeTitleRolling]='" + item_IsListPrizeTitleRolling + "'");
                        sbSQL.Append(",[item_IsListPrizePicRolling]='" + item_IsListPrizePicRolling + "'");
                        sbSQL.Append(",[item_IsListPrizeTitleShow]='" + item_IsListPrizeTitleShow + "'");
                        sbSQL.Append(",[item_IsListPrizePicShow]='" + item_IsListPrizePicShow + "'");

                        sbSQL.Append(",[item_IsPrizeRand]='" + item_IsPrizeRand + "'");
                        sbSQL.Append(",[item_Isuser_NoShow]='" + item_Isuser_NoShow + "'");
                        sbSQL.Append(",[item_Isuser_NoRolling]='" + item_Isuser_NoRolling + "'");
                        sbSQL.Append(",[item_Isuser_NameShow]='" + item_Isuser_NameShow + "'");
                        sbSQL.Append(",[item_Isuser_NameRolling]='" + item_Isuser_NameRolling + "'");
                        sbSQL.Append(",[item_IsUserPicRolling]='" + item_IsUserPicRolling + "'");
                        sbSQL.Append(",[item_IsUserPicShow]='" + item_IsUserPicShow + "'");

                        sbSQL.Append(",[item_PlaceNum]='" + item_PlaceNum + "'");
                        sbSQL.Append(",[item_OpenPrizeNum]='" + item_OpenPrizeNum + "'");
                        sbSQL.Append(",[item_EveryTurn]='" + item_EveryTurn + "'");
                        sbSQL.Append(",[item_ColumnsNum]='" + item_ColumnsNum + "'");
                        sbSQL.Append(",[item_BackgroundImage]=N'" + item_BackgroundImage + "'");
                        sbSQL.Append(",[item_Remark]=N'" + item_Remark + "'");
                        sbSQL.Append(",[item_Isitem_RemarkShow]='" + item_Isitem_RemarkShow + "'");
                        sbSQL.Append(",[item_Isitem_TitleShow]='" + item_Isitem_TitleShow + "'");

                        sbSQL.Append(",[item_IsOnlySignin]='" + item_IsOnlySignin + "'");
                        sbSQL.Append(",[item_IsSubstring]='" + item_IsSubstring + "'");
                        sbSQL.Append(",[item_IsSubstringCenter]='" + item_IsSubstringCenter + "'");
                        sbSQL.Append(",[item_IsSubstringLeft]='" + item_IsSubstringLeft + "'");
                        sbSQL.Append(",[item_IsSubstringRight]='" + item_IsSubstringRight + "'");
                        sbSQL.Append(",[item_SubstringNum]='" + item_SubstringNum.ToString() + "'");

                        sbSQL.Append(" WHERE [item_Guid]='" + item_Guid + "'");
                        if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                        {
                            // Relies on the edited item being the selected list entry; it is
                            // replaced at the same index so that its position is kept. A
                            // SelectedIndex of -1 makes RemoveAt throw, and the outer catch shows
                            // that error.
                            int updateIndex = lbxItem.SelectedIndex;
                            lbxItem.Items.RemoveAt(updateIndex);
                            lbxItem.Items.Insert(updateIndex, item_Title);
                            lbxItem.SelectedItem = item_Title;                            
                            try
                            {
                                frmLottery frmSetup = (frmLottery)this.Owner;
                                frmSetup.program_SelectedIndexChanged();
                            }
                            catch
                            {
                            }
                            string strPrizes = "";
                            // Runs only after a successful update, never after an insert, and
                            // receives an empty first argument along with the item Guid.
                            int retResult = units.SetUserTurnNo("", item_Guid, out strPrizes);
                            MessageBox.Show(LangHelper.GetValue(Langt, "修改成功!"));
                        }
                        else
                        {
                            // Reached when the UPDATE affects no rows, as when no row in TItem has
                            // this item Guid.
                            MessageBox.Show(LangHelper.GetValue(Langt, "修改失败!"));
                        }
                    }
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }
            }
        }
    }
}
