// Replacement for AForge.Imaging.Filters.ContrastCorrection: stretches each channel of a 24-bit
// frame away from mid-grey, in place.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace AForge.Imaging.Filters
{
    public class ContrastCorrection
    {
        private readonly byte[] table = new byte[256];

        /// <summary>
        /// Each value moves away from 128 by (100 + factor) / 100 of its distance, clamped to
        /// 0..255; a factor of 25 turns 28 into 3 and 228 into 253.
        /// </summary>
        public ContrastCorrection(int factor)
        {
            for (int v = 0; v < 256; v++)
            {
                int stretched = 128 + (v - 128) * (100 + factor) / 100;
                table[v] = (byte)Math.Max(0, Math.Min(255, stretched));
            }
        }

        public void ApplyInPlace(Bitmap image)
        {
            Rectangle all = new Rectangle(0, 0, image.Width, image.Height);
            BitmapData data = image.LockBits(all, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            try
            {
                byte[] row = new byte[image.Width * 3];
                for (int y = 0; y < image.Height; y++)
                {
                    IntPtr line = data.Scan0 + y * data.Stride;
                    Marshal.Copy(line, row, 0, row.Length);
                    for (int i = 0; i < row.Length; i++)
                    {
                        row[i] = table[row[i]];
                    }
                    Marshal.Copy(row, 0, line, row.Length);
                }
            }
            finally
            {
                image.UnlockBits(data);
            }
        }
    }
}
