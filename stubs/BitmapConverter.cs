// Stand-in for OpenCvSharp.Extensions.BitmapConverter (the package OpenCvSharp4.Extensions is
// not served here): copies an 8-bit Mat of 1, 3 (BGR) or 4 (BGRA) channels into a Bitmap.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace OpenCvSharp.Extensions
{
    public static class BitmapConverter
    {
        public static Bitmap ToBitmap(this Mat src)
        {
            int channels = src.Channels();
            if (src.Depth() != MatType.CV_8U || (channels != 1 && channels != 3 && channels != 4))
                throw new ArgumentException("8-bit Mat of 1, 3 or 4 channels expected");
            PixelFormat format = channels == 1 ? PixelFormat.Format8bppIndexed
                : channels == 3 ? PixelFormat.Format24bppRgb : PixelFormat.Format32bppArgb;
            Bitmap bitmap = new Bitmap(src.Width, src.Height, format);
            if (channels == 1)
            {
                ColorPalette palette = bitmap.Palette;
                for (int i = 0; i < 256; i++)
                    palette.Entries[i] = Color.FromArgb(i, i, i);
                bitmap.Palette = palette;
            }
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, src.Width, src.Height), ImageLockMode.WriteOnly, format);
            try
            {
                byte[] row = new byte[src.Width * channels];
                long step = src.Step();
                for (int y = 0; y < src.Height; y++)
                {
                    Marshal.Copy(new IntPtr(src.Data.ToInt64() + y * step), row, 0, row.Length);
                    Marshal.Copy(row, 0, new IntPtr(data.Scan0.ToInt64() + (long)y * data.Stride), row.Length);
                }
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
            return bitmap;
        }
    }
}
