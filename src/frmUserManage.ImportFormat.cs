/*
 * Builds a live preview of the delimited column layout for importing users, and records a
 * zero-based position for each field the user ticks. It saves a chosen face picture for a user
 * number as two resized bitmaps and reloads them into the form's picture boxes, falling back to a
 * default image when none loads. It also starts the Excel sheet title check on a background
 * thread, keeps the user grid's right-click selection in order and opens the class picker and
 * print menu actions. Most of these steps swallow their own exceptions, so failures leave the form
 * as it was rather than surfacing.
 */
using System;
using System.IO;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Drawing;
using albezo.Code;
using WeifenLuo.WinFormsUI.Docking;
using System.Data.OleDb;
using System.Data.SqlClient;
using FastReport;


namespace albezo
{
    public partial class frmUserManage : DockContentEx
    {
        /// <summary>
        /// Rebuilds txtUserInfoDemo from the checkboxes and gives each field's column-index field
        /// its position among the ticked fields, or -1 when unticked. Positions follow the fixed
        /// order of the blocks below, not the order in which boxes were ticked. For example, with
        /// only Name and Dept ticked, Name gets 0 and Dept gets 1, whatever was ticked first.
        /// </summary>
        private void UserInfoDemoSet()
        {
            string class_guidColunm = "";
            string class_guidData = "";

            string user_noColunm = "";
            string user_noData = "";

            string user_nameColunm = "";
            string user_nameData = "";

            string user_deptColunm = "";
            string user_deptData = "";

            string user_postColunm = "";
            string user_postData = "";

            string user_mobileColunm = "";
            string user_mobileData = "";

            string user_phoneColunm = "";
            string user_phoneData = "";

            string user_emailColunm = "";
            string user_emailData = "";

            string user_idcardColunm = "";
            string user_idcardData = "";

            string user_companyColunm = "";
            string user_companyData = "";

            // The separator is read on every call, so the preview and the indexes always reflect
            // the current text of txtUserInfoSplit.
            UserInfoSplit = txtUserInfoSplit.Text.ToString();

            // Starting at -1 means the first ticked field is incremented to index 0.
            UIColunmIndex = -1;

            // Each block below follows the same pattern: append the field's label plus the
            // separator to both preview lines, then take the next index. Otherwise clear both
            // parts and mark the field with -1.
            if (chbclass_Guid.Checked)
            {
                class_guidColunm = LangHelper.GetValue(Langt, (string)"班级GUID") + UserInfoSplit;
                class_guidData = LangHelper.GetValue(Langt, (string)"班级GUID") + UserInfoSplit;

                UIColunmIndex += 1;
                class_GuidColunmIndex = UIColunmIndex;
            }
            else
            {
                class_guidColunm = "";
                class_guidData = "";
                class_GuidColunmIndex = -1;
            }

            if (chbuser_No.Checked)
            {
                // Here the header line and the sample data line use different literals, while most
                // other fields repeat the same label in both lines.
                user_noColunm = "\u5de5\u53f7" + UserInfoSplit;
                user_noData = "\u7f16\u53f7" + UserInfoSplit;

                UIColunmIndex += 1;
                user_NoColunmIndex = UIColunmIndex;
            }
            else
            {
                user_noColunm = "";
                user_noData = "";
                user_NoColunmIndex = -1;
            }

            if (chbuser_Name.Checked)
            {
                user_nameColunm = LangHelper.GetValue(Langt, (string)"姓名") + UserInfoSplit;
                user_nameData = LangHelper.GetValue(Langt, (string)"姓名") + UserInfoSplit;

                UIColunmIndex += 1;
                user_NameColunmIndex = UIColunmIndex;
            }
            else
            {
                user_nameColunm = "";
                user_nameData = "";
                user_NameColunmIndex = -1;
            }

            if (chbuser_Dept.Checked)
            {
                user_deptColunm = "\u90e8\u95e8" + UserInfoSplit;
                user_deptData = "\u90e8\u95e8" + UserInfoSplit;

                UIColunmIndex += 1;
                user_DeptColunmIndex = UIColunmIndex;
            }
            else
            {
                user_deptColunm = "";
                user_deptData = "";
                user_DeptColunmIndex = -1;
            }

            if (chbuser_Post.Checked)
            {
                user_postColunm = LangHelper.GetValue(Langt, (string)"职务") + UserInfoSplit;
                user_postData = LangHelper.GetValue(Langt, (string)"职务") + UserInfoSplit;

                UIColunmIndex += 1;
                user_PostColunmIndex = UIColunmIndex;
            }
            else
            {
                user_postColunm = "";
                user_postData = "";
                user_PostColunmIndex = -1;
            }

            if (chbuser_Mobile.Checked)
            {
                user_mobileColunm = "\u624b\u673a" + UserInfoSplit;
                // As with the number field, the sample line for mobile differs from its header
                // label.
                user_mobileData = "\u7535\u8bdd" + UserInfoSplit;

                UIColunmIndex += 1;
                user_MobileColunmIndex = UIColunmIndex;
            }
            else
            {
                user_mobileColunm = "";
                user_mobileData = "";
                user_MobileColunmIndex = -1;
            }

            if (chbuser_Phone.Checked)
            {
                user_phoneColunm = "\u5ea7\u673a" + UserInfoSplit;
                user_phoneData = "\u5ea7\u673a" + UserInfoSplit;

                UIColunmIndex += 1;
                user_PhoneColunmIndex = UIColunmIndex;
            }
            else
            {
                user_phoneColunm = "";
                user_phoneData = "";
                user_PhoneColunmIndex = -1;
            }

            if (chbuser_Email.Checked)
            {
                user_emailColunm = "邮箱" + UserInfoSplit;
                user_emailData = "邮箱" + UserInfoSplit;

                UIColunmIndex += 1;
                user_EmailColunmIndex = UIColunmIndex;
            }
            else
            {
                user_emailColunm = "";
                user_emailData = "";
                user_EmailColunmIndex = -1;
            }

            if (chbuser_IDCard.Checked)
            {
                user_idcardColunm = "身份证" + UserInfoSplit;
                user_idcardData = "身份证" + UserInfoSplit;

                UIColunmIndex += 1;
                user_IDCardColunmIndex = UIColunmIndex;
            }
            else
            {
                user_idcardColunm = "";
                user_idcardData = "";
                user_IDCardColunmIndex = -1;
            }

            if (chbuser_Company.Checked)
            {
                user_companyColunm = LangHelper.GetValue(Langt, (string)"单位名称") + UserInfoSplit;
                user_companyData = LangHelper.GetValue(Langt, (string)"单位名称") + UserInfoSplit;

                UIColunmIndex += 1;
                user_CompanyColunmIndex = UIColunmIndex;
            }
            else
            {
                user_companyColunm = "";
                user_companyData = "";
                user_CompanyColunmIndex = -1;
            }

            String 列名 = "";
            String 数据 = "";

            // Every ticked part ends with the separator, so the joined strings end with one
            // trailing separator before trimming.
            列名 = class_guidColunm + user_noColunm + user_nameColunm + user_deptColunm + user_postColunm + user_mobileColunm + user_phoneColunm + user_emailColunm + user_idcardColunm + user_companyColunm;
            数据 = class_guidData + user_noData + user_nameData + user_deptData + user_postData + user_mobileData + user_phoneData + user_emailData + user_idcardData + user_companyData;

            // With nothing ticked, the preview is emptied instead of showing two blank lines.
            if (列名.Length == 0)
            {
                txtUserInfoDemo.Text = "";
            }
            else
            {
                // Mid is 1-based and returns one character, so only a one-character separator can
                // match these edge checks.
                if (Microsoft.VisualBasic.Strings.Mid(列名, 1, 1) == UserInfoSplit)
                {
                    列名 = 列名.Substring(1, 列名.Length);
                }

                // Drops the trailing separator left by the last part. For example, with separator
                // "," and two fields, "A,B," becomes "A,B".
                if (Microsoft.VisualBasic.Strings.Mid(列名, 列名.Length, 1) == UserInfoSplit)
                {
                    列名 = 列名.Substring(0, 列名.Length - 1);
                }

                if (Microsoft.VisualBasic.Strings.Mid(数据, 1, 1) == UserInfoSplit)
                {
                    数据 = 数据.Substring(1, 数据.Length);
                }

                if (Microsoft.VisualBasic.Strings.Mid(数据, 数据.Length, 1) == UserInfoSplit)
                {
                    数据 = 数据.Substring(0, 数据.Length - 1);
                }

                // Header and sample lines are joined with a single line-feed character (code 10).
                txtUserInfoDemo.Text = 列名 + (char)(10) + 数据;
            }
        }

