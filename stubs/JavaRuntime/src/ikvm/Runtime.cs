// Stand-in for IKVM's ikvm.runtime.Util (class objects of .NET types and exception mapping) and the
// ikvm.extensions namespace the converted files import.
namespace ikvm.runtime
{
    public static class Util
    {
        public static java.lang.Class getClassFromTypeHandle(System.RuntimeTypeHandle handle)
        {
            return java.lang.Class.forType(System.Type.GetTypeFromHandle(handle));
        }

        public static java.lang.Class getClassFromObject(object o)
        {
            return java.lang.Class.forType(o.GetType());
        }

        /// <summary>The exception as Java sees it (a .NET exception mapped to its Java counterpart).</summary>
        public static System.Exception mapException(System.Exception x)
        {
            return x is java.lang.Throwable ? x : java.lang.Throwable.remap(x);
        }
    }
}

namespace ikvm.extensions
{
    public static class ExtensionMethods
    {
    }
}
