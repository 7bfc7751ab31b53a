/*
 * Wraps static string, CharSequence and array helpers from StringGroovyMethods and
 * DefaultGroovyMethods as meta-method objects, one class per receiver type and argument shape.
 * Each class has two entry points. invoke casts the receiver and arguments straight to the
 * helper's parameter types and calls it. doMethodInvoke first runs the argument array through the
 * inherited coerceArgumentsToClasses, then performs the same casts and call. Results are handed
 * back as object: contains results are boxed through DefaultTypeTransformation.box, some
 * CharSequence results pass through ToObject, and putAt calls return null. The classes share no
 * state; constructors only forward to GeneratedMetaMethod.
 */
using global::java.io;
using global::java.lang;
using global::java.math;
using global::java.net;
using global::java.util;
using global::java.util.concurrent;
using global::java.util.concurrent.atomic;
using global::java.util.concurrent.locks;
using global::java.util.regex;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;
using global::org.w3c.dom;
using global::org.xml.sax;

namespace org.ralnodor.groovy.runtime
{

	/// <summary>
	/// Meta-method for plus with a string receiver and one CharSequence argument. The receiver goes
	/// through a plain C# cast, so a non-string receiver throws InvalidCastException before the
	/// helper runs. A null receiver passes the cast as null. The argument is converted with
	/// CharSequence.Cast rather than a C# cast.
	/// </summary>
	public class StringPlusCharSequenceMethod : GeneratedMetaMethod
	{
		/// <summary>
		/// Passes its four arguments unchanged to the GeneratedMetaMethod base constructor and
		/// keeps nothing of its own. Every constructor below does the same.
		/// </summary>
		public StringPlusCharSequenceMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// Uncoerced path: the arguments are used exactly as supplied. The array must hold at least
		/// one element, otherwise reading index 0 throws IndexOutOfRangeException.
		/// </summary>
		public override object invoke(object obj, object[] arguments)
		{
			string thisObj = (string)obj;
			object arg0 = arguments[0];
			// The CharSequence typed local makes the compiler pick the CharSequence overload of
			// plus rather than the object overload used by StringPlusObjectMethod.
			global::java.lang.CharSequence arg1 = global::java.lang.CharSequence.Cast(arg0);
			return StringGroovyMethods.plus(thisObj, arg1);
		}

		/// <summary>
		/// NoInlining keeps this method as its own call frame in the JIT. The sealed override stops
		/// subclasses from replacing the coerced path.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] argumentArray)
		{
			// The reassignment matters, because every later read must see the array returned by
			// coerceArgumentsToClasses. The caller's original array is not used again.
			argumentArray = coerceArgumentsToClasses(argumentArray);
			string thisObj = (string)obj;
			object arg0 = argumentArray[0];
			global::java.lang.CharSequence arg1 = global::java.lang.CharSequence.Cast(arg0);
			return StringGroovyMethods.plus(thisObj, arg1);
		}
	}

