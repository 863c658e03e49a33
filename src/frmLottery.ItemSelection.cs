/*
 * Refreshes the lottery form when an item is picked in lvwItem: it loads the item's database row,
 * applies its display flags, picks a background image, and rebuilds the prize grids and award
 * counters. item_SelectedIndexChanged runs the steps in a fixed order because each reads what the
 * one before left behind: PrizeCountReset fills dgvPrizing, which PrizingReset reads, and
 * CountAwards fills dt_Awards and trims item_EveryTurn just before the full-or-not check. The
 * methods share state through form fields such as item_Guid, item_PlaceNum, the item_Is* flags and
 * the turnplan arrays, and through the txt*_Guid text boxes that later queries read back.
 * lvwItem_ForeColorChange recolors the program's items by whether all their places are awarded.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using System.Windows.Forms;
using log4net;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Drawing;

namespace albezo
{
    partial class frmLottery
    {
        #region lvwItem选择项改变
        /// <summary>
        /// Handles a new lvwItem selection. It reads the item row that matches the current program
        /// and the selected title, copies its columns into form fields, and then refreshes labels,
        /// background, prize grids, counters and the Begin button. Any exception goes to the empty
        /// outer catch and ends the method silently. For example, nothing selected makes
        /// SelectedItems[0] throw, and no matching row makes Rows[0] throw, so whatever the form
        /// already showed stays as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void item_SelectedIndexChanged()
        {
            try
            {
                // The program key comes from the hidden text box, not from a field, so
                // txtprogram_Guid must already be filled when this runs.
                string program_Guid = this.txtprogram_Guid.Text.ToString();
                this.item_Title = lvwItem.SelectedItems[0].Text.ToString();

                // Single quotes are doubled so that a title such as O'Neil stays inside its SQL
                // string literal.
                string itemsql = "SELECT * FROM " + MyUtility.Program.ItemTable + " Where " + MyUtility.Program.ItemTable + "_pgid='" + program_Guid.Replace("'", "''") + "' and " + MyUtility.Program.ItemTable + "_title='" + item_Title.Replace("'", "''") + "'; ";
                DataTable itemdt = MyHelper.ExecuteDataTable(itemsql);
                item_Guid = itemdt.Rows[0][MyUtility.Program.ItemTable + "_id"].ToString();
                this.txtitem_Guid.Text = item_Guid.ToString();
                // An empty place count becomes 0. Any other non-numeric text makes Convert.ToInt32
                // throw into the outer catch.
                item_PlaceNum = itemdt.Rows[0][MyUtility.Program.ItemTable + "_placeNum"].ToString() == "" ? 0 : Convert.ToInt32(itemdt.Rows[0][MyUtility.Program.ItemTable + "_placeNum"].ToString());
                item_BackgroundImage=itemdt.Rows[0][MyUtility.Program.ItemTable + "_backgroundImage"].ToString();
                item_Remark = itemdt.Rows[0]["item_remark"].ToString();
                // Each flag column counts as true only when its text is exactly "1". Any other
                // value, including empty, gives false.
                item_Isitem_RemarkShow = (itemdt.Rows[0]["item_isremarkshow"].ToString() == "1") ? true : false;
                item_Isitem_TitleShow = (itemdt.Rows[0]["item_istitleshow"].ToString() == "1") ? true : false;
                item_IsPrizeRolling = (itemdt.Rows[0][MyUtility.Program.ItemTable + "_isprizerolling"].ToString() == "1") ? true : false;
                item_IsPrizePicRolling = (itemdt.Rows[0][MyUtility.Program.ItemTable + "_isprizepicrolling"].ToString() == "1") ? true : false;
                item_IsPrizeShow = (itemdt.Rows[0][MyUtility.Program.ItemTable + "_isprizeshow"].ToString() == "1") ? true : false;
                item_IsPrizePicShow = (itemdt.Rows[0][MyUtility.Program.ItemTable + "_isprizepicshow"].ToString() == "1") ? true : false;
                item_IsListPrizeTitleRolling = (itemdt.Rows[0][MyUtility.Program.ItemTable + "_islistprizetitlerolling"].ToString() == "1") ? true : false;
                item_IsListPrizePicRolling = (itemdt.Rows[0][MyUtility.Program.ItemTable + "_islistprizepicrolling"].ToString() == "1") ? true : false;
                item_IsListPrizeTitleShow = (itemdt.Rows[0][MyUtility.Program.ItemTable + "_islistprizetitleshow"].ToString() == "1") ? true : false;
                item_IsListPrizePicShow = (itemdt.Rows[0][MyUtility.Program.ItemTable + "_islistprizepicshow"].ToString() == "1") ? true : false;
                item_IsOnlySignin = (itemdt.Rows[0]["item_isonlysignin"].ToString() == "1") ? true : false;
                item_IsSubstring = (itemdt.Rows[0]["item_issubstring"].ToString() == "1") ? true : false;
                item_IsSubstringLeft = (itemdt.Rows[0]["item_issubstringleft"].ToString() == "1") ? true : false;
                item_IsSubstringCenter = (itemdt.Rows[0]["item_issubstringcenter"].ToString() == "1") ? true : false;
                item_IsSubstringRight = (itemdt.Rows[0]["item_issubstringright"].ToString() == "1") ? true : false;
                // Unlike the place count, the substring count has no empty-value default, so an
                // empty or non-numeric cell aborts the refresh here.
                item_SubstringNum = int.Parse(itemdt.Rows[0]["item_substringnum"].ToString());

                if (item_Isitem_TitleShow)
                {
                    // The label is hidden while its text changes and shown again afterwards. When
                    // the flag is off, the text is also cleared.
                    lblitem_Title.Visible = false;
                    lblitem_Title.Text = item_Title;
                    lblitem_Title.Visible = true;
                }
                else
                {
                    lblitem_Title.Text = "";
                    lblitem_Title.Visible = false;
                }
                if (item_Isitem_RemarkShow)
                {
                    lblitem_Remark.Visible = false;
                    lblitem_Remark.Text = item_Remark;
                    lblitem_Remark.Visible = true;
                }
                else
                {
                    lblitem_Remark.Text = "";
                    lblitem_Remark.Visible = false;
                }

                // The old images are disposed before new ones are assigned. If every load below
                // fails, the built-in default resource takes their place.
                if (this.BackgroundImage != null)
                {
                    this.BackgroundImage.Dispose();
                }
                if (panel1.BackgroundImage != null)
                {
                    panel1.BackgroundImage.Dispose();
                }

                try
                {
                    try
                    {
                        // Background lookup falls back in order: the item image, then the program
                        // image, then the activity image, then the built-in default. Each failure
                        // moves to the next through the nested catches. The decoded image is
                        // copied into a new Bitmap so that it no longer depends on the stream
                        // closed by the using block, and the panel gets its own copy of the form's
                        // bitmap.
                        using (FileStream fs = new FileStream(System.AppDomain.CurrentDomain.BaseDirectory + @"home\images\" + item_BackgroundImage, FileMode.Open, FileAccess.Read))
                        {
                            this.BackgroundImage = new Bitmap(Image.FromStream(fs));
                            panel1.BackgroundImage = new Bitmap(this.BackgroundImage);
                            fs.Close();
                            fs.Dispose();
                        }
                    }
                    catch
                    {
                        try
                        {
                            try
                            {
                                using (FileStream fs = new FileStream(System.AppDomain.CurrentDomain.BaseDirectory + @"home\images\" + program_BackgroundImage, FileMode.Open, FileAccess.Read))
                                {
                                    this.BackgroundImage = new Bitmap(Image.FromStream(fs));
                                    panel1.BackgroundImage = new Bitmap(this.BackgroundImage);
                                    fs.Close();
                                    fs.Dispose();
                                }
                            }
                            catch
                            {
                                try
                                {
                                    try
                                    {
                                        using (FileStream fs = new FileStream(System.AppDomain.CurrentDomain.BaseDirectory + @"home\images\" + activity_BackgroundImage, FileMode.Open, FileAccess.Read))
                                        {
                                            this.BackgroundImage = new Bitmap(Image.FromStream(fs));
                                            panel1.BackgroundImage = new Bitmap(this.BackgroundImage);
                                            fs.Close();
                                            fs.Dispose();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        this.BackgroundImage = Properties.Resources.DefaultBackGround;
                                        panel1.BackgroundImage = Properties.Resources.DefaultBackGround;
                                    }
                                }
                                finally
                                {
                                    // GC.Collect runs in each finally as the fallback chain
                                    // unwinds, so one refresh can trigger up to three collections.
                                    GC.Collect();
                                }
                            }
                        }
                        finally
                        {
                            GC.Collect();
                        }
                    }
                }
                finally
                {
                    GC.Collect();
                }

                // Removes the per-turn controls that were created for the previous item, using the
                // count held in everyTurn_Original.
                EveryTurnControlClear(everyTurn_Original);
                InitDeskPrize(itemdt);
                pbxCongratulationsPic.Visible = false;

                // PrizeCountReset must run before PrizingReset, because PrizingReset picks its
                // first row from the dgvPrizing grid that PrizeCountReset fills.
                PrizeCountReset(item_Guid);
                PrizingReset(item_Guid);
                tcPrize.SelectedIndex = 3;

                lblCountAwards.Text = "";
                // CountAwards refreshes dt_Awards and the turn plan. The comparison below depends
                // on that fresh dt_Awards row count.
                CountAwards();
                btnBegin.Visible = activity_IsShowBegin;
                // The item counts as full when the awarded count is at least the place count. With
                // item_PlaceNum 10, 10 awards make it full and 9 do not. Full items get the "full"
                // button text and an orange entry; others get the begin text and the list's normal
                // color.
                if (!(dt_Awards.Rows.Count < item_PlaceNum))
                {
                    btnBegin.Text = activity_BeginTextFull;
                    lvwItem.Focus();
                    // FindItemWithText matches by text prefix and returns the first match. Its
                    // Index locates the entry to recolor; the int.Parse round-trip returns that
                    // same index.
                    lvwItem.Items[int.Parse(lvwItem.FindItemWithText(item_Title.ToString()).Index.ToString())].ForeColor = Color.Orange;
                }
                else
                {
                    btnBegin.Text = activity_BeginTextBegin;
                    lvwItem.Items[int.Parse(lvwItem.FindItemWithText(item_Title.ToString()).Index.ToString())].ForeColor = lvwItem.ForeColor;
                    lvwItem.Items[int.Parse(lvwItem.FindItemWithText(item_Title.ToString()).Index.ToString())].Focused = false;
                    if (btnBegin.Visible) btnBegin.Focus();
                }

                initControlAssemblyAll();

                // Cross-thread checks are turned off for all controls before ControlExcuting
                // starts on a background thread. IsBackground means that thread does not keep the
                // process alive when the form exits.
                Control.CheckForIllegalCrossThreadCalls = false;
                ThreadStart threadStart = new ThreadStart(ControlExcuting);
                Thread thread = new Thread(threadStart);
                thread.IsBackground = true;
                thread.Start();

                // The control-settings panel always receives the new item key, but it reloads its
                // own selection only while it is visible.
                csControlSet.item_Guid = item_Guid;
                if (csControlSet.Visible)
                {
                    csControlSet.control_Title_SelectedIndexChanged();
                }
            }
            catch
            {
            }
        }
        #endregion

        #region EveryTurnControlClear清除控件
        /// <summary>
        /// Removes the dynamically named controls for turn slots 1 through _everyTurn_Original from
        /// this form's own Controls collection. For a count of 3, it removes LayoutPrizePic1..3,
        /// item_PrizeTitle1..3, user_pic1..3, user_No1..3, mainpart1..3 and user_Name1..3. A count
        /// of 0 or less removes nothing. Controls nested inside other containers are not searched.
        /// Each removal has its own try, so one failure does not stop the rest.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void EveryTurnControlClear(int _everyTurn_Original)
        {
            for (int i = 0; i < _everyTurn_Original; i++)
            {
                string pi = "LayoutPrizePic" + (i + 1);
                try
                {
                    this.Controls.RemoveByKey(pi);
                }
                catch
                {
                }
                string pm = "item_PrizeTitle" + (i + 1);
                try
                {
                    this.Controls.RemoveByKey(pm);
                }
                catch
                {
                }
                string picClose = "user_pic" + (i + 1);
                try
                {
                    this.Controls.RemoveByKey(picClose);
                }
                catch
                {
                }
                string picClosePB = "user_No"+(i + 1);
                try
                {
                    this.Controls.RemoveByKey(picClosePB);
                }
                catch
                {
                }

                string ledi = "mainpart" + (i + 1);
                try{
                    this.Controls.RemoveByKey(ledi);}
                catch
                {}		
                string ledn = "user_Name" + (i + 1);
                try{
                    this.Controls.RemoveByKey(ledn);}
                catch
                {}		

            }
        }
        #endregion

        #region lvwItem_ForeColorChange改变lvwItem颜色
        /// <summary>
        /// Recolors each lvwItem entry of the current program. An entry turns orange when its place
        /// count equals its number of valid awards and takes the list's normal color otherwise. The
        /// award count comes from a correlated COUNT(*) subquery on the awards table per item row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void lvwItem_ForeColorChange()
        {
            try
            {
                string sql;
                sql = "SELECT " + MyUtility.Program.ItemTable + "_title," + MyUtility.Program.ItemTable + "_placeNum,(select count(*) from " + MyUtility.Program.AwardsTable + " where " + MyUtility.Program.AwardsTable + "_iid=" + MyUtility.Program.ItemTable + "_id and " + MyUtility.Program.AwardsTable + "_isvalid=1) as " + MyUtility.Program.PrizeTable + "_winNum from " + MyUtility.Program.ItemTable + " Where " + MyUtility.Program.ItemTable + "_pgid='" + txtprogram_Guid.Text.Replace("'", "''") + "';";
                DataTable dt1 = MyHelper.ExecuteDataTable(sql);

                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    // Both values are compared as text. Place count "10" with 10 awards matches,
                    // and "10" with 9 does not. Only exact equality turns an entry orange.
                    if (dt1.Rows[i][MyUtility.Program.ItemTable + "_placeNum"].ToString() == dt1.Rows[i][MyUtility.Program.PrizeTable + "_winNum"].ToString())
                    {
                        // A title with no matching list entry makes FindItemWithText return null,
                        // which throws into the catch and stops the remaining recoloring.
                        lvwItem.Items[int.Parse(lvwItem.FindItemWithText(dt1.Rows[i][MyUtility.Program.ItemTable + "_title"].ToString()).Index.ToString())].ForeColor = Color.Orange;
                    }
                    else
                    {
                        lvwItem.Items[int.Parse(lvwItem.FindItemWithText(dt1.Rows[i][MyUtility.Program.ItemTable + "_title"].ToString()).Index.ToString())].ForeColor = lvwItem.ForeColor;
                    }
                }

            }
            catch (Exception ex)
            {
            }
        }
        #endregion



        /// <summary>
        /// Clicking any cell of the pending-prizes grid switches the prize tab control to its third
        /// page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void dgvPrizing_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            tcPrize.SelectedIndex = 2;
        }




        #region PrizeCountReset
        /// <summary>
        /// Rebuilds the three prize grids for an item. dgvPrize lists every prize with its total,
        /// awarded and remaining counts; dgvPrized and dgvPrizing are filtered copies. An empty
        /// item key leaves the grids untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void PrizeCountReset(string item_Guid)
        {
            if (item_Guid.Length > 0)
            {
                // A local helper instance is used here, which hides the form's MyHelper field
                // inside this method.
                DBHelper MyHelper = new DBHelper();

                this.txtprize_Guid.Text = "";

                prize_Title = "";
                prize_Num = "";
                // The per-draw count resets to "1". After the loop it holds the last prize row's
                // eachNum, or stays "1" when the item has no prizes.
                prize_EveryNum = "1";
                prize_PicPath = "";

                string strSql;
                // Columns are aliased to the PrizeTable-prefixed names so that the row reads below
                // use the same naming as the rest of the form. Rows come back in button order.
                strSql = "select prize_Guid as " + MyUtility.Program.PrizeTable + "_id,prize_Title as " + MyUtility.Program.PrizeTable + "_title,prize_Num as " + MyUtility.Program.PrizeTable + "_num,prize_EveryNum as " + MyUtility.Program.PrizeTable + "_eachNum,prize_PicPath as " + MyUtility.Program.PrizeTable + "_picPath from NetLotteryPrize Where item_Guid='" + item_Guid.Replace("'", "''") + "' Order By prize_ButtonID";
                DataTable dt = MyHelper.ExecuteDataTable(strSql);

                this.dgvPrize.Rows.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each prize starts with 0 awarded and its full quantity remaining. The
                    // remaining cell reuses the _num column.
                    this.dgvPrize.Rows.Add
                    (dt.Rows[i][MyUtility.Program.PrizeTable + "_id"].ToString(),
                    dt.Rows[i][MyUtility.Program.PrizeTable + "_title"].ToString(),
                    dt.Rows[i][MyUtility.Program.PrizeTable + "_picPath"].ToString(),
                    dt.Rows[i][MyUtility.Program.PrizeTable + "_num"].ToString(),
                    dt.Rows[i][MyUtility.Program.PrizeTable + "_eachNum"].ToString(),
                    "0",
                    dt.Rows[i][MyUtility.Program.PrizeTable + "_num"].ToString());
                    prize_EveryNum = dt.Rows[i][MyUtility.Program.PrizeTable + "_eachNum"].ToString();
                    // This always reads row 0, so the selected prize key becomes the first prize
                    // in button order no matter which iteration is running.
                    txtprize_Guid.Text = dt.Rows[0][MyUtility.Program.PrizeTable + "_id"].ToString();
                }
                // Every valid award row for the item is then applied to the grid counts.
                strSql = "select * From " + MyUtility.Program.AwardsTable + "  where " + MyUtility.Program.AwardsTable + "_itid='" + item_Guid.Replace("'", "''") + "' and " + MyUtility.Program.AwardsTable + "_isvalid=1;";
                dt = MyHelper.ExecuteDataTable(strSql);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // An empty per-award count counts as 0, so that award changes nothing.
                    string prizenum = dt.Rows[i][MyUtility.Program.PrizeTable + "_eachNum"].ToString() == "" ? "0" : dt.Rows[i][MyUtility.Program.PrizeTable + "_eachNum"].ToString();
                    for (int j = 0; j < dgvPrize.Rows.Count; j++)
                    {
                        // Awards are matched to prizes by title text. If two prizes share a title,
                        // both rows are adjusted.
                        if (dgvPrize.Rows[j].Cells["dgvPrizePrize"].Value.ToString() == dt.Rows[i][MyUtility.Program.PrizeTable + "_title"].ToString())
                        {
                            string remainingbefore = dgvPrize.Rows[j].Cells["dgvPrizePrizingNum"].Value.ToString() == "" ? "0" : dgvPrize.Rows[j].Cells["dgvPrizePrizingNum"].Value.ToString();
                            string prizecount = dgvPrize.Rows[j].Cells["dgvPrizePrizedNum"].Value.ToString() == "" ? "0" : dgvPrize.Rows[j].Cells["dgvPrizePrizedNum"].Value.ToString();
                            string remainingcount = dgvPrize.Rows[j].Cells["dgvPrizePrizingNum"].Value.ToString() == "" ? "0" : dgvPrize.Rows[j].Cells["dgvPrizePrizingNum"].Value.ToString();

                            // Awarded goes up and remaining goes down by the award's count. Worked
                            // example: a prize of 5 with two awards of 1 ends at awarded 2 and
                            // remaining 3.
                            dgvPrize.Rows[j].Cells["dgvPrizePrizedNum"].Value = Convert.ToString(Convert.ToDecimal(prizecount) + Convert.ToDecimal(prizenum));
                            dgvPrize.Rows[j].Cells["dgvPrizePrizingNum"].Value = Convert.ToString(Convert.ToDecimal(remainingbefore) - Convert.ToDecimal(prizenum));
                        }
                    }
                }

                dgvPrized.Rows.Clear();
                dgvPrizing.Rows.Clear();
                for (int i = 0; i < dgvPrize.Rows.Count; i++)
                {
                    // A prize that is partly awarded appears in both dgvPrized and dgvPrizing. A
                    // prize with nothing left appears only in dgvPrized.
                    if (Convert.ToInt16(dgvPrize.Rows[i].Cells["dgvPrizePrizedNum"].Value) > 0)
                    {
                        dgvPrized.Rows.Add(dgvPrize.Rows[i].Cells["dgvPrizeprize_Guid"].Value, dgvPrize.Rows[i].Cells["dgvPrizePrize"].Value, dgvPrize.Rows[i].Cells["dgvPrizePrizePic"].Value, dgvPrize.Rows[i].Cells["dgvPrizePrizedNum"].Value, dgvPrize.Rows[i].Cells["dgvPrizePrizeEveryNum"].Value);
                    }
                    if (Convert.ToInt16(dgvPrize.Rows[i].Cells["dgvPrizePrizingNum"].Value) > 0)
                    {
                        dgvPrizing.Rows.Add(dgvPrize.Rows[i].Cells["dgvPrizeprize_Guid"].Value, dgvPrize.Rows[i].Cells["dgvPrizePrize"].Value, dgvPrize.Rows[i].Cells["dgvPrizePrizePic"].Value, dgvPrize.Rows[i].Cells["dgvPrizePrizingNum"].Value, dgvPrize.Rows[i].Cells["dgvPrizePrizeEveryNum"].Value);
                    }
                }
            }
        }
        #endregion

        #region PrizingReset
        /// <summary>
        /// Selects the first pending prize and shows its title and picture according to
        /// item_IsPrizeShow and item_IsPrizePicShow. When there are no pending prizes, or any step
        /// throws, the pending-prize key, title and picture are all cleared and hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void PrizingReset(string item_Guid)
        {
            if (item_Guid.Length > 0)
            {
                try
                {
                    if (dgvPrizing.Rows.Count > 0)
                    {
                        // Selecting row 0 makes SelectedRows[0] below refer to that first pending
                        // prize.
                        dgvPrizing.Rows[0].Selected = true;

                        this.txtprizing_Guid.Text = dgvPrizing.SelectedRows[0].Cells["dgvPrizingprize_Guid"].Value.ToString();
                        if (item_IsPrizeShow)
                        {
                            lblprizingTitle.Visible = true;
                            lblprizingTitle.Text = dgvPrizing.SelectedRows[0].Cells["dgvPrizingPrize"].Value.ToString();
                        }
                        else
                        {
                            lblprizingTitle.Visible = false;
                        }
                        if (item_IsPrizePicShow)
                        {
                            // An empty picture path hides the picture box instead of trying to
                            // load an image.
                            if (dgvPrizing.SelectedRows[0].Cells["dgvPrizingPrizePic"].Value.ToString().Length > 0)
                            {
                                if (pbxprizingPic.Image != null)
                                {
                                    pbxprizingPic.Image.Dispose();
                                }

                                try
                                {
                                    try
                                    {
                                        // Loads the prize picture from the PicImages folder and
                                        // copies it into a new Bitmap so that it outlives the
                                        // stream. If the load fails, the fixed fallback image is
                                        // loaded the same way. If that also fails, the outer catch
                                        // clears the prize display.
                                        using (FileStream fs = new FileStream(System.AppDomain.CurrentDomain.BaseDirectory + @"PicImages\" + dgvPrizing.SelectedRows[0].Cells["dgvPrizingPrizePic"].Value.ToString(), FileMode.Open, FileAccess.Read))
                                        {
                                            pbxprizingPic.Image = new Bitmap(Image.FromStream(fs));
                                            fs.Close();
                                            fs.Dispose();
                                        }
                                    }
                                    catch
                                    {
                                        using (FileStream fs = new FileStream(System.AppDomain.CurrentDomain.BaseDirectory + @"设计器\奖品\0.png", FileMode.Open, FileAccess.Read))
                                        {
                                            pbxprizingPic.Image = new Bitmap(Image.FromStream(fs));
                                            fs.Close();
                                            fs.Dispose();
                                        }
                                    }
                                }
                                finally
                                {
                                    GC.Collect();
                                }

                                pbxprizingPic.Visible = true;
                            }
                            else
                            {
                                pbxprizingPic.Visible = false;
                            }
                        }
                        else
                        {
                            pbxprizingPic.Visible = false;
                        }
                    }
                    else
                    {
                        this.txtprizing_Guid.Text = "";
                        lblprizingTitle.Text = "";
                        lblprizingTitle.Visible = false;
                        pbxprizingPic.Visible = false;
                    }
                }
                catch
                {
                    this.txtprizing_Guid.Text = "";
                    lblprizingTitle.Text = "";
                    lblprizingTitle.Visible = false;
                    pbxprizingPic.Visible = false;
                }
            }
        }
        #endregion


        #region CountAwards(计算本期次奖项)
        /// <summary>
        /// Recomputes the next batch and turn numbers, the awarded count for the selected item, the
        /// counter label, and the per-class split of the next draw. It then calls getdesignateuser.
        /// It reads txtprogram_Guid and txtitem_Guid, so both must be current before it is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CountAwards()
        {
            if(lvwItem.SelectedItems!=null)
            {
                //获取抽取批次
                awards_Batch = 1;
                sbSQL = new StringBuilder("SELECT max(" + MyUtility.Program.AwardsTable + "_batch) FROM " + MyUtility.Program.AwardsTable + " Where " + MyUtility.Program.AwardsTable + "_pgid='" + txtprogram_Guid.Text.Replace("'", "''") + "';");
                DataTable dt = MyHelper.ExecuteDataTable(sbSQL.ToString());
                // MAX over no rows still returns one row holding DBNull. Its empty text makes
                // int.Parse throw, the catch ignores that, and awards_Batch keeps 1. For example,
                // a stored maximum batch of 4 gives 5.
                if (dt.Rows.Count == 1)
                {
                    try
                    {
                        awards_Batch = int.Parse(dt.Rows[0][0].ToString()) + 1;
                    }
                    catch
                    {
                    }
                }
                //获取项目的次数
                turnplan_TurnNo = 1;
                sbSQL = new StringBuilder("SELECT max(" + MyUtility.Program.AwardsTable + "_turnno) FROM " + MyUtility.Program.AwardsTable + " Where " + MyUtility.Program.AwardsTable + "_iid='" + txtitem_Guid.Text.ToString().Replace("'", "''") + "' and " + MyUtility.Program.AwardsTable + "_isvalid=1;");
                dt = MyHelper.ExecuteDataTable(sbSQL.ToString());
                // Turn numbering works the same way but counts only this item's valid awards: no
                // awards gives turn 1, and a stored maximum of 2 gives turn 3.
                if (dt.Rows.Count == 1)
                {
                    try
                    {
                        turnplan_TurnNo = int.Parse(dt.Rows[0][0].ToString()) + 1;
                    }
                    catch
                    {
                    }
                }

                // The awarded count is the number of distinct _preid values among valid awards, so
                // several award rows with the same _preid count once.
                string strSql = "select DISTINCT " + MyUtility.Program.AwardsTable + "_preid From " + MyUtility.Program.AwardsTable + "  where " + MyUtility.Program.AwardsTable + "_iid='" + txtitem_Guid.Text.ToString().Replace("'", "''") + "' and " + MyUtility.Program.AwardsTable + "_isvalid=1;";
                dt_Awards = MyHelper.ExecuteDataTable(strSql);


                strSql = "select SUM(" + MyUtility.Program.TurnPlanTable + "_everynum) as " + MyUtility.Program.TurnPlanTable + "_everynum,class_Title From " + MyUtility.Program.TurnPlanTable + "," + MyUtility.Program.SelectUserTypeTable + "  where " + MyUtility.Program.TurnPlanTable + "_pgid='" + txtprogram_Guid.Text.Replace("'", "''") + "' and " + MyUtility.Program.TurnPlanTable + "_isvalid=1 and " + MyUtility.Program.SelectUserTypeTable + "_id=turnplan_classid; ";
                DataTable dt1 = MyHelper.ExecuteDataTable(strSql);

                //计算本期还差多少人
                if (lvwItem.SelectedItems.Count == 0)
                {
                    lblCountAwards.Text = "";
                }
                else
                {
                    // Fills the program's template placeholders. With place count 10 and 4
                    // distinct winners, {countnum} becomes 10, {awardednum} 4 and {awardingnum} 6.
                    lblCountAwards.Text = program_AwardCountFormat.Replace("{itemtitle}", lvwItem.SelectedItems[0].Text.ToString()).Replace("{countnum}", item_PlaceNum.ToString()).Replace("{awardednum}", dt_Awards.Rows.Count.ToString()).Replace("{awardingnum}", (Convert.ToInt32(item_PlaceNum) - dt_Awards.Rows.Count).ToString());
                    lblCountAwards.Visible = program_IsShowAwardCount;
                }
                // Caps the per-draw count at the places left. For example, item_EveryTurn 5 with 3
                // places left becomes 3. If awards ever exceed the place count, the value becomes
                // negative.
                if (item_EveryTurn > Convert.ToInt32(item_PlaceNum) - dt_Awards.Rows.Count)
                {
                    item_EveryTurn = Convert.ToInt32(item_PlaceNum) - dt_Awards.Rows.Count;
                }

                strSql = "select turnplan_class_Title as class_Title,turnplan_EveryTurn as turnplan_everynum from albezo_Activity_Turn where turnplan_Guid='" + item_Guid.Replace("'", "''") + "' and turnplan_TurnNo=" + turnplan_TurnNo.ToString() + " order by turnplan_class_Guid";
                DataTable turnplandt = MyHelper.ExecuteDataTable(strSql);
                // Slots 0 and 1 start at item_EveryTurn, and slots from 2 hold each class's count
                // for this turn. Slot 1 is reduced by every class count, leaving the part not tied
                // to a class. Worked example: 10 per draw with classes of 3 and 2 gives [10, 5, 3,
                // 2]. The title array leaves slots 0 and 1 null.
                turnplan_EveryTurn = new int[turnplandt.Rows.Count + 2];
                turnplan_EveryTurn[0] = item_EveryTurn;
                turnplan_EveryTurn[1] = item_EveryTurn;
                turnplan_class_Title = new string[turnplandt.Rows.Count + 2];
                for (int i = 0; i < turnplandt.Rows.Count; i++)
                {
                    turnplan_class_Title[i + 2] = turnplandt.Rows[i][MyUtility.Program.SelectUserTypeTable + "_title"].ToString();
                    turnplan_EveryTurn[i + 2] = int.Parse(turnplandt.Rows[i][MyUtility.Program.TurnPlanTable + "_everynum"].ToString());
                    turnplan_EveryTurn[1] = turnplan_EveryTurn[1] - turnplan_EveryTurn[i + 2];
                }
                getdesignateuser();
            }
            else
            {
                lblCountAwards.Text = "";
            }
        }
        #endregion

    }
}
