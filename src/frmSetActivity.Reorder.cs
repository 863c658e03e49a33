/*
 * Moves one row of a tbSetLottery_ table (activity, program, item or prize) up or down within its
 * parent's group by rewriting the rows' _number columns, then mirrors the move in the matching
 * list box. Each move button reads the selected row's Guid from a text box and calls infoMove with
 * the table name, the parent table name, a direction and a step count, where 0 means move to the
 * first or last place and 1 means move one place. infoMove builds each statement in the shared
 * sbSQL field and runs it through MyHelper. After a successful move it asks the owning frmLottery
 * form to rerun toLotteryMode, and it shows messages localized through Langt. The image buttons
 * open a file picker that fills a path text box.
 */
namespace albezo
{
    using System;
    using System.Data;
    using System.Text;
    using System.Web;
    using System.Windows.Forms;
    using albezo;
    using albezo.Code;
    using WeifenLuo.WinFormsUI.Docking;

    public partial class frmSetActivity : DockContentEx
    {
        /// <summary>
        /// Escapes a value before it is spliced between double quote characters in the SQL text.
        /// Each single quote and double quote is doubled, so O'Brien"s becomes O''Brien""s; null is
        /// passed through as null.
        /// </summary>
        private static string SqlValue(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("'", "''").Replace("\"", "\"\"");
        }

