/*
 * Implements ChunkOutputStream for the remote download path, created inside the run(FileChannel)
 * method of an InstallOperation remote download operation and holding its ChunkDownloadRunner. It
 * accepts no chunk data: write returns false, and the hash, length and interrupt callbacks do
 * nothing. Only fetch failures have an effect, and they are logged through InstallOperation's
 * shared logger.
 */
namespace com.minotec.chops.engine.impl
{
	/// <summary>
	/// These IKVM attributes record the Java nesting: an inner class whose enclosing method is
	/// run(FileChannel) of InstallOperation$RemoteDownloadOperation$1.
	/// </summary>
	[global::IKVM.Attributes.InnerClass(null, default(global::IKVM.Attributes.Modifiers))]
	[global::IKVM.Attributes.Implements(new string[] {
		"com.minotec.chops.service.ChunkOutputStream"})]
	[global::IKVM.Attributes.EnclosingMethod("com.minotec.chops.engine.impl.InstallOperation$RemoteDownloadOperation$1", "run", "(Ljava.nio.channels.FileChannel;)V")]
	[global::IKVM.Attributes.SourceFile("InstallOperation.java")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super)]
	internal sealed class RemoteDownloadChunkStream : global::java.lang.Object, global::com.minotec.chops.service.ChunkOutputStream
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic|global::IKVM.Attributes.Modifiers.Final)]
		internal ChunkDownloadRunner Owner;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(0x91)]
		internal RemoteDownloadChunkStream(ChunkDownloadRunner _param1)
		{
			// Owner is assigned only here, once per instance.
			Owner = _param1;
		}
		
		public bool write(byte[] _param1, int _param2, global::com.minotec.chops.values.ChunkHash _param3, int _param4, int _param5, double _param6)
		{
			// Every argument is ignored, so the result is false for any buffer, hash, offset or
			// progress value.
			return false;
		}
		
		public void registerHashFailure()
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			108, 114})]
		public void registerFetchFailure(global::java.io.IOException _param1)
		{
			// The IOException is cast to System.Exception so the logger receives it as the cause.
			// Nothing is rethrown, so the caller sees no error from this call.
			global::com.minotec.chops.engine.impl.InstallOperation.__Fields.log.info("chunk fetch failed", (global::System.Exception) _param1);
		}
		
		public void registerLengthFailure()
		{
		}
		
		public void registerInterrupt(global::java.lang.InterruptedException _param1)
		{
		}
	}
}
