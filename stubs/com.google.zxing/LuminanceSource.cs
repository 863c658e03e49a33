// Stand-in for the old ZXing port's com.google.zxing.LuminanceSource: the greyscale picture a reader works on.
namespace com.google.zxing
{
    public abstract class LuminanceSource
    {
        private readonly ZXing.LuminanceSource source;

        protected LuminanceSource(ZXing.LuminanceSource source)
        {
            this.source = source;
        }

        internal ZXing.LuminanceSource Source
        {
            get { return source; }
        }
    }
}
