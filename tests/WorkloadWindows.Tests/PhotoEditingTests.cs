/*
 * Tests the OperationParallelizer, the colour transform and ImageMatrixElement without WPF, each
 * test in its own temp folder. The parallelizer tests run counting operations and check that every
 * index runs exactly once, that no more than the given number run at the same time, that an
 * operation returning false or throwing clears AllOperationsSucceeded without stopping the others,
 * and that StopThread starts nothing further. The transform and element tests draw solid bitmaps
 * and compare colours within a tolerance of 2.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using PhotoEditing;
using Xunit;

namespace WorkloadWindows.Tests
{
    /// <summary>
    /// 016 PhotoEditing's parts that run without WPF: the parallel runner of the thumbnail and
    /// batch tests, the colour transformation (017's colour matrix) and the matrix element.
    /// </summary>
    public class PhotoEditingTests : IDisposable
    {
        private readonly string m_Directory = Path.Combine(Path.GetTempPath(), "PhotoEditingTests-" + Guid.NewGuid().ToString("N"));

        public PhotoEditingTests()
        {
            Directory.CreateDirectory(m_Directory);
        }

        public void Dispose()
        {
            Directory.Delete(m_Directory, true);
        }

        [Fact]
        public void ParallelizerRunsEveryOperationOnceWithinItsParallelism()
        {
            // A count per index, so any operation run twice shows up as a count above one.
            var runs = new ConcurrentDictionary<int, int>();
            int running = 0, mostRunning = 0;
            Func<int, bool> operation = index =>
            {
                // The increment before the work and the decrement after bound how many operations
                // are inside at once; mostRunning keeps the highest count seen.
                int now = Interlocked.Increment(ref running);
                InterlockedMax(ref mostRunning, now);
                // The short sleep makes operations overlap, so the limit on parallelism is
                // actually exercised.
                Thread.Sleep(5);
                runs.AddOrUpdate(index, 1, (key, count) => count + 1);
                Interlocked.Decrement(ref running);
                return true;
            };

            // 24 operations with parallelism 3, matching the runs.Count and mostRunning checks
            // below.
            var parallelizer = new OperationParallelizer(24, operation, 3);
            parallelizer.StartThread();
            Assert.True(parallelizer.FinishedEvent.WaitOne(10000));
            parallelizer.StopThread();

            Assert.True(parallelizer.AllOperationsSucceeded);
            Assert.Equal(24, runs.Count);
            Assert.All(runs.Values, count => Assert.Equal(1, count));
            Assert.InRange(mostRunning, 1, 3);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void OneFailedOrThrowingOperationFailsTheRunButNotTheOthers(bool throws)
        {
            var runs = new ConcurrentDictionary<int, bool>();
            Func<int, bool> operation = index =>
            {
                runs[index] = true;
                // Index 2 fails in both theory cases: by throwing in one and by returning false in
                // the other.
                if (index == 2 && throws)
                {
                    throw new InvalidOperationException("broken image");
                }
                return index != 2;
            };

            var parallelizer = new OperationParallelizer(6, operation, 2);
            parallelizer.StartThread();
            Assert.True(parallelizer.FinishedEvent.WaitOne(10000));

            Assert.False(parallelizer.AllOperationsSucceeded);
            // All six still ran, so the one failure stopped none of the others.
            Assert.Equal(6, runs.Count);
        }

        [Fact]
        public async Task StopThreadStartsNoFurtherOperations()
        {
            var gate = new ManualResetEventSlim(false);
            var stopping = new ManualResetEventSlim(false);
            int started = 0;
            // With parallelism 1 and the gate closed, only the first of the five operations can be
            // running.
            var parallelizer = new OperationParallelizer(5, index => { Interlocked.Increment(ref started); gate.Wait(); return true; }, 1);
            parallelizer.StartThread();
            // Waits until that first operation is in progress and held at the gate.
            SpinWait.SpinUntil(() => Volatile.Read(ref started) == 1, 10000);

            // StopThread runs on a task, so the test thread stays free to open the gate.
            Task stop = Task.Run(() => { stopping.Set(); parallelizer.StopThread(); });
            stopping.Wait();
            // Gives StopThread time to take effect before the gate opens; if a second operation
            // were started afterwards, started would reach 2.
            Thread.Sleep(200);
            gate.Set();
            // StopThread must return within 10 s of the gate opening.
            Assert.Same(stop, await Task.WhenAny(stop, Task.Delay(10000)));

            Assert.Equal(1, started);
            Assert.True(parallelizer.FinishedEvent.WaitOne(0));
            // Four operations never ran, so the run cannot count as fully successful.
            Assert.False(parallelizer.AllOperationsSucceeded);
        }

        /// <summary>
        /// Expected values follow the colour matrix: contrast scales, brightness adds, saturation
        /// mixes towards the luminance 0.3086 R + 0.6094 G + 0.0820 B.
        /// </summary>
        [Theory]
        [InlineData(0.1f, 1.2f, 1f, 128, 64, 32, 179, 102, 64)]
        [InlineData(0f, 1f, 0f, 200, 50, 30, 95, 95, 95)]
        public void TransformBitmapColorsAppliesBrightnessContrastAndSaturation(float brightness, float contrast, float saturation,
            int r, int g, int b, int expectedR, int expectedG, int expectedB)
        {
            Bitmap source = SolidBitmap(8, 6, Color.FromArgb(r, g, b));
            // Worked for the first case: R 128 × 1.2 + 0.1 × 255 = 179.1, G 64 × 1.2 + 25.5 =
            // 102.3, B 32 × 1.2 + 25.5 = 63.9. In the second case, saturation 0 gives 200 × 0.3086
            // + 50 × 0.6094 + 30 × 0.0820 ≈ 94.7 in every channel.
            Bitmap transformed = ImageTransformer.TransformBitmapColors(ref source, brightness, contrast, saturation, 1f);

            Assert.Equal(new Size(8, 6), transformed.Size);
            Color pixel = transformed.GetPixel(3, 2);
            // A tolerance of 2 absorbs rounding in the float matrix.
            Assert.InRange(pixel.R, expectedR - 2, expectedR + 2);
            Assert.InRange(pixel.G, expectedG - 2, expectedG + 2);
            Assert.InRange(pixel.B, expectedB - 2, expectedB + 2);
            // Although passed by ref, the source must keep its colour.
            Assert.Equal(Color.FromArgb(r, g, b), source.GetPixel(3, 2));
        }

        [Fact]
        public void MatrixElementTransformsItsImageAndLoadsTheThumbnailOfTheResult()
        {
            SolidBitmap(64, 32, Color.FromArgb(120, 90, 60)).Save(Path.Combine(m_Directory, "photo0.png"), ImageFormat.Png);
            var element = new ImageMatrixElement(m_Directory, "photo0.png");

            // The false flag loads the thumbnail from the original image.
            Assert.True(element.LoadThumbnail(16, 16, false));
            Assert.True(element.TransformImage(-0.03821f, 1.164102f, 2.85177f, 1.0f));
            // The true flag asks for the thumbnail of the transformed image, which exists only
            // after TransformImage.
            Assert.True(element.LoadThumbnail(16, 16, true));
            Assert.False(element.Failed);
            Assert.Equal("", element.ErrorMessage);
        }

        [Theory]
        [InlineData("missing.png", false, false)]
        [InlineData("missing.png", true, false)]
        [InlineData("photo0.png", false, true)]
        public void MatrixElementFailuresKeepTheFirstMessage(string imageName, bool transform, bool thumbnailFromTransformed)
        {
            // photo0.png always exists; the third case fails because it asks for a transformed
            // thumbnail before any transform has been made.
            SolidBitmap(8, 8, Color.White).Save(Path.Combine(m_Directory, "photo0.png"), ImageFormat.Png);
            var element = new ImageMatrixElement(m_Directory, imageName);

            bool result = transform ? element.TransformImage(0f, 1f, 1f, 1f) : element.LoadThumbnail(8, 8, thumbnailFromTransformed);
            string firstMessage = element.ErrorMessage;
            // A second failing call, after which the message must still be the first one.
            element.LoadThumbnail(8, 8, true);

            Assert.False(result);
            Assert.True(element.Failed);
            Assert.Contains(imageName, firstMessage);
            Assert.Equal(firstMessage, element.ErrorMessage);
        }

        private static Bitmap SolidBitmap(int width, int height, Color color)
        {
            // Clear fills every pixel with the colour, so any pixel can be sampled.
            var bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(color);
            }
            return bitmap;
        }

        private static void InterlockedMax(ref int target, int value)
        {
            int current;
            // Retries only while value is still larger and another thread changed the target
            // between the read and the CompareExchange; the loop stops as soon as the stored
            // maximum is at least value.
            while (value > (current = Volatile.Read(ref target)) && Interlocked.CompareExchange(ref target, value, current) != current)
            {
            }
        }
    }
}
