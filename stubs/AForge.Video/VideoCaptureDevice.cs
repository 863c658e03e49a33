// Stand-in for AForge.Video.DirectShow's camera: one camera that delivers generated frames.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;

namespace AForge.Video.DirectShow
{
    public class VideoCaptureDevice
    {
        internal const string GeneratedCameraName = "Generated Camera";
        internal const string GeneratedCameraMoniker = @"@device:sw:\\?\generated#camera#0";

        private const int FrameInterval = 40; // 25 fps

        private string deviceMoniker;
        private VideoCapabilities[] videoCapabilities;
        private VideoCapabilities videoResolution;
        private Thread thread;
        private ManualResetEvent stopEvent;
        private int framesReceived;

        public event NewFrameEventHandler NewFrame;

        public VideoCaptureDevice(string deviceMoniker)
        {
            this.deviceMoniker = deviceMoniker;
            // The list is fixed at these three sizes, where the real AForge class reports the
            // capabilities the DirectShow device offers.
            videoCapabilities = new VideoCapabilities[]
            {
                new VideoCapabilities(new Size(640, 480)),
                new VideoCapabilities(new Size(320, 240)),
                new VideoCapabilities(new Size(1280, 720))
            };
        }

        public VideoCapabilities[] VideoCapabilities
        {
            get { return videoCapabilities; }
        }

        /// <summary>
        /// The frame size to deliver; the first capability when not set.
        /// </summary>
        public VideoCapabilities VideoResolution
        {
            get { return videoResolution; }
            set { videoResolution = value; }
        }

        public bool IsRunning
        {
            get
            {
                Thread t = thread;
                return t != null && t.IsAlive;
            }
        }

        /// <summary>
        /// Frames delivered since the last time this was read.
        /// </summary>
        public int FramesReceived
        {
            get { return Interlocked.Exchange(ref framesReceived, 0); }
        }

        public void Start()
        {
            if (IsRunning)
            {
                return;
            }
            // Only the generated camera's moniker starts here; the real class throws this
            // exception only for an empty moniker and otherwise opens the named DirectShow device.
            if (deviceMoniker != GeneratedCameraMoniker)
            {
                throw new ArgumentException("Video source is not specified.");
            }
            framesReceived = 0;
            stopEvent = new ManualResetEvent(false);
            thread = new Thread(WorkerThread);
            thread.Name = deviceMoniker;
            thread.IsBackground = true;
            thread.Start();
        }

        public void SignalToStop()
        {
            if (thread != null && stopEvent != null)
            {
                stopEvent.Set();
            }
        }

        private void WorkerThread()
        {
            Size size = (videoResolution != null ? videoResolution : videoCapabilities[0]).FrameSize;
            int frameNo = 0;
            // Frames are drawn every FrameInterval milliseconds instead of being grabbed from a
            // camera, so the rate stays near 25 per second at any resolution.
            while (!stopEvent.WaitOne(FrameInterval, false))
            {
                Bitmap frame = DrawFrame(size, frameNo++);
                Interlocked.Increment(ref framesReceived);
                NewFrameEventHandler handler = NewFrame;
                if (handler != null)
                {
                    handler(this, new NewFrameEventArgs(frame));
                }
                frame.Dispose();
            }
        }

        /// <summary>
        /// A head-and-shoulders figure before a slowly changing background (no text: text drawing is not thread-safe in mono's GDI+).
        /// </summary>
        private static Bitmap DrawFrame(Size size, int frameNo)
        {
            Bitmap frame = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(frame))
            {
                int shade = 60 + (int)(40 * Math.Sin(frameNo / 25.0));
                using (LinearGradientBrush back = new LinearGradientBrush(new Rectangle(Point.Empty, size), Color.FromArgb(shade, shade, 120), Color.FromArgb(20, 20, 40), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(back, 0, 0, size.Width, size.Height);
                }
                g.SmoothingMode = SmoothingMode.AntiAlias;
                int cx = size.Width / 2 + (int)(size.Width / 20 * Math.Sin(frameNo / 15.0));
                int head = size.Height / 3;
                using (SolidBrush skin = new SolidBrush(Color.FromArgb(230, 190, 160)))
                using (SolidBrush cloth = new SolidBrush(Color.FromArgb(50, 80, 140)))
                {
                    g.FillEllipse(cloth, cx - head, size.Height * 2 / 3, head * 2, head * 2);
                    g.FillEllipse(skin, cx - head / 2, size.Height / 4, head, head);
                }
            }
            return frame;
        }
    }
}
