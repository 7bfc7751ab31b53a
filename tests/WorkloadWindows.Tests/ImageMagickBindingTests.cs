/*
 * Drives the ImageMagick binding's static calls on small PNGs drawn with System.Drawing, then
 * reads the saved results back with System.Drawing to check sizes and colours. Each test gets its
 * own temp folder, created in the constructor and deleted with its contents in Dispose. LoadImage
 * and the image operations return native image pointers, which the tests free with
 * DestroyImageSafe once the images are saved. The missing-file test shows that a failed load
 * yields IntPtr.Zero and that ResizeImage passes it through.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using AdvancedPhotoEditing;
using Xunit;

namespace WorkloadWindows.Tests
{
    /// <summary>
    /// 001 AdvancedPhotoEditing's ImageMagick 6 binding against Debian's libMagickCore-6.Q16 (the
    /// binding's DLL name is mapped in AdvancedPhotoEditing.exe.config): the calls the window
    /// makes, on small images made here, read back with System.Drawing.
    /// </summary>
    public class ImageMagickBindingTests : IDisposable
    {
        /// <summary>
        /// A GUID in the name keeps parallel or leftover runs from sharing a folder.
        /// </summary>
        private readonly string m_Directory = Path.Combine(Path.GetTempPath(), "ImageMagickBindingTests-" + Guid.NewGuid().ToString("N"));

        public ImageMagickBindingTests()
        {
            Directory.CreateDirectory(m_Directory);
        }

        public void Dispose()
        {
            Directory.Delete(m_Directory, true);
        }

        [Fact]
        public void CropsDesaturatesAndSavesAnImage()
        {
            // Left half red, right half blue.
            string source = SaveBitmap("source.png", 40, 20, (x, y) => x < 20 ? Color.FromArgb(220, 40, 40) : Color.FromArgb(40, 40, 220));
            int width, height;
            // The attributes are read from the file without building an image.
            Assert.True(ImageMagickInterface.LoadImageAttributes(source, out width, out height));
            Assert.Equal(new Size(40, 20), new Size(width, height));

            IntPtr image = ImageMagickInterface.LoadImage(source);
            // The signature lies near the end of the library's Image struct: read in place, it
            // shows that MImage lines up with it.
            Assert.Equal((nuint)0xabacadab, ImageMagickInterface.ImageFromPointer(image).signature);
            // The saved result is 10 by 8, as checked below; with the offset at 24, 5 it lies
            // wholly inside the blue half, which starts at x 20.
            IntPtr cropped = ImageMagickInterface.CropImage(image, 24, 5, 10, 8);
            // Modulating with 0 removes the colour, so R, G and B must come out equal.
            IntPtr grey = ImageMagickInterface.ModulateImage(cropped, 0);
            string target = Path.Combine(m_Directory, "edited.png");
            Assert.True(ImageMagickInterface.SaveImage(grey, target));
            // Each step returned its own image, so all three are freed, newest first.
            ImageMagickInterface.DestroyImageSafe(grey);
            ImageMagickInterface.DestroyImageSafe(cropped);
            ImageMagickInterface.DestroyImageSafe(image);

            using (var edited = new Bitmap(target))
            {
                Assert.Equal(new Size(10, 8), edited.Size);
                // The centre of the 10 by 8 crop.
                Color pixel = edited.GetPixel(5, 4);
                Assert.Equal(pixel.R, pixel.G);
                Assert.Equal(pixel.G, pixel.B);
                // A grey of the blue half: far darker than a grey of the red half would be.
                Assert.InRange((int)pixel.R, 40, 140);
            }
        }

        [Fact]
        public void CompositesAPieceOntoACopyAtItsOffsetAndResizes()
        {
            string background = SaveBitmap("background.png", 40, 20, (x, y) => Color.FromArgb(200, 30, 30));
            // A 6 by 4 green piece to place on the 40 by 20 red background.
            string piece = SaveBitmap("piece.png", 6, 4, (x, y) => Color.FromArgb(30, 200, 30));
            IntPtr target = ImageMagickInterface.LoadImage(background);
            IntPtr source = ImageMagickInterface.LoadImage(piece);

            // The piece covers x 12 to 17 and y 9 to 12, so (14, 11) must be green while (11, 11)
            // and (18, 11), just outside, stay red.
            IntPtr composite = ImageMagickInterface.CompositeImageCopy(target, source, 12, 9);
            IntPtr resized = ImageMagickInterface.ResizeImage(composite, 20, 10);
            string compositeFile = Path.Combine(m_Directory, "composite.png");
            string resizedFile = Path.Combine(m_Directory, "resized.png");
            Assert.True(ImageMagickInterface.SaveImage(composite, compositeFile));
            Assert.True(ImageMagickInterface.SaveImage(resized, resizedFile));
            string targetFile = Path.Combine(m_Directory, "target.png");
            // The target is saved too, to show the composite went onto a copy and left the target
            // red.
            Assert.True(ImageMagickInterface.SaveImage(target, targetFile));
            // All four images are freed only after saving, newest first.
            foreach (IntPtr image in new[] { resized, composite, source, target })
            {
                ImageMagickInterface.DestroyImageSafe(image);
            }

            using (var result = new Bitmap(compositeFile))
            {
                Assert.Equal(Color.FromArgb(30, 200, 30), result.GetPixel(14, 11));
                Assert.Equal(Color.FromArgb(200, 30, 30), result.GetPixel(11, 11));
                Assert.Equal(Color.FromArgb(200, 30, 30), result.GetPixel(18, 11));
            }
            using (var original = new Bitmap(targetFile))
            {
                Assert.Equal(Color.FromArgb(200, 30, 30), original.GetPixel(14, 11));
            }
            int width, height;
            // The resize is checked from the saved file's attributes rather than by decoding the
            // pixels.
            Assert.True(ImageMagickInterface.LoadImageAttributes(resizedFile, out width, out height));
            Assert.Equal(new Size(20, 10), new Size(width, height));
        }

        [Fact]
        public void FillPixelsGivesTheImagesColoursAsBgr32()
        {
            string source = SaveBitmap("colours.png", 2, 1, (x, y) => x == 0 ? Color.FromArgb(200, 30, 90) : Color.FromArgb(10, 250, 60));
            IntPtr image = ImageMagickInterface.LoadImage(source);
            // GetAuthenticPixels takes an exception info, which is freed once the pixels have been
            // copied.
            IntPtr exception = ImageMagickInterface.AcquireExceptionInfo();
            // Four bytes per pixel for a 2 by 1 image.
            var pixels = new byte[2 * 4];

            ImageMagickInterface.FillPixels(pixels, ImageMagickInterface.GetAuthenticPixels(image, 0, 0, 2, 1, exception), 2, 1);
            ImageMagickInterface.DestroyExceptionInfo(exception);
            ImageMagickInterface.DestroyImageSafe(image);

            // Each pixel comes out as blue, green, red, then a zero byte: (200, 30, 90) becomes
            // 90, 30, 200, 0.
            Assert.Equal(new byte[] { 90, 30, 200, 0, 60, 250, 10, 0 }, pixels);
        }

        [Fact]
        public void AMissingFileHasNoAttributesAndNoImage()
        {
            string missing = Path.Combine(m_Directory, "missing.png");
            int width, height;

            Assert.False(ImageMagickInterface.LoadImageAttributes(missing, out width, out height));
            // A failed read returns false and reports a size of 1 by 1.
            Assert.Equal(new Size(1, 1), new Size(width, height));
            IntPtr image = ImageMagickInterface.LoadImage(missing);
            Assert.Equal(IntPtr.Zero, image);
            // ResizeImage on a null image returns null rather than failing.
            Assert.Equal(IntPtr.Zero, ImageMagickInterface.ResizeImage(image, 10, 10));
        }

        private string SaveBitmap(string name, int width, int height, Func<int, int, Color> color)
        {
            string path = Path.Combine(m_Directory, name);
            // 24 bits per pixel, so no alpha reaches the PNG; SetPixel is fast enough for images
            // this small.
            using (var bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb))
            {
                for (int x = 0; x < width; x++)
                {
                    for (int y = 0; y < height; y++)
                    {
                        bitmap.SetPixel(x, y, color(x, y));
                    }
                }
                bitmap.Save(path, ImageFormat.Png);
            }
            return path;
        }
    }
}
