// Stand-in for LEADTOOLS' codecs (namespace Leadtools.Codecs), only the members ScannerService
// calls. Save does the real work: it writes a JPEG through a .NET stream.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Leadtools.Codecs
{
    public class CodecsJpegSaveOptions
    {
        public bool SaveWithStamp { get; set; }
        public int StampWidth { get; set; }
        public int StampHeight { get; set; }
        public int StampBitsPerPixel { get; set; }

        /// <summary>
        /// 2 keeps the most detail, 255 compresses the most.
        /// </summary>
        public int QualityFactor { get; set; } = 2;
    }

    public class CodecsJpegOptions
    {
        public CodecsJpegSaveOptions Save { get; } = new CodecsJpegSaveOptions();
    }

    public class CodecsOptions
    {
        public CodecsJpegOptions Jpeg { get; } = new CodecsJpegOptions();
    }

    public class RasterCodecs
    {
        public CodecsOptions Options { get; } = new CodecsOptions();

        /// <summary>
        /// Writes the image as a JPEG: 24 bits per pixel in colour, 8 in grey.
        /// </summary>
        public void Save(RasterImage image, string fileName, RasterImageFormat format, int bitsPerPixel)
        {
            if (bitsPerPixel != 24 && bitsPerPixel != 8)
            {
                throw new ArgumentException("JPEG is saved at 24 or 8 bits per pixel.", "bitsPerPixel");
            }
            // The page is drawn onto a new 24-bit bitmap, so palette and 1-bit pages save as well.
            using (Bitmap bitmap = new Bitmap(image.Bitmap.Width, image.Bitmap.Height, PixelFormat.Format24bppRgb))
            using (EncoderParameters parameters = new EncoderParameters(1))
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                bitmap.SetResolution(image.Bitmap.HorizontalResolution, image.Bitmap.VerticalResolution);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.DrawImage(image.Bitmap, new Rectangle(Point.Empty, bitmap.Size));
                }
                if (bitsPerPixel == 8)
                {
                    ToGrey(bitmap);
                }
                long quality = Math.Max(1, Math.Min(100, 100 - (Options.Jpeg.Save.QualityFactor - 2) * 100 / 253));
                parameters.Param[0] = new EncoderParameter(Encoder.Quality, quality);
                ImageCodecInfo jpeg = ImageCodecInfo.GetImageEncoders().First(codec => codec.FormatID == ImageFormat.Jpeg.Guid);
                bitmap.Save(stream, jpeg, parameters);
            }
        }

        private static void ToGrey(Bitmap bitmap)
        {
            BitmapData data = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            byte[] pixels = new byte[data.Stride * data.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            for (int row = 0; row < data.Height; row++)
            {
                for (int i = row * data.Stride; i < row * data.Stride + data.Width * 3; i += 3)
                {
                    byte grey = (byte)((pixels[i] * 114 + pixels[i + 1] * 587 + pixels[i + 2] * 299) / 1000);
                    pixels[i] = pixels[i + 1] = pixels[i + 2] = grey;
                }
            }
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            bitmap.UnlockBits(data);
        }
    }
}
