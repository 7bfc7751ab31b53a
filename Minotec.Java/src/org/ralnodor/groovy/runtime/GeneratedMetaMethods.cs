/*
 * Adapters that let a meta-method dispatcher call static helpers on DefaultGroovyMethods as if
 * they were instance methods. Each class extends GeneratedMetaMethod and passes the call target as
 * the helper's first parameter and, where the helper takes a second one, args[0] as that
 * parameter. Every class has two entry points: invoke casts the raw values straight through, while
 * doMethodInvoke first converts the arguments toward the parameter classes given to the base
 * constructor. The Number-typed adapters convert only the first parameter and override
 * isValidMethod to check that one argument type. The constructors only forward name, declaring
 * class, return type and parameter classes to the base.
 */
namespace org.ralnodor.groovy.runtime
{
	/// <summary>
	/// Adapts mixin for a MetaClass target and a java.util.List argument. Both entry points return
	/// null whatever the helper does, so callers never get a value back from this meta-method.
	/// </summary>
	public class MetaClassMixinList : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public MetaClassMixinList(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		/// <summary>
		/// This path does no conversion, so target must already be a MetaClass and args[0] a
		/// java.util.List or null, or the cast throws InvalidCastException. An empty args array
		/// throws IndexOutOfRangeException before the helper runs.
		/// </summary>
		public override object invoke(object target, object[] args)
		{
			DefaultGroovyMethods.mixin((global::groovy.lang.MetaClass)target, (java.util.List)args[0]);
			return null;
		}

		/// <summary>
		/// The method is sealed, so subclasses cannot bypass the conversion step. The converted
		/// array replaces args before args[0] is read, so the helper sees the converted value and
		/// not the caller's original.
		/// </summary>
		public sealed override object doMethodInvoke(object target, object[] args)
		{
			args = coerceArgumentsToClasses(args);
			DefaultGroovyMethods.mixin((global::groovy.lang.MetaClass)target, (java.util.List)args[0]);
			return null;
		}
	}

	/// <summary>
	/// Same pattern as the list variant, but with a Class target and a Class[] argument. The whole
	/// array arrives as the single element args[0]; it is not spread across args.
	/// </summary>
	public class ClassMixinArray : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public ClassMixinArray(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		/// <summary>
		/// The Class[] cast needs an actual Class[] instance. An object[] that merely holds Class
		/// objects fails this cast, because C# array covariance only works from a more derived
		/// element type toward a less derived one.
		/// </summary>
		public override object invoke(object target, object[] args)
		{
			DefaultGroovyMethods.mixin((java.lang.Class)target, (java.lang.Class[])args[0]);
			return null;
		}

		/// <summary>
		/// Reassigning args means the Class[] cast below applies to whatever
		/// coerceArgumentsToClasses produced for the declared parameter.
		/// </summary>
		public sealed override object doMethodInvoke(object target, object[] args)
		{
			args = coerceArgumentsToClasses(args);
			DefaultGroovyMethods.mixin((java.lang.Class)target, (java.lang.Class[])args[0]);
			return null;
		}
	}

