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

        java.io.File toFile();

        bool equals(object other);

        int hashCode();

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

        public bool startsWith(Path other)
        {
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

    public static class Files
    {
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
            if (append)
                stream.Seek(0, System.IO.SeekOrigin.End);
            return new java.io.NativeOutputStream(stream);
        }

        public static long size(Path path)
        {
            var info = new System.IO.FileInfo(path.toString());
            if (!info.Exists)
                throw new NoSuchFileException(path.toString());
            return info.Length;
        }
    }

    public class FileSystemException : java.io.IOException
    {
        public FileSystemException(string file) : base(file) { }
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

        public string name()
        {
            return canonicalName;
        }

        public override string toString()
        {
            return canonicalName;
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

    public static class StandardCharsets
    {
        public static readonly Charset UTF_8 = Charset.of("UTF-8", new System.Text.UTF8Encoding(false));
        public static readonly Charset US_ASCII = Charset.of("US-ASCII", System.Text.Encoding.ASCII);
        public static readonly Charset ISO_8859_1 = Charset.of("ISO-8859-1", System.Text.Encoding.GetEncoding(28591));
    }
}
