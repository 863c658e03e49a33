// Stand-in for the old ZXing port's com.google.zxing.ReaderException: no barcode found.
using System;

namespace com.google.zxing
{
    public sealed class ReaderException : Exception
    {
        public ReaderException()
            : base("No barcode was found in the image.")
        {
        }
    }
}
