/*
 * Wraps static helpers from ResourceGroovyMethods and DefaultGroovyMethods as GeneratedMetaMethod
 * subclasses, one class per helper overload, so a caller holding the object can run the helper
 * against a receiver plus an argument array. Each constructor hands its four arguments unchanged
 * to the base class and keeps no state of its own. Each class has two entry points. invoke casts
 * the receiver and the arguments by position and calls the helper directly, while doMethodInvoke
 * first passes the array through coerceArgumentsToClasses and then does the same casts. Slots are
 * read by fixed index, so the array needs at least as many entries as the helper takes beyond its
 * receiver.
 */
using global::System;
using global::System.Runtime.CompilerServices;
using global::IKVM.Attributes;
using global::IKVM.Runtime;
using global::groovy.lang;
using global::org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
    
    
    /// <summary>
    /// Binds leftShift with a File receiver and an argument of any type. objarr[0] is passed
    /// uncast, so C# overload resolution picks the helper's (File, object) form whatever runtime
    /// type the value has.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileLeftShiftValue : GeneratedMetaMethod
    {
        
        /// <summary>
        /// Passes all four values straight to GeneratedMetaMethod; nothing is stored here, so every
        /// per-instance detail lives in the base class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileLeftShiftValue(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        /// <summary>
        /// NoInlining keeps this method out of JIT inlining, so it stays a separate frame in stack
        /// traces; every constructor and method in this file carries the same attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // A receiver that is not a File throws InvalidCastException here, while a null
            // receiver passes the cast and reaches the helper as null.
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.leftShift(((global::java.io.File)(obj)), objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The coerced array replaces objarr before slot 0 is read, so the helper sees the
            // converted value rather than the caller's original.
            objarr = coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.leftShift(((global::java.io.File)(obj)), objarr[0]);
        }
    }
    
    
    /// <summary>
    /// Binds newDataInputStream for a File receiver; the helper takes nothing beyond the receiver,
    /// so objarr is never indexed.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileToDataInputStream : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileToDataInputStream(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Because objarr is not read on this path, an empty array works just as well as a full
            // one.
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newDataInputStream(((global::java.io.File)(obj)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The returned array is not kept because no argument is read afterwards; the call
            // still runs before the helper.
            coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newDataInputStream(((global::java.io.File)(obj)));
        }
    }
    
    
    /// <summary>
    /// Same shape as FileToDataInputStream but forwards to newDataOutputStream; the helper's return
    /// value is handed back as object with no further cast.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileToDataOutputStream : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileToDataOutputStream(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // A null obj passes the File cast, so any handling of a null receiver is left to
            // newDataOutputStream.
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newDataOutputStream(((global::java.io.File)(obj)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newDataOutputStream(((global::java.io.File)(obj)));
        }
    }
    
    
    /// <summary>
    /// Zero-argument binding of newInputStream(File); the URL overloads of the same helper are
    /// bound by UrlToInputStream and UrlWithOptionsToInputStream.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileToInputStream : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileToInputStream(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newInputStream(((global::java.io.File)(obj)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Coercion still runs ahead of the helper call, as in every class here; its result is
            // discarded since nothing is read from it.
            coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newInputStream(((global::java.io.File)(obj)));
        }
    }
    
    
    /// <summary>
    /// Differs from FileToInputStream only in the receiver cast: obj must be a java.net.URL, so the
    /// URL overload of newInputStream is chosen at compile time.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class UrlToInputStream : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UrlToInputStream(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Passing a File receiver here fails the URL cast with InvalidCastException before any
            // stream work starts.
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newInputStream(((global::java.net.URL)(obj)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newInputStream(((global::java.net.URL)(obj)));
        }
    }
    
    
    /// <summary>
    /// Binds newInputStream(URL, Map); the single extra argument sits at index 0 and must be a
    /// java.util.Map or null.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class UrlWithOptionsToInputStream : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UrlWithOptionsToInputStream(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // With an objarr of length 0 the index throws IndexOutOfRangeException; a longer array
            // is accepted and entries past index 0 are ignored.
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newInputStream(((global::java.net.URL)(obj)), ((global::java.util.Map)objarr[0]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Reassigning objarr matters here: the Map cast at index 0 reads the coerced array,
            // not the caller's.
            objarr = coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newInputStream(((global::java.net.URL)(obj)), ((global::java.util.Map)objarr[0]));
        }
    }
    
    
    /// <summary>
    /// Binds the single-parameter newObjectInputStream(File);
    /// FileWithClassLoaderToObjectInputStream covers the overload that also takes a ClassLoader.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileToObjectInputStream : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileToObjectInputStream(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newObjectInputStream(((global::java.io.File)(obj)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newObjectInputStream(((global::java.io.File)(obj)));
        }
    }
    
    
    /// <summary>
    /// Binds newObjectInputStream(File, ClassLoader), reading the loader from index 0 of the
    /// argument array.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileWithClassLoaderToObjectInputStream : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileWithClassLoaderToObjectInputStream(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // For example, objarr = { loader } yields newObjectInputStream(file, loader), while
            // objarr = { "x" } throws InvalidCastException at the ClassLoader cast.
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newObjectInputStream(((global::java.io.File)(obj)), ((global::java.lang.ClassLoader)objarr[0]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The loader is taken from the coerced array, so a value converted by
            // coerceArgumentsToClasses is the one that reaches the helper.
            objarr = coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newObjectInputStream(((global::java.io.File)(obj)), ((global::java.lang.ClassLoader)objarr[0]));
        }
    }
    
    
    /// <summary>
    /// Binds newObjectOutputStream(File) with no extra arguments, mirroring FileToObjectInputStream
    /// on the output side.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileToObjectOutputStream : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileToObjectOutputStream(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newObjectOutputStream(((global::java.io.File)(obj)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newObjectOutputStream(((global::java.io.File)(obj)));
        }
    }
    
    
    /// <summary>
    /// Binds DefaultGroovyMethods.collectMany with a Map receiver and two positional arguments: a
    /// java.util.Collection at index 0 and a groovy.lang.Closure at index 1.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class MapCollectMany : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MapCollectMany(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Argument order is fixed: objarr = { collection, closure } works, while { closure,
            // collection } fails the first cast. An array shorter than two entries throws
            // IndexOutOfRangeException on objarr[1].
            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectMany(((global::java.util.Map)(obj)), ((global::java.util.Collection)objarr[0]), ((global::groovy.lang.Closure)objarr[1]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Both casts read the coerced array, so a converted value at either index is what
            // collectMany receives.
            objarr = coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectMany(((global::java.util.Map)(obj)), ((global::java.util.Collection)objarr[0]), ((global::groovy.lang.Closure)objarr[1]));
        }
    }
    
    
    /// <summary>
    /// Binds newOutputStream(File); like the other receiver-only bindings it reads nothing from
    /// objarr.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileToOutputStream : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileToOutputStream(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newOutputStream(((global::java.io.File)(obj)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newOutputStream(((global::java.io.File)(obj)));
        }
    }

    /// <summary>
    /// Binds newPrintWriter(File); the overload that also takes a string is bound by
    /// FileWithCharsetToPrintWriter.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileToPrintWriter : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileToPrintWriter(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newPrintWriter(((global::java.io.File)(obj)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newPrintWriter(((global::java.io.File)(obj)));
        }
    }
    
    
    /// <summary>
    /// Binds newPrintWriter(File, string), with the string read from index 0.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileWithCharsetToPrintWriter : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileWithCharsetToPrintWriter(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The string cast lets null through unchanged but throws InvalidCastException for any
            // other non-string value, such as a boxed number.
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newPrintWriter(((global::java.io.File)(obj)), ((string)(objarr[0])));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Coercion runs before the cast, so a value replaced in slot 0 by
            // coerceArgumentsToClasses is what gets cast; invoke has no such step and needs a
            // string already.
            objarr = coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newPrintWriter(((global::java.io.File)(obj)), ((string)(objarr[0])));
        }
    }
    
    
    /// <summary>
    /// Binds newReader(File); this file holds five more newReader bindings that differ by receiver
    /// type and by the arguments they read.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileToReader : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileToReader(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newReader(((global::java.io.File)(obj)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newReader(((global::java.io.File)(obj)));
        }
    }
    
    
    /// <summary>
    /// Binds newReader(URL); only the receiver cast differs from FileToReader.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class UrlToReader : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UrlToReader(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newReader(((global::java.net.URL)(obj)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newReader(((global::java.net.URL)(obj)));
        }
    }
    
    
    /// <summary>
    /// Binds newReader(File, string), reading the string from index 0; null passes the cast.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileWithCharsetToReader : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileWithCharsetToReader(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newReader(((global::java.io.File)(obj)), ((string)(objarr[0])));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newReader(((global::java.io.File)(obj)), ((string)(objarr[0])));
        }
    }
    
    
    /// <summary>
    /// Binds newReader(URL, string); compared with FileWithCharsetToReader, only the receiver cast
    /// changes.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class UrlWithCharsetToReader : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UrlWithCharsetToReader(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newReader(((global::java.net.URL)(obj)), ((string)(objarr[0])));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newReader(((global::java.net.URL)(obj)), ((string)(objarr[0])));
        }
    }
    
    
    /// <summary>
    /// Binds newReader(URL, Map) with the Map at index 0, the same argument layout as
    /// UrlWithOptionsToInputStream.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class UrlWithOptionsToReader : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UrlWithOptionsToReader(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newReader(((global::java.net.URL)(obj)), ((global::java.util.Map)objarr[0]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newReader(((global::java.net.URL)(obj)), ((global::java.util.Map)objarr[0]));
        }
    }
    
    
    /// <summary>
    /// Binds newReader(URL, Map, string): the Map is read from index 0 and the string from index 1.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class UrlWithOptionsAndCharsetToReader : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UrlWithOptionsAndCharsetToReader(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Trace: objarr = { map, "x" } calls newReader(url, map, "x"), while objarr = { "x",
            // map } fails the Map cast on index 0 before the string is read.
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newReader(((global::java.net.URL)(obj)), ((global::java.util.Map)objarr[0]), ((string)(objarr[1])));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Both slots come from the coerced array, so reassigning objarr here is what lets
            // converted values reach newReader.
            objarr = coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newReader(((global::java.net.URL)(obj)), ((global::java.util.Map)objarr[0]), ((string)(objarr[1])));
        }
    }
    
    
    /// <summary>
    /// Binds newWriter(File) with no extra arguments; three more classes here bind newWriter
    /// overloads that add a boolean, a string, or both.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileToWriter : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileToWriter(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newWriter(((global::java.io.File)(obj)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newWriter(((global::java.io.File)(obj)));
        }
    }
    
    
    /// <summary>
    /// Binds collectMany with an object array receiver and a Closure at index 0.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class ArrayCollectMany : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ArrayCollectMany(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The object[] cast accepts reference-type arrays such as string[] through C# array
            // covariance, but an int[] or other value-type array throws InvalidCastException.
            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectMany(((object[])(obj)), ((global::groovy.lang.Closure)objarr[0]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectMany(((object[])(obj)), ((global::groovy.lang.Closure)objarr[0]));
        }
    }
    
    
    /// <summary>
    /// Binds newWriter(File, bool). The object at index 0 becomes a C# bool through
    /// DefaultTypeTransformation.booleanUnbox rather than a direct cast.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileWithAppendToWriter : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileWithAppendToWriter(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newWriter(((global::java.io.File)(obj)), global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(objarr[0]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // booleanUnbox receives the coerced value, so a value converted by
            // coerceArgumentsToClasses is the one that becomes the bool.
            objarr = coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newWriter(((global::java.io.File)(obj)), global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(objarr[0]));
        }
    }
    
    
    /// <summary>
    /// Binds newWriter(File, string) with the string at index 0.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileWithCharsetToWriter : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileWithCharsetToWriter(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newWriter(((global::java.io.File)(obj)), ((string)(objarr[0])));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newWriter(((global::java.io.File)(obj)), ((string)(objarr[0])));
        }
    }
    
    
    /// <summary>
    /// Binds newWriter(File, string, bool): index 0 is cast to string and index 1 is unboxed to
    /// bool.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileWithCharsetAndAppendToWriter : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileWithCharsetAndAppendToWriter(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Trace: objarr = { "x", flag } calls newWriter(file, "x", booleanUnbox(flag)); a
            // one-entry array throws IndexOutOfRangeException when index 1 is read.
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newWriter(((global::java.io.File)(obj)), ((string)(objarr[0])), global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(objarr[1]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.newWriter(((global::java.io.File)(obj)), ((string)(objarr[0])), global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(objarr[1]));
        }
    }
    
    
    /// <summary>
    /// Binds readBytes(File), the last receiver-only binding in this file; its result is passed
    /// back through the object return type.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileToBytes : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileToBytes(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.readBytes(((global::java.io.File)(obj)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // As in the other receiver-only bindings, coercion runs before the helper but its
            // result is not kept.
            coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.readBytes(((global::java.io.File)(obj)));
        }
    }
}
