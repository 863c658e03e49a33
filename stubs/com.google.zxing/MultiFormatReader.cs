// Stand-in for the old ZXing port's com.google.zxing.MultiFormatReader: decodes through ZXing.Net.
namespace com.google.zxing
{
    public sealed class MultiFormatReader
    {
        /// <summary>
        /// Decodes the barcode in the picture; throws ReaderException when there is none, as the old port did.
        /// </summary>
        public Result decode(BinaryBitmap image)
        {
            ZXing.Result result = new ZXing.MultiFormatReader().decode(image.Inner);
            if (result == null)
            {
                throw new ReaderException();
            }
            return new Result(result.Text);
        }
    }
}
