using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Diagnostics;
using System.Windows.Interop;
using System.Runtime.InteropServices;

namespace AdvancedPhotoEditing
{
    public class App : Application
    {
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            this.StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
        }

        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public static void Main()
        {
            App app = new App();
            app.InitializeComponent();
            app.Run();
        }
    }

    public class ImageMagickInterface
    {
        const UInt32 magickSignature = 0xabacadab;

        #region ImageMagick Native Functions

        [DllImport("CORE_RL_magick_.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void MagickCoreGenesis(char* arg, MagickBooleanType type);

        [DllImport("CORE_RL_magick_.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr AcquireExceptionInfo();

        [DllImport("CORE_RL_magick_.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr CloneImage(IntPtr image, int columns, int rows, MagickBooleanType orphan, IntPtr exception);

        [DllImport("CORE_RL_magick_.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr CloneImageInfo(IntPtr inp);

        [DllImport("CORE_RL_magick_.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr ReferenceImage(IntPtr image);

        [DllImport("CORE_RL_magick_.dll", CallingConvention = CallingConvention.Cdecl)]        
        public static extern IntPtr PingImage(IntPtr imageInfo, IntPtr exception);

        [DllImport("CORE_RL_magick_.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr ReadImage(IntPtr imageInfo, IntPtr exception);

        [DllImport("CORE_RL_magick_.dll", CallingConvention = CallingConvention.Cdecl)]        
        public static extern IntPtr ResizeImage(IntPtr img, int w, int h, FilterTypes filter, double val, IntPtr exception);

        [DllImport("CORE_RL_magick_.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CatchException(ref ExceptionInfo excp);

        [DllImport("CORE_RL_magick_.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern MagickBooleanType WriteImage(IntPtr imageInfo, IntPtr image);

        [DllImport("CORE_RL_magick_.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr GetAuthenticPixels(IntPtr image, int x, int y, int columns, int rows, IntPtr exception);

        [DllImport("CORE_RL_magick_.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern MagickBooleanType BrightnessContrastImage(IntPtr image, double brightness, double contrast);

        [DllImport("CORE_RL_magick_.dll", CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern MagickBooleanType ModulateImage(IntPtr image, Byte* modulate);

        [DllImport("CORE_RL_magick_.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr DestroyImage(IntPtr image);

        [DllImport("CORE_RL_magick_.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr DestroyImageInfo(IntPtr info);

        [DllImport("CORE_RL_magick_.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr DestroyExceptionInfo(IntPtr excp);

        [DllImport("CORE_RL_magick_.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr GaussianBlurImage(IntPtr image, double radius, double sigma, IntPtr exception);

        [DllImport("CORE_RL_magick_.dll", CallingConvention = CallingConvention.Cdecl)]        
        public static extern IntPtr BlurImage(IntPtr image, double radius, double sigma, IntPtr exception);

        [DllImport("CORE_RL_magick_.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr AddNoiseImage(IntPtr image, NoiseType noise_type, IntPtr exception);

        [DllImport("CORE_RL_magick_.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr CropImage(IntPtr image, IntPtr geometry, IntPtr exception);

        [DllImport("CORE_RL_magick_.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern MagickBooleanType CompositeImage(IntPtr image, CompositeOperator compose, IntPtr composite_image, UInt32 x_offset, UInt32 y_offset);

        [DllImport("CORE_RL_magick_.dll", CallingConvention = CallingConvention.Cdecl)]        
        public static extern IntPtr UnsharpMaskImage(IntPtr image, double radius, double sigma, double amount, double threshold, IntPtr exception);
        
        #endregion

        #region Special Hook Functions

        [DllImport("ImageMagickConfiguration.dll", CallingConvention = CallingConvention.Cdecl)]        
        public static extern bool InitImageMagickConfiguration();

        [DllImport("ImageMagickConfiguration.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void DeinitImageMagickConfiguration();

        [DllImport("ImageMagickConfiguration.dll", CallingConvention = CallingConvention.Cdecl)]
        unsafe public static extern bool UseDefaultMagickOpenCLDevice(sbyte* name, UInt32 name_length, sbyte* index, UInt32 index_length);

        [DllImport("ImageMagickConfiguration.dll", CallingConvention = CallingConvention.Cdecl)]
        unsafe public static extern bool SelectMagickOpenCLDevice(UInt32 platform_index, UInt32 device_index, sbyte* name, UInt32 name_length, sbyte* index, UInt32 index_length);

        [DllImport("ImageMagickConfiguration.dll", CallingConvention = CallingConvention.Cdecl)]
        unsafe public static extern bool DisableMagickOpenCL(sbyte* name, UInt32 name_length, sbyte* index, UInt32 index_length);

        [DllImport("ImageMagickConfiguration.dll", CallingConvention = CallingConvention.Cdecl)]
        unsafe public static extern bool GetSelectedMagickOpenCLDevice(sbyte* name, UInt32 name_length, sbyte* index, UInt32 index_length);

        #endregion

        private ImageMagickInterface() { }

        #region Helper Functions

        public static MImage ImageFromPointer(IntPtr imagePtr)
        {
            return (MImage)Marshal.PtrToStructure(imagePtr, typeof(MImage));
        }

        public static ExceptionInfo ExceptionFromPointer(IntPtr imagePtr)
        {
            return (ExceptionInfo)Marshal.PtrToStructure(imagePtr, typeof(ExceptionInfo));
        }

        public static bool Success(IntPtr exceptionPtr)
        {
            return ExceptionFromPointer(exceptionPtr).severity < ExceptionType.ResourceLimitError;
        }

        public static IntPtr LoadImage(string filename)
        {            
            IntPtr imageinfoPtr = CloneImageInfo(IntPtr.Zero);
            
            ImageInfo imageinfo = (ImageInfo)Marshal.PtrToStructure(imageinfoPtr, typeof(ImageInfo));
            imageinfo.signature = (UIntPtr)magickSignature;
            byte[] file = System.Text.Encoding.UTF8.GetBytes(filename);
            file.CopyTo(imageinfo.filename, 0);
            imageinfo.filename[file.Length] = 0;

            Marshal.StructureToPtr(imageinfo, imageinfoPtr, false);

            IntPtr exceptionPtr = AcquireExceptionInfo();
            IntPtr imagePtr = ReadImage(imageinfoPtr, exceptionPtr);

            DestroyImageInfo(imageinfoPtr);
            DestroyExceptionInfo(exceptionPtr);
            return imagePtr;
        }

        public static bool LoadImageAttributes(string filename, out int width, out int height)
        {
            IntPtr imageinfoPtr = CloneImageInfo(IntPtr.Zero);

            ImageInfo imageinfo = (ImageInfo)Marshal.PtrToStructure(imageinfoPtr, typeof(ImageInfo));
            imageinfo.signature = (UIntPtr)magickSignature;
            byte[] file = System.Text.Encoding.UTF8.GetBytes(filename);
            file.CopyTo(imageinfo.filename, 0);
            imageinfo.filename[file.Length] = 0;

            Marshal.StructureToPtr(imageinfo, imageinfoPtr, false);

            IntPtr exceptionPtr = AcquireExceptionInfo();

            IntPtr imagePtr = PingImage(imageinfoPtr, exceptionPtr);

            bool success = false;

            if (Success(exceptionPtr))
            {
                MImage mimage = (MImage)Marshal.PtrToStructure(imagePtr, typeof(MImage));
                width = (int)(uint)mimage.columns;
                height = (int)(uint)mimage.rows;
                DestroyImage(imagePtr);
                success = true;
            }
            else
            {
                width = 1;
                height = 1;
            }

            DestroyImageInfo(imageinfoPtr);
            DestroyExceptionInfo(exceptionPtr);
            return success;
        }

        public static bool SaveImage(IntPtr imagePtr, string filename)
        {
            if (imagePtr == IntPtr.Zero) return false;
            
            MImage mimage = (MImage)Marshal.PtrToStructure(imagePtr, typeof(MImage));
            Array.Clear(mimage.filename, 0, mimage.filename.Length);
            byte[] file = System.Text.Encoding.UTF8.GetBytes(filename);
            file.CopyTo(mimage.filename, 0);
            mimage.filename[file.Length] = 0;

            Marshal.StructureToPtr(mimage, imagePtr, true);
            IntPtr imageinfoPtr = CloneImageInfo(IntPtr.Zero);
            bool success = WriteImage(imageinfoPtr, imagePtr) == MagickBooleanType.MagickTrue;
            DestroyImageInfo(imageinfoPtr);
            return success;
        }

        public static IntPtr ResizeImage(IntPtr imagePtr, int width, int height)
        {
            if (imagePtr == IntPtr.Zero) return IntPtr.Zero;

            IntPtr exceptionPtr = AcquireExceptionInfo();
            IntPtr newImagePtr = ResizeImage(imagePtr, width, height, FilterTypes.LanczosFilter, 1.0, exceptionPtr);
            
            if ((Success(exceptionPtr) == false)&&(newImagePtr != IntPtr.Zero))
            {
                DestroyImage(newImagePtr);
                newImagePtr = IntPtr.Zero;
            }

            DestroyExceptionInfo(exceptionPtr);

            return newImagePtr;
        }

        public static IntPtr BrightnessContrastImageCopy(IntPtr imagePtr, double brightness, double contrast)
        {
            if (imagePtr == IntPtr.Zero) return IntPtr.Zero;
            IntPtr exceptionPtr = AcquireExceptionInfo();
            IntPtr outImagePtr = CloneImage(imagePtr, 0, 0, MagickBooleanType.MagickTrue, exceptionPtr);
            if (Success(exceptionPtr))
            {
                BrightnessContrastImage(outImagePtr, brightness, contrast);
            }
            DestroyExceptionInfo(exceptionPtr);

            return outImagePtr;
        }

        /// <summary>
        /// Changes the saturation of a copy of the image, in percent (100 leaves it as it is);
        /// brightness and hue stay at 100.
        /// </summary>
        public static unsafe IntPtr ModulateImage(IntPtr imagePtr, int saturation)
        {
            if (imagePtr == IntPtr.Zero) return IntPtr.Zero;
            IntPtr exceptionPtr = AcquireExceptionInfo();
            IntPtr outImagePtr = CloneImage(imagePtr, 0, 0, MagickBooleanType.MagickTrue, exceptionPtr);
            if (Success(exceptionPtr))
            {
                byte[] modulate = System.Text.Encoding.ASCII.GetBytes("100," + saturation + "\0");
                fixed (byte* modulatePtr = modulate)
                {
                    if (ModulateImage(outImagePtr, modulatePtr) == MagickBooleanType.MagickFalse)
                    {
                        DestroyImage(outImagePtr);
                        outImagePtr = IntPtr.Zero;
                    }
                }
            }
            DestroyExceptionInfo(exceptionPtr);

            return outImagePtr;
        }

        public static IntPtr CropImage(IntPtr imagePtr, int x, int y, int width, int height)
        {
            if (imagePtr == IntPtr.Zero) return IntPtr.Zero;

            RectangleInfo geometry = new RectangleInfo();
            geometry.x = x;
            geometry.y = y;
            geometry.width = (nuint)width;
            geometry.height = (nuint)height;
            IntPtr geometryPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(RectangleInfo)));
            Marshal.StructureToPtr(geometry, geometryPtr, false);

            IntPtr exceptionPtr = AcquireExceptionInfo();
            IntPtr newImagePtr = CropImage(imagePtr, geometryPtr, exceptionPtr);

            if ((Success(exceptionPtr) == false) && (newImagePtr != IntPtr.Zero))
            {
                DestroyImage(newImagePtr);
                newImagePtr = IntPtr.Zero;
            }

            DestroyExceptionInfo(exceptionPtr);
            Marshal.FreeHGlobal(geometryPtr);

            return newImagePtr;
        }

        public static IntPtr GaussianBlurImage(IntPtr imagePtr, double radius, double sigma)
        {
            if (imagePtr == IntPtr.Zero) return IntPtr.Zero;

            IntPtr exceptionPtr = AcquireExceptionInfo();
            IntPtr newImagePtr = GaussianBlurImage(imagePtr, radius, sigma, exceptionPtr);

            if ((Success(exceptionPtr) == false) && (newImagePtr != IntPtr.Zero))
            {
                DestroyImage(newImagePtr);
                newImagePtr = IntPtr.Zero;
            }

            DestroyExceptionInfo(exceptionPtr);

            return newImagePtr;
        }

        public static IntPtr AddNoiseImage(IntPtr imagePtr, NoiseType noiseType)
        {
            if (imagePtr == IntPtr.Zero) return IntPtr.Zero;

            IntPtr exceptionPtr = AcquireExceptionInfo();
            IntPtr newImagePtr = AddNoiseImage(imagePtr, noiseType, exceptionPtr);

            if ((Success(exceptionPtr) == false) && (newImagePtr != IntPtr.Zero))
            {
                DestroyImage(newImagePtr);
                newImagePtr = IntPtr.Zero;
            }

            DestroyExceptionInfo(exceptionPtr);

            return newImagePtr;
        }

        public static IntPtr BlurImage(IntPtr imagePtr, double radius, double sigma)
        {
            if (imagePtr == IntPtr.Zero) return IntPtr.Zero;

            IntPtr exceptionPtr = AcquireExceptionInfo();
            IntPtr newImagePtr = BlurImage(imagePtr, radius, sigma, exceptionPtr);

            if ((Success(exceptionPtr) == false) && (newImagePtr != IntPtr.Zero))
            {
                DestroyImage(newImagePtr);
                newImagePtr = IntPtr.Zero;
            }

            DestroyExceptionInfo(exceptionPtr);

            return newImagePtr;
        }

        public static IntPtr UnsharpMaskImage(IntPtr imagePtr, double radius, double sigma, double amount, double threshold)
        {
            if (imagePtr == IntPtr.Zero) return IntPtr.Zero;

            IntPtr exceptionPtr = AcquireExceptionInfo();
            IntPtr newImagePtr = UnsharpMaskImage(imagePtr, radius, sigma, amount, threshold, exceptionPtr);

            if ((Success(exceptionPtr) == false) && (newImagePtr != IntPtr.Zero))
            {
                DestroyImage(newImagePtr);
                newImagePtr = IntPtr.Zero;
            }

            DestroyExceptionInfo(exceptionPtr);

            return newImagePtr;
        }

        public static IntPtr CompositeImageCopy(IntPtr targetPtr, IntPtr sourcePtr, int xOffset, int yOffset)
        {
            if (targetPtr == IntPtr.Zero || sourcePtr == IntPtr.Zero) return IntPtr.Zero;

            IntPtr exceptionPtr = AcquireExceptionInfo();
            IntPtr newImagePtr = CloneImage(targetPtr, 0, 0, MagickBooleanType.MagickTrue, exceptionPtr);
            if(Success(exceptionPtr))
            {
                if(CompositeImage(newImagePtr, CompositeOperator.Atop, sourcePtr, (uint) xOffset, (uint) yOffset) == MagickBooleanType.MagickFalse)
                {
                    DestroyImage(newImagePtr);
                    newImagePtr = IntPtr.Zero;
                }
            }

            DestroyExceptionInfo(exceptionPtr);

            return newImagePtr;
        }

        public static void DestroyImageSafe(IntPtr imagePtr)
        {
            if (imagePtr != IntPtr.Zero) DestroyImage(imagePtr);
        }

        public static System.Windows.Media.Imaging.WriteableBitmap ImageToWriteableBitmap(IntPtr imagePtr)
        {
            if (imagePtr == IntPtr.Zero) return null;

            MImage imageData = ImageFromPointer(imagePtr);

            int width = (int)(uint)imageData.columns;
            int height = (int)(uint)imageData.rows;

            IntPtr exceptionPtr = AcquireExceptionInfo();
            IntPtr pixelPtr = GetAuthenticPixels(imagePtr, 0, 0, width, height, exceptionPtr);

            if (Success(exceptionPtr) == false)
            {
                DestroyExceptionInfo(exceptionPtr);
                return null;
            }

            System.Windows.Media.Imaging.WriteableBitmap wb = new System.Windows.Media.Imaging.WriteableBitmap(
                (int)(uint)imageData.columns,
                (int)(uint)imageData.rows,
                96.0,
                96.0,
                System.Windows.Media.PixelFormats.Bgr32,
                null);

            byte[] pixels = new byte[height * width * 4];
            FillPixels(pixels, pixelPtr, width, height);
            wb.Lock();
            wb.WritePixels(new Int32Rect(0, 0, width, height), pixels, 4 * width, 0);
            wb.Unlock();

            DestroyExceptionInfo(exceptionPtr);

            return wb;
        }
        
        public static void CopyToWriteableBitmap(IntPtr imagePtr, ref System.Windows.Media.Imaging.WriteableBitmap target)
        {
            if (imagePtr == IntPtr.Zero) return;

            MImage imageData = ImageFromPointer(imagePtr);

            int width = (int)(uint)imageData.columns;
            int height = (int)(uint)imageData.rows;

            IntPtr exceptionPtr = AcquireExceptionInfo();
            IntPtr pixelPtr = GetAuthenticPixels(imagePtr, 0, 0, width, height, exceptionPtr);

            if (Success(exceptionPtr))
            {
                byte[] pixels = new byte[height * width * 4];
                FillPixels(pixels, pixelPtr, width, height);

                target.Lock();
                target.WritePixels(new Int32Rect(0, 0, width, height), pixels, 4 * width, 0);
                target.Unlock();
            }

            DestroyExceptionInfo(exceptionPtr);
        }

        public static unsafe void FillPixels(byte[] pixels, IntPtr pixelPkt, int width, int height)
        {
            // PixelPackets of the Q16 library: 16-bit blue, green, red and opacity; the high byte of each is kept.
            ushort* ptr = (ushort*)pixelPkt.ToPointer();
            int numPixels = width * height;
            fixed(byte *dptr = pixels)            
            {
                ushort* ptr2 = ptr;
                byte* dptr2 = dptr;
                for (int i = 0; i < numPixels; i++)
                {
                    *dptr2++ = (byte)(*ptr2++ >> 8);
                    *dptr2++ = (byte)(*ptr2++ >> 8);
                    *dptr2++ = (byte)(*ptr2++ >> 8);
                    *dptr2++ = 0;
                    ptr2++;
                }
            }
        }

        public unsafe static bool UseDefaultMagickOpenCLDevice(out string name, out string index)
        {
            name = "";
            index = "";
            sbyte[] namebuffer = new sbyte[1024];
            sbyte[] indexbuffer = new sbyte[128];
            
            bool returnvalue = false;
            fixed(sbyte* npin = namebuffer)
            {
                fixed(sbyte *ipin = indexbuffer)
                {
                    returnvalue = UseDefaultMagickOpenCLDevice(npin, (uint)namebuffer.Length, ipin, (uint)indexbuffer.Length);
                    if (returnvalue)
                    {                        
                        name = new string(npin);
                        index = new string(ipin);
                    }
                }
            }
            return returnvalue;
        }

        public unsafe static bool SelectMagickOpenCLDevice(UInt32 platform_index, UInt32 device_index,out string name, out string index)
        {
            name = "";
            index = "";
            sbyte[] namebuffer = new sbyte[1024];
            sbyte[] indexbuffer = new sbyte[128];

            bool returnvalue = false;
            fixed (sbyte* npin = namebuffer)
            {
                fixed (sbyte* ipin = indexbuffer)
                {
                    returnvalue = SelectMagickOpenCLDevice(platform_index, device_index, npin, (uint)namebuffer.Length, ipin, (uint)indexbuffer.Length);
                    if (returnvalue)
                    {
                        name = new string(npin);
                        index = new string(ipin);
                    }
                }
            }
            return returnvalue;
        }

        public unsafe static bool DisableMagickOpenCL(out string name, out string index)
        {
            name = "";
            index = "";
            sbyte[] namebuffer = new sbyte[1024];
            sbyte[] indexbuffer = new sbyte[128];

            bool returnvalue = false;
            fixed (sbyte* npin = namebuffer)
            {
                fixed (sbyte* ipin = indexbuffer)
                {
                    returnvalue = DisableMagickOpenCL(npin, (uint)namebuffer.Length, ipin, (uint)indexbuffer.Length);
                    if (returnvalue)
                    {
                        name = new string(npin);
                        index = new string(ipin);
                    }
                }
            }
            return returnvalue;
        }

        public unsafe static bool GetSelectedMagickOpenCLDevice(out string name, out string index)
        {
            name = "";
            index = "";
            sbyte[] namebuffer = new sbyte[1024];
            sbyte[] indexbuffer = new sbyte[128];

            bool returnvalue = false;
            fixed (sbyte* npin = namebuffer)
            {
                fixed (sbyte* ipin = indexbuffer)
                {
                    returnvalue = GetSelectedMagickOpenCLDevice(npin, (uint)namebuffer.Length, ipin, (uint)indexbuffer.Length);
                    if (returnvalue)
                    {
                        name = new string(npin);
                        index = new string(ipin);
                    }
                }
            }
            return returnvalue;
        }
        #endregion
    }
}