        /// <summary>
        /// Each field checkbox and the separator box only redraw the preview, which also resets all
        /// the column indexes.
        /// </summary>
        private void chbuser_No_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        private void chbuser_Name_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        private void chbuser_Dept_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        private void chbuser_Mobile_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        private void chbuser_Phone_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        private void chbuser_Email_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        private void chbuser_IDCard_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        private void chbuser_Company_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        /// <summary>
        /// Changing the separator rebuilds both preview lines with the new text.
        /// </summary>
        private void txtUserInfoSplit_TextChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        /// <summary>
        /// Only stores the chosen path in txtUserPicOrign; nothing is copied or resized until
        /// SaveUserPic runs with that path.
        /// </summary>
        private void btnOpenHeadPic_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = LangHelper.GetValue(Langt,@"图片文件(*.jpg,*.png,*.bmp,*.gif)|*.jpg;*.png;*.bmp;*.gif|所有文件(*.*)|*.*");
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtUserPicOrign.Text = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Writes two bitmap copies of the source picture for a user number, then shows them. An
        /// empty source path is a silent no-op, while an empty user number is rejected with a
        /// message. The outer catch turns any unhandled failure into a generic save-failed message.
        /// </summary>
        private void SaveUserPic(string UserPicOrign, string user_No)
        {
            try
            {
                if (UserPicOrign == "")
                {
                    return;
                }

                if (user_No == "")
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, (string)"保存照片时，工号不能为空！"));
                    // Focus goes to the number box because that number names the folders the
                    // pictures are saved into.
                    txtuser_No.Focus();
                    return;
                }

