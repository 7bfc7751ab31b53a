/*
 * Adapts individual static DefaultGroovyMethods operations (plus, addAll, asSynchronized, pop,
 * power, previous) to the GeneratedMetaMethod shape, with one public class per combination of
 * receiver and argument types. Each class has two entry points. invoke casts the receiver and the
 * raw argument array straight to the parameter types. doMethodInvoke first runs argument coercion
 * and then makes the same call. Most classes coerce the whole array through
 * coerceArgumentsToClasses; the five power classes instead coerce only the first argument through
 * getParameterTypes()[0], and they also override isValidMethod to test that argument's class. The
 * classes hold no fields and share no state, so instances can be called in any order once
 * constructed.
 */
using ikvm;
using IKVM;
using IKVM.Attributes;
using java;
using org;
using org.ralnodor.groovy;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime;
using org.ralnodor.groovy.runtime.typehandling;
using System.Runtime.CompilerServices;


namespace org.ralnodor.groovy.runtime
{
  /// <summary>
  /// Wraps array plus a single element. The receiver must be an object[], and objarr[0] may be any
  /// object, including null, because it is passed on without a cast.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class ArrayPlusElement : GeneratedMetaMethod
  {
    /// <summary>
    /// Forwards the name, cached class, class and class array unchanged to GeneratedMetaMethod; the
    /// constructor adds no state of its own.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ArrayPlusElement(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    /// <summary>
    /// Fast path with no coercion. The receiver is cast to object[], so a receiver of any other
    /// runtime type throws InvalidCastException, and an empty objarr throws
    /// IndexOutOfRangeException before plus is reached.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      return DefaultGroovyMethods.plus((object[]) obj, objarr[0]);
    }
    
