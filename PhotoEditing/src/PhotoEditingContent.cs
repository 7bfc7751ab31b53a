/*
 * Drives a MainWindow through the benchmark framework's Init and Work calls. Init turns the
 * settings into window parameters and has the window build its image matrix. Work runs the
 * thumbnail, colour adjusting and batch tests in that fixed order. Any test failure ends the run
 * at once with Error and a log line, so later tests do not run. Cancellation becomes Cancel only
 * when it is seen after the first or second test.
 */
using System;
using System.Linq;
using Minotec.BenchmarkUtility;

namespace PhotoEditing
{
    /// <summary>
    /// The photo editing workload: Init sets the window up with the images named by the settings,
    /// Work drives the window's three tests (thumbnail loading, colour adjusting, batch
    /// transformation) and records their times in milliseconds, their sum as the primary result.
    /// </summary>
    public class PhotoEditingContent : BaseWorkloadContent
    {
        private readonly MainWindow m_Window;

        public PhotoEditingContent(MainWindow window)
            : base(window)
        {
            m_Window = window;
        }

        public override string GetWorkloadName()
        {
            return "Photo Editing";
        }

        /// <summary>
        /// Images are {source_directory}/{image_name_prefix}{index}{image_name_suffix} for index
        /// 0 to image_count - 1; max_parallelism (default: the processor count) bounds the threads
        /// that load and transform them.
        /// </summary>
        public override WorkloadContentResult Init()
        {
            base.Init();

            string sourceDir = SettingsParser.GetDataFilePath("source_directory");
            string imageNamePrefix = SettingsParser.GetValue("image_name_prefix");
            string imageNameSuffix = SettingsParser.GetValue("image_name_suffix");
            long imageCount = SettingsParser.GetLongValue("image_count");
            // The setting is read as a long and narrowed with a plain cast. With no setting, the
            // processor count is used, for example 8 on an eight-thread machine.
            int maxParallelism = (int)SettingsParser.GetLongValue("max_parallelism", Environment.ProcessorCount);

            m_Window.InitParameters(sourceDir, imageNamePrefix, imageCount, imageNameSuffix, maxParallelism);
            // Init's result comes from InitImageMatrix alone.
            return m_Window.InitImageMatrix() ? WorkloadContentResult.OK : WorkloadContentResult.Error;
        }

        public override WorkloadContentResult Work()
        {
            LogVerbose("PhotoEditing: thumbnail loading test.");
            if (!m_Window.RunThumbnailLoadingTest())
            {
                Log("PhotoEditing: thumbnail loading failed. " + m_Window.ErrorMessage);
                return WorkloadContentResult.Error;
            }
            double thumbnailLoading = m_Window.ThumbnailLoadTiming;
            // Cancellation is checked only between tests, so a cancel during the thumbnail test
            // still waits for that test to end.
            if (IsCancelled)
            {
                return WorkloadContentResult.Cancel;
            }

            LogVerbose("PhotoEditing: color adjusting test.");
            if (m_Window.StartColorAdjustingTest())
            {
                // The empty loop keeps calling ContinueColorAdjustingTest until it returns false
                // or the run is cancelled. All per-step work happens inside the window.
                while (!IsCancelled && m_Window.ContinueColorAdjustingTest())
                {
                }
            }
            // EndColorAdjustingTest runs on every path, even when StartColorAdjustingTest returned
            // false or the loop stopped on cancel, so the test is always closed before
            // cancellation or success is judged.
            m_Window.EndColorAdjustingTest();
            if (IsCancelled)
            {
                return WorkloadContentResult.Cancel;
            }
            if (!m_Window.ColorAdjustingTestSuccessful)
            {
                Log("PhotoEditing: color adjusting failed.");
                return WorkloadContentResult.Error;
            }
            // One-off load and display times are added to the sums of every run's adjustment and
            // display times, e.g. 300 + 200 + (400 + 450) + (100 + 120) = 1570 ms.
            double colorAdjusting = m_Window.ColorAdjustingTestLoadTiming + m_Window.ColorAdjustingTestDisplayTiming
                + m_Window.ColorAdjustingTestRunAdjustmentTiming.Sum() + m_Window.ColorAdjustingTestRunDisplayTiming.Sum();

            LogVerbose("PhotoEditing: batch transformation test.");
            if (!m_Window.RunBatchTransformationTest())
            {
                Log("PhotoEditing: batch transformation failed. " + m_Window.ErrorMessage);
                return WorkloadContentResult.Error;
            }
            double batchTransformation = m_Window.TransformationTestTiming;

            // No cancellation check follows the batch test. The primary value is the plain sum,
            // e.g. 800 + 1570 + 2100 = 4470 ms.
            ResultBuilder.AddPrimaryResult("ms", thumbnailLoading + colorAdjusting + batchTransformation);
            ResultBuilder.AddSecondaryResultValue("thumbnail_loading", "ms", thumbnailLoading);
            ResultBuilder.AddSecondaryResultValue("color_adjusting", "ms", colorAdjusting);
            ResultBuilder.AddSecondaryResultValue("batch_transformation", "ms", batchTransformation);
            return WorkloadContentResult.OK;
        }
    }
}