                // Each size parameter falls back to a fixed default if it is missing or not an
                // integer: 280x300 for the stored copy and 80x90 for the display copy.
                Int32 FaceWidth = 0;
                try
                {
                    FaceWidth = Int32.Parse(units.GetMyParametersValue(@units.ViperParameters.FaceWidth).ToString());
                }
                catch
                {
                    FaceWidth = 280;
                }

                Int32 FaceHeight = 0;
                try
                {
                    FaceHeight = Int32.Parse(units.GetMyParametersValue(@units.ViperParameters.FaceHeight).ToString());
                }
                catch
                {
                    FaceHeight = 300;
                }

                Int32 FaceShowWidth = 0;
                try
                {
                    FaceShowWidth = Int32.Parse(units.GetMyParametersValue(@units.ViperParameters.FaceShowWidth).ToString());
                }
                catch
                {
                    FaceShowWidth = 80;
                }

                Int32 FaceShowHeight = 0;
                try
                {
                    FaceShowHeight = Int32.Parse(units.GetMyParametersValue(@units.ViperParameters.FaceShowHeight).ToString());
                }
                catch
                {
                    FaceShowHeight = 90;
                }

                // The folder names are fixed strings, so they stay the same even when the size
                // parameters change. Both folders are created before any file is written.
                string srcDir = System.AppDomain.CurrentDomain.BaseDirectory + "alg/face/160_180/" + user_No + "/";
                Files.CreateDir(srcDir);
                string srcDir2 = System.AppDomain.CurrentDomain.BaseDirectory + "alg/face/80_90/" + user_No + "/";
                Files.CreateDir(srcDir2);

                string fn = "headIcon.bmp";//与视频拍照、行选中显示同名

                srcDir = srcDir + fn;
                srcDir2 = srcDir2 + fn;

