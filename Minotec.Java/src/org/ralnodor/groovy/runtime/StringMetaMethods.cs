/*
 * Adapts static helpers for strings, regex patterns, matchers and primitive arrays to the
 * meta-method calling convention, where the receiver arrives as obj and any further arguments
 * arrive in objarr. Each class wraps exactly one static call and offers two entry points. invoke
 * casts the receiver to the type the helper expects and passes the raw argument array on.
 * doMethodInvoke first runs the arguments through coerceArgumentsToClasses and then makes the same
 * call. Boolean results are wrapped by DefaultTypeTransformation.box so both entry points return
 * an object, and no class declares fields beyond what its constructor hands to the
 * GeneratedMetaMethod base.
 */
namespace org.ralnodor.groovy.runtime
{
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;
	using global::java.lang;
	using global::java.util.regex;
	using global::groovy.lang;
	using org.ralnodor.groovy.reflection;
	using org.ralnodor.groovy.runtime.typehandling;

	/// <summary>
	/// Binds StringGroovyMethods.isAllWhitespace to a string receiver. The predicate takes no
	/// argument besides the receiver, so neither entry point reads anything out of objarr.
	/// </summary>
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class IsAllWhitespaceStringMetaMethod : GeneratedMetaMethod
	{
		/// <summary>
		/// Forwards all four constructor values unchanged to the GeneratedMetaMethod base, which
		/// owns them. Nothing is checked or stored here, and every constructor in this namespace
		/// follows the same pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IsAllWhitespaceStringMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// The C# cast throws InvalidCastException when obj is not a string, for example a
		/// StringBuilder. A null receiver casts to null and reaches the helper as is.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr) => DefaultTypeTransformation.box(StringGroovyMethods.isAllWhitespace((string) obj));

		/// <summary>
		/// Because this override is sealed, a subclass cannot change the rule that coercion runs
		/// before the helper call. It can still override invoke.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion runs before the helper is called, so if coerceArgumentsToClasses throws,
			// the predicate is never evaluated.
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(StringGroovyMethods.isAllWhitespace((string) obj));
		}
	}

	/// <summary>
	/// Same check as the string-typed class below, but the receiver is converted with
	/// CharSequence.Cast instead of a string cast. That lets receivers that are not string reach
	/// the helper when the cast accepts them.
	/// </summary>
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class IsBigDecimalCharSequenceMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IsBigDecimalCharSequenceMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// CharSequence is handled through its Cast helper rather than a C# cast, and the
			// converted value goes straight into the isBigDecimal overload that takes a
			// CharSequence.
			CharSequence sequence = CharSequence.Cast(obj);
			return DefaultTypeTransformation.box(StringGroovyMethods.isBigDecimal(sequence));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			CharSequence sequence = CharSequence.Cast(obj);
			return DefaultTypeTransformation.box(StringGroovyMethods.isBigDecimal(sequence));
		}
	}

	/// <summary>
	/// String-typed counterpart of the class above: the receiver's declared type decides which of
	/// the two overloads is bound.
	/// </summary>
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class IsBigDecimalStringMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IsBigDecimalStringMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// A non-string receiver fails here at the cast, before isBigDecimal runs, so the helper
		/// only ever sees a string or null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr) => DefaultTypeTransformation.box(StringGroovyMethods.isBigDecimal((string) obj));

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(StringGroovyMethods.isBigDecimal((string) obj));
		}
	}

	/// <summary>
	/// Binds the CharSequence overload of isBigInteger and uses the same receiver conversion as the
	/// isBigDecimal CharSequence class.
	/// </summary>
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class IsBigIntegerCharSequenceMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IsBigIntegerCharSequenceMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			CharSequence sequence = CharSequence.Cast(obj);
			return DefaultTypeTransformation.box(StringGroovyMethods.isBigInteger(sequence));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			CharSequence sequence = CharSequence.Cast(obj);
			return DefaultTypeTransformation.box(StringGroovyMethods.isBigInteger(sequence));
		}
	}

	/// <summary>
	/// String-typed isBigInteger wrapper. It pairs with the CharSequence class just above and takes
	/// no argument besides the receiver.
	/// </summary>
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class IsBigIntegerStringMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IsBigIntegerStringMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr) => DefaultTypeTransformation.box(StringGroovyMethods.isBigInteger((string) obj));

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(StringGroovyMethods.isBigInteger((string) obj));
		}
	}

	/// <summary>
	/// Binds isCase for a GString receiver, with the candidate value taken from the first argument.
	/// objarr must hold at least one element, or the index throws IndexOutOfRangeException.
	/// </summary>
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class IsCaseGStringMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IsCaseGStringMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// invoke reads objarr[0] without coercion, so the helper sees exactly the object the
		/// caller supplied.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr) => DefaultTypeTransformation.box(StringGroovyMethods.isCase((GString) obj, objarr[0]));

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The array is reassigned before objarr[0] is read, so the helper receives the coerced
			// first element rather than the caller's original one. Swapping these two steps would
			// pass the uncoerced value.
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(StringGroovyMethods.isCase((GString) obj, objarr[0]));
		}
	}

	/// <summary>
	/// isCase for any CharSequence receiver. Like the GString and string variants, it needs at
	/// least one argument.
	/// </summary>
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class IsCaseCharSequenceMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IsCaseCharSequenceMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			CharSequence sequence = CharSequence.Cast(obj);
			// switchValue is simply the first argument, read uncoerced on this path. Any elements
			// after the first are ignored.
			object switchValue = objarr[0];
			return DefaultTypeTransformation.box(StringGroovyMethods.isCase(sequence, switchValue));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion replaces the array first, so switchValue below comes from the coerced
			// array.
			objarr = coerceArgumentsToClasses(objarr);
			CharSequence sequence = CharSequence.Cast(obj);
			object switchValue = objarr[0];
			return DefaultTypeTransformation.box(StringGroovyMethods.isCase(sequence, switchValue));
		}
	}

	/// <summary>
	/// Binds DefaultGroovyMethods.contains for a char[] receiver. The first argument is the value
	/// searched for, so objarr must not be empty.
	/// </summary>
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class ContainsCharArrayMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ContainsCharArrayMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// The cast fixes the element type, so an int[] or double[] receiver throws
		/// InvalidCastException here. A double[] receiver is served by its own class further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr) => DefaultTypeTransformation.box(DefaultGroovyMethods.contains((char[]) obj, objarr[0]));

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Unlike the zero-argument predicates, this helper consumes objarr[0], so the coerced
			// array feeds straight into the search.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(DefaultGroovyMethods.contains((char[]) obj, objarr[0]));
		}
	}

	/// <summary>
	/// String-typed isCase. Its result depends on objarr[0], which must be present.
	/// </summary>
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class IsCaseStringMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IsCaseStringMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// The receiver is cast to string and the first argument is passed uncoerced.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr) => DefaultTypeTransformation.box(StringGroovyMethods.isCase((string) obj, objarr[0]));

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(StringGroovyMethods.isCase((string) obj, objarr[0]));
		}
	}

	/// <summary>
	/// isCase with a compiled java.util.regex.Pattern receiver, tested against the first argument.
	/// objarr needs at least one element.
	/// </summary>
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class IsCasePatternMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IsCasePatternMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// A receiver that is not a Pattern, such as a plain string, throws InvalidCastException at
		/// this cast; strings are bound by the string-typed class instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr) => DefaultTypeTransformation.box(StringGroovyMethods.isCase((Pattern) obj, objarr[0]));

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The Pattern is tested against the coerced first element, not the original one.
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(StringGroovyMethods.isCase((Pattern) obj, objarr[0]));
		}
	}

	/// <summary>
	/// Binds the CharSequence overload of isDouble, with the same receiver conversion as the other
	/// CharSequence classes.
	/// </summary>
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class IsDoubleCharSequenceMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IsDoubleCharSequenceMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			CharSequence sequence = CharSequence.Cast(obj);
			return DefaultTypeTransformation.box(StringGroovyMethods.isDouble(sequence));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			CharSequence sequence = CharSequence.Cast(obj);
			return DefaultTypeTransformation.box(StringGroovyMethods.isDouble(sequence));
		}
	}

	/// <summary>
	/// String-typed isDouble wrapper. It reads no arguments.
	/// </summary>
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class IsDoubleStringMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IsDoubleStringMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr) => DefaultTypeTransformation.box(StringGroovyMethods.isDouble((string) obj));

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(StringGroovyMethods.isDouble((string) obj));
		}
	}

	/// <summary>
	/// Binds the CharSequence overload of isFloat. The boxed boolean is the only value returned.
	/// </summary>
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class IsFloatCharSequenceMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IsFloatCharSequenceMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			CharSequence sequence = CharSequence.Cast(obj);
			return DefaultTypeTransformation.box(StringGroovyMethods.isFloat(sequence));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			CharSequence sequence = CharSequence.Cast(obj);
			return DefaultTypeTransformation.box(StringGroovyMethods.isFloat(sequence));
		}
	}

	/// <summary>
	/// String-typed isFloat wrapper, counterpart of the class above.
	/// </summary>
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class IsFloatStringMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IsFloatStringMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr) => DefaultTypeTransformation.box(StringGroovyMethods.isFloat((string) obj));

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(StringGroovyMethods.isFloat((string) obj));
		}
	}

	/// <summary>
	/// Binds the CharSequence overload of isInteger. The receiver is the only input.
	/// </summary>
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class IsIntegerCharSequenceMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IsIntegerCharSequenceMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			CharSequence sequence = CharSequence.Cast(obj);
			return DefaultTypeTransformation.box(StringGroovyMethods.isInteger(sequence));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			CharSequence sequence = CharSequence.Cast(obj);
			return DefaultTypeTransformation.box(StringGroovyMethods.isInteger(sequence));
		}
	}

	/// <summary>
	/// String-typed isInteger wrapper. A non-string receiver throws at the cast in both entry
	/// points.
	/// </summary>
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class IsIntegerStringMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IsIntegerStringMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr) => DefaultTypeTransformation.box(StringGroovyMethods.isInteger((string) obj));

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(StringGroovyMethods.isInteger((string) obj));
		}
	}

	/// <summary>
	/// Binds the CharSequence overload of isLong, following the same conversion pattern as its
	/// siblings.
	/// </summary>
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class IsLongCharSequenceMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IsLongCharSequenceMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			CharSequence sequence = CharSequence.Cast(obj);
			return DefaultTypeTransformation.box(StringGroovyMethods.isLong(sequence));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			CharSequence sequence = CharSequence.Cast(obj);
			return DefaultTypeTransformation.box(StringGroovyMethods.isLong(sequence));
		}
	}

	/// <summary>
	/// String-typed isLong wrapper. It reads no arguments.
	/// </summary>
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class IsLongStringMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IsLongStringMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr) => DefaultTypeTransformation.box(StringGroovyMethods.isLong((string) obj));

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(StringGroovyMethods.isLong((string) obj));
		}
	}

	/// <summary>
	/// Binds DefaultGroovyMethods.contains for a double[] receiver, searching for the first
	/// argument.
	/// </summary>
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class ContainsDoubleArrayMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ContainsDoubleArrayMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// The cast requires exactly double[], so a char[] receiver throws here and is handled by
		/// the char[] class. objarr[0] must exist.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr) => DefaultTypeTransformation.box(DefaultGroovyMethods.contains((double[]) obj, objarr[0]));

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The search value is taken from the coerced array, so what the helper compares
			// against the array's elements is the coerced first element.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(DefaultGroovyMethods.contains((double[]) obj, objarr[0]));
		}
	}

	/// <summary>
	/// Binds the CharSequence overload of isNumber, with the same receiver conversion as the other
	/// CharSequence predicates.
	/// </summary>
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class IsNumberCharSequenceMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IsNumberCharSequenceMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			CharSequence sequence = CharSequence.Cast(obj);
			return DefaultTypeTransformation.box(StringGroovyMethods.isNumber(sequence));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			CharSequence sequence = CharSequence.Cast(obj);
			return DefaultTypeTransformation.box(StringGroovyMethods.isNumber(sequence));
		}
	}

	/// <summary>
	/// String-typed isNumber wrapper, the last of the string and CharSequence pairs.
	/// </summary>
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class IsNumberStringMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IsNumberStringMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr) => DefaultTypeTransformation.box(StringGroovyMethods.isNumber((string) obj));

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(StringGroovyMethods.isNumber((string) obj));
		}
	}

	/// <summary>
	/// Binds StringGroovyMethods.iterator to a java.util.regex.Matcher receiver and reads no
	/// arguments.
	/// </summary>
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class MatcherIteratorMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MatcherIteratorMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// The helper's result is already an object reference, so it is returned directly without
		/// passing through DefaultTypeTransformation.box. A receiver that is not a Matcher throws
		/// InvalidCastException at the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr) => StringGroovyMethods.iterator((Matcher) obj);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.iterator((Matcher) obj);
		}
	}
}
