/*
 * Recursive file-system helpers built on java.io.File: a depth-first delete that reports whether
 * everything was removed, a directory move that rebuilds the source tree under the target and
 * renames each file into place, and a flat listing of every plain file under a root. Each one
 * walks the tree by calling itself on the entries from listFiles, and treats a null listing as
 * having no children. Delete failures are logged through a shared logger set in the static
 * constructor, while move failures throw RuntimeException.
 */
using System.Runtime.CompilerServices;
using com.google.common.@base;
using com.google.common.collect;
using ikvm.@internal;
using java.io;
using java.lang;
using org.slf4j;

namespace com.minotec.arielle.util
{
	public class RecursiveFileUtil : Object
	{
		private static global::org.slf4j.Logger log;

		/// <summary>
		/// Calling this empty method runs the static constructor if it has not already run, which
		/// sets log.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void EnsureFileUtilReady()
		{
		}

		/// <summary>
		/// Deletes children before their parent, so a directory is already empty when its own
		/// delete runs. A failed child does not stop the walk; it only makes the result false. A
		/// missing path counts as success. Example: for a folder holding one file that cannot be
		/// deleted, the folder's own delete also fails because the folder is not empty, so that
		/// failure is logged and the result is false.
		/// </summary>
		public static bool recursiveDelete(global::java.io.File f)
		{
			if (!f.exists())
			{
				return true;
			}
			bool flag = true;
			File[] array;
			File[] array2;
			int num;
			int i;
			File f2;
			if (f.isDirectory() && (array = f.listFiles()) != null)
			{
				array2 = array;
				num = array2.Length;
				i = 0;
				while (true)
				{
					if (i < num)
					{
						f2 = array2[i];
						// The recursive call comes first, so every child is still attempted after
						// flag has gone false.
						if (RecursiveFileUtil.recursiveDelete(f2) && flag)
						{
							flag = true;
						}
						else
						{
							flag = false;
						}
						i++;
						continue;
					}
					break;
				}
			}
			if (f.exists())
			{
				if (!f.delete())
				{
					RecursiveFileUtil.log.warn("unable to clean up {}", f.getPath());
					flag = false;
				}
			}
			return flag;
		}

		/// <summary>
		/// Rebuilds the structure of from inside to: each subdirectory is recreated under to and
		/// removed from the source once emptied, and each plain file is renamed into place. The
		/// top-level from directory itself is left where it is. For a plain-file from, only the
		/// target-clearing step below runs. Any failure throws RuntimeException, and entries
		/// already moved stay moved.
		/// </summary>
		public static void move(global::java.io.File from, global::java.io.File to, bool overwriteAllowed)
		{
			Preconditions.checkNotNull(from);
			Preconditions.checkNotNull(to);
			Preconditions.checkArgument(from.exists());
			// An existing target file is removed first so the later rename has a free name. An
			// existing target directory is kept, and the source is merged into it.
			if (to.exists() && to.isFile())
			{
				if (!overwriteAllowed)
				{
					string text = "Overwrite not allowed and there is matching file in the target directory";
					throw new RuntimeException(text);
				}
				if (!to.delete())
				{
					string text2 = "Failed to remove the previous file " + to.getPath();
					throw new RuntimeException(text2);
				}
			}
			if (from.isDirectory())
			{
				if (!to.exists() && !to.mkdirs())
				{
					string text3 = "Failed to create directory " + to.getPath();
					throw new RuntimeException(text3);
				}
				File[] array;
				if ((array = from.listFiles()) != null)
				{
					File[] array2 = array;
					int num2 = array2.Length;
					int num3 = 0;
					while (true)
					{
						if (num3 >= num2)
						{
							break;
						}
						File file = array2[num3];
						if (file.isDirectory())
						{
							// Nested moves carry the overwriteAllowed setting of the top call.
							RecursiveFileUtil.move(file, new File(to, file.getName()), overwriteAllowed);
							// The nested call has emptied this subdirectory, so a plain delete now
							// removes it.
							if (!file.delete())
							{
								string text4 = "Failed to clean up directory " + file.getPath();
								throw new RuntimeException(text4);
							}
						}
						else
						{
							File file2 = new File(to, file.getName());
							// For a plain file, move only applies the overwrite check to the target.
							RecursiveFileUtil.move(file, file2, overwriteAllowed);
							if (!file.renameTo(file2))
							{
								string text5 = "Failed to move file from " + file.getPath() + " to " + to.getPath() + File.separator + file.getName();
								throw new RuntimeException(text5);
							}
						}
						num3++;
					}
				}
			}
		}

		public static void moveWithOverwrite(global::java.io.File from, global::java.io.File to)
		{
			RecursiveFileUtil.move(from, to, true);
		}

		/// <summary>
		/// Returns only plain files, with each directory replaced by its contents, in the order
		/// listFiles gives at each level. A root that is not a directory or cannot be read gives an
		/// empty list.
		/// </summary>
		public static ImmutableList listFiles(global::java.io.File root)
		{
			ImmutableList.Builder builder = ImmutableList.builder();
			File[] array;
			if ((array = root.listFiles()) != null)
			{
				File[] array2 = array;
				int num = array2.Length;
				int num2 = 0;
				while (true)
				{
					if (num2 >= num)
					{
						break;
					}
					File file = array2[num2];
					if (file.isDirectory())
					{
						builder.addAll(RecursiveFileUtil.listFiles(file));
					}
					else
					{
						builder.@add(file);
					}
					num2++;
				}
			}
			return builder.build();
		}

		static RecursiveFileUtil()
		{
			RecursiveFileUtil.log = LoggerFactory.getLogger(ClassLiteral<RecursiveFileUtil>.Value);
		}
	}
}
