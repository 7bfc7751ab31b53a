/*
 * Wraps static string and collection helpers as meta-method objects, so callers holding only a
 * receiver object and an argument array can reach each helper in one uniform way. Each class
 * passes its four constructor arguments unchanged to GeneratedMetaMethod and overrides two entry
 * points. invoke casts the receiver and the first argument to the helper's parameter types and
 * calls it, and doMethodInvoke first replaces the arguments with the result of
 * coerceArgumentsToClasses and then does the same. Boolean results go through
 * DefaultTypeTransformation.box, CharSequence results through ToObject, and int arguments through
 * intUnbox. None of the classes declares fields, so any state lives in the base.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;
using groovy.lang;

namespace org.ralnodor.groovy.runtime
{
  /// <summary>
  /// Adapts unexpand for a CharSequence receiver with a tab stop taken from the first argument. An
  /// empty argument array fails at objarr[0] with IndexOutOfRangeException before the helper runs,
  /// and elements after index 0 are never read.
  /// </summary>
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class UnexpandCharSequenceMetaMethod2 : GeneratedMetaMethod
  {
    /// <summary>
    /// The subclass keeps nothing of its own: name, cached class, class and class array all go
    /// straight to the base constructor, so everything describing this method's signature lives
    /// there.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public UnexpandCharSequenceMetaMethod2(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    /// <summary>
    /// The tab stop comes from intUnbox on the raw argument, so in this path the caller must
    /// already supply a value intUnbox accepts. The CharSequence that unexpand returns is turned
    /// into an object with ToObject to fit the return type.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { java.lang.CharSequence self = java.lang.CharSequence.Cast(obj); int tabStop = DefaultTypeTransformation.intUnbox(objarr[0]); return StringGroovyMethods.unexpand(self, tabStop).ToObject(); }
    /// <summary>
    /// The array is reassigned from coerceArgumentsToClasses before anything reads it, so intUnbox
    /// sees the coerced argument rather than the caller's original one.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); java.lang.CharSequence self = java.lang.CharSequence.Cast(obj); int tabStop = DefaultTypeTransformation.intUnbox(objarr[0]); return StringGroovyMethods.unexpand(self, tabStop).ToObject(); }
  }
  /// <summary>
  /// Adapts the single-argument unexpand for a string receiver. The receiver uses a plain C# string
  /// cast, which throws InvalidCastException for a non-string value and lets null through as null.
  /// </summary>
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class UnexpandStringMetaMethod : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)] public UnexpandStringMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    /// <summary>
    /// No element of objarr reaches the helper, so an empty argument array works here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { return StringGroovyMethods.unexpand(( string) obj); }
    /// <summary>
    /// The helper is given only the receiver, so the argument array does not reach unexpand in this
    /// path either.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { base.coerceArgumentsToClasses(objarr); return StringGroovyMethods.unexpand(( string) obj); }
  }
  /// <summary>
  /// Adapts unexpand for a string receiver with a tab stop; the two entry points differ only in the
  /// coercion step.
  /// </summary>
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class UnexpandStringWithLimitMetaMethod : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)] public UnexpandStringWithLimitMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    /// <summary>
    /// Example: obj is a string and objarr is {8}; intUnbox yields 8 and unexpand(obj, 8) is
    /// returned directly, without the ToObject step the CharSequence adapters use.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { return StringGroovyMethods.unexpand(( string) obj, DefaultTypeTransformation.intUnbox(objarr[0])); }
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); return StringGroovyMethods.unexpand(( string) obj, DefaultTypeTransformation.intUnbox(objarr[0])); }
  }
  /// <summary>
  /// Counts within a float[] receiver, passing objarr[0] to count as an uncast object. The cast is
  /// exact, so a double[] or any other array type throws InvalidCastException.
  /// </summary>
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class CountFloatArrayMetaMethod : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)] public CountFloatArrayMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    /// <summary>
    /// The count result is returned as is, without the box call that the boolean-returning adapters
    /// use.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.count(( float[]) obj, objarr[0]); }
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.count(( float[]) obj, objarr[0]); }
  }
  /// <summary>
  /// Adapts unexpandLine for a CharSequence receiver, following the same steps as the first
  /// unexpand adapter, including the ToObject conversion of the result.
  /// </summary>
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class UnexpandLineCharSequenceMetaMethod : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)] public UnexpandLineCharSequenceMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { java.lang.CharSequence self = java.lang.CharSequence.Cast(obj); int tabStop = DefaultTypeTransformation.intUnbox(objarr[0]); return StringGroovyMethods.unexpandLine(self, tabStop).ToObject(); }
    /// <summary>
    /// Coercion runs before intUnbox, so the tab stop is unboxed from the already converted
    /// argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); java.lang.CharSequence self = java.lang.CharSequence.Cast(obj); int tabStop = DefaultTypeTransformation.intUnbox(objarr[0]); return StringGroovyMethods.unexpandLine(self, tabStop).ToObject(); }
  }
  /// <summary>
  /// String counterpart of the adapter above; the result of unexpandLine is returned without
  /// ToObject.
  /// </summary>
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class UnexpandLineStringMetaMethod : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)] public UnexpandLineStringMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { return StringGroovyMethods.unexpandLine(( string) obj, DefaultTypeTransformation.intUnbox(objarr[0])); }
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); return StringGroovyMethods.unexpandLine(( string) obj, DefaultTypeTransformation.intUnbox(objarr[0])); }
  }
  /// <summary>
  /// Adapts any for an Iterable receiver and a Closure argument; the boolean answer passes through
  /// DefaultTypeTransformation.box before being returned as object.
  /// </summary>
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class AnyIterableMetaMethod : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)] public AnyIterableMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    /// <summary>
    /// (Closure) objarr[0] throws InvalidCastException when the first argument is a non-null value
    /// of another type, and passes null through unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { return DefaultTypeTransformation.box(DefaultGroovyMethods.any(( java.lang.Iterable) obj, ( Closure) objarr[0])); }
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); return DefaultTypeTransformation.box(DefaultGroovyMethods.any(( java.lang.Iterable) obj, ( Closure) objarr[0])); }
  }
  /// <summary>
  /// Same shape as the float[] adapter, for int[] receivers; a long[] or short[] receiver throws
  /// InvalidCastException at the cast.
  /// </summary>
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class CountIntArrayMetaMethod : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)] public CountIntArrayMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.count(( int[]) obj, objarr[0]); }
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.count(( int[]) obj, objarr[0]); }
  }
  /// <summary>
  /// long[] counterpart; the compared value stays an uncast object, so any conversion of it is left
  /// to count, or to coerceArgumentsToClasses in doMethodInvoke.
  /// </summary>
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class CountLongArrayMetaMethod : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)] public CountLongArrayMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.count(( long[]) obj, objarr[0]); }
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.count(( long[]) obj, objarr[0]); }
  }
  /// <summary>
  /// Pairs with the next adapter: both cast the receiver to object[], which also accepts arrays of
  /// any reference element type, but this one casts the argument to Closure while the next passes
  /// it uncast, so the class chosen decides which overload of count runs.
  /// </summary>
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class CountObjectArrayWithClosureMetaMethod : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)] public CountObjectArrayWithClosureMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    /// <summary>
    /// A primitive array such as int[] cannot be cast to object[] and throws InvalidCastException
    /// here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.count(( object[]) obj, ( Closure) objarr[0]); }
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.count(( object[]) obj, ( Closure) objarr[0]); }
  }
  /// <summary>
  /// Value-argument twin of the adapter above; a Closure passed here is handed to count as a plain
  /// object.
  /// </summary>
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class CountObjectArrayWithValueMetaMethod : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)] public CountObjectArrayWithValueMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.count(( object[]) obj, objarr[0]); }
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.count(( object[]) obj, objarr[0]); }
  }
  /// <summary>
  /// short[] counterpart of the primitive-array count adapters, with the same exact-cast rule and
  /// unboxed return.
  /// </summary>
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class CountShortArrayMetaMethod : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)] public CountShortArrayMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.count(( short[]) obj, objarr[0]); }
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.count(( short[]) obj, objarr[0]); }
  }
  /// <summary>
  /// The receiver must be a bool[]; the count result is returned as is, like the other count
  /// adapters.
  /// </summary>
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class CountBooleanArrayMetaMethod : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)] public CountBooleanArrayMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.count(( bool[]) obj, objarr[0]); }
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.count(( bool[]) obj, objarr[0]); }
  }
  /// <summary>
  /// Iterable receiver with a Closure argument, the Iterable form of the Closure-versus-value
  /// pairing used for object arrays.
  /// </summary>
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class CountIterableWithClosureMetaMethod : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)] public CountIterableWithClosureMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    /// <summary>
    /// A receiver that does not implement Iterable throws InvalidCastException at this cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.count(( java.lang.Iterable) obj, ( Closure) objarr[0]); }
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.count(( java.lang.Iterable) obj, ( Closure) objarr[0]); }
  }
  /// <summary>
  /// Iterable receiver with the argument passed uncast to count as a value.
  /// </summary>
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class CountIterableWithValueMetaMethod : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)] public CountIterableWithValueMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.count(( java.lang.Iterable) obj, objarr[0]); }
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.count(( java.lang.Iterable) obj, objarr[0]); }
  }
  /// <summary>
  /// Iterator receiver with a Closure argument, mirroring the Iterable pair above.
  /// </summary>
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class CountIteratorWithClosureMetaMethod : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)] public CountIteratorWithClosureMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.count(( java.util.Iterator) obj, ( Closure) objarr[0]); }
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.count(( java.util.Iterator) obj, ( Closure) objarr[0]); }
  }
  /// <summary>
  /// Iterator receiver with a value argument; the argument is forwarded uncast.
  /// </summary>
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class CountIteratorWithValueMetaMethod : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)] public CountIteratorWithValueMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.count(( java.util.Iterator) obj, objarr[0]); }
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.count(( java.util.Iterator) obj, objarr[0]); }
  }
  /// <summary>
  /// The receiver is not cast at all, so any object, including null, reaches the any(object,
  /// Closure) overload; only the argument is cast, and the boolean result is boxed.
  /// </summary>
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class AnyObjectMetaMethod : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)] public AnyObjectMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { return DefaultTypeTransformation.box(DefaultGroovyMethods.any(obj, ( Closure) objarr[0])); }
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); return DefaultTypeTransformation.box(DefaultGroovyMethods.any(obj, ( Closure) objarr[0])); }
  }
  /// <summary>
  /// Map receiver with a Closure argument; a receiver that is not a Map throws InvalidCastException
  /// at the cast.
  /// </summary>
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class CountMapWithClosureMetaMethod : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)] public CountMapWithClosureMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.count(( java.util.Map) obj, ( Closure) objarr[0]); }
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.count(( java.util.Map) obj, ( Closure) objarr[0]); }
  }
  /// <summary>
  /// Passes an object[] receiver and a Closure to countBy and returns its result unchanged; the
  /// remaining countBy adapters differ only in the receiver cast.
  /// </summary>
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class CountByObjectArrayMetaMethod : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)] public CountByObjectArrayMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.countBy(( object[]) obj, ( Closure) objarr[0]); }
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.countBy(( object[]) obj, ( Closure) objarr[0]); }
  }
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class CountByIterableMetaMethod : GeneratedMetaMethod
  {
    /// <summary>
    /// Same steps for an Iterable receiver.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public CountByIterableMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.countBy(( java.lang.Iterable) obj, ( Closure) objarr[0]); }
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.countBy(( java.lang.Iterable) obj, ( Closure) objarr[0]); }
  }
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class CountByIteratorMetaMethod : GeneratedMetaMethod
  {
    /// <summary>
    /// Same steps for an Iterator receiver.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public CountByIteratorMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.countBy(( java.util.Iterator) obj, ( Closure) objarr[0]); }
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.countBy(( java.util.Iterator) obj, ( Closure) objarr[0]); }
  }
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class CountByMapMetaMethod : GeneratedMetaMethod
  {
    /// <summary>
    /// Same steps for a Map receiver.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public CountByMapMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.countBy(( java.util.Map) obj, ( Closure) objarr[0]); }
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.countBy(( java.util.Map) obj, ( Closure) objarr[0]); }
  }
  /// <summary>
  /// Adapts disjoint for two collections: the receiver and objarr[0] are both cast to Collection,
  /// and the boolean result is boxed as in the any adapters.
  /// </summary>
  [SourceFile(null)]
  [Modifiers(Modifiers.Public)]
  public class DisjointCollectionsMetaMethod : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)] public DisjointCollectionsMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }
    [MethodImpl(MethodImplOptions.NoInlining)] public override object invoke(object obj, object[] objarr) { return DefaultTypeTransformation.box(DefaultGroovyMethods.disjoint(( java.util.Collection) obj, ( java.util.Collection) objarr[0])); }
    /// <summary>
    /// After coercion the first argument must still be a Collection, or null, for the cast to
    /// succeed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public sealed override object doMethodInvoke(object obj, object[] objarr) { objarr = this.coerceArgumentsToClasses(objarr); return DefaultTypeTransformation.box(DefaultGroovyMethods.disjoint(( java.util.Collection) obj, ( java.util.Collection) objarr[0])); }
  }
}
