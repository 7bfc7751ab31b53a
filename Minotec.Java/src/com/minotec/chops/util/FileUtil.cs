/*
 * File helpers: closing an input stream with its IOException made unchecked, turning an absolute
 * path under a base into a relative one written with ChopsConstants.FileSeparatorText, and
 * measuring usable disk space by creating and deleting a temporary file in a folder.
 */
using java.io;
using java.lang;
using com.minotec.chops.constants;
using com.google.common.@base;
using ikvm.@internal;
using org.slf4j;
namespace com.minotec.chops.util
{
	public class FileUtil : java.lang.Object
	{
		public static void closeFileInputStream(FileInputStream inputStream)
		{
			if (inputStream != null)
			{
				try
				{
					inputStream.close();
				}
				catch (IOException ex)
				{
					throw new RuntimeException("Closing file", ex);
				}
			}
		}
		public static string getNormalizedPathWithoutPrefix(File baseFile, File subFile)
		{
			string basePath = baseFile.getAbsolutePath();
			string subPath = subFile.getAbsolutePath();
			Preconditions.checkArgument(!String.instancehelper_equals(basePath, subPath), new StringBuilder().append("Base and sub files must not be same. Base file: ").append(baseFile).toString());
			// A plain prefix test; for an existing base folder the separator check below rejects
			// C:\data2\x for base C:\data.
			Preconditions.checkArgument(String.instancehelper_startsWith(subPath, basePath), new StringBuilder().append(subPath).append(" does not start with base path ").append(basePath).toString());
			string relativePath = String.instancehelper_substring(subPath, String.instancehelper_length(basePath));
			string normalizedPath = FileUtil.normalizeFileSeparators(relativePath);
			if (baseFile.exists() && baseFile.isDirectory())
			{
				// Checked only when the base is an existing folder; otherwise the remainder is
				// taken as it is.
				Preconditions.checkArgument(String.instancehelper_startsWith(normalizedPath, "/"), new StringBuilder().append("Base file should be a folder. Base file: ").append(baseFile).toString());
			}
			// Drops the first character, which for a folder base is the leading separator.
			return String.instancehelper_substring(normalizedPath, 1);
		}
		private static string normalizeFileSeparators(string path)
		{
			return path.Replace(FileUtil.SYSTEM_SEPARATOR, ChopsConstants.FileSeparatorText);
		}
		public FileUtil()
		{
		}
		public static long getFreeSpaceInDirectory(File dir)
		{
			File file;
			try
			{
				// If the folder does not allow a file to be created here, the result is 0 instead
				// of an error.
				file = File.createTempFile("freespacetest", ".tmp", dir);
			}
			catch (IOException ex)
			{
				FileUtil.log.warn(new StringBuilder().append("Trying to create temp file in directory ").append(dir).toString(), ex);
				return 0L;
			}
			// Usable space on the partition that holds the temp file; a failed delete is only
			// logged.
			long usableSpace = file.getUsableSpace();
			if (!file.delete())
			{
				FileUtil.log.warn(new StringBuilder().append("Failed to delete temp file in directory ").append(dir).toString());
			}
			return usableSpace;
		}
		static FileUtil()
		{
			FileUtil.log = LoggerFactory.getLogger(ClassLiteral<FileUtil>.Value);
			// Must be set before normalizeFileSeparators runs; it is the platform separator, for
			// example \ on Windows.
			FileUtil.SYSTEM_SEPARATOR = java.lang.System.getProperty("file.separator");
		}
		private static Logger log;
		private static string SYSTEM_SEPARATOR;
	}
}
