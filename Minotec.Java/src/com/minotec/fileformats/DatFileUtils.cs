/*
 * Loads a DatFile from a path and writes unsigned values as 7-bit groups. It also transforms
 * single bytes with an XOR-and-nibble-swap pair and its inverse. readDatFile(Path) opens the
 * stream and hands parsing to the three-argument readDatFile. Any IOException is rethrown as a
 * RuntimeException, which readDatFileOr turns into its default value.
 */
using System.Runtime.CompilerServices;
using com.google.common.@base;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.nio.file;
using org.slf4j;

namespace com.minotec.fileformats
{
	public partial class DatFileUtils : global::java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void InitializeStatics()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DatFile readDatFileOr(string datFilePath, DatFile defaultValue)
		{
			try
			{
				return DatFileUtils.readDatFile(Paths.get(datFilePath, new string[0]));
			}
			catch (System.Exception x)
			{
				// Only RuntimeException and its subclasses, including the wrapped IOException,
				// fall through to the default; any other exception is rethrown.
				if (ByteCodeHelper.MapException<RuntimeException>(x, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
			return defaultValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void writePackedUnsigned32(OutputStream outputStream, long value)
		{
			long num = value;
			if (!DatFileUtils.AssertionsDisabled && num < 0L)
			{
				throw new AssertionError();
			}
			while (true)
			{
				// Low seven bits first, with the high bit set while more follow; e.g. 300 writes
				// 172 (44|128), then 2.
				int num2 = (int)(num & 127L | (long)((num > 127L) ? 128 : 0));
				outputStream.write(num2);
				if (num <= 127L)
				{
					break;
				}
				num >>= 7;
			}
		}

		private static int rotate(int b)
		{
			// Swaps the two nibbles of the low byte, e.g. 0x12 becomes 0x21; the mask drops the
			// bits shifted above eight.
			return (b >> 4 | b << 4) & 255;
		}

		private static int byteToUnsignedInt(byte b)
		{
			// The sbyte cast sign-extends, and the mask restores the 0..255 range.
			int num = (sbyte)b;
			return num & 255;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int encrypt(int b)
		{
			return DatFileUtils.rotate(b ^ 218) & 255;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int decrypt(int b)
		{
			// Inverts encrypt by undoing its steps in reverse order; the nibble swap is its own
			// inverse on 0..255.
			return (DatFileUtils.rotate(b) ^ 218) & 255;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DatFile readDatFile(Path datFilePath)
		{
			Preconditions.checkNotNull(datFilePath);
			DatFile datFile = new DatFile(datFilePath);
			try
			{
				InputStream inputStream = Files.newInputStream(datFile.getDatPath(), new OpenOption[0]);
				System.Exception inputStream2 = null;
				try
				{
					DatFileUtils.readDatFile(datFile, inputStream, datFilePath);
				}
				catch (System.Exception ex)
				{
					inputStream2 = ByteCodeHelper.MapException<System.Exception>(ex, ByteCodeHelper.MapFlags.None);
					throw;
				}
				finally
				{
					if (inputStream != null)
					{
						// If the body threw, a close failure is attached as suppressed so the
						// original exception still propagates.
						if (inputStream2 != null)
						{
							try
							{
								inputStream.close();
							}
							catch (System.Exception ex2)
							{
								System.Exception ex3 = ByteCodeHelper.MapException<System.Exception>(ex2, ByteCodeHelper.MapFlags.None);
								Throwable.instancehelper_addSuppressed(inputStream2, ex3);
							}
						}
						else
						{
							inputStream.close();
						}
					}
				}
			}
			catch (global::java.io.IOException ex4)
			{
				global::java.io.IOException ex5 = ByteCodeHelper.MapException<global::java.io.IOException>(ex4, ByteCodeHelper.MapFlags.NoRemapping);
				global::java.io.IOException ex6 = ex5;
				// Open, read and close failures all leave as unchecked exceptions here.
				throw new RuntimeException(ex6);
			}
			return datFile;
		}

		internal static char[] DAT_ARCHIVE_HEADER;

		internal static Logger log;

		internal const int DAT_ARCHIVE_VERSION = 42;

		internal const int DAT_COMPRESSED_ARCHIVE_VERSION = 43;

		private const int DAT_ARCHIVE_XOR_MASK = 218;

		internal static bool AssertionsDisabled;
	}
}
