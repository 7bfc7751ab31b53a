// Stand-in for Joda-Convert's FromStringFactory annotation interface (org.joda.convert), which the 009 fragment
// FromStringFactoryAttribute.cs (built into this project) implements.
namespace org.joda.convert
{
    /// <summary>Names the factory class that converts strings to the annotated type.</summary>
    public interface FromStringFactory : java.lang.annotation.Annotation
    {
        java.lang.Class factory();
    }
}
