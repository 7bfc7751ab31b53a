// Stand-in for java.nio.file's Path, Paths, Files and the open options, on the local file system: a path is a
// root plus name elements, split on '/' (and '\' on Windows) as Java's default file system does.
using System;
using System.Collections.Generic;
using System.Linq;

namespace java.nio.file
{
    public interface Path : java.lang.Iterable, java.lang.Comparable
    {
        bool isAbsolute();

        Path getRoot();

        Path normalize();

        bool startsWith(string other);

        bool startsWith(Path other);

        java.io.File toFile();

        Path toAbsolutePath();

        Path getFileName();

        /// <summary>The number of name elements (the root not counted).</summary>
        int getNameCount();

        java.net.URI toUri();

        bool equals(object other);

        string toString();
    }

    public static class Paths
    {
        public static Path get(string first, params string[] more)
        {
            string joined = first;
            foreach (string part in more)
            {
                if (part.Length > 0)
                    joined = joined.Length == 0 ? part : joined + LocalPath.Separator + part;
            }
            return LocalPath.parse(joined);
        }
    }

    internal sealed class LocalPath : java.lang.Object, Path
    {
        internal static readonly bool Windows = System.IO.Path.DirectorySeparatorChar == '\\';

        internal static readonly char Separator = System.IO.Path.DirectorySeparatorChar;

        private readonly string root;

        private readonly string[] names;

        private LocalPath(string root, string[] names)
        {
            this.root = root;
            this.names = names;
        }

        internal static LocalPath parse(string text)
        {
            if (text == null)
                throw new java.lang.NullPointerException();
            if (text.IndexOf('\0') >= 0)
                throw new InvalidPathException(text, "Nul character not allowed");
            string root = null;
            string rest = text;
            if (Windows)
            {
                rest = text.Replace('/', '\\');
                if (rest.Length >= 2 && rest[1] == ':' && char.IsLetter(rest[0]))
                {
                    root = rest.Length >= 3 && rest[2] == '\\' ? rest.Substring(0, 3) : rest.Substring(0, 2);
                    rest = rest.Substring(root.Length);
                }
                else if (rest.StartsWith("\\"))
                {
                    // A UNC path such as \\server\share\x gets the root "\" with server and share
                    // as name elements, while Java's Windows root for it is \\server\share\.
                    root = "\\";
                    rest = rest.TrimStart('\\');
                }
            }
            else if (rest.StartsWith("/"))
            {
                root = "/";
                rest = rest.TrimStart('/');
            }
            char[] separators = Windows ? new[] { '\\' } : new[] { '/' };
            string[] names = rest.Split(separators, StringSplitOptions.RemoveEmptyEntries);
            return new LocalPath(root, names);
        }

        public bool isAbsolute()
        {
            return Windows ? root != null && root.Length == 3 : root != null;
        }

        public Path getRoot()
        {
            return root == null ? null : new LocalPath(root, new string[0]);
        }

        /// <summary>Drops "." elements and folds "name/.." pairs; leading ".." of a relative path stay.</summary>
        public Path normalize()
        {
            var result = new List<string>();
            foreach (string name in names)
            {
                if (name == ".")
                    continue;
                if (name == ".." && result.Count > 0 && result[result.Count - 1] != "..")
                {
                    result.RemoveAt(result.Count - 1);
                    continue;
                }
                if (name == ".." && root != null)
                    continue;
                result.Add(name);
            }
            return new LocalPath(root, result.ToArray());
        }

        public bool startsWith(string other)
        {
            return startsWith(parse(other));
        }

        public int getNameCount()
        {
            return root == null && names.Length == 0 ? 1 : names.Length;
        }

        public bool startsWith(Path other)
        {
            // Any other kind of Path makes this cast throw, while Java returns false for a path of
            // another provider.
            var o = (LocalPath)other;
            if (!sameName(root, o.root) || o.names.Length > names.Length)
                return false;
            if (o.names.Length == 0 && o.root == null)
                return names.Length == 0 && root == null;
            for (int i = 0; i < o.names.Length; i++)
            {
                if (!sameName(names[i], o.names[i]))
                    return false;
            }
            return true;
        }