                // Only the larger copy is checked for existence. Its presence alone decides
                // between writing straight away and asking to overwrite.
                if (Files.ExistsFile(srcDir) == false)
                {
                    // Each copy is written in its own silent try, so a failure on the first copy
                    // does not stop the second. The display is refreshed either way.
                    try
                    {
                        using (FileStream streamImage = new FileStream(UserPicOrign, FileMode.Open, FileAccess.Read))
                        {
                            Bitmap bmp = clsImage.SizeImage(Image.FromStream(streamImage), FaceWidth, FaceHeight);
                            bmp.Save(srcDir, System.Drawing.Imaging.ImageFormat.Bmp);
                            bmp.Dispose();
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        using (FileStream streamImage = new FileStream(UserPicOrign, FileMode.Open, FileAccess.Read))
                        {
                            Bitmap bmp = clsImage.SizeImage(Image.FromStream(streamImage), FaceShowWidth, FaceShowHeight);
                            bmp.Save(srcDir2, System.Drawing.Imaging.ImageFormat.Bmp);
                            bmp.Dispose();
                        }
                    }
                    catch
                    {
                    }

                    RefreshUserPic(user_No);
                }
                else
                {
                    // When the source is already the stored file, it is only reloaded. This avoids
                    // reading and overwriting the same file.
                    if (UserPicOrign == srcDir)
                    {
                        RefreshUserPic(user_No);
                    }
                    else
                    {
                        // No is the default button, so pressing Enter keeps the existing picture.
                        DialogResult result = MessageBox.Show(LangHelper.GetValue(Langt, (string)"该用户的照片已经存在，是否要覆盖？(否则退出，不覆盖图片！)"), LangHelper.GetValue(Langt, (string)"操作提示"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (result == DialogResult.Yes)
                        {
                            // Unlike the first-save path, these writes have no inner catch. A
                            // failure here jumps to the outer handler and shows the save-failed
                            // message.
                            using (FileStream streamImage = new FileStream(UserPicOrign, FileMode.Open, FileAccess.Read))
                            {
                                Bitmap bmp = clsImage.SizeImage(Image.FromStream(streamImage), FaceWidth, FaceHeight);
                                bmp.Save(srcDir, System.Drawing.Imaging.ImageFormat.Bmp);
                                bmp.Dispose();
                            }
                            using (FileStream streamImage = new FileStream(UserPicOrign, FileMode.Open, FileAccess.Read))
                            {
                                Bitmap bmp = clsImage.SizeImage(Image.FromStream(streamImage), FaceShowWidth, FaceShowHeight);
                                bmp.Save(srcDir2, System.Drawing.Imaging.ImageFormat.Bmp);
                                bmp.Dispose();
                            }

                            RefreshUserPic(user_No);
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show(LangHelper.GetValue(Langt, (string)"保存照片失败！"));
            }
        }

        /// <summary>
        /// Loads the user's 80x90 copy into both picture boxes, and uses the shared default photo
        /// if that file cannot be opened or decoded. Any error in the fallback too is swallowed,
        /// which leaves the boxes empty.
        /// </summary>
        private void RefreshUserPic(string user_No)
        {
            try
            {
                // The old images are disposed and cleared first so their handles are released
                // before new ones are assigned.
                if ((pbxFaceShow.Image != null))
                {
                    pbxFaceShow.Image.Dispose();
                    pbxFaceShow.Image = null;
                }

                if ((pbxFaceShowBig.Image != null))
                {
                    pbxFaceShowBig.Image.Dispose();
                    pbxFaceShowBig.Image = null;
                }

                try
                {
                    // BaseDirectory usually ends with a separator, so this path mixes separators;
                    // Windows accepts the result.
                    using (FileStream streamImage = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "\\alg/face/80_90/" + user_No + "\\headIcon.bmp", FileMode.Open, FileAccess.Read))
                    {
                        // Copying into a new Bitmap lets the stream close without invalidating the
                        // image. Rewinding to position 0 lets the same bytes be decoded a second
                        // time for the big box.
                        pbxFaceShow.Image = new Bitmap(Image.FromStream(streamImage));
                        streamImage.Position = 0;
                        pbxFaceShowBig.Image = new Bitmap(Image.FromStream(streamImage));
                        streamImage.Close();
                        streamImage.Dispose();
                    }
                }
                catch
                {
                    using (FileStream streamImage = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "alg/face/user-photo.bmp", FileMode.Open, FileAccess.Read))
                    {
                        pbxFaceShow.Image = new Bitmap(Image.FromStream(streamImage));
                        streamImage.Position = 0;
                        pbxFaceShowBig.Image = new Bitmap(Image.FromStream(streamImage));
                        streamImage.Close();
                        streamImage.Dispose();
                    }
                }
            }
            catch
            {
            }
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void chbSheetName_SelectedIndexChanged(object sender, EventArgs e)
        {
            SheetName_SelectedIndexChanged();
        }

        /// <summary>
        /// Toggling the first-row-as-title option re-reads the sheet only when a file path is
        /// present; with none, it just clears the status text.
        /// </summary>
        private void chbExcelFirstTitle_CheckedChanged(object sender, EventArgs e)
        {
            if (txtFile.Text.ToString().Length == 0)
            {
                toolStripStatusLabel1.Text = "";
            }
            else
            {
                SheetName_SelectedIndexChanged();
            }
        }

        /// <summary>
        /// Needs a sheet name. Otherwise it warns and clears the status text without starting any
        /// work.
        /// </summary>
        private void SheetName_SelectedIndexChanged()
        {
            if (chbSheetName.Text.ToString().Length == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, (string)"未选择Sheet名！"));
                toolStripStatusLabel1.Text = "";
                return;
            }

            try
            {
                // Cross-thread checks are turned off for every control so the ExcelGetTitle thread
                // can update the form directly. The status text is set before the thread starts,
                // so it shows while the work runs.
                Control.CheckForIllegalCrossThreadCalls = false;
                toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, (string)"正在检查excel中的数据，时间可能需要几分钟，请稍候...");
                Thread t = new Thread(ExcelGetTitle);
                t.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws the 1-based row number inside each row's header area, 10 pixels from its left
        /// edge. It uses the row's inherited font, or the grid font when that is null.
        /// </summary>
        private void dgvExcelUserInfo_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SolidBrush brush = new SolidBrush(Color.Black);
            e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1), e.InheritedRowStyle.Font ?? dgvExcelUserInfo.Font, brush, e.RowBounds.X + 10, e.RowBounds.Y + 1);
        }

        private void chbuser_Post_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        private void btnUserInfoColumnSelectAll_Click(object sender, EventArgs e)
        {
            chbclass_Guid.Checked = true;
            chbuser_Company.Checked = true;
            chbuser_Dept.Checked = true;
            chbuser_Email.Checked = true;
            chbuser_IDCard.Checked = true;
            chbuser_Mobile.Checked = true;
            chbuser_Name.Checked = true;
            chbuser_No.Checked = true;
            chbuser_Phone.Checked = true;
            chbuser_Post.Checked = true;
        }

        /// <summary>
        /// The number box is set to checked rather than cleared, so the number column stays in the
        /// layout even after deselecting all.
        /// </summary>
        private void btnUserInfoColumnNotSelect_Click(object sender, EventArgs e)
        {
            chbclass_Guid.Checked = false;
            chbuser_Company.Checked = false;
            chbuser_Dept.Checked = false;
            chbuser_Email.Checked = false;
            chbuser_IDCard.Checked = false;
            chbuser_Mobile.Checked = false;
            chbuser_Name.Checked = false;
            chbuser_No.Checked = true;
            chbuser_Phone.Checked = false;
            chbuser_Post.Checked = false;
        }

        /// <summary>
        /// Opens the class picker in single-select mode with channel 2, and pre-checks the class
        /// stored in the Tag. The picked name goes to Text and its key to Tag. Errors, including a
        /// null Tag on return, are swallowed after Text is already set.
        /// </summary>
        private void txtBatchclass_Guid_Click(object sender, EventArgs e)
        {
            try
            {
                frmClassSelect selectclass_Guid = new frmClassSelect();
                selectclass_Guid.channel_ID = 2;
                selectclass_Guid.selectMult = false;
                if (txtBatchclass_Guid.Tag != null)
                {
                    selectclass_Guid.defaultCheckedTag = txtBatchclass_Guid.Tag.ToString();
                }

                TextBox selectclass_GuidTextBox = selectclass_Guid.ShowSelect();
                txtBatchclass_Guid.Text = selectclass_GuidTextBox.Text.ToString();
                txtBatchclass_Guid.Tag = selectclass_GuidTextBox.Tag.ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same picker flow as clicking the text box itself, so the button and the box behave the
        /// same.
        /// </summary>
        private void btnBatchclass_Guid_Click(object sender, EventArgs e)
        {
            try
            {
                frmClassSelect selectclass_Guid = new frmClassSelect();
                selectclass_Guid.channel_ID = 2;
                selectclass_Guid.selectMult = false;
                if (txtBatchclass_Guid.Tag != null)
                {
                    selectclass_Guid.defaultCheckedTag = txtBatchclass_Guid.Tag.ToString();
                }

                TextBox selectclass_GuidTextBox = selectclass_Guid.ShowSelect();
                txtBatchclass_Guid.Text = selectclass_GuidTextBox.Text.ToString();
                txtBatchclass_Guid.Tag = selectclass_GuidTextBox.Tag.ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same picker flow, but it reads and writes txtclass_Guidlist instead of the batch class
        /// box.
        /// </summary>
        private void btnSelectClassPic_Click(object sender, EventArgs e)
        {
            try
            {
                frmClassSelect selectclass_Guid = new frmClassSelect();
                selectclass_Guid.channel_ID = 2;
                selectclass_Guid.selectMult = false;
                if (txtclass_Guidlist.Tag != null)
                {
                    selectclass_Guid.defaultCheckedTag = txtclass_Guidlist.Tag.ToString();
                }

                TextBox selectclass_GuidTextBox = selectclass_Guid.ShowSelect();
                txtclass_Guidlist.Text = selectclass_GuidTextBox.Text.ToString();
                txtclass_Guidlist.Tag = selectclass_GuidTextBox.Tag.ToString();
            }
            catch
            {
            }
        }

        private void btnPrintC_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Flips the big picture box between shown and hidden, which acts as a zoom toggle for the
        /// small preview.
        /// </summary>
        private void FaceShowZoom()
        {
            if (pbxFaceShowBig.Visible == false)
            {
                pbxFaceShowBig.Visible = true;
            }
            else
            {
                pbxFaceShowBig.Visible = false;
            }
        }

        private void pbxFaceShowZoom_Click(object sender, EventArgs e)
        {
            FaceShowZoom();
        }


        private void rbtExcel_CheckedChanged(object sender, EventArgs e)
        {
            GetExcelSheetNamesByPath();
        }

        /// <summary>
        /// Focus has to come first so the selection is visible to the user.
        /// </summary>
        private void btnremoveNumSelectAll_Click(object sender, EventArgs e)
        {
            txtremoveNum.Focus();
            txtremoveNum.SelectAll();
        }

        private void btnremoveNumReset_Click(object sender, EventArgs e)
        {
            txtremoveNum.Text = "";
        }

        /// <summary>
        /// The capture dialog is modal and gets the current number. The refresh afterwards reads
        /// the number back from the dialog instead of the text box.
        /// </summary>
        private void btnPhoto_Click(object sender, EventArgs e)
        {
            frmSigninByVideo fsv = new frmSigninByVideo();
            fsv.user_No = txtuser_No.Text;
            fsv.Owner = this;
            fsv.ShowDialog();
            RefreshUserPic(fsv.user_No);
        }

        /// <summary>
        /// Right-clicking a row that is not already selected replaces the selection with that row.
        /// Right-clicking inside a multi-row selection keeps it.
        /// </summary>
        private void dgvUser_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    if ((dgvUser.Rows[e.RowIndex].Selected == false))
                    {
                        dgvUser.ClearSelection();
                        dgvUser.Rows[e.RowIndex].Selected = true;
                    }
                    // The current cell moves only for a single selected row and a real column,
                    // because a row-header click reports column -1.
                    if (dgvUser.SelectedRows.Count == 1 && e.ColumnIndex >= 0)
                    {
                        dgvUser.CurrentCell = dgvUser.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                    // Control.MousePosition is in screen coordinates, which is what this Show
                    // overload places the menu by.
                    cmsDgvUserRight.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
        }

        /// <summary>
        /// These print actions differ only in which template path parameter they read (the F or B
        /// variant) and whether the user grid is passed instead of null.
        /// </summary>
        private void tsmiPrintAllForward_Click(object sender, EventArgs e)
        {
            String path = units.GetMyParametersValue(@units.ViperParameters.PrintPathNoPhotoF).ToString();
            String title = LangHelper.GetValue(Langt, (string)"打印重点人员资料");
            PrintUserFastReport(path, title, null,  null, "",true);
        }

        private void tsmiPrintAllBack_Click(object sender, EventArgs e)
        {
            String path = units.GetMyParametersValue(@units.ViperParameters.PrintPathNoPhotoB).ToString();
            String title = LangHelper.GetValue(Langt, (string)"打印重点人员资料");
            PrintUserFastReport(path, title, null,  null, "",true);
        }

        private void tsmiPrintCurPageForward_Click(object sender, EventArgs e)
        {
            String path = units.GetMyParametersValue(@units.ViperParameters.PrintPathNoPhotoF).ToString();
            String title = LangHelper.GetValue(Langt, (string)"打印重点人员资料");
            PrintUserFastReport(path, title, dgvUser,null, "",true);
        }
    }
}
