/*
 * Makes single static helpers of DefaultGroovyMethods callable through the GeneratedMetaMethod
 * interface, one class per helper overload, so a caller holding only an untyped receiver and an
 * object array can reach print, println, printf, asSynchronized, push, putAll and putAt. Every
 * class has the same shape: a constructor that forwards its four arguments to the base class, an
 * invoke that casts the receiver and array elements to the helper's parameter types and calls it,
 * and a sealed doMethodInvoke that first runs the inherited coerceArgumentsToClasses on the array
 * and then makes the same call. Helpers with no result make the adapter return null; the others
 * return the helper's result, boxed where it is a primitive. The classes declare no fields of
 * their own.
 */
namespace org.ralnodor.groovy.runtime {
    /// <summary>
    /// Adapter for the print helper that takes a Closure receiver and one value; the receiver must
    /// be a Closure and the array must hold at least one element.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class PrintClosureMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// Forwards the name, CachedClass, Class and Class array unchanged to GeneratedMetaMethod
        /// and stores nothing itself; every constructor below repeats this. NoInlining keeps each
        /// of these methods as its own call frame instead of letting the JIT inline it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PrintClosureMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        /// <summary>
        /// Direct path with no argument conversion, so objarr[0] must already suit the helper as
        /// given; a receiver that is not a Closure fails at the cast before anything is printed,
        /// while a null receiver passes the cast and reaches the helper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.print(((global::groovy.lang.Closure)(obj)), objarr[0]);
            // The helper yields no value, so the meta method reports null to its caller.
            return null;
        }
        
        /// <summary>
        /// Coercing path, sealed so subclasses cannot replace it; it differs from invoke only in
        /// converting the arguments before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // The coerced array replaces objarr, so the helper receives the converted value rather
            // than the caller's original; without the assignment the unconverted argument would
            // pass straight through.
            objarr = this.coerceArgumentsToClasses(objarr);
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.print(((global::groovy.lang.Closure)(obj)), objarr[0]);
            return null;
        }
    }
    
    /// <summary>
    /// Same pattern with a java.io.PrintStream receiver, selecting the helper overload whose first
    /// parameter is PrintStream.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class PrintStreamPrintMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PrintStreamPrintMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // The PrintStream cast chooses the overload at compile time; without it the call would
            // bind to print(Object, Object), the overload PrintObjectMetaMethod uses.
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.print(((java.io.PrintStream)(obj)), objarr[0]);
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // Arguments are converted first, then the same stream overload as in invoke is called
            // with the converted value.
            objarr = this.coerceArgumentsToClasses(objarr);
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.print(((java.io.PrintStream)(obj)), objarr[0]);
            return null;
        }
    }
    
    /// <summary>
    /// Adapter for asSynchronized on a java.util.Set receiver; it reads no element of the argument
    /// array and returns whatever the helper returns.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class SynchronizedSetMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SynchronizedSetMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Only the receiver cast can fail before the helper runs, and an empty objarr is
            // acceptable because no element is indexed.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.asSynchronized(((java.util.Set)(obj)));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // Only the receiver is used below, so the returned array is not stored; the call keeps
            // this path going through argument coercion before the helper runs, as in the other
            // adapters.
            this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.asSynchronized(((java.util.Set)(obj)));
        }
    }
    
    /// <summary>
    /// PrintWriter counterpart of the stream print adapter: the receiver is the writer and
    /// objarr[0] is the value.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class PrintWriterPrintMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PrintWriterPrintMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Casting to PrintWriter binds the writer overload; a PrintStream receiver fails this
            // cast instead of falling back to the stream overload.
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.print(((java.io.PrintWriter)(obj)), objarr[0]);
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // Same writer overload as invoke, reached after the array has been replaced by its
            // coerced form.
            objarr = this.coerceArgumentsToClasses(objarr);
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.print(((java.io.PrintWriter)(obj)), objarr[0]);
            return null;
        }
    }
    
    /// <summary>
    /// Roles are reversed relative to PrintWriterPrintMetaMethod: the receiver is the value to
    /// print and objarr[0] must be the PrintWriter, matching a helper whose second parameter is the
    /// writer.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class PrintToWriterMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PrintToWriterMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // obj stays untyped and only the argument is cast; a null objarr[0] passes the cast,
            // while any element that is not a PrintWriter fails it.
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.print(obj, ((java.io.PrintWriter)(objarr[0])));
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // The writer is taken from the coerced array, so a converted argument, not the
            // original element, is what gets cast to PrintWriter.
            objarr = this.coerceArgumentsToClasses(objarr);
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.print(obj, ((java.io.PrintWriter)(objarr[0])));
            return null;
        }
    }
    
    /// <summary>
    /// Most general print adapter: neither receiver nor argument is cast, so print(Object, Object)
    /// receives both exactly as given, or as coerced on the second path.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class PrintObjectMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PrintObjectMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // With no casts in this call, nothing type-related stops it before the helper; only an
            // empty objarr fails early, when index 0 is read.
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.print(obj, objarr[0]);
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // Coercion is the only step before the call, so any conversion of objarr[0] comes from
            // the base class, not from this adapter.
            objarr = this.coerceArgumentsToClasses(objarr);
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.print(obj, objarr[0]);
            return null;
        }
    }
    
    /// <summary>
    /// printf with an explicit value array: objarr[0] is the format string and objarr[1] must
    /// itself be an object[] holding the values.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class PrintfArrayMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PrintfArrayMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Example: with objarr = {"%d-%d", new object[]{1, 2}} the inner array is handed over
            // as the helper's object[] parameter; a single non-array value in objarr[1] fails the
            // object[] cast instead.
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.printf(obj, ((string)(objarr[0])), ((object[])(objarr[1])));
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // After coercion both casts apply to the converted elements, so the nested array is
            // checked in its converted form.
            objarr = this.coerceArgumentsToClasses(objarr);
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.printf(obj, ((string)(objarr[0])), ((object[])(objarr[1])));
            return null;
        }
    }
    
    /// <summary>
    /// printf with one format value: objarr[1] is passed as a plain object, which binds the helper
    /// overload taking one Object rather than the object[] overload used by PrintfArrayMetaMethod.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class PrintfFormatMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PrintfFormatMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Only objarr[0] is cast, to string; a non-string format fails here, while objarr[1]
            // may be of any type, including null.
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.printf(obj, ((string)(objarr[0])), objarr[1]);
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // Same binding as invoke, applied to the coerced format string and value.
            objarr = this.coerceArgumentsToClasses(objarr);
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.printf(obj, ((string)(objarr[0])), objarr[1]);
            return null;
        }
    }
    
    /// <summary>
    /// println on a Closure receiver with no value argument; the argument array is never indexed.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class PrintlnClosureMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PrintlnClosureMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Binds the one-parameter println overload for Closure, so an empty objarr is fine on
            // this path.
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.println(((global::groovy.lang.Closure)(obj)));
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // As in the synchronized adapters, the coerced array is not kept because no argument
            // is read afterwards.
            this.coerceArgumentsToClasses(objarr);
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.println(((global::groovy.lang.Closure)(obj)));
            return null;
        }
    }
    
    /// <summary>
    /// println with only a receiver of any type, binding the helper's println(Object) overload.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class PrintlnObjectMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PrintlnObjectMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // No cast and no array access, so any receiver, including null, reaches the helper
            // unchanged.
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.println(obj);
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // The returned array is unused since only obj is passed on.
            this.coerceArgumentsToClasses(objarr);
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.println(obj);
            return null;
        }
    }
    
    /// <summary>
    /// println on a Closure receiver with one value, the two-parameter counterpart of
    /// PrintlnClosureMetaMethod.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class PrintlnClosureValueMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PrintlnClosureValueMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Passing objarr[0] as a second argument is what separates this overload from the
            // one-argument Closure println; both adapters share the Closure receiver cast.
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.println(((global::groovy.lang.Closure)(obj)), objarr[0]);
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // The value printed is the coerced element, since objarr now refers to the array
            // coerceArgumentsToClasses returned.
            objarr = this.coerceArgumentsToClasses(objarr);
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.println(((global::groovy.lang.Closure)(obj)), objarr[0]);
            return null;
        }
    }
    
    /// <summary>
    /// println of one value through a java.io.PrintStream receiver.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class PrintStreamPrintlnMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PrintStreamPrintlnMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // The stream cast binds the PrintStream overload of println; the value itself is
            // passed without a cast.
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.println(((java.io.PrintStream)(obj)), objarr[0]);
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // Coerced argument, same stream overload.
            objarr = this.coerceArgumentsToClasses(objarr);
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.println(((java.io.PrintStream)(obj)), objarr[0]);
            return null;
        }
    }
    
    /// <summary>
    /// println of one value through a java.io.PrintWriter receiver.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class PrintWriterPrintlnMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PrintWriterPrintlnMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // The writer cast binds the PrintWriter overload; a receiver of another type fails
            // here before any output.
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.println(((java.io.PrintWriter)(obj)), objarr[0]);
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // The coerced array supplies the value handed to the writer overload.
            objarr = this.coerceArgumentsToClasses(objarr);
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.println(((java.io.PrintWriter)(obj)), objarr[0]);
            return null;
        }
    }
    
    /// <summary>
    /// asSynchronized for a java.util.SortedMap receiver; like the Set adapter it reads no argument
    /// and returns the helper's result.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class SynchronizedSortedMapMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SynchronizedSortedMapMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Casting to SortedMap binds the sorted-map overload of asSynchronized; a map that
            // does not implement SortedMap fails the cast.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.asSynchronized(((java.util.SortedMap)(obj)));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // Coercion still runs, but its result is not stored since the array is not read again.
            this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.asSynchronized(((java.util.SortedMap)(obj)));
        }
    }
    
    /// <summary>
    /// println counterpart of PrintToWriterMetaMethod: the receiver is the value and objarr[0] is
    /// the PrintWriter to write it to.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class PrintlnToWriterMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PrintlnToWriterMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Only the argument is cast; the receiver may be any object, including null.
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.println(obj, ((java.io.PrintWriter)(objarr[0])));
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // The writer comes from the coerced array before the PrintWriter cast is applied.
            objarr = this.coerceArgumentsToClasses(objarr);
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.println(obj, ((java.io.PrintWriter)(objarr[0])));
            return null;
        }
    }
    
    /// <summary>
    /// println with an untyped receiver and one untyped value, binding println(Object, Object).
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class PrintlnObjectValueMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PrintlnObjectValueMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // No casts, so the only early failure is an empty objarr when index 0 is read.
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.println(obj, objarr[0]);
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // Both values reach the helper untyped; only the argument has been through coercion,
            // not the receiver.
            objarr = this.coerceArgumentsToClasses(objarr);
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.println(obj, objarr[0]);
            return null;
        }
    }
    
    /// <summary>
    /// push on a java.util.List receiver, the one adapter here whose helper result is boxed before
    /// being returned.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class ListPushMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ListPushMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // box turns the helper's primitive result into an object so invoke can return it
            // through its object-typed signature; the outer object cast only restates that type.
            return ((object)(org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.push(((java.util.List)(obj)), objarr[0]))));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            // After coercion the boxed result is returned rather than null, unlike the print
            // adapters.
            return ((object)(org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.push(((java.util.List)(obj)), objarr[0]))));
        }
    }
    
    /// <summary>
    /// putAll for a java.util.Map receiver with a Collection in objarr[0]; the helper's return
    /// value is passed back unchanged.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class MapPutAllMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MapPutAllMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // The Collection cast selects the putAll overload taking a Collection; a Map given as
            // objarr[0] fails this cast, since java.util.Map is not a Collection.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.putAll(((java.util.Map)(obj)), ((java.util.Collection)(objarr[0])));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // The coerced first element is what must satisfy the Collection cast on this path.
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.putAll(((java.util.Map)(obj)), ((java.util.Collection)(objarr[0])));
        }
    }
    
    /// <summary>
    /// putAt on a java.util.Map with key objarr[0] and value objarr[1], both passed untyped; the
    /// helper's result is returned.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class MapPutAtMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MapPutAtMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // objarr needs at least two elements; with only one, reading objarr[1] throws before
            // the helper runs.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.putAt(((java.util.Map)(obj)), objarr[0], objarr[1]);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // Key and value both come from the coerced array.
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.putAt(((java.util.Map)(obj)), objarr[0], objarr[1]);
        }
    }
    
    /// <summary>
    /// putAt on an object of any type, with objarr[0] as a string name and objarr[1] as the value;
    /// the helper returns nothing, so null is reported.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class ObjectPutAtPropertyMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ObjectPutAtPropertyMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // The string cast distinguishes this from the Map overload used by MapPutAtMetaMethod;
            // a non-string name fails the cast, while a null name passes it.
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.putAt(obj, ((string)(objarr[0])), objarr[1]);
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // The name is cast after coercion, so a converted element is what must be a string
            // here.
            objarr = this.coerceArgumentsToClasses(objarr);
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.putAt(obj, ((string)(objarr[0])), objarr[1]);
            return null;
        }
    }
    
    /// <summary>
    /// putAt on a java.util.BitSet whose index argument is an IntRange and whose value is converted
    /// to a primitive boolean.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class BitSetPutAtRangeMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BitSetPutAtRangeMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // booleanUnbox converts objarr[1] to the bool the overload declares; the IntRange cast
            // together with that bool selects the range overload rather than the int-index one in
            // BitSetPutAtIndexMetaMethod.
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.putAt(((java.util.BitSet)(obj)), ((global::groovy.lang.IntRange)(objarr[0])), org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(objarr[1]));
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // Coercion runs first, so booleanUnbox works on the converted second element.
            objarr = this.coerceArgumentsToClasses(objarr);
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.putAt(((java.util.BitSet)(obj)), ((global::groovy.lang.IntRange)(objarr[0])), org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(objarr[1]));
            return null;
        }
    }
    
    /// <summary>
    /// putAt on a java.util.BitSet addressed by a single index, with both the index and the value
    /// converted to primitives.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class BitSetPutAtIndexMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BitSetPutAtIndexMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // C# evaluates arguments left to right, so a failure converting the index surfaces
            // before the value is examined; for objarr = {3, true} the call becomes putAt(bits, 3,
            // true).
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.putAt(((java.util.BitSet)(obj)), org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(objarr[1]));
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // Both unboxing steps apply to the coerced elements.
            objarr = this.coerceArgumentsToClasses(objarr);
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.putAt(((java.util.BitSet)(obj)), org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(objarr[1]));
            return null;
        }
    }
    
    /// <summary>
    /// putAt on a java.util.List addressed by an EmptyRange, with the value in objarr[1] passed as
    /// a plain object.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class ListPutAtEmptyRangeMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ListPutAtEmptyRangeMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Leaving objarr[1] untyped binds the object-valued overload;
            // ListPutAtEmptyRangeCollectionMetaMethod casts it to Collection to reach the other
            // one.
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.putAt(((java.util.List)(obj)), ((global::groovy.lang.EmptyRange)(objarr[0])), objarr[1]);
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // The EmptyRange cast applies to the coerced first element.
            objarr = this.coerceArgumentsToClasses(objarr);
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.putAt(((java.util.List)(obj)), ((global::groovy.lang.EmptyRange)(objarr[0])), objarr[1]);
            return null;
        }
    }
    
    /// <summary>
    /// putAt on a java.util.List addressed by an EmptyRange where the value is a
    /// java.util.Collection.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class ListPutAtEmptyRangeCollectionMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ListPutAtEmptyRangeCollectionMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Both elements are cast, so a non-EmptyRange index or a non-Collection value fails
            // here; null elements pass both casts.
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.putAt(((java.util.List)(obj)), ((global::groovy.lang.EmptyRange)(objarr[0])), ((java.util.Collection)(objarr[1])));
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // Casts run on the coerced array, after any conversion the base class made.
            objarr = this.coerceArgumentsToClasses(objarr);
            org.ralnodor.groovy.runtime.DefaultGroovyMethods.putAt(((java.util.List)(obj)), ((global::groovy.lang.EmptyRange)(objarr[0])), ((java.util.Collection)(objarr[1])));
            return null;
        }
    }
    
    /// <summary>
    /// asSynchronized for a java.util.SortedSet receiver, the third synchronized-wrapper adapter
    /// alongside the Set and SortedMap ones.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers)1)]
    public class SynchronizedSortedSetMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SynchronizedSortedSetMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // The SortedSet cast binds the sorted-set overload; a SortedSet also passes the Set
            // adapter's cast, so which wrapper a caller gets depends on which meta method it
            // invokes.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.asSynchronized(((java.util.SortedSet)(obj)));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // The returned array is discarded because only the receiver reaches the helper.
            this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.asSynchronized(((java.util.SortedSet)(obj)));
        }
    }
}