	/// <summary>
	/// Variant for a single Class argument. The cast types choose the mixin overload at compile
	/// time, so each adapter is bound to exactly one helper overload.
	/// </summary>
	public class ClassMixinClass : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public ClassMixinClass(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			DefaultGroovyMethods.mixin((java.lang.Class)target, (java.lang.Class)args[0]);
			return null;
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			args = coerceArgumentsToClasses(args);
			DefaultGroovyMethods.mixin((java.lang.Class)target, (java.lang.Class)args[0]);
			return null;
		}
	}

	/// <summary>
	/// Class target with a List argument; like the other mixin adapters, it returns null from both
	/// entry points.
	/// </summary>
	public class ClassMixinList : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public ClassMixinList(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			DefaultGroovyMethods.mixin((java.lang.Class)target, (java.util.List)args[0]);
			return null;
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			args = coerceArgumentsToClasses(args);
			DefaultGroovyMethods.mixin((java.lang.Class)target, (java.util.List)args[0]);
			return null;
		}
	}

	/// <summary>
	/// Adapts mod for Number operands. Unlike the adapters that call coerceArgumentsToClasses, it
	/// converts only args[0], through the first declared parameter's coerceArgument. It also
	/// narrows its validity check to that parameter.
	/// </summary>
	public class NumberModulo : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public NumberModulo(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			// Any java.lang.Number subtype passes both casts. Which arithmetic the helper applies
			// to the concrete types is left to DefaultGroovyMethods.mod.
			return DefaultGroovyMethods.mod((java.lang.Number)target, (java.lang.Number)args[0]);
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			// getParameterTypes()[0] converts only the first argument. Any extra elements in args
			// are neither converted nor passed on.
			return DefaultGroovyMethods.mod((java.lang.Number)target, (java.lang.Number)getParameterTypes()[0].coerceArgument(args[0]));
		}

		/// <summary>
		/// A null argumentTypes array is accepted unconditionally and returns true without further
		/// checks. Otherwise only argumentTypes[0] is tested for assignability to the first
		/// parameter class. A non-null but empty array throws IndexOutOfRangeException rather than
		/// returning false.
		/// </summary>
		public override bool isValidMethod(java.lang.Class[] argumentTypes)
		{
			return argumentTypes == null || getParameterTypes()[0].isAssignableFrom(argumentTypes[0]);
		}
	}

	/// <summary>
	/// Character times Character, using the general conversion path. Its overload differs from
	/// CharacterMultiplyNumber's only in the argument cast.
	/// </summary>
	public class CharacterMultiply : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public CharacterMultiply(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			return DefaultGroovyMethods.multiply((java.lang.Character)target, (java.lang.Character)args[0]);
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			args = coerceArgumentsToClasses(args);
			return DefaultGroovyMethods.multiply((java.lang.Character)target, (java.lang.Character)args[0]);
		}
	}

	/// <summary>
	/// Adapts asList on an Iterable target. The helper takes no argument, so args is never read and
	/// may be empty.
	/// </summary>
	public class IterableAsList : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public IterableAsList(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			return DefaultGroovyMethods.asList((java.lang.Iterable)target);
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			coerceArgumentsToClasses(args);
			// Only the target reaches the helper, so the result depends on the target alone.
			return DefaultGroovyMethods.asList((java.lang.Iterable)target);
		}
	}

	/// <summary>
	/// Character times Number. The Number cast on args[0] selects a different multiply overload
	/// than CharacterMultiply does.
	/// </summary>
	public class CharacterMultiplyNumber : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public CharacterMultiplyNumber(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			return DefaultGroovyMethods.multiply((java.lang.Character)target, (java.lang.Number)args[0]);
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			args = coerceArgumentsToClasses(args);
			return DefaultGroovyMethods.multiply((java.lang.Character)target, (java.lang.Number)args[0]);
		}
	}

	/// <summary>
	/// The reverse operand order: a Number target and a Character argument.
	/// </summary>
	public class NumberMultiplyCharacter : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public NumberMultiplyCharacter(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			return DefaultGroovyMethods.multiply((java.lang.Number)target, (java.lang.Character)args[0]);
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			args = coerceArgumentsToClasses(args);
			return DefaultGroovyMethods.multiply((java.lang.Number)target, (java.lang.Character)args[0]);
		}
	}

	/// <summary>
	/// BigDecimal times Double. It converts only the first parameter and checks validity the same
	/// way as NumberModulo.
	/// </summary>
	public class BigDecimalMultiplyDouble : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public BigDecimalMultiplyDouble(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			return DefaultGroovyMethods.multiply((java.math.BigDecimal)target, (java.lang.Double)args[0]);
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			// The value returned by coerceArgument is cast to java.lang.Double. If conversion
			// yields any other type, the cast throws InvalidCastException instead of falling back.
			return DefaultGroovyMethods.multiply((java.math.BigDecimal)target, (java.lang.Double)getParameterTypes()[0].coerceArgument(args[0]));
		}

		public override bool isValidMethod(java.lang.Class[] argumentTypes)
		{
			// A null argumentTypes array passes; otherwise only the first argument's class is
			// checked against the first parameter.
			return argumentTypes == null || getParameterTypes()[0].isAssignableFrom(argumentTypes[0]);
		}
	}

	/// <summary>
	/// BigDecimal times BigInteger, with the same first-parameter conversion and validity check as
	/// the Double variant.
	/// </summary>
	public class BigDecimalMultiplyBigInteger : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public BigDecimalMultiplyBigInteger(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			return DefaultGroovyMethods.multiply((java.math.BigDecimal)target, (java.math.BigInteger)args[0]);
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			// The converted argument must be a java.math.BigInteger or null for the cast to
			// succeed.
			return DefaultGroovyMethods.multiply((java.math.BigDecimal)target, (java.math.BigInteger)getParameterTypes()[0].coerceArgument(args[0]));
		}

		public override bool isValidMethod(java.lang.Class[] argumentTypes)
		{
			// The check does not look at argumentTypes beyond index 0.
			return argumentTypes == null || getParameterTypes()[0].isAssignableFrom(argumentTypes[0]);
		}
	}

	/// <summary>
	/// Collection times Number. It converts arguments through coerceArgumentsToClasses rather than
	/// first-parameter coercion, so it keeps the base isValidMethod.
	/// </summary>
	public class CollectionMultiplyNumber : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public CollectionMultiplyNumber(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			return DefaultGroovyMethods.multiply((java.util.Collection)target, (java.lang.Number)args[0]);
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			args = coerceArgumentsToClasses(args);
			return DefaultGroovyMethods.multiply((java.util.Collection)target, (java.lang.Number)args[0]);
		}
	}

	/// <summary>
	/// Adapts newInstance with no constructor arguments: only the Class target is passed to the
	/// helper.
	/// </summary>
	public class ClassNewInstance : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public ClassNewInstance(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			return DefaultGroovyMethods.newInstance((java.lang.Class)target);
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			coerceArgumentsToClasses(args);
			return DefaultGroovyMethods.newInstance((java.lang.Class)target);
		}
	}

	/// <summary>
	/// Adapts newInstance with constructor arguments, which are all packed into args[0] as one
	/// object[]. For example, constructor arguments "a" and 1 reach invoke as args = { new object[]
	/// { "a", 1 } }.
	/// </summary>
	public class ClassNewInstanceWithArgs : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public ClassNewInstanceWithArgs(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			// args[0] must be an object[] (or null); a single non-array argument fails the cast.
			return DefaultGroovyMethods.newInstance((java.lang.Class)target, (object[])args[0]);
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			args = coerceArgumentsToClasses(args);
			return DefaultGroovyMethods.newInstance((java.lang.Class)target, (object[])args[0]);
		}
	}

	/// <summary>
	/// Adapts next on a Character target; no argument reaches the helper.
	/// </summary>
	public class CharacterNext : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public CharacterNext(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			return DefaultGroovyMethods.next((java.lang.Character)target);
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			coerceArgumentsToClasses(args);
			return DefaultGroovyMethods.next((java.lang.Character)target);
		}
	}

	/// <summary>
	/// Adapts next on a Number target; as with CharacterNext, args is ignored by the helper.
	/// </summary>
	public class NumberNext : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public NumberNext(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			return DefaultGroovyMethods.next((java.lang.Number)target);
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			coerceArgumentsToClasses(args);
			return DefaultGroovyMethods.next((java.lang.Number)target);
		}
	}

	/// <summary>
	/// Wraps numberAwareCompareTo and passes its result through DefaultTypeTransformation.box, so
	/// callers receive an object. Both operands are cast to System.IComparable, so any IComparable
	/// pair passes the cast whatever their concrete types.
	/// </summary>
	public class NumberAwareCompareTo : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public NumberAwareCompareTo(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(DefaultGroovyMethods.numberAwareCompareTo((System.IComparable)target, (System.IComparable)args[0]));
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			args = coerceArgumentsToClasses(args);
			// Boxing happens after conversion and the call, so both entry points return the same
			// kind of object for the same operands.
			return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(DefaultGroovyMethods.numberAwareCompareTo((System.IComparable)target, (System.IComparable)args[0]));
		}
	}

	/// <summary>
	/// Adapts asSynchronized on a Collection target. It takes no argument and returns whatever the
	/// helper produces.
	/// </summary>
	public class CollectionAsSynchronized : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public CollectionAsSynchronized(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			return DefaultGroovyMethods.asSynchronized((java.util.Collection)target);
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			coerceArgumentsToClasses(args);
			return DefaultGroovyMethods.asSynchronized((java.util.Collection)target);
		}
	}

	/// <summary>
	/// Adapts or on two java.lang.Boolean values. A null args[0] passes the cast, and its handling
	/// is left to the helper.
	/// </summary>
	public class BooleanOr : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public BooleanOr(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			return DefaultGroovyMethods.@or((java.lang.Boolean)target, (java.lang.Boolean)args[0]);
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			args = coerceArgumentsToClasses(args);
			return DefaultGroovyMethods.@or((java.lang.Boolean)target, (java.lang.Boolean)args[0]);
		}
	}

	/// <summary>
	/// Or on Numbers. It converts only the first parameter and checks validity the same way as
	/// NumberModulo.
	/// </summary>
	public class NumberOr : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public NumberOr(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			return DefaultGroovyMethods.@or((java.lang.Number)target, (java.lang.Number)args[0]);
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			// Only args[0] is converted, using the first declared parameter class.
			return DefaultGroovyMethods.@or((java.lang.Number)target, (java.lang.Number)getParameterTypes()[0].coerceArgument(args[0]));
		}

		public override bool isValidMethod(java.lang.Class[] argumentTypes)
		{
			// A null argumentTypes array is accepted; otherwise argumentTypes[0] must be
			// assignable to the first parameter class.
			return argumentTypes == null || getParameterTypes()[0].isAssignableFrom(argumentTypes[0]);
		}
	}

	/// <summary>
	/// Adapts or on two java.util.BitSet values, using the general conversion path.
	/// </summary>
	public class BitSetOr : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public BitSetOr(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			return DefaultGroovyMethods.@or((java.util.BitSet)target, (java.util.BitSet)args[0]);
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			args = coerceArgumentsToClasses(args);
			return DefaultGroovyMethods.@or((java.util.BitSet)target, (java.util.BitSet)args[0]);
		}
	}

	/// <summary>
	/// Adapts permutations with a Closure argument, which must be a groovy.lang.Closure after
	/// conversion.
	/// </summary>
	public class ListPermutationsWithClosure : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public ListPermutationsWithClosure(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			return DefaultGroovyMethods.permutations((java.util.List)target, (global::groovy.lang.Closure)args[0]);
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			args = coerceArgumentsToClasses(args);
			return DefaultGroovyMethods.permutations((java.util.List)target, (global::groovy.lang.Closure)args[0]);
		}
	}

	/// <summary>
	/// Adapts permutations without an argument; only the List target reaches the helper.
	/// </summary>
	public class ListPermutations : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public ListPermutations(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			return DefaultGroovyMethods.permutations((java.util.List)target);
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			coerceArgumentsToClasses(args);
			return DefaultGroovyMethods.permutations((java.util.List)target);
		}
	}

	/// <summary>
	/// Adapts plus on two arrays. Both are cast to object[], which through C# array covariance also
	/// accepts arrays of any reference element type, such as string[], but not value-type arrays
	/// such as int[].
	/// </summary>
	public class ArrayPlusArray : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public ArrayPlusArray(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			return DefaultGroovyMethods.plus((object[])target, (object[])args[0]);
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			args = coerceArgumentsToClasses(args);
			return DefaultGroovyMethods.plus((object[])target, (object[])args[0]);
		}
	}

	/// <summary>
	/// Array plus Iterable: the target must pass an object[] cast, and the argument must be a
	/// java.lang.Iterable.
	/// </summary>
	public class ArrayPlusIterable : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public ArrayPlusIterable(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameters) : base(name, declaringClass, returnType, parameters)
		{
		}

		public override object invoke(object target, object[] args)
		{
			return DefaultGroovyMethods.plus((object[])target, (java.lang.Iterable)args[0]);
		}

		public sealed override object doMethodInvoke(object target, object[] args)
		{
			args = coerceArgumentsToClasses(args);
			// The converted args[0] is cast to java.lang.Iterable before being appended to the
			// target array by the helper.
			return DefaultGroovyMethods.plus((object[])target, (java.lang.Iterable)args[0]);
		}
	}
}
