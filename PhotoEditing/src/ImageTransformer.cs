using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Media.Imaging;
using MediaPixelFormats = System.Windows.Media.PixelFormats;

namespace PhotoEditing
{
    /// <summary>
    /// Colour transformation of System.Drawing bitmaps, and their conversion into bitmaps WPF can
    /// show. The colour matrix is the one PhotoEditingTransformImage builds (its Program.cs is
    /// compiled into this program): brightness and contrast, then saturation; gamma goes to
    /// ImageAttributes as it does there.
    /// </summary>
    public static class ImageTransformer
    {
        /// <summary>
        /// Copies the bitmap into a new 32-bit BGRA WriteableBitmap. Must run on the UI thread;
        /// a null bitmap gives null.
        /// </summary>
        public static WriteableBitmap ConvertToDisplayable(ref Bitmap bitmap)
        {
            if (bitmap == null)
            {
                return null;
            }

            int width = bitmap.Width;
            int height = bitmap.Height;
            // LockBits converts to the asked format, which is WPF's Bgra32 byte order.
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            try
            {
                WriteableBitmap displayable = new WriteableBitmap(width, height, 96, 96, MediaPixelFormats.Bgra32, null);
                displayable.WritePixels(new Int32Rect(0, 0, width, height), data.Scan0, data.Stride * height, data.Stride);
                return displayable;
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
        }

        /// <summary>
        /// Returns a new bitmap of the same size with the colours transformed; the source is left
        /// as it is. A null source gives null.
        /// </summary>
        public static Bitmap TransformBitmapColors(ref Bitmap bitmap, float brightness, float contrast, float saturation, float gamma)
        {
            if (bitmap == null)
            {
                return null;
            }

            float[][] matrix1 = PhotoEditingTransformImage.Program.BrightnessContrastMatrix(brightness, contrast);
            float[][] matrix2 = PhotoEditingTransformImage.Program.SaturationMatrix(saturation);
            float[][] colorMatrix = PhotoEditingTransformImage.Program.Multiply5x5(matrix1, matrix2);

            Bitmap transformed = new Bitmap(bitmap.Width, bitmap.Height, PixelFormat.Format32bppArgb);
            using (ImageAttributes imageAttributes = new ImageAttributes())
            using (Graphics graphics = Graphics.FromImage(transformed))
            {
                imageAttributes.ClearColorMatrix();
                imageAttributes.SetColorMatrix(new ColorMatrix(colorMatrix), ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                imageAttributes.SetGamma(gamma, ColorAdjustType.Bitmap);

                Rectangle destRect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
                graphics.DrawImage(bitmap, destRect, 0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, imageAttributes);
            }
            return transformed;
        }
    }
}
