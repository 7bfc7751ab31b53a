/*
 * Implements the builder's progress listener as a no-op, for callers that do not need to be told
 * when each file is written.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.nio.file;

namespace com.minotec.fileformats
{
	[SourceFile("DatFileUtils.java")]
	[EnclosingMethod("com.minotec.fileformats.DatFileUtils$Builder", null, null)]
	[InnerClass(null, Modifiers.Static)]
	[Implements(new string[] { "com.minotec.fileformats.DatFileUtils$Builder$ProgressListener" })]
	internal sealed class FileWrittenProgressListener : java.lang.Object, DatFileUtils.Builder.ProgressListener
	{
		[LineNumberTable(byte.MaxValue)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal FileWrittenProgressListener()
		{
		}

		// Does nothing with any of the path, current or total arguments.
		public void onFileWritten(java.nio.file.Path path, int current, int total)
		{
		}
	}
}
