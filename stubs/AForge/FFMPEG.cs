// Replacement for AForge.Video.FFMPEG: hands the encoding and decoding on to the ffmpeg and ffprobe
// programs (Debian's package ffmpeg), with raw bgr24 frames piped in and out.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

namespace AForge.Video.FFMPEG
{
    public enum VideoCodec
    {
        /// <summary>
        /// Only MPEG4 is declared here, while AForge's VideoCodec also lists others such as Default
        /// and WMV1.
        /// </summary>
        MPEG4,
    }

    internal static class Ffmpeg
    {
        internal static Process Start(string program, string arguments, bool input)
        {
            ProcessStartInfo info = new ProcessStartInfo(program, arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = input,
                RedirectStandardOutput = !input,
            };
            return Process.Start(info);
        }

        internal static string Quote(string path)
        {
            return "\"" + path.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        /// <summary>Copies the frame's rows to or from a buffer of width * 3 bytes a row.</summary>
        internal static void CopyRows(Bitmap frame, byte[] buffer, bool toBuffer)
        {
            Rectangle all = new Rectangle(0, 0, frame.Width, frame.Height);
            BitmapData data = frame.LockBits(all, toBuffer ? ImageLockMode.ReadOnly : ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            try
            {
                int row = frame.Width * 3;
                for (int y = 0; y < frame.Height; y++)
                {
                    if (toBuffer)
                    {
                        Marshal.Copy(data.Scan0 + y * data.Stride, buffer, y * row, row);
                    }
                    else
                    {
                        Marshal.Copy(buffer, y * row, data.Scan0 + y * data.Stride, row);
                    }
                }
            }
            finally
            {
                frame.UnlockBits(data);
            }
        }
    }

    public class VideoFileWriter
    {
        private Process encoder;
        private byte[] buffer;

        public void Open(string fileName, int width, int height, int frameRate, VideoCodec codec, int bitRate)
        {
            buffer = new byte[width * height * 3];
            // The codec argument is ignored: ffmpeg is always asked for mpeg4, whatever value is
            // passed.
            encoder = Ffmpeg.Start("ffmpeg", string.Format(CultureInfo.InvariantCulture,
                "-y -loglevel error -f rawvideo -pix_fmt bgr24 -s {0}x{1} -r {2} -i - -c:v mpeg4 -b:v {3} {4}",
                width, height, frameRate, bitRate, Ffmpeg.Quote(fileName)), true);
        }

        /// <summary>
        /// No check is made that the frame matches the size given to Open or that the writer is
        /// open, unlike AForge, which throws an ArgumentException for a frame of another size.
        /// </summary>
        public void WriteVideoFrame(Bitmap frame)
        {
            Ffmpeg.CopyRows(frame, buffer, true);
            encoder.StandardInput.BaseStream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>Finishes the file; a writer that is not open is left as it is.</summary>
        public void Close()
        {
            if (encoder == null)
            {
                return;
            }
            encoder.StandardInput.Close();
            encoder.WaitForExit();
            encoder.Dispose();
            encoder = null;
        }
    }

    public class VideoFileReader
    {
        private Process decoder;
        private byte[] buffer;

        public int Width { get; private set; }

        public int Height { get; private set; }

        public int FrameRate { get; private set; }

        public long FrameCount { get; private set; }

        public void Open(string fileName)
        {
            using (Process probe = Ffmpeg.Start("ffprobe", "-v error -select_streams v:0 -count_frames -show_entries stream=width,height,r_frame_rate,nb_read_frames -of default=noprint_wrappers=1 " + Ffmpeg.Quote(fileName), false))
            {
                string line;
                while ((line = probe.StandardOutput.ReadLine()) != null)
                {
                    string[] pair = line.Split('=');
                    switch (pair[0])
                    {
                        case "width": Width = int.Parse(pair[1]); break;
                        case "height": Height = int.Parse(pair[1]); break;
                        case "nb_read_frames": FrameCount = long.Parse(pair[1]); break;
                        case "r_frame_rate":
                            string[] ratio = pair[1].Split('/');
                            FrameRate = (int)Math.Round(double.Parse(ratio[0], CultureInfo.InvariantCulture) / double.Parse(ratio[1], CultureInfo.InvariantCulture));
                            break;
                    }
                }
                probe.WaitForExit();
                if (probe.ExitCode != 0 || Width == 0)
                {
                    throw new IOException("Cannot read the video " + fileName);
                }
            }
            buffer = new byte[Width * Height * 3];
            decoder = Ffmpeg.Start("ffmpeg", "-nostdin -loglevel error -i " + Ffmpeg.Quote(fileName) + " -fps_mode passthrough -f rawvideo -pix_fmt bgr24 -", false);
        }

        public Bitmap ReadVideoFrame()
        {
            Stream output = decoder.StandardOutput.BaseStream;
            for (int read = 0, got; read < buffer.Length; read += got)
            {
                got = output.Read(buffer, read, buffer.Length - read);
                if (got == 0)
                {
                    return null;
                }
            }
            Bitmap frame = new Bitmap(Width, Height, PixelFormat.Format24bppRgb);
            Ffmpeg.CopyRows(frame, buffer, false);
            return frame;
        }

        /// <summary>
        /// Stops reading: closing the pipe ends a decoder that is still writing, with no race
        /// against one that ends by itself. A reader that is not open is left as it is.
        /// </summary>
        public void Close()
        {
            if (decoder == null)
            {
                return;
            }
            decoder.StandardOutput.Close();
            decoder.WaitForExit();
            decoder.Dispose();
            decoder = null;
        }
    }
}
