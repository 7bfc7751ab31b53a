// Stand-in for java.lang.Comparable.
namespace java.lang
{
    public interface Comparable
    {
        int compareTo(object other);

        /// <summary>IKVM's helper for calling compareTo on any comparable value (strings and .NET comparables too).</summary>
        public static class __Helper
        {
            public static int compareTo(object self, object other)
            {
                return java.util.JavaCollections.compare(self, other);
            }
        }
    }
}