        public Path toAbsolutePath()
        {
            return isAbsolute() ? this : parse(System.IO.Path.GetFullPath(toString().Length == 0 ? "." : toString()));
        }

        /// <summary>The last name element, or null for a root or empty path.</summary>
        public Path getFileName()
        {
            // On Windows a drive root such as C:\ is trimmed to "C:" and comes back as that path
            // rather than null, while Java gives null for a root.
            string text = toString().TrimEnd('/', Separator);
            int cut = Math.Max(text.LastIndexOf('/'), text.LastIndexOf(Separator));
            string name = cut < 0 ? text : text.Substring(cut + 1);
            return name.Length == 0 ? null : parse(name);
        }

        /// <summary>A file: URI of the absolute path.</summary>
        public java.net.URI toUri()
        {
            // Java adds a trailing slash when the path is an existing directory; this URI never
            // gets one.
            return new java.net.URI(new Uri(toAbsolutePath().toString()).AbsoluteUri);
        }

        public java.io.File toFile()
        {
            return new java.io.File(toString());
        }

        public java.util.Iterator iterator()
        {
            var elements = new java.util.ArrayList();
            foreach (string name in names)
                elements.add(new LocalPath(null, new[] { name }));
            return elements.iterator();
        }

        public int compareTo(object other)
        {
            // Ordinal and case-sensitive on Windows as well, where Java compares paths ignoring
            // case, as equals here does.
            return string.CompareOrdinal(toString(), ((LocalPath)other).toString());
        }

        private static bool sameName(string a, string b)
        {
            return string.Equals(a, b, Windows ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
        }

        public override bool equals(object other)
        {
            return other is LocalPath o && sameName(toString(), o.toString());
        }

        public override int hashCode()
        {
            string s = toString();
            return java.lang.String.instancehelper_hashCode(Windows ? s.ToLowerInvariant() : s);
        }

        public override string toString()
        {
            return (root ?? "") + string.Join(Separator.ToString(), names);
        }
    }

    public interface OpenOption
    {
    }

    public sealed class StandardOpenOption : java.lang.Enum, OpenOption
    {
        public static readonly StandardOpenOption READ = new StandardOpenOption("READ", 0);
        public static readonly StandardOpenOption WRITE = new StandardOpenOption("WRITE", 1);
        public static readonly StandardOpenOption APPEND = new StandardOpenOption("APPEND", 2);
        public static readonly StandardOpenOption TRUNCATE_EXISTING = new StandardOpenOption("TRUNCATE_EXISTING", 3);
        public static readonly StandardOpenOption CREATE = new StandardOpenOption("CREATE", 4);
        public static readonly StandardOpenOption CREATE_NEW = new StandardOpenOption("CREATE_NEW", 5);

        private StandardOpenOption(string name, int ordinal)
            : base(name, ordinal)
        {
        }
    }

    public interface CopyOption
    {
    }

    public sealed class LinkOption : java.lang.Enum, OpenOption, CopyOption
    {
        private LinkOption(string name, int ordinal) : base(name, ordinal) { }
    }

    public sealed class StandardCopyOption : java.lang.Enum, CopyOption
    {
        public static readonly StandardCopyOption REPLACE_EXISTING = new StandardCopyOption("REPLACE_EXISTING", 0);

        private StandardCopyOption(string name, int ordinal) : base(name, ordinal) { }
    }

    /// <summary>A file system: the zip file system of FileSystems.newFileSystem over a "jar:" URI.</summary>
    public abstract class FileSystem : java.lang.Object, java.io.Closeable
    {
        public abstract Path getPath(string first, params string[] more);

        public abstract void close();
    }

