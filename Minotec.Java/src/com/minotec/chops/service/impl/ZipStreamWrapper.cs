/*
 * Wraps a ZipInputStream and forwards read(), both array reads and available() to it unchanged, so
 * reads end at the end of the current zip entry. close is not overridden, so closing the wrapper
 * runs InputStream.close, which does nothing, and the zip stream stays open.
 */
namespace com.minotec.chops.service.impl
{
	internal sealed class ZipStreamWrapper:java.io.InputStream
	{
		internal java.util.zip.ZipInputStream zipStream;
		internal FileSystemUpdateStateService stateService;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(475)]
		internal ZipStreamWrapper(FileSystemUpdateStateService stateService, java.util.zip.ZipInputStream zipStream)
		{
			this.stateService = stateService;
			this.zipStream = zipStream;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(478)]
		[IKVM.Attributes.Throws("java.io.IOException")]
		public override int  read(byte[] buffer)
		{
			return zipStream.read(buffer);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(483)]
		[IKVM.Attributes.Throws("java.io.IOException")]
		public override int  read(byte[] buffer, int offset, int length)
		{
			// Overriding this skips InputStream's default, which calls read() once per byte. It
			// returns -1 at the end of the current entry.
			return zipStream.read(buffer, offset, length);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(488)]
		[IKVM.Attributes.Throws("java.io.IOException")]
		public override int  available()
		{
			// ZipInputStream.available gives 0 after the current entry ends and 1 before that, not
			// a count of bytes.
			return zipStream.available();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(493)]
		[IKVM.Attributes.Throws("java.io.IOException")]
		public override int  read()
		{
			return zipStream.read();
		}
	}
}
