// Stand-in for java.lang.Iterable.
namespace java.lang
{
    public interface Iterable
    {
        java.util.Iterator iterator();
    }
}
