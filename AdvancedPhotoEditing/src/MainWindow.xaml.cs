/*
 * Drives a photo-editing benchmark workload through a WPF window. The constructor hands the window
 * to the workload content, which then calls Init, the image setup methods and the filter methods.
 * Init reads the settings, InitImageMatrix and InitImagePreview load the images, and slider and
 * button handlers build a new native image from the reference image and show a resized copy.
 * UpdateReferenceImage then commits that result as the new reference. The window owns three native
 * image pointers and frees each one before replacing it. FailIf folds every failure into one flag
 * that the workload reads back through ProcessingSuccessful.
 */
using Minotec.BenchmarkUtility;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace AdvancedPhotoEditing
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // The workload runs on another thread, so the UI thread stays free to run the event
            // handlers.
            IWorkloadContent benchCase = new AdvancedPhotoEditingContent(this);
            WorkloadTool.RunWorkloadContentThreaded(benchCase);
        }

        private bool        m_SliderCallbacksAreEnabled = true;
        private string      m_SourceDirectory;          //Input images will be read from here.
        private string      m_ImageNamePrefix;          //Input image names have this format: {m_SourceDirectory}m_ImageNamePrefix{index}m_ImageNameSuffix
                                                        //where index is an increasing number.
        private string      m_ImageNameSuffix;
        /// <summary>
        /// Files are numbered 0 to m_ImageCount - 1.
        /// </summary>
        private long        m_ImageCount;               //How many images to find in the source directory. First image is always index 0.

        /// <summary>
        /// Both start at -1 until Init reads them, and InitImagePreview later overwrites them with
        /// the fitted size.
        /// </summary>
        private int         m_PreviewImageWidth  = -1;
        private int         m_PreviewImageHeight = -1;
        private int         m_MatrixElementWidth = -1;
        private int         m_MatrixElementHeight= -1;

        private int         m_FilterPreviewRectangleX = -1; //In pixels
        private int         m_FilterPreviewRectangleY = -1; //In pixels
        private int         m_FilterPreviewRectangleW = -1;
        private int         m_FilterPreviewRectangleH = -1;

        private WriteableBitmap m_DisplayedImage;           //Member of the UI. It is updated from a CPU-stored resized image.
        private WriteableBitmap[] m_ImagesInMatrix;         //Bitmaps shown in the matrix of small images.

        /// <summary>
        /// The window owns all three pointers. Each is released through DestroyImageSafe or
        /// DestroyImage before it is reassigned, and IntPtr.Zero marks an empty slot.
        /// </summary>
        private IntPtr  m_ReferenceImage = IntPtr.Zero;     //CPU memory. All operations are based on this image.
        private IntPtr  m_AdjustedImage = IntPtr.Zero;      //CPU memory. Image in the editing process, which results in m_ReferenceImage.
        private IntPtr  m_FilterPreviewImage = IntPtr.Zero; //CPU memory. A copy of full size image, cropped to the size of the filter preview rectangle.
        IList<double>   m_ColorAdjustingLatency                 = new List<double>();
        IList<double>   m_UnsharpMaskAdjusting1Latency          = new List<double>();
        IList<double>   m_GaussianBlurAdjustingLatency          = new List<double>();
        IList<double>   m_UnsharpMaskAdjusting2Latency          = new List<double>();

        bool m_ProcessingSuccessful = true;

        public void Init(String sourceDir, ISettingsParser settingsParser)
        {
            m_SourceDirectory = sourceDir;
            m_ImageNamePrefix = settingsParser.GetValue("image_name_prefix");
            m_ImageCount      = settingsParser.GetLongValue("image_count");
            m_ImageNameSuffix = settingsParser.GetValue("image_name_suffix");
            m_PreviewImageWidth  = (int)settingsParser.GetLongValue("preview_image_width");
            m_PreviewImageHeight = (int)settingsParser.GetLongValue("preview_image_height");
            m_MatrixElementWidth = (int)settingsParser.GetLongValue("image_matrix_element_width");
            m_MatrixElementHeight= (int)settingsParser.GetLongValue("image_matrix_element_height");
            
            m_FilterPreviewRectangleX = (int)settingsParser.GetLongValue("filter_preview_rectangle_x", 1);
            m_FilterPreviewRectangleY = (int)settingsParser.GetLongValue("filter_preview_rectangle_y", 1);
            m_FilterPreviewRectangleW = (int)settingsParser.GetLongValue("filter_preview_rectangle_width", 1);
            m_FilterPreviewRectangleH = (int)settingsParser.GetLongValue("filter_preview_rectangle_height", 1);

            String action = settingsParser.GetValue("action", "interactive");
            // The check ignores case, so "OpenCL_Test" also keeps the window hidden and its title
            // unset.
            if (!action.Equals("opencl_test", StringComparison.InvariantCultureIgnoreCase))
            {
                // Title and Visibility belong to the window's thread, so they are set through the
                // dispatcher. Invoke blocks until that is done, so the window is visible before
                // Init returns.
                Dispatcher.Invoke(DispatcherPriority.Send, new Action(delegate()
                {
                    this.Title = settingsParser.GetValue("window_title");
                    this.Visibility = System.Windows.Visibility.Visible;
                }));
            }
        }

        public bool ProcessingSuccessful
        {
            get { return m_ProcessingSuccessful; }
        }

        private void FailIf(bool condition)
        {
            // The flag is sticky: FailIf(true) clears it, and no later FailIf(false) sets it back.
            m_ProcessingSuccessful &= !condition;
        }

        public void InitImageMatrix()
        {
            // Slots are left null after the first failed load, because the loop stops there.
            m_ImagesInMatrix = new WriteableBitmap[m_ImageCount];

            bool success = true;
            // An Image element is added to the grid before its file is checked, so a failed load
            // still leaves one empty element in the grid.
            for (int imageTotal = 0; success && imageTotal < m_ImageCount; ++imageTotal)
            {
                //Create an image object in the image matrix grid defined in MainWindow.xaml
                Image imageObject = new Image();
                imageObject.Stretch = System.Windows.Media.Stretch.None;
                ImageMatrixGrid.Children.Add(imageObject);

                Int32 imageW, imageH;
                Int32 imageAdjustedW, imageAdjustedH;

                //Load input image.
                String fileName = m_SourceDirectory + "\\" + m_ImageNamePrefix + imageTotal + m_ImageNameSuffix;
                // The index is written in decimal: a prefix "img" with suffix ".png" and index 3
                // gives "{dir}\img3.png".
                success = ImageMagickInterface.LoadImageAttributes(fileName, out imageW, out imageH);

                if (success)
                {
                    //Clamp the source image in the slot in the grid
                    FitCoordinates(imageW, imageH, m_MatrixElementWidth, m_MatrixElementHeight, out imageAdjustedW, out imageAdjustedH);

                    //Create a bitmap associated to the image object, which upon refreshing will be connected to the ImageMatrixGrid
                    m_ImagesInMatrix[imageTotal] = new WriteableBitmap(imageAdjustedW, imageAdjustedH, 96, 96, PixelFormats.Bgr32, null);
                    // The element shows the still-empty bitmap; GetMatrixElement gives callers
                    // access to fill it later.
                    imageObject.Source = m_ImagesInMatrix[imageTotal];
                }
            }
            FailIf(!success);
        }

        public void InitImagePreview()
        {
            //Switch to the tab with live editing tabs.
            EditTab.IsSelected = true;

            //The first image of the image set is used for editing.
            String firstFileName = m_SourceDirectory + "\\" + m_ImageNamePrefix + "0" + m_ImageNameSuffix;
            Int32 imageW, imageH;

            //Find out how big the first image actually is.
            bool success = ImageMagickInterface.LoadImageAttributes(firstFileName, out imageW, out imageH);
            // On success the configured preview size is replaced with the fitted size. A second
            // call would therefore fit into the previous result instead of the setting.
            if (success)
            {
                //Adjusted image dimensions in m_PreviewImageWidth and m_PreviewImageHeight are adjusted in relation to the original image dimensions.
                FitCoordinates(imageW, imageH, m_PreviewImageWidth, m_PreviewImageHeight, out m_PreviewImageWidth, out m_PreviewImageHeight);
            
                //Load and downsize the first image.
                m_ReferenceImage = ImageMagickInterface.LoadImage(firstFileName);
                // The reference keeps full resolution and only this temporary copy is downsized.
                // The copy is freed once it has been copied into the display bitmap.
                IntPtr firstImageResized = ImageMagickInterface.ResizeImage(m_ReferenceImage, m_PreviewImageWidth, m_PreviewImageHeight);

                //Copy the first image into the main display.
                m_DisplayedImage = ImageMagickInterface.ImageToWriteableBitmap(firstImageResized);

                //Clean up.
                ImageMagickInterface.DestroyImageSafe(firstImageResized);

                //Indicate to the rest of the code that the load and copy operations went OK (= bitmap isn't null).
                success = m_DisplayedImage != null;
            }

            //Update UI
            if (success)
            {
                // Nothing is shown if loading failed, and the failure is recorded below.
                ImagePreviewCanvas.Source = m_DisplayedImage;
            }

            FailIf(!success);
        }
        
        /// <summary>
        /// Returns null for a slot whose load failed or was never reached.
        /// </summary>
        public WriteableBitmap GetMatrixElement(int index)
        {
            return m_ImagesInMatrix[index];
        }

        public bool SliderCallbacksAreEnabled
        {
            get { return m_SliderCallbacksAreEnabled; }
            set { m_SliderCallbacksAreEnabled = value; }
        }

        //Modifies the image in m_AdjustedImage with slider values
        private void OnColorScrollBarValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // The handler can fire while the window is still being built from XAML, before the
            // reference image exists.
            if (IsInitialized)
            {
                // Every change rebuilds the adjusted image from the reference, so effects do not
                // pile up; the previous result is freed first.
                FreeAdjustedImage();

                double brightness = BrightnessSlider.Value;
                double contrast = ContrastSlider.Value;
                // The saturation value is truncated, so a slider value of 150.7 becomes 150.
                int saturation = (int)SaturationSlider.Value;

                IntPtr finalImage1 = ImageMagickInterface.BrightnessContrastImageCopy(m_ReferenceImage, brightness, contrast);
                m_AdjustedImage = ImageMagickInterface.ModulateImage(finalImage1, saturation);
                // The brightness and contrast step is only an intermediate and is freed once
                // modulation has made its own image.
                ImageMagickInterface.DestroyImageSafe(finalImage1);

                //Display the new image
                IntPtr resizedImage = ImageMagickInterface.ResizeImage(m_AdjustedImage, m_PreviewImageWidth, m_PreviewImageHeight);
                ImageMagickInterface.CopyToWriteableBitmap(resizedImage, ref m_DisplayedImage);
                // Only the resize result is checked; a failed resize is recorded as a failure for
                // the whole run.
                FailIf(resizedImage == IntPtr.Zero);
                ImageMagickInterface.DestroyImageSafe(resizedImage);
            }
        }


        /// <summary>
        /// Noise is applied to the reference each time, so repeated clicks replace rather than add
        /// to the previous noise until the reference is updated.
        /// </summary>
        private void OnAddNoiseClicked(object sender, RoutedEventArgs e)
        {
            FreeAdjustedImage();

            m_AdjustedImage = ImageMagickInterface.AddNoiseImage(m_ReferenceImage, NoiseType.GaussianNoise);
            IntPtr resizedImage = ImageMagickInterface.ResizeImage(m_AdjustedImage, m_PreviewImageWidth, m_PreviewImageHeight);
            ImageMagickInterface.CopyToWriteableBitmap(resizedImage, ref m_DisplayedImage);
            FailIf(resizedImage == IntPtr.Zero);
            ImageMagickInterface.DestroyImageSafe(resizedImage);
        }

        private void OnGaussianBlurScrollBarValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (IsInitialized)
            {
                FreeAdjustedImage();

                double radius = GaussianBlurRadiusSlider.Value;
                double sigma = GaussianBlurSigmaSlider.Value;
                // The blur always starts from the reference, so radius and sigma changes are not
                // applied on top of each other.
                m_AdjustedImage = ImageMagickInterface.GaussianBlurImage(m_ReferenceImage, radius, sigma);

                IntPtr resizedImage = ImageMagickInterface.ResizeImage(m_AdjustedImage, m_PreviewImageWidth, m_PreviewImageHeight);
                ImageMagickInterface.CopyToWriteableBitmap(resizedImage, ref m_DisplayedImage);
                FailIf(resizedImage == IntPtr.Zero);
                ImageMagickInterface.DestroyImageSafe(resizedImage);
            }
        }

        /// <summary>
        /// Sharpens only the cropped filter preview region and pastes it onto a copy of the full
        /// reference at the rectangle's origin. m_AdjustedImage is left alone.
        /// CreateFilterPreviewRectangle must have run first. SliderCallbacksAreEnabled lets the
        /// caller set several sliders without a rebuild for each one.
        /// </summary>
        private void OnUnsharpMaskScrollBarValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (IsInitialized && SliderCallbacksAreEnabled)
            {
                double radius = UnsharpMaskRadiusSlider.Value;
                double sigma = UnsharpMaskSigmaSlider.Value;
                double amount = UnsharpMaskAmountSlider.Value;
                double threshold = UnsharpMaskThresholdSlider.Value;
                IntPtr croppedImage = ImageMagickInterface.UnsharpMaskImage(m_FilterPreviewImage, radius, sigma, amount, threshold);
                IntPtr finalImage1 = ImageMagickInterface.CompositeImageCopy(m_ReferenceImage, croppedImage,
                                                                    m_FilterPreviewRectangleX, m_FilterPreviewRectangleY);
                IntPtr resizedImage = ImageMagickInterface.ResizeImage(finalImage1, m_PreviewImageWidth, m_PreviewImageHeight);

                // The composite and the sharpened crop are freed at once; the resized image is
                // kept until it has been copied.
                ImageMagickInterface.DestroyImageSafe(finalImage1);
                ImageMagickInterface.DestroyImageSafe(croppedImage);

                ImageMagickInterface.CopyToWriteableBitmap(resizedImage, ref m_DisplayedImage);
                FailIf(resizedImage == IntPtr.Zero);
                ImageMagickInterface.DestroyImageSafe(resizedImage);
            }
        }

        public void CreateFilterPreviewRectangle()
        {
            // The crop is taken once from the current reference and is reused by every
            // unsharp-mask slider change until it is freed.
            m_FilterPreviewImage = ImageMagickInterface.CropImage(m_ReferenceImage, m_FilterPreviewRectangleX,
                                                m_FilterPreviewRectangleY, m_FilterPreviewRectangleW, m_FilterPreviewRectangleH);
            FailIf(m_FilterPreviewImage == IntPtr.Zero);
        }

        public void FreeFilterPreviewRectangle()
        {
            // Freeing a rectangle that was never created counts as a failure.
            FailIf(m_FilterPreviewImage == IntPtr.Zero);
            ImageMagickInterface.DestroyImageSafe(m_FilterPreviewImage);
        }

        /// <summary>
        /// Commits the last adjustment. The old reference is freed and the adjusted pointer is
        /// moved into its place, then cleared so FreeAdjustedImage cannot destroy the new
        /// reference. If no adjustment exists, the reference becomes IntPtr.Zero.
        /// </summary>
        public void UpdateReferenceImage()
        {
            ImageMagickInterface.DestroyImageSafe(m_ReferenceImage);
            m_ReferenceImage = m_AdjustedImage;
            m_AdjustedImage = IntPtr.Zero;
        }

        /// <summary>
        /// Applies the current slider settings to the whole reference rather than the preview crop.
        /// Any pending adjusted image is discarded first.
        /// </summary>
        public void UpdateReferenceImageWithCurrentUnsharpMask()
        {
            double radius = UnsharpMaskRadiusSlider.Value;
            double sigma = UnsharpMaskSigmaSlider.Value;
            double amount = UnsharpMaskAmountSlider.Value;
            double threshold = UnsharpMaskThresholdSlider.Value;

            ImageMagickInterface.DestroyImageSafe(m_AdjustedImage);
            m_AdjustedImage = IntPtr.Zero;

            IntPtr sharpenedImage = ImageMagickInterface.UnsharpMaskImage(m_ReferenceImage, radius, sigma, amount, threshold);
            ImageMagickInterface.DestroyImageSafe(m_ReferenceImage);
            m_ReferenceImage = sharpenedImage;
            FailIf(m_ReferenceImage == IntPtr.Zero);
        }

        private void FreeAdjustedImage()
        {
            // The zero check lets this run when no adjustment exists yet.
            if (m_AdjustedImage != IntPtr.Zero)
            {
                ImageMagickInterface.DestroyImage(m_AdjustedImage);
                m_AdjustedImage = IntPtr.Zero;
            }
        }

        //Computes a pair of coordinates for an image that is to be fit into a rectangle slot.
        //The image is scaled uniformly so that it fits entirely inside the slot.
        public static void FitCoordinates(double imageW, double imageH,
                                          double slotW,  double slotH,
                                          out int resultW, out int resultH)
        {
            // For example, 4000x3000 into 800x800 gives scaleW 0.2 and scaleH 0.2667; the smaller
            // scale, 0.2, yields 800x600. A 400x300 image scales up by 2 to the same 800x600. The
            // casts truncate fractions.
            double scaleW = slotW    / imageW;
            double scaleH = slotH    / imageH;

            double scale = Math.Min(scaleW, scaleH);
            resultW = (int)(scale * imageW);
            resultH = (int)(scale * imageH);
        }
    }
}
