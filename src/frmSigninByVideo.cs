/*
 * Lets the user pick a camera, preview it, freeze one frame and save it as a person's photo in two
 * sizes. When the form opens it fills the user number and the camera list. Setting the list's
 * selection fires SelectedIndexChanged, which starts the camera through StartVideo, and each frame
 * is shown in pbxVideo. btnPhoto copies the current preview into photo, and btnSave checks the
 * number, records a sign-in when the owner is a frmLottery, then writes the resized files.
 * CloseVideoSource runs before every restart and when the form closes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;
using albezo.Code;

namespace albezo
{
    /// <summary>
    /// 视频拍照：从摄像头为人员编号拍取照片，存入人员照片目录（alg/face/160_180、80_90）
    /// </summary>
    public partial class frmSigninByVideo : Form
    {
        /// <summary>
        /// Loaded in Load from the resources for this form's Name; every message text is looked up
        /// in it by its Chinese key.
        /// </summary>
        private Hashtable Langt;//多语言数据
        /// <summary>
        /// Set by getCamList; while false, StartVideo returns at once, so the placeholder entry is
        /// never opened as a device.
        /// </summary>
        private bool DeviceExist = false;
        private FilterInfoCollection videoDevices;
        private VideoCaptureDevice videoSource = null;
        /// <summary>
        /// Owned by this form: btnPhoto disposes the previous bitmap before replacing it, and
        /// btnSave reads it as the image to save.
        /// </summary>
        private Bitmap photo = null;//拍下的照片

        /// <summary>
        /// Set by the caller before showing the form; btnSave writes the trimmed number back on
        /// success, before closing with DialogResult.OK.
        /// </summary>
        private string _user_No = "";
        /// <summary>
        /// 人员编号
        /// </summary>
        public string user_No
        {
            get { return _user_No; }
            set { _user_No = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmSigninByVideo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void frmSigninByVideo_Load(object sender, EventArgs e)
        {
            LangHelper.lang = LangHelper.GetDefaultLangID();
            Langt = LangHelper.ReadResource(this.Name);
            if (LangHelper.lang != LangHelper.id_CHI)
            {
                LangHelper.getNames(this, Langt);
            }
            else
            {
                LangHelper.getNamesToLang(this);
            }

            txtuser_No.Text = user_No;

            // Runs last because selecting an item here starts the camera through
            // SelectedIndexChanged.
            getCamList();
        }

        /// <summary>
        /// 读取摄像头列表
        /// </summary>
        private void getCamList()
        {
            try
            {
                videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
                cbxVideoDevice.Items.Clear();
                // With no cameras, the throw jumps to the catch block, which adds a placeholder
                // item and leaves DeviceExist false.
                if (videoDevices.Count == 0)
                    throw new ApplicationException();

                DeviceExist = true;
                foreach (FilterInfo device in videoDevices)
                {
                    cbxVideoDevice.Items.Add(device.Name);
                }
                // Parameter 401 names the preferred camera; if no item equals that text,
                // SelectedIndex stays -1 and the first camera is chosen.
                cbxVideoDevice.SelectedItem = units.GetMyParametersValue(401).ToString(); //读自定义摄像头
                if (cbxVideoDevice.SelectedIndex == -1) //如果不存在摄像头，则设置默认的第一个
                {
                    cbxVideoDevice.SelectedIndex = 0;
                }
            }
            catch
            {
                DeviceExist = false;
                // Selecting the placeholder still fires StartVideo, which returns because
                // DeviceExist is false.
                cbxVideoDevice.Items.Add(LangHelper.GetValue(Langt, "摄像头没找到"));
                cbxVideoDevice.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 选择摄像头，重新打开
        /// </summary>
        private void cbxVideoDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            StartVideo();
        }

        /// <summary>
        /// 打开摄像头
        /// </summary>
        private void StartVideo()
        {
            // Stops the previous source first, so that only one camera feeds the preview.
            CloseVideoSource();
            if (DeviceExist == false)
            {
                return;
            }
            try
            {
                // The combo items were added in the same order as videoDevices, so the selected
                // index picks the matching device.
                videoSource = new VideoCaptureDevice(videoDevices[cbxVideoDevice.SelectedIndex].MonikerString);
                //读自定义摄像头的分辨率
                string resolution = units.GetMyParametersValue(402).ToString();
                // Parameter 402 holds a size such as "640x480"; a capability of 640×480 builds the
                // same text and is chosen. If nothing matches, the default resolution is kept; if
                // several match, the last one wins.
                for (int i = 0; i < videoSource.VideoCapabilities.Length; i++)
                {
                    if (videoSource.VideoCapabilities[i].FrameSize.Width.ToString() + "x" + videoSource.VideoCapabilities[i].FrameSize.Height.ToString() == resolution)
                    {
                        videoSource.VideoResolution = videoSource.VideoCapabilities[i];
                    }
                }
                // Subscribed before Start, so no early frame is missed.
                videoSource.NewFrame += new NewFrameEventHandler(video_NewFrame);
                videoSource.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 关闭摄像头
        /// </summary>
        private void CloseVideoSource()
        {
            if (videoSource != null)
            {
                // Unsubscribed before stopping, so frames still arriving while the camera stops
                // don't reach the preview.
                videoSource.NewFrame -= new NewFrameEventHandler(video_NewFrame);
                if (videoSource.IsRunning)
                {
                    videoSource.SignalToStop();
                }
                videoSource = null;
            }
        }

        /// <summary>
        /// 摄像头每一帧，显示到预览框
        /// </summary>
        private void video_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            // Cloned because the source disposes its frame after the event returns.
            clsImage.ShowFrame(pbxVideo, (Bitmap)eventArgs.Frame.Clone());
        }

        /// <summary>
        /// 拍照
        /// </summary>
        private void btnPhoto_Click(object sender, EventArgs e)
        {
            // The preview has no image until the first frame arrives, or at all when no camera is
            // running.
            if (pbxVideo.Image == null)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "没有可用的摄像头画面！"));
                return;
            }
            if (photo != null)
            {
                // Detached before disposal so that pbxPhoto never paints a disposed bitmap.
                pbxPhoto.Image = null;
                photo.Dispose();
            }
            // A separate copy, so later frames replacing the preview don't change the captured
            // photo.
            photo = new Bitmap(pbxVideo.Image);
            pbxPhoto.Image = photo;
        }

        /// <summary>
        /// 保存照片：大图(照片尺寸)和小头像，文件名 headIcon.bmp
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string userNo = txtuser_No.Text.Trim();
            if (userNo == "")
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "保存照片时，工号不能为空！"));
                txtuser_No.Focus();
                return;
            }
            if (photo == null)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "请先拍照！"));
                return;
            }
            //手工签到：在抽奖界面的当前活动为该人员签到（签到名单、抽奖的签到人员读 signin_Info），作废的记录不能签到
            frmLottery lottery = this.Owner as frmLottery;
            // Only when the owner is a lottery form: it stamps the sign-in time for this person in
            // the current activity, skipping voided rows. If no row is updated, nothing is saved.
            if (lottery != null && new DBHelper().ExecuteNonQuery("UPDATE signin_Info SET signInTime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "' WHERE activity_Guid='" + units.SafeSqlLiteral(lottery.txtactivity_Guid.Text) + "' and user_No='" + units.SafeSqlLiteral(userNo) + "' and isnull(signin_Del,'')<>'1'") == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "SignInErrorMsg"));
                return;
            }

            // Each size comes from a parameter, and any read or parse failure falls back to a
            // default: 280×300 for the large file and 80×90 for the small one.
            Int32 FaceWidth = 0;
            try
            {
                FaceWidth = Int32.Parse(units.GetMyParametersValue(units.ViperParameters.FaceWidth).ToString());
            }
            catch
            {
                FaceWidth = 280;
            }
            Int32 FaceHeight = 0;
            try
            {
                FaceHeight = Int32.Parse(units.GetMyParametersValue(units.ViperParameters.FaceHeight).ToString());
            }
            catch
            {
                FaceHeight = 300;
            }
            Int32 FaceShowWidth = 0;
            try
            {
                FaceShowWidth = Int32.Parse(units.GetMyParametersValue(units.ViperParameters.FaceShowWidth).ToString());
            }
            catch
            {
                FaceShowWidth = 80;
            }
            Int32 FaceShowHeight = 0;
            try
            {
                FaceShowHeight = Int32.Parse(units.GetMyParametersValue(units.ViperParameters.FaceShowHeight).ToString());
            }
            catch
            {
                FaceShowHeight = 90;
            }

            try
            {
                // For user "A01" the large file becomes BaseDirectory +
                // "alg/face/160_180/A01/headIcon.bmp"; the folder names stay the same whatever
                // sizes are configured.
                string srcDir = AppDomain.CurrentDomain.BaseDirectory + "alg/face/160_180/" + userNo + "/";
                string srcDir2 = AppDomain.CurrentDomain.BaseDirectory + "alg/face/80_90/" + userNo + "/";
                Files.CreateDir(srcDir);
                Files.CreateDir(srcDir2);

                // Only the large file is checked for an existing photo; the default button is No,
                // so anything but Yes keeps the old photos.
                if (File.Exists(srcDir + "headIcon.bmp"))
                {
                    DialogResult result = MessageBox.Show(LangHelper.GetValue(Langt, "该用户的照片已经存在，是否要覆盖？(否则退出，不覆盖图片！)"), LangHelper.GetValue(Langt, "操作提示"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (result != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // The resized copies are disposed after saving, while photo stays alive.
                using (Bitmap bmp = clsImage.SizeImage(photo, FaceWidth, FaceHeight))
                {
                    bmp.Save(srcDir + "headIcon.bmp", ImageFormat.Bmp);
                }
                using (Bitmap bmp = clsImage.SizeImage(photo, FaceShowWidth, FaceShowHeight))
                {
                    bmp.Save(srcDir2 + "headIcon.bmp", ImageFormat.Bmp);
                }

                user_No = userNo;
                MessageBox.Show(LangHelper.GetValue(Langt, "照片保存成功！"));
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch
            {
                // The form stays open, but a sign-in recorded above is not undone.
                MessageBox.Show(LangHelper.GetValue(Langt, "保存照片失败！"));
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 窗口关闭，关闭摄像头
        /// </summary>
        private void frmSigninByVideo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Handles every way of closing, including the close after a successful save, so the
            // camera is always released.
            CloseVideoSource();
        }
    }
}
