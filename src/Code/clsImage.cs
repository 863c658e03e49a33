using System.Drawing;
using System.Drawing.Drawing2D;

namespace albezo.Code
{
    /// <summary>
    /// 图片处理
    /// </summary>
    public class clsImage
    {
        /// <summary>
        /// 按指定宽高缩放图片
        /// </summary>
        /// <param name="srcImage">原图</param>
        /// <param name="iWidth">缩放后的宽度</param>
        /// <param name="iHeight">缩放后的高度</param>
        /// <returns>缩放后的图片</returns>
        public static Bitmap SizeImage(Image srcImage, int iWidth, int iHeight)
        {
            Bitmap b = new Bitmap(iWidth, iHeight);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.DrawImage(srcImage, new Rectangle(0, 0, iWidth, iHeight), new Rectangle(0, 0, srcImage.Width, srcImage.Height), GraphicsUnit.Pixel);
            }
            return b;
        }
    }
}
