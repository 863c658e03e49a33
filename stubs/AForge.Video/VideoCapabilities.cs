// Stand-in for AForge.Video.DirectShow's VideoCapabilities: a frame size the camera offers.
using System.Drawing;

namespace AForge.Video.DirectShow
{
    public class VideoCapabilities
    {
        private Size frameSize;

        public VideoCapabilities(Size frameSize)
        {
            this.frameSize = frameSize;
        }

        public Size FrameSize
        {
            get { return frameSize; }
        }
    }
}
