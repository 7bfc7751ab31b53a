/*
 * Wraps static helpers from StringGroovyMethods and DefaultGroovyMethods as GeneratedMetaMethod
 * subclasses, one class per helper overload, so each helper can be called through a common
 * invoke(receiver, arguments) shape. A caller passes the receiver as obj and the arguments as
 * objarr. invoke casts the receiver, and any arguments the helper takes, to the overload's
 * parameter types and calls the helper directly. doMethodInvoke first passes objarr through the
 * inherited coerceArgumentsToClasses and then makes the same call. No class declares fields or
 * shares state, and most helpers come in a CharSequence and a string pair, where the C# cast on
 * obj decides which overload is bound.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
namespace org.ralnodor.groovy.runtime {
	/// <summary>
	/// Binds the CharSequence overload of StringGroovyMethods.toFloat, which takes only the
	/// receiver; its string twin follows.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class ToFloatCharSequenceMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	/// <summary>
	/// Forwards all four values unchanged to GeneratedMetaMethod and adds no state, so everything
	/// the instance knows comes from the base. NoInlining, here as on every member below, keeps the
	/// JIT from inlining the method into its callers.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ToFloatCharSequenceMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		// The receiver goes through CharSequence.Cast before the call. objarr is never read, so
		// invoke behaves the same whatever its length, even when it is null.
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toFloat(global::java.lang.CharSequence.Cast(obj));
	}

	/// <summary>
	/// Sealed, so a subclass may override invoke but not this path. It differs from invoke only in
	/// running argument coercion before the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		// The returned array is dropped because toFloat takes no argument. Whatever
		// coerceArgumentsToClasses does still happens before toFloat is reached.
		coerceArgumentsToClasses(objarr);
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toFloat(global::java.lang.CharSequence.Cast(obj));
	}
}

	/// <summary>
	/// Binds the string overload of toFloat. The plain string cast below selects that overload
	/// instead of the CharSequence one.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class ToFloatStringMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ToFloatStringMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		// A receiver of any type other than string makes the cast throw InvalidCastException
		// before toFloat runs. A null receiver passes through the cast as null.
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toFloat((string) obj);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		// The coercion result is discarded for the same reason as in the CharSequence variant: no
		// argument is passed on.
		coerceArgumentsToClasses(objarr);
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toFloat((string) obj);
	}
}

	/// <summary>
	/// Binds the CharSequence overload of StringGroovyMethods.toInteger, taking only the receiver.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class ToIntegerCharSequenceMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ToIntegerCharSequenceMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		// objarr is ignored. Only the cast receiver reaches toInteger.
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toInteger(global::java.lang.CharSequence.Cast(obj));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		// Coercion runs for its effect alone, and its result is unused.
		coerceArgumentsToClasses(objarr);
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toInteger(global::java.lang.CharSequence.Cast(obj));
	}
}

	/// <summary>
	/// Binds the string overload of toInteger, selected by the string cast on the receiver.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class ToIntegerStringMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ToIntegerStringMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		// A non-string receiver fails here with InvalidCastException, and null passes through to
		// toInteger.
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toInteger((string) obj);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		coerceArgumentsToClasses(objarr);
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toInteger((string) obj);
	}
}

	/// <summary>
	/// Binds DefaultGroovyMethods.count for a char[] receiver. It is one of only two classes here
	/// whose receiver is an array, and it reads one argument.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class CountCharArrayMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public CountCharArrayMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		// Reads only objarr[0], so extra elements are ignored. With obj = {'a','b'} and objarr =
		// {x}, count receives the array and x. An empty objarr throws IndexOutOfRangeException
		// before count is called, and a receiver that is not a char[] throws InvalidCastException.
		return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.count((char[]) obj, objarr[0]);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		// Unlike the zero-argument classes, this one assigns the returned array back to objarr.
		// count therefore receives the coerced first element, not the raw one the caller passed.
		objarr = coerceArgumentsToClasses(objarr);
		return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.count((char[]) obj, objarr[0]);
	}
}

	/// <summary>
	/// Binds the CharSequence overload of StringGroovyMethods.toList, taking only the receiver.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class ToListCharSequenceMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ToListCharSequenceMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		// objarr is never read, and the receiver is adapted with CharSequence.Cast.
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toList(global::java.lang.CharSequence.Cast(obj));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		// Coercion runs but its result is dropped, because toList takes no argument.
		coerceArgumentsToClasses(objarr);
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toList(global::java.lang.CharSequence.Cast(obj));
	}
}

	/// <summary>
	/// Binds the string overload of toList, picked by the string cast on obj.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class ToListStringMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ToListStringMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		// A non-string receiver throws InvalidCastException here instead of falling back to the
		// CharSequence overload.
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toList((string) obj);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		coerceArgumentsToClasses(objarr);
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toList((string) obj);
	}
}

	/// <summary>
	/// Binds the CharSequence overload of StringGroovyMethods.toLong, taking only the receiver.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class ToLongCharSequenceMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ToLongCharSequenceMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		// Only the receiver is used, and objarr may have any length.
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toLong(global::java.lang.CharSequence.Cast(obj));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		// Result of coercion unused; toLong has no argument to receive it.
		coerceArgumentsToClasses(objarr);
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toLong(global::java.lang.CharSequence.Cast(obj));
	}
}

	/// <summary>
	/// Binds the string overload of toLong via the string cast below.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class ToLongStringMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ToLongStringMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		// A wrong receiver type surfaces as InvalidCastException from the cast, not from toLong.
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toLong((string) obj);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		coerceArgumentsToClasses(objarr);
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toLong((string) obj);
	}
}

	/// <summary>
	/// Binds the CharSequence overload of StringGroovyMethods.toSet, taking only the receiver.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class ToSetCharSequenceMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ToSetCharSequenceMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		// objarr is ignored, and the receiver is passed through CharSequence.Cast.
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toSet(global::java.lang.CharSequence.Cast(obj));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		// Coercion runs before toSet, and its returned array is discarded.
		coerceArgumentsToClasses(objarr);
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toSet(global::java.lang.CharSequence.Cast(obj));
	}
}

	/// <summary>
	/// Binds the string overload of toSet, selected by the string cast.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class ToSetStringMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ToSetStringMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		// A non-string receiver throws InvalidCastException, and null reaches toSet as null.
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toSet((string) obj);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		coerceArgumentsToClasses(objarr);
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toSet((string) obj);
	}
}

	/// <summary>
	/// Binds the CharSequence overload of StringGroovyMethods.toShort, taking only the receiver.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class ToShortCharSequenceMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ToShortCharSequenceMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		// Only the cast receiver reaches toShort, and objarr is untouched.
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toShort(global::java.lang.CharSequence.Cast(obj));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		// The coerced array is not kept, since toShort takes no argument.
		coerceArgumentsToClasses(objarr);
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toShort(global::java.lang.CharSequence.Cast(obj));
	}
}

	/// <summary>
	/// Binds the string overload of toShort through the string cast.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class ToShortStringMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ToShortStringMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		// A receiver that is not a string fails at the cast before toShort runs.
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toShort((string) obj);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		coerceArgumentsToClasses(objarr);
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.toShort((string) obj);
	}
}

	/// <summary>
	/// Binds the receiver-only tokenize overload for CharSequence. The classes further down bind
	/// the overloads that take a separator argument.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class TokenizeCharSequenceMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public TokenizeCharSequenceMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		// objarr is never read, so a separator the caller supplies is ignored by this class.
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.tokenize(global::java.lang.CharSequence.Cast(obj));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		// Coercion runs but is not used, because this overload of tokenize has no separator
		// parameter.
		coerceArgumentsToClasses(objarr);
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.tokenize(global::java.lang.CharSequence.Cast(obj));
	}
}

	/// <summary>
	/// Binds the receiver-only tokenize overload for string.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class TokenizeStringMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public TokenizeStringMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		// A non-string receiver throws InvalidCastException, and any elements in objarr are
		// ignored.
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.tokenize((string) obj);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		coerceArgumentsToClasses(objarr);
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.tokenize((string) obj);
	}
}

	/// <summary>
	/// Binds DefaultGroovyMethods.count for a double[] receiver with one argument, mirroring the
	/// char[] class.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class CountDoubleArrayMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public CountDoubleArrayMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		// Only objarr[0] is passed, so an empty array throws IndexOutOfRangeException and extra
		// elements are ignored. A receiver such as a float[] fails the double[] cast.
		return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.count((double[]) obj, objarr[0]);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		// The coerced array replaces objarr, so count sees the converted first argument.
		objarr = coerceArgumentsToClasses(objarr);
		return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.count((double[]) obj, objarr[0]);
	}
}

	/// <summary>
	/// Binds the tokenize overload that takes the receiver and a CharSequence separator, both
	/// adapted with CharSequence.Cast.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class TokenizeCharSequenceByCharSequenceMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public TokenizeCharSequenceByCharSequenceMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		// Receiver and separator are cast in this order, so a failing receiver cast is reported
		// before objarr is even indexed. An empty objarr throws IndexOutOfRangeException at the
		// next line.
		global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(obj);
		global::java.lang.CharSequence token = global::java.lang.CharSequence.Cast(objarr[0]);
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.tokenize(self, token);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		// The separator is taken from the coerced array, so any conversion
		// coerceArgumentsToClasses makes is applied before CharSequence.Cast.
		objarr = coerceArgumentsToClasses(objarr);
		global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(obj);
		global::java.lang.CharSequence token = global::java.lang.CharSequence.Cast(objarr[0]);
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.tokenize(self, token);
	}
}

	/// <summary>
	/// Binds the tokenize overload for a CharSequence receiver and a java.lang.Character separator.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class TokenizeCharSequenceByCharacterMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public TokenizeCharSequenceByCharacterMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(obj);
		// objarr[0] must already be a java.lang.Character object. The explicit cast throws
		// InvalidCastException for any other type, such as a one-character string, while null
		// passes through.
		global::java.lang.Character token = (global::java.lang.Character) objarr[0];
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.tokenize(self, token);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		// Because the cast reads the coerced array, coercion must yield a Character in slot 0 for
		// this path to succeed.
		objarr = coerceArgumentsToClasses(objarr);
		global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(obj);
		global::java.lang.Character token = (global::java.lang.Character) objarr[0];
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.tokenize(self, token);
	}
}

	/// <summary>
	/// Binds the tokenize overload for a string receiver and a java.lang.Character separator.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class TokenizeStringByCharacterMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public TokenizeStringByCharacterMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		// Both casts happen inside the argument list. The receiver cast runs first, then objarr[0]
		// is read and cast to Character.
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.tokenize((string) obj, (global::java.lang.Character) objarr[0]);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		// The Character cast applies to the coerced first element, not the caller's original.
		objarr = coerceArgumentsToClasses(objarr);
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.tokenize((string) obj, (global::java.lang.Character) objarr[0]);
	}
}

	/// <summary>
	/// Binds the tokenize overload for a string receiver and a string separator, the all-string
	/// counterpart of the CharSequence pair above.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class TokenizeStringByStringMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public TokenizeStringByStringMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		// The separator must be a string or null. Any other type in objarr[0] throws
		// InvalidCastException.
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.tokenize((string) obj, (string) objarr[0]);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		// The coerced array is kept, so the string cast sees the converted separator.
		objarr = coerceArgumentsToClasses(objarr);
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.tokenize((string) obj, (string) objarr[0]);
	}
}

	/// <summary>
	/// Binds StringGroovyMethods.tr for a CharSequence receiver with two CharSequence arguments,
	/// the only class here reading two arguments.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class TranslateCharSequenceMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public TranslateCharSequenceMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(obj);
		// Arguments are read by position: objarr[0] becomes source and objarr[1] becomes
		// replacement. With objarr of length 1, source is cast and the next line throws
		// IndexOutOfRangeException, and a third element would be ignored.
		global::java.lang.CharSequence source = global::java.lang.CharSequence.Cast(objarr[0]);
		global::java.lang.CharSequence replacement = global::java.lang.CharSequence.Cast(objarr[1]);
		// tr's result is passed through ToObject before being returned, unlike the string variant,
		// which returns tr's result as is.
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.tr(self, source, replacement).ToObject();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		// Both source and replacement are read from the coerced array, in the same order as in
		// invoke.
		objarr = coerceArgumentsToClasses(objarr);
		global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(obj);
		global::java.lang.CharSequence source = global::java.lang.CharSequence.Cast(objarr[0]);
		global::java.lang.CharSequence replacement = global::java.lang.CharSequence.Cast(objarr[1]);
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.tr(self, source, replacement).ToObject();
	}
}

	/// <summary>
	/// Binds the string overload of tr, with receiver and both arguments cast to string.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class TranslateStringMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public TranslateStringMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		// Casts run left to right: receiver, then objarr[0], then objarr[1]. Any non-string among
		// them throws InvalidCastException before tr runs.
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.tr((string) obj, (string) objarr[0], (string) objarr[1]);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		// The coerced array is assigned back, so both string casts apply to converted values.
		objarr = coerceArgumentsToClasses(objarr);
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.tr((string) obj, (string) objarr[0], (string) objarr[1]);
	}
}

	/// <summary>
	/// Binds StringGroovyMethods.unexpand for a CharSequence receiver with no arguments.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class UnexpandCharSequenceMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public UnexpandCharSequenceMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override object invoke(object obj, object[] objarr)
	{
		// objarr is ignored, and the result passes through ToObject before return, as in the
		// CharSequence tr variant.
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.unexpand(global::java.lang.CharSequence.Cast(obj)).ToObject();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override sealed object doMethodInvoke(object obj, object[] objarr)
	{
		// Coercion runs, but nothing from its result reaches unexpand.
		coerceArgumentsToClasses(objarr);
		return global::org.ralnodor.groovy.runtime.StringGroovyMethods.unexpand(global::java.lang.CharSequence.Cast(obj)).ToObject();
	}
}
}
