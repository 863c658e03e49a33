/*
 * Handles the activity and program parts of the award settings form, where an activity owns
 * programs and further rows in several tables, all keyed by the activity's Guid. Deleting one
 * activity or all of them removes the activity rows first and then the dependent rows, clears the
 * Guid text boxes and lists, and asks the owning frmLottery form to refresh. Choosing a program
 * loads its single row into the editing controls; program_Loading is raised during that load.
 * listBox2show fills the program list for an activity. NewProgramReset puts default values into
 * the controls for a new program without touching the database.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using albezo.Code;
using WeifenLuo.WinFormsUI.Docking;

namespace albezo
{
    /// <summary>
    /// 奖项设置
    /// </summary>
    public partial class frmSetActivity : DockContentEx
    {
        #region 删除不同级别事件
        /// <summary>
        /// 删除一项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnactivityDel_Click(object sender, EventArgs e)
        {
            // Runs only when exactly one activity is selected; with none or several selected, the
            // delete button is disabled and nothing is deleted.
            if (lbxActivity.SelectedItems.Count == 1)
            {
                // Single quotes are doubled so the Guid can sit inside a quoted SQL literal, so
                // ab'c becomes ab''c.
                string Activity_Guids = txtactivity_Guid.Text.ToString().Replace("'", "''");
                // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter does not
                // delete.
                DialogResult dr = MessageBox.Show(LangHelper.GetValue(this.Langt,"您确认删除该活动吗?"),
                    LangHelper.GetValue(this.Langt,"确认操作!"), MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    #region SQLString

                    //更改开启的活动
                    sbSQL = new StringBuilder("update activity set Activity_IsDefault ='0' where Activity_IsDefault ='1' and activity_Guid ='" + Activity_Guids + "'");
                    // The default flag is cleared before the delete. It runs even if the delete
                    // below then affects no rows.
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());

                    //删除当前选定的活动
                    sbSQL = new StringBuilder("delete from activity");
                    sbSQL.Append(" where activity_Guid ='" + Activity_Guids + "'");
                    // Cleanup of the dependent tables and the UI runs only when at least one
                    // activity row was deleted; otherwise the partial-completion message is shown.
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        #region  当前的活动没有开启的，就开启一个活动
                        // IsBool stays true only if no remaining activity has Activity_IsDefault
                        // equal to "1".
                        bool IsBool = true;
                        string guidD = "";
                        sbSQL = new StringBuilder("select * from activity order by activity_Guid");
                        // Remaining activities are ordered by activity_Guid, so the first row is
                        // the one with the lowest Guid.
                        DataTable dt = MyHelper.ExecuteDataTable(sbSQL.ToString());
                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                if (dt.Rows[i]["Activity_IsDefault"].ToString() == "1")
                                {
                                    IsBool = false;
                                    break;
                                }
                            }
                            //如果全部不是开启的,就把第一个活动开启
                            if (IsBool == true)
                            {
                                // Example: the remaining Guids are A and B and neither is flagged,
                                // so A gets '1'. If no activities remain, the outer check skips
                                // this and nothing is flagged.
                                guidD = dt.Rows[0]["activity_Guid"].ToString();
                                sbSQL = new StringBuilder("update activity set Activity_IsDefault ='1'");
                                sbSQL.Append(" where activity_Guid ='" + guidD + "'");
                                MyHelper.ExecuteNonQuery(sbSQL.ToString());
                            }
                        }
                        #endregion

                        #region 更改奖品关系
                        // Each dependent table is cleared by its own activity key column, whose
                        // name differs from table to table. Each of these deletes runs whether or
                        // not the one before it removed any rows.
                        sbSQL = new StringBuilder("delete from program where activity_Guid ='" + Activity_Guids + "'");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        // Rows in programScreenSetting are matched on Screen_Program_Gift_Guid
                        // against the activity Guid.
                        sbSQL = new StringBuilder("delete from programScreenSetting where Screen_Program_Gift_Guid ='" + Activity_Guids + "'");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new StringBuilder("delete from prize where Gift_Activity_Guid ='" + Activity_Guids + "'");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new StringBuilder("delete from repickuser where Gift_Activity_Guid ='" + Activity_Guids + "'");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new StringBuilder("delete from item where Gift_Activity_Guid ='" + Activity_Guids + "'");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new StringBuilder("delete from user_prize where activity_Guid ='" + Activity_Guids + "'");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new StringBuilder("delete from campaign_server_set where campaign_guid ='" + Activity_Guids + "'");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        #endregion
                        // The Guid boxes hold the current selection at each level and are emptied
                        // because the records they pointed to are gone.
                        txtactivity_Guid.Text = "";
                        txtprogram_Guid.Text = "";
                        txtitem_Guid.Text = "";
                        txtprize_Guid.Text = "";

                        #region new remove
                        // The index is read before RemoveAt, because removing the item changes the
                        // selection.
                        int currentIndex = this.lbxActivity.SelectedIndex;
                        this.lbxActivity.Items.RemoveAt(currentIndex);
                        // Example: deleting index 2 selects index 1. Deleting index 0 selects the
                        // new first item if any remain. If the list is empty, nothing is selected.
                        if (currentIndex > 0)
                            this.lbxActivity.SelectedIndex = currentIndex - 1;
                        else
                        if (this.lbxActivity.Items.Count >= 1)
                            this.lbxActivity.SelectedIndex = 0;
                        #endregion

                        //重新字段引用
                        try
                        {
                            // If Owner is null, calling the method throws NullReferenceException;
                            // if it is another form type, the cast throws InvalidCastException.
                            // The empty catch swallows both, so the delete still completes.
                            frmLottery frall = (frmLottery)this.Owner;
                            frall.toLotteryMode();
                        }
                        catch { }
                        //选择奖品抽
                        this.tabControl5.SelectedIndex = 0;

                        // The success message appears after the list and tab have been updated.
                        MessageBox.Show(LangHelper.GetValue(this.Langt,"删除活动和活动下的节目奖项项目完毕!"));
                    }
                    else
                    {
                        MessageBox.Show(LangHelper.GetValue(this.Langt,"删除活动和活动下的节目奖项项目只执行了一半!"));
                    }
                    #endregion
                }
            }
            else
            {
                // Reached when the selection count is not exactly one.
                btnactivityDel.Enabled = false;
            }
        }
        /// <summary>
        /// 删除全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnactivityDelAll_Click(object sender, EventArgs e)
        {
            // The check uses the list's item count, not the table, so an empty list disables the
            // single-delete button without querying the database.
            if (lbxActivity.Items.Count > 0)
            {
                DialogResult dr = MessageBox.Show(LangHelper.GetValue(this.Langt, "您确认删除全部活动吗?"),
                   LangHelper.GetValue(this.Langt, "确认操作!"), MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                // The confirmation again defaults to No.
                if (dr == DialogResult.Yes)
                {
                    sbSQL = new StringBuilder("delete from activity");
                    // Child tables are cleared only when the activity delete removed at least one
                    // row. If the table was already empty, nothing else is deleted and the "not
                    // executed" message is shown.
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        #region 更改奖品关系
                        // Every dependent table is emptied without a filter.
                        sbSQL = new StringBuilder("delete from user_prize");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new StringBuilder("delete from program");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new StringBuilder("delete from prize");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new StringBuilder("delete from repickuser");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new StringBuilder("delete from item");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
    
                        sbSQL = new StringBuilder("delete from programScreenSetting");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new StringBuilder("delete from campaign_server_set");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        #endregion
                        
                        //重新字段引用
                        try
                        {
                            // Same owner refresh as in the single delete; a missing or different
                            // owner is ignored.
                            frmLottery frall = (frmLottery)this.Owner;
                            frall.toLotteryMode();
                        }
                        catch { }
                        //选择奖品抽
                        this.tabControl5.SelectedIndex = 0;
                        // The message is shown before the lists and boxes are cleared, so the form
                        // still shows the old entries while the dialog is open.
                        MessageBox.Show(LangHelper.GetValue(this.Langt, "删除全部活动和活动下的节目奖项项目完毕!"));

                        // All four list levels are emptied because every record behind them was
                        // deleted.
                        lbxActivity.Items.Clear();
                        lbxProgram.Items.Clear();
                        lbxItem.Items.Clear();
                        lbxPrize.Items.Clear();

                        txtactivity_Guid.Text = "";
                        txtprogram_Guid.Text = "";
                        txtitem_Guid.Text = "";
                        txtprize_Guid.Text = "";
                        // The save button goes back to the caption used for creating a record,
                        // since no activity is selected.
                        btnactivitySave.Text = LangHelper.GetValue(this.Langt,"新建");

                    }
                    else
                    {
                        MessageBox.Show(LangHelper.GetValue(this.Langt,"删除全部活动和活动下的节目奖项项目没有执行!"));
                    }
                }
            }
            else
            {
                // Only btnactivityDel is disabled here; the delete-all button keeps its state.
                btnactivityDel.Enabled = false;
            }
        }
        #endregion
        #region 更改显示节目list时的信息

        /// <summary>
        /// 更改节目时更改该节目的显示或隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Forwards to the shared loader, so code that changes the program selection reaches
            // the same path.
            program_SelectedIndexChanged();
        }
       
        /// <summary>
        /// 正在读入选择的节目：遮罩位、主要信息的联动不执行（显示保存的值）
        /// </summary>
        private bool program_Loading = false;

        /// <summary>
        /// 更改选择的节目
        /// </summary>
        private void program_SelectedIndexChanged()
        {
            // Any failure is swallowed, which leaves the controls partly filled up to the failing
            // line. The finally block still lowers program_Loading.
            try
            {
                // Raised first so it covers every control assignment below.
                program_Loading = true;
                #region 程序处理
                string activity_Guid = this.txtactivity_Guid.Text.ToString();
                // If no program is selected, SelectedItem is null and this throws, so clearing the
                // list leaves the controls unchanged.
                string program = lbxProgram.SelectedItem.ToString();
                #region programSQLString查询程序里的数据
                // The program is found by activity Guid plus title, both quote-escaped. Two
                // programs with the same title in one activity would be told apart only by which
                // row comes first.
                string programSQL = "select * from program where activity_Guid ='" + activity_Guid.Replace("'", "''") +
                    "' and program_title ='" + program.Replace("'", "''") + "'";

                // An empty result makes Rows[0] throw, which ends the load through the empty
                // catch.
                DataTable dtprogram = MyHelper.ExecuteDataTable(programSQL);
                // The Guid is kept in a local as well, because it is passed on to listBox3show at
                // the end.
                string program_Guid = dtprogram.Rows[0]["Program_Guid"].ToString();
                this.txtprogram_Guid.Text = program_Guid;
                this.txtprogram_Title.Text = dtprogram.Rows[0]["program_title"].ToString();
                // Flags are stored as text; only "1" checks the box, and anything else, including
                // empty or "0", leaves it unchecked.
                this.chbprogram_IsAllowRepickSameitem.Checked = (dtprogram.Rows[0]["program_IsAllowRepickSameitem"].ToString() == "1" ? true : false);
                this.chbprogram_IsallowRepickAnotheritem.Checked = (dtprogram.Rows[0]["program_IsallowRepickAnotheritem"].ToString() == "1" ? true : false);
                this.chbprogram_IsShowCongratulationsPic.Checked = (dtprogram.Rows[0]["program_IsShowCongratulationsPic"].ToString() == "1" ? true : false);
                // The stored main part value is passed to a helper rather than set directly on the
                // combo box.
                cmbprogram_Mainpart_Selected(dtprogram.Rows[0]["program_mainpart"].ToString());
                this.txtprogram_mainpartMaxLength.Text = dtprogram.Rows[0]["program_mainpartMaxLength"].ToString();
                this.txtprogram_MainPartDefaultXX.Text = dtprogram.Rows[0]["program_MainPartDefaultXX"].ToString();
                this.txtprogram_user_NameDefaultXX.Text = dtprogram.Rows[0]["program_user_NameDefaultXX"].ToString();
                this.txtprogram_MainPartDefaultWait.Text = dtprogram.Rows[0]["program_MainPartDefaultWait"].ToString();
                this.txtprogram_user_NameDefaultWait.Text = dtprogram.Rows[0]["program_user_NameDefaultWait"].ToString();
                this.txtprogram_PrizeTitleDefaultXX.Text = dtprogram.Rows[0]["program_PrizeTitleDefaultXX"].ToString();
                this.txtprogram_PrizeTitleDefaultWait.Text = dtprogram.Rows[0]["program_PrizeTitleDefaultWait"].ToString();
                this.txtprogram_CongratulationsImage.Text = dtprogram.Rows[0]["program_CongratulationsImage"].ToString();
                this.txtprogram_BackgroundImage.Text = dtprogram.Rows[0]["program_BackgroundImage"].ToString();
                this.chbprogram_IsOpenBeginMusic.Checked = (dtprogram.Rows[0]["program_IsOpenBeginMusic"].ToString() == "1" ? true : false);
                this.txtprogram_BeginMusic.Text = dtprogram.Rows[0]["program_BeginMusic"].ToString();
                this.chbprogram_IsOpenEndMusic.Checked = (dtprogram.Rows[0]["program_IsOpenEndMusic"].ToString() == "1" ? true : false);
                this.txtprogram_EndMusic.Text = dtprogram.Rows[0]["program_EndMusic"].ToString();
                this.txtprogram_EndSeconds.Text = dtprogram.Rows[0]["program_EndSeconds"].ToString();
                this.txtprogram_Interval.Text = dtprogram.Rows[0]["program_Interval"].ToString();
                this.chbprogram_IsShowStar.Checked = (dtprogram.Rows[0]["program_IsShowStar"].ToString() == "1" ? true : false);
                this.txtprogram_StarBegin.Text = dtprogram.Rows[0]["program_StarBegin"].ToString();
                this.txtprogram_StarEnd.Text = dtprogram.Rows[0]["program_StarEnd"].ToString();
                this.txtprogram_StarChar.Text = dtprogram.Rows[0]["program_StarChar"].ToString();
                this.chbprogram_IsShowRollingNotice.Checked = (dtprogram.Rows[0]["program_IsShowRollingNotice"].ToString() == "1" ? true : false);
                this.txtprogram_RollingNoticeBatchNum.Text = dtprogram.Rows[0]["program_RollingNoticeBatchNum"].ToString();
                this.txtprogram_RollingNoticeInterval.Text = dtprogram.Rows[0]["program_RollingNoticeInterval"].ToString();
                // The direction is selected by value; a stored value with no matching entry does
                // not select the intended direction.
                this.cmbprogram_RollingNoticeDirect.SelectedValue = dtprogram.Rows[0]["program_RollingNoticeDirect"].ToString();
                this.chbprogram_IsRollingNoticeBatch.Checked = (dtprogram.Rows[0]["program_IsRollingNoticeBatch"].ToString() == "1" ? true : false);
                this.chbprogram_IsRollingNoticeItemAsc.Checked = (dtprogram.Rows[0]["program_IsRollingNoticeItemAsc"].ToString() == "1" ? true : false);
                this.chbprogram_IsRollingNoticeItemDesc.Checked = (dtprogram.Rows[0]["program_IsRollingNoticeItemDesc"].ToString() == "1" ? true : false);
                this.txtprogram_RollingNoticeTitleFormat.Text = dtprogram.Rows[0]["program_RollingNoticeTitleFormat"].ToString();
                this.txtprogram_RollingNoticeConFormat.Text = dtprogram.Rows[0]["program_RollingNoticeConFormat"].ToString();
                this.txtprogram_RollingNoticeUserFormat.Text = dtprogram.Rows[0]["program_RollingNoticeUserFormat"].ToString();
                this.chbprogram_IsShowAwardCount.Checked = (dtprogram.Rows[0]["program_IsShowAwardCount"].ToString() == "1" ? true : false);
                this.txtprogram_AwardCountFormat.Text = dtprogram.Rows[0]["program_AwardCountFormat"].ToString();
                this.txtprogram_RollingNoticeUserColumnsNum.Text = dtprogram.Rows[0]["program_RollingNoticeUserColumnsNum"].ToString();

                // The two picture refreshes and the max length handler are called after the text
                // boxes above have been filled from the row.
                pbxprogram_BackgroundImageInit();
                pbxprogram_CongratulationsImageInit();

                program_mainpartMaxLength_TextChanged();
                #endregion

                // With a program loaded, the buttons are enabled and save is relabelled to update,
                // so saving changes this record instead of creating one.
                this.btnprogramAdd.Enabled = true;
                this.btnprogramSave.Enabled = true;
                this.btnprogramDel.Enabled = true;
                this.btnprogramSave.Text = LangHelper.GetValue(this.Langt,"更新");
                // Shows the next level for the loaded program's Guid.
                listBox3show(program_Guid);
                #endregion
            }
            catch
            {

            }
            finally
            {
                // Runs on success and failure alike, so the flag cannot stay raised after an
                // error.
                program_Loading = false;
            }
        }
        #endregion

        #region 根据Guid显示program list 显示方法
        /// <summary>
        /// 根据Guid显示program list 显示方法
        /// </summary>
        /// <param name="activity_Guid"></param>
        public void listBox2show(string activity_Guid)
        {
            // Exceptions are swallowed, so a failed query leaves the three lists as they were
            // after the clears below.
            try
            {
                #region 程序处理

                // The three lower lists are cleared before anything else, so an empty Guid leaves
                // them all empty.
                this.lbxProgram.Items.Clear();
                this.lbxItem.Items.Clear();
                this.lbxPrize.Items.Clear();
                // An empty Guid means no activity is chosen; the editing fields and buttons are
                // then left untouched.
                if (activity_Guid.Length > 0)
                {
                    // The program fields are reset to new-record defaults, and the item and prize
                    // selections are cleared, before loading.
                    NewProgramReset();
                    this.txtitem_Guid.Text = "";
                    this.txtprize_Guid.Text = "";
                    this.btnitemSave.Text = LangHelper.GetValue(this.Langt,"新建");
                    this.btnprizeSave.Text = LangHelper.GetValue(this.Langt,"新建");
                    #region SQLString
                    // Programs are listed in program_OrderBy order, which decides their position
                    // in the list.
                    string sql = "select * from program where activity_Guid ='" + activity_Guid.Replace("'", "''") + "' order by program_OrderBy";
                    DataTable programDT = MyHelper.ExecuteDataTable(sql);
                    for (int i = 0; i < programDT.Rows.Count; i++)
                    {
                        // The Guid box is set from row 0 on every pass, so it ends up holding the
                        // first program's Guid, not the last one added.
                        this.txtprogram_Guid.Text = programDT.Rows[0]["Program_Guid"].ToString();
                        this.lbxProgram.Items.Add(programDT.Rows[i]["program_title"].ToString());
                        // Re-selecting index 0 on each pass keeps the first program selected as
                        // more are added.
                        this.lbxProgram.SelectedIndex = 0;

                    }
                    // The program buttons are enabled even when the activity has no programs, so
                    // one can be added.
                    this.btnprogramAdd.Enabled = true;
                    this.btnprogramSave.Enabled = true;
                    this.btnprogramDel.Enabled = true;
                    this.btnprogramDelAll.Enabled = true;

                    #endregion

                }

                #endregion

            }
            catch
            {

            }
        }

        #endregion

        #region 节目相关事件
        /// <summary>
        /// 新建节目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnprogramAdd_Click(object sender, EventArgs e)
        {

            // A program is created only under an activity; the activity Guid box being empty means
            // none is selected.
            string activity_Guid = this.txtactivity_Guid.Text.ToString();
            if (activity_Guid.Length == 0)
            {
                // The user is prompted and focus moves to the activity list so one can be picked.
                MessageBox.Show(LangHelper.GetValue(this.Langt,"你没有选择活动,请选择活动后再进行操作!"));
                this.lbxActivity.Focus();
            }
            else
            {
                // Defaults are loaded before switching to tab 1, so that tab opens on a blank new
                // program.
                NewProgramReset();
                this.tabControl5.SelectedIndex = 1;
            }

        }
        /// <summary>
        /// Puts new-program defaults into the controls only; nothing is written until the save
        /// button is used, and the empty Guid box marks the program as new.
        /// </summary>
        private void NewProgramReset()
        {
            this.btnprogramSave.Text = LangHelper.GetValue(this.Langt,"新建");
            // An empty program Guid is what marks the form as holding an unsaved new program.
            this.txtprogram_Guid.Text = "";
            this.txtprogram_Title.Text = LangHelper.GetValue(this.Langt,"新节目");
            // Focus goes to the title so the default name can be typed over at once.
            this.txtprogram_Title.Focus();
            // The main part is selected by value "user_Name", and its length limit defaults to 6.
            this.cmbprogram_Mainpart.SelectedValue = "user_Name";
            this.txtprogram_mainpartMaxLength.Text = "6";
            this.chbprogram_IsAllowRepickSameitem.Checked = false;
            this.chbprogram_IsallowRepickAnotheritem.Checked = false;
            this.chbprogram_IsDelRepickuser_Name.Checked = false;

            this.chbprogram_IsShowCongratulationsPic.Checked = false;
            this.txtprogram_CongratulationsImage.Text = "";
            this.txtprogram_BackgroundImage.Text = "";

            this.chbprogram_IsShowStar.Checked = false;
            this.txtprogram_StarChar.Text = "*";
            this.txtprogram_StarBegin.Text = "***";
            this.txtprogram_StarEnd.Text = "***不能中";
            // Both begin and end music are on by default, with paths relative to the program
            // folder.
            this.chbprogram_IsOpenBeginMusic.Checked = true;
            this.txtprogram_BeginMusic.Text = "music/bgbegin.mp3";
            this.chbprogram_IsOpenEndMusic.Checked = true;
            this.txtprogram_EndMusic.Text = "music/end.mp3";

            this.txtprogram_MainPartDefaultXX.Text = "****";
            this.txtprogram_user_NameDefaultXX.Text = "";

            // The waiting text comes from LangHelper, while the masked default "****" is fixed.
            this.txtprogram_MainPartDefaultWait.Text = LangHelper.GetValue(this.Langt,"等待");
            this.txtprogram_user_NameDefaultWait.Text = "";

            // Numeric settings are kept as text: interval 3, end seconds 0, batch size 50, rolling
            // interval 100.
            this.txtprogram_Interval.Text = "3";
            this.txtprogram_EndSeconds.Text = "0";
            this.chbprogram_IsShowRollingNotice.Checked = false;
            this.txtprogram_RollingNoticeBatchNum.Text = "50";
            this.txtprogram_RollingNoticeInterval.Text = "100";
            // Rolling direction defaults to the "ToLeft" value, ascending item order, and no
            // batching.
            this.cmbprogram_RollingNoticeDirect.SelectedValue = "ToLeft";
            this.chbprogram_IsRollingNoticeBatch.Checked = false;
            this.chbprogram_IsRollingNoticeItemAsc.Checked = true;
            this.chbprogram_IsRollingNoticeItemDesc.Checked = false;
            // The title format comes from LangHelper; the content and user formats are fixed
            // strings.
            this.txtprogram_RollingNoticeTitleFormat.Text = LangHelper.GetValue(this.Langt,"中奖名单<东西>");
            this.txtprogram_RollingNoticeConFormat.Text = "Item_Title(ItemNumber):";
            this.txtprogram_RollingNoticeUserFormat.Text = "  [UserBegin] User_Name  ";
            this.txtprogram_AwardCountFormat.Text = "&nbsp;&nbsp;获得奖项次数：$COUNT&nbsp;&nbsp;";
            this.chbprogram_IsShowAwardCount.Checked = true;
            // The rolling notice defaults to one user column.
            this.txtprogram_RollingNoticeUserColumnsNum.Text = "1";

        }

        #endregion
    }
}
