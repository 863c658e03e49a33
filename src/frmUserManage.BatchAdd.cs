/*
 * Creates numbered operator records in bulk from the form's range settings. BatchAdd checks the
 * required text boxes, parses start, end, step and pad length, and builds a comma-wrapped skip
 * list. It then reads the isOnline config value. When that value is "0", every setting goes to the
 * stored procedure pkg_batchadd, and its isResult output becomes the message. Otherwise a loop
 * builds each number, leaves out listed ones and inserts userTable rows one at a time while
 * updating progress. Both paths end by showing a finish message, resetting status, progress and
 * buttons, and rebinding pager1 from page one.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using albezo.Code;
using units = albezo.Code.units;

namespace albezo
{
    /// <summary>
    /// 操作员管理
    /// </summary>
    public partial class frmUserManage : WeifenLuo.WinFormsUI.Docking.DockContentEx
    {
        #region //批量导入按钮

        //判断设置的参数是否完整
        private void BatchAdd()
        {
            // Each required-field check shows a localized message, focuses the empty box, clears
            // the status label and returns before any button state changes.
            if (txtBatchclass_Guid.Text.ToString().Length == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "conCheckBatchClassGuid"));
                txtBatchclass_Guid.Focus();
                toolStripStatusLabel1.Text = "";
                return;
            }

            if (txtBeginNum.Text.ToString().Length == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "conCheckBeginNum"));
                txtBeginNum.Focus();
                toolStripStatusLabel1.Text = "";
                return;
            }

            if (txtEndNum.Text.ToString().Length == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "conCheckEndNum"));
                txtEndNum.Focus();
                toolStripStatusLabel1.Text = "";
                return;
            }

            if (txtStepNum.Text.ToString().Length == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "conCheckStepNum"));
                txtStepNum.Focus();
                toolStripStatusLabel1.Text = "";
                return;
            }

            // The pad length is required only when zero padding is ticked.
            if (chkUseZero.Checked)
            {
                if (txtNumMaxLength.Text.ToString().Length == 0)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "conCheckNumMaxLength"));
                    txtNumMaxLength.Focus();
                    toolStripStatusLabel1.Text = "";
                    return;
                }
            }

            int UseZero = 0;
            if (chkUseZero.Checked)
                UseZero = 1;

            int ReNumUpdate = 0;
            if (chkReNumUpdate.Checked)
                ReNumUpdate = 1;

            // Parse failures are silently ignored, so bad text leaves StartNum and EndNum at 0 and
            // StepNum at 1.
            int StartNum = 0;
            try
            {
                StartNum = int.Parse(txtBeginNum.Text.ToString());
            }
            catch { }

            int EndNum = 0;
            try
            {
                EndNum = int.Parse(txtEndNum.Text.ToString());
            }
            catch { }

            int StepNum = 1;
            try
            {
                StepNum = int.Parse(txtStepNum.Text.ToString());
            }
            catch { }

            int NumMaxLength = 0;
            try
            {
                NumMaxLength = int.Parse(txtNumMaxLength.Text.ToString());
            }
            catch
            {
                // An empty or non-numeric pad length falls back to the character count of the end
                // box, so an end of "500" pads to 3 digits.
                NumMaxLength = txtEndNum.Text.ToString().Length;
            }

            //SQL自编号
            string num_guid = "";
            // The class guid comes from the text box's Tag, not its Text, and is empty when no Tag
            // is set; sqlGuid doubles single quotes so it can sit inside a SQL literal.
            if (txtBatchclass_Guid.Tag != null)
            {
                num_guid = txtBatchclass_Guid.Tag.ToString();
            }
            string sqlGuid = num_guid.Replace("'", "''");


            // a counts numbers that already existed, and b counts newly inserted rows; both feed
            // the status text.
            int a = 0;
            int b = 0;

            //是否重新编号
            string strReNumUpdate = "";

            string strmsg = "";
            string str1 = "";

            // Only pause and end stay usable while the run is in progress.
            btnPauseBatchAdd.Enabled = true;
            btnGoBatchAdd.Enabled = false;
            btnEndBatchAdd.Enabled = true;

            int modetype = chkModeType.Checked ? 1 : 0; //是否使用批量生成模式

            // Prefix and suffix wrap every generated number. In the skip list, full-width commas
            // and colons become commas, the text is upper-cased and wrapped in commas, so each
            // entry is matched whole as ",NUM,".
            string numpre = (txtNumPre.Text.ToString()); //编码前缀
            string numend = (txtNumEnd.Text.ToString()); //编码后缀
            //是否跳过过滤号
            string removeNum = "," + txtremoveNum.Text.ToUpper()
                .Replace("，", ",")
                .Replace("：", ",")
                + ",";


            albezo.Code.Config cfg = new Config();
            cfg.SetConfigName(MyHelper.xmlpath);

            string IsOnline = cfg.ReadConfig("isOnline");
            // In offline mode the stored procedure does all numbering, and only its result text is
            // shown.
            if (IsOnline == "0") //离线模式
            {
                toolStripStatusLabel1.Text = LangHelper.GetValue(Langt,"conBatchClassOnlineING");
                string result = "";
                MyHelper.ParameterAdd("modetype", modetype, DbType.Int32, 4);
                MyHelper.ParameterAdd("GuidUO", num_guid, DbType.String, 36);
                MyHelper.ParameterAdd("numpre", numpre, DbType.String, 50);
                MyHelper.ParameterAdd("numend", numend, DbType.String, 50);
                MyHelper.ParameterAdd("StartNum", StartNum, DbType.Int32, 4);
                MyHelper.ParameterAdd("EndNum", EndNum, DbType.Int32, 4);
                MyHelper.ParameterAdd("StepNum", StepNum, DbType.Int32, 4);
                MyHelper.ParameterAdd("NumMaxLength", NumMaxLength, DbType.Int32, 4);
                MyHelper.ParameterAdd("UseZero", UseZero, DbType.Int32, 4);
                MyHelper.ParameterAdd("ReNumUpdate", ReNumUpdate, DbType.Int32, 4);
                MyHelper.ParameterAdd("removeNum", removeNum, DbType.String, 4000);
                MyHelper.ParameterAdd("isResult", result, DbType.String, 255, ParameterDirection.Output);

                MyHelper.ExecuteNonQuery("pkg_batchadd"); //批量新增


                result = MyHelper["isResult"];
                toolStripStatusLabel1.Text = result;
                strmsg = result;
                // Parameters are cleared so they are not carried into the next MyHelper call.
                MyHelper.ParametersClear(); //清理参数 
            }
            else
            {
                // i advances by at least 1 through Math.Max, so a zero or negative step still
                // moves forward. If StartNum exceeds EndNum, the loop body never runs.
                for (int i = StartNum; i <= EndNum;)
                {
                    string num = i.ToString();
                    string sRow = i.ToString();
                    int tmplen = i.ToString().Length;
                    if (UseZero == 1)
                    {
                        // Padding applies only to numbers shorter than NumMaxLength; with
                        // NumMaxLength 5 and i 42, "000" is prefixed to give "00042".
                        if (NumMaxLength > tmplen)
                        {
                            num = "000000000000000000000".Substring(0, (NumMaxLength - tmplen)).ToString() + sRow;
                        }
                    }
                    num = txtNumPre.Text.ToString() + num + txtNumEnd.Text.ToString();


                    // Matching is done on the full upper-cased number with prefix and suffix. With
                    // skip list ",A001,A005," and number "a005", the match skips it without
                    // touching progress or counters.
                    int inremovepos = removeNum.IndexOf("," + num.ToUpper() + ",", 0);
                    if (inremovepos >= 0)
                    {
                        i += Math.Max(StepNum, 1);
                        continue;
                    }

                    lblNumDemo.Text = num;
                    string sqlNum = num.Replace("'", "''");

                    // Outside batch mode each number is checked with units.chksameUser. With
                    // re-numbering on, an existing row is deleted and reinserted under the chosen
                    // class; otherwise it is only counted.
                    if (!chkModeType.Checked)
                    {
                        if (units.chksameUser(num))
                        {
                            a++;
                            if (ReNumUpdate == 1)
                            {
                                sbSQL = new StringBuilder("delete from userTable where user_No = '" + sqlNum + "'");
                                MyHelper.ExecuteNonQuery(sbSQL.ToString());
                                sbSQL = new StringBuilder();
                                sbSQL.Append("insert into userTable(class_Guid,user_No) values('" + sqlGuid + "','" + sqlNum + "')");
                                MyHelper.ExecuteNonQuery(sbSQL.ToString());
                                strReNumUpdate = LangHelper.GetValue(Langt, "resUpdate") + a.ToString() + LangHelper.GetValue(Langt, "commNumber");
                            }
                            else
                            {
                                strReNumUpdate = LangHelper.GetValue(Langt, "conExist") + a.ToString() + LangHelper.GetValue(Langt, "commNumber");
                            }
                        }
                        else
                        {
                            b++;
                            sbSQL = new StringBuilder();
                            sbSQL.Append("insert into userTable(class_Guid,user_No) values('" + sqlGuid + "','" + sqlNum + "')");
                            MyHelper.ExecuteNonQuery(sbSQL.ToString());
                            str1 = LangHelper.GetValue(Langt, "resInsertD") + b.ToString() + LangHelper.GetValue(Langt, "commNumber");
                        }
                    }
                    else
                    {
                        ///批量生成模式
                        b++;
                        // Batch mode inserts without any existence check.
                        sbSQL = new StringBuilder("insert into userTable(class_Guid,user_No) values('" + sqlGuid + "','" + sqlNum + "')");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        str1 = LangHelper.GetValue(Langt, "resInsertD") + b.ToString() + LangHelper.GetValue(Langt, "commNumber");
                    }
                    // Inserted and existing texts are joined with "#"; the existing part stays
                    // empty until a duplicate is met.
                    strmsg = str1 + "#" + strReNumUpdate;

                    int iEndNum = EndNum - StartNum + 1;
                    // Progress is measured against the full range size, not the step count. With
                    // start 1, end 100 and i 51, it shows 50*100/100 = 50.
                    toolStripProgressBar1.Value = (i - StartNum) * 100 / iEndNum;

                    // The position shown is i - StartNum + 1, so with a step of 10 it jumps by ten
                    // per row.
                    toolStripStatusLabel1.Text = LangHelper.GetValue(Langt,"conCreate") + (i - StartNum + 1).ToString() + "/" + iEndNum.ToString() + LangHelper.GetValue(Langt, "commNumber") + strmsg + LangHelper.GetValue(Langt, "conSkipped");
                    i += Math.Max(StepNum, 1);
                }
            }


            // strmsg holds the last message built; if every number was skipped or the range was
            // empty, it stays empty.
            MessageBox.Show(string.Format(LangHelper.GetValue(Langt,"conAutoFinished"), strmsg));
            toolStripStatusLabel1.Text = "";
            toolStripProgressBar1.Value = 0;
            btnPauseBatchAdd.Enabled = false;
            // All three buttons end disabled, so a new run must be started through another
            // control.
            btnGoBatchAdd.Enabled = false;
            btnEndBatchAdd.Enabled = false;

            // The pager returns to page one and rebinds so the new rows appear in the list.
            pager1.PageCurrent = 1;
            pager1.Bind();
        }

        delegate void InvokeHandler();
        #endregion
    }
}
