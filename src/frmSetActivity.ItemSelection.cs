/*
 * Deletes one or all programs along with their rows in the related tables, fills the item editor
 * from the database, lists a program's items, resets the editor for a new item, and checks that
 * three item fields hold whole numbers. Each delete runs as a sequence of SQL statements through
 * MyHelper.ExecuteNonQuery. After that the code updates the list boxes, the guid text boxes and
 * tabControl5, and asks the owning frmLottery to refresh. txtprogram_Guid and txtitem_Guid hold
 * the current program and item keys that these handlers read and clear. listBox3show fills
 * lbxItem, and item_SelectedIndexChanged loads one item's fields and then calls dgvPrizeshow for
 * it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

using albezo.Code;

namespace albezo
{
    public partial class frmSetActivity :  WeifenLuo.WinFormsUI.Docking.DockContentEx
    {
        #region 设置Program Start

        #region （按键）删除Program

        /// <summary>
        /// Deletes the program whose key is in txtprogram_Guid, not the row picked in lbxProgram,
        /// so the two must agree before this runs. It removes t_record rows first. It then deletes
        /// the Program row, and only if that delete reports affected rows does it clear the
        /// dependent tables, the guid boxes and the list entry. Otherwise it shows the failure
        /// message and leaves all dependent rows in place.
        /// </summary>
        private void btnprogramDel_Click(object sender, EventArgs e)
        {
            if (lbxProgram.SelectedItems.Count > 0)
            {
                // Button2 is the default, so pressing Enter answers No and deletes nothing.
                DialogResult dr = MessageBox.Show(LangHelper.GetValue(Langt,"askDelProgram"), LangHelper.GetValue(Langt,"theHint"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                { 
                    // The key passes through units.SafeSqlLiteral and is wrapped in quotes once,
                    // then reused as a literal in every statement below.
                    string programguid = "'" + units.SafeSqlLiteral(txtprogram_Guid.Text.ToString()) + "'";
                    string activityguid = txtactivity_Guid.Text.ToString();

                    // The record rows are removed before the success check, so they are gone even
                    // when the Program delete later affects zero rows.
                    sbSQL = new StringBuilder(@" DELETE FROM t_record WHERE record_Programguid=" + programguid + @";");
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());

                    sbSQL = new StringBuilder(@" DELETE FROM Program");
                    sbSQL.Append(@" WHERE Program_Guid=" + programguid + @";");
                    // An affected-row count above zero is the only success test; the dependent
                    // deletes below ignore their own counts.
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        // With a single quoted key inside IN, each of these statements behaves
                        // like an equality match on the program key.
                        sbSQL = new StringBuilder(@" DELETE FROM t_prize WHERE prize_Programguid");
                        sbSQL.Append(@" IN (" + programguid + @");");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new StringBuilder(@" DELETE FROM t_rand WHERE rand_Programguid");
                        sbSQL.Append(@" IN (" + programguid + @");");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new StringBuilder(@" DELETE FROM t_winner WHERE winner_Programguid");
                        sbSQL.Append(@" IN (" + programguid + @");");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new StringBuilder(@" DELETE FROM t_turn WHERE turn_Programguid");
                        sbSQL.Append(@" IN (" + programguid + @");");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new StringBuilder(@" DELETE FROM t_prizelist WHERE list_Programguid");
                        sbSQL.Append(@" IN (" + programguid + @");");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new StringBuilder(@" DELETE FROM t_item WHERE item_Programguid");
                        sbSQL.Append(@"=" + programguid + @";");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        // Clearing the keys stops later item and prize actions from acting on the
                        // deleted program.
                        txtprogram_Guid.Text = "";
                        txtitem_Guid.Text = "";
                        txtprize_Guid.Text = "";

                        //活动(lbxProgram_Activity)中选中的项
                        int ListIndex = lbxProgram.SelectedIndex;
                        // Moves the selection after the removal: removing index 3 selects index 2,
                        // and removing index 0 selects the new first entry if one remains; an
                        // emptied list is left with no selection.
                        lbxProgram.Items.RemoveAt(ListIndex);//删除
                        if (ListIndex > 0)
                            lbxProgram.SelectedIndex = ListIndex - 1;
                        else
                            if (lbxProgram.Items.Count >= 1)
                                lbxProgram.SelectedIndex = 0;

                        //主窗体活动显示
                        try
                        {
                            // If Owner is null or is not a frmLottery, the cast throws and the
                            // empty catch skips the main form refresh without telling the user.
                            frmLottery f = (frmLottery) this.Owner;
                            f.activity_SelectedIndexChanged();
                        }
                        catch{}
                        
                        // Moves the editor to tab index 1 after a successful delete.
                        tabControl5.SelectedIndex = 1;
                        MessageBox.Show(LangHelper.GetValue(Langt,"successDelProgram"));
                    }
                    else
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt,"failDelProgram"));
                    }
                }
            }
            else 
            {
                // With nothing selected the button is disabled rather than showing a message.
                this.btnprogramDel.Enabled = false;
            }
        }

        #endregion

        #region （按键）删除Program全部

        /// <summary>
        /// Deletes every program of the activity in txtactivity_Guid. It clears six dependent
        /// tables first, choosing rows by program keys from a subquery on t_program filtered by
        /// pro_Activityguid, and deletes from Program last. The lists, guid boxes and save button
        /// are reset whether or not that final delete affected any rows.
        /// </summary>
        private void btnprogramDelAll_Click(object sender, EventArgs e)
        {
            if (lbxProgram.Items.Count > 0)
            {
                // As with the single delete, the default button is No.
                DialogResult dr = MessageBox.Show(LangHelper.GetValue(Langt,"askDelAllProgram"), LangHelper.GetValue(Langt,"theHint"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    // Quotes the activity key once and reuses it in every subquery and in the
                    // final delete.
                    string activityguid = "'" + units.SafeSqlLiteral(txtactivity_Guid.Text.ToString()) + "'";

                    sbSQL = new StringBuilder(@" DELETE FROM t_rand WHERE rand_Programguid");
                    sbSQL.Append(@" IN (SELECT pro_Guid FROM t_program WHERE pro_Activityguid=" + activityguid + @");");
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());

                    sbSQL = new StringBuilder(@" DELETE FROM t_prize WHERE prize_Programguid");
                    sbSQL.Append(@" IN (SELECT pro_Guid FROM t_program WHERE pro_Activityguid=" + activityguid + @");");
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());

                    sbSQL = new StringBuilder(@" DELETE FROM t_winner WHERE winner_Programguid");
                    sbSQL.Append(@" IN (SELECT pro_Guid FROM t_program WHERE pro_Activityguid=" + activityguid + @");");
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());

                    sbSQL = new StringBuilder(@" DELETE FROM t_turn WHERE turn_Programguid");
                    sbSQL.Append(@" IN (SELECT pro_Guid FROM t_program WHERE pro_Activityguid=" + activityguid + @");");
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());

                    sbSQL = new StringBuilder(@" DELETE FROM t_prizelist WHERE list_Programguid");
                    sbSQL.Append(@" IN (SELECT pro_Guid FROM t_program WHERE pro_Activityguid=" + activityguid + @");");
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());

                    sbSQL = new StringBuilder(@" DELETE FROM t_item WHERE item_Programguid");
                    sbSQL.Append(@" IN (SELECT pro_Guid FROM t_program WHERE pro_Activityguid=" + activityguid + @");");
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());

                    sbSQL = new StringBuilder(@" DELETE FROM Program");
                    sbSQL.Append(@" WHERE activity_Guid=" + activityguid + @";");
                    // The refresh, tab switch and success message happen only when the Program
                    // delete removes at least one row.
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        try
                        {
                            frmLottery f = (frmLottery) this.Owner;
                            f.activity_SelectedIndexChanged();
                        }
                        catch { }
                        tabControl5.SelectedIndex = 1;
                        MessageBox.Show(LangHelper.GetValue(Langt,"successDelAll"));
                    }

                    // Runs even after a zero-row delete, so the form always shows an empty
                    // program, item and prize view once the user confirms.
                    lbxProgram.Items.Clear(); lbxItem.Items.Clear(); lbxPrize.Items.Clear();
                    txtprogram_Guid.Text = ""; txtitem_Guid.Text = ""; txtprize_Guid.Text = "";
                    // Resetting the text to Add puts the program editor back into create mode.
                    btnprogramSave.Text = LangHelper.GetValue(Langt,"Add");
                }
            }
            else
            {
                // An empty program list disables this button.
                this.btnprogramDelAll.Enabled = false;
            }
        }

        #endregion

        #endregion

        #region 设置Item Start


        #region （项）选中显示

        /// <summary>
        /// 节目(lbxProgram_Program) 选中项显示
        /// </summary>
        private void listBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Forwards to item_SelectedIndexChanged so the same loading code can also be called
            // without an event.
            item_SelectedIndexChanged();
        }

        /// <summary>
        /// Looks up the selected item by its title plus the current program key and copies each
        /// stored column into the editor controls. If two items of one program share a title, the
        /// first returned row wins. Any exception is swallowed and leaves the controls partly
        /// filled: a null SelectedItem when nothing is selected, no matching row, or a missing
        /// column.
        /// </summary>
        private void item_SelectedIndexChanged()
        {
            try
            {
                string name = lbxItem.SelectedItem.ToString();
                string programguid = txtprogram_Guid.Text.ToString();
                // Each single quote is doubled so titles such as O'Brien stay inside the SQL
                // string literal.
                string sql = "SELECT * FROM TItem WHERE item_Title='" + name.Replace("'", "''") + "' AND program_Guid='" + programguid.Replace("'", "''") + "';";
                DataTable dt = MyHelper.ExecuteDataTable(sql);  //第二层扩展操作

                string item_id = dt.Rows[0]["item_Guid"].ToString();
                txtitem_Guid.Text = item_id;
                // The Save caption marks that the editor now edits an existing item rather than
                // adding one.
                btnitemSave.Text = LangHelper.GetValue(Langt,"Save");

                txtitem_Title.Text = dt.Rows[0]["item_Title"].ToString();
                txtitem_PlaceNum.Text = dt.Rows[0]["item_PlaceNum"].ToString();
                txtitem_EveryTurn.Text = dt.Rows[0]["item_EveryTurn"].ToString();
                txtitem_ColumnsNum.Text = dt.Rows[0]["item_ColumnsNum"].ToString();
                // A flag counts as set only when its text is exactly "1". Any other value,
                // including DBNull whose ToString is empty, leaves the box unchecked.
                chbitem_IsPrizeRolling.Checked = (dt.Rows[0]["item_IsPrizeRolling"].ToString() == "1" ? true : false);
                chbitem_IsPrizePicRolling.Checked = (dt.Rows[0]["item_IsPrizePicRolling"].ToString() == "1" ? true : false);
                chbitem_IsPrizeShow.Checked = (dt.Rows[0]["item_IsPrizeShow"].ToString() == "1" ? true : false);
                chbitem_IsPrizePicShow.Checked = (dt.Rows[0]["item_IsPrizePicShow"].ToString() == "1" ? true : false);
                chbitem_IsPrizeRand.Checked = (dt.Rows[0]["item_IsPrizeRand"].ToString() == "1" ? true : false);
                chbitem_Isuser_NoShow.Checked = (dt.Rows[0]["item_Isuser_NoShow"].ToString() == "1" ? true : false);
                chbitem_Isuser_NoRolling.Checked = (dt.Rows[0]["item_Isuser_NoRolling"].ToString() == "1" ? true : false);
                chbitem_Isuser_NameShow.Checked = (dt.Rows[0]["item_Isuser_NameShow"].ToString() == "1" ? true : false);
                chbitem_Isuser_NameRolling.Checked = (dt.Rows[0]["item_Isuser_NameRolling"].ToString() == "1" ? true : false);
                chbitem_IsUserPicShow.Checked = (dt.Rows[0]["item_IsUserPicShow"].ToString() == "1" ? true : false);
                chbitem_IsUserPicRolling.Checked = (dt.Rows[0]["item_IsUserPicRolling"].ToString() == "1" ? true : false);
                chbitem_IsListPrizePicShow.Checked = (dt.Rows[0]["item_IsListPrizePicShow"].ToString() == "1" ? true : false);
                chbitem_IsListPrizePicRolling.Checked = (dt.Rows[0]["item_IsListPrizePicRolling"].ToString() == "1" ? true : false);
                chbitem_IsListPrizeTitleShow.Checked = (dt.Rows[0]["item_IsListPrizeTitleShow"].ToString() == "1" ? true : false);
                chbitem_IsListPrizeTitleRolling.Checked = (dt.Rows[0]["item_IsListPrizeTitleRolling"].ToString() == "1" ? true : false);
                txtitem_BackgroundImage.Text = dt.Rows[0]["item_BackgroundImage"].ToString();
                txtitem_Remark.Text = dt.Rows[0]["item_remark"].ToString();
                chbitem_Isitem_RemarkShow.Checked = (dt.Rows[0]["item_Isitem_RemarkShow"].ToString() == "1" ? true : false);
                chbitem_Isitem_TitleShow.Checked = (dt.Rows[0]["item_Isitem_TitleShow"].ToString()=="1"?true:false);
                chbitem_IsOnlySignin.Checked = (dt.Rows[0]["item_IsOnlySignin"].ToString() == "1" ? true : false);
                chbitem_IsSubstring.Checked = (dt.Rows[0]["item_IsSubstring"].ToString() == "1" ? true : false);
                rbtitem_IsSubstringLeft.Checked = (dt.Rows[0]["item_IsSubstringLeft"].ToString() == "1" ? true : false);
                rbtitem_IsSubstringCenter.Checked = (dt.Rows[0]["item_IsSubstringCenter"].ToString() == "1" ? true : false);
                rbtitem_IsSubstringRight.Checked = (dt.Rows[0]["item_IsSubstringRight"].ToString() == "1" ? true : false);
                try
                {
                    // A value that does not parse, such as an empty string, or one the control
                    // rejects is ignored, so the previous number stays shown.
                    txtitem_SubstringNum.Value = int.Parse(dt.Rows[0]["item_SubstringNum"].ToString());
                }
                catch { }

                // Both calls sit inside the outer try, so a failure in either is also swallowed
                // silently.
                pbxitem_BackgroundImageInit();  //背景图片显示初始化

                // Passes the freshly loaded item key so the prize grid shows this item's prizes.
                dgvPrizeshow(item_id);   //第三层扩展操作      
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region （方法）节目(lbxProgram_Program)中选中出来的项显示

        /// <summary>
        /// 节目(lbxProgram_Program)中选中出来的项显示
        /// </summary>
        /// <param name="program_Guid">节目编号</param>
        public void listBox3show(string program_Guid)
        {
            // Clears both lists first, so an empty key leaves them empty and leaves the item
            // buttons as they were. A null key throws on Length and the catch swallows it after
            // the lists are cleared.
            try
            {
                lbxItem.Items.Clear(); lbxPrize.Items.Clear();

                if (program_Guid.Length > 0)
                {
                    txtprize_Guid.Text = "";
                    btnprizeSave.Text = LangHelper.GetValue(Langt,"Add");

                    // Resets the editor before loading, so a program with no items leaves it in
                    // Add mode with default values.
                    NewItemReset();

                    // Items are listed in item_orderby order, so that column alone sets their
                    // display position.
                    string sql = "SELECT * FROM TItem WHERE program_Guid='" + program_Guid.Replace("'", "''") + "' ORDER BY item_orderby;";
                    DataTable dt = MyHelper.ExecuteDataTable(sql);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Every pass writes the first row's key, so txtitem_Guid ends with the
                        // first item's key for any non-zero row count.
                        txtitem_Guid.Text = dt.Rows[0]["item_Guid"].ToString();
                        lbxItem.Items.Add(dt.Rows[i]["item_Title"].ToString());
                        // Setting index 0 on each pass keeps the first item selected while the
                        // rest are appended.
                        lbxItem.SelectedIndex = 0;
                    }

                    // The item buttons are enabled whenever a program key is present, even if the
                    // program has no items yet.
                    btnitemAdd.Enabled = true;
                    btnitemSave.Enabled = true;
                    btnitemCopy.Enabled = true;
                    btnitemDel.Enabled = true;
                    btnitemDelAll.Enabled = true;
                }
            }
            catch { }
        }

        #endregion      

        #region （按键）新建Item的时候显示

        /// <summary>
        /// （按键）新建Item的时候，重置Item里的内容
        /// </summary>
        private void NewItemReset()
        {
            // An empty key together with the Add caption tells the save path to create a new item
            // rather than update one.
            txtitem_Guid.Text = "";
            btnitemSave.Text = LangHelper.GetValue(Langt,"Add");

            txtitem_Title.Text = LangHelper.GetValue(Langt,"itemtitle");

            // Focus goes to the title box so the user can overwrite the placeholder title at once.
            txtitem_Title.Focus();

            chbitem_IsPrizeRand.Checked = false;
            chbitem_IsPrizeRolling.Checked = false;
            chbitem_IsPrizePicRolling.Checked = false;
            // Defaults show and roll the user number but not names or pictures. The list-prize
            // flags, IsOnlySignin, the substring options and SubstringNum are not touched here and
            // keep their previous values.
            chbitem_Isuser_NoShow.Checked = true;
            chbitem_Isuser_NoRolling.Checked = true;
            chbitem_Isuser_NameShow.Checked = false;
            chbitem_Isuser_NameRolling.Checked = false;
            chbitem_IsUserPicShow.Checked = false;
            chbitem_IsUserPicRolling.Checked = false;

            // These three boxes are emptied, and their Validating handlers reject an empty value
            // once the user focuses them.
            txtitem_PlaceNum.Text = "";
            txtitem_EveryTurn.Text = "";
            txtitem_ColumnsNum.Text = "";
            txtitem_BackgroundImage.Text = "";
            txtitem_Remark.Text = LangHelper.GetValue(Langt,"remark");
            chbitem_Isitem_RemarkShow.Checked = true;
            chbitem_Isitem_TitleShow.Checked = true;
            chbitem_IsPrizePicShow.Checked = true;
            chbitem_IsPrizeShow.Checked = true;
        }

        #endregion

        #region （输入框事件）中奖人数输入事件

        /// <summary>
        /// 设置单元-中奖人数输入事件
        /// </summary>
        protected void tbxPlaceNum_Validating(object sender, CancelEventArgs e)
        {
            // int.Parse accepts whole numbers such as "12", " 12 " or "-3". It rejects "", "1.5"
            // and anything beyond the Int32 range, and e.Cancel then keeps focus in the box until
            // the value is fixed.
            try
            {
                int num = int.Parse(txtitem_PlaceNum.Text);
                errorProvider1.SetError(txtitem_PlaceNum, "");
            }
            catch
            {
                errorProvider1.SetError(txtitem_PlaceNum, LangHelper.GetValue(Langt,"numerical"));
                e.Cancel = true;
            }
        }

        private void tbxPlaceNum_Validated(object sender, EventArgs e)
        {
            // Clears any error icon left on the box once it has passed validation.
            errorProvider1.SetError(txtitem_PlaceNum, "");
        }

        #endregion

        #region （输入框事件）每轮人数输入事件

        /// <summary>
        /// 设置单元-每轮人数输入事件
        /// </summary>
        protected void tbxeveryTurn_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Follows the same rule as the place count: only an Int32 value lets focus leave
                // the box.
                int num = int.Parse(txtitem_EveryTurn.Text);
                errorProvider1.SetError(txtitem_EveryTurn, "");
            }
            catch
            {
                errorProvider1.SetError(txtitem_EveryTurn, LangHelper.GetValue(Langt,"numerical"));
                e.Cancel = true;
            }
        }

        private void tbxeveryTurn_Validated(object sender, EventArgs e)
        {
            // Removes the error mark after the box has passed validation.
            errorProvider1.SetError(txtitem_EveryTurn, "");
        }

        #endregion

        #region （输入框事件）列数输入事件

        /// <summary>
        /// 设置单元-列数输入事件
        /// </summary>
        protected void tbxColumnsNum_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Uses the same whole-number check for the column count; negative numbers and zero
                // pass.
                int num = int.Parse(txtitem_ColumnsNum.Text);
                errorProvider1.SetError(txtitem_ColumnsNum, "");
            }
            catch
            {
                errorProvider1.SetError(txtitem_ColumnsNum, LangHelper.GetValue(Langt, "numerical"));
                e.Cancel = true;
            }
        }

        private void tbxColumnsNum_Validated(object sender, EventArgs e)
        {
            // Removes the error mark after the column count has passed validation.
            errorProvider1.SetError(txtitem_ColumnsNum, "");
        }

        #endregion

        #region （按键）新建Item

        /// <summary>
        /// （按键）新建Item
        /// </summary>
        private void btnitemAdd_Click(object sender, EventArgs e)
        {
            // A new item needs a selected program, because its key comes from txtprogram_Guid.
            string programguid = txtprogram_Guid.Text.ToString();
            if (programguid.Length == 0)
            {
                // Without a program key, the user is told to pick one and focus moves to the
                // program list.
                MessageBox.Show(LangHelper.GetValue(Langt,"SelectPro"));
                lbxProgram.Focus();
            }
            else 
            {
                NewItemReset();
                // Resets the editor and then switches to tab index 2, where the item fields are
                // edited.
                tabControl5.SelectedIndex = 2;
            }

        }

        #endregion

        #endregion
    }
}