    /// <summary>
    /// Declared sealed override, so subclasses of this wrapper cannot replace the coercing path,
    /// though invoke stays overridable.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      // Coercion runs before the call so that argument values are converted toward this method's
      // parameter classes. The reassignment matters because the call below reads objarr[0] from
      // the returned array, not from the original.
      objarr = coerceArgumentsToClasses(objarr);
      return DefaultGroovyMethods.plus((object[]) obj, objarr[0]);
    }
  }
  
  /// <summary>
  /// Same pattern as ArrayPlusElement, but objarr[0] is cast to java.util.Collection, which selects
  /// the plus overload taking a collection rather than a single element.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class ArrayPlusCollection : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ArrayPlusCollection(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      // A null objarr[0] passes the cast as null; a non-null argument that is not a Collection
      // throws InvalidCastException here.
      return DefaultGroovyMethods.plus((object[]) obj, (java.util.Collection) objarr[0]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      // Coercion comes first, so the Collection cast applies to the coerced value rather than the
      // raw one.
      objarr = coerceArgumentsToClasses(objarr);
      return DefaultGroovyMethods.plus((object[]) obj, (java.util.Collection) objarr[0]);
    }
  }
  
  /// <summary>
  /// Both operands are cast to java.lang.Character, so this variant covers only character plus
  /// character; the mixed character and number cases are handled by CharacterPlusNumber and
  /// NumberPlusCharacter.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class CharacterPlusCharacter : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CharacterPlusCharacter(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      return DefaultGroovyMethods.plus((java.lang.Character) obj, (java.lang.Character) objarr[0]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      objarr = coerceArgumentsToClasses(objarr);
      return DefaultGroovyMethods.plus((java.lang.Character) obj, (java.lang.Character) objarr[0]);
    }
  }
  
  /// <summary>
  /// Wraps addAll with a collection receiver and an object[] argument. Unlike the plus wrappers, it
  /// passes the result through DefaultTypeTransformation.box before returning it.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class CollectionAddAllArray : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CollectionAddAllArray(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      // box converts addAll's result into an object so it fits the object return type of invoke.
      return DefaultTypeTransformation.box(DefaultGroovyMethods.addAll((java.util.Collection) obj, (object[]) objarr[0]));
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      objarr = coerceArgumentsToClasses(objarr);
      // Same boxing as invoke, applied after objarr has been replaced by its coerced form.
      return DefaultTypeTransformation.box(DefaultGroovyMethods.addAll((java.util.Collection) obj, (object[]) objarr[0]));
    }
  }
  
  /// <summary>
  /// Wraps asSynchronized for a java.util.List receiver. The call reads no argument, so objarr is
  /// touched only by the coercion step in doMethodInvoke.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class ListAsSynchronized : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ListAsSynchronized(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      return DefaultGroovyMethods.asSynchronized((java.util.List) obj);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      // The coerced array is not assigned back here because asSynchronized takes only the
      // receiver.
      coerceArgumentsToClasses(objarr);
      return DefaultGroovyMethods.asSynchronized((java.util.List) obj);
    }
  }
  
  /// <summary>
  /// Character receiver with a java.lang.Number argument; together with NumberPlusCharacter it
  /// covers both operand orders when a character and a number are mixed.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class CharacterPlusNumber : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CharacterPlusNumber(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      return DefaultGroovyMethods.plus((java.lang.Character) obj, (java.lang.Number) objarr[0]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      objarr = coerceArgumentsToClasses(objarr);
      return DefaultGroovyMethods.plus((java.lang.Character) obj, (java.lang.Number) objarr[0]);
    }
  }
  
  /// <summary>
  /// Number receiver with a Character argument, the mirror image of CharacterPlusNumber.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class NumberPlusCharacter : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public NumberPlusCharacter(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      return DefaultGroovyMethods.plus((java.lang.Number) obj, (java.lang.Character) objarr[0]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      objarr = coerceArgumentsToClasses(objarr);
      return DefaultGroovyMethods.plus((java.lang.Number) obj, (java.lang.Character) objarr[0]);
    }
  }
  
  /// <summary>
  /// Collection receiver with a java.lang.Iterable argument. Because every Collection is also an
  /// Iterable, the cast in invoke accepts collection arguments too; CollectionPlusCollection
  /// provides the overload typed to Collection.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class CollectionPlusIterable : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CollectionPlusIterable(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      return DefaultGroovyMethods.plus((java.util.Collection) obj, (java.lang.Iterable) objarr[0]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      objarr = coerceArgumentsToClasses(objarr);
      return DefaultGroovyMethods.plus((java.util.Collection) obj, (java.lang.Iterable) objarr[0]);
    }
  }
  
  /// <summary>
  /// Collection plus a single element. objarr[0] is passed without a cast, so any object, null
  /// included, reaches plus unchanged.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class CollectionPlusElement : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CollectionPlusElement(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      return DefaultGroovyMethods.plus((java.util.Collection) obj, objarr[0]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      objarr = coerceArgumentsToClasses(objarr);
      return DefaultGroovyMethods.plus((java.util.Collection) obj, objarr[0]);
    }
  }
  
  /// <summary>
  /// Both operands are cast to java.util.Collection, so a Map or plain Iterable argument fails the
  /// cast in either entry point.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class CollectionPlusCollection : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CollectionPlusCollection(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      return DefaultGroovyMethods.plus((java.util.Collection) obj, (java.util.Collection) objarr[0]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      objarr = coerceArgumentsToClasses(objarr);
      return DefaultGroovyMethods.plus((java.util.Collection) obj, (java.util.Collection) objarr[0]);
    }
  }
  
  /// <summary>
  /// Three-argument form: the receiver is a java.util.List, objarr[0] is an index and objarr[1] is
  /// an object[] of values. The index is unboxed to int before the call.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class ListPlusIndexedArray : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ListPlusIndexedArray(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      // intUnbox turns the boxed index into a primitive int. For example, objarr = { Integer 2,
      // new object[]{ a, b } } calls plus(list, 2, {a, b}). objarr must hold at least two entries,
      // or indexing throws IndexOutOfRangeException.
      return DefaultGroovyMethods.plus((java.util.List) obj, DefaultTypeTransformation.intUnbox(objarr[0]), (object[]) objarr[1]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      objarr = coerceArgumentsToClasses(objarr);
      // Coercion happens before intUnbox, so the index is unboxed from the coerced value.
      return DefaultGroovyMethods.plus((java.util.List) obj, DefaultTypeTransformation.intUnbox(objarr[0]), (object[]) objarr[1]);
    }
  }
  
  /// <summary>
  /// Indexed variant whose values argument is a java.lang.Iterable instead of an array; objarr[0]
  /// is still the boxed index.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class ListPlusIndexedIterable : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ListPlusIndexedIterable(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      return DefaultGroovyMethods.plus((java.util.List) obj, DefaultTypeTransformation.intUnbox(objarr[0]), (java.lang.Iterable) objarr[1]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      objarr = coerceArgumentsToClasses(objarr);
      return DefaultGroovyMethods.plus((java.util.List) obj, DefaultTypeTransformation.intUnbox(objarr[0]), (java.lang.Iterable) objarr[1]);
    }
  }
  
  /// <summary>
  /// Indexed variant whose values argument is a java.util.List; it reads objarr[0] and objarr[1] in
  /// the same way as the array and iterable forms.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class ListPlusIndexedList : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ListPlusIndexedList(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      return DefaultGroovyMethods.plus((java.util.List) obj, DefaultTypeTransformation.intUnbox(objarr[0]), (java.util.List) objarr[1]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      objarr = coerceArgumentsToClasses(objarr);
      return DefaultGroovyMethods.plus((java.util.List) obj, DefaultTypeTransformation.intUnbox(objarr[0]), (java.util.List) objarr[1]);
    }
  }
  
  /// <summary>
  /// Map receiver with a java.util.Collection argument, distinct from MapPlusMap, which takes a
  /// second map.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class MapPlusCollection : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MapPlusCollection(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      return DefaultGroovyMethods.plus((java.util.Map) obj, (java.util.Collection) objarr[0]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      objarr = coerceArgumentsToClasses(objarr);
      return DefaultGroovyMethods.plus((java.util.Map) obj, (java.util.Collection) objarr[0]);
    }
  }
  
  /// <summary>
  /// Map receiver with a java.util.Map argument; both operands are cast to Map.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class MapPlusMap : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MapPlusMap(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      return DefaultGroovyMethods.plus((java.util.Map) obj, (java.util.Map) objarr[0]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      objarr = coerceArgumentsToClasses(objarr);
      return DefaultGroovyMethods.plus((java.util.Map) obj, (java.util.Map) objarr[0]);
    }
  }
  
  /// <summary>
  /// Map counterpart of ListAsSynchronized: only the receiver is cast and passed on.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class MapAsSynchronized : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MapAsSynchronized(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      return DefaultGroovyMethods.asSynchronized((java.util.Map) obj);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      // Result of the coercion is dropped, since no argument is read afterwards.
      coerceArgumentsToClasses(objarr);
      return DefaultGroovyMethods.asSynchronized((java.util.Map) obj);
    }
  }
  
  /// <summary>
  /// Wraps pop on a java.util.List receiver. invoke reads no element of objarr, so an empty array
  /// causes no index error on that path.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class ListPop : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ListPop(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      return DefaultGroovyMethods.pop((java.util.List) obj);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      coerceArgumentsToClasses(objarr);
      return DefaultGroovyMethods.pop((java.util.List) obj);
    }
  }
  
  /// <summary>
  /// First of five power wrappers that differ from the classes above. doMethodInvoke coerces only
  /// objarr[0], using the first parameter's cached class, and isValidMethod adds an assignability
  /// check on the first argument class.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class IntegerPower : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public IntegerPower(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      // Integer receiver and Integer exponent, both cast directly; a Long or other Number in
      // objarr[0] throws InvalidCastException on this path.
      return DefaultGroovyMethods.power((java.lang.Integer) obj, (java.lang.Integer) objarr[0]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      // getParameterTypes()[0] is this method's first parameter type, and its coerceArgument
      // converts objarr[0] before the Integer cast. This replaces the whole-array
      // coerceArgumentsToClasses call used elsewhere. Only objarr[0] is read, and objarr itself is
      // not reassigned.
      return DefaultGroovyMethods.power((java.lang.Integer) obj, (java.lang.Integer) this.getParameterTypes()[0].coerceArgument(objarr[0]));
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public override bool isValidMethod(java.lang.Class[] carr)
    {
      // Equivalent to carr == null or the first parameter type isAssignableFrom carr[0]. A null
      // carr yields true; with carr = { X }, the result is whatever isAssignableFrom answers for
      // X. A non-null empty carr throws IndexOutOfRangeException because carr[0] is read.
      return !(carr != null && !this.getParameterTypes()[0].isAssignableFrom(carr[0]));
    }
  }

  /// <summary>
  /// Long receiver raised to an Integer exponent; the exponent is still the only argument that is
  /// coerced and checked.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class LongPower : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LongPower(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      return DefaultGroovyMethods.power((java.lang.Long) obj, (java.lang.Integer) objarr[0]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      // The exponent is coerced by the first parameter type before the Integer cast, exactly as in
      // IntegerPower.
      return DefaultGroovyMethods.power((java.lang.Long) obj, (java.lang.Integer) this.getParameterTypes()[0].coerceArgument(objarr[0]));
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public override bool isValidMethod(java.lang.Class[] carr)
    {
      // Same null-tolerant rule as IntegerPower.isValidMethod, checked against this method's own
      // first parameter type.
      return !(carr != null && !this.getParameterTypes()[0].isAssignableFrom(carr[0]));
    }
  }

  /// <summary>
  /// Most general power wrapper: both operands are java.lang.Number, so the casts accept any
  /// numeric type that is a Number.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class NumberPower : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public NumberPower(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      return DefaultGroovyMethods.power((java.lang.Number) obj, (java.lang.Number) objarr[0]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      // The coerced exponent is cast to Number, so any coerced result that is not a Number throws
      // InvalidCastException here.
      return DefaultGroovyMethods.power((java.lang.Number) obj, (java.lang.Number) this.getParameterTypes()[0].coerceArgument(objarr[0]));
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public override bool isValidMethod(java.lang.Class[] carr)
    {
      return !(carr != null && !this.getParameterTypes()[0].isAssignableFrom(carr[0]));
    }
  }

  /// <summary>
  /// BigDecimal base with an Integer exponent; dispatch and validation follow the other power
  /// wrappers.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class BigDecimalPower : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public BigDecimalPower(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      return DefaultGroovyMethods.power((java.math.BigDecimal) obj, (java.lang.Integer) objarr[0]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      // Only the Integer exponent goes through coerceArgument; the BigDecimal receiver is cast as
      // given.
      return DefaultGroovyMethods.power((java.math.BigDecimal) obj, (java.lang.Integer) this.getParameterTypes()[0].coerceArgument(objarr[0]));
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public override bool isValidMethod(java.lang.Class[] carr)
    {
      return !(carr != null && !this.getParameterTypes()[0].isAssignableFrom(carr[0]));
    }
  }

  /// <summary>
  /// BigInteger base with an Integer exponent; dispatch and validation match BigDecimalPower.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class BigIntegerPower : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public BigIntegerPower(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      return DefaultGroovyMethods.power((java.math.BigInteger) obj, (java.lang.Integer) objarr[0]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      return DefaultGroovyMethods.power((java.math.BigInteger) obj, (java.lang.Integer) this.getParameterTypes()[0].coerceArgument(objarr[0]));
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public override bool isValidMethod(java.lang.Class[] carr)
    {
      return !(carr != null && !this.getParameterTypes()[0].isAssignableFrom(carr[0]));
    }
  }

  /// <summary>
  /// Wraps previous for a Character receiver. Like pop, it takes no argument beyond the receiver.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class CharacterPrevious : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CharacterPrevious(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      return DefaultGroovyMethods.previous((java.lang.Character) obj);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      // The coerced array is not used because previous reads only obj.
      coerceArgumentsToClasses(objarr);
      return DefaultGroovyMethods.previous((java.lang.Character) obj);
    }
  }
  
  /// <summary>
  /// Number counterpart of CharacterPrevious. obj must be a java.lang.Number or null, otherwise the
  /// cast throws InvalidCastException.
  /// </summary>
  [SourceFile("DefaultGroovyMethods.groovy"), Modifiers(Modifiers.Public)]
  public class NumberPrevious : GeneratedMetaMethod
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public NumberPrevious(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
    { }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override object invoke(object obj, object[] objarr)
    {
      return DefaultGroovyMethods.previous((java.lang.Number) obj);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)] 
    public sealed override object doMethodInvoke(object obj, object[] objarr)
    {
      // As in CharacterPrevious, coercion runs but its result is not read.
      coerceArgumentsToClasses(objarr);
      return DefaultGroovyMethods.previous((java.lang.Number) obj);
    }
  }
}
