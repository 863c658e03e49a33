/*
 * Previews a signing photo. The caller sets ImageShow and, optionally, the photo width and height
 * before the form loads. Load then stretches the image into a new bitmap of that size, fits the
 * picture box and form around it, and appends the size to the title.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using albezo.Code;

namespace albezo
{
    /// <summary>
    /// 签到照片预览：按设置的照片尺寸显示摄像头当前画面
    /// </summary>
    public partial class frmSetVideoShow : Form
    {
        private Hashtable Langt;

        private Image _ImageShow = null;
        /// <summary>
        /// 要预览的画面
        /// </summary>
        public Image ImageShow
        {
            get { return _ImageShow; }
            set { _ImageShow = value; }
        }

        private int _SignPicWitdh = 0;
        /// <summary>
        /// 签到照片宽（像素）
        /// </summary>
        public int SignPicWitdh
        {
            get { return _SignPicWitdh; }
            set { _SignPicWitdh = value; }
        }

        private int _SignPicHeight = 0;
        /// <summary>
        /// 签到照片高（像素）
        /// </summary>
        public int SignPicHeight
        {
            get { return _SignPicHeight; }
            set { _SignPicHeight = value; }
        }

        public frmSetVideoShow()
        {
            InitializeComponent();
        }

        private void frmSetVideoShow_Load(object sender, EventArgs e)
        {
            LangHelper.lang = LangHelper.GetDefaultLangID();
            Langt = LangHelper.ReadResource(this.Name);
            if (LangHelper.lang != VideoConfig.LANG_VALUE)
            {
                LangHelper.getNames(this, Langt);
            }
            else
            {
                LangHelper.getNamesToLang(this);
            }

            // With no image, Load stops after localising, and the form keeps its designer size and
            // title.
            if (ImageShow == null)
            {
                return;
            }
            //未设置尺寸时按原画面大小显示
            int width = SignPicWitdh > 0 ? SignPicWitdh : ImageShow.Width;
            int height = SignPicHeight > 0 ? SignPicHeight : ImageShow.Height;

            //按签到照片的尺寸缩放画面
            Bitmap photo = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(photo))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // The whole image is drawn into the target rectangle, so it is stretched to fit
                // and its aspect ratio is not kept.
                g.DrawImage(ImageShow, new Rectangle(0, 0, width, height));
            }
            pbxShow.Size = new Size(width, height);
            pbxShow.Image = photo;
            // The picture box offset is added as a margin on both sides. With Left and Top of 10,
            // a 120x160 photo gives a 140x180 client area.
            this.ClientSize = new Size(width + pbxShow.Left * 2, height + pbxShow.Top * 2);
            this.Text = this.Text + " " + width.ToString() + "x" + height.ToString();
        }
    }
}