        /// <summary>
        /// _info names the table suffix and column prefix, and _infoparent names the parent column
        /// prefix, or is empty for a table with no parent. moveType is "up" or "down"; any other
        /// value matches no branch, so nothing is written.
        /// </summary>
        private void infoMove(ListBox _lbxinfo, string _info, string _infoparent, string _info_Guid, string moveType, int moveStepNum)
        {
            if (_info_Guid == "")
            {
                MessageBox.Show(LangHelper.GetValue(this.Langt, "请选择一个选项"));
            }
            else if (_info_Guid != "")
            {
                string info_Name = "";
                string parent_Guid = "";
                int info_Number = 0;
                // First query: load the selected row by Guid. When a parent is given, a row with a
                // null parent Guid is not found.
                this.sbSQL = new StringBuilder(@"select * from tbSetLottery_" + _info + @" where 1=1");
                if (!string.IsNullOrEmpty(_infoparent))
                {
                    this.sbSQL.Append(@" and " + _infoparent + @"_Guid is not null");
                }
                this.sbSQL.Append(@" and " + _info + @"_Guid=""" + SqlValue(_info_Guid) + @"""");
                DataTable table = this.MyHelper.ExecuteDataTable(this.sbSQL.ToString());
                // Anything other than exactly one row, including a duplicate Guid, stops the move
                // before any update.
                if (table.Rows.Count == 1)
                {
                    if (!string.IsNullOrEmpty(_infoparent))
                    {
                        parent_Guid = table.Rows[0][_infoparent + @"_Guid"].ToString();
                    }
                    // int.Parse throws if _number is empty or not an integer, and nothing catches
                    // it here.
                    info_Number = int.Parse(table.Rows[0][_info + @"_number"].ToString());
                    info_Name = table.Rows[0][_info + @"_name"].ToString();
                }
                else
                {
                    MessageBox.Show(LangHelper.GetValue(this.Langt, "没有找到选择的信息"));
                    return;
                }
                // Second query: the visible siblings under the same parent, sorted by _number.
                // With no parent, the whole table forms one list. The arrays hold their Guids and
                // numbers in list order.
                int info_Index = 0;
                int info_Count = 1;
                this.sbSQL = new StringBuilder(@"select * from tbSetLottery_" + _info + @" with (nolock) where 1=1");
                if (!string.IsNullOrEmpty(_infoparent))
                {
                    this.sbSQL.Append(@" and " + _infoparent + @"_Guid=""" + SqlValue(parent_Guid) + @"""");
                }
                this.sbSQL.Append("  and " + _info + @"_visible=1 order by " + _info + @"_number");
                table = this.MyHelper.ExecuteDataTable(this.sbSQL.ToString());
                info_Count = table.Rows.Count;
                string[] info_Guids = new string[info_Count];
                int[] info_Numbers = new int[info_Count];
                if (table.Rows.Count > 0)
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        info_Guids[i] = table.Rows[i][_info + @"_Guid"].ToString();
                        info_Numbers[i] = int.Parse(table.Rows[i][_info + @"_number"].ToString());
                        // info_Index stays 0 when no visible sibling has the selected Guid, for
                        // example when the selected row itself is hidden.
                        if (_info_Guid == info_Guids[i])
                        {
                            info_Index = i;
                        }
                    }
                }
                // Stops before info_Numbers[0] is read from an empty array.
                if (info_Count == 0)
                {
                    MessageBox.Show(LangHelper.GetValue(this.Langt, "当前只有唯一一个项目，不需要排序"));
                    return;
                }
                int first_Number = info_Numbers[0];
                int last_Number = info_Numbers[info_Count - 1];
                string first_Guid = info_Guids[0];
                // Both the lowest and the highest visible number equal the row's own number, so
                // the row is the only one in the group.
                if ((first_Number == info_Number) && (last_Number == info_Number))
                {
                    MessageBox.Show(LangHelper.GetValue(this.Langt, "当前只有唯一一个项目，不需要排序"));
                }
                else
                {
                    // Rejects a move past either end. Only the step-0 and step-1 branches below
                    // rely on this check; the step branches also check their own index range.
                    if (moveType == @"up")
                    {
                        if ((first_Number == info_Number) && (last_Number != info_Number))
                        {
                            MessageBox.Show(LangHelper.GetValue(this.Langt, "当前是最小数字的项目，不能再向上移动"));
                            return;
                        }
                    }
                    if (moveType == @"down")
                    {
                        if ((first_Number != info_Number) && (last_Number == info_Number))
                        {
                            MessageBox.Show(LangHelper.GetValue(this.Langt, "当前是最大数字的项目，不能再向下移动"));
                            return;
                        }
                    }
                    // Move to first. Example: numbers 1,2,3,4 and the selected row is 3. The rows
                    // numbered 1 and 2 become 2 and 3, and the selected row becomes 3+(1-3)=1.
                    if ((moveType == @"up") && (moveStepNum == 0))
                    {
                        // This shift must run before the selected row is renumbered. Its range
                        // excludes the row's current number, but once the row had taken
                        // first_Number the range would include it again. The shift has no visible
                        // filter, so hidden rows in the range move too.
                        this.sbSQL = new StringBuilder(@"update tbSetLottery_" + _info + @" set " + _info + @"_number=" + _info + @"_number+1 where 1=1");
                        if (!string.IsNullOrEmpty(_infoparent))
                        {
                            this.sbSQL.Append(@" and " + _infoparent + @"_Guid=""" + SqlValue(parent_Guid) + @"""");
                        }
                        this.sbSQL.Append(@" and " + _info + @"_number<" + info_Number.ToString() + @" and " + _info + @"_number>=" + first_Number.ToString());
                        this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString());
                        this.sbSQL = new StringBuilder(@"update tbSetLottery_" + _info + @" set " + _info + @"_number=" + _info + @"_number+" + (first_Number - info_Number).ToString() + @" where " + _info + @"_Guid=""" + SqlValue(_info_Guid) + @"""");
                        this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString());
                        // The list box is assumed to show the visible siblings in _number order,
                        // so first place is index 0.
                        _lbxinfo.Items.Remove(info_Name);
                        _lbxinfo.Items.Insert(0, info_Name);
                        _lbxinfo.SelectedItem = info_Name;
                        // If Owner is null or is not a frmLottery, the cast throws. The empty
                        // catch skips the refresh, and the success message still appears.
                        try
                        {
                            frmLottery owner = (frmLottery) this.Owner;
                            owner.toLotteryMode();
                        }
                        catch
                        {
                        }
                        MessageBox.Show(LangHelper.GetValue(this.Langt, "设置成功"));
                    }
                    else if ((moveType == @"down") && (moveStepNum == 0))
                    {
                        // Move to last, the mirror of the case above. With numbers 1,2,3,4 and the
                        // selected row 2, the rows 3 and 4 become 2 and 3, and the selected row
                        // becomes 2+(4-2)=4.
                        this.sbSQL = new StringBuilder(@"update tbSetLottery_" + _info + @" set " + _info + @"_number=" + _info + @"_number-1 where 1=1");
                        if (!string.IsNullOrEmpty(_infoparent))
                        {
                            this.sbSQL.Append(@" and " + _infoparent + @"_Guid=""" + SqlValue(parent_Guid) + @"""");
                        }
                        this.sbSQL.Append(@" and " + _info + @"_number>" + info_Number.ToString() + @" and " + _info + @"_number<=" + last_Number.ToString());
                        this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString());
                        this.sbSQL = new StringBuilder(@"update tbSetLottery_" + _info + @" set " + _info + @"_number=" + _info + @"_number+" + (last_Number - info_Number).ToString() + @" where " + _info + @"_Guid=""" + SqlValue(_info_Guid) + @"""");
                        this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString());
                        _lbxinfo.Items.Remove(info_Name);
                        // The last place in the list box is info_Count-1, the same index as the
                        // last visible sibling.
                        _lbxinfo.Items.Insert(info_Count - 1, info_Name);
                        _lbxinfo.SelectedItem = info_Name;
                        try
                        {
                            frmLottery owner = (frmLottery) this.Owner;
                            owner.toLotteryMode();
                        }
                        catch
                        {
                        }
                        MessageBox.Show(LangHelper.GetValue(this.Langt, "设置成功"));
                    }
                    else if ((moveType == @"up") && (moveStepNum > 0))
                    {
                        // A step of N exchanges numbers with the sibling N places earlier in the
                        // sorted list; the callers here pass 1. A target before index 0 is
                        // refused.
                        if ((info_Index - moveStepNum) < 0)
                        {
                            MessageBox.Show(LangHelper.GetValue(this.Langt, "移动的位置超出总数范围"));
                        }
                        else
                        {
                            // The order of these two updates matters. The target is found by its
                            // number, so it must take the selected row's number before the
                            // selected row takes the target's number; otherwise the first update
                            // would match both rows. Example: numbers 10,20,30, selected 30, step
                            // 1: the row numbered 20 becomes 30, then the selected row becomes 20.
                            this.sbSQL = new StringBuilder(@"update tbSetLottery_" + _info + @" set " + _info + @"_number=" + info_Number.ToString() + @" where 1=1");
                            if (!string.IsNullOrEmpty(_infoparent))
                            {
                                this.sbSQL.Append(@" and " + _infoparent + @"_Guid=""" + SqlValue(parent_Guid) + @"""");
                            }
                            this.sbSQL.Append(@" and " + _info + @"_number=" + info_Numbers[info_Index - moveStepNum].ToString());
                            this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString());
                            this.sbSQL = new StringBuilder(@"update tbSetLottery_" + _info + @" set " + _info + @"_number=" + info_Numbers[info_Index - moveStepNum].ToString() + @" where " + _info + @"_Guid=""" + SqlValue(_info_Guid) + @"""");
                            this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString());
                            _lbxinfo.Items.Remove(info_Name);
                            _lbxinfo.Items.Insert(info_Index - moveStepNum, info_Name);
                            _lbxinfo.SelectedItem = info_Name;
                            try
                            {
                                frmLottery lottery3 = (frmLottery) this.Owner;
                                lottery3.toLotteryMode();
                            }
                            catch
                            {
                            }
                            MessageBox.Show(string.Format(LangHelper.GetValue(this.Langt, "上调{0}次数成功"), moveStepNum));
                        }
                    }
                    else if ((moveType == @"down") && (moveStepNum > 0))
                    {
                        // Downward exchange with the sibling N places later. A target at or past
                        // info_Count is refused, which keeps the index inside info_Numbers.
                        if ((info_Index + moveStepNum) >= info_Count)
                        {
                            MessageBox.Show(LangHelper.GetValue(this.Langt, "移动的位置超出总数范围"));
                        }
                        else
                        {
                            this.sbSQL = new StringBuilder(@"update tbSetLottery_" + _info + @" set " + _info + @"_number=" + info_Number.ToString() + @" where 1=1");
                            if (!string.IsNullOrEmpty(_infoparent))
                            {
                                this.sbSQL.Append(@" and " + _infoparent + @"_Guid=""" + SqlValue(parent_Guid) + @"""");
                            }
                            // As in the upward case, the target row is renumbered by number first,
                            // and then the selected row is renumbered by Guid.
                            this.sbSQL.Append(@" and " + _info + @"_number=" + info_Numbers[info_Index + moveStepNum].ToString());
                            this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString());
                            this.sbSQL = new StringBuilder(@"update tbSetLottery_" + _info + @" set " + _info + @"_number=" + info_Numbers[info_Index + moveStepNum].ToString() + @" where " + _info + @"_Guid=""" + SqlValue(_info_Guid) + @"""");
                            this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString());
                            _lbxinfo.Items.Remove(info_Name);
                            _lbxinfo.Items.Insert(info_Index + moveStepNum, info_Name);
                            _lbxinfo.SelectedItem = info_Name;
                            try
                            {
                                frmLottery lottery4 = (frmLottery) this.Owner;
                                lottery4.toLotteryMode();
                            }
                            catch
                            {
                            }
                            MessageBox.Show(string.Format(LangHelper.GetValue(this.Langt, "下调{0}次数成功"), moveStepNum));
                        }
                    }
                }
            }
        }

        private void btnactivity_BackgroundImageOpen_Click(object sender, EventArgs e)
        {
            // The filter text is the localized prompt followed by the pattern list. The chosen
            // path goes into txtactivity_BackgroundImage, with home\images passed as the base
            // folder.
            albezo.Code.units.BrowerOpenFile(LangHelper.GetValue(this.Langt, "请选择一个图像文件(*.gif;*.jpg;*.bmp;*.png)") + "|*.gif;*.jpg;*.bmp;*.png", @"home\images", this.txtactivity_BackgroundImage);
        }

        /// <summary>
        /// Activities have no parent, so an empty parent name makes infoMove treat the whole
        /// activity table as one ordered list.
        /// </summary>
        private void btnactivityDownOne_Click(object sender, EventArgs e)
        {
            string text = this.txtactivity_Guid.Text.ToString();
            this.infoMove(this.lbxActivity, @"activity", "", text, @"down", 1);
        }

        private void btnactivityToEnd_Click(object sender, EventArgs e)
        {
            string text = this.txtactivity_Guid.Text.ToString();
            this.infoMove(this.lbxActivity, @"activity", "", text, @"down", 0);
        }

        private void btnactivityToFirst_Click(object sender, EventArgs e)
        {
            string text = this.txtactivity_Guid.Text.ToString();
            this.infoMove(this.lbxActivity, @"activity", "", text, @"up", 0);
        }

        private void btnactivityUpOne_Click(object sender, EventArgs e)
        {
            string text = this.txtactivity_Guid.Text.ToString();
            this.infoMove(this.lbxActivity, @"activity", "", text, @"up", 1);
        }

        /// <summary>
        /// Items are ordered within their program; prizes, further down, are ordered within their
        /// item.
        /// </summary>
        private void btnitemDownOne_Click(object sender, EventArgs e)
        {
            string text = this.txtitem_Guid.Text.ToString();
            this.infoMove(this.lbxItem, @"item", @"program", text, @"down", 1);
        }

        private void btnitemToEnd_Click(object sender, EventArgs e)
        {
            string text = this.txtitem_Guid.Text.ToString();
            this.infoMove(this.lbxItem, @"item", @"program", text, @"down", 0);
        }

        private void btnitemUpOne_Click(object sender, EventArgs e)
        {
            string text = this.txtitem_Guid.Text.ToString();
            this.infoMove(this.lbxItem, @"item", @"program", text, @"up", 1);
        }

        private void btnprizeDownOne_Click(object sender, EventArgs e)
        {
            string text = this.txtprize_Guid.Text.ToString();
            this.infoMove(this.lbxPrize, @"prize", @"item", text, @"down", 1);
        }

        private void btnprizeToEnd_Click(object sender, EventArgs e)
        {
            string text = this.txtprize_Guid.Text.ToString();
            this.infoMove(this.lbxPrize, @"prize", @"item", text, @"down", 0);
        }

        private void btnprizeToFirst_Click(object sender, EventArgs e)
        {
            string text = this.txtprize_Guid.Text.ToString();
            this.infoMove(this.lbxPrize, @"prize", @"item", text, @"up", 0);
        }

        private void btnprizeUpOne_Click(object sender, EventArgs e)
        {
            string text = this.txtprize_Guid.Text.ToString();
            this.infoMove(this.lbxPrize, @"prize", @"item", text, @"up", 1);
        }

        private void btnprogram_BackgroundImageOpen_Click(object sender, EventArgs e)
        {
            albezo.Code.units.BrowerOpenFile(LangHelper.GetValue(this.Langt, "请选择一个图像文件(*.gif;*.jpg;*.bmp;*.png)") + "|*.gif;*.jpg;*.bmp;*.png", @"home\images", this.txtprogram_BackgroundImage);
        }

        private void btnprogram_CongratulationsImageOpen_Click(object sender, EventArgs e)
        {
            albezo.Code.units.BrowerOpenFile(LangHelper.GetValue(this.Langt, "请选择一个图像文件(*.gif;*.jpg;*.bmp;*.png)") + "|*.gif;*.jpg;*.bmp;*.png", @"home\images", this.txtprogram_CongratulationsImage);
        }

        /// <summary>
        /// Programs are ordered within their activity. The same four moves are available as for
        /// activities: one place up or down, and to the first or last place.
        /// </summary>
        private void btnprogramDownOne_Click(object sender, EventArgs e)
        {
            string text = this.txtprogram_Guid.Text.ToString();
            this.infoMove(this.lbxProgram, @"program", @"activity", text, @"down", 1);
        }

        private void btnprogramToEnd_Click(object sender, EventArgs e)
        {
            string text = this.txtprogram_Guid.Text.ToString();
            this.infoMove(this.lbxProgram, @"program", @"activity", text, @"down", 0);
        }

        private void btnprogramToFirst_Click(object sender, EventArgs e)
        {
            string text = this.txtprogram_Guid.Text.ToString();
            this.infoMove(this.lbxProgram, @"program", @"activity", text, @"up", 0);
        }

        private void btnprogramUpOne_Click(object sender, EventArgs e)
        {
            string text = this.txtprogram_Guid.Text.ToString();
            this.infoMove(this.lbxProgram, @"program", @"activity", text, @"up", 1);
        }
    }
}
