/*
 * Loads class-path resources through Class.getResourceAsStream, either from an absolute path
 * resolved against this class or from a path relative to a class the caller supplies. Every lookup
 * goes through tryGetByteSourceInternal, which reads the whole resource into memory and returns a
 * byte-array ByteSource, or null when nothing is found. The getByteSource and getCharSource
 * overloads turn that null into ResourceNotFoundException, and the char forms decode as UTF-8. The
 * getResource* helpers read the source at once and rewrap IOException as RuntimeException.
 */
using System.Runtime.CompilerServices;
using com.google.common.@base;
using com.google.common.io;
using ikvm.@internal;
using java.io;
using java.lang;
using javax.annotation;

namespace com.minotec.arielle.util
{
	public class ResourceUtil : Object
	{
		/// <summary>
		/// Base class for the overloads that take no class argument. tryGetByteSourceInternal
		/// compares against it to decide whether a path must be absolute or relative.
		/// </summary>
		private static global::java.lang.Class DEFAULT_BASE;

		/// <summary>
		/// Calling this empty method runs the static constructor if it has not already run, which
		/// sets DEFAULT_BASE.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void EnsureResourceUtilReady()
		{
		}

		/// <summary>
		/// A missing resource comes out as ResourceNotFoundException, which is unchecked and passes
		/// through this catch unchanged; only read failures are rewrapped.
		/// </summary>
		[Nonnull]
		public static string getResourceUtf8String(global::java.lang.Class context, string resourceRelativePath)
		{
			try
			{
				return ResourceUtil.getCharSource(context, resourceRelativePath).read();
			}
			catch (global::java.io.IOException)
			{
				string text = "Failed to get resource " + context.getCanonicalName() + " /: " + resourceRelativePath;
				throw new RuntimeException(text);
			}
		}

		[Nonnull]
		public static string getResourceUtf8String(string resourcePath)
		{
			try
			{
				return ResourceUtil.getCharSource(resourcePath).read();
			}
			catch (global::java.io.IOException)
			{
				string text = "Failed to get resource " + resourcePath;
				throw new RuntimeException(text);
			}
		}

		[Nonnull]
		public static byte[] getResourceBytes(global::java.lang.Class context, string resourcePath)
		{
			try
			{
				return ResourceUtil.getByteSource(context, resourcePath).read();
			}
			catch (global::java.io.IOException)
			{
				string text = "Failed to get resource " + resourcePath;
				throw new RuntimeException(text);
			}
		}

		[Nonnull]
		public static byte[] getResourceBytes(string resourcePath)
		{
			try
			{
				return ResourceUtil.getByteSource(resourcePath).read();
			}
			catch (global::java.io.IOException)
			{
				string text = "Failed to get resource " + resourcePath;
				throw new RuntimeException(text);
			}
		}

		[Nonnull]
		public static ByteSource getByteSource(string resourcePath)
		{
			return ResourceUtil.getByteSourceInternal(ResourceUtil.DEFAULT_BASE, resourcePath);
		}

		[Nonnull]
		public static ByteSource getByteSource(global::java.lang.Class context, string resourceRelativePath)
		{
			return ResourceUtil.getByteSourceInternal(context, resourceRelativePath);
		}

		[Nonnull]
		public static CharSource getCharSource(global::java.lang.Class context, string resourceRelativePath)
		{
			return ResourceUtil.getByteSourceInternal(context, resourceRelativePath).asCharSource(Charsets.UTF_8);
		}

		[Nonnull]
		public static CharSource getCharSource(string resourcePath)
		{
			return ResourceUtil.getByteSourceInternal(ResourceUtil.DEFAULT_BASE, resourcePath).asCharSource(Charsets.UTF_8);
		}

		[Nonnull]
		private static ByteSource getByteSourceInternal(global::java.lang.Class relativeBase, string resourcePath)
		{
			ByteSource byteSource = ResourceUtil.tryGetByteSourceInternal(relativeBase, resourcePath);
			if (byteSource == null)
			{
				string text = "Resource not found: " + resourcePath + " class used as base " + relativeBase;
				throw new ResourceNotFoundException(text);
			}
			return byteSource;
		}

		[CheckForNull]
		public static ByteSource tryGetByteSource(string resourcePath)
		{
			return ResourceUtil.tryGetByteSourceInternal(ResourceUtil.DEFAULT_BASE, resourcePath);
		}

		[CheckForNull]
		public static ByteSource tryGetByteSource(global::java.lang.Class relativeBase, string resourcePath)
		{
			return ResourceUtil.tryGetByteSourceInternal(relativeBase, resourcePath);
		}

		[CheckForNull]
		private static ByteSource tryGetByteSourceInternal(global::java.lang.Class relativeBase, string resourcePath)
		{
			// Passing ResourceUtil's own class as the base therefore also requires an absolute
			// path. Example: (DEFAULT_BASE, "config.txt") and (any other class, "/config.txt")
			// both throw IllegalArgumentException before any lookup happens.
			bool flag = relativeBase == ResourceUtil.DEFAULT_BASE;
			if (flag && !resourcePath.StartsWith("/", System.StringComparison.Ordinal))
			{
				string text = "Expected absolute resource path, but parameter does not start with /: " + resourcePath;
				throw new IllegalArgumentException(text);
			}
			if (!flag && resourcePath.StartsWith("/", System.StringComparison.Ordinal))
			{
				string text2 = "Expected relative resource path, buth parameter is does not start with /: " + resourcePath;
				throw new IllegalArgumentException(text2);
			}
			try
			{
				// Class.getResourceAsStream resolves a leading / from the class-path root and any
				// other path relative to the class's package. It returns null rather than throwing
				// when nothing matches.
				global::java.io.InputStream inputStream = relativeBase.getResourceAsStream(resourcePath);
				try
				{
					if (inputStream == null)
					{
						return null;
					}
					// The stream is copied fully into memory, so the returned ByteSource can be
					// read any number of times after the stream is closed; 8192 is only the
					// starting buffer size.
					ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream(8192);
					ByteStreams.copy(inputStream, byteArrayOutputStream);
					return ByteSource.wrap(byteArrayOutputStream.toByteArray());
				}
				finally
				{
					if (inputStream != null)
					{
						inputStream.close();
					}
				}
			}
			catch (global::java.lang.Exception ex)
			{
				string text3 = "Error loading resource " + resourcePath + " class used as base " + relativeBase;
				throw new RuntimeException(text3, ex);
			}
		}

		static ResourceUtil()
		{
			ResourceUtil.DEFAULT_BASE = ClassLiteral<ResourceUtil>.Value;
		}
	}
}