    public static class FileSystems
    {
        /// <summary>The zip file system of a "jar:file:..." URI; env "create" = "true" makes a missing archive.</summary>
        public static FileSystem newFileSystem(java.net.URI uri, java.util.Map env)
        {
            string text = uri.toString();
            if (!text.StartsWith("jar:", StringComparison.Ordinal))
                throw new ProviderNotFoundException("Provider \"" + uri.getScheme() + "\" not found");
            string file = new Uri(text.Substring(4)).LocalPath;
            bool create = env != null && "true".Equals(java.lang.String.valueOf(env.get("create")));
            if (!System.IO.File.Exists(file) && !create)
                throw new FileSystemNotFoundException(file);
            return new ZipFileSystem(file);
        }
    }

    public class ProviderNotFoundException : java.lang.RuntimeException
    {
        public ProviderNotFoundException(string message) : base(message) { }
    }

    public class FileSystemNotFoundException : java.lang.RuntimeException
    {
        public FileSystemNotFoundException(string message) : base(message) { }
    }

    /// <summary>A zip archive seen as a file system; entries are written when it is closed.</summary>
    internal sealed class ZipFileSystem : FileSystem
    {
        internal readonly System.IO.Compression.ZipArchive archive;

        internal ZipFileSystem(string file)
        {
            archive = new System.IO.Compression.ZipArchive(new System.IO.FileStream(file, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite), System.IO.Compression.ZipArchiveMode.Update);
        }

        public override Path getPath(string first, params string[] more)
        {
            return new ZipPath(this, string.Join("/", new[] { first }.Concat(more).Where(p => p.Length > 0)));
        }

        public override void close()
        {
            archive.Dispose();
        }
    }

    internal sealed class ZipPath : java.lang.Object, Path
    {
        internal readonly ZipFileSystem fs;

        internal readonly string entry;

        internal ZipPath(ZipFileSystem fs, string entry)
        {
            this.fs = fs;
            this.entry = entry.TrimStart('/');
        }

        /// <summary>
        /// Every zip path counts as absolute and normalize returns it unchanged, while Java's zip
        /// file system keeps relative paths and removes "." and ".." elements.
        /// </summary>
        public bool isAbsolute() { return true; }

        public Path getRoot() { return new ZipPath(fs, ""); }

        public Path normalize() { return this; }

        /// <summary>
        /// A plain text prefix test, so "/ab" starts with "/a" here, while Java compares whole name
        /// elements and returns false.
        /// </summary>
        public bool startsWith(string other) { return entry.StartsWith(other.TrimStart('/'), StringComparison.Ordinal); }

        public bool startsWith(Path other) { return other is ZipPath z && startsWith(z.entry); }

        public int getNameCount() { return entry.Trim('/').Length == 0 ? 0 : entry.Trim('/').Split('/').Length; }

        public java.io.File toFile() { throw new java.lang.UnsupportedOperationException(); }

        public Path toAbsolutePath() { return this; }

        public Path getFileName() { return new ZipPath(fs, entry.Substring(entry.LastIndexOf('/') + 1)); }

        /// <summary>
        /// Java's zip paths give a jar: URI; this throws instead.
        /// </summary>
        public java.net.URI toUri() { throw new java.lang.UnsupportedOperationException(); }

        public java.util.Iterator iterator() { return java.util.Arrays.asList(entry.Split('/')).iterator(); }

        public int compareTo(object other) { return string.CompareOrdinal(entry, ((ZipPath)other).entry); }

        public override string toString() { return "/" + entry; }
    }

    public static class Files
    {
        public static bool exists(Path path, params LinkOption[] options)
        {
            if (path is ZipPath z)
                return z.fs.archive.GetEntry(z.entry) != null;
            string p = path.toString();
            return System.IO.File.Exists(p) || System.IO.Directory.Exists(p);
        }

        public static bool isDirectory(Path path, params LinkOption[] options)
        {
            // A zip path always gives false here, while Java reports directories inside a zip file
            // system.
            return !(path is ZipPath) && System.IO.Directory.Exists(path.toString());
        }

