/*
 * Makes helper methods from ResourceGroovyMethods and DefaultGroovyMethods callable as meta-method
 * objects. There is one class per helper overload, and each derives from GeneratedMetaMethod and
 * handles a File, URL, string, CharSequence, Iterable or Iterator receiver. Every class passes its
 * constructor arguments unchanged to the base and adds two entry points. invoke casts the receiver
 * and the argument array straight to the helper's parameter types. doMethodInvoke first runs the
 * array through coerceArgumentsToClasses, then does the same cast and call. The receiver always
 * fills the helper's first parameter, objarr fills the rest in order from index 0, and no class
 * declares fields of its own.
 */
using IKVM.Attributes;

namespace org.ralnodor.groovy.runtime
{
	/// <summary>
	/// Adapts the one-parameter File overload of readLines, so objarr carries no arguments the
	/// helper reads and only the receiver matters.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class ReadLinesFileMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		/// <summary>
		/// Hands all four values to the GeneratedMetaMethod constructor untouched; every class
		/// below has this same constructor shape and adds nothing to it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ReadLinesFileMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// Direct path: no coercion happens, so the receiver must already be a java.io.File or
		/// null, because the C# cast lets null through and throws for any other type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.readLines((java.io.File)obj);
		}

		/// <summary>
		/// Sealed, so a subclass may replace invoke but can never change this coercing path; the
		/// coercion runs first and only then is the same helper call made as in invoke.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array is not kept here, because nothing after this line reads objarr;
			// the call still runs before the helper in case it fails on the given arguments.
			coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.readLines((java.io.File)obj);
		}
	}
	/// <summary>
	/// Same as the File variant, but the receiver is cast to java.net.URL, which selects the URL
	/// overload of readLines at compile time.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class ReadLinesUrlMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ReadLinesUrlMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// A receiver that is not a URL makes this cast throw before readLines is reached.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.readLines((java.net.URL)obj);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The result is discarded as in the File variant, because only the receiver feeds the
			// helper.
			coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.readLines((java.net.URL)obj);
		}
	}
	/// <summary>
	/// Adds a second helper parameter taken from objarr[0] as a string, so the argument array must
	/// have at least one element.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class ReadLinesFileCharsetMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ReadLinesFileCharsetMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// With objarr = {"UTF-8"} the call becomes readLines(file, "UTF-8"); an empty array throws
		/// IndexOutOfRangeException at objarr[0].
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.readLines((java.io.File)obj, (string)objarr[0]);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Here the coerced array replaces objarr, because the cast on the next line reads from
			// it and must see the coerced value, not the caller's original.
			objarr = coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.readLines((java.io.File)obj, (string)objarr[0]);
		}
	}
	/// <summary>
	/// URL counterpart of the File-and-string readLines adapter; only the receiver cast differs.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class ReadLinesUrlCharsetMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ReadLinesUrlCharsetMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.readLines((java.net.URL)obj, (string)objarr[0]);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Reassigning objarr matters here, since objarr[0] is read after coercion.
			objarr = coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.readLines((java.net.URL)obj, (string)objarr[0]);
		}
	}
	/// <summary>
	/// Wraps renameTo, whose result goes through DefaultTypeTransformation.box so it can be
	/// returned through the object-typed signature.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class RenameToFileMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RenameToFileMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// The string in objarr[0] is cast directly, so a non-string argument, such as a File,
		/// throws here unless it came through doMethodInvoke and was coerced first.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(ResourceGroovyMethods.renameTo((java.io.File)obj, (string)objarr[0]));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion comes before the string cast on the next line; without reassigning objarr
			// that cast would see the uncoerced argument.
			objarr = coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(ResourceGroovyMethods.renameTo((java.io.File)obj, (string)objarr[0]));
		}
	}
	/// <summary>
	/// Adapts setBytes, which hands back nothing to forward, so both entry points return null after
	/// the call.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class SetBytesFileMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SetBytesFileMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// objarr[0] must be a byte[] or null; other array types fail the C# cast.
			ResourceGroovyMethods.setBytes((java.io.File)obj, (byte[])objarr[0]);
			// Callers always get null from this adapter, whatever setBytes did.
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			ResourceGroovyMethods.setBytes((java.io.File)obj, (byte[])objarr[0]);
			return null;
		}
	}
	/// <summary>
	/// Forwards to DefaultGroovyMethods.collectMany with a java.lang.Iterable receiver and a
	/// closure in objarr[0]; the Iterator overload is handled by CollectManyIteratorMetaMethod
	/// further down.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class CollectManyIterableMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CollectManyIterableMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The Iterable cast picks the Iterable overload of collectMany at compile time,
			// whatever the runtime type of obj is beyond that.
			return DefaultGroovyMethods.collectMany((java.lang.Iterable)obj, (global::groovy.lang.Closure)objarr[0]);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.collectMany((java.lang.Iterable)obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
	/// <summary>
	/// Adapts the two-parameter setText, which returns nothing, so the adapter yields null.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class SetTextFileMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SetTextFileMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The text comes from objarr[0]; the write happens before null is returned, so an
			// exception from setText propagates instead of the null.
			ResourceGroovyMethods.setText((java.io.File)obj, (string)objarr[0]);
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			ResourceGroovyMethods.setText((java.io.File)obj, (string)objarr[0]);
			return null;
		}
	}
	/// <summary>
	/// Three-parameter setText: objarr[0] and objarr[1] are both cast to string and passed in that
	/// order.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class SetTextFileCharsetMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SetTextFileCharsetMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// For objarr = {"hello", "UTF-8"} this calls setText(file, "hello", "UTF-8"); swapping
			// the two entries would swap their roles, since only position tells them apart.
			ResourceGroovyMethods.setText((java.io.File)obj, (string)objarr[0], (string)objarr[1]);
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Both strings are read after coercion, so the reassigned array is the one indexed
			// below.
			objarr = coerceArgumentsToClasses(objarr);
			ResourceGroovyMethods.setText((java.io.File)obj, (string)objarr[0], (string)objarr[1]);
			return null;
		}
	}
	/// <summary>
	/// Wraps size for a File receiver; its result is passed through DefaultTypeTransformation.box
	/// before being returned.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class SizeFileMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SizeFileMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// No argument is read, so objarr may be empty or null here without affecting the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(ResourceGroovyMethods.size((java.io.File)obj));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array is dropped because size takes only the receiver.
			coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(ResourceGroovyMethods.size((java.io.File)obj));
		}
	}
	/// <summary>
	/// splitEachLine with a File receiver, a string in objarr[0] and a closure in objarr[1]; the
	/// result of the helper is returned as is.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class SplitEachLineFileMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SplitEachLineFileMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Argument order matters: objarr must be {string, closure}, and a closure in slot 0
			// fails the string cast.
			return ResourceGroovyMethods.splitEachLine((java.io.File)obj, (string)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.splitEachLine((java.io.File)obj, (string)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
	}
	/// <summary>
	/// Same as SplitEachLineFileMetaMethod except objarr[0] is cast to java.util.regex.Pattern,
	/// selecting the Pattern overload.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class SplitEachLinePatternFileMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SplitEachLinePatternFileMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A string in objarr[0] fails this Pattern cast; such a call belongs to
			// SplitEachLineFileMetaMethod instead.
			return ResourceGroovyMethods.splitEachLine((java.io.File)obj, (java.util.regex.Pattern)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion runs before the Pattern cast, so the reassigned array is what gets indexed.
			objarr = coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.splitEachLine((java.io.File)obj, (java.util.regex.Pattern)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
	}
	/// <summary>
	/// URL receiver with a string and a closure; it mirrors the File version apart from the
	/// receiver cast.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class SplitEachLineUrlMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SplitEachLineUrlMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// objarr = {string, closure}; a File receiver here fails the URL cast.
			return ResourceGroovyMethods.splitEachLine((java.net.URL)obj, (string)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.splitEachLine((java.net.URL)obj, (string)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
	}
	/// <summary>
	/// URL receiver with a Pattern and a closure, the URL counterpart of
	/// SplitEachLinePatternFileMetaMethod.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class SplitEachLinePatternUrlMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SplitEachLinePatternUrlMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.splitEachLine((java.net.URL)obj, (java.util.regex.Pattern)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array replaces objarr before both elements are read.
			objarr = coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.splitEachLine((java.net.URL)obj, (java.util.regex.Pattern)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
	}
	/// <summary>
	/// Three helper arguments: a string at index 0, a second string at index 1 and a closure at
	/// index 2, so objarr needs at least three elements.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class SplitEachLineFileCharsetMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SplitEachLineFileCharsetMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// With objarr = {",", "UTF-8", closure} this becomes splitEachLine(file, ",", "UTF-8",
			// closure); the two strings are told apart only by position.
			return ResourceGroovyMethods.splitEachLine((java.io.File)obj, (string)objarr[0], (string)objarr[1], (global::groovy.lang.Closure)objarr[2]);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.splitEachLine((java.io.File)obj, (string)objarr[0], (string)objarr[1], (global::groovy.lang.Closure)objarr[2]);
		}
	}
	/// <summary>
	/// Like SplitEachLineFileCharsetMetaMethod, but index 0 holds a Pattern rather than a string.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class SplitEachLinePatternFileCharsetMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SplitEachLinePatternFileCharsetMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The expected layout is {Pattern, string, closure}; a shorter array throws
			// IndexOutOfRangeException at the first missing index.
			return ResourceGroovyMethods.splitEachLine((java.io.File)obj, (java.util.regex.Pattern)objarr[0], (string)objarr[1], (global::groovy.lang.Closure)objarr[2]);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.splitEachLine((java.io.File)obj, (java.util.regex.Pattern)objarr[0], (string)objarr[1], (global::groovy.lang.Closure)objarr[2]);
		}
	}
	/// <summary>
	/// URL receiver with string, string and closure, mirroring the File charset variant.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class SplitEachLineUrlCharsetMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SplitEachLineUrlCharsetMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.splitEachLine((java.net.URL)obj, (string)objarr[0], (string)objarr[1], (global::groovy.lang.Closure)objarr[2]);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// All three elements are read from the coerced array, so the assignment must stay
			// before the call.
			objarr = coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.splitEachLine((java.net.URL)obj, (string)objarr[0], (string)objarr[1], (global::groovy.lang.Closure)objarr[2]);
		}
	}
	/// <summary>
	/// collectMany over a java.util.Iterator receiver; the closure is the only argument, at
	/// objarr[0].
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class CollectManyIteratorMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CollectManyIteratorMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The Iterator cast selects the Iterator overload of collectMany; an Iterable receiver
			// fails here and is served by CollectManyIterableMetaMethod.
			return DefaultGroovyMethods.collectMany((java.util.Iterator)obj, (global::groovy.lang.Closure)objarr[0]);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.collectMany((java.util.Iterator)obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
	/// <summary>
	/// URL receiver with Pattern, string and closure, the last of the splitEachLine overloads in
	/// this set.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class SplitEachLinePatternUrlCharsetMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SplitEachLinePatternUrlCharsetMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Layout {Pattern, string, closure}, as in the File version; only the receiver cast
			// differs.
			return ResourceGroovyMethods.splitEachLine((java.net.URL)obj, (java.util.regex.Pattern)objarr[0], (string)objarr[1], (global::groovy.lang.Closure)objarr[2]);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.splitEachLine((java.net.URL)obj, (java.util.regex.Pattern)objarr[0], (string)objarr[1], (global::groovy.lang.Closure)objarr[2]);
		}
	}
	/// <summary>
	/// toURI with a CharSequence receiver. The receiver goes through java.lang.CharSequence.Cast
	/// rather than a C# cast, and that result selects the CharSequence overload.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class ToUriCharSequenceMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ToUriCharSequenceMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// No element of objarr is read; the whole result depends on the receiver.
			return ResourceGroovyMethods.toURI(java.lang.CharSequence.Cast(obj));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.toURI(java.lang.CharSequence.Cast(obj));
		}
	}
	/// <summary>
	/// toURI with a C# string receiver, a separate overload from the CharSequence one above, chosen
	/// by the static type of the cast.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class ToUriStringMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ToUriStringMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A non-string receiver fails this cast; a null receiver passes through as null.
			return ResourceGroovyMethods.toURI((string)obj);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion result discarded, as no argument is used.
			coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.toURI((string)obj);
		}
	}
	/// <summary>
	/// toURL counterpart of ToUriCharSequenceMetaMethod, again using CharSequence.Cast on the
	/// receiver.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class ToUrlCharSequenceMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ToUrlCharSequenceMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Only the receiver feeds toURL; objarr is ignored on this path.
			return ResourceGroovyMethods.toURL(java.lang.CharSequence.Cast(obj));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.toURL(java.lang.CharSequence.Cast(obj));
		}
	}
	/// <summary>
	/// toURL with a string receiver, paired with the CharSequence variant just as the two toURI
	/// classes are.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class ToUrlStringMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ToUrlStringMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The string cast fixes which toURL overload is bound.
			return ResourceGroovyMethods.toURL((string)obj);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.toURL((string)obj);
		}
	}
	/// <summary>
	/// traverse with a closure in objarr[0]; traverse returns nothing, so the adapter returns null.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class TraverseFileMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TraverseFileMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The closure is cast directly; a non-closure argument only gets a chance to be
			// converted through doMethodInvoke.
			ResourceGroovyMethods.traverse((java.io.File)obj, (global::groovy.lang.Closure)objarr[0]);
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Reassignment keeps the coerced closure for the cast on the next line.
			objarr = coerceArgumentsToClasses(objarr);
			ResourceGroovyMethods.traverse((java.io.File)obj, (global::groovy.lang.Closure)objarr[0]);
			return null;
		}
	}
	/// <summary>
	/// traverse with a java.util.Map in objarr[0] in place of the closure, and also returns null.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class TraverseFileMapMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TraverseFileMapMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// objarr[0] must be a java.util.Map or null on this uncoerced path.
			ResourceGroovyMethods.traverse((java.io.File)obj, (java.util.Map)objarr[0]);
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The Map cast below reads the coerced array, so this assignment has to come first.
			objarr = coerceArgumentsToClasses(objarr);
			ResourceGroovyMethods.traverse((java.io.File)obj, (java.util.Map)objarr[0]);
			// Null is returned after traverse finishes; any exception it throws reaches the caller
			// instead.
			return null;
		}
	}
}
