/*
 * Wraps static helper methods as GeneratedMetaMethod subclasses, one small class per helper
 * overload, so each can be called with a receiver object and an argument array. None of the
 * classes keeps state of its own; each constructor hands its four values straight to the base.
 * Each invoke casts the receiver and the array elements to the helper's parameter types and calls
 * the helper. Each doMethodInvoke first replaces the array with the result of
 * coerceArgumentsToClasses and then makes the same call. The static type of each cast picks the
 * overload, so File and URL receivers reach different helpers of the same name. Where a wrapper
 * does not pass on the call's result, it returns null.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using groovy.lang;
using java.io;
using java.lang;
using java.net;
using java.util;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	/// <summary>
	/// Calls traverse on a File with a Map and a Closure. Slot 0 must hold the Map and slot 1 the
	/// Closure, in the helper's parameter order.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class FileTraverseMethod : GeneratedMetaMethod
	{
		/// <summary>
		/// The subclass keeps no fields. The name, cached class, class and parameter class array go
		/// unchanged to the base constructor, as in every sibling constructor below.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FileTraverseMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// An element of another type throws InvalidCastException, and an array shorter than two
		/// throws IndexOutOfRangeException. A null element casts to null and reaches traverse as it
		/// is.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			ResourceGroovyMethods.traverse((File)obj, (Map)objarr[0], (Closure)objarr[1]);
			// The helper's outcome is not passed back, so callers of either path always receive
			// null.
			return null;
		}

		/// <summary>
		/// Sealed, so subclasses cannot change this path. The casts read the array returned by the
		/// first step, not the caller's original one; casting before that step would test the raw
		/// values instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			ResourceGroovyMethods.traverse((File)obj, (Map)objarr[0], (Closure)objarr[1]);
			return null;
		}
	}

	/// <summary>
	/// Calls withDataInputStream on a File. Unlike traverse, the helper's return value goes
	/// straight back to the caller.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class FileWithDataInputStreamMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FileWithDataInputStreamMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// Only slot 0 is read and any extra elements are ignored. An empty array throws
		/// IndexOutOfRangeException before the helper runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.withDataInputStream((File)obj, (Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.withDataInputStream((File)obj, (Closure)objarr[0]);
		}
	}

	/// <summary>
	/// Output counterpart of the class above, with the same single-Closure argument layout and a
	/// forwarded return value.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class FileWithDataOutputStreamMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FileWithDataOutputStreamMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.withDataOutputStream((File)obj, (Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.withDataOutputStream((File)obj, (Closure)objarr[0]);
		}
	}

	/// <summary>
	/// Routes to DefaultGroovyMethods rather than ResourceGroovyMethods. The receiver must be an
	/// Iterable, slot 0 a Collection and slot 1 the Closure.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class IterableCollectNestedIntoMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IterableCollectNestedIntoMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// For example, with objarr = { list, closure }, list becomes the Collection and closure
		/// comes last; reversing them fails the Collection cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.collectNested((Iterable)obj, (Collection)objarr[0], (Closure)objarr[1]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.collectNested((Iterable)obj, (Collection)objarr[0], (Closure)objarr[1]);
		}
	}

	/// <summary>
	/// Shares the helper name withInputStream with the URL class that follows; the (File) cast on
	/// the receiver is what selects the File overload.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class FileWithInputStreamMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FileWithInputStreamMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.withInputStream((File)obj, (Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.withInputStream((File)obj, (Closure)objarr[0]);
		}
	}

	/// <summary>
	/// Same helper name as the previous class, but the (URL) cast selects the URL overload, so a
	/// File receiver here throws InvalidCastException.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class UrlWithInputStreamMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UrlWithInputStreamMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.withInputStream((URL)obj, (Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.withInputStream((URL)obj, (Closure)objarr[0]);
		}
	}

	/// <summary>
	/// Single-argument form; the class below adds a ClassLoader ahead of the Closure.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class FileWithObjectInputStreamMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FileWithObjectInputStreamMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.withObjectInputStream((File)obj, (Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.withObjectInputStream((File)obj, (Closure)objarr[0]);
		}
	}

	/// <summary>
	/// Three-value form of withObjectInputStream. Slot 0 holds a ClassLoader passed before the
	/// Closure in slot 1, so its layout differs from the class above.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class FileWithObjectInputStreamClassLoaderMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FileWithObjectInputStreamClassLoaderMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// A null ClassLoader in slot 0 passes the cast unchanged and reaches the helper as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.withObjectInputStream((File)obj, (ClassLoader)objarr[0], (Closure)objarr[1]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.withObjectInputStream((File)obj, (ClassLoader)objarr[0], (Closure)objarr[1]);
		}
	}

	/// <summary>
	/// Writing counterpart of FileWithObjectInputStreamMethod, reading only slot 0 as the Closure
	/// and returning the helper's result.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class FileWithObjectOutputStreamMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FileWithObjectOutputStreamMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.withObjectOutputStream((File)obj, (Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.withObjectOutputStream((File)obj, (Closure)objarr[0]);
		}
	}

	/// <summary>
	/// Same layout as the other single-Closure File wrappers; only the helper called differs.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class FileWithOutputStreamMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FileWithOutputStreamMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.withOutputStream((File)obj, (Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.withOutputStream((File)obj, (Closure)objarr[0]);
		}
	}

	/// <summary>
	/// Calls withPrintWriter with the Closure alone; the class below adds a string before it.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class FileWithPrintWriterMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FileWithPrintWriterMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.withPrintWriter((File)obj, (Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.withPrintWriter((File)obj, (Closure)objarr[0]);
		}
	}

	/// <summary>
	/// Puts a string in slot 0 ahead of the Closure. The (string) cast accepts null, so an absent
	/// string reaches withPrintWriter as null rather than failing here.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class FileWithPrintWriterEncodingMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FileWithPrintWriterEncodingMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.withPrintWriter((File)obj, (string)objarr[0], (Closure)objarr[1]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.withPrintWriter((File)obj, (string)objarr[0], (Closure)objarr[1]);
		}
	}

	/// <summary>
	/// One of four wrappers that reach withReader. They differ by receiver cast, File or URL, and
	/// by whether a string comes before the Closure.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class FileWithReaderMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FileWithReaderMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.withReader((File)obj, (Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.withReader((File)obj, (Closure)objarr[0]);
		}
	}

	/// <summary>
	/// URL receiver with the Closure in slot 0, matching the File form above except for the
	/// receiver cast.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class UrlWithReaderMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UrlWithReaderMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.withReader((URL)obj, (Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.withReader((URL)obj, (Closure)objarr[0]);
		}
	}

	/// <summary>
	/// Two-value form of collectNested with no target Collection, so slot 0 holds the Closure
	/// itself, unlike IterableCollectNestedIntoMethod.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class IterableCollectNestedMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IterableCollectNestedMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// With objarr = { closure }, the receiver Iterable and that closure are the only
			// values passed on.
			return DefaultGroovyMethods.collectNested((Iterable)obj, (Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.collectNested((Iterable)obj, (Closure)objarr[0]);
		}
	}

	/// <summary>
	/// File receiver, string in slot 0, Closure in slot 1; a one-element array throws
	/// IndexOutOfRangeException when slot 1 is read.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class FileWithReaderEncodingMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FileWithReaderEncodingMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.withReader((File)obj, (string)objarr[0], (Closure)objarr[1]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.withReader((File)obj, (string)objarr[0], (Closure)objarr[1]);
		}
	}

	/// <summary>
	/// URL receiver with the same string-then-Closure layout as the File variant above.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class UrlWithReaderEncodingMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UrlWithReaderEncodingMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.withReader((URL)obj, (string)objarr[0], (Closure)objarr[1]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.withReader((URL)obj, (string)objarr[0], (Closure)objarr[1]);
		}
	}

	/// <summary>
	/// Calls withWriter with the Closure alone and returns its result.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class FileWithWriterMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FileWithWriterMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.withWriter((File)obj, (Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.withWriter((File)obj, (Closure)objarr[0]);
		}
	}

	/// <summary>
	/// The string in slot 0 is passed between the File and the Closure.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class FileWithWriterEncodingMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FileWithWriterEncodingMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.withWriter((File)obj, (string)objarr[0], (Closure)objarr[1]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.withWriter((File)obj, (string)objarr[0], (Closure)objarr[1]);
		}
	}

	/// <summary>
	/// Same layout as FileWithWriterMethod; the only difference is that withWriterAppend is called
	/// instead of withWriter.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class FileWithWriterAppendMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FileWithWriterAppendMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.withWriterAppend((File)obj, (Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.withWriterAppend((File)obj, (Closure)objarr[0]);
		}
	}

	/// <summary>
	/// The append form with a string in slot 0 before the Closure, following the encoding variants
	/// above.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class FileWithWriterAppendEncodingMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FileWithWriterAppendEncodingMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return ResourceGroovyMethods.withWriterAppend((File)obj, (string)objarr[0], (Closure)objarr[1]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return ResourceGroovyMethods.withWriterAppend((File)obj, (string)objarr[0], (Closure)objarr[1]);
		}
	}

	/// <summary>
	/// Calls write with one string and discards its outcome, so both paths return null.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class FileWriteTextMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FileWriteTextMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A null string passes the cast and is handed to write as null.
			ResourceGroovyMethods.write((File)obj, (string)objarr[0]);
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			ResourceGroovyMethods.write((File)obj, (string)objarr[0]);
			return null;
		}
	}

	/// <summary>
	/// objarr[0] becomes write's second parameter and objarr[1] its third. Both are cast to string,
	/// so swapping them would not fail a cast; each string would simply reach the other parameter.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class FileWriteTextEncodingMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FileWriteTextEncodingMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			ResourceGroovyMethods.write((File)obj, (string)objarr[0], (string)objarr[1]);
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			ResourceGroovyMethods.write((File)obj, (string)objarr[0], (string)objarr[1]);
			return null;
		}
	}

	/// <summary>
	/// The only wrapper here that goes to SocketGroovyMethods. The receiver must be a ServerSocket
	/// and slot 0 the Closure.
	/// </summary>
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class ServerSocketAcceptMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ServerSocketAcceptMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// Unlike the write wrappers, the value returned by accept is passed back unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return SocketGroovyMethods.accept((ServerSocket)obj, (Closure)objarr[0]);
		}

		/// <summary>
		/// As in the other classes, the Closure is cast only after coerceArgumentsToClasses has
		/// produced the array it is read from.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return SocketGroovyMethods.accept((ServerSocket)obj, (Closure)objarr[0]);
		}
	}
}
