/*
 * Imports user rows from an Excel sheet and manages the user list and edit panel of frmUserManage.
 * MicrosoftExcelExportIn reads the chosen sheet into dt_user and maps its columns through the
 * user_*EIndex fields, inserting each row through units.insertUser. DG_ClickChange copies the
 * current grid row into the edit boxes and switches the form to modify mode. btnSave_Click then
 * reads txtuser_No.ReadOnly to choose between INSERT and UPDATE. btnAdd_Click and btnCancel_Click
 * reset the form to add mode, and btnDelete_Click removes a user, the user's photo, or both.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.CompilerServices;
//EXCEL导入
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using albezo.Code;
using albezo.MyControl;



namespace albezo
{
    public partial class frmUserManage : WeifenLuo.WinFormsUI.Docking.DockContentEx
    {
        #region 界面代码
        #region Excel导入

        /// <summary>
        /// Runs on the UI thread, since it writes the progress bar and status label directly. It
        /// relies on the column index fields (user_NoEIndex and the others) being set beforehand,
        /// and an index of -1 only fails the read of that column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MicrosoftExcelExportIn()
        {
            try
            {
                //是否EXCEL的第一行确认为标题行
                bool isEFTrow = chbExcelFirstTitle.Checked;

                // The -1 argument is passed straight through to ExcelNPOIHelper.ImportExceltoDt.
                // The sheet comes from the selected item of chbSheetName, so having no selection
                // throws and lands in the outer catch.
                dt_user = ExcelNPOIHelper.ImportExceltoDt(txtFile.Text.Trim(), chbSheetName.SelectedItem.ToString(), -1);
                int maxRow = dt_user.Rows.Count;

                // Requires at least one data row. With no title row an empty table is rejected,
                // and with a title row a table holding only that row is rejected. For example, a
                // sheet with just its header and the box checked gives maxRow 1, so the message
                // shows.
                if (maxRow == 0 && isEFTrow == false
                    ||
                    maxRow <= 1 && isEFTrow == true)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt,"NoDataForImport"));
                    return;
                }

                //获取各个对应的列号
                if (user_NoEIndex == -1)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt,"NeedColUserNoOrMobile"));
                    return;
                }


                // These are declared outside the loop on purpose of scope: a column whose read
                // throws is swallowed, so the variable keeps the previous row's value, or the
                // empty string on the first row.
                string userno = "";
                string name = "";
                string dept = "";
                string post = "";
                string company = "";
                string mobile = "";
                string phone = "";
                string email = "";
                string idcard = "";
                string guid = "";

                // Passed by ref to units.insertUser, which updates them for each row; they feed
                // the live status text and the final summary.
                int countSuccess = 0;
                int countErr = 0;
                //进度条
                this.toolStripProgressBar1.Value = 0;

                //写入用户表，忽略第一行重复的
                int addRowI = 0;
                // Skips row 0 when it is the title row, so the user count shown is maxRow -
                // addRowI.
                if (isEFTrow)
                    addRowI = 1;

                int countUser = 0;
                for (int iRow = addRowI; iRow < maxRow; iRow++)
                {
                    try
                    {
                        // The column at class_TitleEIndex is read into guid. A failure here is
                        // ignored silently, unlike a failure on the user number column.
                        guid = units.SafeSqlLiteral(dt_user.Rows[iRow][class_TitleEIndex].ToString());
                    }
                    catch
                    {
                    }
                    //工号
                    try
                    {
                        //去掉单号单引号
                        userno = units.SafeSqlLiteral(dt_user.Rows[iRow][user_NoEIndex].ToString());
                    }
                    catch
                    {
                        // Shows a message for every row whose user number cannot be read, but the
                        // insert below still runs with the previous userno value.
                        MessageBox.Show(LangHelper.GetValue(Langt,"ImortErrUserIDNotMatch"));
                    }
                    //姓名
                    try
                    {
                        name = units.SafeSqlLiteral(dt_user.Rows[iRow][user_NameEIndex].ToString());
                    }
                    catch
                    {

                    }
                    //部门
                    try
                    {
                        dept = units.SafeSqlLiteral(dt_user.Rows[iRow][user_DeptEIndex].ToString());
                    }
                    catch
                    {

                    }
                    //职务
                    try
                    {
                        post = units.SafeSqlLiteral(dt_user.Rows[iRow][user_PostEIndex].ToString());
                    }
                    catch
                    {

                    }
                    //手机
                    try
                    {
                        mobile = units.SafeSqlLiteral(dt_user.Rows[iRow][user_MobileEIndex].ToString());
                    }
                    catch
                    {
                    }
                    //座机
                    try
                    {
                        phone = units.SafeSqlLiteral(dt_user.Rows[iRow][user_PhoneEIndex].ToString());
                    }
                    catch
                    {

                    }
                    //邮箱
                    try
                    {
                        email = units.SafeSqlLiteral(dt_user.Rows[iRow][user_EmailEIndex].ToString());
                    }
                    catch
                    {

                    }
                    //证件
                    try
                    {
                        idcard = units.SafeSqlLiteral(dt_user.Rows[iRow][user_IDCardEIndex].ToString());
                    }
                    catch
                    {

                    }
                    //公司
                    try
                    {
                        company = units.SafeSqlLiteral(dt_user.Rows[iRow][user_CompanyEIndex].ToString());
                    }
                    catch
                    {
                    }

                    // Counts attempted rows, whether or not the insert succeeds.
                    countUser++;
                    //写入数据
                    units.insertUser(ref countSuccess, ref countErr, userno, name, dept, post, company, mobile, phone, email, idcard, guid);

                    //显示进度条
                    this.toolStripProgressBar1.Value = iRow * 100 / maxRow;
                    // The progress value uses the zero-based row index, so it never reaches 100.
                    // For example, with maxRow 200 the last row gives 199*100/200 = 99. It is
                    // reset to 0 after the loop.
                    this.toolStripStatusLabel1.Text = LangHelper.GetValue(Langt,"AlreadyImport") + countUser.ToString() + "/" + (maxRow - addRowI).ToString()
                        + LangHelper.GetValue(Langt,"NoExistAddSucc") + countErr.ToString() + LangHelper.GetValue(Langt,"Piece") + countSuccess.ToString() + LangHelper.GetValue(Langt,"Piece");

                }

                // Summary first passes the error count and then the success count into the
                // localized format string.
                MessageBox.Show(string.Format(LangHelper.GetValue(Langt,"ImortResult"),countErr.ToString(),countSuccess));
                this.toolStripStatusLabel1.Text = "";
                this.toolStripProgressBar1.Value = 0;
                // Returns to the first tab and rebinds the pager from page 1 so the imported users
                // show up.
                this.tabControl1.SelectedIndex = 0;
                pager1.PageCurrent = 1;
                pager1.Bind();
            }
            catch
            {
                // Any failure outside the per-column catches, such as reading the file or choosing
                // the sheet, ends here and resets the progress display.
                MessageBox.Show(LangHelper.GetValue(Langt,"ErrDataSourceOrCol"));
                this.toolStripStatusLabel1.Text = "";
                this.toolStripProgressBar1.Value = 0;
            }
        }
        /// <summary>
        /// The worker thread hands the whole text import back to the UI thread through Invoke and
        /// waits until ImportUserInfo finishes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TxtExportIn()
        {
            this.Invoke(new InvokeHandler(ImportUserInfo));
        }

        #endregion
        /// <summary>
        /// 打开路径
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the application folder returned by units.getAppPath; the second handler below
            // opens the same folder.
            units.OpenPath(units.getAppPath(), false);
        }
        /// <summary>
        /// 导入照片
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            units.OpenPath(units.getAppPath(), false);
        }
        /// <summary>
        /// 选择路径
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button2_Click(object sender, EventArgs e)
        {
            // The chosen folder only fills tbxHeadPicPath; nothing is imported until the photo
            // import runs.
            if (this.fbdHeadPicPath.ShowDialog() == DialogResult.OK)
            {
                this.tbxHeadPicPath.Text = this.fbdHeadPicPath.SelectedPath.ToString();
            }
        }
        /// <summary>
        /// 导入照片到人员用户
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnImportPic_Click(object sender, EventArgs e)
        {
            // The target class comes from the Tag of txtclass_Guidlist, and an empty Tag stops the
            // import before any thread starts.
            string userGuid = txtclass_Guidlist.Tag.ToString();
            if (userGuid.Length == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt,"PCheckLeftPClassID"));
                return;
            }
            //在线程中不检查非法跨线程调用
            Control.CheckForIllegalCrossThreadCalls = false;
            //提示状态
            this.toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "ImportHeadPhoto");

            // The new thread only calls ExportInByHeadPicPath, which marshals ImportUserPic back
            // onto the UI thread. The photo work therefore runs on the UI thread while this thread
            // waits. Setting CheckForIllegalCrossThreadCalls to false turns off the cross-thread
            // check for every control in the process.
            System.Threading.Thread mmm = new System.Threading.Thread(new System.Threading.ThreadStart(ExportInByHeadPicPath));
            mmm.Start();

        }
        /// <summary>
        /// 照片路径导入
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExportInByHeadPicPath()
        {
            this.Invoke(new InvokeHandler(ImportUserPic));
        }

        #endregion

        #region 人员列表及修改
        /// <summary>
        /// 双击某行跳转到修改
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DG_Click(object sender, EventArgs e)
        {
            // Fires on a single click as well, since this handler is wired to Click; it just
            // reloads the edit panel from the current row.
            DG_ClickChange();
        }
        /// <summary>
        /// 选中用户信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DG_ClickChange()
        {
            try
            {
                // Puts the form back in add mode first. If the grid is empty, or a cell read below
                // throws, the form stays in add mode.
                this.toolStripStatusLabel1.Text = "";
                btnSave.Text = LangHelper.GetValue(Langt,"AddmsgUser");
                txtuser_No.ReadOnly = false;

                if (dgvUser.Rows.Count < 1)
                    return;
                DataGridViewRow mm = dgvUser.CurrentRow;

                txtUserPicOrign.Text = "";


                // Cells are found by localized header text, so the grid columns must carry the
                // current language's strings. class_Guid is the one column with a fixed name, and
                // its value goes into the Tag that btnSave_Click reads.
                txtclass_Guid.Text = mm.Cells[LangHelper.GetValue(Langt,"Department")].Value.ToString();
                txtclass_Guid.Tag = mm.Cells["class_Guid"].Value.ToString();
                txtuser_No.Text = mm.Cells[LangHelper.GetValue(Langt,"UserID")].Value.ToString();
                txtuser_Name.Text = mm.Cells[LangHelper.GetValue(Langt,"UserName")].Value.ToString();
                txtuser_Dept.Text = mm.Cells[LangHelper.GetValue(Langt,"Division")].Value.ToString();
                txtuser_Post.Text = mm.Cells[LangHelper.GetValue(Langt,"Position")].Value.ToString();
                txtuser_Company.Text = mm.Cells[LangHelper.GetValue(Langt,"Corporation")].Value.ToString();

                txtuser_Mobile.Text = mm.Cells[LangHelper.GetValue(Langt,"PhoneUW")].Value.ToString();
                txtuser_Phone.Text = mm.Cells[LangHelper.GetValue(Langt,"Telephone")].Value.ToString();
                txtuser_Email.Text = mm.Cells[LangHelper.GetValue(Langt,"Email")].Value.ToString();
                txtuser_IDCard.Text = mm.Cells[LangHelper.GetValue(Langt,"IDno")].Value.ToString();

                // Switches to modify mode. btnSave_Click treats a read-only user number as an
                // update, and the row's user ID then becomes the WHERE key.
                btnSave.Text = LangHelper.GetValue(Langt,"CloseTokenModify");
                txtuser_No.ReadOnly = true;

                try
                {
                    //资源释放
                    if (pbxFaceShow.Image != null)
                    {
                        // Disposes the previous images before replacing them, so their GDI
                        // resources are released instead of waiting for the finalizer.
                        pbxFaceShow.Image.Dispose();
                        pbxFaceShow.Image = null;
                    }
                    if (pbxFaceShowBig.Image != null)
                    {
                        pbxFaceShowBig.Image.Dispose();
                        pbxFaceShowBig.Image = null;
                    }

                    try
                    {
                        // The head photo path is BaseDirectory +
                        // alg/face/80_90/<UserID>/headIcon.bmp, using the user ID as the folder
                        // name.
                        using (FileStream fs_pic = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "alg/face/80_90/" + mm.Cells[LangHelper.GetValue(Langt, "UserID")].Value.ToString() + "/headIcon.bmp",
                        FileMode.Open, FileAccess.Read))
                        {
                            using (System.Drawing.Image img_pic = System.Drawing.Image.FromStream(fs_pic))
                            {
                                // Each picture box gets its own Bitmap copy. An image from
                                // Image.FromStream needs its stream kept open, so the copies are
                                // what let the file be closed and stay unlocked.
                                pbxFaceShow.Image = new System.Drawing.Bitmap(img_pic);
                                pbxFaceShowBig.Image = new System.Drawing.Bitmap(img_pic);
                            }
                            fs_pic.Close();
                            fs_pic.Dispose();
                        }
                    }
                    catch
                    {
                        // Any failure to open or decode the head photo falls back to
                        // ThumbImages/nopic.jpg, and failures here are swallowed by the outer
                        // catch.
                        using (FileStream fs_pic = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "ThumbImages/" + "nopic.jpg",
                       FileMode.Open, FileAccess.Read))
                        {
                            pbxFaceShow.Image = new System.Drawing.Bitmap(System.Drawing.Image.FromStream(fs_pic));
                            pbxFaceShowBig.Image = new System.Drawing.Bitmap(pbxFaceShow.Image);
                            fs_pic.Close();
                            fs_pic.Dispose();
                        }
                    }


                }
                catch
                { }

            }
            catch
            {

            }
        }
        /// <summary>
        /// 取消
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clears the text boxes and returns to add mode. The department Tag, the pending photo
            // path and the shown picture are left as they are.
            this.toolStripStatusLabel1.Text = "";
            btnSave.Text = LangHelper.GetValue(Langt,"AddmsgUser");
            txtuser_No.ReadOnly = false;
            txtuser_No.Text = "";
            txtuser_Name.Text = "";
            txtuser_Dept.Text = "";
            txtuser_Post.Text = "";

            txtuser_Company.Text = "";
            txtuser_IDCard.Text = "";
            txtuser_Mobile.Text = "";
            txtuser_Phone.Text = "";
            txtuser_Email.Text = "";
        }
        /// <summary>
        /// 添加
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Does the same as cancel but also enables btnSave, so a new user can be saved even if
            // the button was disabled elsewhere.
            this.toolStripStatusLabel1.Text = "";
            btnSave.Text = LangHelper.GetValue(Langt,"AddmsgUser");//确认是否新增
            btnSave.Enabled = true;
            txtuser_No.ReadOnly = false;
            txtuser_No.Text = "";
            txtuser_Name.Text = "";
            txtuser_Dept.Text = "";
            txtuser_Post.Text = "";
            txtuser_Company.Text = "";
            txtuser_IDCard.Text = "";
            txtuser_Mobile.Text = "";
            txtuser_Phone.Text = "";
            txtuser_Email.Text = "";
        }
        /// <summary>
        /// 保存
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The class falls back to this fixed literal only when txtclass_Guid.Tag is null,
                // meaning no department has been picked yet.
                string class_Guid = "2009-11-10 11:44:01.50037";
                if (txtclass_Guid.Tag != null)
                {
                    class_Guid = units.SafeSqlLiteral(txtclass_Guid.Tag.ToString());
                }
                string user_No = units.SafeSqlLiteral(txtuser_No.Text.Trim());

                // Checks the user number after trimming and after units.SafeSqlLiteral, so a blank
                // or all-space entry is refused.
                if (user_No.Length == 0)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "请先填写人员工号！"));
                    return;
                }

                // Every field goes through units.SafeSqlLiteral because the values are pasted into
                // the SQL text below.
                string user_Name = units.SafeSqlLiteral(txtuser_Name.Text.Trim());
                string user_Dept = units.SafeSqlLiteral(txtuser_Dept.Text.Trim());
                string user_Post = units.SafeSqlLiteral(txtuser_Post.Text.Trim());
                string user_Company = units.SafeSqlLiteral(txtuser_Company.Text.Trim());
                string user_Mobile = units.SafeSqlLiteral(txtuser_Mobile.Text.Trim());
                string user_Phone = units.SafeSqlLiteral(txtuser_Phone.Text.Trim());
                string user_Email = units.SafeSqlLiteral(txtuser_Email.Text.Trim());
                string user_IDCard = units.SafeSqlLiteral(txtuser_IDCard.Text.Trim());
                //新增
                if (txtuser_No.ReadOnly == false)
                {
                    //判断工号是否存在                
                    if (units.chksameUser(user_No) == true)
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "人员工号已存在！"));
                        txtuser_No.Focus();
                        return;
                    }

                    // Builds the INSERT by string concatenation. The column order must match the
                    // VALUES list on the next line.
                    sbSQL = new StringBuilder("INSERT INTO userTable(class_Guid,user_No,user_Name, user_Dept, user_Post, user_Company, user_Mobile, user_Phone,user_Email, user_IDCard)");
                    sbSQL.Append("VALUES('" + class_Guid + "','" + user_No + "','" + user_Name + "','" + user_Dept + "','" + user_Post + "','" + user_Company + "','" + user_Mobile + "','" + user_Phone + "','" + user_Email + "','" + user_IDCard + "')");

                    // Success means MyHelper.ExecuteNonQuery reported at least one affected row.
                    // Only then is the photo from txtUserPicOrign saved under the new user number
                    // and the list reloaded from page 1.
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        this.toolStripStatusLabel1.Text = LangHelper.GetValue(Langt,"AddmsgSucc");

                        //保存照片
                        SaveUserPic(txtUserPicOrign.Text.ToString(), user_No);
                        txtUserPicOrign.Text = "";
                        pager1.PageCurrent = 1;
                        pager1.Bind();

                        // Returns focus to the user number box so the next user can be typed at
                        // once.
                        txtuser_No.Focus();
                        txtuser_No.Select();
                    }
                    else
                    {
                        this.toolStripStatusLabel1.Text = LangHelper.GetValue(Langt,"AddMsgErr");
                    }

                }
                else
                {
                    sbSQL = new StringBuilder("UPDATE userTable SET class_Guid='" + class_Guid + "',user_No='" + user_No + "',");
                    sbSQL.Append("user_Name='" + user_Name + "',user_Dept='" + user_Dept + "',");
                    sbSQL.Append("user_Post='" + user_Post + "',user_Company='" + user_Company + "',");
                    sbSQL.Append("user_Mobile='" + user_Mobile + "',user_Phone='" + user_Phone + "',");
                    sbSQL.Append("user_Email='" + user_Email + "',user_IDCard='" + user_IDCard + "'");
                    // The WHERE key is taken from the grid's current row, not from the text box.
                    // The two agree because DG_ClickChange loaded the box from that row and made
                    // it read-only.
                    sbSQL.Append(" where user_No='" + units.SafeSqlLiteral(dgvUser.CurrentRow.Cells[LangHelper.GetValue(Langt,"UserID")].Value.ToString()) + "'");

                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {

                        this.toolStripStatusLabel1.Text = LangHelper.GetValue(Langt,"ModifyMsgSucc");

                        // Updates the visible row in place instead of rebinding, so the grid keeps
                        // its page and position. The department cell gets the displayed name,
                        // while the database gets the class_Guid Tag.
                        dgvUser.CurrentRow.Cells[LangHelper.GetValue(Langt,"Department")].Value = txtclass_Guid.Text.Trim();
                        dgvUser.CurrentRow.Cells[LangHelper.GetValue(Langt,"UserName")].Value = user_Name;
                        dgvUser.CurrentRow.Cells[LangHelper.GetValue(Langt,"Division")].Value = user_Dept;
                        dgvUser.CurrentRow.Cells[LangHelper.GetValue(Langt,"Position")].Value = user_Post;
                        dgvUser.CurrentRow.Cells[LangHelper.GetValue(Langt,"Corporation")].Value = user_Company;
                        dgvUser.CurrentRow.Cells[LangHelper.GetValue(Langt,"PhoneUW")].Value = user_Mobile;
                        dgvUser.CurrentRow.Cells[LangHelper.GetValue(Langt,"Telephone")].Value = user_Phone;
                        dgvUser.CurrentRow.Cells[LangHelper.GetValue(Langt,"Email")].Value = user_Email;
                        dgvUser.CurrentRow.Cells[LangHelper.GetValue(Langt,"IDno")].Value = user_IDCard;

                        //保存照片
                        SaveUserPic(txtUserPicOrign.Text.ToString(), user_No);
                        txtUserPicOrign.Text = "";

                    }
                    else
                    {
                        this.toolStripStatusLabel1.Text = LangHelper.GetValue(Langt,"ModifyMsgErr");
                    }
                }
            }
            catch
            {
                // Any exception in either branch, including a missing current row in modify mode,
                // ends with this single message.
                MessageBox.Show(LangHelper.GetValue(Langt,"MethodErrorInput"));
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Exactly one selected row is required; both zero and more than one are refused before
            // anything is deleted.
            if (dgvUser.SelectedRows.Count == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt,"CheckRow"));
                return;
            }
            if (dgvUser.SelectedRows.Count > 1)
            {
                MessageBox.Show(LangHelper.GetValue(Langt,"OnlyDelSelfClick"));
                return;
            }
            try
            {
                string user_No = dgvUser.SelectedRows[0].Cells[LangHelper.GetValue(Langt,"UserID")].Value.ToString();

                //删并且照片
                string photo_all = "";
                // The three strings make up the confirmation text. class_table is only used when
                // neither photo box is checked, and if both boxes are checked both photo phrases
                // appear.
                if (chbIsDelPhoto.Checked)
                {
                    photo_all = LangHelper.GetValue(Langt, "DeIDNo") + user_No + LangHelper.GetValue(Langt, "addmsgUWPhoto");
                }
                //删照片照片
                string photo_single = "";
                if (chbIsDelPhotoOnly.Checked)
                {
                    photo_single = LangHelper.GetValue(Langt, "DeIDNo") + user_No + LangHelper.GetValue(Langt, "delOnlyPhoto");
                }
                //人员表
                string class_table = "";

                if (!this.chbIsDelPhoto.Checked && !this.chbIsDelPhotoOnly.Checked)
                {
                    class_table = LangHelper.GetValue(Langt, "DeIDNo") + user_No + LangHelper.GetValue(Langt, "delPerOnly");
                }

                // Button2 (Cancel) is the default button, so pressing Enter does not delete
                // anything.
                if (MessageBox.Show(string.Format(LangHelper.GetValue(Langt,"DeConfirm"), class_table + photo_all + photo_single) , LangHelper.GetValue(Langt,"Confirm"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    //若只删头像，不执行人员删除
                    if (!this.chbIsDelPhotoOnly.Checked)
                    {
                        sbSQL = new StringBuilder("DELETE FROM userTable WHERE user_No='");
                        sbSQL.Append(units.SafeSqlLiteral(user_No) + "'");

                        if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                        {
                            MessageBox.Show(string.Format(LangHelper.GetValue(Langt,"DelMsgSucc") , user_No));
                            // Removes the bound item of the still-selected row, which must happen
                            // before anything changes the selection.
                            this.pager1.bindingSource.Remove(dgvUser.SelectedRows[0].DataBoundItem);
                        }
                        else
                        {
                            MessageBox.Show(string.Format(LangHelper.GetValue(Langt,"DelMsgErr"), user_No));
                        }
                    }

                    //删除照片
                    if (this.chbIsDelPhoto.Checked || this.chbIsDelPhotoOnly.Checked)
                    {
                        DelUserPhoto(user_No);
                    }

                }

            }
            catch
            {
                // Any failure, such as a null user ID cell or an error thrown by the delete, is
                // reported with this one message.
                MessageBox.Show(LangHelper.GetValue(Langt, "DataElErr"));



            }
        }

        #endregion

    }

}
