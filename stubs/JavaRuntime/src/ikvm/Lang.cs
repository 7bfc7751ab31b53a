// Stand-in for IKVM's ikvm.lang namespace (CIL conversion helpers); the converted files import the namespace
// but call none of its members.
namespace ikvm.lang
{
    public static class CIL
    {
    }
}
