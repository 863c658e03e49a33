/*
 * Validates and saves one program's settings for the selected activity when the save button is
 * clicked. The handler reads every control into strings or integers, passes text values through
 * SafeSqlLiteral, and maps each checkbox to one of two string-table values. It then checks
 * required fields and numeric ranges, stopping at the first failure with a localized message and
 * focus on the control at fault. An empty program_Guid takes the new-record path: it checks for a
 * duplicate title, computes the next order number, creates a GUID and runs one statement.
 * Otherwise the edited fields are written for the existing program_Guid. After a successful write,
 * lbxProgram is updated and the owning frmLottery's activity_SelectedIndexChanged is called.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Data;

namespace albezo {
    public partial class frmSetActivity : WeifenLuo.WinFormsUI.Docking.DockContentEx {
        /// <summary>
        /// Every user message here is localized by LangHelper.GetValue with the form's Langt and a
        /// string-table key, so message text never appears in this method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnprogramSave_Click(object sender, EventArgs e) {
            // An empty activity GUID means no activity has been picked, so focus goes to the
            // activity list rather than to the hidden text box.
            string activity_Guid = albezo.Code.units.SafeSqlLiteral(txtactivity_Guid.Text.ToString());
            if (activity_Guid.Length == 0) {
                MessageBox.Show(albezo.Code.LangHelper.GetValue(Langt, StringProtection.StringTable.Get(89250)));
                lbxActivity.Focus();
                return;
            }
            // An empty program_Guid later selects the new-record branch. A non-empty one makes the
            // same save overwrite that program.
            string program_Guid = albezo.Code.units.SafeSqlLiteral(txtprogram_Guid.Text.ToString());
            string programTitle = albezo.Code.units.SafeSqlLiteral(txtprogram_Title.Text.ToString());
            // Each checkbox becomes one of two fixed string-table values rather than a bool. The
            // star check further down compares isShowStar against the same entry 7276, so both
            // places must keep using the same pair.
            string isAllowRepickSameItem = chbprogram_IsAllowRepickSameitem.Checked ? StringProtection.StringTable.Get(7276) : StringProtection.StringTable.Get(19576);
            string isAllowRepickAnotherItem = chbprogram_IsallowRepickAnotheritem.Checked ? StringProtection.StringTable.Get(7276) : StringProtection.StringTable.Get(19576);
            string isShowCongratulationsPic = chbprogram_IsShowCongratulationsPic.Checked ? StringProtection.StringTable.Get(7276) : StringProtection.StringTable.Get(19576);
            // mainPart stays empty when the combo has no selection, because SelectedValue is then
            // null and ToString throws inside the empty catch.
            string mainPart = "";
            try {
                mainPart = albezo.Code.units.SafeSqlLiteral(cmbprogram_Mainpart.SelectedValue.ToString());
            } catch {
            }
            // The default-text fields are trimmed before escaping, while title, image, music and
            // format fields keep surrounding spaces apart from what SafeSqlLiteral changes.
            string mainPartDefaultXX = albezo.Code.units.SafeSqlLiteral(txtprogram_MainPartDefaultXX.Text.Trim());
            string userNameDefaultXX = albezo.Code.units.SafeSqlLiteral(txtprogram_user_NameDefaultXX.Text.Trim());
            string mainPartDefaultWait = albezo.Code.units.SafeSqlLiteral(txtprogram_MainPartDefaultWait.Text.Trim());
            string userNameDefaultWait = albezo.Code.units.SafeSqlLiteral(txtprogram_user_NameDefaultWait.Text.Trim());
            string congratulationsImage = albezo.Code.units.SafeSqlLiteral(txtprogram_CongratulationsImage.Text.ToString());
            string prizeTitleDefaultXX = albezo.Code.units.SafeSqlLiteral(txtprogram_PrizeTitleDefaultXX.Text.Trim());
            string prizeTitleDefaultWait = albezo.Code.units.SafeSqlLiteral(txtprogram_PrizeTitleDefaultWait.Text.Trim());
            string backgroundImage = albezo.Code.units.SafeSqlLiteral(txtprogram_BackgroundImage.Text.ToString());
            string isOpenBeginMusic = chbprogram_IsOpenBeginMusic.Checked ? StringProtection.StringTable.Get(7276) : StringProtection.StringTable.Get(19576);
            string beginMusic = albezo.Code.units.SafeSqlLiteral(txtprogram_BeginMusic.Text.ToString());
            string isOpenEndMusic = chbprogram_IsOpenEndMusic.Checked ? StringProtection.StringTable.Get(7276) : StringProtection.StringTable.Get(19576);
            string endMusic = albezo.Code.units.SafeSqlLiteral(txtprogram_EndMusic.Text.ToString());
            string isShowStar = chbprogram_IsShowStar.Checked ? StringProtection.StringTable.Get(7276) : StringProtection.StringTable.Get(19576);
            string starChar = albezo.Code.units.SafeSqlLiteral(txtprogram_StarChar.Text.ToString());
            string isShowRollingNotice = chbprogram_IsShowRollingNotice.Checked ? StringProtection.StringTable.Get(7276) : StringProtection.StringTable.Get(19576);
            // rollingNoticeDirect starts at a string-table default and keeps it whenever the
            // direction combo has no selected value.
            string rollingNoticeDirect = StringProtection.StringTable.Get(46352);
            try {
                rollingNoticeDirect = albezo.Code.units.SafeSqlLiteral(cmbprogram_RollingNoticeDirect.SelectedValue.ToString());
            } catch {
            }
            string isRollingNoticeBatch = chbprogram_IsRollingNoticeBatch.Checked ? StringProtection.StringTable.Get(7276) : StringProtection.StringTable.Get(19576);
            string isRollingNoticeItemAsc = chbprogram_IsRollingNoticeItemAsc.Checked ? StringProtection.StringTable.Get(7276) : StringProtection.StringTable.Get(19576);
            string isRollingNoticeItemDesc = chbprogram_IsRollingNoticeItemDesc.Checked ? StringProtection.StringTable.Get(7276) : StringProtection.StringTable.Get(19576);
            string rollingNoticeTitleFormat = albezo.Code.units.SafeSqlLiteral(txtprogram_RollingNoticeTitleFormat.Text.ToString());
            string rollingNoticeConFormat = albezo.Code.units.SafeSqlLiteral(txtprogram_RollingNoticeConFormat.Text.ToString());
            string rollingNoticeUserFormat = albezo.Code.units.SafeSqlLiteral(txtprogram_RollingNoticeUserFormat.Text.ToString());
            string isShowAwardCount = chbprogram_IsShowAwardCount.Checked ? StringProtection.StringTable.Get(7276) : StringProtection.StringTable.Get(19576);
            string awardCountFormat = albezo.Code.units.SafeSqlLiteral(txtprogram_AwardCountFormat.Text.ToString());
            // Validation begins only after every control has been read, and the title check runs
            // before any numeric parsing is checked.
            if (programTitle.Length == 0) {
                MessageBox.Show(albezo.Code.LangHelper.GetValue(Langt, StringProtection.StringTable.Get(90220)));
                txtprogram_Title.Focus();
                return;
            }
            if (mainPart == "") {
                MessageBox.Show(albezo.Code.LangHelper.GetValue(Langt, StringProtection.StringTable.Get(90268)));
                cmbprogram_Mainpart.Focus();
            }
            // Each integer field follows the same pattern: if ValidateUserInput rejects the text
            // the value becomes 0, and only an exception from parsing restores the default, here
            // 11. For example, text accepted by ValidateUserInput but too large for int.Parse
            // gives 11, while rejected text gives 0. This value has no range check.
            int mainPartMaxLength = 11;
            try {
                mainPartMaxLength = (albezo.Code.units.ValidateUserInput(txtprogram_mainpartMaxLength.Text.ToString(), 3) ? int.Parse(txtprogram_mainpartMaxLength.Text.ToString()) : 0);
            } catch {
                mainPartMaxLength = 11;
            }
            // Star positions default to 0 and get the same reject-to-zero treatment. They are only
            // checked against each other when the star option is on.
            int starBegin = 0;
            int starEnd = 0;
            try {
                starBegin = (albezo.Code.units.ValidateUserInput(txtprogram_StarBegin.Text.ToString(), 3) ? int.Parse(txtprogram_StarBegin.Text.ToString()) : 0);
            } catch {
                starBegin = 0;
            }
            try {
                starEnd = (albezo.Code.units.ValidateUserInput(txtprogram_StarEnd.Text.ToString(), 3) ? int.Parse(txtprogram_StarEnd.Text.ToString()) : 0);
            } catch {
                starEnd = 0;
            }
            // With stars enabled, begin 2 and end 5 pass, while begin 5 and end 2 stop the save.
            // An empty star character also stops it even when the range is valid.
            if (isShowStar == StringProtection.StringTable.Get(7276)) {
                if (starEnd < starBegin) {
                    MessageBox.Show(albezo.Code.LangHelper.GetValue(Langt, StringProtection.StringTable.Get(90316)));
                    txtprogram_StarEnd.Focus();
                    return;
                }
                if (starChar.Length == 0) {
                    MessageBox.Show(albezo.Code.LangHelper.GetValue(Langt, StringProtection.StringTable.Get(90364)));
                    txtprogram_StarChar.Focus();
                    return;
                }
            }
            // The interval must end in 1 to 1000. Text that ValidateUserInput rejects becomes 0
            // and is therefore refused, whereas a parse exception falls back to 50, which passes.
            int interval = 50;
            try {
                interval = (albezo.Code.units.ValidateUserInput(txtprogram_Interval.Text.ToString(), 3) ? int.Parse(txtprogram_Interval.Text.ToString()) : 0);
            } catch {
                interval = 50;
            }
            if (interval <= 0 || interval > 1000) {
                txtprogram_Interval.Focus();
                MessageBox.Show(albezo.Code.LangHelper.GetValue(Langt, StringProtection.StringTable.Get(90412)));
                return;
            }
            // The rolling-notice interval is accepted only from 50 to 2000. A rejected entry
            // becomes 0 and fails, while a parse exception gives the default 100.
            int rollingNoticeInterval = 100;
            try {
                rollingNoticeInterval = (albezo.Code.units.ValidateUserInput(txtprogram_RollingNoticeInterval.Text.ToString(), 3) ? int.Parse(txtprogram_RollingNoticeInterval.Text.ToString()) : 0);
            } catch {
                rollingNoticeInterval = 100;
            }
            // The column count defaults to 1 on a parse exception and becomes 0 on rejected text.
            // No range is enforced on it here.
            int rollingNoticeUserColumnsNum = 1;
            try {
                rollingNoticeUserColumnsNum = (albezo.Code.units.ValidateUserInput(txtprogram_RollingNoticeUserColumnsNum.Text.ToString(), 3) ? int.Parse(txtprogram_RollingNoticeUserColumnsNum.Text.ToString()) : 0);
            } catch {
                rollingNoticeUserColumnsNum = 1;
            }
            if (rollingNoticeInterval < 50 || rollingNoticeInterval > 2000) {
                txtprogram_RollingNoticeInterval.Focus();
                MessageBox.Show(albezo.Code.LangHelper.GetValue(Langt, StringProtection.StringTable.Get(90460)));
                return;
            }
            int endSeconds = 0;
            try {
                endSeconds = (albezo.Code.units.ValidateUserInput(txtprogram_EndSeconds.Text.ToString(), 3) ? int.Parse(txtprogram_EndSeconds.Text.ToString()) : 0);
            } catch {
                endSeconds = 0;
            }
            // An end-seconds value of 0 passes, as does any value of 3 or more. Only 1 and 2 are
            // refused, for example 2 stops the save and 3 goes through. The single & evaluates
            // both comparisons, which gives the same result here.
            if (endSeconds > 0 & endSeconds < 3) {
                txtprogram_EndSeconds.Focus();
                MessageBox.Show(albezo.Code.LangHelper.GetValue(Langt, StringProtection.StringTable.Get(90508)));
                return;
            }
            int rollingNoticeBatchNum = 0;
            try {
                rollingNoticeBatchNum = (albezo.Code.units.ValidateUserInput(txtprogram_RollingNoticeBatchNum.Text.ToString(), 3) ? int.Parse(txtprogram_RollingNoticeBatchNum.Text.ToString()) : 0);
            } catch {
                rollingNoticeBatchNum = 0;
            }
            // The remaining checks and both save paths form one else-if chain. When
            // program_MainpartCheck returns false, this method does nothing further and no
            // statement is run.
            if (rollingNoticeBatchNum < 0) {
                txtprogram_RollingNoticeBatchNum.Focus();
                MessageBox.Show(albezo.Code.LangHelper.GetValue(Langt, StringProtection.StringTable.Get(90556)));
            } else if (!program_MainpartCheck()) {
            } else if (program_Guid.Length == 0) {
                // The duplicate-title query for a new program combines the title and activity
                // GUID. Any returned row blocks the insert before an order number or GUID is
                // created.
                sbSQL = new System.Text.StringBuilder(StringProtection.StringTable.Get(90604));
                sbSQL.Append(programTitle + StringProtection.StringTable.Get(90726) + activity_Guid + StringProtection.StringTable.Get(9452));
                if (MyHelper.ExecuteDataTable(sbSQL.ToString()).Rows.Count > 0) {
                    MessageBox.Show(albezo.Code.LangHelper.GetValue(Langt, StringProtection.StringTable.Get(90772)));
                    return;
                }
                // orderNum is one more than the value in the single returned row, for example 4
                // gives 5. It stays 1 when the query returns no row, more than one row, or a value
                // that fails to parse.
                int orderNum = 1;
                sbSQL = new System.Text.StringBuilder(StringProtection.StringTable.Get(90820) + activity_Guid + StringProtection.StringTable.Get(9452));
                DataTable dataTable = MyHelper.ExecuteDataTable(sbSQL.ToString());
                if (dataTable.Rows.Count == 1) {
                    try {
                        orderNum = int.Parse(dataTable.Rows[0][StringProtection.StringTable.Get(91000)].ToString()) + 1;
                    } catch {
                        orderNum = 1;
                    }
                }
                // The new GUID is generated only after the duplicate check passes, so a refused
                // save consumes no identifier.
                program_Guid = albezo.Code.units.GetNewGuid();
                sbSQL = new System.Text.StringBuilder(StringProtection.StringTable.Get(91040));
                sbSQL.Append(StringProtection.StringTable.Get(91904));
                sbSQL.Append(StringProtection.StringTable.Get(92506));
                sbSQL.Append(StringProtection.StringTable.Get(92544));
                sbSQL.Append(StringProtection.StringTable.Get(93096));
                // Values are joined with string-table separators in a fixed order that must match
                // the column list appended just before. Numbers are appended with ToString, and
                // the flag and text values are appended as prepared above.
                sbSQL.Append(program_Guid + StringProtection.StringTable.Get(30174) + activity_Guid + StringProtection.StringTable.Get(30174) + programTitle + StringProtection.StringTable.Get(30174) + isAllowRepickSameItem + StringProtection.StringTable.Get(30174) + isAllowRepickAnotherItem + StringProtection.StringTable.Get(30174) + isShowCongratulationsPic + StringProtection.StringTable.Get(30174) + mainPart + StringProtection.StringTable.Get(30174) + mainPartDefaultXX + StringProtection.StringTable.Get(30174) + userNameDefaultXX + StringProtection.StringTable.Get(30174) + prizeTitleDefaultXX + StringProtection.StringTable.Get(30174) + prizeTitleDefaultWait + StringProtection.StringTable.Get(30184) + mainPartMaxLength.ToString() + StringProtection.StringTable.Get(9458) + isShowRollingNotice + StringProtection.StringTable.Get(9458) + rollingNoticeBatchNum.ToString() + StringProtection.StringTable.Get(9458) + rollingNoticeInterval.ToString() + StringProtection.StringTable.Get(9464) + rollingNoticeDirect + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(9464) + mainPartDefaultWait + StringProtection.StringTable.Get(30174) + userNameDefaultWait + StringProtection.StringTable.Get(30174) + congratulationsImage + StringProtection.StringTable.Get(30174) + backgroundImage + StringProtection.StringTable.Get(30184) + isOpenBeginMusic + StringProtection.StringTable.Get(9464) + beginMusic + StringProtection.StringTable.Get(30184) + isOpenEndMusic + StringProtection.StringTable.Get(9464) + endMusic + StringProtection.StringTable.Get(30184) + endSeconds.ToString() + StringProtection.StringTable.Get(9458) + orderNum.ToString() + StringProtection.StringTable.Get(9458) + isShowStar + StringProtection.StringTable.Get(9458) + starBegin.ToString() + StringProtection.StringTable.Get(9458) + starEnd.ToString() + StringProtection.StringTable.Get(9464) + starChar + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(9458) + interval.ToString());
                sbSQL.Append(StringProtection.StringTable.Get(9458) + isRollingNoticeBatch + StringProtection.StringTable.Get(9458) + isShowAwardCount + StringProtection.StringTable.Get(9464) + isRollingNoticeItemAsc + StringProtection.StringTable.Get(30174) + isRollingNoticeItemDesc + StringProtection.StringTable.Get(30174) + rollingNoticeTitleFormat + StringProtection.StringTable.Get(30174) + rollingNoticeConFormat + StringProtection.StringTable.Get(30174) + rollingNoticeUserFormat + StringProtection.StringTable.Get(30174) + awardCountFormat + StringProtection.StringTable.Get(30184) + rollingNoticeUserColumnsNum.ToString());
                sbSQL.Append(StringProtection.StringTable.Get(9472));
                // ExecuteNonQuery reporting more than zero affected rows counts as success. Only
                // then are the new title put at the top of lbxProgram and selected.
                if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0) {
                    lbxProgram.SelectedIndex = -1; //mono 的 Items.Insert(0) 不移动选中项
                    lbxProgram.Items.Insert(0, programTitle);
                    lbxProgram.SelectedItem = programTitle;
                    try {
                        // The refresh of the owning lottery form is optional. If Owner is null or
                        // not a frmLottery, the exception is swallowed and only the success
                        // message follows.
                        frmLottery lottery = (frmLottery)base.Owner;
                        lottery.activity_SelectedIndexChanged();
                    } catch {
                    }
                    MessageBox.Show(albezo.Code.LangHelper.GetValue(Langt, StringProtection.StringTable.Get(93118)));
                } else {
                    MessageBox.Show(albezo.Code.LangHelper.GetValue(Langt, StringProtection.StringTable.Get(93166)));
                }
            } else {
                // The edit path reuses the duplicate-title query prefix but also passes
                // program_Guid into the condition, and a returned row stops the update with its
                // own message.
                sbSQL = new System.Text.StringBuilder(StringProtection.StringTable.Get(90604));
                sbSQL.Append(programTitle + StringProtection.StringTable.Get(90726) + activity_Guid + StringProtection.StringTable.Get(93214) + program_Guid + StringProtection.StringTable.Get(9452));
                if (MyHelper.ExecuteDataTable(sbSQL.ToString()).Rows.Count > 0) {
                    MessageBox.Show(albezo.Code.LangHelper.GetValue(Langt, StringProtection.StringTable.Get(93260)));
                    return;
                }
                // Each appended fragment pairs a string-table prefix with one value. Text values
                // are closed with entry 9452, while flags and numbers are appended without it.
                sbSQL = new System.Text.StringBuilder(StringProtection.StringTable.Get(93308));
                sbSQL.Append(StringProtection.StringTable.Get(93356) + programTitle + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(93392) + isShowRollingNotice);
                sbSQL.Append(StringProtection.StringTable.Get(93456) + isShowAwardCount);
                sbSQL.Append(StringProtection.StringTable.Get(93514) + rollingNoticeBatchNum.ToString());
                sbSQL.Append(StringProtection.StringTable.Get(93582) + rollingNoticeInterval.ToString());
                sbSQL.Append(StringProtection.StringTable.Get(93650) + rollingNoticeDirect + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(93716) + mainPartMaxLength.ToString());
                sbSQL.Append(StringProtection.StringTable.Get(93776) + isAllowRepickSameItem + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(93846) + isAllowRepickAnotherItem + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(93922) + isShowCongratulationsPic + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(93998) + mainPart + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(94042) + mainPartDefaultXX + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(94104) + userNameDefaultXX + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(94168) + mainPartDefaultWait + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(94234) + userNameDefaultWait + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(94302) + prizeTitleDefaultXX + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(94368) + prizeTitleDefaultWait + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(94438) + congratulationsImage + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(94506) + backgroundImage + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(94564) + isOpenBeginMusic);
                sbSQL.Append(StringProtection.StringTable.Get(94622) + beginMusic + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(94670) + isOpenEndMusic);
                sbSQL.Append(StringProtection.StringTable.Get(94724) + endMusic + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(94768) + endSeconds.ToString());
                sbSQL.Append(StringProtection.StringTable.Get(94814) + isShowStar);
                sbSQL.Append(StringProtection.StringTable.Get(94860) + starBegin.ToString());
                sbSQL.Append(StringProtection.StringTable.Get(94904) + starEnd.ToString());
                sbSQL.Append(StringProtection.StringTable.Get(94944) + starChar + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(94988) + interval.ToString());
                sbSQL.Append(StringProtection.StringTable.Get(95030) + isRollingNoticeBatch + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(95098) + isRollingNoticeItemAsc + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(95170) + isRollingNoticeItemDesc + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(95244) + rollingNoticeTitleFormat + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(95320) + rollingNoticeConFormat + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(95392) + rollingNoticeUserFormat + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(95466) + awardCountFormat + StringProtection.StringTable.Get(9452));
                sbSQL.Append(StringProtection.StringTable.Get(95526) + rollingNoticeUserColumnsNum.ToString());
                // The program_Guid is appended last, so every field set above applies only to the
                // program identified by this GUID.
                sbSQL.Append(StringProtection.StringTable.Get(95606) + program_Guid + StringProtection.StringTable.Get(9452));
                if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0) {
                    // Replacing the list entry in place needs a valid SelectedIndex. With no
                    // selection the index is -1 and RemoveAt throws after the database has already
                    // been written.
                    int selectedIndex = lbxProgram.SelectedIndex;
                    lbxProgram.Items.RemoveAt(selectedIndex);
                    // Reinserting at the same index keeps the edited program at its position in
                    // lbxProgram, and the renamed title is then reselected.
                    lbxProgram.Items.Insert(selectedIndex, programTitle);
                    lbxProgram.SelectedItem = programTitle;
                    try {
                        // As on the insert path, a missing or different owner form is ignored
                        // silently, and the success message is still shown.
                        frmLottery lottery = (frmLottery)base.Owner;
                        lottery.activity_SelectedIndexChanged();
                    } catch {
                    }
                    MessageBox.Show(albezo.Code.LangHelper.GetValue(Langt, StringProtection.StringTable.Get(95652)));
                } else {
                    // A zero affected-row count on update shows the failure message and leaves
                    // lbxProgram unchanged.
                    MessageBox.Show(albezo.Code.LangHelper.GetValue(Langt, StringProtection.StringTable.Get(95700)));
                }
            }
        }
    }
}
