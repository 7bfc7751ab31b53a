using System;
using System.Drawing;
using System.IO;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace PhotoEditing
{
    /// <summary>
    /// One image of the matrix: its file, its thumbnail (as a System.Drawing bitmap, and as a WPF
    /// bitmap once ConvertThumbnail has run on the UI thread) and its colour-transformed version.
    /// Loading and transforming run on worker threads; the first failure is kept in ErrorMessage.
    /// </summary>
    public class ImageMatrixElement
    {
        private readonly string m_FileName;
        private readonly object m_ThumbnailLock = new object();
        private Bitmap m_ThumbnailBitmap;
        // The WriteableBitmap is kept as the DispatcherObject it is (WindowsBase), so that loading
        // and transforming also run where WPF's imaging assembly is absent (Mono).
        private DispatcherObject m_Thumbnail;
        private Bitmap m_TransformedImage;
        private volatile bool m_Failed;
        private string m_ErrorMessage = "";

        public ImageMatrixElement(string sourceDirectory, string imageName)
        {
            m_FileName = Path.Combine(sourceDirectory, imageName);
        }

        public WriteableBitmap Thumbnail
        {
            get { return (WriteableBitmap)m_Thumbnail; }
        }

        public bool Failed
        {
            get { return m_Failed; }
        }

        public string ErrorMessage
        {
            get { return m_ErrorMessage; }
        }

        /// <summary>
        /// Scales the image file, or with fromTransformed the image made by TransformImage, to fit
        /// inside width x height with its aspect ratio kept. The transformed image is released
        /// afterwards.
        /// </summary>
        public bool LoadThumbnail(int width, int height, bool fromTransformed)
        {
            try
            {
                Bitmap source = fromTransformed ? m_TransformedImage : new Bitmap(m_FileName);
                if (source == null)
                {
                    return Fail(m_FileName + ": no transformed image to load a thumbnail from");
                }
                try
                {
                    double scale = Math.Min((double)width / source.Width, (double)height / source.Height);
                    Bitmap thumbnail = new Bitmap(source, Math.Max(1, (int)(source.Width * scale)), Math.Max(1, (int)(source.Height * scale)));
                    lock (m_ThumbnailLock)
                    {
                        if (m_ThumbnailBitmap != null)
                        {
                            m_ThumbnailBitmap.Dispose();
                        }
                        m_ThumbnailBitmap = thumbnail;
                    }
                }
                finally
                {
                    source.Dispose();
                    if (fromTransformed)
                    {
                        m_TransformedImage = null;
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                return Fail(m_FileName + ": " + e.Message);
            }
        }

        /// <summary>
        /// Makes Thumbnail from the last loaded thumbnail. Must run on the UI thread.
        /// </summary>
        public void ConvertThumbnail()
        {
            lock (m_ThumbnailLock)
            {
                m_Thumbnail = ImageTransformer.ConvertToDisplayable(ref m_ThumbnailBitmap);
            }
        }

        /// <summary>
        /// Loads the image file and keeps a colour-transformed copy of it for LoadThumbnail.
        /// </summary>
        public bool TransformImage(float brightness, float contrast, float saturation, float gamma)
        {
            try
            {
                Bitmap original = new Bitmap(m_FileName);
                try
                {
                    m_TransformedImage = ImageTransformer.TransformBitmapColors(ref original, brightness, contrast, saturation, gamma);
                }
                finally
                {
                    original.Dispose();
                }
                return true;
            }
            catch (Exception e)
            {
                return Fail(m_FileName + ": " + e.Message);
            }
        }

        private bool Fail(string message)
        {
            if (!m_Failed)
            {
                m_ErrorMessage = message;
                m_Failed = true;
            }
            return false;
        }
    }
}
