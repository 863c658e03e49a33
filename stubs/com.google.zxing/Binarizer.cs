// Stand-in for the old ZXing port's com.google.zxing.Binarizer: turns a LuminanceSource into black and white.
namespace com.google.zxing
{
    public abstract class Binarizer
    {
        private readonly ZXing.Binarizer binarizer;

        protected Binarizer(ZXing.Binarizer binarizer)
        {
            this.binarizer = binarizer;
        }

        internal ZXing.Binarizer Inner
        {
            get { return binarizer; }
        }
    }
}
