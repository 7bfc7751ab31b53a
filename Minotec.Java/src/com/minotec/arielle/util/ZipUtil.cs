/*
 * Helpers for writing zip archives through a ZipOutputStream, reading single entries, appending
 * files through a zip file system, and unpacking an archive into a folder. Writing an entry takes
 * two steps. A start method builds a ZipEntry from a ByteSource and opens it on the stream, then
 * the private writeEntry copies the bytes, closes the entry and flushes. Stored entries need their
 * CRC up front, so the source is read once for the checksum and again for the copy. The output
 * stream is never closed here, so callers must finish and close it themselves.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using com.minotec.arielle.util;
using ikvm.@internal;
using ikvm.runtime;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.nio.file;
using java.nio.file.attribute;
using java.util;
using java.util.zip;
using org.slf4j;

namespace com.minotec.arielle.util
{
	public class ZipUtil
	{
		public ZipUtil()
		{
		}

		/// <summary>
		/// Shared by addFileToZip and extractDlcsFromZip, which log I/O failures instead of
		/// throwing them.
		/// </summary>
		private static readonly global::org.slf4j.Logger log;

		static ZipUtil()
		{
			ZipUtil.log = LoggerFactory.getLogger(ClassLiteral<ZipUtil>.Value);
		}

		/// <summary>
		/// Writes one entry with the stream's default method; the source must give the same bytes
		/// for size() and for the later copy.
		/// </summary>
		public static void writeEntry(global::java.util.zip.ZipOutputStream zout, string zipEntryName, global::com.google.common.io.ByteSource byteSource)
		{
			ZipUtil.startNormalEntry(zout, zipEntryName, byteSource);
			ZipUtil.writeEntry(zout, byteSource);
		}

		public static byte[] getSingleEntry(global::java.util.zip.ZipEntry entry, global::java.util.zip.ZipInputStream zipStream)
		{
			// getSize() is -1 when the header has no size, so any value up to 32 (including -1)
			// falls back to an 8192-byte buffer; a size of 100 starts a 100-byte buffer, which
			// still grows if the entry is larger.
			int num = (int)entry.getSize();
			int initialSize = ((num <= 32) ? 8192 : num);
			global::java.io.ByteArrayOutputStream byteArrayOutputStream = new global::java.io.ByteArrayOutputStream(initialSize);
			// Copies only the current entry, because ZipInputStream reports end of stream at the
			// entry's end; call right after getNextEntry returned this entry.
			global::com.google.common.io.ByteStreams.copy(zipStream, byteArrayOutputStream);
			return byteArrayOutputStream.toByteArray();
		}

		private static void startNormalEntry(global::java.util.zip.ZipOutputStream zout, string zipEntryName, global::com.google.common.io.ByteSource byteSource)
		{
			global::java.util.zip.ZipEntry zipEntry = new global::java.util.zip.ZipEntry(zipEntryName);
			zipEntry.setSize(byteSource.size());
			zipEntry.setTime(global::java.lang.System.currentTimeMillis());
			// putNextEntry also closes any entry still open on the stream.
			zout.putNextEntry(zipEntry);
		}

		private static void writeEntry(global::java.util.zip.ZipOutputStream zout, global::com.google.common.io.ByteSource byteSource)
		{
			// Bytes must be copied before closeEntry, which ends the entry's data; flush then
			// pushes it to the underlying stream.
			byteSource.copyTo(zout);
			zout.closeEntry();
			zout.flush();
		}

		/// <summary>
		/// STORED entries must have size, compressed size and CRC set before putNextEntry or
		/// ZipOutputStream rejects them; without compression both sizes are the same byte count.
		/// </summary>
		public static void startUncompressedZipEntry(global::java.util.zip.ZipOutputStream zout, string entryFileName, global::com.google.common.io.ByteSource byteSource)
		{
			global::java.util.zip.ZipEntry zipEntry = new global::java.util.zip.ZipEntry(entryFileName);
			long num = byteSource.size();
			zipEntry.setMethod(ZipEntry.STORED);
			zipEntry.setSize(num);
			zipEntry.setCompressedSize(num);
			zipEntry.setTime(global::java.lang.System.currentTimeMillis());
			zipEntry.setCrc(computeZipCrc32(byteSource));
			zout.putNextEntry(zipEntry);
		}

		/// <summary>
		/// Reads the whole source in 8192-byte chunks; the stream is closed on success and on
		/// failure.
		/// </summary>
		public static long computeZipCrc32(global::com.google.common.io.ByteSource byteSource)
		{
			global::java.util.zip.CRC32 crc32 = new global::java.util.zip.CRC32();
			global::java.io.InputStream inputStream = byteSource.openStream();
			global::System.Exception ex = null;
			try
			{
				byte[] b = new byte[8192];
				int num;
				while ((num = inputStream.read(b)) != -1)
				{
					crc32.update(b, 0, num);
				}
			}
			catch (global::System.Exception ex2)
			{
				ex = ByteCodeHelper.MapException<global::System.Exception>(ex2, ByteCodeHelper.MapFlags.None);
				throw;
			}
			finally
			{
				if (inputStream != null && ex != null)
				{
					try
					{
						((global::java.io.Closeable)inputStream).close();
					}
					catch (global::System.Exception ex3)
					{
						// A failing close after an earlier error is attached to that error as
						// suppressed instead of replacing it.
						Throwable.instancehelper_addSuppressed(ex, ByteCodeHelper.MapException<global::System.Exception>(ex3, ByteCodeHelper.MapFlags.None));
					}
				}
				else if (inputStream != null)
				{
					((global::java.io.Closeable)inputStream).close();
				}
			}
			// The CRC-32 is an unsigned 32-bit value returned in a long.
			return crc32.getValue();
		}

		public static string getAbsolutePathWithNormalSlashes(global::java.io.File input)
		{
			string text = input.getAbsolutePath();
			// With a backslash separator, C:\data\a.txt becomes C:/data/a.txt, matching the
			// slashes used in entry names.
			text = text.Replace(File.separatorChar, '/');
			return text;
		}

		/// <summary>
		/// Recurses depth first; directories get no entries of their own, so empty folders are left
		/// out, and a null listFiles result is skipped. common must be the slash-normalized
		/// absolute prefix of f.
		/// </summary>
		public static void writeToZip(global::java.util.zip.ZipOutputStream zout, global::java.io.File f, string common)
		{
			if (f.isDirectory())
			{
				global::java.io.File[] array = f.listFiles();
				if (array != null)
				{
					global::java.io.File[] array2 = array;
					for (int i = 0; i < array2.Length; i++)
					{
						global::java.io.File f2 = array2[i];
						ZipUtil.writeToZip(zout, f2, common);
					}
				}
			}
			else
			{
				ZipUtil.writeEntry(zout, getRelativePath(common, f), global::com.google.common.io.Files.asByteSource(f));
			}
		}

		public static string getRelativePath(string common, global::java.io.File f)
		{
			// Cuts common off by length without checking it is really a prefix: common "/tmp/data"
			// and file "/tmp/data/sub/a.txt" give "/sub/a.txt", then "sub/a.txt". The path must be
			// longer than common.
			string text = getAbsolutePathWithNormalSlashes(f).Substring(common.Length);
			if (text[0] == '/')
			{
				return text.Substring(1);
			}
			return text;
		}

		public static void writeUncompressedZipEntry(global::java.util.zip.ZipOutputStream zout, string entryFileName, global::com.google.common.io.ByteSource byteSource)
		{
			startUncompressedZipEntry(zout, entryFileName, byteSource);
			writeEntry(zout, byteSource);
		}

		/// <summary>
		/// "create" makes the archive if it is missing; the file lands at the archive root under
		/// its bare name, replacing a same-named entry.
		/// </summary>
		public static void addFileToZip(global::java.nio.file.Path pathZipFile, global::java.io.File newFile)
		{
			HashMap map = new HashMap();
			map.put("create", "true");
			map.put("append", "true");
			// The jar: scheme selects the zip file system provider for this path.
			global::java.net.URI uri = global::java.net.URI.create("jar:" + pathZipFile.toUri());
			try
			{
				FileSystem fileSystem = FileSystems.newFileSystem(uri, map);
				global::System.Exception ex2 = null;
				try
				{
					Path path = fileSystem.getPath(newFile.getName(), new string[0]);
					// Changes are written to the archive when the file system is closed in the
					// finally block.
					Files.copy(newFile.toPath(), path, new CopyOption[]
					{
						StandardCopyOption.REPLACE_EXISTING
					});
				}
				catch (global::System.Exception ex3)
				{
					ex2 = ByteCodeHelper.MapException<global::System.Exception>(ex3, ByteCodeHelper.MapFlags.None);
					throw;
				}
				finally
				{
					if (fileSystem != null)
					{
						if (ex2 != null)
						{
							try
							{
								((global::java.nio.file.FileSystem)fileSystem).close();
							}
							catch (global::System.Exception ex4)
							{
								Throwable.instancehelper_addSuppressed(ex2, ByteCodeHelper.MapException<global::System.Exception>(ex4, ByteCodeHelper.MapFlags.None));
							}
						}
						else
						{
							((global::java.nio.file.FileSystem)fileSystem).close();
						}
					}
				}
			}
			catch (global::System.Exception ex5)
			{
				global::System.Exception ex = ByteCodeHelper.MapException<global::System.Exception>(ex5, ByteCodeHelper.MapFlags.None);
				// Failures are only logged, so callers cannot tell whether the file was added.
				ZipUtil.log.error("could not write " + newFile.getName() + " into zip file" + pathZipFile.getFileName().toString(), ex);
			}
		}

		/// <summary>
		/// Returns bare file names accepted by ZipFileFilter, not paths; a missing path or
		/// non-directory gives an empty array.
		/// </summary>
		public static string[] checkFolderforZips(global::java.nio.file.Path path)
		{
			if (Files.exists(path, new LinkOption[0]) && Files.isDirectory(path, new LinkOption[0]))
			{
				return path.toFile().list(new ZipFileFilter());
			}
			return new string[0];
		}

		/// <summary>
		/// Returns true only when every entry was written; an IOException is logged and gives
		/// false, and files already extracted stay on disk.
		/// </summary>
		public static bool extractDlcsFromZip(global::java.io.File zipFile, Path dlcPath)
		{
			try
			{
				byte[] b = new byte[2048];
				global::java.io.FileInputStream fileInputStream = new global::java.io.FileInputStream(zipFile);
				try
				{
					ZipInputStream zipInputStream = new ZipInputStream(fileInputStream);
					global::System.Exception ex = null;
					try
					{
						ZipEntry zipEntry;
						// Entry targets are checked against this normalized absolute base.
						Path basePath = dlcPath.toAbsolutePath().normalize();
						while ((zipEntry = zipInputStream.getNextEntry()) != null)
						{
							string text = global::java.nio.file.Paths.@get(dlcPath.toString(), new string[] { zipEntry.getName() }).toString();
							// An entry such as "../x" normalizes to a path outside the base and
							// stops extraction with an IOException, so the method returns false.
							if (!global::java.nio.file.Paths.@get(text, new string[0]).toAbsolutePath().normalize().startsWith(basePath))
							{
								throw new IOException("zip entry is outside of the target folder: " + zipEntry.getName());
							}
							// An existing regular file at the target is deleted before writing; an
							// existing directory is kept.
							if (Files.exists(global::java.nio.file.Paths.@get(text, new string[0]), new LinkOption[0]) && !Files.isDirectory(global::java.nio.file.Paths.@get(text, new string[0]), new LinkOption[0]))
							{
								Files.delete(global::java.nio.file.Paths.@get(text, new string[0]));
							}
							// Names ending in "/" mark directory entries. File entries have
							// their parent folder created first, so archives without directory
							// entries also extract.
							if (zipEntry.getName().EndsWith("/"))
							{
								Files.createDirectories(global::java.nio.file.Paths.@get(text, new string[0]), new FileAttribute[0]);
							}
							else
							{
								// Parent folders are created for file entries whose directory
								// entries come later or not at all.
								new global::java.io.File(text).getAbsoluteFile().getParentFile().mkdirs();
								global::java.io.FileOutputStream fileOutputStream = null;
								try
								{
									fileOutputStream = new global::java.io.FileOutputStream(text);
									int num;
									// The read hits end of stream at the end of the current entry,
									// so each file gets only its own bytes.
									while ((num = zipInputStream.read(b)) > 0)
									{
										((global::java.io.OutputStream)fileOutputStream).write(b, 0, num);
									}
								}
								finally
								{
									if (fileOutputStream != null)
									{
										((global::java.io.Closeable)fileOutputStream).close();
									}
								}
							}
						}
						((global::java.io.Closeable)zipInputStream).close();
					}
					catch (global::System.Exception ex3)
					{
						ex = ByteCodeHelper.MapException<global::System.Exception>(ex3, ByteCodeHelper.MapFlags.None);
						throw;
					}
					finally
					{
						if (zipInputStream != null && ex != null)
						{
							try
							{
								((global::java.io.Closeable)zipInputStream).close();
							}
							catch (global::System.Exception ex4)
							{
								Throwable.instancehelper_addSuppressed(ex, ByteCodeHelper.MapException<global::System.Exception>(ex4, ByteCodeHelper.MapFlags.None));
							}
						}
						else if (zipInputStream != null)
						{
							((global::java.io.Closeable)zipInputStream).close();
						}
					}
				}
				catch (IOException ex5)
				{
					// Read or write failures inside the archive end the whole extraction here.
					ZipUtil.log.error("could not read zip {}", ex5);
					return false;
				}
			}
			catch (IOException ex6)
			{
				// Reached when the archive file itself cannot be opened.
				ZipUtil.log.error("could not create stream from zipfile {}", ex6);
				return false;
			}
			return true;
		}
	}
}
