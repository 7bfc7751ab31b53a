/*
 * Declares managed mirrors of an unmanaged imaging library's enums and structs so they can be
 * passed to and from native calls. Each struct uses sequential layout, so its fields must stay in
 * the native order and size for offsets to line up. Each enum without explicit values is numbered
 * by position from zero. Pointer-sized native integers are held as nuint or IntPtr so the same
 * declarations fit both 32-bit and 64-bit processes.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 649   //Hide warnings about uninitialized fields with value default(type)
namespace AdvancedPhotoEditing
{
    #region IMAGE

    /// <summary>
    /// Members take the values 0, 1 and 2 by position, so their order must not change.
    /// </summary>
    public enum ClassType
    {
        UndefinedClass,
        DirectClass,
        PseudoClass
    } ;

    /// <summary>
    /// Values are bit masks and several names share a bit: Red, Gray and Cyan are all 1, so a
    /// stored value cannot tell which name was used.
    /// </summary>
    public enum ChannelType
    {
        UndefinedChannel = 0x00,
        RedChannel = 0x01,
        GrayChannel = 0x01,
        CyanChannel = 0x01,
        GreenChannel = 0x02,
        MagentaChannel = 0x02,
        BlueChannel = 0x04,
        YellowChannel = 0x04,
        AlphaChannel = 0x08,
        OpacityChannel = 0x08,
        MatteChannel = 0x08,  /* deprecated */
        BlackChannel = 0x20,
        IndexChannel = 0x20,
        /// <summary>
        /// Combines Red, Green, Blue, Alpha and Black: 0x01 | 0x02 | 0x04 | 0x08 | 0x20 = 0x2F.
        /// </summary>
        CompositeChannels = 0x2F,
        AllChannels = 0x7ffffff,
        TrueAlphaChannel = 0x40,  /* extract actual alpha channel from opacity */
        RGBChannels = 0x80,  /* set alpha from grayscale mask in RGB */
        GrayChannels = 0x80,
        SyncChannels = 0x100, /* sync contrast of channels */
        /// <summary>
        /// Worked out: 0x7ffffff already contains bit 0x100, so the OR leaves 0x7ffffff, and
        /// clearing 0x08 gives 0x7fffff7.
        /// </summary>
        DefaultChannels = ((int)AllChannels | (int)SyncChannels) & ~(int)OpacityChannel
    } ;

    /// <summary>
    /// Numbered by position from zero, so inserting or reordering a member shifts the value of
    /// every later member.
    /// </summary>
    public enum ColorspaceType
    {
        UndefinedColorspace,
        RGBColorspace,
        GRAYColorspace,
        TransparentColorspace,
        OHTAColorspace,
        LabColorspace,
        XYZColorspace,
        YCbCrColorspace,
        YCCColorspace,
        YIQColorspace,
        YPbPrColorspace,
        YUVColorspace,
        CMYKColorspace,
        sRGBColorspace,
        HSBColorspace,
        HSLColorspace,
        HWBColorspace,
        Rec601LumaColorspace,
        Rec601YCbCrColorspace,
        Rec709LumaColorspace,
        Rec709YCbCrColorspace,
        LogColorspace,
        CMYColorspace,
        LuvColorspace,
        HCLColorspace,
        LCHColorspace,
        LMSColorspace,
        LCHabColorspace,
        LCHuvColorspace,
        scRGBColorspace,
        HSIColorspace,
        HSVColorspace,
        HCLpColorspace,
        YDbDrColorspace
    } ;

    /// <summary>
    /// Two names share 0, so a stored 0 reads back as either name.
    /// </summary>
    public enum DisposeType
    {
        UnrecognizedDispose = 0,
        UndefinedDispose = 0,
        NoneDispose = 1,
        BackgroundDispose = 2,
        PreviousDispose = 3
    };

    /// <summary>
    /// Undefined is 0, little endian 1 and big endian 2.
    /// </summary>
    public enum EndianType
    {
        UndefinedEndian,
        LSBEndian,           /* "little" endian */
        MSBEndian            /* "big" endian */
    };

    /// <summary>
    /// Four primaries in a fixed order: red, green, blue, then white point.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ChromaticityInfo
    {
        public PrimaryInfo red_primary;
        public PrimaryInfo green_primary;
        public PrimaryInfo blue_primary;
        public PrimaryInfo white_point;
    }

    /// <summary>
    /// Numbered by position like the other implicit enums, so order matters.
    /// </summary>
    public enum ImageType
    {
        UndefinedType,
        BilevelType,
        GrayscaleType,
        GrayscaleMatteType,
        PaletteType,
        PaletteMatteType,
        TrueColorType,
        TrueColorMatteType,
        ColorSeparationType,
        ColorSeparationMatteType,
        OptimizeType,
        PaletteBilevelMatteType
    } ;

    #endregion


    /// <summary>
    /// Three doubles laid out back to back with no padding between them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ErrorInfo
    {
        public double mean_error_per_pixel;
        public double normalized_mean_error;
        public double normalized_maximum_error;
    }

    /// <summary>
    /// Mirrors the native error record field for field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ExceptionInfo
    {
        public ExceptionType severity;
        public int error_number;
        /// <summary>
        /// The reason and description texts are raw native pointers, so reading them as strings
        /// takes an explicit conversion.
        /// </summary>
        public IntPtr reason;
        public IntPtr description;

        public IntPtr exceptions;
        public MagickBooleanType relinquish;
        public IntPtr semaphore;
        /// <summary>
        /// nuint matches a native pointer-sized unsigned integer on both 32-bit and 64-bit builds.
        /// </summary>
        public nuint signature;
    }

    /// <summary>
    /// Every field must keep its native position and size; adding, removing or reordering one moves
    /// the offset of all later fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ImageInfo
    {
        public CompressionType compression;
        public OrientationType orientation;
        public MagickBooleanType temporary;
        public MagickBooleanType adjoin;
        public MagickBooleanType affirm;
        public MagickBooleanType antialias;
        public IntPtr size;
        public IntPtr extract;
        public IntPtr page;
        public IntPtr scenes;
        public nuint scene;
        public nuint number_scenes;
        public nuint depth;
        public InterlaceType interlace;
        public EndianType endian;
        public ResolutionType units;
        public nuint quality;
        public IntPtr sampling_factor;
        public IntPtr server_name;
        public IntPtr font;
        public IntPtr texture;
        public IntPtr density;
        public double pointsize;
        public double fuzz;

        /// <summary>
        /// Colour values are embedded by value, so the size of PixelPacket feeds into every later
        /// offset.
        /// </summary>
        public PixelPacket background_color;
        public PixelPacket border_color;
        public PixelPacket matte_color;
        public MagickBooleanType dither;
        public MagickBooleanType monochrome;
        public nuint colors;
        public ColorspaceType colorspace;
        public ImageType type;
        public PreviewType preview_type;
        public IntPtr group;
        public MagickBooleanType ping;
        public MagickBooleanType verbose;
        public IntPtr view;
        public IntPtr authenticate;
        public ChannelType channel;
        public IntPtr attributes;
        public IntPtr options;
        public nuint progress_monitor;
        public nuint client_data;
        public nuint cache;
        public nuint stream;
        public IntPtr file;
        public IntPtr blob;
        public nuint length;
        /// <summary>
        /// ByValArray with SizeConst 4096 embeds the array inline as 4096 elements rather than as a
        /// pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4096)]
        public sbyte[] magick;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4096)]
        public sbyte[] unique;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4096)]
        public sbyte[] zero;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4096)]
        public byte[] filename;
        public MagickBooleanType debug;
        public IntPtr tile;
        public nuint subimage;
        public nuint subrange;
        public PixelPacket pen;
        public nuint signature;
        public VirtualPixelMethod virtual_pixel_method;
        public PixelPacket transparent_color;
        public IntPtr profile;
        public MagickBooleanType synchronize;
    }
}
#pragma warning restore 649
