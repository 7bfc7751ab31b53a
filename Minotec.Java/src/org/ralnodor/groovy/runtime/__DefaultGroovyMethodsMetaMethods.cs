/*
 * Adapts a set of DefaultGroovyMethods static helpers to the invoke and doMethodInvoke shape of
 * GeneratedMetaMethod, with one class per helper overload. Each class forwards its constructor
 * arguments to the base unchanged and keeps no state of its own. Each class has two entry points.
 * invoke casts the receiver and the objarr elements straight to the helper's parameter types.
 * doMethodInvoke first passes the array through the inherited coerceArgumentsToClasses, then casts
 * what comes back. Adapters whose helper result is not passed back return null, and a wrong
 * element type or short array fails in the C# cast or index before the helper runs.
 */
namespace org.ralnodor.groovy.runtime
{
    using System.Runtime.CompilerServices;
    using global::IKVM.Attributes;

    using global::groovy.lang;
    using global::java.io;
    using global::java.lang;
    using global::java.math;
    using global::java.nio.charset;
    using global::java.util;
    using global::java.util.concurrent;
    using global::org.ralnodor.groovy.reflection;
    using global::org.ralnodor.groovy.runtime.typehandling;

    /// <summary>
    /// Wraps DefaultGroovyMethods.addShutdownHook. The receiver goes through uncast as object, and
    /// only the first array element is read, cast to Closure. Any further elements are ignored.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class AddShutdownHookMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        /// <summary>
        /// Every class below has this same constructor. The name, CachedClass, return class and
        /// parameter classes go to GeneratedMetaMethod unchanged, and the cast on carr is to its
        /// own declared type, so it changes nothing. NoInlining keeps each method as its own stack
        /// frame rather than folded into callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AddShutdownHookMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        /// <summary>
        /// There is no coercion step here, so objarr[0] must already be a Closure or null. Anything
        /// else throws InvalidCastException before addShutdownHook runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.addShutdownHook(obj, (Closure)objarr[0]);

