/*
 * Runs a docked settings window that previews a DirectShow camera, stores camera, resolution and
 * photo options in the Sys_MyParameters table, and builds, shows, saves and test-decodes a QR code
 * template of user fields. On load it applies the language texts, reads the stored parameters,
 * lists cameras and their resolutions, starts the preview unless photos are turned off, and builds
 * the QR template. The camera fields carry shared state: videoDevices is the list that every combo
 * index points into, and videoSource is the one live capture device that the start, stop, timer
 * and close paths all act on. Ticking a field checkbox rebuilds the template text, and each change
 * of that text redraws the QR image.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow; 
using System.Collections;
using WeifenLuo.WinFormsUI.Docking;
using albezo.Code;

using com.google.zxing.common;

using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;


namespace albezo
{
    public class frmSetVideo : DockContentEx
    {

        /// <summary>
        /// Runs the direct UPDATE statements for the two option checkboxes and reports how many
        /// rows each one changed.
        /// </summary>
        DBHelper MyHelper;
        /// <summary>
        /// Set only by getCamList. StartVideo and getVideoResolutionList check it before they index
        /// videoDevices, which is empty or absent when it is false.
        /// </summary>
        bool DeviceExist;
        FilterInfoCollection videoDevices;
        /// <summary>
        /// The current capture device, or null after CloseVideoSource stops a running one.
        /// getVideoResolutionList also fills it with an unstarted device just to read its
        /// capabilities.
        /// </summary>
        VideoCaptureDevice videoSource;
        /// <summary>
        /// The localized text table for this form, loaded in Load. Every LangHelper.GetValue call
        /// in the handlers reads from it, so those calls depend on Load having run first.
        /// </summary>
        Hashtable Langt;
        com.google.zxing.qrcode.QRCodeWriter writer;

        /// <summary>
        /// These are filled only by btnTestReadQRCode_Click from the decoded JSON. Each keeps its
        /// last decoded value until a later decode replaces it.
        /// </summary>
        string user_No;
        string user_Name;
        string user_Dept;
        string user_Post;
        string user_Company;
        string user_Mobile;
        string user_Phone;
        string user_Email;
        string user_IDCard;

        string class_Title;

        /// <summary>
        /// Each index is the 0-based position of its field among the checked fields in the built
        /// template, or -1 when that field is unchecked. UserInfoDemoSet recomputes them all.
        /// </summary>
        int class_GuidColunmIndex;

        int user_NoColunmIndex;
        int user_NameColunmIndex;
        int user_DeptColunmIndex;
        int user_PostColunmIndex;
        int user_MobileColunmIndex;
        int user_PhoneColunmIndex;
        int user_EmailColunmIndex;
        int user_IDCardColunmIndex;
        int user_CompanyColunmIndex;

        /// <summary>
        /// Running counter that UserInfoDemoSet resets to -1 and then raises once for each checked
        /// field, so after a build it equals the checked count minus one.
        /// </summary>
        int UIColunmIndex;

        /// <summary>
        /// 初始化
        /// </summary>
        public frmSetVideo()
        {
            // Must run first so the controls exist. The designer sets the default Checked states
            // before it attaches the CheckedChanged handlers, so no template is built during
            // construction and Load has to build it.
            InitializeComponent();

          

            MyHelper = new DBHelper();
            DeviceExist = false;
            videoSource = null;

            writer = null;

            user_No = "";
            user_Name = "";
            user_Dept = "";
            user_Post = "";
            user_Company = "";
            user_Mobile = "";
            user_Phone = "";
            user_Email = "";
            user_IDCard = "";

            class_Title = "";

            
            class_GuidColunmIndex = -1;
            
            user_NoColunmIndex = -1;
            user_NameColunmIndex = -1;
            user_DeptColunmIndex = -1;
            user_PostColunmIndex = -1;
            user_MobileColunmIndex = -1;
            user_PhoneColunmIndex = -1;
            user_EmailColunmIndex = -1;
            user_IDCardColunmIndex = -1;
            user_CompanyColunmIndex = -1;

            UIColunmIndex = -1;

        }

        /// <summary>
        /// Order matters here: Langt must be loaded before any GetValue call. The camera list must
        /// exist before the resolution list can index it. The preview starts only after a
        /// resolution has been chosen.
        /// </summary>
        private void frmSysVideo_Load(object sender, EventArgs e)
        {
            //语言处理
            LangHelper.lang = LangHelper.GetDefaultLangID();
            Langt = LangHelper.ReadResource(this.Name);
            // Outside VideoConfig.LANG_VALUE, control texts are taken from the resource table. For
            // that language getNamesToLang handles them instead.
            if (LangHelper.lang != VideoConfig.LANG_VALUE)
            {
                LangHelper.getNames(this, Langt);
            }
            else
            {
                LangHelper.getNamesToLang(this);
            }

            // Parameters 403 and 404 only fill the preview size boxes. btnSave_Click does not
            // write them back.
            txtHeadPicWidth.Text = units.GetMyParametersValue(403).ToString();
            txtHeadPicHeight.Text = units.GetMyParametersValue(404).ToString();
            // Stored flags are compared with the string "1", so any other stored value leaves the
            // box unchecked.
            chbIsAllowNewUserNo.Checked = units.GetMyParametersValue(405).ToString() == "1";
            chbIsClosePhoto.Checked = units.GetMyParametersValue(412).ToString() == "1"; //不拍照


            getCamList();

            getVideoResolutionList();

            if (chbIsClosePhoto.Checked == false) //不拍照
            {
                StartVideo();
            }

            //检测码
            UserInfoDemoSet();
        }


        /// <summary>
        /// Rebuilds the camera combo from the DirectShow video input devices. Setting SelectedItem
        /// or SelectedIndex fires cbxVideoSelect_SelectedIndexChanged, which already reloads the
        /// resolution list.
        /// </summary>
        private void getCamList()
        {

            try
            {
                videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
                cbxVideoDevice.Items.Clear();
                // An empty device list is sent through the catch block on purpose. That block
                // clears DeviceExist, adds the "not found" placeholder item and shows the message.
                if (videoDevices.Count == 0)
                    throw new ApplicationException();

                DeviceExist = true;
                foreach (FilterInfo device in videoDevices)
                {
                    cbxVideoDevice.Items.Add(device.Name);
                }
                // Restores the camera name saved under parameter 401. If no listed device has that
                // exact name, SelectedIndex stays -1 and the first device is used.
                cbxVideoDevice.SelectedItem = units.GetMyParametersValue(401).ToString(); //读自定义摄像头
                if (cbxVideoDevice.SelectedIndex == -1) //如果不存在摄像头，则设置默认的第一个
                {
                    cbxVideoDevice.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                DeviceExist = false;
                cbxVideoDevice.Items.Add(LangHelper.GetValue(Langt, "text_006")); //"摄像头没找到"
                MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "text_007"), ex.Message)); //"获取摄像头列表: {0}"
            }
        }

        /// <summary>
        /// Stops any running preview and resets the button to its play text, then opens the
        /// selected device without starting it, only to list its frame sizes.
        /// </summary>
        private void getVideoResolutionList()
        {
            try
            {
                if (DeviceExist == true)
                {
                    timer1.Enabled = false;
                    CloseVideoSource();
                    btnStart.Text = LangHelper.GetValue(Langt, "text_001"); //"播放"

                    videoSource = new VideoCaptureDevice(videoDevices[cbxVideoDevice.SelectedIndex].MonikerString);

                    if ((videoSource.VideoCapabilities.Length != 0))
                    {
                        string resolution = "";
                        cbxVideoResolution.Items.Clear();
                        for (int i = 0; i < videoSource.VideoCapabilities.Length; i++)
                        {
                            // Each capability becomes a "WidthxHeight" item, for example a 640 by
                            // 480 mode gives "640x480". The combo index therefore matches the
                            // VideoCapabilities index that StartVideo uses.
                            resolution = videoSource.VideoCapabilities[i].FrameSize.Width.ToString() + "x" + videoSource.VideoCapabilities[i].FrameSize.Height.ToString();
                            cbxVideoResolution.Items.Add(resolution);
                        }

                        // Parameter 402 holds the saved text of a resolution. It is reselected
                        // only when this device offers that exact string, otherwise the first mode
                        // is used.
                        cbxVideoResolution.SelectedItem = units.GetMyParametersValue(402).ToString(); //读自定义摄像头的分辨率
                        if (cbxVideoResolution.SelectedIndex == -1) //如果不存在摄像头的合理分辨率，则设置默认的第一个
                        {
                            cbxVideoResolution.SelectedIndex = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Re-enumerates the cameras. This also reloads the resolutions and stops the preview
        /// through the combo's change event.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            getCamList();
        }

        /// <summary>
        /// Stops the frame-count timer before the device so that no tick reads a device that is
        /// shutting down.
        /// </summary>
        private void frmSysVideo_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Enabled = false;
            CloseVideoSource();
        }

        /// <summary>
        /// SignalToStop asks AForge to stop capturing without waiting for its thread. The reference
        /// is cleared only when the device was running, and any exception is swallowed.
        /// </summary>
        private void CloseVideoSource()  //关闭摄像头
        {
            try
            {
                if (videoSource != null) 
                    if (videoSource.IsRunning) 
                    {
                        videoSource.SignalToStop();
                        videoSource = null;
                    }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the device's received-frame counter in the status bar. When videoSource is null
        /// the exception is swallowed, so the tick never breaks the UI.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "text_008") + videoSource.FramesReceived.ToString() + " fps"; //"分辨率:"
            }
            catch
            {
            }
        }

        /// <summary>
        /// The button text is the only play or stop state. It is compared with the localized "play"
        /// text, so that text must stay the same between setting and comparing.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (btnStart.Text == LangHelper.GetValue(Langt, "text_001")) //"播放"
            {
                StartVideo();
            }
            else //"停止"
            {
                // Stopping is skipped when no device is running, so a second stop click only
                // leaves the texts as they are.
                if (videoSource != null && videoSource.IsRunning)
                {
                    timer1.Enabled = false;
                    CloseVideoSource();
                    toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "text_002");  //"状态:摄像头已关闭"
                    btnStart.Text = LangHelper.GetValue(Langt, "text_001"); //"播放"
                }
            }
        }

        /// <summary>
        /// Opens the selected camera, hooks video_NewFrame, applies the chosen resolution and
        /// starts capture. When no camera was found it only shows the status text.
        /// </summary>
        private void StartVideo()
        {
            if (DeviceExist == true)
            {
                try
                {
                    videoSource = new VideoCaptureDevice(videoDevices[cbxVideoDevice.SelectedIndex].MonikerString);

                    videoSource.NewFrame += new NewFrameEventHandler(video_NewFrame);
                    // videoSource already refers to the new device at this point, so this call
                    // acts only if that device is running.
                    CloseVideoSource();
                    try
                    {
                        // A resolution index of -1 or one out of range throws here. The error is
                        // ignored and the device starts in its default mode.
                        videoSource.VideoResolution = videoSource.VideoCapabilities[cbxVideoResolution.SelectedIndex];
                    }
                    catch
                    {
                    }

                    videoSource.Start();

                    toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "text_003");  //状态:摄像头已启动
                    btnStart.Text = LangHelper.GetValue(Langt, "text_004"); //"停止"
                    // The timer is enabled only after Start succeeds. On an exception the message
                    // box appears and the timer and button are left unchanged.
                    timer1.Enabled = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
            else
            {
                toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "text_005"); //"状态:没有可用摄像头" 
            }
        }


        /// <summary>
        /// 反复执行，显示摄像头
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void video_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            // Runs on the capture thread. The frame is cloned because AForge reuses its frame
            // bitmap once this handler returns.
            Bitmap video = (Bitmap)eventArgs.Frame.Clone();
            //在窗口的线程中换上这一帧，并释放上一帧
            clsImage.ShowFrame(pictureBox1, video);
        }


        private void cbxVideoResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Changing the camera reloads its resolutions. getCamList also sets the selection, so this
        /// runs during listing as well.
        /// </summary>
        private void cbxVideoSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            getVideoResolutionList();
        }



        /// <summary>
        /// Saves the selected camera name (401) and resolution text (402). If either combo has no
        /// selection, SelectedItem is null and the exception message is shown in place of the
        /// success text.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            try
            {
                units.SetMyParametersValue(401, cbxVideoDevice.SelectedItem.ToString());
                units.SetMyParametersValue(402, cbxVideoResolution.SelectedItem.ToString());


                MessageBox.Show(LangHelper.GetValue(Langt, "text_011")); //"保存成功" 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the preview window with the current frame and the typed size. A width or height
        /// that does not parse as an integer shows the parse error and the window is not opened.
        /// </summary>
        private void btnPreShow_Click(object sender, EventArgs e)
        {
            frmSetVideoShow MyShow = new frmSetVideoShow();
            MyShow.ImageShow = pictureBox1.Image;
            try
            {
                MyShow.SignPicWitdh = int.Parse(txtHeadPicWidth.Text);
                MyShow.SignPicHeight = int.Parse(txtHeadPicHeight.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            MyShow.Show();
        }

        /// <summary>
        /// The handler sees the Checked value after the click has toggled it. It writes 1 or 0
        /// straight into parameter 405.
        /// </summary>
        private void chbIsAllowNewUserNo_Click(object sender, EventArgs e)
        {
            int r = chbIsAllowNewUserNo.Checked ? 1 : 0;
            string sql = "update Sys_MyParameters set value='" + r + "' where id=405";
            int re = MyHelper.ExecuteNonQuery(sql);
            // Only an update that changes exactly one row is treated as applied. With any other
            // count nothing further happens and the checkbox keeps its toggled state.
            if (re == 1)
            {
                chbIsAllowNewUserNo.Checked = r == 1 ? true : false;
            }
        }

        private void btnOpenPathHeadSmall_Click(object sender, EventArgs e)
        {
            // Opens a folder given relative to the application, as the existing comment notes.
            units.OpenPath(@"UserPhoto/Payroll/HeadSmall/", false); //文件位置是用相对路径
        }

        private void btnOpenPathHead_Click(object sender, EventArgs e)
        {
            units.OpenPath(@"UserPhoto/Payroll/Head/", false); //文件位置是用相对路径
        }

        private void btnEditPicSet_Click(object sender, EventArgs e)
        {
            units.OpenfrmSysTools(2);
        }

        /// <summary>
        /// Runs after the form appears. Without the video-settings permission it hides the form,
        /// offers a fresh login with No as the default button, and then closes the form whatever
        /// the answer.
        /// </summary>
        private void frmSetVideo_Shown(object sender, EventArgs e)
        {
            if (common.CheckLogin(VideoConfig.FUNC_MENU_SYS_VIDEO_SET) == false)
            {
                this.Visible = false;

                DialogResult result = MessageBox.Show(LangHelper.GetValue(Langt, "text_012"),
                    LangHelper.GetValue(Langt, "text_013"), MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2); //"没有权限，是否重新登录"  "提示"

                if (result == DialogResult.Yes)
                {
                    Login.frmLogin frmL = new Login.frmLogin();
                    frmL.fromForm_ID = 1;
                    // The login dialog is modal, so the form closes only after that dialog has
                    // been dismissed.
                    frmL.ShowDialog();
                }

                this.Close();
            }
        }

        private void chbIsAllowNewUserNo_CheckedChanged(object sender, EventArgs e)
        {

        }




        /// <summary>
        /// Writes 1 or 0 to parameter 412 like the other option. When exactly one row changes,
        /// checking the box stops the preview and clearing it restarts the preview.
        /// </summary>
        private void chbIsClosePhoto_Click(object sender, EventArgs e)
        {
            int r = chbIsClosePhoto.Checked ? 1 : 0;
            string sql = "update Sys_MyParameters set value='" + r + "' where id=412";
            int re = MyHelper.ExecuteNonQuery(sql);
            if (re == 1)
            {
                chbIsClosePhoto.Checked = r == 1 ? true : false;
                if (r == 1) //不保存
                {
                    CloseVideoSource();
                }
                else
                {
                    StartVideo();
                }
            }
        }

        #region "检测码"

        /// <summary>
        /// Builds a JSON-shaped template with an empty value for every checked field, in a fixed
        /// order, and records each field's position. For example, with only No and Name checked, s2
        /// and s3 are the only non-empty parts, user_No gets index 0 and user_Name gets index 1,
        /// and the text becomes {"user_No":"","user_Name":""}.
        /// </summary>
        private void UserInfoDemoSet()
        {
            string s1 = "",
                s2 = "",		
                s3 = "",
                s4 = "",
                s5 = "",
                s6 = "",
                s7 = "",
                s8 = "",
                s9 = "",
                s10 = "";

            string prex = ",";
            // Reset before counting so that the first checked field gets position 0.
            UIColunmIndex = -1;

            if (chbclass_Guid.Checked == true)
            {
                s1 = "\"";
                s1 += "class_Guid";
                s1 = s1 + "\":\"\"" + prex;
                UIColunmIndex++;
                class_GuidColunmIndex = UIColunmIndex;
            }
            else
            {
                s1 = "";
                class_GuidColunmIndex = -1;
            }

            if (chbuser_No.Checked == true)
            {
                s2 = "\"user_No\":\"\"" + prex;
                UIColunmIndex++;
                user_NoColunmIndex = UIColunmIndex;
            }
            else
            {
                s2 = "";
                user_NoColunmIndex = -1;
            }
            if (chbuser_Name.Checked == true)
            {
                s3 = "\"";
                s3 += "user_Name";
                s3 = s3 + "\":\"\"" + prex;
                UIColunmIndex++;
                user_NameColunmIndex = UIColunmIndex;
            }
            else
            {
                s3 = "";
                user_NameColunmIndex = -1;
            }
            if (chbuser_Dept.Checked == true)
            {
                s4 = "\"user_Dept\":\"\"" + prex;
                UIColunmIndex++;
                user_DeptColunmIndex = UIColunmIndex;
            }
            else
            {
                s4 = "";
                user_DeptColunmIndex = -1;
            }

            if (chbuser_Post.Checked == true)
            {
                s5 = "\"";
                s5 += "user_Post";
                s5 = s5 + "\":\"\"" + prex;
                UIColunmIndex++;
                user_PostColunmIndex = UIColunmIndex;
            }
            else
            {
                s5 = "";
                user_PostColunmIndex = -1;
            }

            if (chbuser_Mobile.Checked == true)
            {
                s6 = "\"user_Mobile\":\"\"" + prex;
                UIColunmIndex++;
                user_MobileColunmIndex = UIColunmIndex;
            }
            else
            {
                s6 = "";
                user_MobileColunmIndex = -1;
            }

            if (chbuser_Phone.Checked == true)
            {
                s7 = "\"user_Phone\":\"\"" + prex;
                UIColunmIndex++;
                user_PhoneColunmIndex = UIColunmIndex;
            }
            else
            {
                s7 = "";
                user_PhoneColunmIndex = -1;
            }

            if (chbuser_Email.Checked == true)
            {
                s8 = "\"user_Email\":\"\"" + prex;
                UIColunmIndex++;
                user_EmailColunmIndex = UIColunmIndex;
            }
            else
            {
                s8 = "";
                user_EmailColunmIndex = -1;
            }

            if (chbuser_IDCard.Checked == true)
            {
                s9 = "\"user_IDCard\":\"\"" + prex;
                UIColunmIndex++;
                user_IDCardColunmIndex = UIColunmIndex;
            }
            else
            {
                s9 = "";
                user_IDCardColunmIndex = -1;
            }

            if (chbuser_Company.Checked == true)
            {
                s10 = "\"";
                s10 += "user_Company";
                s10 = s10 + "\":\"\"" + prex;
                UIColunmIndex++;
                user_CompanyColunmIndex = UIColunmIndex;
            }
            else
            {
                s10 = "";
                user_CompanyColunmIndex = -1;
            }

            string t = "";
            // The fixed field order is class_Guid, user_No, user_Name, user_Dept, user_Post,
            // user_Mobile, user_Phone, user_Email, user_IDCard, user_Company. It matches the order
            // in which the position indexes were handed out.
            t = s1 + s2 + s3 + s4 + s5 + s6 + s7 + s8 + s9 + s10; 

            // With nothing checked the box is cleared, and its TextChanged handler then removes
            // the QR image.
            if (t.Length == 0) //空白
            {
                txtUserInfoDemo.Text = "";
            }
            else
            {
                if (t.Substring(0,1) == prex) //首个是逗号
                {
                    t = t.Substring(1);
                }

                // Every part ends with the separator, so the final comma is removed to keep the
                // object well formed.
                if (t.Substring(t.Length-1, 1) == prex) //最后一个是逗号
                {
                    t = t.Substring(0, t.Length-1);
                }

                // Setting Text fires txtUserInfoDemo_TextChanged, which redraws the QR code from
                // this text.
                txtUserInfoDemo.Text = "{" + t + "}";

                

            }
        }


        /// <summary>
        /// Each field checkbox rebuilds the whole template from the current states of all ten
        /// boxes.
        /// </summary>
        private void chbclass_Guid_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        private void chbuser_No_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        private void chbuser_Dept_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        private void chbuser_Name_CheckedChanged(object sender, EventArgs e)
        {
            UserInfoDemoSet();
        }

        private void chbuser_Post_CheckedChanged(object sender, EventArgs e)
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
        /// Selects the whole template and copies it to the clipboard on any click, then confirms
        /// with a message.
        /// </summary>
        private void txtUserInfoDemo_Click(object sender, EventArgs e)
        {
            txtUserInfoDemo.SelectAll();
            txtUserInfoDemo.Copy();

            MessageBox.Show(LangHelper.GetValue(Langt, "text_014")); //已复制到剪贴板
        }


        /// <summary>
        /// Every assignment that changes a value fires a CheckedChanged handler, so the template
        /// can be rebuilt up to ten times in one click.
        /// </summary>
        private void btnUserInfoColumnSelectAll_Click(object sender, EventArgs e)
        {
            this.chbclass_Guid.Checked = true;
            this.chbuser_Company.Checked = true;
            this.chbuser_Dept.Checked = true;
            this.chbuser_Email.Checked = true;
            this.chbuser_IDCard.Checked = true;
            this.chbuser_Mobile.Checked = true;
            this.chbuser_Name.Checked = true;
            this.chbuser_No.Checked = true;
            this.chbuser_Phone.Checked = true;
            this.chbuser_Post.Checked = true;
        }

        private void btnUserInfoColumnNotSelect_Click(object sender, EventArgs e)
        {
            this.chbclass_Guid.Checked = false;
            this.chbuser_Company.Checked = false;
            this.chbuser_Dept.Checked = false; 
            this.chbuser_Email.Checked = false;
            this.chbuser_IDCard.Checked = false;
            this.chbuser_Mobile.Checked = false;
            this.chbuser_Name.Checked = false;
            // chbuser_No is kept checked here and disabled in the designer, so user_No is present
            // in every template.
            this.chbuser_No.Checked = true;
            this.chbuser_Phone.Checked = false;
            this.chbuser_Post.Checked = false;
        }

        /// <summary>
        /// 生成二维码
        /// </summary>
        private void txtUserInfoDemo_TextChanged(object sender, EventArgs e)
        {
            // An empty template clears the image and skips encoding.
            if (txtUserInfoDemo.Text.Length == 0)
            {
                pbxQRCode.Image = null;
                return;
            }
            CreateCode_Simple(txtUserInfoDemo.Text);
        }

        /// <summary>
        /// 开始生成二维码
        /// </summary>
        /// <param name="nr"></param>
        private void CreateCode_Simple(string nr)
        {
            // Encodes the text as a 250 by 250 QR matrix, the same size as pbxQRCode, so the image
            // is shown at its actual size.
            com.google.zxing.common.ByteMatrix bm = new com.google.zxing.MultiFormatWriter().encode(nr, com.google.zxing.BarcodeFormat.QR_CODE, 250, 250);
            Bitmap img = toBitmap(bm); //生成的二维码图片
            pbxQRCode.Image = img; //设置pictureBox的Image属性

        }


        /// <summary>
        /// 第二种
        /// </summary>
        public static void writeToFile(ByteMatrix matrix, System.Drawing.Imaging.ImageFormat format, string file) 
        {
            // Saves the matrix to the file in the requested image format, using the same pixel
            // mapping as toBitmap.
            Bitmap img = toBitmap(matrix);
            img.Save(file, format);
        }



        /// <summary>
        /// Converts the matrix one cell at a time. A cell whose value is not -1 gets the first
        /// color and a cell equal to -1 gets the second. A 250 by 250 matrix takes 62,500 SetPixel
        /// calls.
        /// </summary>
        public static Bitmap toBitmap(ByteMatrix matrix) 
        {
            int width = matrix.Width;
            int height = matrix.Height;
            Bitmap img = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            for (int x = 0; x < width; x++)
            {
                for (int y = 0; y < height; y++)
                {
                    img.SetPixel(x, y, matrix.get_Renamed(x, y) != -1 ? ColorTranslator.FromHtml("0xFF000000") : ColorTranslator.FromHtml("0xFFFFFFFF"));
                }
            }
            return img;
        }

        /// <summary>
        /// Redraws the QR image from the current text before saving, so the file matches the text
        /// box even if the image was replaced.
        /// </summary>
        private void btnSaveQRCode_Click(object sender, EventArgs e)
        {
            
            CreateCode_Simple(txtUserInfoDemo.Text); //重新生成一次

            SaveFileDialog saveQRCodeFileDialog = new SaveFileDialog();
            saveQRCodeFileDialog.Title = LangHelper.GetValue(Langt, "lbl_title"); //保存二维码
            // The filter comes from the localized resource table. The stream below always receives
            // PNG data, whatever extension is chosen.
            saveQRCodeFileDialog.Filter = LangHelper.GetValue(Langt, "lbl_title2"); //二维码文件(*.png)|*.jpg|所有文件(*.*)|*.*
            saveQRCodeFileDialog.DefaultExt = ".png";
            saveQRCodeFileDialog.RestoreDirectory = true;
            saveQRCodeFileDialog.AddExtension = true;
            saveQRCodeFileDialog.FileName = LangHelper.GetValue(Langt, "lbl_title3"); //二维码
            if (saveQRCodeFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Image MyImage = pbxQRCode.Image;
                    string MyFilePath = saveQRCodeFileDialog.FileName;
                    // OpenOrCreate writes over an existing file from its first byte. The stream is
                    // closed by hand after the save.
                    System.IO.FileStream fileOut = new System.IO.FileStream(MyFilePath, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                    MyImage.Save(fileOut, System.Drawing.Imaging.ImageFormat.Png);
                    fileOut.Close();

                    MessageBox.Show(LangHelper.GetValue(Langt, "lbl_title4"), LangHelper.GetValue(Langt, "lbl_title5")); //保存成功   提示
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

        }

        /// <summary>
        /// Decodes the displayed QR image back to text and reads each known field from the JSON to
        /// show the result. If there is no image, or the decode or the JSON step throws, the
        /// message is shown.
        /// </summary>
        private void btnTestReadQRCode_Click(object sender, EventArgs e)
        {
            try
            {
                string MyPrexLine = " ";
                Image B2DImg = pbxQRCode.Image;
                // Copies the displayed image into a Bitmap for the luminance source to read.
                Bitmap B2D = new Bitmap(B2DImg);

                ////常用方法
                com.google.zxing.LuminanceSource source = new RGBLuminanceSource(B2D, B2D.Width, B2D.Height);
                // HybridBinarizer turns the luminance values into the black-and-white bitmap that
                // the reader expects.
                com.google.zxing.BinaryBitmap bitmap = new com.google.zxing.BinaryBitmap(new com.google.zxing.common.HybridBinarizer(source));
                com.google.zxing.Result result = new com.google.zxing.MultiFormatReader().decode(bitmap); //条形码或二维码读取出
                
                // A null result skips every field read, and the message then shows an empty result
                // list.
                albezo.Code.JSONObject json = albezo.Code.JSONConvert.DeserializeObject(result.Text);
               
                string s = "";
                if (json != null)
                {
                    try {
                        // Each field has its own try block, so a missing key or a null value skips
                        // only that line. Found values are joined with a single space.
                        user_No = json["user_No"].ToString();
                        s = s + LangHelper.GetValue(Langt, "lbl_user_No") + user_No + MyPrexLine;
                    }
                    catch{}

                    try {
                        user_Name = json["user_Name"].ToString();
                        s = s + LangHelper.GetValue(Langt, "lbl_user_Name") + user_Name + MyPrexLine;
                    }
                    catch{}

                    try {
                        user_Dept = json["user_Dept"].ToString();
                        s = s + LangHelper.GetValue(Langt, "lbl_user_Dept") + user_Dept + MyPrexLine;
                    }
                    catch{}

                    try {
                        user_Post = json["user_Post"].ToString();
                        s = s + LangHelper.GetValue(Langt, "lbl_user_Post") + user_Post + MyPrexLine;
                    }
                    catch{}

                    try {
                        user_Company = json["user_Company"].ToString();
                        s = s + LangHelper.GetValue(Langt, "lbl_user_Company") + user_Company + MyPrexLine;
                    }
                    catch{}
                    
                    try {
                        // The class_Guid value is stored in class_Title.
                        class_Title = json["class_Guid"].ToString();
                        s = s + LangHelper.GetValue(Langt, "lbl_class_Guid") + class_Title + MyPrexLine;
                    }
                    catch{}
                    
                    try 
                    {
                        user_IDCard = json["user_IDCard"].ToString();
                        s = s + LangHelper.GetValue(Langt, "lbl_user_IDCard") + user_IDCard + MyPrexLine;
                    }
                    catch{}
                    
                    try {
                        user_Email = json["user_Email"].ToString();
                        s = s + LangHelper.GetValue(Langt, "lbl_user_Email") + user_Email + MyPrexLine;
                    }
                    catch{}
                   
                    try {
                        user_Mobile = json["user_Mobile"].ToString();
                        s = s + LangHelper.GetValue(Langt, "lbl_user_Mobile") + user_Mobile + MyPrexLine;
                    }
                    catch{}
                    
                    try {
                        user_Phone = json["user_Phone"].ToString();
                        s = s + LangHelper.GetValue(Langt, "lbl_user_Phone") + user_Phone + MyPrexLine;
                    }
                    catch{}
            
                }

                // The joined field list is put into the localized result format string.
                MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "lbl_title6"), s));//结果

                

            }
            catch (Exception ex) 
            {
                MessageBox.Show(ex.Message);
            }
        }







        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns timer1, before the base dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. chbuser_No starts checked and disabled and chbuser_Name starts checked,
        /// so the first template from Load holds those two fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetVideo));
            this.cbxVideoDevice = new System.Windows.Forms.ComboBox();
            this.labelVideoDevice = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnStart = new System.Windows.Forms.Button();
            this.labelVideoResolution = new System.Windows.Forms.Label();
            this.cbxVideoResolution = new System.Windows.Forms.ComboBox();
            this.labelSignPicWitdh = new System.Windows.Forms.Label();
            this.labelSignPicHeight = new System.Windows.Forms.Label();
            this.txtHeadPicWidth = new System.Windows.Forms.TextBox();
            this.labelSignPicWitdhEnd = new System.Windows.Forms.Label();
            this.labelSignPicHeightEnd = new System.Windows.Forms.Label();
            this.txtHeadPicHeight = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPreShow = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chbIsAllowNewUserNo = new System.Windows.Forms.CheckBox();
            this.labelStartRemark = new System.Windows.Forms.Label();
            this.btnOpenPathHead = new System.Windows.Forms.Button();
            this.btnEditPicSet = new System.Windows.Forms.Button();
            this.chbIsClosePhoto = new System.Windows.Forms.CheckBox();
            this.chbuser_Company = new System.Windows.Forms.CheckBox();
            this.chbuser_IDCard = new System.Windows.Forms.CheckBox();
            this.chbuser_Email = new System.Windows.Forms.CheckBox();
            this.chbuser_Phone = new System.Windows.Forms.CheckBox();
            this.chbuser_Mobile = new System.Windows.Forms.CheckBox();
            this.chbuser_Post = new System.Windows.Forms.CheckBox();
            this.chbuser_Dept = new System.Windows.Forms.CheckBox();
            this.chbuser_Name = new System.Windows.Forms.CheckBox();
            this.btnUserInfoColumnNotSelect = new System.Windows.Forms.Button();
            this.btnUserInfoColumnSelectAll = new System.Windows.Forms.Button();
            this.txtUserInfoDemo = new System.Windows.Forms.TextBox();
            this.labelUserInfoDemo = new System.Windows.Forms.Label();
            this.chbuser_No = new System.Windows.Forms.CheckBox();
            this.chbclass_Guid = new System.Windows.Forms.CheckBox();
            this.btnSaveQRCode = new System.Windows.Forms.Button();
            this.pbxQRCode = new System.Windows.Forms.PictureBox();
            this.btnTestReadQRCode = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxQRCode)).BeginInit();
            this.SuspendLayout();
            // 
            // cbxVideoDevice
            // 
            this.cbxVideoDevice.FormattingEnabled = true;
            this.cbxVideoDevice.Location = new System.Drawing.Point(406, 41);
            this.cbxVideoDevice.Name = "cbxVideoDevice";
            this.cbxVideoDevice.Size = new System.Drawing.Size(122, 20);
            this.cbxVideoDevice.TabIndex = 0;
            this.cbxVideoDevice.SelectedIndexChanged += new System.EventHandler(this.cbxVideoSelect_SelectedIndexChanged);
            // 
            // labelVideoDevice
            // 
            this.labelVideoDevice.AutoSize = true;
            this.labelVideoDevice.Location = new System.Drawing.Point(339, 44);
            this.labelVideoDevice.Name = "labelVideoDevice";
            this.labelVideoDevice.Size = new System.Drawing.Size(65, 12);
            this.labelVideoDevice.TabIndex = 1;
            this.labelVideoDevice.Text = "Camera:";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(532, 39);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(54, 23);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 443);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(670, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(532, 67);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(53, 23);
            this.btnStart.TabIndex = 6;
            this.btnStart.Text = "Play";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // labelVideoResolution
            // 
            this.labelVideoResolution.AutoSize = true;
            this.labelVideoResolution.Location = new System.Drawing.Point(339, 70);
            this.labelVideoResolution.Name = "labelVideoResolution";
            this.labelVideoResolution.Size = new System.Drawing.Size(65, 12);
            this.labelVideoResolution.TabIndex = 8;
            this.labelVideoResolution.Text = "Resolution:";
            // 
            // cbxVideoResolution
            // 
            this.cbxVideoResolution.FormattingEnabled = true;
            this.cbxVideoResolution.Location = new System.Drawing.Point(406, 67);
            this.cbxVideoResolution.Name = "cbxVideoResolution";
            this.cbxVideoResolution.Size = new System.Drawing.Size(122, 20);
            this.cbxVideoResolution.TabIndex = 7;
            this.cbxVideoResolution.SelectedIndexChanged += new System.EventHandler(this.cbxVideoResolution_SelectedIndexChanged);
            // 
            // labelSignPicWitdh
            // 
            this.labelSignPicWitdh.AutoSize = true;
            this.labelSignPicWitdh.Location = new System.Drawing.Point(339, 116);
            this.labelSignPicWitdh.Name = "labelSignPicWitdh";
            this.labelSignPicWitdh.Size = new System.Drawing.Size(65, 12);
            this.labelSignPicWitdh.TabIndex = 9;
            this.labelSignPicWitdh.Text = "Photo size:";
            // 
            // labelSignPicHeight
            // 
            this.labelSignPicHeight.AutoSize = true;
            this.labelSignPicHeight.Location = new System.Drawing.Point(458, 116);
            this.labelSignPicHeight.Name = "labelSignPicHeight";
            this.labelSignPicHeight.Size = new System.Drawing.Size(17, 12);
            this.labelSignPicHeight.TabIndex = 10;
            this.labelSignPicHeight.Text = "x";
            // 
            // txtHeadPicWidth
            // 
            this.txtHeadPicWidth.Location = new System.Drawing.Point(403, 112);
            this.txtHeadPicWidth.Name = "txtHeadPicWidth";
            this.txtHeadPicWidth.Size = new System.Drawing.Size(36, 21);
            this.txtHeadPicWidth.TabIndex = 11;
            // 
            // labelSignPicWitdhEnd
            // 
            this.labelSignPicWitdhEnd.AutoSize = true;
            this.labelSignPicWitdhEnd.Location = new System.Drawing.Point(440, 116);
            this.labelSignPicWitdhEnd.Name = "labelSignPicWitdhEnd";
            this.labelSignPicWitdhEnd.Size = new System.Drawing.Size(17, 12);
            this.labelSignPicWitdhEnd.TabIndex = 12;
            this.labelSignPicWitdhEnd.Text = "px";
            // 
            // labelSignPicHeightEnd
            // 
            this.labelSignPicHeightEnd.AutoSize = true;
            this.labelSignPicHeightEnd.Location = new System.Drawing.Point(510, 116);
            this.labelSignPicHeightEnd.Name = "labelSignPicHeightEnd";
            this.labelSignPicHeightEnd.Size = new System.Drawing.Size(17, 12);
            this.labelSignPicHeightEnd.TabIndex = 14;
            this.labelSignPicHeightEnd.Text = "px";
            // 
            // txtHeadPicHeight
            // 
            this.txtHeadPicHeight.Location = new System.Drawing.Point(474, 112);
            this.txtHeadPicHeight.Name = "txtHeadPicHeight";
            this.txtHeadPicHeight.Size = new System.Drawing.Size(36, 21);
            this.txtHeadPicHeight.TabIndex = 13;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(592, 66);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(65, 24);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPreShow
            // 
            this.btnPreShow.Location = new System.Drawing.Point(592, 38);
            this.btnPreShow.Name = "btnPreShow";
            this.btnPreShow.Size = new System.Drawing.Size(65, 23);
            this.btnPreShow.TabIndex = 16;
            this.btnPreShow.Text = "Preview";
            this.btnPreShow.UseVisualStyleBackColor = true;
            this.btnPreShow.Click += new System.EventHandler(this.btnPreShow_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = albezo.Properties.Resources.DefaultPhoto;
            this.pictureBox1.Location = new System.Drawing.Point(12, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(320, 240);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // chbIsAllowNewUserNo
            // 
            this.chbIsAllowNewUserNo.Location = new System.Drawing.Point(12, 252);
            this.chbIsAllowNewUserNo.Name = "chbIsAllowNewUserNo";
            this.chbIsAllowNewUserNo.Size = new System.Drawing.Size(366, 63);
            this.chbIsAllowNewUserNo.TabIndex = 31;
            this.chbIsAllowNewUserNo.Text = "Allow new staff numbers";
            this.chbIsAllowNewUserNo.UseVisualStyleBackColor = true;
            this.chbIsAllowNewUserNo.CheckedChanged += new System.EventHandler(this.chbIsAllowNewUserNo_CheckedChanged);
            this.chbIsAllowNewUserNo.Click += new System.EventHandler(this.chbIsAllowNewUserNo_Click);
            // 
            // labelStartRemark
            // 
            this.labelStartRemark.Location = new System.Drawing.Point(339, 92);
            this.labelStartRemark.Name = "labelStartRemark";
            this.labelStartRemark.Size = new System.Drawing.Size(298, 18);
            this.labelStartRemark.TabIndex = 32;
            this.labelStartRemark.Text = "Note";
            // 
            // btnOpenPathHead
            // 
            this.btnOpenPathHead.Location = new System.Drawing.Point(524, 111);
            this.btnOpenPathHead.Name = "btnOpenPathHead";
            this.btnOpenPathHead.Size = new System.Drawing.Size(63, 23);
            this.btnOpenPathHead.TabIndex = 156;
            this.btnOpenPathHead.Text = "Open";
            this.btnOpenPathHead.UseVisualStyleBackColor = true;
            this.btnOpenPathHead.Click += new System.EventHandler(this.btnOpenPathHead_Click);
            // 
            // btnEditPicSet
            // 
            this.btnEditPicSet.Location = new System.Drawing.Point(341, 135);
            this.btnEditPicSet.Name = "btnEditPicSet";
            this.btnEditPicSet.Size = new System.Drawing.Size(248, 23);
            this.btnEditPicSet.TabIndex = 157;
            this.btnEditPicSet.Text = "Photo tools";
            this.btnEditPicSet.UseVisualStyleBackColor = true;
            this.btnEditPicSet.Click += new System.EventHandler(this.btnEditPicSet_Click);
            // 
            // chbIsClosePhoto
            // 
            this.chbIsClosePhoto.Location = new System.Drawing.Point(341, 7);
            this.chbIsClosePhoto.Name = "chbIsClosePhoto";
            this.chbIsClosePhoto.Size = new System.Drawing.Size(329, 32);
            this.chbIsClosePhoto.TabIndex = 158;
            this.chbIsClosePhoto.Text = "Do not take photos";
            this.chbIsClosePhoto.UseVisualStyleBackColor = true;
            this.chbIsClosePhoto.Click += new System.EventHandler(this.chbIsClosePhoto_Click);
            // 
            // chbuser_Company
            // 
            this.chbuser_Company.AutoSize = true;
            this.chbuser_Company.Location = new System.Drawing.Point(300, 336);
            this.chbuser_Company.Name = "chbuser_Company";
            this.chbuser_Company.Size = new System.Drawing.Size(48, 16);
            this.chbuser_Company.TabIndex = 167;
            this.chbuser_Company.Text = "Company";
            this.chbuser_Company.UseVisualStyleBackColor = true;
            this.chbuser_Company.CheckedChanged += new System.EventHandler(this.chbuser_Company_CheckedChanged);
            // 
            // chbuser_IDCard
            // 
            this.chbuser_IDCard.AutoSize = true;
            this.chbuser_IDCard.Location = new System.Drawing.Point(242, 336);
            this.chbuser_IDCard.Name = "chbuser_IDCard";
            this.chbuser_IDCard.Size = new System.Drawing.Size(60, 16);
            this.chbuser_IDCard.TabIndex = 166;
            this.chbuser_IDCard.Text = "ID card";
            this.chbuser_IDCard.UseVisualStyleBackColor = true;
            this.chbuser_IDCard.CheckedChanged += new System.EventHandler(this.chbuser_IDCard_CheckedChanged);
            // 
            // chbuser_Email
            // 
            this.chbuser_Email.AutoSize = true;
            this.chbuser_Email.Location = new System.Drawing.Point(195, 336);
            this.chbuser_Email.Name = "chbuser_Email";
            this.chbuser_Email.Size = new System.Drawing.Size(48, 16);
            this.chbuser_Email.TabIndex = 165;
            this.chbuser_Email.Text = "Email";
            this.chbuser_Email.UseVisualStyleBackColor = true;
            this.chbuser_Email.CheckedChanged += new System.EventHandler(this.chbuser_Email_CheckedChanged);
            // 
            // chbuser_Phone
            // 
            this.chbuser_Phone.AutoSize = true;
            this.chbuser_Phone.Location = new System.Drawing.Point(148, 336);
            this.chbuser_Phone.Name = "chbuser_Phone";
            this.chbuser_Phone.Size = new System.Drawing.Size(48, 16);
            this.chbuser_Phone.TabIndex = 164;
            this.chbuser_Phone.Text = "Phone";
            this.chbuser_Phone.UseVisualStyleBackColor = true;
            this.chbuser_Phone.CheckedChanged += new System.EventHandler(this.chbuser_Phone_CheckedChanged);
            // 
            // chbuser_Mobile
            // 
            this.chbuser_Mobile.AutoSize = true;
            this.chbuser_Mobile.Location = new System.Drawing.Point(101, 336);
            this.chbuser_Mobile.Name = "chbuser_Mobile";
            this.chbuser_Mobile.Size = new System.Drawing.Size(48, 16);
            this.chbuser_Mobile.TabIndex = 163;
            this.chbuser_Mobile.Text = "Mobile";
            this.chbuser_Mobile.UseVisualStyleBackColor = true;
            this.chbuser_Mobile.CheckedChanged += new System.EventHandler(this.chbuser_Mobile_CheckedChanged);
            // 
            // chbuser_Post
            // 
            this.chbuser_Post.AutoSize = true;
            this.chbuser_Post.Location = new System.Drawing.Point(300, 314);
            this.chbuser_Post.Name = "chbuser_Post";
            this.chbuser_Post.Size = new System.Drawing.Size(48, 16);
            this.chbuser_Post.TabIndex = 172;
            this.chbuser_Post.Text = "Post";
            this.chbuser_Post.UseVisualStyleBackColor = true;
            this.chbuser_Post.CheckedChanged += new System.EventHandler(this.chbuser_Post_CheckedChanged);
            // 
            // chbuser_Dept
            // 
            this.chbuser_Dept.AutoSize = true;
            this.chbuser_Dept.Location = new System.Drawing.Point(242, 314);
            this.chbuser_Dept.Name = "chbuser_Dept";
            this.chbuser_Dept.Size = new System.Drawing.Size(48, 16);
            this.chbuser_Dept.TabIndex = 162;
            this.chbuser_Dept.Text = "Dept";
            this.chbuser_Dept.UseVisualStyleBackColor = true;
            this.chbuser_Dept.CheckedChanged += new System.EventHandler(this.chbuser_Dept_CheckedChanged);
            // 
            // chbuser_Name
            // 
            this.chbuser_Name.AutoSize = true;
            this.chbuser_Name.Checked = true;
            this.chbuser_Name.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbuser_Name.Location = new System.Drawing.Point(195, 314);
            this.chbuser_Name.Name = "chbuser_Name";
            this.chbuser_Name.Size = new System.Drawing.Size(48, 16);
            this.chbuser_Name.TabIndex = 160;
            this.chbuser_Name.Text = "Name";
            this.chbuser_Name.UseVisualStyleBackColor = true;
            this.chbuser_Name.CheckedChanged += new System.EventHandler(this.chbuser_Name_CheckedChanged);
            // 
            // btnUserInfoColumnNotSelect
            // 
            this.btnUserInfoColumnNotSelect.Location = new System.Drawing.Point(56, 310);
            this.btnUserInfoColumnNotSelect.Name = "btnUserInfoColumnNotSelect";
            this.btnUserInfoColumnNotSelect.Size = new System.Drawing.Size(37, 23);
            this.btnUserInfoColumnNotSelect.TabIndex = 171;
            this.btnUserInfoColumnNotSelect.Text = "None";
            this.btnUserInfoColumnNotSelect.UseVisualStyleBackColor = true;
            this.btnUserInfoColumnNotSelect.Click += new System.EventHandler(this.btnUserInfoColumnNotSelect_Click);
            // 
            // btnUserInfoColumnSelectAll
            // 
            this.btnUserInfoColumnSelectAll.Location = new System.Drawing.Point(12, 310);
            this.btnUserInfoColumnSelectAll.Name = "btnUserInfoColumnSelectAll";
            this.btnUserInfoColumnSelectAll.Size = new System.Drawing.Size(38, 23);
            this.btnUserInfoColumnSelectAll.TabIndex = 170;
            this.btnUserInfoColumnSelectAll.Text = "All";
            this.btnUserInfoColumnSelectAll.UseVisualStyleBackColor = true;
            this.btnUserInfoColumnSelectAll.Click += new System.EventHandler(this.btnUserInfoColumnSelectAll_Click);
            // 
            // txtUserInfoDemo
            // 
            this.txtUserInfoDemo.Location = new System.Drawing.Point(12, 380);
            this.txtUserInfoDemo.Multiline = true;
            this.txtUserInfoDemo.Name = "txtUserInfoDemo";
            this.txtUserInfoDemo.Size = new System.Drawing.Size(367, 49);
            this.txtUserInfoDemo.TabIndex = 169;
            this.txtUserInfoDemo.Click += new System.EventHandler(this.txtUserInfoDemo_Click);
            this.txtUserInfoDemo.TextChanged += new System.EventHandler(this.txtUserInfoDemo_TextChanged);
            // 
            // labelUserInfoDemo
            // 
            this.labelUserInfoDemo.Location = new System.Drawing.Point(10, 353);
            this.labelUserInfoDemo.Name = "labelUserInfoDemo";
            this.labelUserInfoDemo.Size = new System.Drawing.Size(369, 29);
            this.labelUserInfoDemo.TabIndex = 168;
            this.labelUserInfoDemo.Text = "QR code content (click to copy):";
            // 
            // chbuser_No
            // 
            this.chbuser_No.AutoSize = true;
            this.chbuser_No.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.chbuser_No.Checked = true;
            this.chbuser_No.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbuser_No.Enabled = false;
            this.chbuser_No.Location = new System.Drawing.Point(148, 314);
            this.chbuser_No.Name = "chbuser_No";
            this.chbuser_No.Size = new System.Drawing.Size(48, 16);
            this.chbuser_No.TabIndex = 159;
            this.chbuser_No.Text = "No.";
            this.chbuser_No.UseVisualStyleBackColor = false;
            this.chbuser_No.CheckedChanged += new System.EventHandler(this.chbuser_No_CheckedChanged);
            // 
            // chbclass_Guid
            // 
            this.chbclass_Guid.AutoSize = true;
            this.chbclass_Guid.Location = new System.Drawing.Point(101, 314);
            this.chbclass_Guid.Name = "chbclass_Guid";
            this.chbclass_Guid.Size = new System.Drawing.Size(48, 16);
            this.chbclass_Guid.TabIndex = 161;
            this.chbclass_Guid.Text = "Class";
            this.chbclass_Guid.UseVisualStyleBackColor = true;
            this.chbclass_Guid.CheckedChanged += new System.EventHandler(this.chbclass_Guid_CheckedChanged);
            // 
            // btnSaveQRCode
            // 
            this.btnSaveQRCode.Location = new System.Drawing.Point(385, 413);
            this.btnSaveQRCode.Name = "btnSaveQRCode";
            this.btnSaveQRCode.Size = new System.Drawing.Size(104, 23);
            this.btnSaveQRCode.TabIndex = 1102;
            this.btnSaveQRCode.Text = "Save QR code";
            this.btnSaveQRCode.UseVisualStyleBackColor = true;
            this.btnSaveQRCode.Click += new System.EventHandler(this.btnSaveQRCode_Click);
            // 
            // pbxQRCode
            // 
            this.pbxQRCode.Location = new System.Drawing.Point(384, 160);
            this.pbxQRCode.Name = "pbxQRCode";
            this.pbxQRCode.Size = new System.Drawing.Size(250, 250);
            this.pbxQRCode.TabIndex = 1101;
            this.pbxQRCode.TabStop = false;
            // 
            // btnTestReadQRCode
            // 
            this.btnTestReadQRCode.Location = new System.Drawing.Point(495, 413);
            this.btnTestReadQRCode.Name = "btnTestReadQRCode";
            this.btnTestReadQRCode.Size = new System.Drawing.Size(139, 23);
            this.btnTestReadQRCode.TabIndex = 1103;
            this.btnTestReadQRCode.Text = "Test reading QR code";
            this.btnTestReadQRCode.UseVisualStyleBackColor = true;
            this.btnTestReadQRCode.Click += new System.EventHandler(this.btnTestReadQRCode_Click);
            // 
            // frmSetVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 465);
            this.Controls.Add(this.btnTestReadQRCode);
            this.Controls.Add(this.btnSaveQRCode);
            this.Controls.Add(this.pbxQRCode);
            this.Controls.Add(this.chbuser_Company);
            this.Controls.Add(this.chbuser_IDCard);
            this.Controls.Add(this.chbuser_Email);
            this.Controls.Add(this.chbuser_Phone);
            this.Controls.Add(this.chbuser_Mobile);
            this.Controls.Add(this.chbuser_Post);
            this.Controls.Add(this.chbuser_Dept);
            this.Controls.Add(this.chbuser_Name);
            this.Controls.Add(this.btnUserInfoColumnNotSelect);
            this.Controls.Add(this.btnUserInfoColumnSelectAll);
            this.Controls.Add(this.txtUserInfoDemo);
            this.Controls.Add(this.labelUserInfoDemo);
            this.Controls.Add(this.chbuser_No);
            this.Controls.Add(this.chbclass_Guid);
            this.Controls.Add(this.chbIsClosePhoto);
            this.Controls.Add(this.btnEditPicSet);
            this.Controls.Add(this.btnOpenPathHead);
            this.Controls.Add(this.labelStartRemark);
            this.Controls.Add(this.chbIsAllowNewUserNo);
            this.Controls.Add(this.btnPreShow);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.labelSignPicHeightEnd);
            this.Controls.Add(this.txtHeadPicHeight);
            this.Controls.Add(this.labelSignPicWitdhEnd);
            this.Controls.Add(this.txtHeadPicWidth);
            this.Controls.Add(this.labelSignPicHeight);
            this.Controls.Add(this.labelSignPicWitdh);
            this.Controls.Add(this.labelVideoResolution);
            this.Controls.Add(this.cbxVideoResolution);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.labelVideoDevice);
            this.Controls.Add(this.cbxVideoDevice);
            this.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetVideo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Camera settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSysVideo_FormClosed);
            this.Load += new System.EventHandler(this.frmSysVideo_Load);
            this.Shown += new System.EventHandler(this.frmSetVideo_Shown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxQRCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Designer fields. The handlers above refer to these controls by name, so renaming one
        /// means updating those handlers as well.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxVideoDevice;
        private System.Windows.Forms.Label labelVideoDevice;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label labelVideoResolution;
        private System.Windows.Forms.ComboBox cbxVideoResolution;
        private System.Windows.Forms.Label labelSignPicWitdh;
        private System.Windows.Forms.Label labelSignPicHeight;
        private System.Windows.Forms.TextBox txtHeadPicWidth;
        private System.Windows.Forms.Label labelSignPicWitdhEnd;
        private System.Windows.Forms.Label labelSignPicHeightEnd;
        private System.Windows.Forms.TextBox txtHeadPicHeight;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnPreShow;
        private System.Windows.Forms.CheckBox chbIsAllowNewUserNo;
        private System.Windows.Forms.Label labelStartRemark;
        private System.Windows.Forms.Button btnOpenPathHead;
        private System.Windows.Forms.Button btnEditPicSet;
        private System.Windows.Forms.CheckBox chbIsClosePhoto;
        private System.Windows.Forms.CheckBox chbuser_Company;
        private System.Windows.Forms.CheckBox chbuser_IDCard;
        private System.Windows.Forms.CheckBox chbuser_Email;
        private System.Windows.Forms.CheckBox chbuser_Phone;
        private System.Windows.Forms.CheckBox chbuser_Mobile;
        private System.Windows.Forms.CheckBox chbuser_Post;
        private System.Windows.Forms.CheckBox chbuser_Dept;
        private System.Windows.Forms.CheckBox chbuser_Name;
        private System.Windows.Forms.Button btnUserInfoColumnNotSelect;
        private System.Windows.Forms.Button btnUserInfoColumnSelectAll;
        private System.Windows.Forms.TextBox txtUserInfoDemo;
        private System.Windows.Forms.Label labelUserInfoDemo;
        private System.Windows.Forms.CheckBox chbuser_No;
        private System.Windows.Forms.CheckBox chbclass_Guid;
        private System.Windows.Forms.Button btnSaveQRCode;
        private System.Windows.Forms.PictureBox pbxQRCode;
        private System.Windows.Forms.Button btnTestReadQRCode;

        #endregion
    }
}
