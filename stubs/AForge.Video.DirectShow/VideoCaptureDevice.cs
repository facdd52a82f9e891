// Stand-in for AForge.Video.DirectShow (DirectShow video capture): the camera is a device, so this
// plain stand-in camera offers three frame sizes and, while started, gives a frame of the chosen
// size ten times a second, showing the time in its middle. Its property page is a message box.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using AForge.Video;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");
    }

    public class FilterInfoCollection
    {
        public FilterInfoCollection(Guid category)
        {
        }
    }

    public class VideoCapabilities
    {
        public VideoCapabilities(Size frameSize)
        {
            FrameSize = frameSize;
        }

        public Size FrameSize { get; }
    }

    public class VideoCaptureDevice
    {
        private readonly string moniker;

        private Thread thread;

        private volatile bool stopping;

        public VideoCaptureDevice(string deviceMoniker)
        {
            moniker = deviceMoniker;
            VideoResolution = VideoCapabilities[0];
        }

        public event NewFrameEventHandler NewFrame;

        public VideoCapabilities[] VideoCapabilities { get; } = { new VideoCapabilities(new Size(640, 480)), new VideoCapabilities(new Size(320, 240)), new VideoCapabilities(new Size(1280, 720)) };

        public VideoCapabilities VideoResolution { get; set; }

        public bool IsRunning => thread != null && thread.IsAlive;

        public void Start()
        {
            if (IsRunning)
            {
                return;
            }

            stopping = false;
            thread = new Thread(() =>
            {
                while (!stopping)
                {
                    using (Bitmap frame = new Bitmap(VideoResolution.FrameSize.Width, VideoResolution.FrameSize.Height))
                    {
                        using (Graphics graphics = Graphics.FromImage(frame))
                        {
                            graphics.Clear(Color.DimGray);
                            graphics.DrawString(DateTime.Now.ToLongTimeString(), SystemFonts.DefaultFont, Brushes.White, new RectangleF(0, 0, frame.Width, frame.Height), new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                        }

                        NewFrame?.Invoke(this, new NewFrameEventArgs(frame));
                    }

                    Thread.Sleep(100);
                }
            }) { IsBackground = true };
            thread.Start();
        }

        public void SignalToStop()
        {
            stopping = true;
        }

        public void Stop()
        {
            SignalToStop();
            WaitForStop();
        }

        public void WaitForStop()
        {
            thread?.Join();
        }

        /// <summary>Shows the stand-in camera's property page, modal.</summary>
        public void DisplayPropertyPage(IntPtr parentWindow)
        {
            MessageBox.Show("Properties of " + moniker, "Stand-in Camera");
        }
    }
}
