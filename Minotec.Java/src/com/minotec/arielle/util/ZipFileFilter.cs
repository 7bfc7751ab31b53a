/*
 * Keeps only directory entries whose names end in ".zip", acting as a java.io.FilenameFilter when
 * a folder's files are listed.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.io;

namespace com.minotec.arielle.util
{
	/// <summary>
	/// Holds no state.
	/// </summary>
	[Implements(new string[] { "java.io.FilenameFilter" })]
	[EnclosingMethod("com.minotec.arielle.util.ZipUtil", "checkFolderforZips", "(Ljava.nio.file.Path;)[Ljava.lang.String;")]
	[SourceFile("ZipUtil.java")]
	[InnerClass(null, Modifiers.Static)]
	internal sealed class ZipFileFilter : java.lang.Object, FilenameFilter
	{
		[LineNumberTable(142)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ZipFileFilter()
		{
		}

		[LineNumberTable(145)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool accept(File dir, string name)
		{
			// The match is ordinal and case-sensitive, so "a.zip" passes while "A.ZIP" and
			// "a.zip.bak" do not; dir is ignored.
			return name.EndsWith(".zip", StringComparison.Ordinal);
		}
	}
}
