// Replacement for AForge.Video: the frame event and the video-source interface that FormM and
// VideoSourcePlayer use.
using System;
using System.Drawing;

namespace AForge.Video
{
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        public Bitmap Frame { get; private set; }
    }

    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    public interface IVideoSource
    {
        event NewFrameEventHandler NewFrame;

        void Start();
    }
}
