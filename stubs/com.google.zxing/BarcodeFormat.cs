// Stand-in for the old ZXing port's com.google.zxing.BarcodeFormat (a class of named formats), handing on to ZXing.Net's enum.
namespace com.google.zxing
{
    public sealed class BarcodeFormat
    {
        public static readonly BarcodeFormat QR_CODE = new BarcodeFormat(ZXing.BarcodeFormat.QR_CODE);

        private readonly ZXing.BarcodeFormat format;

        private BarcodeFormat(ZXing.BarcodeFormat format)
        {
            this.format = format;
        }

        internal ZXing.BarcodeFormat Format
        {
            get { return format; }
        }
    }
}