        public static void delete(Path path)
        {
            // A zip path is taken here as a local file name, while Java's zip file system deletes
            // the entry.
            string p = path.toString();
            if (System.IO.File.Exists(p))
                System.IO.File.Delete(p);
            else if (System.IO.Directory.Exists(p))
            {
                if (System.IO.Directory.EnumerateFileSystemEntries(p).Any())
                    throw new DirectoryNotEmptyException(p);
                System.IO.Directory.Delete(p);
            }
            else
                throw new NoSuchFileException(p);
        }

        public static Path createDirectories(Path dir, params attribute.FileAttribute[] attrs)
        {
            if (System.IO.File.Exists(dir.toString()))
                throw new FileAlreadyExistsException(dir.toString());
            System.IO.Directory.CreateDirectory(dir.toString());
            return dir;
        }

        /// <summary>Copies a file; an existing target fails unless REPLACE_EXISTING is given. Targets may be zip file system paths.</summary>
        public static Path copy(Path source, Path target, params CopyOption[] options)
        {
            bool replace = Array.IndexOf(options, StandardCopyOption.REPLACE_EXISTING) >= 0;
            // A directory source throws NoSuchFileException here, while Java copies it as a new
            // empty directory.
            if (!System.IO.File.Exists(source.toString()))
                throw new NoSuchFileException(source.toString());
            if (target is ZipPath z)
            {
                System.IO.Compression.ZipArchiveEntry existing = z.fs.archive.GetEntry(z.entry);
                if (existing != null)
                {
                    if (!replace)
                        throw new FileAlreadyExistsException(target.toString());
                    existing.Delete();
                }
                System.IO.Compression.ZipArchiveEntry entry = z.fs.archive.CreateEntry(z.entry);
                using (System.IO.Stream s = entry.Open())
                using (System.IO.FileStream f = System.IO.File.OpenRead(source.toString()))
                    f.CopyTo(s);
                return target;
            }
            if (System.IO.File.Exists(target.toString()) && !replace)
                throw new FileAlreadyExistsException(target.toString());
            System.IO.File.Copy(source.toString(), target.toString(), replace);
            return target;
        }

        public static java.io.InputStream newInputStream(Path path, params OpenOption[] options)
        {
            foreach (OpenOption option in options)
            {
                if (option == StandardOpenOption.APPEND || option == StandardOpenOption.WRITE)
                    throw new java.lang.UnsupportedOperationException("'" + option + "' not allowed");
            }
            return new java.io.NativeInputStream(java.io.NativeFiles.open(path.toString(), System.IO.FileMode.Open, System.IO.FileAccess.Read, true));
        }

        /// <summary>
        /// Java's option rules: none means CREATE, TRUNCATE_EXISTING, WRITE; WRITE alone writes over an existing
        /// file from its start; APPEND writes at its end.
        /// </summary>
        public static java.io.OutputStream newOutputStream(Path path, params OpenOption[] options)
        {
            var set = new HashSet<OpenOption>(options);
            if (set.Count == 0)
            {
                set.Add(StandardOpenOption.CREATE);
                set.Add(StandardOpenOption.TRUNCATE_EXISTING);
                set.Add(StandardOpenOption.WRITE);
            }
            if (set.Contains(StandardOpenOption.READ))
                throw new java.lang.IllegalArgumentException("READ not allowed");
            bool append = set.Contains(StandardOpenOption.APPEND);
            if (append && set.Contains(StandardOpenOption.TRUNCATE_EXISTING))
                throw new java.lang.IllegalArgumentException("APPEND + TRUNCATE_EXISTING not allowed");
            System.IO.FileMode mode;
            if (set.Contains(StandardOpenOption.CREATE_NEW))
                mode = System.IO.FileMode.CreateNew;
            else if (set.Contains(StandardOpenOption.CREATE))
                mode = append ? System.IO.FileMode.Append : (set.Contains(StandardOpenOption.TRUNCATE_EXISTING) ? System.IO.FileMode.Create : System.IO.FileMode.OpenOrCreate);
            else
                mode = set.Contains(StandardOpenOption.TRUNCATE_EXISTING) ? System.IO.FileMode.Truncate : System.IO.FileMode.Open;
            System.IO.FileStream stream = java.io.NativeFiles.open(path.toString(), mode == System.IO.FileMode.Append ? System.IO.FileMode.Open : mode, System.IO.FileAccess.Write, true);
            // Seeks to the end only once, at open; Java opens the file in append mode, so every
            // write goes to its current end even if the file has grown in the meantime.
            if (append)
                stream.Seek(0, System.IO.SeekOrigin.End);
            return new java.io.NativeOutputStream(stream);
        }

