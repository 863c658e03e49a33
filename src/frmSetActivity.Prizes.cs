/*
 * Maintains the items of a lottery program and the prizes of each item on an activity setup form.
 * The selected item and prize are tracked in the text boxes txtitem_Guid and txtprize_Guid, which
 * the SQL statements read. All database work goes through MyHelper, using SQL text built in the
 * shared sbSQL field, with text values passed through units.SafeSqlLiteral first. dgvPrizeshow
 * fills the prize list, and each selection change loads one prize through
 * prizeSelectedIndexChanged. btnprizeSave inserts a prize when txtprize_Guid is empty, as left by
 * NewPrizeReset, and updates it otherwise. After a change, the owner form, cast to frmLottery, is
 * asked to refresh, and any failure of that call is ignored.
 */
using albezo.Code;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace albezo
{
    public partial class frmSetActivity : DockContentEx
    {
        /// <summary>
        /// Deletes the item whose guid is in txtitem_Guid, along with its rows in the related
        /// lottery tables, after a Yes/No confirmation. Any exception is swallowed, so a failed
        /// statement leaves the form as it was and shows no message.
        /// </summary>
        private void btnitemDel_Click(object sender, EventArgs e)
        {
            try
            {
                // A list selection is required, but the guid that gets deleted comes from
                // txtitem_Guid, so that box must match the selected list row.
                if (this.lbxItem.SelectedItems.Count > 0)
                {
                    string item_Guid = units.SafeSqlLiteral(this.txtitem_Guid.Text.ToString());
                    string program_Guid = this.txtprogram_Guid.Text.ToString();
                    // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter
                    // cancels the delete.
                    if (MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_2"), LangHelper.GetValue(this.Langt, "msg1_7"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The prize rows are removed before the TItem row, and this statement runs
                        // even if the TItem delete that follows affects no rows.
                        this.sbSQL = new StringBuilder("delete from NetLotteryPrize where");
                        this.sbSQL.Append(" item_Guid='" + item_Guid + "'");
                        this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString());
                        this.sbSQL = new StringBuilder("delete from TItem where");
                        this.sbSQL.Append(" item_Guid='" + item_Guid + "'");
                        // The remaining cleanup and the list update run only when the TItem delete
                        // reports at least one affected row. Otherwise only the failure message is
                        // shown.
                        if (this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString()) > 0)
                        {
                            this.sbSQL = new StringBuilder("delete from NetLotteryItemGet where");
                            this.sbSQL.Append(" item_Guid='" + item_Guid + "'");
                            this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString());
                            this.sbSQL = new StringBuilder("delete from NetLotteryItemUser where");
                            this.sbSQL.Append(" item_Guid='" + item_Guid + "'");
                            this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString());
                            this.sbSQL = new StringBuilder("delete from NetLotteryOpen where");
                            this.sbSQL.Append(" item_Guid='" + item_Guid + "'");
                            this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString());
                            this.sbSQL = new StringBuilder("delete from NetLotteryPrizeLimit where");
                            this.sbSQL.Append(" item_Guid='" + item_Guid + "'");
                            this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString());
                            this.sbSQL = new StringBuilder("delete from NetLotteryPrizeUser where");
                            this.sbSQL.Append(" item_Guid='" + item_Guid + "'");
                            this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString());
                            // Clearing both guids keeps a later prize save from targeting the
                            // deleted item, because btnprizeSave rejects an empty item guid.
                            this.txtitem_Guid.Text = "";
                            this.txtprize_Guid.Text = "";
                            // Moves the selection to a neighbouring row. For example, removing
                            // index 3 selects index 2, and removing index 0 selects the new first
                            // row if any row remains. An emptied list is left with no selection.
                            int selectedIndex = this.lbxItem.SelectedIndex;
                            this.lbxItem.Items.RemoveAt(selectedIndex);
                            if (selectedIndex > 0)
                            {
                                this.lbxItem.SelectedIndex = selectedIndex - 1;
                            }
                            else if (this.lbxItem.Items.Count >= 1)
                            {
                                this.lbxItem.SelectedIndex = 0;
                            }
                            // The cast throws when Owner is null or is not a frmLottery. The empty
                            // catch lets the delete finish without refreshing the owner in that
                            // case.
                            try
                            {
                                ((frmLottery)base.Owner).program_SelectedIndexChanged();
                            }
                            catch
                            {
                            }
                            // Switches tabControl5 to its third page once the delete has
                            // succeeded.
                            this.tabControl5.SelectedIndex = 2;
                            MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_24"));
                        }
                        else
                        {
                            MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_16"));
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// After confirmation, removes every item of the program in txtprogram_Guid and its rows in
        /// several lottery tables, then marks the program inactive. Unlike the single delete, none
        /// of the affected-row counts are checked, so the lists are cleared even when nothing was
        /// deleted.
        /// </summary>
        private void btnitemDelAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_18"), LangHelper.GetValue(this.Langt, "msg1_8"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    string program_Guid = units.SafeSqlLiteral(this.txtprogram_Guid.Text.ToString());
                    this.sbSQL = new StringBuilder("delete from TItem where");
                    this.sbSQL.Append(" program_Guid='" + program_Guid + "'");
                    this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString());
                    this.sbSQL = new StringBuilder("delete from NetLotteryItemUser where");
                    this.sbSQL.Append(" program_Guid='" + program_Guid + "'");
                    this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString());
                    this.sbSQL = new StringBuilder("delete from NetLotteryPrizeGet where");
                    this.sbSQL.Append(" program_Guid='" + program_Guid + "'");
                    this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString());
                    this.sbSQL = new StringBuilder("delete from NetLotteryPrizeLimit where");
                    this.sbSQL.Append(" program_Guid='" + program_Guid + "'");
                    this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString());
                    this.sbSQL = new StringBuilder("delete from NetLotteryPrizeUser where");
                    this.sbSQL.Append(" program_Guid='" + program_Guid + "'");
                    this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString());
                    // Sets program_IsActivity to 0 for the program once its items are gone.
                    this.sbSQL = new StringBuilder("update NetLotteryProgram  set program_IsActivity=0");
                    this.sbSQL.Append(" where program_Guid='" + program_Guid + "'");
                    this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString());
                    // Empties both lists and both guid boxes, so that no item or prize stays
                    // selected for later saves.
                    this.lbxItem.Items.Clear();
                    this.lbxPrize.Items.Clear();
                    this.txtitem_Guid.Text = "";
                    this.txtprize_Guid.Text = "";
                    try
                    {
                        frmLottery owner = (frmLottery)base.Owner;
                        owner.program_SelectedIndexChanged();
                    }
                    catch
                    {
                    }
                    this.tabControl5.SelectedIndex = 2;
                    MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_25"));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Compares the string form of KeyData with literal key names. On the Alt, Shift, L match,
        /// a hidden btnSetDesignateUser causes the login dialog to open, and a visible one causes
        /// both designate buttons to be hidden. Releasing the Control key also hides the two
        /// buttons if they are visible.
        /// </summary>
        private void SysTools_KeyUp(object sender, KeyEventArgs e)
        {
            string str;
            string keyData = e.KeyData.ToString();
            if ((str = keyData) != null)
            {
                if (str == "Alt, Shift, L")
                {
                    if (!this.btnSetDesignateUser.Visible)
                    {
                        // frmLogin opens modally with fromForm_ID 2 and this form as its Owner.
                        // The handler returns once the dialog closes.
                        albezo.Login.frmLogin login = new albezo.Login.frmLogin();
                        login.fromForm_ID = 2;
                        login.Owner = this;
                        login.ShowDialog();
                        return;
                    }
                    this.btnSetDesignateUser.Visible = false;
                    this.btnSetDesignateUserHide.Visible = false;
                }
                else if (str == "ControlKey")
                {
                    if (this.btnSetDesignateUser.Visible)
                    {
                        this.btnSetDesignateUser.Visible = false;
                        this.btnSetDesignateUserHide.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// This handler only reacts when no item is selected (SelectedIndex -1), in which case it
        /// shows a message.
        /// </summary>
        private void btnitemPrizeSet_Click(object sender, EventArgs e)
        {
            if (this.lbxItem.SelectedIndex == -1)
            {
                MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_26"));
            }
        }

        /// <summary>
        /// Type ID 1 is passed to frmItemuser, while btnSetForbidUser uses 0 and
        /// btnSetDesignateUser uses 2.
        /// </summary>
        private void btnSetItemuser_No_Click(object sender, EventArgs e)
        {
            this.ShowfrmItemuser(1);
        }

        /// <summary>
        /// Opens frmItemuser modally for the item in txtitem_Guid with the given type ID, and
        /// blocks until the dialog closes. The guid is passed as raw text, without SafeSqlLiteral.
        /// </summary>
        private void ShowfrmItemuser(int itemuser_TypeID)
        {
            frmItemuser user = new frmItemuser();
            user.item_Guid = this.txtitem_Guid.Text;
            user.itemuser_TypeID = itemuser_TypeID;
            user.Owner = this;
            user.ShowDialog();
        }

        private void btnSetForbidUser_Click(object sender, EventArgs e)
        {
            this.ShowfrmItemuser(0);
        }

        private void btnSetDesignateUser_Click(object sender, EventArgs e)
        {
            this.ShowfrmItemuser(2);
        }

        /// <summary>
        /// Rebuilds lbxPrize from the prizes of the given item, ordered by prize_ButtonID. An empty
        /// guid leaves the list empty and the prize buttons unchanged. A null guid throws, and the
        /// catch swallows the exception.
        /// </summary>
        public void dgvPrizeshow(string item_Guid)
        {
            try
            {
                this.lbxPrize.Items.Clear();
                if (item_Guid.Length > 0)
                {
                    // NewPrizeReset runs first, so an item with no prizes leaves the editor in
                    // new-prize mode.
                    this.NewPrizeReset();
                    string selectText = "select * from NetLotteryPrize";
                    selectText = selectText + " where item_Guid='" + units.SafeSqlLiteral(item_Guid) + "' order by  prize_ButtonID";
                    DataTable table = this.MyHelper.ExecuteDataTable(selectText);
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        // txtprize_Guid always receives the first row's guid, which matches the
                        // row selected by the SelectedIndex assignment below.
                        this.txtprize_Guid.Text = table.Rows[0]["prize_Guid"].ToString();
                        this.lbxPrize.Items.Add(table.Rows[i]["prize_Title"].ToString());
                        // Selecting index 0 raises lbxPrize_SelectedIndexChanged, which loads the
                        // first prize's fields and picture.
                        this.lbxPrize.SelectedIndex = 0;
                    }
                    this.btnprizeAdd.Enabled = true;
                    this.btnprizeSave.Enabled = true;
                    this.btnprizeDel.Enabled = true;
                    this.btnprizeDelAll.Enabled = true;
                }
            }
            catch
            {
            }
        }

        private void lbxPrize_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.prizeSelectedIndexChanged();
        }

        /// <summary>
        /// Loads the selected prize into the edit fields and the picture box. The lookup uses the
        /// prize title together with item_Guid, so it depends on titles being unique within an
        /// item, which btnprizeSave enforces. With no selection, or when no row matches, the
        /// exception is swallowed and the fields keep their previous values.
        /// </summary>
        private void prizeSelectedIndexChanged()
        {
            try
            {
                string prize_Title = this.lbxPrize.SelectedItem.ToString();
                string item_Guid = units.SafeSqlLiteral(this.txtitem_Guid.Text.ToString());
                string selectText = "select prize_Guid,prize_Title,prize_Num,prize_EveryNum,prize_PicPath from NetLotteryPrize";
                selectText = selectText + " where prize_Title='" + units.SafeSqlLiteral(prize_Title) + "' And item_Guid='" + item_Guid + "'";
                DataTable table = this.MyHelper.ExecuteDataTable(selectText);
                string prize_Guid = this.txtprize_Guid.Text.ToString();
                this.txtprize_Guid.Text = table.Rows[0]["prize_Guid"].ToString();
                this.txtprize_Title.Text = table.Rows[0]["prize_Title"].ToString();
                this.txtprize_Num.Text = table.Rows[0]["prize_Num"].ToString();
                this.txtprize_EveryNum.Text = table.Rows[0]["prize_EveryNum"].ToString();
                this.txtprize_PicPath.Text = table.Rows[0]["prize_PicPath"].ToString();
                try
                {
                    // The picture is read from the PicImages folder under the application base
                    // directory, using the file name stored in prize_PicPath.
                    using (FileStream stream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"PicImages\" + table.Rows[0]["prize_PicPath"].ToString(), FileMode.Open, FileAccess.Read))
                    {
                        using (System.Drawing.Image image = System.Drawing.Image.FromStream(stream))
                        {
                            // The image is copied into a new Bitmap so the stream and the decoded
                            // image can be disposed without invalidating what the picture box
                            // shows. GDI+ images loaded from a stream otherwise need that stream
                            // to stay open.
                            this.pbxPrizePic.Image = new Bitmap(image);
                        }
                        this.pbxPrizePic.SizeMode = PictureBoxSizeMode.StretchImage;
                        stream.Close();
                        stream.Dispose();
                    }
                }
                catch
                {
                    // If the file is missing or cannot be read as an image, the picture box is
                    // cleared while the other fields stay loaded.
                    this.pbxPrizePic.Image = null;
                }
                this.btnprizeAdd.Enabled = true;
                this.btnprizeSave.Enabled = true;
                this.btnprizeDelAll.Enabled = true;
                this.btnprizeDel.Enabled = true;
                // msg49_5 is the save label used while an existing prize is loaded, whereas
                // NewPrizeReset sets msg49_6.
                this.btnprizeSave.Text = LangHelper.GetValue(this.Langt, "msg49_5");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Validates the prize fields and then inserts or updates a NetLotteryPrize row for the
        /// item in txtitem_Guid. Unlike the delete handlers, any exception is shown to the user in
        /// a message box.
        /// </summary>
        private void btnprizeSave_Click(object sender, EventArgs e)
        {
            try
            {
                string item_Guid = units.SafeSqlLiteral(this.txtitem_Guid.Text.ToString());
                if (item_Guid.Length == 0)
                {
                    MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_27"));
                    this.lbxItem.Focus();
                }
                else
                {
                    string prize_Guid = units.SafeSqlLiteral(this.txtprize_Guid.Text.ToString());
                    string prize_Title = units.SafeSqlLiteral(this.txtprize_Title.Text);
                    int item_PlaceNum = 0;
                    try
                    {
                        // txtitem_PlaceNum must parse as an integer, or the save stops. Its value
                        // becomes the default prize count.
                        item_PlaceNum = int.Parse(this.txtitem_PlaceNum.Text.ToString());
                    }
                    catch
                    {
                        MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_28"));
                        return;
                    }
                    int prize_Num = 0;
                    try
                    {
                        // An empty or unparseable prize count falls back to item_PlaceNum. For
                        // example, with 20 places and an empty box, prize_Num is 20.
                        prize_Num = (this.txtprize_Num.Text.ToString() == "") ? item_PlaceNum : int.Parse(this.txtprize_Num.Text.ToString());
                    }
                    catch
                    {
                        prize_Num = item_PlaceNum;
                    }
                    int prize_EveryNum = 1;
                    try
                    {
                        prize_EveryNum = int.Parse(this.txtprize_EveryNum.Text.ToString());
                    }
                    catch
                    {
                        // An unparseable per-draw count keeps its default of 1 and writes "1" back
                        // into the box.
                        this.txtprize_EveryNum.Text = "1";
                    }
                    string prize_PicPath = units.SafeSqlLiteral(this.txtprize_PicPath.Text.ToString());
                    string prizePlaceNum = this.txtPrizePlaceNum.Text.ToString();
                    if (item_Guid.Length == 0)
                    {
                        MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_29"));
                        this.lbxItem.Focus();
                    }
                    else if (prize_Title.Length == 0)
                    {
                        MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_30"));
                        this.txtprize_Title.Focus();
                    }
                    else if (prize_Num <= 0)
                    {
                        MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_31"));
                        this.txtprize_Num.Focus();
                    }
                    else if (prize_EveryNum <= 0)
                    {
                        MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_32"));
                        this.txtprize_EveryNum.Focus();
                    }
                    else if (prize_EveryNum > prize_Num)
                    {
                        MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_33"));
                        this.txtprize_EveryNum.Focus();
                    }
                    else
                    {
                        int item_EveryTurn = 0;
                        try
                        {
                            // An unparseable item_EveryTurn stays 0, which skips the round check
                            // further down.
                            item_EveryTurn = int.Parse(this.txtitem_EveryTurn.Text.ToString());
                        }
                        catch
                        {
                        }
                        // The total must split evenly into draws. For example, 10 prizes at 3 per
                        // draw gives 3 rounds with 1 left over, which is rejected and clears
                        // txtprize_Num, while 10 at 2 per draw gives 5 rounds with none left over.
                        int prize_Rounds = prize_Num / prize_EveryNum;
                        int prize_RoundsRest = prize_Num % prize_EveryNum;
                        if (prize_RoundsRest > 0)
                        {
                            MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_34"));
                            this.txtprize_Num.Text = "";
                        }
                        else
                        {
                            // The rounds must also split evenly by item_EveryTurn. With 5 rounds
                            // and item_EveryTurn 2, the result is 2 with a remainder of 1, which
                            // is rejected; 4 rounds gives 2 with no remainder, which is accepted;
                            // item_EveryTurn 6 gives 0 rounds, which is also rejected.
                            if ((item_EveryTurn > 0) && (prize_Rounds > 0))
                            {
                                int item_Rounds = prize_Rounds / item_EveryTurn;
                                int item_RoundsRest = prize_Rounds % item_EveryTurn;
                                if ((item_Rounds == 0) || (item_RoundsRest > 0))
                                {
                                    MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_35"));
                                    return;
                                }
                            }
                            // An empty prize_Guid means a new prize, as left by btnprizeAdd
                            // through NewPrizeReset or by deleting an item.
                            if (prize_Guid.Length == 0)
                            {
                                // Rejects the insert if the same title already exists for this
                                // item, because prizeSelectedIndexChanged looks prizes up by
                                // title.
                                this.sbSQL = new StringBuilder("select prize_Guid,prize_Title from NetLotteryPrize where prize_Title='");
                                this.sbSQL.Append(prize_Title + "' And item_Guid='" + item_Guid + "'");
                                if (this.MyHelper.ExecuteDataTable(this.sbSQL.ToString()).Rows.Count > 0)
                                {
                                    MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_36"));
                                    this.txtprize_Title.Focus();
                                    return;
                                }
                                // The new button ID is one more than the highest existing one for
                                // the item, or 1 when there is none or it does not parse. For
                                // example, existing IDs 1, 2 and 4 lead to 5.
                                int prize_ButtonID = 1;
                                this.sbSQL = new StringBuilder("select top 1 prize_ButtonID from NetLotteryPrize where item_Guid='" + item_Guid + "' order by prize_ButtonID desc");
                                DataTable buttonTable = this.MyHelper.ExecuteDataTable(this.sbSQL.ToString());
                                if (buttonTable.Rows.Count == 1)
                                {
                                    try
                                    {
                                        prize_ButtonID = int.Parse(buttonTable.Rows[0]["prize_ButtonID"].ToString()) + 1;
                                    }
                                    catch
                                    {
                                        prize_ButtonID = 1;
                                    }
                                }
                                prize_Guid = units.GetNewGuid();
                                this.sbSQL = new StringBuilder("insert into NetLotteryPrize");
                                this.sbSQL.Append("(prize_Guid,item_Guid,prize_Title,prize_Num, prize_EveryNum, prize_PicPath, prize_ButtonID )");
                                this.sbSQL.Append("  values('");
                                this.sbSQL.Append(prize_Guid + "','" + item_Guid + "','" + prize_Title + "'");
                                this.sbSQL.Append(",'" + prize_Num.ToString() + "','" + prize_EveryNum.ToString() + "','" + prize_PicPath + "'," + prize_ButtonID.ToString() + ")");
                                if (this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString()) > 0)
                                {
                                    this.lbxPrize.SelectedIndex = -1; //mono 的 Items.Insert(0) 不移动选中项
                                    // The new title goes to the top of the list, although
                                    // dgvPrizeshow orders by prize_ButtonID, so the new prize
                                    // appears last after a reload.
                                    this.lbxPrize.Items.Insert(0, prize_Title);
                                    // Selecting the title raises prizeSelectedIndexChanged, which
                                    // reloads the row and puts the new guid into txtprize_Guid, so
                                    // a second save updates this prize instead of inserting it
                                    // again.
                                    this.lbxPrize.SelectedItem = prize_Title;
                                    try
                                    {
                                        ((frmLottery)base.Owner).item_SelectedIndexChanged();
                                    }
                                    catch
                                    {
                                    }
                                    MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_37"));
                                }
                                else
                                {
                                    MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_38"));
                                }
                            }
                            else
                            {
                                // Same duplicate-title check as for inserts, except that the prize
                                // being edited is excluded so it can keep its own title.
                                this.sbSQL = new StringBuilder("select prize_Guid,prize_Title from NetLotteryPrize where prize_Title='");
                                this.sbSQL.Append(prize_Title + "' And item_Guid='" + item_Guid + "' And prize_Guid<>'" + prize_Guid + "'");
                                if (this.MyHelper.ExecuteDataTable(this.sbSQL.ToString()).Rows.Count > 0)
                                {
                                    MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_39"));
                                    this.txtprize_Title.Focus();
                                    return;
                                }
                                // The update rewrites every editable column except prize_ButtonID,
                                // so an edited prize keeps its place in the order.
                                this.sbSQL = new StringBuilder("update  NetLotteryPrize set");
                                this.sbSQL.Append(" item_Guid='" + item_Guid + "'");
                                this.sbSQL.Append(",prize_Title='" + prize_Title + "'");
                                this.sbSQL.Append(",prize_Num='" + prize_Num.ToString() + "'");
                                this.sbSQL.Append(",prize_EveryNum='" + prize_EveryNum.ToString() + "'");
                                this.sbSQL.Append(",prize_PicPath='" + prize_PicPath + "'");
                                this.sbSQL.Append(" where prize_Guid='" + prize_Guid + "'");
                                if (this.MyHelper.ExecuteNonQuery(this.sbSQL.ToString()) > 0)
                                {
                                    // Replaces the selected list row with the possibly renamed
                                    // title, which requires a selected row. With none,
                                    // RemoveAt(-1) throws and the outer catch shows the exception
                                    // message.
                                    int selectedIndex = this.lbxPrize.SelectedIndex;
                                    this.lbxPrize.Items.RemoveAt(selectedIndex);
                                    this.lbxPrize.Items.Insert(selectedIndex, prize_Title);
                                    this.lbxPrize.SelectedItem = prize_Title;
                                    try
                                    {
                                        ((frmLottery)base.Owner).item_SelectedIndexChanged();
                                    }
                                    catch
                                    {
                                    }
                                    MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_40"));
                                }
                                else
                                {
                                    MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_41"));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception not handled inside the method, including a database error, is
                // reported with its message.
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Checks that an item is chosen and that txtitem_PlaceNum parses, then opens an empty
        /// prize editor on tabControl5's fourth page. The parsed value is used only for this check.
        /// </summary>
        private void btnprizeAdd_Click(object sender, EventArgs e)
        {
            string str = this.txtitem_Guid.Text.ToString();
            if (str.Length == 0)
            {
                MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_27"));
                this.lbxItem.Focus();
            }
            else
            {
                int num = 0;
                try
                {
                    num = int.Parse(this.txtitem_PlaceNum.Text.ToString());
                }
                catch
                {
                    MessageBox.Show(LangHelper.GetValue(this.Langt, "msg49_48"));
                    return;
                }
                this.NewPrizeReset();
                this.tabControl5.SelectedIndex = 3;
            }
        }

        /// <summary>
        /// Puts the editor into new-prize mode. Clearing txtprize_Guid makes btnprizeSave insert,
        /// msg49_10 supplies the default title text, and the per-draw count starts at 1. Leaving
        /// the prize count empty lets a save default it to item_PlaceNum.
        /// </summary>
        private void NewPrizeReset()
        {
            this.btnprizeSave.Text = LangHelper.GetValue(this.Langt, "msg49_6");
            this.txtprize_Guid.Text = "";
            this.txtprize_Title.Text = LangHelper.GetValue(this.Langt, "msg49_10");
            this.txtprize_Title.Focus();
            this.txtprize_EveryNum.Text = "1";
            this.txtprize_PicPath.Text = "";
            this.txtPrizePlaceNum.Text = "";
            this.txtprize_Num.Text = "";
        }
    }
}
