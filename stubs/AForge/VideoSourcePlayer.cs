// Replacement for AForge.Controls.VideoSourcePlayer: a control that shows the latest frame of its
// video source, scaled to its size, inside a border.
using System.Drawing;
using System.Windows.Forms;
using AForge.Video;

namespace AForge.Controls
{
    public class VideoSourcePlayer : Control
    {
        private IVideoSource videoSource;
        private Bitmap currentFrame;
        private readonly object frameLock = new object();

        public VideoSourcePlayer()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Color BorderColor { get; set; } = Color.Black;

        public IVideoSource VideoSource
        {
            get { return videoSource; }
            set
            {
                if (videoSource != null)
                {
                    videoSource.NewFrame -= VideoSource_NewFrame;
                }
                videoSource = value;
                if (videoSource != null)
                {
                    videoSource.NewFrame += VideoSource_NewFrame;
                }
            }
        }

        public void Start()
        {
            if (videoSource != null)
            {
                videoSource.Start();
            }
        }

        private void VideoSource_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            Bitmap copy = (Bitmap)eventArgs.Frame.Clone();
            lock (frameLock)
            {
                if (currentFrame != null)
                {
                    currentFrame.Dispose();
                }
                currentFrame = copy;
            }
            try
            {
                if (IsHandleCreated)
                {
                    BeginInvoke((MethodInvoker)Invalidate);
                }
            }
            catch (System.InvalidOperationException)
            {
                // The window is closing; the frame is not shown.
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle inside = new Rectangle(1, 1, Width - 2, Height - 2);
            lock (frameLock)
            {
                if (currentFrame != null)
                {
                    e.Graphics.DrawImage(currentFrame, inside);
                }
                else
                {
                    // Before any frame arrives, the inside is only filled black, whereas AForge's
                    // player draws a status text such as its connecting message.
                    e.Graphics.FillRectangle(Brushes.Black, inside);
                }
            }
            using (Pen pen = new Pen(BorderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
            base.OnPaint(e);
        }
    }
}
