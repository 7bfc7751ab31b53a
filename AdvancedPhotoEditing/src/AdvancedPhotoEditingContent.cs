using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Minotec.BenchmarkUtility;

namespace AdvancedPhotoEditing
{
    /// <summary>
    /// The advanced photo editing workload. Init sets the window up (image matrix and preview of
    /// the images named by the settings); Work edits the first image the way a user would, by
    /// moving the window's sliders and pressing its button, in four steps: colour adjusting,
    /// unsharp mask on the filter preview rectangle, noise and gaussian blur, and unsharp mask on
    /// the whole image. Each slider change is timed from the change to the redrawn preview.
    /// </summary>
    public class AdvancedPhotoEditingContent : BaseWorkloadContent
    {
        // Brightness, contrast and saturation the colour step moves through, one triple per change.
        private static readonly double[][] ColorAdjustingSteps =
        {
            new double[] { 5, 0, 100 },
            new double[] { 10, 5, 110 },
            new double[] { 15, 10, 120 },
            new double[] { 10, 8, 115 }
        };
        // Radius, sigma, amount and threshold of the two unsharp mask steps.
        private static readonly double[][] UnsharpMaskSteps =
        {
            new double[] { 2, 1, 1, 0 },
            new double[] { 3, 1.5, 1.5, 0.05 },
            new double[] { 2, 1, 1.2, 0.02 }
        };
        // Radius and sigma of the gaussian blur step.
        private static readonly double[][] GaussianBlurSteps =
        {
            new double[] { 1, 0.5 },
            new double[] { 2, 1 },
            new double[] { 1.5, 0.8 }
        };

        private readonly MainWindow m_Window;
        private IArchiveReader m_ArchiveReader;

        public AdvancedPhotoEditingContent(MainWindow window)
            : base(window)
        {
            m_Window = window;
        }

        public override string GetWorkloadName()
        {
            return "Advanced Photo Editing";
        }

        /// <summary>
        /// Starts MagickCore.
        /// </summary>
        public override unsafe WorkloadContentResult SingleInit()
        {
            ImageMagickInterface.MagickCoreGenesis(null, MagickBooleanType.MagickFalse);
            return base.SingleInit();
        }

        /// <summary>
        /// Selects the OpenCL device opencl_11_device names ("off" or "platform.device"; one that
        /// is not there fails Init). The window reads its own settings; images are
        /// {folder}\{image_name_prefix}{index}{image_name_suffix}, the folder being source_directory,
        /// or base_temp_path where they are extracted to when they are names inside the archive.
        /// The matrix slots the window creates blank are filled here with the images scaled to them.
        /// </summary>
        public override WorkloadContentResult Init()
        {
            base.Init();

            string sourceDirectory = SettingsParser.GetDataFilePath("source_directory");
            string imageNamePrefix = SettingsParser.GetValue("image_name_prefix");
            string imageNameSuffix = SettingsParser.GetValue("image_name_suffix");
            long imageCount = SettingsParser.GetLongValue("image_count");

            string device = SettingsParser.GetValue(SettingName.OpenCL11Device, "off");
            string[] indices = device.Split('.');
            uint platformIndex = 0, deviceIndex = 0;
            string deviceName = string.Empty, deviceId = string.Empty;
            if (device.Equals("off", StringComparison.OrdinalIgnoreCase)
                ? !ImageMagickInterface.DisableMagickOpenCL(out deviceName, out deviceId)
                : indices.Length != 2 || !uint.TryParse(indices[0], out platformIndex) || !uint.TryParse(indices[1], out deviceIndex)
                  || !ImageMagickInterface.SelectMagickOpenCLDevice(platformIndex, deviceIndex, out deviceName, out deviceId))
            {
                Log("AdvancedPhotoEditing: OpenCL device " + device + " could not be selected.");
                return WorkloadContentResult.Error;
            }
            LogVerbose("AdvancedPhotoEditing: OpenCL device " + deviceId + ": " + deviceName);

            if (SettingsParser.GetValue(SettingName.Archive) != string.Empty)
            {
                sourceDirectory = SettingsParser.GetValue(SettingName.BaseTempPath);
                m_ArchiveReader = BenchmarkUtilityFactory.Instance.CreateArchiveReader();
                m_ArchiveReader.AddArchiveFile(SettingsParser.GetDataFilePath(SettingName.Archive));
                for (int index = 0; index < imageCount; ++index)
                {
                    m_ArchiveReader.Extract(imageNamePrefix + index + imageNameSuffix, sourceDirectory);
                }
            }

            m_Window.Init(sourceDirectory, SettingsParser);
            OnWindow(m_Window.InitImageMatrix);
            for (int index = 0; index < imageCount && !IsCancelled; ++index)
            {
                IntPtr image = ImageMagickInterface.LoadImage(sourceDirectory + "\\" + imageNamePrefix + index + imageNameSuffix);
                OnWindow(() =>
                {
                    WriteableBitmap slot = m_Window.GetMatrixElement(index);
                    if (slot != null)
                    {
                        IntPtr resized = ImageMagickInterface.ResizeImage(image, slot.PixelWidth, slot.PixelHeight);
                        ImageMagickInterface.CopyToWriteableBitmap(resized, ref slot);
                        ImageMagickInterface.DestroyImageSafe(resized);
                    }
                });
                ImageMagickInterface.DestroyImageSafe(image);
            }
            OnWindow(m_Window.InitImagePreview);

            if (IsCancelled)
            {
                return WorkloadContentResult.Cancel;
            }
            if (!m_Window.ProcessingSuccessful)
            {
                Log("AdvancedPhotoEditing: loading the images failed.");
                return WorkloadContentResult.Error;
            }
            return WorkloadContentResult.OK;
        }

