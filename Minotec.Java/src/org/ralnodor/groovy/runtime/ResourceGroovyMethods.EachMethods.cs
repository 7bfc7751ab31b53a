/*
 * Wraps static Groovy helpers for files, URLs, iterables and iterators as meta-method objects.
 * There is one GeneratedMetaMethod subclass per overload, and no two classes target the same
 * parameter list. A caller holding one of these objects passes the receiver as obj and the
 * remaining arguments in objarr. The class casts each slot to the overload's parameter type and
 * forwards to a static method on ResourceGroovyMethods or DefaultGroovyMethods. Each class has two
 * entry points: invoke casts the arguments exactly as given, and doMethodInvoke first runs them
 * through the inherited coerceArgumentsToClasses. None of the classes declares a field, so any
 * shared state lives in the base class.
 */
namespace org.ralnodor.groovy.runtime {
    /// <summary>
    /// Binds a java.io.File receiver plus one string argument to ResourceGroovyMethods.asWritable.
    /// The result is handed back unchanged, with no boxing or null substitution.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class AsWritableFileMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        /// <summary>
        /// Forwards all four arguments unchanged to the GeneratedMetaMethod constructor. Every
        /// class in this namespace uses the same pass-through constructor and adds nothing to it.
        /// NoInlining on each member stops the JIT from folding these small bodies into their
        /// callers, so each call keeps its own stack frame.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AsWritableFileMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        /// <summary>
        /// Fast path that does no conversion: objarr[0] must already be a string. A receiver that
        /// is not a File, or an argument that is not a string, makes the C# cast throw
        /// InvalidCastException. A null in either place passes the cast and reaches asWritable as
        /// null. An empty objarr throws IndexOutOfRangeException before asWritable runs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            return ResourceGroovyMethods.asWritable(((global::java.io.File)(obj)), ((string)(objarr[0])));
        }
        
        /// <summary>
        /// Sealed, so a subclass may still override invoke but not this path. It differs from
        /// invoke only in the coercion step that runs before the same cast and call, which lets an
        /// argument of a convertible type be adjusted first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // The reassignment matters because the cast on the next line reads whatever array
            // coerceArgumentsToClasses returns, not necessarily the caller's original array.
            objarr = this.coerceArgumentsToClasses(objarr);
            return ResourceGroovyMethods.asWritable(((global::java.io.File)(obj)), ((string)(objarr[0])));
        }
    }
    
    /// <summary>
    /// Exposes ResourceGroovyMethods.deleteDir for a File receiver. The overload takes no
    /// arguments, so objarr carries nothing that this class reads.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class DeleteDirMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DeleteDirMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        /// <summary>
        /// DefaultTypeTransformation.box wraps the primitive result of deleteDir so it fits the
        /// object return type of invoke. A receiver that is not a File fails the cast with
        /// InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(ResourceGroovyMethods.deleteDir(((global::java.io.File)(obj))));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // The array returned by coerceArgumentsToClasses is not kept here, because no element
            // of objarr is read afterwards. The call still runs, so anything it checks or throws
            // on still applies.
            this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(ResourceGroovyMethods.deleteDir(((global::java.io.File)(obj))));
        }
    }
    
    /// <summary>
    /// Maps an Iterable receiver, a Map argument and a Closure argument onto
    /// DefaultGroovyMethods.collectEntries. The result is returned as is.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class CollectEntriesIterableMethod2 : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CollectEntriesIterableMethod2(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        /// <summary>
        /// objarr needs at least two elements: index 0 is cast to java.util.Map and index 1 to
        /// groovy.lang.Closure. The order is fixed by this call, so a caller that supplies them the
        /// other way round fails at the first cast unless the closure object also implements Map.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            return DefaultGroovyMethods.collectEntries(((global::java.lang.Iterable)(obj)), ((global::java.util.Map)(objarr[0])), ((global::groovy.lang.Closure)(objarr[1])));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // After coercion the same two-slot layout applies. With objarr = {map, closure}, the
            // call becomes collectEntries(iterable, map, closure).
            objarr = this.coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.collectEntries(((global::java.lang.Iterable)(obj)), ((global::java.util.Map)(objarr[0])), ((global::groovy.lang.Closure)(objarr[1])));
        }
    }
    
    /// <summary>
    /// Exposes ResourceGroovyMethods.directorySize for a File receiver with no further arguments.
    /// It has the same shape as the delete-directory wrapper above.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class DirectorySizeMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DirectorySizeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // The primitive result is boxed through DefaultTypeTransformation.box so it can travel
            // as an object.
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(ResourceGroovyMethods.directorySize(((global::java.io.File)(obj))));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // As in the delete-directory wrapper, the coerced array is not used, since this
            // overload reads only the receiver.
            this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(ResourceGroovyMethods.directorySize(((global::java.io.File)(obj))));
        }
    }
    
    /// <summary>
    /// Runs ResourceGroovyMethods.eachByte over a File with a single Closure argument at index 0.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class EachFileByteMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EachFileByteMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Any value eachByte yields is dropped. The return on the next line makes invoke
            // produce null after a normal call, while failures surface only as exceptions from the
            // call.
            ResourceGroovyMethods.eachByte(((global::java.io.File)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // Coercion runs before the Closure cast, so only an object that
            // coerceArgumentsToClasses turns into a Closure gets past the cast.
            objarr = this.coerceArgumentsToClasses(objarr);
            ResourceGroovyMethods.eachByte(((global::java.io.File)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
            return null;
        }
    }
    
    /// <summary>
    /// Same as the File byte wrapper but with a java.net.URL receiver. The overload is fixed by the
    /// cast rather than chosen at run time, so passing a File here throws InvalidCastException even
    /// though a File overload exists.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class EachUrlByteMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EachUrlByteMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // objarr[0] must be a Closure, or null, which passes the cast. The method returns null
            // after the call completes.
            ResourceGroovyMethods.eachByte(((global::java.net.URL)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            ResourceGroovyMethods.eachByte(((global::java.net.URL)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
            return null;
        }
    }
    
    /// <summary>
    /// Calls the three-parameter File overload of eachByte, with an int at index 0 and a Closure at
    /// index 1.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class EachFileByteChunkMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EachFileByteChunkMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // The int parameter is fed through DefaultTypeTransformation.intUnbox instead of a
            // cast, because objarr holds objects and the target parameter is a primitive int. For
            // example, objarr = {boxed 4096, closure} leads to eachByte(file, 4096, closure).
            ResourceGroovyMethods.eachByte(((global::java.io.File)(obj)), org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), ((global::groovy.lang.Closure)(objarr[1])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            // Coercion comes first, so intUnbox sees the coerced value at index 0 rather than the
            // caller's original one.
            ResourceGroovyMethods.eachByte(((global::java.io.File)(obj)), org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), ((global::groovy.lang.Closure)(objarr[1])));
            return null;
        }
    }
    
    /// <summary>
    /// URL counterpart of the chunked byte wrapper: a URL receiver, an int at index 0 unboxed
    /// through intUnbox, and a Closure at index 1.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class EachUrlByteChunkMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EachUrlByteChunkMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Returns null after the call. The int slot cannot be a plain cast because the
            // overload takes a primitive int.
            ResourceGroovyMethods.eachByte(((global::java.net.URL)(obj)), org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), ((global::groovy.lang.Closure)(objarr[1])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            ResourceGroovyMethods.eachByte(((global::java.net.URL)(obj)), org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), ((global::groovy.lang.Closure)(objarr[1])));
            return null;
        }
    }
    
    /// <summary>
    /// Forwards a File receiver and a Closure at index 0 to ResourceGroovyMethods.eachDir. The
    /// result is always null.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class EachDirMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EachDirMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // A null closure passes the cast and reaches eachDir as null; what happens next
            // depends on eachDir.
            ResourceGroovyMethods.eachDir(((global::java.io.File)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            ResourceGroovyMethods.eachDir(((global::java.io.File)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
            return null;
        }
    }
    
    /// <summary>
    /// Forwards to ResourceGroovyMethods.eachDirMatch with the filter at index 0 and a Closure at
    /// index 1.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class EachDirMatchMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EachDirMatchMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // objarr[0] is passed as a plain object with no cast, so a value of any type, null
            // included, reaches eachDirMatch untouched. Only the Closure slot is type-checked
            // here.
            ResourceGroovyMethods.eachDirMatch(((global::java.io.File)(obj)), objarr[0], ((global::groovy.lang.Closure)(objarr[1])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            // Because the filter slot is never cast, coercion is the only step here that may
            // change it before eachDirMatch receives it.
            ResourceGroovyMethods.eachDirMatch(((global::java.io.File)(obj)), objarr[0], ((global::groovy.lang.Closure)(objarr[1])));
            return null;
        }
    }
    
    /// <summary>
    /// Forwards a File receiver and a Closure at index 0 to ResourceGroovyMethods.eachDirRecurse.
    /// The result is null.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class EachDirRecurseMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EachDirRecurseMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // The cast layout matches the plain directory wrapper; only the target method differs,
            // so swapping one class for the other changes behaviour but not the argument shape.
            ResourceGroovyMethods.eachDirRecurse(((global::java.io.File)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            ResourceGroovyMethods.eachDirRecurse(((global::java.io.File)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
            return null;
        }
    }
    
    /// <summary>
    /// Forwards a File receiver and a Closure at index 0 to the two-parameter
    /// ResourceGroovyMethods.eachFile. The result is null.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class EachFileMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EachFileMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            ResourceGroovyMethods.eachFile(((global::java.io.File)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            ResourceGroovyMethods.eachFile(((global::java.io.File)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
            return null;
        }
    }
    
    /// <summary>
    /// Selects the three-parameter eachFile overload, with a groovy.io.FileType at index 0 ahead of
    /// the Closure at index 1.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class EachFileTypeMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EachFileTypeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // The FileType slot is cast like any reference, so null passes through to eachFile. A
            // value of another type throws InvalidCastException unless doMethodInvoke's coercion
            // converts it first.
            ResourceGroovyMethods.eachFile(((global::java.io.File)(obj)), ((global::groovy.io.FileType)(objarr[0])), ((global::groovy.lang.Closure)(objarr[1])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            ResourceGroovyMethods.eachFile(((global::java.io.File)(obj)), ((global::groovy.io.FileType)(objarr[0])), ((global::groovy.lang.Closure)(objarr[1])));
            return null;
        }
    }
    
    /// <summary>
    /// Iterator counterpart of the collectEntries wrapper above. Because the receiver is cast to
    /// java.util.Iterator, an Iterable that is not itself an Iterator fails here, so the two
    /// classes are not interchangeable.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class CollectEntriesIteratorMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CollectEntriesIteratorMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Index 0 is cast to Map and index 1 to Closure, matching the Iterable variant slot
            // for slot.
            return DefaultGroovyMethods.collectEntries(((global::java.util.Iterator)(obj)), ((global::java.util.Map)(objarr[0])), ((global::groovy.lang.Closure)(objarr[1])));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.collectEntries(((global::java.util.Iterator)(obj)), ((global::java.util.Map)(objarr[0])), ((global::groovy.lang.Closure)(objarr[1])));
        }
    }
    
    /// <summary>
    /// Forwards to ResourceGroovyMethods.eachFileMatch with an uncast filter at index 0 and a
    /// Closure at index 1. The result is null.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class EachFileMatchMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EachFileMatchMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // As with the directory-match wrapper, the filter is handed over as a raw object, so
            // its type is checked only inside eachFileMatch, if at all.
            ResourceGroovyMethods.eachFileMatch(((global::java.io.File)(obj)), objarr[0], ((global::groovy.lang.Closure)(objarr[1])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            ResourceGroovyMethods.eachFileMatch(((global::java.io.File)(obj)), objarr[0], ((global::groovy.lang.Closure)(objarr[1])));
            return null;
        }
    }
    
    /// <summary>
    /// Four-parameter eachFileMatch overload. objarr must hold at least three elements: a FileType
    /// at index 0, an uncast filter at index 1 and a Closure at index 2.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class EachFileMatchTypeMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EachFileMatchTypeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Each slot index is one higher than in the two-argument match wrapper because the
            // FileType comes first. An objarr of length 2 throws IndexOutOfRangeException when
            // index 2 is read.
            ResourceGroovyMethods.eachFileMatch(((global::java.io.File)(obj)), ((global::groovy.io.FileType)(objarr[0])), objarr[1], ((global::groovy.lang.Closure)(objarr[2])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            ResourceGroovyMethods.eachFileMatch(((global::java.io.File)(obj)), ((global::groovy.io.FileType)(objarr[0])), objarr[1], ((global::groovy.lang.Closure)(objarr[2])));
            return null;
        }
    }
    
    /// <summary>
    /// Forwards a File receiver and a Closure at index 0 to ResourceGroovyMethods.eachFileRecurse.
    /// The result is null.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class EachFileRecurseMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EachFileRecurseMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            ResourceGroovyMethods.eachFileRecurse(((global::java.io.File)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            ResourceGroovyMethods.eachFileRecurse(((global::java.io.File)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
            return null;
        }
    }
    
    /// <summary>
    /// Typed variant of the recursive file wrapper: a FileType at index 0 and a Closure at index 1
    /// select the three-parameter eachFileRecurse.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class EachFileRecurseTypeMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EachFileRecurseTypeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Only two slots are read, so any extra elements in objarr are ignored.
            ResourceGroovyMethods.eachFileRecurse(((global::java.io.File)(obj)), ((global::groovy.io.FileType)(objarr[0])), ((global::groovy.lang.Closure)(objarr[1])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            ResourceGroovyMethods.eachFileRecurse(((global::java.io.File)(obj)), ((global::groovy.io.FileType)(objarr[0])), ((global::groovy.lang.Closure)(objarr[1])));
            return null;
        }
    }
    
    /// <summary>
    /// Forwards a File receiver and a Closure to ResourceGroovyMethods.eachLine. Unlike the byte,
    /// directory and file wrappers, it returns the call's result instead of null.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class EachLineFileMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EachLineFileMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // The result is returned without boxing.
            return ResourceGroovyMethods.eachLine(((global::java.io.File)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            return ResourceGroovyMethods.eachLine(((global::java.io.File)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
        }
    }
    
    /// <summary>
    /// URL receiver variant of the line wrapper. It returns eachLine's result directly.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class EachLineUrlMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EachLineUrlMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // A receiver that is a File rather than a URL fails this cast, even though a File
            // overload of eachLine exists.
            return ResourceGroovyMethods.eachLine(((global::java.net.URL)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            return ResourceGroovyMethods.eachLine(((global::java.net.URL)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
        }
    }
    
    /// <summary>
    /// File overload of eachLine with an int at index 0, converted through intUnbox, followed by a
    /// Closure at index 1.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class EachLineFileFromMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EachLineFileFromMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Both this class and the encoding variant below take (File, value, Closure). What
            // separates them is whether index 0 goes through intUnbox or through a string cast.
            // For objarr = {boxed 3, closure}, this path calls eachLine(file, 3, closure).
            return ResourceGroovyMethods.eachLine(((global::java.io.File)(obj)), org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), ((global::groovy.lang.Closure)(objarr[1])));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            return ResourceGroovyMethods.eachLine(((global::java.io.File)(obj)), org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), ((global::groovy.lang.Closure)(objarr[1])));
        }
    }
    
    /// <summary>
    /// File overload of eachLine with a string at index 0 and a Closure at index 1. The result is
    /// passed straight back.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class EachLineFileWithEncodingMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EachLineFileWithEncodingMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // A number at index 0 fails the string cast here, whereas the int-taking variant above
            // accepts it through intUnbox. The caller must pick the class that matches the
            // argument it holds.
            return ResourceGroovyMethods.eachLine(((global::java.io.File)(obj)), ((string)(objarr[0])), ((global::groovy.lang.Closure)(objarr[1])));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            return ResourceGroovyMethods.eachLine(((global::java.io.File)(obj)), ((string)(objarr[0])), ((global::groovy.lang.Closure)(objarr[1])));
        }
    }
    
    /// <summary>
    /// URL overload of eachLine with an int at index 0, converted through intUnbox, and a Closure
    /// at index 1.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class EachLineUrlFromMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EachLineUrlFromMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Mirrors the File int variant slot for slot; only the receiver cast differs.
            return ResourceGroovyMethods.eachLine(((global::java.net.URL)(obj)), org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), ((global::groovy.lang.Closure)(objarr[1])));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            return ResourceGroovyMethods.eachLine(((global::java.net.URL)(obj)), org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), ((global::groovy.lang.Closure)(objarr[1])));
        }
    }
    
    /// <summary>
    /// URL overload of eachLine with a string at index 0 and a Closure at index 1. The result is
    /// returned unchanged.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class EachLineUrlWithEncodingMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EachLineUrlWithEncodingMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // The string cast is a plain reference cast, so a null at index 0 reaches eachLine as
            // null, while a non-string value throws InvalidCastException.
            return ResourceGroovyMethods.eachLine(((global::java.net.URL)(obj)), ((string)(objarr[0])), ((global::groovy.lang.Closure)(objarr[1])));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // Coercion runs first, so a value at index 0 that coerceArgumentsToClasses turns into
            // a string passes here even though invoke would reject it.
            objarr = this.coerceArgumentsToClasses(objarr);
            return ResourceGroovyMethods.eachLine(((global::java.net.URL)(obj)), ((string)(objarr[0])), ((global::groovy.lang.Closure)(objarr[1])));
        }
    }
}