        public static long size(Path path)
        {
            var info = new System.IO.FileInfo(path.toString());
            // A directory is not an existing FileInfo, so it throws NoSuchFileException, while
            // Java returns the directory's size attribute.
            if (!info.Exists)
                throw new NoSuchFileException(path.toString());
            return info.Length;
        }
    }

    public class FileSystemException : java.io.IOException
    {
        public FileSystemException(string file) : base(file) { }
    }

    public class DirectoryNotEmptyException : FileSystemException
    {
        public DirectoryNotEmptyException(string dir) : base(dir) { }
    }

    public class NoSuchFileException : FileSystemException
    {
        public NoSuchFileException(string file) : base(file) { }
    }

    public class AccessDeniedException : FileSystemException
    {
        public AccessDeniedException(string file) : base(file) { }
    }

    public class FileAlreadyExistsException : FileSystemException
    {
        public FileAlreadyExistsException(string file) : base(file) { }
    }

    public class InvalidPathException : java.lang.IllegalArgumentException
    {
        public InvalidPathException(string input, string reason) : base(reason + ": " + input) { }
    }
}

namespace java.nio.file.attribute
{
    /// <summary>A file attribute given when creating files (none are set by this runtime).</summary>
    public interface FileAttribute
    {
    }
}

namespace java.nio.charset
{
    public abstract class Charset : java.lang.Object
    {
        private readonly string canonicalName;

        protected Charset(string canonicalName)
        {
            this.canonicalName = canonicalName;
        }

        /// <summary>The .NET encoding doing the work: malformed input is replaced, as Java's String methods do.</summary>
        public abstract System.Text.Encoding encoding();

        public override string toString()
        {
            return canonicalName;
        }

        /// <summary>The charset of a name: UTF-8, US-ASCII and ISO-8859-1 as Java names them, else a .NET encoding name.</summary>
        public static Charset forName(string charsetName)
        {
            // A null name throws a NullReferenceException here, where Java throws
            // IllegalArgumentException.
            switch (charsetName.ToUpperInvariant())
            {
                case "UTF-8":
                case "UTF8":
                    return StandardCharsets.UTF_8;
                case "US-ASCII":
                case "ASCII":
                    return StandardCharsets.US_ASCII;
                case "ISO-8859-1":
                case "ISO8859_1":
                    return StandardCharsets.ISO_8859_1;
            }
            try
            {
                return of(charsetName, System.Text.Encoding.GetEncoding(charsetName));
            }
            catch (System.ArgumentException)
            {
                throw new UnsupportedCharsetException(charsetName);
            }
        }

        internal static Charset of(string name, System.Text.Encoding encoding)
        {
            return new EncodingCharset(name, encoding);
        }

        private sealed class EncodingCharset : Charset
        {
            private readonly System.Text.Encoding enc;

            internal EncodingCharset(string name, System.Text.Encoding enc)
                : base(name)
            {
                this.enc = enc;
            }

            public override System.Text.Encoding encoding()
            {
                return enc;
            }
        }
    }

    public class UnsupportedCharsetException : java.lang.IllegalArgumentException
    {
        public UnsupportedCharsetException(string charsetName) : base(charsetName) { }
    }

    public static class StandardCharsets
    {
        public static readonly Charset UTF_8 = Charset.of("UTF-8", new System.Text.UTF8Encoding(false));
        public static readonly Charset US_ASCII = Charset.of("US-ASCII", System.Text.Encoding.ASCII);
        public static readonly Charset ISO_8859_1 = Charset.of("ISO-8859-1", System.Text.Encoding.GetEncoding(28591));
    }
}