        public override WorkloadContentResult Work()
        {
            double colorAdjusting = 0;
            double unsharpMask1 = 0;
            double gaussianBlur = 0;

            LogVerbose("AdvancedPhotoEditing: color adjusting.");
            OnWindow(() => m_Window.ColorTab.IsSelected = true);
            foreach (double[] step in ColorAdjustingSteps)
            {
                colorAdjusting += SetSlider(m_Window.BrightnessSlider, step[0]);
                colorAdjusting += SetSlider(m_Window.ContrastSlider, step[1]);
                colorAdjusting += SetSlider(m_Window.SaturationSlider, step[2]);
            }
            OnWindow(m_Window.UpdateReferenceImage);
            if (IsCancelled)
            {
                return WorkloadContentResult.Cancel;
            }

            LogVerbose("AdvancedPhotoEditing: unsharp mask on the filter preview.");
            OnWindow(() => m_Window.UnsharpTab.IsSelected = true);
            OnWindow(m_Window.CreateFilterPreviewRectangle);
            foreach (double[] step in UnsharpMaskSteps)
            {
                unsharpMask1 += SetUnsharpMask(step);
            }
            OnWindow(m_Window.FreeFilterPreviewRectangle);
            if (IsCancelled)
            {
                return WorkloadContentResult.Cancel;
            }

            LogVerbose("AdvancedPhotoEditing: noise and gaussian blur.");
            OnWindow(() => m_Window.BlurTab.IsSelected = true);
            gaussianBlur += Timed(() => m_Window.AddNoiseButton.RaiseEvent(new RoutedEventArgs(ButtonBase.ClickEvent)));
            OnWindow(m_Window.UpdateReferenceImage);
            foreach (double[] step in GaussianBlurSteps)
            {
                gaussianBlur += SetSlider(m_Window.GaussianBlurRadiusSlider, step[0]);
                gaussianBlur += SetSlider(m_Window.GaussianBlurSigmaSlider, step[1]);
            }
            OnWindow(m_Window.UpdateReferenceImage);
            if (IsCancelled)
            {
                return WorkloadContentResult.Cancel;
            }

            LogVerbose("AdvancedPhotoEditing: unsharp mask on the whole image.");
            OnWindow(() => m_Window.UnsharpTab.IsSelected = true);
            double unsharpMask2 = Timed(m_Window.UpdateReferenceImageWithCurrentUnsharpMask);

            if (!m_Window.ProcessingSuccessful)
            {
                Log("AdvancedPhotoEditing: image processing failed.");
                return WorkloadContentResult.Error;
            }

            ResultBuilder.AddPrimaryResult("ms", colorAdjusting + unsharpMask1 + gaussianBlur + unsharpMask2);
            ResultBuilder.AddSecondaryResultValue("color_adjusting", "ms", colorAdjusting);
            ResultBuilder.AddSecondaryResultValue("unsharp_mask_adjusting_1", "ms", unsharpMask1);
            ResultBuilder.AddSecondaryResultValue("gaussian_blur_adjusting", "ms", gaussianBlur);
            ResultBuilder.AddSecondaryResultValue("unsharp_mask_adjusting_2", "ms", unsharpMask2);
            return WorkloadContentResult.OK;
        }

        /// <summary>
        /// The images extracted from the archive are deleted.
        /// </summary>
        public override bool Deinit()
        {
            if (m_ArchiveReader != null)
            {
                m_ArchiveReader.DeleteExtractedFiles();
                m_ArchiveReader = null;
            }
            return base.Deinit();
        }

        /// <summary>
        /// The four unsharp sliders are set with the callbacks off and the last one with them on,
        /// so the preview is redrawn once for the whole step.
        /// </summary>
        private double SetUnsharpMask(double[] step)
        {
            OnWindow(() =>
            {
                m_Window.SliderCallbacksAreEnabled = false;
                m_Window.UnsharpMaskRadiusSlider.Value = step[0];
                m_Window.UnsharpMaskSigmaSlider.Value = step[1];
                m_Window.UnsharpMaskAmountSlider.Value = step[2];
                m_Window.SliderCallbacksAreEnabled = true;
            });
            return SetSlider(m_Window.UnsharpMaskThresholdSlider, step[3]);
        }

        /// <summary>
        /// Moves a slider; its ValueChanged handler redraws the preview before the value setter
        /// returns. Gives the milliseconds taken.
        /// </summary>
        private double SetSlider(Slider slider, double value)
        {
            return Timed(() => slider.Value = value);
        }

        private double Timed(Action action)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            OnWindow(action);
            return stopwatch.Elapsed.TotalMilliseconds;
        }

        /// <summary>
        /// Runs the action on the window's UI thread and waits for it.
        /// </summary>
        private void OnWindow(Action action)
        {
            m_Window.Dispatcher.Invoke(DispatcherPriority.Send, action);
        }
    }
}
