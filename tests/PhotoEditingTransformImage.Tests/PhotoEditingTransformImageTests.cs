/*
 * Runs the image transform program on a two-pixel PNG and checks the written image's size and
 * pixel colours, or checks that bad input writes no file. Arguments go in this order: quoted
 * source and target paths, then brightness, contrast, saturation, gamma and a rotate/flip code.
 * Each test works in its own temporary folder.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Tests.Shared;
using Xunit;

namespace PhotoEditingTransformImage.Tests
{
    public class PhotoEditingTransformImageTests
    {
        private static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PhotoEditingTransformImage.exe");

        /// <summary>A 2x1 24-bit PNG: a brownish pixel on the left, white on the right.</summary>
        private static string MakeSource(string dir)
        {
            string path = Path.Combine(dir, "source.png");
            using (var image = new Bitmap(2, 1, PixelFormat.Format24bppRgb))
            {
                // Red 128, green 64 and blue 32 at full alpha. The 24-bit format stores no alpha.
                image.SetPixel(0, 0, Color.FromArgb(255, 128, 64, 32));
                image.SetPixel(1, 0, Color.White);
                image.Save(path, ImageFormat.Png);
            }
            return path;
        }

        private static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "PhotoEditingTransformImage.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Accepts each channel within one either side of the expected value, so an expected 179
        /// accepts anything from 178 to 180.
        /// </summary>
        private static void AssertPixel(int r, int g, int b, Color actual)
        {
            // GDI+ may round or truncate the last step.
            Assert.InRange(actual.R, r - 1, r + 1);
            Assert.InRange(actual.G, g - 1, g + 1);
            Assert.InRange(actual.B, b - 1, b + 1);
        }

        [Fact]
        public void TransformAdjustsColoursAndRotatesAndFlips()
        {
            string dir = NewDir();
            string source = MakeSource(dir);
            string target = Path.Combine(dir, "target.png");

            // brightness 0.1, contrast 1.2, saturation 1, gamma 1, Rotate270FlipX (a quarter turn clockwise, then upside down)
            var run = ProgramRunner.Run(Exe, $"\"{source}\" \"{target}\" 0.1 1.2 1 1 7", dir);

            // An empty standard error means the program reported no failure.
            Assert.Equal(string.Empty, run.Error);
            using (var result = new Bitmap(target))
            {
                // The rotation turns the 2x1 source into a 1x2 image.
                Assert.Equal(new Size(1, 2), result.Size);
                // Each channel c becomes 1.2 c + 0.1, in 0..1 units, clamped at 1.
                AssertPixel(255, 255, 255, result.GetPixel(0, 0));
                // Worked through for the brown pixel: red gives 1.2 * 128 / 255 + 0.1 = 0.702, and
                // times 255 that is 179. Green gives 102.3 and blue 63.9, so 102 and 64. White
                // gives 1.3, clamped to 255. White ends on top and brown below.
                AssertPixel(179, 102, 64, result.GetPixel(0, 1));
            }
        }

        [Fact]
        public void SaturationZeroTurnsColoursIntoTheirGreyAndKeepsWhite()
        {
            string dir = NewDir();
            string source = MakeSource(dir);
            string target = Path.Combine(dir, "target.png");

            // Rotate/flip code 0 is RotateNoneFlipNone, so the pixels are read at their source
            // places.
            var run = ProgramRunner.Run(Exe, $"\"{source}\" \"{target}\" 0 1 0 1 0", dir);

            Assert.Equal(string.Empty, run.Error);
            using (var result = new Bitmap(target))
            {
                // 0.3086 * 128 + 0.6094 * 64 + 0.0820 * 32 = 81.1
                AssertPixel(81, 81, 81, result.GetPixel(0, 0));
                // The grey weights add up to 1, so 255 in every channel stays 255.
                AssertPixel(255, 255, 255, result.GetPixel(1, 0));
            }
        }

        /// <summary>
        /// The first case passes six arguments instead of seven; the second names a source that
        /// does not exist.
        /// </summary>
        [Theory]
        [InlineData("\"{0}\" \"{1}\" 0 1 1 1", "incorrect args")]
        [InlineData("\"{0}.missing\" \"{1}\" 0 1 1 1 0", "System.ArgumentException")]
        public void BadInputIsReportedAndNothingIsWritten(string arguments, string error)
        {
            string dir = NewDir();
            string source = MakeSource(dir);
            string target = Path.Combine(dir, "target.png");

            var run = ProgramRunner.Run(Exe, string.Format(arguments, source, target), dir);

            // The exit code is 0 even on failure, because the program reports the problem only on
            // standard error.
            Assert.Equal(0, run.ExitCode);
            Assert.Contains(error, run.Error);
            Assert.False(File.Exists(target));
        }
    }
}
