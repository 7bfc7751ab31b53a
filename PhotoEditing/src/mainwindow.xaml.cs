/*
 * Runs a photo-editing benchmark from a window whose public methods are designed to be called from
 * a non-UI thread, and hops onto the dispatcher for every UI change. InitParameters must be called
 * before InitImageMatrix, which builds the shared element array and the grid of Image controls
 * that later steps index in parallel. The thumbnail and batch-transformation tests each fan work
 * over those elements through an OperationParallelizer. The color-adjusting test runs as
 * StartColorAdjustingTest once, then ContinueColorAdjustingTest repeatedly until it returns false,
 * then EndColorAdjustingTest. Each phase stores start and completion timestamps, which the timing
 * properties turn into milliseconds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using PhotoEditing;

using System.Windows.Media.Imaging;
using System.Windows.Interop;
using System.Drawing;

namespace PhotoEditing
{
    public partial class MainWindow : Window
    {
        // transformation targets
        private const float m_TargetBrightness = -0.03821f;
        /// <summary>
        /// Target values used for every image in the batch transformation and reached by the final
        /// entries of the per-iteration color arrays.
        /// </summary>
        private const float m_TargetContrast = 1.164102f;
        private const float m_TargetSaturation = 2.85177f;
        private const float m_TargetGamma = 1.0f;

        // constants used when loading
        private const int ThumbnailWidth = 320;
        /// <summary>
        /// Size requested for every thumbnail, both on first load and when reloading after a
        /// transformation.
        /// </summary>
        private const int ThumbnailHeight = 240;

        // variables
        private PhotoEditingContent m_WorkloadContent;
        private string m_SourceDirectory;
        private string m_ImageNamePrefix;
        private string m_ImageNameSuffix;
        /// <summary>
        /// Sets the length of the element array and the number of Image controls placed in the
        /// grid.
        /// </summary>
        private long m_NumberOfImagesInMatrix;
        /// <summary>
        /// Element i pairs with grid child i; both thumbnail loading and transformation rely on
        /// that index match.
        /// </summary>
        private ImageMatrixElement[] m_ImageMatrixElements;
        /// <summary>
        /// Handed to each OperationParallelizer as its parallelism limit.
        /// </summary>
        private int m_MaxParallelism;

        // color adjustment test variables
        private const int m_ColorAdjustingTestIterations = 20;
        /// <summary>
        /// Source image for every color-adjusting iteration, so repeated adjustments start from the
        /// original rather than piling up; released by EndColorAdjustingTest.
        /// </summary>
        private Bitmap m_OriginalColorAdjustingImage;
        private Bitmap m_TransformedColorAdjustingImage;
        private WriteableBitmap m_DisplayableColorAdjustingImage;
        /// <summary>
        /// Pushed into the brightness and contrast scrollbars once the initial image has been
        /// displayed.
        /// </summary>
        private float m_InitialBrightness, m_InitialContrast;
        /// <summary>
        /// Written by the scrollbar value-changed handlers below.
        /// </summary>
        private float m_Brightness, m_Contrast, m_Gamma, m_Saturation;
        /// <summary>
        /// Once true, StartColorAdjustingTest skips its setup and returns false on every later
        /// call.
        /// </summary>
        private bool m_ColorAdjustingTestInitialized;
        /// <summary>
        /// Becomes true only when the iteration counter reaches m_ColorAdjustingTestIterations
        /// while still producing a displayable image.
        /// </summary>
        private bool m_ColorAdjustingTestSuccessful;
        /// <summary>
        /// Counts completed iterations and indexes the per-iteration value arrays.
        /// </summary>
        private int m_ColorAdjustingTestIteration;

        /// <summary>
        /// Lambdas have no delegate type of their own, so Dispatcher.Invoke needs this cast to a
        /// concrete delegate type.
        /// </summary>
        private delegate void SimpleDelegate();

        /// <summary>
        /// A value type, so each copy is independent; the list entries keep their own timestamps
        /// once they are added.
        /// </summary>
        public struct TimestampPair
        {
            public DateTime startTime;
            public DateTime completionTime;
        }

        // Different timing measuremnts
        public TimestampPair m_ThumbnailLoadTiming = new TimestampPair();
        public TimestampPair m_InitialImageLoadTiming = new TimestampPair();
        public TimestampPair m_InitialImageDisplayTiming = new TimestampPair();
        private IList<TimestampPair> m_ImageAdjustmentTiming = new List<TimestampPair>();
        public IList<TimestampPair> m_ImageDisplayTiming = new List<TimestampPair>();
        public TimestampPair m_TransformationTestTiming = new TimestampPair();

        // brightness, contrast, saturation and gamma values can be changed on the fly, to simulate interactive adjustment.
        // for that purpose, we create arrays corresponding to required values on every iteration.
        private static float[] m_BrightnessOnIteration = { 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.1f, 0.2f, 0.05f, -0.15f, m_TargetBrightness, m_TargetBrightness, m_TargetBrightness, m_TargetBrightness, m_TargetBrightness, m_TargetBrightness, m_TargetBrightness, m_TargetBrightness, m_TargetBrightness, m_TargetBrightness };
        private static float[] m_ContrastOnIteration = { 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.05f, 1.15f, 1.25f, 1.4f, 1.3f, m_TargetContrast, m_TargetContrast, m_TargetContrast, m_TargetContrast };
        private static float[] m_SaturationOnIteration = { 0.5f, 0.9f, 1.5f, 2.5f, 3.1f, 2.85f, 2.85f, 2.85f, 2.85f, 2.85f, 2.85f, 2.85f, 2.85f, 2.85f, 2.85f, 2.85f, 2.85f, 2.85f, 2.85f, m_TargetSaturation };
        private static float[] m_GammaOnIteration = { 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.5f, 1.25f, m_TargetGamma };

        public MainWindow()
        {
            InitializeComponent();

            // hack to make execute on instanciation
            m_ImageAdjustmentView.Visibility = System.Windows.Visibility.Visible;
            m_ImageMatrixView.Visibility = System.Windows.Visibility.Visible;

            this.m_WorkloadContent = new PhotoEditingContent(this);

            // Runs the workload content on its own thread, which is why the test methods marshal
            // every UI access through the Dispatcher.
            Minotec.BenchmarkUtility.WorkloadTool.RunWorkloadContentThreaded(this.m_WorkloadContent);
        }


        /// <summary>
        /// Only stores the values; InitImageMatrix and all the tests read them, so this call has to
        /// come first.
        /// </summary>
        public void InitParameters(string sourceDir, string imageNamePrefix, long imageCount, string imageNameSuffix, int maxParallelism)
        {
            m_SourceDirectory = sourceDir;
            m_ImageNamePrefix = imageNamePrefix;
            m_NumberOfImagesInMatrix = imageCount;
            m_ImageNameSuffix = imageNameSuffix;
            m_MaxParallelism = maxParallelism;
        }

        /// <summary>
        /// The array is allocated on the calling thread, while the elements and Image controls are
        /// created inside a blocking Invoke on the UI thread. The grid must gain its children only
        /// here, because later code finds image i at grid child i.
        /// </summary>
        public bool InitImageMatrix()
        {
            // create image matrix elements
            m_ImageMatrixElements = new ImageMatrixElement[m_NumberOfImagesInMatrix];

            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Input, (SimpleDelegate)(() =>
            {
                for (int i = 0; i < m_NumberOfImagesInMatrix; i++)
                {
                    // The file name is prefix, index and suffix joined together; prefix "img" with
                    // suffix ".jpg" gives "img3.jpg" for i = 3.
                    m_ImageMatrixElements[i] = new ImageMatrixElement(m_SourceDirectory, m_ImageNamePrefix + i + m_ImageNameSuffix);
                    System.Windows.Controls.Image image = new System.Windows.Controls.Image();
                    image.Margin = new Thickness(4);
                    m_ImageMatrixGrid.Children.Add(image);
                }
            }));

            // Reports true whenever the loop finishes; any exception reaches the caller.
            return true;
        }

        // Error-catching version of the simple loader
        private Bitmap LoadBitmap(string filename)
        {
            // Turns any failure to open or decode the file into a null result instead of an
            // exception.
            Bitmap returnBitmap = null;

            try
            {
                returnBitmap = new Bitmap(filename);
            }
            catch (Exception)
            {
                // this image could not be loaded
                return null;
            }

            return returnBitmap;
        }

        private void OnBrightnessScrollBarValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            m_Brightness = (float)e.NewValue;
        }

        private void OnContrastScrollBarValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<double> e)
        {
            m_Contrast = (float)e.NewValue;
        }

        /// <summary>
        /// Setting this scrollbar to g stores Maximum + Minimum − g; with Minimum 0 and Maximum 3,
        /// a value of 1 gives a gamma of 2.
        /// </summary>
        private void OnGammaScrollBarValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<double> e)
        {
            // the gamma values are inverse for the purpose of user interaction
            m_Gamma = (float)(m_AdjustGammaScrollBar.Maximum - e.NewValue + m_AdjustGammaScrollBar.Minimum);
        }

        private void OnSaturationScrollBarValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<double> e)
        {
            m_Saturation = (float)e.NewValue;
        }


        // Load the thumbnails from disk
        public bool RunThumbnailLoadingTest()
        {
            // The measured time covers the view switch and the parallel loading. The UI updates
            // are queued with BeginInvoke and are not awaited, so they can finish after
            // completionTime is taken.
            try
            {
                // take the time
                m_ThumbnailLoadTiming.startTime = DateTime.Now;

                this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, (SimpleDelegate)(() =>
                {
                    m_Views.SelectedItem = m_ImageMatrixView;
                }));

                // init thumbnails
                OperationParallelizer imageLoadingParallelizer = new OperationParallelizer(m_ImageMatrixElements.Count(), LoadThumbnailAtIndex, m_MaxParallelism);

                // create and run works in threads
                imageLoadingParallelizer.StartThread();

                // wait for completion
                imageLoadingParallelizer.FinishedEvent.WaitOne();

                // all tasks done, stop the parallelizer (precaution, it should have done this already)
                imageLoadingParallelizer.StopThread();

                // take the time
                m_ThumbnailLoadTiming.completionTime = DateTime.Now;

                // An exception anywhere above turns into false instead of reaching the workload
                // thread.
                return imageLoadingParallelizer.AllOperationsSucceeded;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public double ThumbnailLoadTiming
        {
            get { return (m_ThumbnailLoadTiming.completionTime.Subtract(m_ThumbnailLoadTiming.startTime)).TotalMilliseconds; }
        }

        /// <summary>
        /// Runs on a parallelizer thread: the thumbnail is decoded there, and the conversion plus
        /// the Image assignment are queued to the UI thread. The result is returned without waiting
        /// for the UI step.
        /// </summary>
        private bool LoadThumbnailAtIndex(int index)
        {
            bool loadCompleted = m_ImageMatrixElements[index].LoadThumbnail(ThumbnailWidth, ThumbnailHeight, false);

            // render to UI
            if (loadCompleted)
            {
                // Only successfully loaded thumbnails reach the UI; a failed index keeps an empty
                // Image control.
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (SimpleDelegate)(() =>
                {
                    // update UI
                    m_ImageMatrixElements[index].ConvertThumbnail();
                    System.Windows.Controls.Image image = m_ImageMatrixGrid.Children[index] as System.Windows.Controls.Image;
                    image.Source = m_ImageMatrixElements[index].Thumbnail;
                }));
            }

            return loadCompleted;
        }

        // prepare the initial image for color adjusting
        public bool StartColorAdjustingTest()
        {
            try
            {
                // Setup runs only while the test is uninitialized, so a second call after success
                // returns false.
                if (!m_ColorAdjustingTestInitialized)
                {
                    this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, (SimpleDelegate)(() =>
                    {
                        m_Views.SelectedItem = m_ImageAdjustmentView;
                    }));

                    // Always uses image 0 from the matrix set, with a backslash between the
                    // directory and the file name.
                    string fileName = m_SourceDirectory + "\\" + m_ImageNamePrefix + 0 + m_ImageNameSuffix;

                    // initial image load
                    m_InitialImageLoadTiming.startTime = DateTime.Now;
                    // Only the disk load falls inside this window; the conversion is timed
                    // separately below.
                    m_OriginalColorAdjustingImage = LoadBitmap(fileName);
                    m_InitialImageLoadTiming.completionTime = DateTime.Now;

                    // initial image display
                    m_InitialImageDisplayTiming.startTime = DateTime.Now;
                    // Conversion runs inside the blocking Invoke, so the display timing includes
                    // the dispatcher round trip.
                    this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, (SimpleDelegate)(() =>
                    {
                        // display the initial image on the screen
                        m_DisplayableColorAdjustingImage = ImageTransformer.ConvertToDisplayable(ref m_OriginalColorAdjustingImage);
                        if (m_DisplayableColorAdjustingImage != null)
                        {
                            m_ImagePreview.Source = m_DisplayableColorAdjustingImage;
                        }
                    }));
                    m_InitialImageDisplayTiming.completionTime = DateTime.Now;

                    // start color adjusting test - only after we've displayed the initial image
                    if (m_DisplayableColorAdjustingImage != null)
                    {
                        this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, (SimpleDelegate)(() =>
                        {
                            m_AdjustBrightnessScrollBar.Value = m_InitialBrightness;
                            m_AdjustContrastScrollBar.Value = m_InitialContrast;
                        }));

                        // init it
                        m_ColorAdjustingTestInitialized = true;
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }

            return false;
        }

        // continues color adjustment
        public bool ContinueColorAdjustingTest()
        {
            // check if we have reached the end
            if (m_ColorAdjustingTestIteration >= m_ColorAdjustingTestIterations)
            {
                return false;
            }
            // perform the color adjustments on the first bitmap
            float brightness = m_BrightnessOnIteration[m_ColorAdjustingTestIteration % m_BrightnessOnIteration.Length];
            float contrast = m_ContrastOnIteration[m_ColorAdjustingTestIteration % m_ContrastOnIteration.Length];
            float saturation = m_SaturationOnIteration[m_ColorAdjustingTestIteration % m_SaturationOnIteration.Length];
            float gamma = m_GammaOnIteration[m_ColorAdjustingTestIteration % m_GammaOnIteration.Length];
            try
            {
                // update sliders on UI thread
                this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Input, (SimpleDelegate)(() =>
                {
                    m_AdjustBrightnessScrollBar.Value = brightness;
                    m_AdjustContrastScrollBar.Value = contrast;
                    m_AdjustSaturationScrollBar.Value = saturation;
                    m_AdjustGammaScrollBar.Value = gamma;
                }));
                // These locals are captured by the lambda below, so the completion and start times
                // written inside it are visible here after Invoke returns.
                TimestampPair adjustmentTiming = new TimestampPair();
                TimestampPair displayTiming = new TimestampPair();
                adjustmentTiming.startTime = DateTime.Now;
                // Send priority runs the work ahead of other queued dispatcher items. The
                // transform and conversion both happen on the UI thread inside this one blocking
                // call, and the two timings are split at the point where the transform ends.
                this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Send, (SimpleDelegate)(() =>
                {
                    m_TransformedColorAdjustingImage = ImageTransformer.TransformBitmapColors(ref m_OriginalColorAdjustingImage, brightness, contrast, saturation, gamma);
                    adjustmentTiming.completionTime = DateTime.Now;

                    // display
                    displayTiming.startTime = DateTime.Now;
                    m_DisplayableColorAdjustingImage = ImageTransformer.ConvertToDisplayable(ref m_TransformedColorAdjustingImage);
                    if (m_DisplayableColorAdjustingImage != null)
                    {
                        m_ImagePreview.Source = m_DisplayableColorAdjustingImage;
                    }
                }));
                displayTiming.completionTime = DateTime.Now;
                m_ImageAdjustmentTiming.Add(adjustmentTiming);
                m_ImageDisplayTiming.Add(displayTiming);
                // Counts the iteration even when conversion failed; an exception before this line
                // leaves the counter unchanged.
                m_ColorAdjustingTestIteration++;
                if (m_DisplayableColorAdjustingImage != null)
                {
                    // On the 20th successful call the counter goes from 19 to 20, the success flag
                    // is set, and the method returns false. Callers must check
                    // ColorAdjustingTestSuccessful to tell the end of the test from a failure.
                    if (m_ColorAdjustingTestIteration == m_ColorAdjustingTestIterations)
                    {
                        m_ColorAdjustingTestSuccessful = true;
                    }
                    return (m_ColorAdjustingTestIteration < m_ColorAdjustingTestIterations);
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        // end color adjusting test since it has finished
        public void EndColorAdjustingTest()
        {
            if (m_OriginalColorAdjustingImage != null)
            {
                m_OriginalColorAdjustingImage.Dispose();
                m_OriginalColorAdjustingImage = null;
            }
        }

        public bool ColorAdjustingTestSuccessful
        {
            get { return m_ColorAdjustingTestSuccessful; }
        }
        public double ColorAdjustingTestLoadTiming
        {
            get { return (m_InitialImageLoadTiming.completionTime.Subtract(m_InitialImageLoadTiming.startTime)).TotalMilliseconds; }
        }
        public double ColorAdjustingTestDisplayTiming
        {
            get { return (m_InitialImageDisplayTiming.completionTime.Subtract(m_InitialImageDisplayTiming.startTime)).TotalMilliseconds; }
        }
        /// <summary>
        /// Produces one millisecond value per iteration that got through the timed transform, in
        /// iteration order.
        /// </summary>
        public IList<double> ColorAdjustingTestRunAdjustmentTiming
        {
            get
            {
                IList<double> l = new List<double>();
                foreach (TimestampPair p in m_ImageAdjustmentTiming)
                {
                    l.Add((p.completionTime.Subtract(p.startTime)).TotalMilliseconds);
                }
                return l;
            }
        }
        /// <summary>
        /// One millisecond value per iteration, measured from the start of conversion to the return
        /// of the dispatcher call.
        /// </summary>
        public IList<double> ColorAdjustingTestRunDisplayTiming
        {
            get
            {
                IList<double> l = new List<double>();
                foreach (TimestampPair p in m_ImageDisplayTiming)
                {
                    l.Add((p.completionTime.Subtract(p.startTime)).TotalMilliseconds);
                }
                return l;
            }
        }


        /// <summary>
        /// Follows the same pattern as the thumbnail test, but each task transforms the full image
        /// and then reloads its thumbnail.
        /// </summary>
        public bool RunBatchTransformationTest()
        {
            try
            {
                // take the time
                m_TransformationTestTiming.startTime = DateTime.Now;

                this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Input, (SimpleDelegate)(() =>
                {
                    m_Views.SelectedItem = m_ImageMatrixView;
                }));

                // init image transformation
                m_WorkloadContent.LogVerbose("PhotoEditing: Creating parallelizer; max_parallelism = " + m_MaxParallelism);
                // The parallelizer calls TransformImageAtIndex once per element index.
                OperationParallelizer imageTransformationParallelizer = new OperationParallelizer(m_ImageMatrixElements.Count(), TransformImageAtIndex, m_MaxParallelism);

                // create and run works in threads
                m_WorkloadContent.LogVerbose("PhotoEditing: starting run.");
                imageTransformationParallelizer.StartThread();

                // wait for completion
                imageTransformationParallelizer.FinishedEvent.WaitOne();

                // all tasks done, stop the parallelizer (precaution, it should have done this already)
                imageTransformationParallelizer.StopThread();

                // take the time
                m_TransformationTestTiming.completionTime = DateTime.Now;

                if (imageTransformationParallelizer.AllOperationsSucceeded)
                {
                    m_WorkloadContent.LogVerbose("PhotoEditing: all images processed successfully.");
                }
                else
                {
                    m_WorkloadContent.LogVerbose("PhotoEditing: there were failed transformations.");
                }

                // log transformation problems
                if (!imageTransformationParallelizer.AllOperationsSucceeded)
                {
                    // Logs every element with a non-empty error message, not only the first one.
                    for (int i = 0; i < m_ImageMatrixElements.Count(); i++)
                    {
                        if (m_ImageMatrixElements[i].ErrorMessage.Length > 0)
                        {
                            m_WorkloadContent.Log("PhotoEditing: image " + i + ": " + m_ImageMatrixElements[i].ErrorMessage);
                        }
                    }
                }

                return imageTransformationParallelizer.AllOperationsSucceeded;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Covers the view switch, parallel transformation and waiting; queued UI updates can still
        /// be pending when it stops.
        /// </summary>
        public double TransformationTestTiming
        {
            get { return (m_TransformationTestTiming.completionTime.Subtract(m_TransformationTestTiming.startTime)).TotalMilliseconds; }
        }

        /// <summary>
        /// Returns the message of the first element, in array order, that reports a failure, or an
        /// empty string when none does.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                String Message = "";
                foreach (ImageMatrixElement iE in m_ImageMatrixElements)
                {
                    if (iE.Failed)
                    {
                        Message = iE.ErrorMessage;
                        break;
                    }
                }
                return Message;
            }
        }

        private bool TransformImageAtIndex(int index)
        {
            bool transformationCompleted = true;
            // The && short-circuits, so the thumbnail is reloaded only when the transformation
            // succeeded, and a failure skips the UI update.
            transformationCompleted = transformationCompleted && m_ImageMatrixElements[index].TransformImage(m_TargetBrightness, m_TargetContrast, m_TargetSaturation, m_TargetGamma);
            transformationCompleted = transformationCompleted && m_ImageMatrixElements[index].LoadThumbnail(ThumbnailWidth, ThumbnailHeight, true);

            if (transformationCompleted)
            {
                // The UI update is queued and not awaited, the same way as in
                // LoadThumbnailAtIndex.
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (SimpleDelegate)(() =>
                {
                    // update UI
                    m_ImageMatrixElements[index].ConvertThumbnail();
                    System.Windows.Controls.Image image = m_ImageMatrixGrid.Children[index] as System.Windows.Controls.Image;
                    image.Source = m_ImageMatrixElements[index].Thumbnail;
                }));
            }
            return transformationCompleted;
        }
    }
}
