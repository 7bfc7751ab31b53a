/*
 * Mirrors of native MagickCore enums and structs, handed to and read from the library through
 * platform invoke. The enums type the fields of the structs, and the small structs (PixelPacket,
 * RectangleInfo, Timer, TimerInfo, ProfileInfo) sit by value inside MImage. Sequential layout
 * makes declaration order the memory order, so every member's position decides the offsets of
 * those after it. Warning 649 is silenced because these fields are filled only by marshalling,
 * never by C# code.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 649   //Hide warnings about uninitialized fields with value default(type)
namespace AdvancedPhotoEditing
{
    // ImageMagick 6 (MagickCore) enums and structs used by ImageMagickInterface. Values, member
    // order and field layouts follow the MagickCore 6.9 headers (magick-type.h, exception.h,
    // image.h, resample.h, statistic.h, composite.h, compress.h, effect.h, profile.h,
    // geometry.h, pixel.h, timer.h, cache-view.h). Like the enums in ImageMagickInterface.cs they
    // are passed to the native library by value, so never reorder or insert.

    public enum MagickBooleanType
    {
        /// <summary>
        /// Explicit 0 and 1 pin the two states; an int of any other value still casts to this enum,
        /// but as an unnamed member.
        /// </summary>
        MagickFalse = 0,
        MagickTrue = 1
    } ;

    /// <summary>
    /// Severities come in bands: warnings from 300, errors from 400, fatal errors from 700. The
    /// first member of each band shares its value with the band's ResourceLimit member.
    /// </summary>
    public enum ExceptionType
    {
        /// <summary>
        /// With no initializer the first member takes 0, which lies below every severity band.
        /// </summary>
        UndefinedException,
        WarningException = 300,
        /// <summary>
        /// Two members with one value are indistinguishable at run time: ResourceLimitWarning ==
        /// WarningException is true, and ToString may print either name.
        /// </summary>
        ResourceLimitWarning = 300,
        TypeWarning = 305,
        OptionWarning = 310,
        DelegateWarning = 315,
        MissingDelegateWarning = 320,
        CorruptImageWarning = 325,
        FileOpenWarning = 330,
        BlobWarning = 335,
        StreamWarning = 340,
        CacheWarning = 345,
        CoderWarning = 350,
        /// <summary>
        /// The spacing is not a steady 5 (350, 352, 355), so test severity by range, not
        /// arithmetic: CorruptImageError, 425, falls in 400 to 699 and is an error.
        /// </summary>
        FilterWarning = 352,
        ModuleWarning = 355,
        DrawWarning = 360,
        ImageWarning = 365,
        WandWarning = 370,
        RandomWarning = 375,
        XServerWarning = 380,
        MonitorWarning = 385,
        RegistryWarning = 390,
        ConfigureWarning = 395,
        /// <summary>
        /// 399 is the highest warning, so severity &lt; 400 covers every warning and severity &gt;=
        /// 300 excludes UndefinedException.
        /// </summary>
        PolicyWarning = 399,
        ErrorException = 400,
        ResourceLimitError = 400,
        TypeError = 405,
        OptionError = 410,
        DelegateError = 415,
        MissingDelegateError = 420,
        CorruptImageError = 425,
        FileOpenError = 430,
        BlobError = 435,
        StreamError = 440,
        CacheError = 445,
        CoderError = 450,
        FilterError = 452,
        ModuleError = 455,
        DrawError = 460,
        ImageError = 465,
        WandError = 470,
        RandomError = 475,
        XServerError = 480,
        MonitorError = 485,
        RegistryError = 490,
        ConfigureError = 495,
        PolicyError = 499,
        /// <summary>
        /// A test such as severity &gt;= ErrorException also matches every fatal error from here to
        /// 799.
        /// </summary>
        FatalErrorException = 700,
        ResourceLimitFatalError = 700,
        TypeFatalError = 705,
        OptionFatalError = 710,
        DelegateFatalError = 715,
        MissingDelegateFatalError = 720,
        CorruptImageFatalError = 725,
        FileOpenFatalError = 730,
        BlobFatalError = 735,
        StreamFatalError = 740,
        CacheFatalError = 745,
        CoderFatalError = 750,
        FilterFatalError = 752,
        ModuleFatalError = 755,
        DrawFatalError = 760,
        ImageFatalError = 765,
        WandFatalError = 770,
        RandomFatalError = 775,
        XServerFatalError = 780,
        MonitorFatalError = 785,
        RegistryFatalError = 790,
        ConfigureFatalError = 795,
        PolicyFatalError = 799
    } ;

    public enum FilterTypes
    {
        /// <summary>
        /// The members take 0, 1, 2 and so on in order: UndefinedFilter is 0, GaussianFilter 8,
        /// LanczosFilter 22.
        /// </summary>
        UndefinedFilter,
        PointFilter,
        BoxFilter,
        TriangleFilter,
        HermiteFilter,
        HanningFilter,
        HammingFilter,
        BlackmanFilter,
        GaussianFilter,
        QuadraticFilter,
        CubicFilter,
        CatromFilter,
        MitchellFilter,
        JincFilter,
        SincFilter,
        SincFastFilter,
        KaiserFilter,
        WelshFilter,
        ParzenFilter,
        BohmanFilter,
        BartlettFilter,
        LagrangeFilter,
        LanczosFilter,
        LanczosSharpFilter,
        Lanczos2Filter,
        Lanczos2SharpFilter,
        RobidouxFilter,
        RobidouxSharpFilter,
        CosineFilter,
        SplineFilter,
        LanczosRadiusFilter,
        /// <summary>
        /// Its value is 31, one past LanczosRadiusFilter, so it serves as an exclusive upper bound
        /// when checking a filter value.
        /// </summary>
        SentinelFilter  /* a count of all the filters, not a real filter */
    } ;

    public enum NoiseType
    {
        /// <summary>
        /// Numbering is implicit from 0: UniformNoise is 1, GaussianNoise 2, RandomNoise 7.
        /// </summary>
        UndefinedNoise,
        UniformNoise,
        GaussianNoise,
        MultiplicativeGaussianNoise,
        ImpulseNoise,
        LaplacianNoise,
        PoissonNoise,
        RandomNoise
    } ;

    /// <summary>
    /// The library's XxxCompositeOp names, without the CompositeOp suffix.
    /// </summary>
    public enum CompositeOperator
    {
        /// <summary>
        /// The order is not alphabetical (Copy follows CopyBlue), so sorting the list would
        /// renumber it; counted from 0, Over is 40.
        /// </summary>
        Undefined,
        No,
        ModulusAdd,
        Atop,
        Blend,
        Bumpmap,
        ChangeMask,
        Clear,
        ColorBurn,
        ColorDodge,
        Colorize,
        CopyBlack,
        CopyBlue,
        Copy,
        CopyCyan,
        CopyGreen,
        CopyMagenta,
        CopyOpacity,
        CopyRed,
        CopyYellow,
        Darken,
        DstAtop,
        Dst,
        DstIn,
        DstOut,
        DstOver,
        Difference,
        Displace,
        Dissolve,
        Exclusion,
        HardLight,
        Hue,
        In,
        Lighten,
        LinearLight,
        Luminize,
        MinusDst,
        Modulate,
        Multiply,
        Out,
        Over,
        Overlay,
        Plus,
        Replace,
        Saturate,
        Screen,
        SoftLight,
        SrcAtop,
        Src,
        SrcIn,
        SrcOut,
        SrcOver,
        ModulusSubtract,
        Threshold,
        Xor,
        DivideDst,
        Distort,
        Blur,
        PegtopLight,
        VividLight,
        PinLight,
        LinearDodge,
        LinearBurn,
        Mathematics,
        DivideSrc,
        MinusSrc,
        DarkenIntensity,
        LightenIntensity,
        HardMix,
        Stereo
    } ;

    public enum CompressionType
    {
        /// <summary>
        /// A zeroed field reads as Undefined (0), not NoCompression (1), so default(MImage) means
        /// unset rather than uncompressed.
        /// </summary>
        UndefinedCompression,
        NoCompression,
        BZipCompression,
        DXT1Compression,
        DXT3Compression,
        DXT5Compression,
        FaxCompression,
        Group4Compression,
        JPEGCompression,
        JPEG2000Compression,
        LosslessJPEGCompression,
        LZWCompression,
        RLECompression,
        ZipCompression,
        ZipSCompression,
        PizCompression,
        Pxr24Compression,
        B44Compression,
        B44ACompression,
        LZMACompression,
        JBIG1Compression,
        JBIG2Compression,
        ZstdCompression,
        WebPCompression
    } ;

    public enum OrientationType
    {
        /// <summary>
        /// The eight real orientations take 1 to 8; 0 stands for none set.
        /// </summary>
        UndefinedOrientation,
        TopLeftOrientation,
        TopRightOrientation,
        BottomRightOrientation,
        BottomLeftOrientation,
        LeftTopOrientation,
        RightTopOrientation,
        RightBottomOrientation,
        LeftBottomOrientation
    } ;

    public enum InterlaceType
    {
        UndefinedInterlace,
        NoInterlace,
        LineInterlace,
        PlaneInterlace,
        PartitionInterlace,
        GIFInterlace,
        JPEGInterlace,
        PNGInterlace
    } ;

    public enum ResolutionType
    {
        /// <summary>
        /// PixelsPerInchResolution is 1 and PixelsPerCentimeterResolution 2; a units of 0 gives no
        /// unit for x_resolution and y_resolution.
        /// </summary>
        UndefinedResolution,
        PixelsPerInchResolution,
        PixelsPerCentimeterResolution
    } ;

    public enum PreviewType
    {
        UndefinedPreview,
        RotatePreview,
        ShearPreview,
        RollPreview,
        HuePreview,
        SaturationPreview,
        BrightnessPreview,
        GammaPreview,
        SpiffPreview,
        DullPreview,
        GrayscalePreview,
        QuantizePreview,
        DespecklePreview,
        ReduceNoisePreview,
        AddNoisePreview,
        SharpenPreview,
        BlurPreview,
        ThresholdPreview,
        EdgeDetectPreview,
        SpreadPreview,
        SolarizePreview,
        ShadePreview,
        RaisePreview,
        SegmentPreview,
        SwirlPreview,
        ImplodePreview,
        WavePreview,
        OilPaintPreview,
        CharcoalDrawingPreview,
        JPEGPreview
    } ;

    public enum VirtualPixelMethod
    {
        /// <summary>
        /// The deprecated member keeps slot 2; removing it would shift DitherVirtualPixelMethod
        /// from 3 to 2 and every later member with it.
        /// </summary>
        UndefinedVirtualPixelMethod,
        BackgroundVirtualPixelMethod,
        ConstantVirtualPixelMethod,  /* deprecated */
        DitherVirtualPixelMethod,
        EdgeVirtualPixelMethod,
        MirrorVirtualPixelMethod,
        RandomVirtualPixelMethod,
        TileVirtualPixelMethod,
        TransparentVirtualPixelMethod,
        MaskVirtualPixelMethod,
        BlackVirtualPixelMethod,
        GrayVirtualPixelMethod,
        WhiteVirtualPixelMethod,
        HorizontalTileVirtualPixelMethod,
        VerticalTileVirtualPixelMethod,
        HorizontalTileEdgeVirtualPixelMethod,
        VerticalTileEdgeVirtualPixelMethod,
        CheckerTileVirtualPixelMethod
    } ;

    public enum RenderingIntent
    {
        UndefinedIntent,
        SaturationIntent,
        PerceptualIntent,
        AbsoluteIntent,
        RelativeIntent
    } ;

    public enum GravityType
    {
        /// <summary>
        /// UndefinedGravity and ForgetGravity both equal 0, and the explicit values keep the rest
        /// at 1 to 10 whatever the member order.
        /// </summary>
        UndefinedGravity,
        ForgetGravity = 0,
        NorthWestGravity = 1,
        NorthGravity = 2,
        NorthEastGravity = 3,
        WestGravity = 4,
        CenterGravity = 5,
        EastGravity = 6,
        SouthWestGravity = 7,
        SouthGravity = 8,
        SouthEastGravity = 9,
        StaticGravity = 10
    } ;

    public enum InterpolatePixelMethod
    {
        /// <summary>
        /// Implicit numbering from 0 ends with CatromInterpolatePixel at 13.
        /// </summary>
        UndefinedInterpolatePixel,
        AverageInterpolatePixel,
        BicubicInterpolatePixel,
        BilinearInterpolatePixel,
        FilterInterpolatePixel,
        IntegerInterpolatePixel,
        MeshInterpolatePixel,
        NearestNeighborInterpolatePixel,
        SplineInterpolatePixel,
        Average9InterpolatePixel,
        Average16InterpolatePixel,
        BlendInterpolatePixel,
        BackgroundInterpolatePixel,
        CatromInterpolatePixel
    } ;

    public enum PixelIntensityMethod
    {
        /// <summary>
        /// Only the first value is written out; the rest count on from it, so
        /// MSPixelIntensityMethod is 9.
        /// </summary>
        UndefinedPixelIntensityMethod = 0,
        AveragePixelIntensityMethod,
        BrightnessPixelIntensityMethod,
        LightnessPixelIntensityMethod,
        Rec601LumaPixelIntensityMethod,
        Rec601LuminancePixelIntensityMethod,
        Rec709LumaPixelIntensityMethod,
        Rec709LuminancePixelIntensityMethod,
        RMSPixelIntensityMethod,
        MSPixelIntensityMethod
    } ;

    public enum TimerState
    {
        UndefinedTimerState,
        StoppedTimerState,
        RunningTimerState
    } ;

    /// <summary>
    /// One pixel in the library's own storage order (blue, green, red, opacity on little-endian
    /// machines). Quantum is 16 bits wide in the Q16 build (libMagickCore-6.Q16).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PixelPacket
    {
        /// <summary>
        /// Four 16-bit channels make a pixel 8 bytes, each channel ranging from 0 to 65535.
        /// </summary>
        public ushort blue;
        public ushort green;
        public ushort red;
        public ushort opacity;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct PrimaryInfo
    {
        public double x;
        public double y;
        public double z;
    }

    /// <summary>
    /// A region: size first, then the offset of its top left corner.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct RectangleInfo
    {
        /// <summary>
        /// Pointer-sized fields make the struct 16 bytes in a 32-bit process and 32 in a 64-bit
        /// one, and MImage's offsets move with it.
        /// </summary>
        public nuint width;
        public nuint height;
        public nint x;
        public nint y;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct Timer
    {
        /// <summary>
        /// Three doubles, 24 bytes; TimerInfo holds two of these inline.
        /// </summary>
        public double start;
        public double stop;
        public double total;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct TimerInfo
    {
        /// <summary>
        /// Nested by value, so user and elapsed occupy 48 bytes inside TimerInfo itself rather than
        /// being pointers.
        /// </summary>
        public Timer user;
        public Timer elapsed;
        public TimerState state;
        public nuint signature;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct ProfileInfo
    {
        /// <summary>
        /// name and info stay raw native pointers; copying the struct copies the addresses, not the
        /// memory they point to.
        /// </summary>
        public IntPtr name;
        public nuint length;
        public IntPtr info;
        public nuint signature;
    }

    /// <summary>
    /// The library's Image struct. ImageMagickInterface reads it through PtrToStructure and writes
    /// it back with StructureToPtr, so every field up to the last one must line up with the native
    /// struct; a field in the wrong place would be written over native memory.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct MImage
    {
        /// <summary>
        /// Enum fields are marshalled as 4-byte ints, so their sizes, unlike the nuint fields', do
        /// not change with the process bitness.
        /// </summary>
        public ClassType storage_class;
        public ColorspaceType colorspace;
        public CompressionType compression;
        public nuint quality;
        public OrientationType orientation;
        public MagickBooleanType taint;
        public MagickBooleanType matte;
        public nuint columns;
        public nuint rows;
        public nuint depth;
        public nuint colors;
        public IntPtr colormap;
        /// <summary>
        /// Each of these three colours is embedded as a whole 8-byte PixelPacket, not a pointer.
        /// </summary>
        public PixelPacket background_color;
        public PixelPacket border_color;
        public PixelPacket matte_color;
        public double gamma;
        public ChromaticityInfo chromaticity;
        public RenderingIntent rendering_intent;
        public IntPtr profiles;
        public ResolutionType units;
        public IntPtr montage;
        public IntPtr directory;
        public IntPtr geometry;
        public nint offset;
        public double x_resolution;
        public double y_resolution;
        /// <summary>
        /// Three RectangleInfo values inline here, 96 bytes together in a 64-bit process.
        /// </summary>
        public RectangleInfo page;
        public RectangleInfo extract_info;
        public RectangleInfo tile_info;
        public double bias;
        public double blur;
        public double fuzz;
        public FilterTypes filter;
        public InterlaceType interlace;
        public EndianType endian;
        public GravityType gravity;
        public CompositeOperator compose;
        public DisposeType dispose;
        public IntPtr clip_mask;
        public nuint scene;
        public nuint delay;
        public nint ticks_per_second;
        public nuint iterations;
        public nuint total_colors;
        public nint start_loop;
        /// <summary>
        /// ErrorInfo is embedded by value, so its size shifts the offset of every field from timer
        /// onward.
        /// </summary>
        public ErrorInfo error;
        public TimerInfo timer;
        public IntPtr progress_monitor;
        public IntPtr client_data;
        public IntPtr cache;
        public IntPtr attributes;
        public IntPtr ascii85;
        public IntPtr blob;
        /// <summary>
        /// ByValArray inlines the full 4096 bytes; with the two arrays below, each PtrToStructure
        /// or StructureToPtr copies 12288 bytes of names.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4096)]
        public byte[] filename;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4096)]
        public sbyte[] magick_filename;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4096)]
        public sbyte[] magick;
        public nuint magick_columns;
        public nuint magick_rows;
        /// <summary>
        /// ExceptionInfo is held inline, not as a pointer, so its layout feeds into the offsets of
        /// all the fields after it.
        /// </summary>
        public ExceptionInfo exception;
        public MagickBooleanType debug;
        public nint reference_count;
        public IntPtr semaphore;
        public ProfileInfo color_profile;
        public ProfileInfo iptc_profile;
        public IntPtr generic_profile;
        public nuint generic_profiles;
        public nuint signature;
        /// <summary>
        /// previous, list and next are copied as plain addresses; writing the struct back stores
        /// them unchanged.
        /// </summary>
        public IntPtr previous;
        public IntPtr list;
        public IntPtr next;
        public InterpolatePixelMethod interpolate;
        public MagickBooleanType black_point_compensation;
        public PixelPacket transparent_color;
        public IntPtr mask;
        public RectangleInfo tile_offset;
        public IntPtr properties;
        public IntPtr artifacts;
        public ImageType type;
        public MagickBooleanType dither;
        /// <summary>
        /// ulong is 8 bytes in every process, unlike the pointer-sized nuint fields around it.
        /// </summary>
        public ulong extent;
        public MagickBooleanType ping;
        public nuint channels;
        public nint timestamp;
        public PixelIntensityMethod intensity;
        /// <summary>
        /// With nuint fields 4 bytes in a 32-bit process, the offsets of these last fields differ
        /// between 32-bit and 64-bit builds.
        /// </summary>
        public nuint duration;
        /// <summary>
        /// A C long: 8 bytes on 64-bit Linux.
        /// </summary>
        public nint tietz_offset;
    }
}
#pragma warning restore 649
