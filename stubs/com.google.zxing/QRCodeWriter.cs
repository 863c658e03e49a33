// Stand-in for the old ZXing port's com.google.zxing.qrcode.QRCodeWriter: albezo only declares a field of this type.
namespace com.google.zxing.qrcode
{
    public sealed class QRCodeWriter
    {
    }
}
