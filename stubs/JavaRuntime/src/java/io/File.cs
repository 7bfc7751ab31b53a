// Stand-in for java.io.File: a path name on the local file system.
namespace java.io
{
    public class File : java.lang.Object
    {
        private readonly string path;

        public File(string pathname)
        {
            path = pathname ?? throw new java.lang.NullPointerException();
        }

        public string getPath()
        {
            return path;
        }

        public string getAbsolutePath()
        {
            return System.IO.Path.GetFullPath(path.Length == 0 ? "." : path);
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
