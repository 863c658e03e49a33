// Stand-in for the old ZXing port's com.google.zxing.common.HybridBinarizer, handing on to ZXing.Net's.
namespace com.google.zxing.common
{
    public sealed class HybridBinarizer : Binarizer
    {
        public HybridBinarizer(LuminanceSource source)
            : base(new ZXing.Common.HybridBinarizer(source.Source))
        {
        }
    }
}
