// Stand-in for the old ZXing port's com.google.zxing.BinaryBitmap: the black and white picture a reader decodes.
namespace com.google.zxing
{
    public sealed class BinaryBitmap
    {
        private readonly ZXing.BinaryBitmap bitmap;

        public BinaryBitmap(Binarizer binarizer)
        {
            bitmap = new ZXing.BinaryBitmap(binarizer.Inner);
        }

        internal ZXing.BinaryBitmap Inner
        {
            get { return bitmap; }
        }
    }
}
