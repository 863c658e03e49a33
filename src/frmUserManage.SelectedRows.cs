/*
 * Handles the user-management form's actions on selected grid rows: deleting, moving, printing and
 * exporting them, plus photo cleanup, thumbnail building, permission checking and layout. Bulk
 * delete and move walk dgvUser.SelectedRows and run one SQL statement per user number through
 * MyHelper. They count successes and failures and report the failed numbers in a single message;
 * delete also calls DelUserPhoto when a photo checkbox is ticked. Print and export copy the
 * selected rows into a list and hand it to a report or Excel helper. The thumbnail and select-all
 * actions start a thread that at once marshals back with Invoke, so their real work runs on the UI
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using albezo.Code;
using FastReport;
using WeifenLuo.WinFormsUI.Docking;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;



namespace albezo
{
    public partial class frmUserManage : DockContentEx
    {
        #region 初始化
        private void btnOpenPathHeadSmall_Click(object sender, EventArgs e)
        {
            // Opens the thumbnail folder through the shared helper; the second argument is passed
            // as false here and in the sibling handler.
            albezo.Code.units.OpenPath(@"\[File]\28TT\[Temp]\[UserPhotoPackage]\HeadSmall", false); // 打开目录[File]\24TT\[Temp]\[UserPhotoPackage]\HeadSmall
        }

        private void btnOpenPathHead_Click(object sender, EventArgs e)
        {
            albezo.Code.units.OpenPath(@"\[File]\28TT\[Temp]\[UserPhotoPackage]\Head", false); // 打开目录[File]\24TT\[Temp]\[UserPhotoPackage]\Head
        }

        /// <summary>
        /// Shows the video settings dialog modally, owned by this form so it stays on top of it and
        /// blocks input here until closed.
        /// </summary>
        private void btnSetVideo_Click(object sender, EventArgs e)
        {
            albezo.frmSetVideo frm = new albezo.frmSetVideo();
            frm.Owner = this;
            frm.ShowDialog();
        }

        private void btnCreateRollPic_Click(object sender, EventArgs e)
        {
            // Turning off the cross-thread check lets the worker thread set the status label
            // without Windows Forms throwing InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;//不检查跨线程
            toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:3958"); // 正在处理图片,请稍候...
            // The thread only calls CreateRollPic, which immediately re-invokes itself on the UI
            // thread, so the click handler returns first and the status text can be painted before
            // the work begins.
            System.Threading.Thread myThread = new System.Threading.Thread(CreateRollPic);
            myThread.Start();
        }

        /// <summary>
        /// 处理滚动头像图片
        /// </summary>
        private void CreateRollPic()
        {
            // On the worker thread InvokeRequired is true, so the method queues itself onto the UI
            // thread and the worker blocks in Invoke until that run finishes; the real work below
            // runs only on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(CreateRollPic));
                return;
            }
            try
            {
                int headWidth = 0;
                // Any text int.Parse rejects (empty, letters, overflow) falls back to a fixed
                // default, here 280; the three parses below do the same with 300, 80 and 90.
                try { headWidth = int.Parse(txtHeadPicWidth.Text); }
                catch { headWidth = 280; }

                int headHeight = 0;
                try { headHeight = int.Parse(txtHeadPicHeight.Text); }
                catch { headHeight = 300; }

                int headSmallWidth = 0;
                try { headSmallWidth = int.Parse(txtHeadSmallPicWidth.Text); }
                catch { headSmallWidth = 80; }

                int headSmallHeight = 0;
                try { headSmallHeight = int.Parse(txtHeadSmallPicHeight.Text); }
                catch { headSmallHeight = 90; }

                // Throws if the selector's Tag was never set; the outer catch then shows the stop
                // message and resets the progress bar and status.
                string class_Guidlist = txtclass_Guidlist.Tag.ToString();                

                toolStripProgressBar1.Value = 0;
                string path = AppDomain.CurrentDomain.BaseDirectory + @"\[Temp]\[UserPhotoPackage]\HeadSmall";
                string newPath = AppDomain.CurrentDomain.BaseDirectory + @"\[Temp]\RollPic";
                // Creating both folders first means GetFiles below never fails on a missing source
                // directory, and Save never fails on a missing target directory.
                Files.CreateDir(path);
                Files.CreateDir(newPath);

                string[] sFiles = System.IO.Directory.GetFiles(path);
                // Nothing is scaled unless the user answers Yes; the default button is No, so
                // pressing Enter cancels.
                if (MessageBox.Show(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:5160"), LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:5265"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    int i = 0;
                    foreach (string sFile in sFiles)
                    {
                        FileInfo fInfo = new FileInfo(sFile);
                        string NewFile = newPath + @"\" + fInfo.Name.ToString();
                        // Only files whose extension is .jpg in any letter case are scaled, but
                        // every file in the folder still advances the progress bar and the
                        // counter.
                        if (fInfo.Extension.ToLower() == ".jpg")
                        {
                            try
                            {

                                // Opening the file read-only and wrapping it in using releases the
                                // source file handle even when decoding or saving fails.
                                using (System.IO.FileStream fs = new System.IO.FileStream(sFile, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                                {
                                    #region 缩放图片
                                    // Each image is resized to the small-head width and height and
                                    // saved into RollPic under the same file name, replacing any
                                    // earlier file there.
                                    Bitmap bitmap = clsImage.SizeImage(System.Drawing.Image.FromStream(fs), headSmallWidth, headSmallHeight);
                                    bitmap.Save(NewFile);
                                    bitmap.Dispose();
                                    #endregion
                                }
                            }
                            catch
                            {

                            }
                        }
                        // Integer division spreads 100 across the files: with 3 files each step
                        // adds 33, so the bar ends at 99; the loop only runs when there is at
                        // least one file, so the divisor is never zero.
                        toolStripProgressBar1.Value += 100 / sFiles.Length;
                        toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:5211") + (i + 1).ToString() + "/" + sFiles.Length.ToString() + LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:5906"); //处理第X个图片
                        i++;
                    }
                    // i counts every file visited, including skipped non-jpg files, so this total
                    // is the folder's file count.
                    MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:5351"), i.ToString())); // 已处理完成图片共X个
                }
                toolStripProgressBar1.Value = 0;
                toolStripStatusLabel1.Text = "";
            }
            catch
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:4352")); // 出错已停止处理
                toolStripProgressBar1.Value = 0;
                toolStripStatusLabel1.Text = "";
            }
        }



        private void btnEditPicSet_Click(object sender, EventArgs e)
        {
            // Opens the system tools form, passing 2 as its argument.
            albezo.Code.units.OpenfrmSysTools(2);
        }

        /// <summary>
        /// Deletes up to three stored pictures for one user number, each named after that number
        /// with a .jpg extension; an empty number deletes nothing.
        /// </summary>
        private void DelUserPhoto(string user_No)
        {
            
            if (user_No.Length > 0)
            {
                string filePathName = AppDomain.CurrentDomain.BaseDirectory + @"\[File]\24TT\[Temp]\[UserPhotoPackage]\" + user_No + ".jpg";
                string filePathNameHeadSmall = AppDomain.CurrentDomain.BaseDirectory + @"\[File]\24TT\[Temp]\[UserPhotoPackage]\HeadSmall\" + user_No + ".jpg";
                string filePathNameHeadPack = AppDomain.CurrentDomain.BaseDirectory + @"\[File]\24TT\[Temp]\[User_Head]\" + user_No + ".jpg";
                // Each file gets its own try block, so a locked or undeletable file shows its
                // error and the remaining two files are still tried.
                try
                {
                    if (Files.ExistsFile(filePathName))
                    {
                        System.IO.File.Delete(filePathName);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }


                try
                {
                    if (Files.ExistsFile(filePathNameHeadSmall))
                    {
                        System.IO.File.Delete(filePathNameHeadSmall);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }


                try
                {
                    if (Files.ExistsFile(filePathNameHeadPack))
                    {
                        System.IO.File.Delete(filePathNameHeadPack);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// This handler and the next keep the two photo options mutually exclusive: ticking one
        /// clears the other, while clearing one leaves the other unchanged.
        /// </summary>
        private void chbIsDelPhoto_CheckedChanged(object sender, EventArgs e)
        {
            if (chbIsDelPhoto.Checked)
            {
                chbIsDelPhotoOnly.Checked = false;
            }
        }

        private void chbIsDelPhotoOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (chbIsDelPhotoOnly.Checked)
            {
                chbIsDelPhoto.Checked = false;
            }
        }

        /// <summary>
        /// Keeps the tab control just inside the form: a form 800 by 600 gives a tab control 795
        /// wide and 578 high.
        /// </summary>
        private void frmUserManage_SizeChanged(object sender, EventArgs e)
        {
            tabControl1.Height = this.Height - 22;
            tabControl1.Width = this.Width - 5;
        }

        private void frmUserManage_Shown(object sender, EventArgs e)
        {
            #region 检查授权
            // If the current login lacks the "btSetEdit" right, the form hides, offers a login
            // dialog, and then closes whatever the answer, so an unauthorised user never works
            // with it.
            if (!common.CheckLogin("btSetEdit"))
            {
                this.Visible = false;

                DialogResult dialogResult = MessageBox.Show(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:5967"), LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:6013"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    albezo.Login.frmLogin fm = new albezo.Login.frmLogin();
                    // fromForm_ID is set to 1 before showing the login dialog.
                    fm.fromForm_ID = 1;
                    fm.ShowDialog();
                }

                this.Close();

                return;
            }
            #endregion
        }

        private void txtclass_GuidNew_Click(object sender, EventArgs e)
        {
            // Opens the class selector for channel 2 in single-select mode, pre-checking the class
            // already stored in the text box's Tag; any exception is swallowed without a message.
            try
            {
                albezo.frmClassSelect frm = new albezo.frmClassSelect();
                frm.channel_ID = 2;

                frm.selectMult = false;
                if (txtclass_GuidNew.Tag != null)
                {
                    frm.defaultCheckedTag = txtclass_GuidNew.Tag.ToString();
                }
              
                TextBox tb = frm.ShowSelect();
                // The chosen class's display name goes to Text and its GUID to Tag; the move
                // handler later reads the GUID from Tag and the name from Text.
                txtclass_GuidNew.Text = tb.Text.ToString();
                txtclass_GuidNew.Tag = tb.Tag.ToString();
            }
            catch
            {

            }
        }

        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            Control.CheckForIllegalCrossThreadCalls = false;//不检查跨线程
            toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:5634"); // 正在全选I请稍候..
            System.Threading.Thread myThread = new System.Threading.Thread(CheckAllUser);
            myThread.Start();
        }

        /// <summary>
        /// Like CreateRollPic, the worker thread re-invokes this on the UI thread, where SelectAll
        /// selects every grid row.
        /// </summary>
        private void CheckAllUser()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(CheckAllUser));
                return;
            }
            dgvUser.SelectAll();
            toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:5680"); // 操作完成..
        }

        private void btnCheckAllCancel_Click(object sender, EventArgs e)
        {
            Control.CheckForIllegalCrossThreadCalls = false;//不检查跨线程
            toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:5728"); // 正在反选,请稍候..
            System.Threading.Thread myThread = new System.Threading.Thread(CheckAllCancel);
            myThread.Start();
        }

        /// <summary>
        /// Runs on the worker thread and only sets the status label, which is allowed because
        /// cross-thread checking was switched off in the click handler.
        /// </summary>
        private void CheckAllCancel()
        {
            toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:5777"); // 操作完成..
        }

        private void btnDelSelected_Click(object sender, EventArgs e)
        {
            if (dgvUser.SelectedRows.Count == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:4018")); // 没有勾选记录可供操作,请先勾选记录后再操作..
                return;
            }
            // Builds the confirmation text from the photo options: msg is used when neither box is
            // ticked, msg1 when rows and photos are deleted, msg2 when only photos are deleted;
            // all three are concatenated.
            try
            {
                string msg = "";
                string msg1 = "";
                if (chbIsDelPhoto.Checked) { msg1 = LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:5821"); } // "和本地图像"

                string msg2 = "";
                if (chbIsDelPhotoOnly.Checked) { msg2 = LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:5864");} // "的本地图像"

                if (!chbIsDelPhoto.Checked && !chbIsDelPhotoOnly.Checked)
                {
                    msg = LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:5889");
                } // "空"

                if (MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:4092"), msg + msg1 + msg2), LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:4138"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    int Deleted = 0;

                    int Error = 0;
                    string Error_UserNo = "";
                    int deletedCount = 0;
                    List<DataGridViewRow> del_dr = new List<DataGridViewRow>();


                    // Rows are not removed from the grid inside this loop, so SelectedRows keeps
                    // its indexes; removal happens after the loop from the del_dr list.
                    for (int i = 0; i < dgvUser.SelectedRows.Count; i++)
                    {
                        // The user number is read from the column whose name is the localized text
                        // for the number field, so the column names must match the current
                        // language.
                        string user_No = dgvUser.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:2516")].Value.ToString(); // "编号"
                        // In photo-only mode no SQL runs, so Deleted stays 0 and the success
                        // message reports zero records.
                        if (!chbIsDelPhotoOnly.Checked)
                        {
                            sbSQL = new StringBuilder("delete from userTable where user_No='"); // "delete from 考勤机用户信息 where 编号='"
                            // Single quotes in the user number are doubled before it is placed
                            // inside the SQL string literal, e.g. O'Neil becomes O''Neil.
                            sbSQL.Append(user_No.Replace("'", "''") + "'");

                            // A row counts as deleted only if the statement reports at least one
                            // affected row; a number already missing from the table counts as a
                            // failure.
                            if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                            {
                                del_dr.Add(dgvUser.SelectedRows[i]);
                                Deleted += 1;
                            }
                            else
                            {
                                // Failed numbers are joined with commas, e.g. failures on A01 then
                                // A07 give "A01,A07", for the summary message.
                                if (Error == 0)
                                {
                                    Error_UserNo = user_No;
                                }
                                else
                                {
                                    Error_UserNo = Error_UserNo + "," + user_No;
                                }
                                Error += 1;
                            }
                        }
                        // Photos are removed after the database delete is attempted, whether or
                        // not that delete succeeded.
                        if (chbIsDelPhoto.Checked || chbIsDelPhotoOnly.Checked)
                        {
                            DelUserPhoto(user_No);
                        }
                        deletedCount++;
                    }
                    if (deletedCount == 0)
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:5946")); // 没有选择任何记录..
                        return;
                    }
                    if (Error > 0)
                    {
                        MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:4204"), Deleted, Error, Error_UserNo)); // 成功删除了记录X条,但删除了X条记录失败,失败用户编号如下X
                    }
                    else
                    {
                        MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:4262"), Deleted) + ""); // 成功删除了记录X条
                    }
                    // Removing each deleted row's bound item from the pager's binding source takes
                    // it out of the grid without reloading the data.
                    for (int i = 0; i < del_dr.Count; i++)
                    {
                        pager1.bindingSource.Remove(del_dr[i].DataBoundItem);
                    }
                    del_dr = null;
                }
            }
            catch
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:6148")); // 操作出错,没有删除记录..
            }
        }

        private void btnMoveToclass_GuidNew_Click(object sender, EventArgs e)
        {
            if (dgvUser.SelectedRows.Count == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:6195")); // 没有选中部门,请选择后重试..
                return;
            }
            try
            {
                // The target class GUID comes from the Tag filled by the class selector; a null
                // Tag throws and ends in the catch message.
                string seleccted_class_Guid = txtclass_GuidNew.Tag.ToString();
                string seleccted_class_Name = txtclass_GuidNew.Text.ToString();

                if (seleccted_class_Guid.Length == 0)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:4374")); // 未找到要移动到的部门,请先选择好部门..
                    txtclass_GuidNew.Focus();
                    return;
                }
                if (MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:4432"), seleccted_class_Name), LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:4478"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    int Moved = 0;
                    int Error = 0;
                    string Error_UserNo = "";
                    int deletedCount = 0;
                    List<DataGridViewRow> new_dr = new List<DataGridViewRow>();


                    for (int i = 0; i < dgvUser.SelectedRows.Count; i++)
                    {
                        new_dr.Add(dgvUser.SelectedRows[i]);
                        string user_No = dgvUser.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:2516")].Value.ToString(); // "编号"

                        // Both the class GUID and the user number have their quotes doubled before
                        // being put into the update statement.
                        sbSQL = new StringBuilder("update userTable set class_Guid = '" + seleccted_class_Guid.Replace("'", "''") + "' where user_No='"); // "update 考勤机用户信息 set 部门guid = '"
                        sbSQL.Append(user_No.Replace("'", "''") + "'");

                        if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                        {
                            // On success the grid cells are updated in place with the new class
                            // name and GUID, so the grid shows the move without a reload.
                            dgvUser.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:3225")].Value = seleccted_class_Name; // "部门"
                            dgvUser.SelectedRows[i].Cells["class_Guid"].Value = seleccted_class_Guid;
                            Moved += 1;
                        }
                        else
                        {
                            // Failed numbers are gathered comma-separated in the same way as in
                            // the delete handler.
                            if (Error == 0)
                            {
                                Error_UserNo = user_No;
                            }
                            else
                            {
                                Error_UserNo = Error_UserNo + "," + user_No;
                            }
                            Error += 1;
                        }
                        deletedCount++;
                    }
                    if (deletedCount == 0)
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:5946")); // 没有选择任何记录..
                        return;
                    }
                    if (Error > 0)
                    {
                        MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:4530"), Moved, Error, Error_UserNo)); // 成功移动X条记录到新部门,但X条记录移动失败,失败用户编号如下X
                    }
                    else
                    {
                        MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:4578"), Moved) + ""); // 成功移动X条记录到新部门
                    }

                    new_dr = null;
                }
            }
            catch
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:6246")); // 操作失败,请稍候重试..
            }
        }

        private void tsmiPrintSelectRowsForward_Click(object sender, EventArgs e)
        {
            if (dgvUser.SelectedRows.Count == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:5024")); // 没有勾选内容可供打印..
                return;
            }
            // The report file path is read from parameter 208; the back-sticker handler below uses
            // 209 with the same flow.
            string pagrFile = Code.units.GetMyParametersValue(208).ToString();
            string todo = LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:3636"); // "打印表格-普通列表"
            try
            {
                int Deleted = 0;
                List<DataGridViewRow> newDrList = new List<DataGridViewRow>();
                // Copies the selected rows into a plain list, which is then passed with the grid
                // to PrintUserFastReport.
                for (int i = 0; i < dgvUser.SelectedRows.Count; i++)
                {
                    newDrList.Add(dgvUser.SelectedRows[i]);
                    Deleted++;
                }

                PrintUserFastReport(pagrFile, todo, dgvUser, newDrList, "", true);
                
                newDrList = null;                
            }
            catch
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:6292")); // 系统错误,未能完成操作..
            }
        }

        private void tsmiPrintSelectRowsBack_Click(object sender, EventArgs e)
        {
            if (dgvUser.SelectedRows.Count == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:5024")); // 没有勾选内容可供打印..
                return;
            }
            string pagrFile = Code.units.GetMyParametersValue(209).ToString();
            string todo = LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:3576"); // "打印表格-背面贴纸"
            try
            {
                int Deleted = 0;
                List<DataGridViewRow> newDrList = new List<DataGridViewRow>();
                for (int i = 0; i < dgvUser.SelectedRows.Count; i++)
                {
                    newDrList.Add(dgvUser.SelectedRows[i]);
                    Deleted++;
                }

                PrintUserFastReport(pagrFile, todo, dgvUser, newDrList, "", true);

                newDrList = null;
            }
            catch
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:6292")); // 系统错误,未能完成操作..
            }
        }

        private void btnExportSelectRows_Click(object sender, EventArgs e)
        {
            if (dgvUser.SelectedRows.Count == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:5024")); // 没有勾选内容可供打印..
                return;
            }
            try
            {
                int Exported = 0;

                List<DataGridViewRow> expDrList = new List<DataGridViewRow>();
                // The selected rows are copied into a list so the Excel helper exports only those
                // rows, with the grid's columns.
                for (int i = 0; i < dgvUser.SelectedRows.Count; i++)
                {
                    expDrList.Add(dgvUser.SelectedRows[i]);
                    Exported++;
                }

                // The export name is a localized prefix followed by today's date as eight digits,
                // year then month then day.
                Files.ExportDataGridViewRowListAsExcel(dgvUser, expDrList, "script", LangHelper.GetValue(Langt, "导出部分人员_") + System.DateTime.Now.ToString("yyyyMMdd"), LangHelper.GetValue(Langt, "temp"));
                expDrList = null;
            }
            catch
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "rfRc3wV8lM25cO:6292")); // 系统错误,未能完成操作..
            }
        }

        /// <summary>
        /// Whenever the large face preview becomes visible it is placed 50 pixels left of panel3
        /// and level with the small preview: panel3.Left 600 and width 200 give X = 350.
        /// </summary>
        private void pbxFaceShowBig_VisibleChanged(object sender, EventArgs e)
        {
            if (pbxFaceShowBig.Visible)
            {
                pbxFaceShowBig.Location = new Point(panel3.Left - 50 - pbxFaceShowBig.Width, pbxFaceShow.Top);
            }
        }
        #endregion

        #region 清理资源

        /// <summary>
        /// Disposes the designer's component container when called from Dispose(), then lets the
        /// base class release the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
