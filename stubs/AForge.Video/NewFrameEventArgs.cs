// Stand-in for AForge.Video's NewFrameEventArgs and NewFrameEventHandler: the frame a video source delivers.
using System;
using System.Drawing;

namespace AForge.Video
{
    /// <summary>
    /// A new frame from a video source. The source disposes the frame after the event, so handlers clone it.
    /// </summary>
    public class NewFrameEventArgs : EventArgs
    {
        private Bitmap frame;

        public NewFrameEventArgs(Bitmap frame)
        {
            this.frame = frame;
        }

        public Bitmap Frame
        {
            get { return frame; }
        }
    }

    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);
}
