/*
 * Image helpers for the UI: SizeImage draws a source image into a new bitmap of the requested
 * size, and ShowFrame hands camera frames to a PictureBox on its own thread, disposing the
 * previous frame.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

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
                // The whole source is stretched to fill the target without keeping its aspect
                // ratio; the caller owns the returned bitmap.
                g.DrawImage(srcImage, new Rectangle(0, 0, iWidth, iHeight), new Rectangle(0, 0, srcImage.Width, srcImage.Height), GraphicsUnit.Pixel);
            }
            return b;
        }

        /// <summary>
        /// 摄像头的一帧：在窗口的线程中显示到图片框，并释放上一帧
        /// </summary>
        /// <param name="box">预览框</param>
        /// <param name="frame">这一帧（摄像头线程中复制的图片）</param>
        public static void ShowFrame(PictureBox box, Bitmap frame)
        {
            try
            {
                // BeginInvoke queues the swap on the box's thread and returns at once, so the
                // camera thread does not wait; the old image is disposed only after the box stops
                // showing it.
                box.BeginInvoke(new MethodInvoker(delegate
                {
                    Image old = box.Image;
                    box.Image = frame;
                    if (old != null)
                    {
                        old.Dispose();
                    }
                }));
            }
            catch
            {
                //窗口已关闭
                frame.Dispose();
            }
        }
    }
}