	/// <summary>
	/// Meta-method for contains on a long[] receiver. Only an actual long[] passes the cast; any
	/// other array type throws InvalidCastException. The single argument is passed uncast, so any
	/// object reaches the helper.
	/// </summary>
	public class LongArrayContainsMethod : GeneratedMetaMethod
	{
		public LongArrayContainsMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		public override object invoke(object obj, object[] arguments)
		{
			// The helper's result is passed through DefaultTypeTransformation.box, so the
			// object-typed return carries a boxed value instead of a raw primitive.
			return DefaultTypeTransformation.box(DefaultGroovyMethods.contains((long[])obj, arguments[0]));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] argumentArray)
		{
			argumentArray = coerceArgumentsToClasses(argumentArray);
			// Same call as invoke, but the argument at index 0 is the coerced one.
			return DefaultTypeTransformation.box(DefaultGroovyMethods.contains((long[])obj, argumentArray[0]));
		}
	}

	/// <summary>
	/// Meta-method for plus with a string receiver and an argument of any type. The argument is not
	/// cast, so only the receiver cast can fail here.
	/// </summary>
	public class StringPlusObjectMethod : GeneratedMetaMethod
	{
		public StringPlusObjectMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		public override object invoke(object obj, object[] arguments)
		{
			// A null argument reaches the helper as null. What it does with null is decided inside
			// StringGroovyMethods.
			return StringGroovyMethods.plus((string)obj, arguments[0]);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] argumentArray)
		{
			argumentArray = coerceArgumentsToClasses(argumentArray);
			return StringGroovyMethods.plus((string)obj, argumentArray[0]);
		}
	}

	/// <summary>
	/// Meta-method for plus with a StringBuffer receiver and a string argument. Both are cast with
	/// C# casts. A null argument passes the string cast as null; a non-string argument throws
	/// InvalidCastException.
	/// </summary>
	public class StringBufferPlusStringMethod : GeneratedMetaMethod
	{
		public StringBufferPlusStringMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		public override object invoke(object obj, object[] arguments)
		{
			return StringGroovyMethods.plus((global::java.lang.StringBuffer)obj, (string)arguments[0]);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] argumentArray)
		{
			argumentArray = coerceArgumentsToClasses(argumentArray);
			return StringGroovyMethods.plus((global::java.lang.StringBuffer)obj, (string)argumentArray[0]);
		}
	}

	/// <summary>
	/// Meta-method for previous on a CharSequence receiver. Only the receiver is read and the
	/// argument array is never indexed, so an empty array is accepted by both entry points.
	/// </summary>
	public class CharSequencePreviousMethod : GeneratedMetaMethod
	{
		public CharSequencePreviousMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		public override object invoke(object obj, object[] arguments)
		{
			global::java.lang.CharSequence thisObj = global::java.lang.CharSequence.Cast(obj);
			// The helper's result is converted with ToObject before it is returned as object.
			return StringGroovyMethods.previous(thisObj).ToObject();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] argumentArray)
		{
			coerceArgumentsToClasses(argumentArray);
			global::java.lang.CharSequence thisObj = global::java.lang.CharSequence.Cast(obj);
			return StringGroovyMethods.previous(thisObj).ToObject();
		}
	}

	/// <summary>
	/// String-receiver variant of previous. Unlike CharSequencePreviousMethod, the helper's result
	/// is returned directly without ToObject.
	/// </summary>
	public class StringPreviousMethod : GeneratedMetaMethod
	{
		public StringPreviousMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		public override object invoke(object obj, object[] arguments)
		{
			return StringGroovyMethods.previous((string)obj);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] argumentArray)
		{
			coerceArgumentsToClasses(argumentArray);
			return StringGroovyMethods.previous((string)obj);
		}
	}

	/// <summary>
	/// Meta-method for putAt on a StringBuffer with an EmptyRange at index 0 and a value of any
	/// type at index 1. The arguments array therefore needs at least two elements.
	/// </summary>
	public class StringBufferPutAtEmptyRangeMethod : GeneratedMetaMethod
	{
		public StringBufferPutAtEmptyRangeMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		public override object invoke(object obj, object[] arguments)
		{
			// The helper returns nothing usable here, so the call runs for its effect on the
			// buffer and null is returned to the caller.
			StringGroovyMethods.putAt((global::java.lang.StringBuffer)obj, (global::groovy.lang.EmptyRange)arguments[0], arguments[1]);
			return null;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] argumentArray)
		{
			argumentArray = coerceArgumentsToClasses(argumentArray);
			// The coerced array is read at both indexes, so the range and the value both come from
			// coerceArgumentsToClasses.
			StringGroovyMethods.putAt((global::java.lang.StringBuffer)obj, (global::groovy.lang.EmptyRange)argumentArray[0], argumentArray[1]);
			return null;
		}
	}

	/// <summary>
	/// Same shape as StringBufferPutAtEmptyRangeMethod, but index 0 is cast to IntRange. The static
	/// type of that cast decides at compile time which putAt overload is called.
	/// </summary>
	public class StringBufferPutAtIntRangeMethod : GeneratedMetaMethod
	{
		public StringBufferPutAtIntRangeMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		public override object invoke(object obj, object[] arguments)
		{
			// A range argument of any other type throws InvalidCastException here, before the
			// buffer is touched.
			StringGroovyMethods.putAt((global::java.lang.StringBuffer)obj, (global::groovy.lang.IntRange)arguments[0], arguments[1]);
			return null;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] argumentArray)
		{
			argumentArray = coerceArgumentsToClasses(argumentArray);
			StringGroovyMethods.putAt((global::java.lang.StringBuffer)obj, (global::groovy.lang.IntRange)argumentArray[0], argumentArray[1]);
			return null;
		}
	}

	/// <summary>
	/// Meta-method for readLines on a CharSequence receiver. The argument array is never indexed,
	/// and the helper's result is returned without any conversion.
	/// </summary>
	public class CharSequenceReadLinesMethod : GeneratedMetaMethod
	{
		public CharSequenceReadLinesMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		public override object invoke(object obj, object[] arguments)
		{
			global::java.lang.CharSequence thisObj = global::java.lang.CharSequence.Cast(obj);
			return StringGroovyMethods.readLines(thisObj);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] argumentArray)
		{
			coerceArgumentsToClasses(argumentArray);
			global::java.lang.CharSequence thisObj = global::java.lang.CharSequence.Cast(obj);
			return StringGroovyMethods.readLines(thisObj);
		}
	}

	/// <summary>
	/// String-receiver variant of readLines. A plain cast replaces CharSequence.Cast; otherwise it
	/// behaves the same as the CharSequence variant.
	/// </summary>
	public class StringReadLinesMethod : GeneratedMetaMethod
	{
		public StringReadLinesMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		public override object invoke(object obj, object[] arguments)
		{
			return StringGroovyMethods.readLines((string)obj);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] argumentArray)
		{
			coerceArgumentsToClasses(argumentArray);
			return StringGroovyMethods.readLines((string)obj);
		}
	}

	/// <summary>
	/// Meta-method for replaceAll on a CharSequence receiver. Index 0 is converted with
	/// CharSequence.Cast and index 1 must be a Closure. Because index 1 is typed as Closure, the
	/// compiler picks the closure overload of replaceAll.
	/// </summary>
	public class CharSequenceReplaceAllClosureMethod : GeneratedMetaMethod
	{
		public CharSequenceReplaceAllClosureMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		public override object invoke(object obj, object[] arguments)
		{
			global::java.lang.CharSequence thisObj = global::java.lang.CharSequence.Cast(obj);
			global::java.lang.CharSequence arg0 = global::java.lang.CharSequence.Cast(arguments[0]);
			global::groovy.lang.Closure arg1 = (global::groovy.lang.Closure)arguments[1];
			// The result is converted with ToObject before it is returned.
			return StringGroovyMethods.replaceAll(thisObj, arg0, arg1).ToObject();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] argumentArray)
		{
			argumentArray = coerceArgumentsToClasses(argumentArray);
			global::java.lang.CharSequence thisObj = global::java.lang.CharSequence.Cast(obj);
			global::java.lang.CharSequence arg0 = global::java.lang.CharSequence.Cast(argumentArray[0]);
			global::groovy.lang.Closure arg1 = (global::groovy.lang.Closure)argumentArray[1];
			return StringGroovyMethods.replaceAll(thisObj, arg0, arg1).ToObject();
		}
	}

	/// <summary>
	/// Like CharSequenceReplaceAllClosureMethod, but index 1 is also converted with
	/// CharSequence.Cast. The compiler therefore binds the replacement-text overload of replaceAll
	/// instead of the closure overload.
	/// </summary>
	public class CharSequenceReplaceAllReplacementMethod : GeneratedMetaMethod
	{
		public CharSequenceReplaceAllReplacementMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		public override object invoke(object obj, object[] arguments)
		{
			global::java.lang.CharSequence thisObj = global::java.lang.CharSequence.Cast(obj);
			global::java.lang.CharSequence arg0 = global::java.lang.CharSequence.Cast(arguments[0]);
			global::java.lang.CharSequence arg1 = global::java.lang.CharSequence.Cast(arguments[1]);
			return StringGroovyMethods.replaceAll(thisObj, arg0, arg1).ToObject();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] argumentArray)
		{
			argumentArray = coerceArgumentsToClasses(argumentArray);
			global::java.lang.CharSequence thisObj = global::java.lang.CharSequence.Cast(obj);
			global::java.lang.CharSequence arg0 = global::java.lang.CharSequence.Cast(argumentArray[0]);
			global::java.lang.CharSequence arg1 = global::java.lang.CharSequence.Cast(argumentArray[1]);
			return StringGroovyMethods.replaceAll(thisObj, arg0, arg1).ToObject();
		}
	}

	/// <summary>
	/// Meta-method for contains on an object[] receiver. By C# array covariance, any array of a
	/// reference type, for example string[], passes this cast. Arrays of value types such as long[]
	/// or int[] do not.
	/// </summary>
	public class ObjectArrayContainsMethod : GeneratedMetaMethod
	{
		public ObjectArrayContainsMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		public override object invoke(object obj, object[] arguments)
		{
			// As in LongArrayContainsMethod, the helper's result is boxed so it can be returned as
			// object.
			return DefaultTypeTransformation.box(DefaultGroovyMethods.contains((object[])obj, arguments[0]));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] argumentArray)
		{
			argumentArray = coerceArgumentsToClasses(argumentArray);
			return DefaultTypeTransformation.box(DefaultGroovyMethods.contains((object[])obj, argumentArray[0]));
		}
	}

	/// <summary>
	/// Meta-method for replaceAll with a Pattern at index 0 and CharSequence replacement text at
	/// index 1. The Pattern is taken through a C# cast, so an argument of another type throws
	/// InvalidCastException.
	/// </summary>
	public class CharSequenceReplaceAllPatternMethod : GeneratedMetaMethod
	{
		public CharSequenceReplaceAllPatternMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		public override object invoke(object obj, object[] arguments)
		{
			global::java.lang.CharSequence thisObj = global::java.lang.CharSequence.Cast(obj);
			global::java.util.regex.Pattern arg0 = (global::java.util.regex.Pattern)arguments[0];
			global::java.lang.CharSequence arg1 = global::java.lang.CharSequence.Cast(arguments[1]);
			// Converted with ToObject, as in the other CharSequence replaceAll variants that take
			// replacement text.
			return StringGroovyMethods.replaceAll(thisObj, arg0, arg1).ToObject();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] argumentArray)
		{
			argumentArray = coerceArgumentsToClasses(argumentArray);
			global::java.lang.CharSequence thisObj = global::java.lang.CharSequence.Cast(obj);
			global::java.util.regex.Pattern arg0 = (global::java.util.regex.Pattern)argumentArray[0];
			global::java.lang.CharSequence arg1 = global::java.lang.CharSequence.Cast(argumentArray[1]);
			return StringGroovyMethods.replaceAll(thisObj, arg0, arg1).ToObject();
		}
	}

	/// <summary>
	/// Pattern-and-Closure variant of the CharSequence replaceAll. Unlike
	/// CharSequenceReplaceAllPatternMethod, the helper's result is returned directly without
	/// ToObject.
	/// </summary>
	public class CharSequenceReplaceAllPatternClosureMethod : GeneratedMetaMethod
	{
		public CharSequenceReplaceAllPatternClosureMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		public override object invoke(object obj, object[] arguments)
		{
			global::java.lang.CharSequence thisObj = global::java.lang.CharSequence.Cast(obj);
			global::java.util.regex.Pattern arg0 = (global::java.util.regex.Pattern)arguments[0];
			global::groovy.lang.Closure arg1 = (global::groovy.lang.Closure)arguments[1];
			return StringGroovyMethods.replaceAll(thisObj, arg0, arg1);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] argumentArray)
		{
			argumentArray = coerceArgumentsToClasses(argumentArray);
			global::java.lang.CharSequence thisObj = global::java.lang.CharSequence.Cast(obj);
			global::java.util.regex.Pattern arg0 = (global::java.util.regex.Pattern)argumentArray[0];
			global::groovy.lang.Closure arg1 = (global::groovy.lang.Closure)argumentArray[1];
			return StringGroovyMethods.replaceAll(thisObj, arg0, arg1);
		}
	}

	/// <summary>
	/// String-receiver replaceAll taking regex text and a Closure. Every value is taken with plain
	/// C# casts, and the result is returned directly. The String replaceAll variants never call
	/// ToObject.
	/// </summary>
	public class StringReplaceAllClosureMethod : GeneratedMetaMethod
	{
		public StringReplaceAllClosureMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		public override object invoke(object obj, object[] arguments)
		{
			return StringGroovyMethods.replaceAll((string)obj, (string)arguments[0], (global::groovy.lang.Closure)arguments[1]);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] argumentArray)
		{
			argumentArray = coerceArgumentsToClasses(argumentArray);
			return StringGroovyMethods.replaceAll((string)obj, (string)argumentArray[0], (global::groovy.lang.Closure)argumentArray[1]);
		}
	}

	/// <summary>
	/// String-receiver replaceAll with a Pattern at index 0 and a Closure at index 1. The receiver
	/// must be a string, not just any CharSequence, or the cast throws.
	/// </summary>
	public class StringReplaceAllPatternClosureMethod : GeneratedMetaMethod
	{
		public StringReplaceAllPatternClosureMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		public override object invoke(object obj, object[] arguments)
		{
			return StringGroovyMethods.replaceAll((string)obj, (global::java.util.regex.Pattern)arguments[0], (global::groovy.lang.Closure)arguments[1]);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] argumentArray)
		{
			argumentArray = coerceArgumentsToClasses(argumentArray);
			return StringGroovyMethods.replaceAll((string)obj, (global::java.util.regex.Pattern)argumentArray[0], (global::groovy.lang.Closure)argumentArray[1]);
		}
	}

	/// <summary>
	/// String-receiver replaceAll with a Pattern at index 0 and string replacement text at index 1.
	/// The string static type of index 1 selects this overload over the Closure one.
	/// </summary>
	public class StringReplaceAllPatternMethod : GeneratedMetaMethod
	{
		public StringReplaceAllPatternMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		public override object invoke(object obj, object[] arguments)
		{
			return StringGroovyMethods.replaceAll((string)obj, (global::java.util.regex.Pattern)arguments[0], (string)arguments[1]);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] argumentArray)
		{
			argumentArray = coerceArgumentsToClasses(argumentArray);
			return StringGroovyMethods.replaceAll((string)obj, (global::java.util.regex.Pattern)argumentArray[0], (string)argumentArray[1]);
		}
	}

	/// <summary>
	/// Meta-method for replaceFirst on a CharSequence receiver, with a Pattern at index 0 and
	/// CharSequence replacement text at index 1.
	/// </summary>
	public class CharSequenceReplaceFirstPatternMethod : GeneratedMetaMethod
	{
		public CharSequenceReplaceFirstPatternMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		public override object invoke(object obj, object[] arguments)
		{
			global::java.lang.CharSequence thisObj = global::java.lang.CharSequence.Cast(obj);
			global::java.util.regex.Pattern arg0 = (global::java.util.regex.Pattern)arguments[0];
			global::java.lang.CharSequence arg1 = global::java.lang.CharSequence.Cast(arguments[1]);
			// The result goes through ToObject, matching the replaceAll text-replacement variants.
			return StringGroovyMethods.replaceFirst(thisObj, arg0, arg1).ToObject();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] argumentArray)
		{
			argumentArray = coerceArgumentsToClasses(argumentArray);
			global::java.lang.CharSequence thisObj = global::java.lang.CharSequence.Cast(obj);
			global::java.util.regex.Pattern arg0 = (global::java.util.regex.Pattern)argumentArray[0];
			global::java.lang.CharSequence arg1 = global::java.lang.CharSequence.Cast(argumentArray[1]);
			return StringGroovyMethods.replaceFirst(thisObj, arg0, arg1).ToObject();
		}
	}

	/// <summary>
	/// replaceFirst with CharSequence regex text at index 0 and a Closure at index 1. The helper's
	/// result is returned directly without ToObject.
	/// </summary>
	public class CharSequenceReplaceFirstClosureMethod : GeneratedMetaMethod
	{
		public CharSequenceReplaceFirstClosureMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		public override object invoke(object obj, object[] arguments)
		{
			global::java.lang.CharSequence thisObj = global::java.lang.CharSequence.Cast(obj);
			global::java.lang.CharSequence arg0 = global::java.lang.CharSequence.Cast(arguments[0]);
			global::groovy.lang.Closure arg1 = (global::groovy.lang.Closure)arguments[1];
			return StringGroovyMethods.replaceFirst(thisObj, arg0, arg1);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] argumentArray)
		{
			// As in every coerced path here, the coerced array replaces the caller's array before
			// any index is read.
			argumentArray = coerceArgumentsToClasses(argumentArray);
			global::java.lang.CharSequence thisObj = global::java.lang.CharSequence.Cast(obj);
			global::java.lang.CharSequence arg0 = global::java.lang.CharSequence.Cast(argumentArray[0]);
			global::groovy.lang.Closure arg1 = (global::groovy.lang.Closure)argumentArray[1];
			return StringGroovyMethods.replaceFirst(thisObj, arg0, arg1);
		}
	}

}
