// Stand-in for the old ZXing port's RGBLuminanceSource (global namespace, as the port shipped it):
// the greyscale of a Bitmap, handed on to ZXing.Net.
using System.Drawing;

public class RGBLuminanceSource : com.google.zxing.LuminanceSource
{
    public RGBLuminanceSource(Bitmap d, int W, int H)
        : base(new ZXing.RGBLuminanceSource(ToGray(d, W, H), W, H, ZXing.RGBLuminanceSource.BitmapFormat.Gray8))
    {
    }

    private static byte[] ToGray(Bitmap d, int W, int H)
    {
        byte[] gray = new byte[W * H];
        for (int y = 0; y < H; y++)
        {
            for (int x = 0; x < W; x++)
            {
                Color c = d.GetPixel(x, y);
                gray[y * W + x] = (byte)((c.R * 299 + c.G * 587 + c.B * 114) / 1000);
            }
        }
        return gray;
    }
}