            // Nothing from addShutdownHook is passed back, so callers of either entry point always
            // get null.
            return null;
        }

        /// <summary>
        /// sealed stops subclasses from replacing this coercing path, while invoke stays
        /// overridable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            // The coerced array replaces objarr, so the cast below reads the converted element.
            // Without the assignment the cast would see the caller's original values.
            objarr = coerceArgumentsToClasses(objarr);

            global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.addShutdownHook(obj, (Closure)objarr[0]);

            return null;
        }
    }

    /// <summary>
    /// Wraps the three-argument collect on a Map. The receiver is cast to java.util.Map, objarr[0]
    /// to the Collection and objarr[1] to the Closure, and collect's result is returned as is.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class CollectMapMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CollectMapMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            // C# evaluates the casts left to right, so a receiver that is not a Map fails before
            // either argument is touched. An objarr of length 1 fails with
            // IndexOutOfRangeException at objarr[1].
            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collect((java.util.Map)obj, (java.util.Collection)objarr[0], (Closure)objarr[1]);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collect((java.util.Map)obj, (java.util.Collection)objarr[0], (Closure)objarr[1]);
        }
    }

    /// <summary>
    /// Wraps unique on an Iterator receiver with a Closure argument. This class and the comparator
    /// class below pick between unique overloads only by the type each casts objarr[0] to.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class UniqueByClosureIteratorMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UniqueByClosureIteratorMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.unique((java.util.Iterator)obj, (Closure)objarr[0]);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            // Only the argument array is coerced; the iterator receiver is cast as it arrives, the
            // same as in invoke.
            objarr = coerceArgumentsToClasses(objarr);

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.unique((java.util.Iterator)obj, (Closure)objarr[0]);
        }
    }

    /// <summary>
    /// Same Iterator receiver as the class above, but objarr[0] is cast to java.util.Comparator. A
    /// Closure passed here succeeds only if its runtime type also implements Comparator.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class UniqueByComparatorIteratorMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UniqueByComparatorIteratorMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.unique((java.util.Iterator)obj, (java.util.Comparator)objarr[0]);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.unique((java.util.Iterator)obj, (java.util.Comparator)objarr[0]);
        }
    }

    /// <summary>
    /// First of the upto group. Each class casts objarr[0] to java.lang.Number and objarr[1] to
    /// Closure, and returns null. The classes differ only in how the receiver becomes upto's first
    /// argument.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class UptoDoubleMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UptoDoubleMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            // The receiver is converted by doubleUnbox rather than cast. The upto overload C#
            // binds is therefore chosen by doubleUnbox's return type, not the boxed
            // java.lang.Double overload that UptoBoxedDoubleMethod reaches.
            global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.upto(global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.doubleUnbox(obj), (java.lang.Number)objarr[0], (Closure)objarr[1]);

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);

            global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.upto(global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.doubleUnbox(obj), (java.lang.Number)objarr[0], (Closure)objarr[1]);

            return null;
        }
    }

    /// <summary>
    /// Same as UptoDoubleMethod, with floatUnbox in place of doubleUnbox.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class UptoFloatMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UptoFloatMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            // floatUnbox runs before objarr is indexed, so it has already been called when a later
            // index or cast throws.
            global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.upto(global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.floatUnbox(obj), (java.lang.Number)objarr[0], (Closure)objarr[1]);

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);

            global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.upto(global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.floatUnbox(obj), (java.lang.Number)objarr[0], (Closure)objarr[1]);

            return null;
        }
    }

    /// <summary>
    /// Boxed counterpart of UptoDoubleMethod. The receiver is cast to java.lang.Double instead of
    /// unboxed, which binds the upto overload taking that boxed type.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class UptoBoxedDoubleMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UptoBoxedDoubleMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            // A null receiver passes this cast as null, because C# casts of null to a reference
            // type succeed. What happens next depends on upto.
            global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.upto((java.lang.Double)obj, (java.lang.Number)objarr[0], (Closure)objarr[1]);

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);

            global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.upto((java.lang.Double)obj, (java.lang.Number)objarr[0], (Closure)objarr[1]);

            return null;
        }
    }

    /// <summary>
    /// Boxed float variant: the receiver is cast to java.lang.Float, and the rest matches
    /// UptoBoxedDoubleMethod.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class UptoBoxedFloatMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UptoBoxedFloatMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.upto((java.lang.Float)obj, (java.lang.Number)objarr[0], (Closure)objarr[1]);

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);

            global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.upto((java.lang.Float)obj, (java.lang.Number)objarr[0], (Closure)objarr[1]);

            return null;
        }
    }

    /// <summary>
    /// Boxed long variant: the receiver is cast to java.lang.Long. Compare UptoLongMethod, which
    /// converts through longUnbox instead.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class UptoBoxedLongMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UptoBoxedLongMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.upto((java.lang.Long)obj, (java.lang.Number)objarr[0], (Closure)objarr[1]);

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);

            global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.upto((java.lang.Long)obj, (java.lang.Number)objarr[0], (Closure)objarr[1]);

            return null;
        }
    }

    /// <summary>
    /// Most general upto variant. The receiver is cast to java.lang.Number, so any Number subtype
    /// passes the cast, and C# binds the Number overload whatever the runtime subtype is.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class UptoNumberMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UptoNumberMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            // The overload is fixed at compile time by the cast type. For example, a receiver
            // whose runtime type is java.lang.Long still reaches the Number overload here, not the
            // Long one.
            global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.upto((java.lang.Number)obj, (java.lang.Number)objarr[0], (Closure)objarr[1]);

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);

            global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.upto((java.lang.Number)obj, (java.lang.Number)objarr[0], (Closure)objarr[1]);

            return null;
        }
    }

    /// <summary>
    /// BigDecimal variant: the receiver is cast to java.math.BigDecimal, which binds the matching
    /// upto overload.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class UptoBigDecimalMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UptoBigDecimalMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.upto((global::java.math.BigDecimal)obj, (java.lang.Number)objarr[0], (Closure)objarr[1]);

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);

            global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.upto((global::java.math.BigDecimal)obj, (java.lang.Number)objarr[0], (Closure)objarr[1]);

            return null;
        }
    }

    /// <summary>
    /// BigInteger variant: the receiver is cast to java.math.BigInteger, and otherwise it works
    /// like the other boxed upto classes.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class UptoBigIntegerMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UptoBigIntegerMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.upto((global::java.math.BigInteger)obj, (java.lang.Number)objarr[0], (Closure)objarr[1]);

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);

            global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.upto((global::java.math.BigInteger)obj, (java.lang.Number)objarr[0], (Closure)objarr[1]);

            return null;
        }
    }

    /// <summary>
    /// Wraps collect with only the receiver, cast to java.util.Collection. Neither entry point
    /// passes any objarr element to collect.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class CollectCollectionMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CollectCollectionMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collect((java.util.Collection)obj);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            // Unlike the other classes, the returned array is not kept. collect below takes only
            // the receiver, so nothing in this method reads the coerced values.
            coerceArgumentsToClasses(objarr);

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collect((java.util.Collection)obj);
        }
    }

    /// <summary>
    /// Primitive long variant: the receiver goes through longUnbox, so this class matches
    /// UptoDoubleMethod and UptoFloatMethod rather than the boxed classes.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class UptoLongMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UptoLongMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.upto(global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.longUnbox(obj), (java.lang.Number)objarr[0], (Closure)objarr[1]);

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);

            global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.upto(global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.longUnbox(obj), (java.lang.Number)objarr[0], (Closure)objarr[1]);

            return null;
        }
    }

    /// <summary>
    /// Wraps use with the receiver as object and objarr[0] cast to object[], so the whole list of
    /// items arrives nested in one element. For example, objarr = { new object[] { a, b } } hands {
    /// a, b } to use.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class UseArrayArgsMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UseArrayArgsMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            // Only objarr[0] is read. An objarr of { a, b } where a is not an object[] throws
            // InvalidCastException instead of passing both items.
            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.use(obj, (object[])objarr[0]);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.use(obj, (object[])objarr[0]);
        }
    }

    /// <summary>
    /// Wraps use with one java.lang.Class in objarr[0] and a Closure in objarr[1], and returns
    /// use's result.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class UseCategoryClassMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UseCategoryClassMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.use(obj, (java.lang.Class)objarr[0], (Closure)objarr[1]);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.use(obj, (java.lang.Class)objarr[0], (Closure)objarr[1]);
        }
    }

    /// <summary>
    /// Same as UseCategoryClassMethod, but objarr[0] is cast to java.util.List. That binds the use
    /// overload taking a list rather than a single class.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class UseCategoryListMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UseCategoryListMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.use(obj, (java.util.List)objarr[0], (Closure)objarr[1]);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.use(obj, (java.util.List)objarr[0], (Closure)objarr[1]);
        }
    }

    /// <summary>
    /// Wraps with on any receiver and a Closure in objarr[0]. The @ prefix lets the helper named
    /// with be written as a C# identifier.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class WithClosureMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public WithClosureMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.@with(obj, (Closure)objarr[0]);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.@with(obj, (Closure)objarr[0]);
        }
    }

    /// <summary>
    /// Wraps withDefault on a java.util.List receiver with a Closure in objarr[0]; the Map
    /// counterpart follows.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class WithDefaultListMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public WithDefaultListMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.withDefault((java.util.List)obj, (Closure)objarr[0]);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.withDefault((java.util.List)obj, (Closure)objarr[0]);
        }
    }

    /// <summary>
    /// Same helper name as WithDefaultListMethod, but casting the receiver to java.util.Map makes
    /// C# bind the Map overload of withDefault.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class WithDefaultMapMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public WithDefaultMapMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.withDefault((java.util.Map)obj, (Closure)objarr[0]);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.withDefault((java.util.Map)obj, (Closure)objarr[0]);
        }
    }

    /// <summary>
    /// Wraps withEagerDefault for a List receiver and a Closure argument. The lazy class below has
    /// the same shape and differs only in the helper it calls.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class WithEagerDefaultListMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public WithEagerDefaultListMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.withEagerDefault((java.util.List)obj, (Closure)objarr[0]);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.withEagerDefault((java.util.List)obj, (Closure)objarr[0]);
        }
    }

    /// <summary>
    /// Wraps withLazyDefault with the same List receiver and Closure argument casts as the eager
    /// class above.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class WithLazyDefaultListMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public WithLazyDefaultListMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.withLazyDefault((java.util.List)obj, (Closure)objarr[0]);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.withLazyDefault((java.util.List)obj, (Closure)objarr[0]);
        }
    }

    /// <summary>
    /// Wraps withTraits, where objarr[0] must be a java.lang.Class[] at runtime. An object[] that
    /// merely holds Class values fails this cast, because C# array casts check the array's own
    /// element type.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class WithTraitsMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public WithTraitsMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            // Only the first element is read, so several trait classes must arrive packed in one
            // array, not spread across objarr.
            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.withTraits(obj, (java.lang.Class[])objarr[0]);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.withTraits(obj, (java.lang.Class[])objarr[0]);
        }
    }

    /// <summary>
    /// Wraps the two-argument collect on any receiver, passed as object, with a Closure in
    /// objarr[0]. The object parameter type is what separates it from the Map and Collection
    /// collect classes above.
    /// </summary>
    [SourceFile(@"")]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class CollectObjectMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CollectObjectMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[]  carr)
            :
            base(str, cc, c, (java.lang.Class[])carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[]  objarr)
        {

            // With the receiver typed as object, C# binds the collect overload taking object even
            // when the runtime value is a Map or Collection.
            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collect(obj, (Closure)objarr[0]);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[]  objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);

            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collect(obj, (Closure)objarr[0]);
        }
    }
}
