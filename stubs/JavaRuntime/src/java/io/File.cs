// Stand-in for java.io.File: a path name on the local file system and the file operations on it.
namespace java.io
{
    public class File : java.lang.Object, java.lang.Comparable, System.IComparable
    {
        public static readonly string separator = System.IO.Path.DirectorySeparatorChar.ToString();

        public static readonly char separatorChar = System.IO.Path.DirectorySeparatorChar;

        private readonly string path;

        public File(string pathname)
        {
            // The path is kept exactly as given; Java's File normalizes it in the constructor,
            // dropping duplicate and trailing separators, so getPath and toString can differ from
            // Java's.
            path = pathname ?? throw new java.lang.NullPointerException();
        }

        /// <summary>
        /// When child is rooted, Path.Combine drops parent and returns child alone; Java's File
        /// joins them, so parent "/a" with child "/b" gives "/a/b" in Java but "/b" here.
        /// </summary>
        public File(string parent, string child)
            : this(parent == null ? child : System.IO.Path.Combine(parent, child))
        {
        }

        public File(File parent, string child)
            : this(parent?.path, child)
        {
        }

        public string getPath()
        {
            return path;
        }

        public string getName()
        {
            return System.IO.Path.GetFileName(path.TrimEnd('/', separatorChar));
        }

        public string getAbsolutePath()
        {
            return System.IO.Path.GetFullPath(path.Length == 0 ? "." : path);
        }

        public File getAbsoluteFile()
        {
            return new File(getAbsolutePath());
        }

        public File getCanonicalFile()
        {
            return new File(getAbsolutePath());
        }

        /// <summary>The absolute path with "." and ".." resolved (links are not followed by this stand-in).</summary>
        public string getCanonicalPath()
        {
            return getAbsolutePath();
        }

        /// <summary>Creates the file if it does not exist; false when it already existed.</summary>
        public bool createNewFile()
        {
            try
            {
                using (new System.IO.FileStream(path, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write))
                    return true;
            }
            catch (System.IO.IOException) when (System.IO.File.Exists(path) || System.IO.Directory.Exists(path))
            {
                return false;
            }
            catch (System.IO.IOException e)
            {
                throw new IOException(e.Message, e);
            }
            catch (System.UnauthorizedAccessException e)
            {
                throw new IOException(e.Message, e);
            }
        }

        /// <summary>Creates a new empty file in the temp folder named prefix + random + suffix (".tmp" when suffix is null).</summary>
        public static File createTempFile(string prefix, string suffix)
        {
            return createTempFile(prefix, suffix, null);
        }

        public static File createTempFile(string prefix, string suffix, File directory)
        {
            if (prefix == null || prefix.Length < 3)
                throw new java.lang.IllegalArgumentException("Prefix string too short");
            string folder = directory?.getPath() ?? System.IO.Path.GetTempPath();
            while (true)
            {
                var f = new File(System.IO.Path.Combine(folder, prefix + ((ulong)System.DateTime.UtcNow.Ticks ^ (ulong)System.Threading.Interlocked.Increment(ref tempCounter) * 2654435761UL).ToString() + (suffix ?? ".tmp")));
                if (f.createNewFile())
                    return f;
            }
        }

        private static long tempCounter;

        /// <summary>Bytes free for this process on the drive holding the file (0 when it cannot be told).</summary>
        public long getUsableSpace()
        {
            try
            {
                return new System.IO.DriveInfo(System.IO.Path.GetPathRoot(getAbsolutePath())).AvailableFreeSpace;
            }
            catch (System.Exception)
            {
                return 0L;
            }
        }

        public string getParent()
        {
            // For a path with no separator, GetDirectoryName gives an empty string where Java's
            // getParent gives null.
            return System.IO.Path.GetDirectoryName(path);
        }

        public File getParentFile()
        {
            string parent = getParent();
            return string.IsNullOrEmpty(parent) ? null : new File(parent);
        }

        /// <summary>Whether the file exists and can be opened for reading.</summary>
        public bool canRead()
        {
            try
            {
                if (System.IO.Directory.Exists(path))
                    return true;
                using (System.IO.File.OpenRead(path))
                    return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        public bool exists()
        {
            return System.IO.File.Exists(path) || System.IO.Directory.Exists(path);
        }

        public bool isDirectory()
        {
            return System.IO.Directory.Exists(path);
        }

        public bool isFile()
        {
            return System.IO.File.Exists(path);
        }

        public bool canWrite()
        {
            // A directory always counts as writable in this stub, while Java checks the process's
            // write access to it.
            if (isDirectory())
                return true;
            return isFile() && (System.IO.File.GetAttributes(path) & System.IO.FileAttributes.ReadOnly) == 0;
        }

        public long length()
        {
            return isFile() ? new System.IO.FileInfo(path).Length : 0L;
        }

        public bool delete()
        {
            try
            {
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                    return true;
                }
                if (System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.Delete(path, false);
                    return true;
                }
            }
            catch (System.IO.IOException)
            {
            }
            catch (System.UnauthorizedAccessException)
            {
            }
            return false;
        }

        public bool mkdirs()
        {
            if (exists())
                return false;
            try
            {
                System.IO.Directory.CreateDirectory(path);
                return true;
            }
            catch (System.IO.IOException)
            {
                return false;
            }
        }

        public bool renameTo(File dest)
        {
            try
            {
                if (System.IO.Directory.Exists(path))
                    System.IO.Directory.Move(path, dest.path);
                else
                    System.IO.File.Move(path, dest.path);
                return true;
            }
            catch (System.IO.IOException)
            {
                return false;
            }
        }

        /// <summary>The names in this directory (null when it is not one), in name order.</summary>
        public string[] list()
        {
            if (!isDirectory())
                return null;
            string[] entries = System.IO.Directory.GetFileSystemEntries(path);
            for (int i = 0; i < entries.Length; i++)
                entries[i] = System.IO.Path.GetFileName(entries[i]);
            System.Array.Sort(entries, string.CompareOrdinal);
            return entries;
        }

        public string[] list(FilenameFilter filter)
        {
            string[] all = list();
            return all == null ? null : System.Array.FindAll(all, n => filter == null || filter.accept(this, n));
        }

        public File[] listFiles()
        {
            string[] names = list();
            return names == null ? null : System.Array.ConvertAll(names, n => new File(this, n));
        }

        public java.nio.file.Path toPath()
        {
            return java.nio.file.Paths.get(path);
        }

        int System.IComparable.CompareTo(object other)
        {
            return compareTo(other);
        }

        public int compareTo(object other)
        {
            return string.CompareOrdinal(path, ((File)other).path);
        }

        public override bool equals(object obj)
        {
            return obj is File other && other.path == path;
        }

        public override int hashCode()
        {
            return java.lang.String.instancehelper_hashCode(path) ^ 1234321;
        }

        public override string toString()
        {
            return path;
        }
    }
}
