// Stand-in for AForge.Video.DirectShow's camera: one camera that delivers generated frames.
namespace AForge.Video.DirectShow
{
    public class VideoCaptureDevice
    {
    }
}
