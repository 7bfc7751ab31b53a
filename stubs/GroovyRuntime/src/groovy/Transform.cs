// Stand-in for Groovy's AST-transformation annotation interfaces (groovy.transform.*) that the 009 annotation
// attributes (groovy/transform/*Attribute.cs) implement: each with only the elements those attributes read. An
// element's [AnnotationDefault] is Groovy's default where that is not false or empty.
using IKVM.Attributes;

namespace groovy.transform
{
    public interface AnnotationCollector : java.lang.annotation.Annotation
    {
        java.lang.Class[] value();

        /// <summary>
        /// Declared without a default, unlike Groovy's AnnotationCollector, whose processor
        /// defaults to the name of its collector transform class.
        /// </summary>
        string processor();
    }

    public interface AutoClone : java.lang.annotation.Annotation
    {
        string[] excludes();

        bool includeFields();

        /// <summary>
        /// No default style is given here and AutoCloneStyle declares no constants, unlike Groovy,
        /// where style defaults to AutoCloneStyle.CLONE.
        /// </summary>
        AutoCloneStyle style();
    }

    /// <summary>How an @AutoClone class copies itself.</summary>
    public sealed class AutoCloneStyle : java.lang.Enum
    {
        public enum __Enum
        {
        }

        private AutoCloneStyle(string name, int ordinal)
            : base(name, ordinal)
        {
        }
    }

    public interface EqualsAndHashCode : java.lang.annotation.Annotation
    {
        string[] excludes();

        string[] includes();

        bool callSuper();

        bool includeFields();

        bool cache();

        [AnnotationDefault(true)]
        bool useCanEqual();
    }

    public interface ExternalizeMethods : java.lang.annotation.Annotation
    {
        string[] excludes();

        bool includeFields();
    }

    public interface Immutable : java.lang.annotation.Annotation
    {
        java.lang.Class[] knownImmutableClasses();

        string[] knownImmutables();

        bool copyWith();
    }

    public interface NotYetImplemented : java.lang.annotation.Annotation
    {
    }

    public interface Sortable : java.lang.annotation.Annotation
    {
        string[] includes();

        string[] excludes();
    }

    public interface ToString : java.lang.annotation.Annotation
    {
        string[] excludes();

        string[] includes();

        bool includeSuper();

        bool includeNames();

        bool includeFields();

        bool ignoreNulls();

        [AnnotationDefault(true)]
        bool includePackage();

        bool cache();
    }

    public interface Trait : java.lang.annotation.Annotation
    {
    }

    public interface TupleConstructor : java.lang.annotation.Annotation
    {
        string[] excludes();

        string[] includes();

        bool includeFields();

        [AnnotationDefault(true)]
        bool includeProperties();

        bool includeSuperFields();

        bool includeSuperProperties();

        bool callSuper();

        bool force();
    }
}
