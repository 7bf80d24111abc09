// Stand-in for AForge.Video.DirectShow and the USB camera behind it. The environment variable
// GOSLING_CAMERA names the one camera it presents ("A6 USB Camera" while it is not set; set empty:
// no camera). The camera offers every capture size that FormM looks for and, once started, sends
// 24-bit frames of grey bands with a moving bar about 25 times a second (no text: libgdiplus can
// crash when text is drawn off the UI thread). Its BacklightCompensation, which FormM reads as the
// camera's own button, is the number written in the file that GOSLING_CAMERA_BUTTON names (2 while
// there is no such file).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using AForge.Video;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = Guid.NewGuid();
    }

    public class FilterInfo
    {
        public FilterInfo(string name, string monikerString)
        {
            Name = name;
            MonikerString = monikerString;
        }

        public string Name { get; private set; }

        public string MonikerString { get; private set; }
    }

    public class FilterInfoCollection : IEnumerable
    {
        private readonly List<FilterInfo> devices = new List<FilterInfo>();

        public FilterInfoCollection(Guid category)
        {
            string name = Environment.GetEnvironmentVariable("GOSLING_CAMERA") ?? "A6 USB Camera";
            if (name != "")
            {
                devices.Add(new FilterInfo(name, "camera:" + name));
            }
        }

        public IEnumerator GetEnumerator()
        {
            return devices.GetEnumerator();
        }
    }

    public class VideoCapabilities
    {
        internal VideoCapabilities(int width, int height)
        {
            FrameSize = new Size(width, height);
        }

        public Size FrameSize { get; private set; }

        public int AverageFrameRate { get { return 25; } }

        public int BitCount { get { return 24; } }
    }

    public enum VideoProcAmpProperty
    {
        BacklightCompensation,
    }

    public enum VideoProcAmpFlags
    {
        None,
    }

    public class VideoCaptureDevice : IVideoSource
    {
        private readonly string moniker;
        private Thread thread;
        private volatile bool stopping;

        public VideoCaptureDevice(string deviceMoniker)
        {
            moniker = deviceMoniker;
            VideoCapabilities = new[]
            {
                new VideoCapabilities(1288, 728), new VideoCapabilities(1272, 712), new VideoCapabilities(960, 540),
                new VideoCapabilities(800, 450), new VideoCapabilities(712, 400), new VideoCapabilities(640, 360),
            };
            VideoResolution = VideoCapabilities[0];
        }

        public event NewFrameEventHandler NewFrame;

        public VideoCapabilities[] VideoCapabilities { get; private set; }

        public VideoCapabilities VideoResolution { get; set; }

        public bool IsRunning
        {
            get { return thread != null && thread.IsAlive; }
        }

        public void Start()
        {
            if (IsRunning)
            {
                return;
            }
            stopping = false;
            thread = new Thread(Capture) { IsBackground = true, Name = moniker };
            thread.Start();
        }

        public void SignalToStop()
        {
            stopping = true;
        }

        public bool GetVideoProperty(VideoProcAmpProperty property, out int value, out VideoProcAmpFlags controlFlags)
        {
            controlFlags = VideoProcAmpFlags.None;
            string button = Environment.GetEnvironmentVariable("GOSLING_CAMERA_BUTTON");
            value = button != null && File.Exists(button) ? int.Parse(File.ReadAllText(button).Trim()) : 2;
            return true;
        }

        private void Capture()
        {
            Size size = VideoResolution.FrameSize;
            for (int count = 0; !stopping; count++)
            {
                using (Bitmap frame = new Bitmap(size.Width, size.Height, PixelFormat.Format24bppRgb))
                {
                    using (Graphics g = Graphics.FromImage(frame))
                    {
                        for (int band = 0; band < 8; band++)
                        {
                            using (Brush brush = new SolidBrush(Color.FromArgb(64 + band * 16, 64 + band * 16, 64 + band * 16)))
                            {
                                g.FillRectangle(brush, band * size.Width / 8, 0, size.Width / 8 + 1, size.Height);
                            }
                        }
                        g.FillRectangle(Brushes.Orange, count * 8 % size.Width, 0, size.Width / 20, size.Height);
                    }
                    NewFrameEventHandler handler = NewFrame;
                    if (handler != null)
                    {
                        handler(this, new NewFrameEventArgs(frame));
                    }
                }
                Thread.Sleep(40);
            }
        }
    }
}
