// Stand-in for the old ZXing port's com.google.zxing.MultiFormatWriter: encodes through ZXing.Net.
using com.google.zxing.common;

namespace com.google.zxing
{
    public sealed class MultiFormatWriter
    {
        /// <summary>
        /// Encodes the contents as a barcode of the given size (UTF-8, so that Chinese text survives).
        /// </summary>
        public ByteMatrix encode(string contents, BarcodeFormat format, int width, int height)
        {
            ZXing.MultiFormatWriter writer = new ZXing.MultiFormatWriter();
            System.Collections.Generic.Dictionary<ZXing.EncodeHintType, object> hints = new System.Collections.Generic.Dictionary<ZXing.EncodeHintType, object>();
            hints[ZXing.EncodeHintType.CHARACTER_SET] = "UTF-8";
            return new ByteMatrix(writer.encode(contents, format.Format, width, height, hints));
        }
    }
}
