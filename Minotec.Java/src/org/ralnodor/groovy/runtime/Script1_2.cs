/*
 * Lets a caller that holds only a receiver and an object array of arguments run static helpers on
 * Process, File, Map and object-array receivers. Each class has two entry points. invoke casts the
 * receiver and the array slots straight to the helper's parameter types. doMethodInvoke first runs
 * the array through the inherited coerceArgumentsToClasses, then makes the same casts.
 * Constructors forward four values to GeneratedMetaMethod and add no fields. Helpers whose result
 * is not used are answered with null. A wrong receiver or argument type fails at its cast, and a
 * short array fails on indexing, both before the helper runs.
 */
namespace org.ralnodor.groovy.runtime
{
    /// <summary>
    /// Wraps ProcessGroovyMethods.getIn for a Process receiver. It reads no slot of the argument
    /// array, so the array's length does not affect either entry point.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class ProcessInputMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        /// <summary>
        /// Passes the name string, CachedClass, Class and Class array to GeneratedMetaMethod
        /// unchanged and keeps nothing itself; every class here has this same constructor.
        /// NoInlining, used on every member here, stops the JIT from folding the member into its
        /// caller, so each one keeps its own stack frame.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProcessInputMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // A receiver that is not a Process throws InvalidCastException before getIn runs. A
            // null receiver passes the cast, because a C# reference cast lets null through, and
            // reaches getIn as null.
            return global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.getIn(((global::java.lang.Process)(obj)));
        }
        
        /// <summary>
        /// Sealed, so a subclass can still override invoke but cannot change this coercing path.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The returned array is not kept because getIn takes nothing from it; the call still
            // runs, so whatever coerceArgumentsToClasses does to or with the array happens on this
            // path as well.
            coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.getIn(((global::java.lang.Process)(obj)));
        }
    }
    
    /// <summary>
    /// Same two-path shape as the getIn wrapper but bound to getOut; the Process cast on the
    /// receiver is the only check made before the helper is called.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class ProcessOutputMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProcessOutputMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The array is ignored here, so an empty array, a null array or one with extra entries
            // all give the same call to getOut.
            return global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.getOut(((global::java.lang.Process)(obj)));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Result discarded for the same reason as in the getIn wrapper: no argument is read
            // afterwards.
            coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.getOut(((global::java.lang.Process)(obj)));
        }
    }
    
    /// <summary>
    /// Wraps getText and returns its value as an object; neither entry point inspects or converts
    /// what the helper gives back.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class ProcessTextMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProcessTextMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Only the receiver matters; an argument array passed by mistake is silently ignored
            // rather than rejected.
            return global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.getText(((global::java.lang.Process)(obj)));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.getText(((global::java.lang.Process)(obj)));
        }
    }
    
    /// <summary>
    /// Bound to the leftShift overload that takes a byte array. The explicit byte[] cast on the
    /// first argument is what selects that overload at compile time; with an object-typed argument
    /// the call would bind to leftShift(Process, object), the overload
    /// ProcessLeftShiftObjectMetaMethod uses.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class ProcessLeftShiftBytesMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProcessLeftShiftBytesMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Reads objarr[0] only: an empty array throws IndexOutOfRangeException, a null slot
            // passes the byte[] cast as null, and extra trailing entries are ignored.
            return global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.leftShift(((global::java.lang.Process)(obj)), ((byte[])(objarr[0])));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Unlike the no-argument classes, the returned array replaces objarr, so the casts
            // below see the values after coercion rather than the caller's originals.
            objarr = coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.leftShift(((global::java.lang.Process)(obj)), ((byte[])(objarr[0])));
        }
    }
    
    /// <summary>
    /// Passes objarr[0] with no cast, so any value, null or a byte array included, reaches
    /// leftShift(Process, object). Which leftShift runs is fixed by which of the two leftShift
    /// classes was chosen, not by the runtime type of the argument.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class ProcessLeftShiftObjectMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProcessLeftShiftObjectMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Still indexes slot 0, so an empty array throws IndexOutOfRangeException even though
            // no cast is applied to the value.
            return global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.leftShift(((global::java.lang.Process)(obj)), objarr[0]);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Coercion happens before the uncast slot is read, so this path forwards the coerced
            // value in place of the original.
            objarr = coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.leftShift(((global::java.lang.Process)(obj)), objarr[0]);
        }
    }
    
    /// <summary>
    /// Receiver must be a java.util.Map and the single argument a Closure; the value from
    /// collectEntries is returned unchanged.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class MapCollectEntriesMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MapCollectEntriesMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // C# evaluates arguments left to right: with objarr = { "x" } the Map cast on the
            // receiver succeeds first, then the Closure cast throws InvalidCastException, and
            // collectEntries is never entered.
            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectEntries(((global::java.util.Map)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectEntries(((global::java.util.Map)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
        }
    }
    
    /// <summary>
    /// Takes two processes, the receiver and objarr[0], and hands them to ProcessGroovyMethods.or
    /// in that order: the receiver is always the first parameter and the array slot the second.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class ProcessOrMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProcessOrMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // A Process array slot of null passes the cast, so or receives null as its second
            // process; only a non-null value of another type fails here.
            return global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.or(((global::java.lang.Process)(obj)), ((global::java.lang.Process)(objarr[0])));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.or(((global::java.lang.Process)(obj)), ((global::java.lang.Process)(objarr[0])));
        }
    }
    
    /// <summary>
    /// Same parameter list as ProcessOrMetaMethod, (Process, Process); the two classes differ only
    /// in which helper they call, pipeTo here.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class ProcessPipeToMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProcessPipeToMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Swapping receiver and argument would swap the two processes given to pipeTo, since
            // position alone decides which one is which.
            return global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.pipeTo(((global::java.lang.Process)(obj)), ((global::java.lang.Process)(objarr[0])));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.pipeTo(((global::java.lang.Process)(obj)), ((global::java.lang.Process)(objarr[0])));
        }
    }
    
    /// <summary>
    /// Calls waitForOrKill and answers with null once it returns, so callers get no value from this
    /// method.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class ProcessWaitForOrKillMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProcessWaitForOrKillMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // longUnbox turns the object in objarr[0] into the long that waitForOrKill's second
            // parameter takes, so the slot can arrive boxed rather than as a long.
            global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.waitForOrKill(((global::java.lang.Process)(obj)), global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.longUnbox(((object)(objarr[0]))));
            // Null stands in for a result because the helper's own return, if any, is not
            // captured.
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            // Coercion runs before longUnbox, so longUnbox sees the coerced slot, not the caller's
            // original value.
            global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.waitForOrKill(((global::java.lang.Process)(obj)), global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.longUnbox(((object)(objarr[0]))));
            return null;
        }
    }
    
    /// <summary>
    /// Wraps the waitForProcessOutput overload that takes only the Process; like the getIn wrapper
    /// it ignores the argument array, and it returns null after the helper finishes.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class ProcessWaitForOutputMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProcessWaitForOutputMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.waitForProcessOutput(((global::java.lang.Process)(obj)));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Result dropped because the zero-argument overload reads nothing from the array.
            coerceArgumentsToClasses(objarr);
            global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.waitForProcessOutput(((global::java.lang.Process)(obj)));
            return null;
        }
    }
    
    /// <summary>
    /// Reads two slots, objarr[0] and objarr[1], both cast to java.io.OutputStream. With an array
    /// of length 1 the first cast succeeds and then indexing slot 1 throws
    /// IndexOutOfRangeException, before waitForProcessOutput is called.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class ProcessWaitForOutputStreamsMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProcessWaitForOutputStreamsMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The casts to OutputStream are what bind this call to the two-stream overload rather
            // than the Appendable one used by the next class.
            global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.waitForProcessOutput(((global::java.lang.Process)(obj)), ((global::java.io.OutputStream)(objarr[0])), ((global::java.io.OutputStream)(objarr[1])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.waitForProcessOutput(((global::java.lang.Process)(obj)), ((global::java.io.OutputStream)(objarr[0])), ((global::java.io.OutputStream)(objarr[1])));
            return null;
        }
    }
    
    /// <summary>
    /// Same arity as the OutputStream variant but casts both slots to java.lang.Appendable; these
    /// casts pick between the two two-argument overloads of waitForProcessOutput, so changing
    /// either cast changes which overload is bound.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class ProcessWaitForAppendablesMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProcessWaitForAppendablesMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // A slot holding an OutputStream that is not also an Appendable fails the cast here,
            // even though the OutputStream class would accept it.
            global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.waitForProcessOutput(((global::java.lang.Process)(obj)), ((global::java.lang.Appendable)(objarr[0])), ((global::java.lang.Appendable)(objarr[1])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.waitForProcessOutput(((global::java.lang.Process)(obj)), ((global::java.lang.Appendable)(objarr[0])), ((global::java.lang.Appendable)(objarr[1])));
            return null;
        }
    }
    
    /// <summary>
    /// Hands a Closure from objarr[0] to withOutputStream and returns null, so any value the
    /// closure computes does not reach the caller through this class.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class ProcessWithOutputStreamMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProcessWithOutputStreamMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The Closure cast rejects any other callable type with InvalidCastException; a null
            // slot passes through to withOutputStream.
            global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.withOutputStream(((global::java.lang.Process)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.withOutputStream(((global::java.lang.Process)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
            return null;
        }
    }
    
    /// <summary>
    /// Same shape as ProcessWithOutputStreamMetaMethod but calls withWriter; the Closure in
    /// objarr[0] is the only argument read.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class ProcessWithWriterMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ProcessWithWriterMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Returns null after withWriter finishes, regardless of what the closure did.
            global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.withWriter(((global::java.lang.Process)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            global::org.ralnodor.groovy.runtime.ProcessGroovyMethods.withWriter(((global::java.lang.Process)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
            return null;
        }
    }
    
    /// <summary>
    /// Receiver is a java.io.File and objarr[0] must be a byte array. ResourceGroovyMethods.append
    /// has several overloads, and the byte[] cast is what sends this call to the byte-array one.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileAppendBytesMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FileAppendBytesMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Returns null; the caller learns of a failure only through an exception thrown from
            // append or from the casts.
            global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.append(((global::java.io.File)(obj)), ((byte[])(objarr[0])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.append(((global::java.io.File)(obj)), ((byte[])(objarr[0])));
            return null;
        }
    }
    
    /// <summary>
    /// Casts objarr[0] to java.io.InputStream, which binds append to its stream overload; a Reader
    /// in that slot fails the cast instead of being read as characters.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileAppendStreamMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FileAppendStreamMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Only slot 0 is read; the stream is handed over as is, and nothing here closes or
            // resets it.
            global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.append(((global::java.io.File)(obj)), ((global::java.io.InputStream)(objarr[0])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.append(((global::java.io.File)(obj)), ((global::java.io.InputStream)(objarr[0])));
            return null;
        }
    }
    
    /// <summary>
    /// Casts the receiver to object[]. A string[] receiver passes through .NET array covariance,
    /// while an int[] receiver throws InvalidCastException, because arrays of value types are not
    /// covariant with object[].
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class ArrayCollectEntriesMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ArrayCollectEntriesMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Argument order is fixed: objarr[0] must be the Map and objarr[1] the Closure;
            // swapping them fails the Map cast first.
            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectEntries(((object[])(obj)), ((global::java.util.Map)(objarr[0])), ((global::groovy.lang.Closure)(objarr[1])));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The coerced array replaces objarr before either slot is cast, so both slots are read
            // after coercion.
            objarr = coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectEntries(((object[])(obj)), ((global::java.util.Map)(objarr[0])), ((global::groovy.lang.Closure)(objarr[1])));
        }
    }
    
    /// <summary>
    /// Casts objarr[0] to java.io.Reader. Without that cast the call would bind to append(File,
    /// object), the overload FileAppendObjectMetaMethod already uses.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileAppendReaderMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FileAppendReaderMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // A Writer or InputStream in slot 0 fails the Reader cast; null passes and reaches
            // append as a null Reader.
            global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.append(((global::java.io.File)(obj)), ((global::java.io.Reader)(objarr[0])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.append(((global::java.io.File)(obj)), ((global::java.io.Reader)(objarr[0])));
            return null;
        }
    }
    
    /// <summary>
    /// Casts objarr[0] to java.io.Writer, which binds append to its Writer overload rather than the
    /// Reader or object ones.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileAppendWriterMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FileAppendWriterMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // As with the other append wrappers, nothing is returned from the helper, so the
            // method answers with null.
            global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.append(((global::java.io.File)(obj)), ((global::java.io.Writer)(objarr[0])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.append(((global::java.io.File)(obj)), ((global::java.io.Writer)(objarr[0])));
            return null;
        }
    }
    
    /// <summary>
    /// Passes objarr[0] uncast, so the compiler binds append(File, object) whatever the slot holds
    /// at run time; a Reader placed here still takes the object overload.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileAppendObjectMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FileAppendObjectMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // An empty array throws IndexOutOfRangeException even though no cast is applied to
            // slot 0.
            global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.append(((global::java.io.File)(obj)), objarr[0]);
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.append(((global::java.io.File)(obj)), objarr[0]);
            return null;
        }
    }
    
    /// <summary>
    /// Adds a second slot cast to string: objarr[1] must be a .NET string or null. In invoke, a
    /// non-string such as a boxed int throws InvalidCastException rather than being converted.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileAppendReaderEncodedMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FileAppendReaderEncodedMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Slot order is Reader first, string second; reversing them fails the Reader cast on
            // slot 0 before slot 1 is looked at.
            global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.append(((global::java.io.File)(obj)), ((global::java.io.Reader)(objarr[0])), ((string)(objarr[1])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.append(((global::java.io.File)(obj)), ((global::java.io.Reader)(objarr[0])), ((string)(objarr[1])));
            return null;
        }
    }
    
    /// <summary>
    /// Writer counterpart of FileAppendReaderEncodedMetaMethod: slot 0 is cast to java.io.Writer
    /// and slot 1 to string, binding append(File, Writer, string).
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileAppendWriterEncodedMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FileAppendWriterEncodedMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // With a one-element array the Writer cast succeeds and then indexing slot 1 throws
            // IndexOutOfRangeException before append is called.
            global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.append(((global::java.io.File)(obj)), ((global::java.io.Writer)(objarr[0])), ((string)(objarr[1])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.append(((global::java.io.File)(obj)), ((global::java.io.Writer)(objarr[0])), ((string)(objarr[1])));
            return null;
        }
    }
    
    /// <summary>
    /// Slot 0 goes in uncast and slot 1 as string, which binds append(File, object, string); as in
    /// the two-argument object wrapper, the runtime type of slot 0 does not change the overload.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileAppendObjectEncodedMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FileAppendObjectEncodedMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Null is returned whatever append did, matching the other append wrappers.
            global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.append(((global::java.io.File)(obj)), objarr[0], ((string)(objarr[1])));
            return null;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.append(((global::java.io.File)(obj)), objarr[0], ((string)(objarr[1])));
            return null;
        }
    }
    
    /// <summary>
    /// Passes a java.lang.Class from objarr[0] to asType and returns its result. A System.Type in
    /// that slot is not a java.lang.Class, so invoke rejects it at the cast.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileAsTypeMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FileAsTypeMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // A null slot passes the cast, so asType receives a null Class; what it does with that
            // is up to asType.
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.asType(((global::java.io.File)(obj)), ((global::java.lang.Class)(objarr[0])));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.asType(((global::java.io.File)(obj)), ((global::java.lang.Class)(objarr[0])));
        }
    }
    
    /// <summary>
    /// Wraps asWritable for a File receiver; like the other zero-argument wrappers it reads nothing
    /// from the array and returns the helper's value unchanged.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null), global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileAsWritableMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FileAsWritableMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.asWritable(((global::java.io.File)(obj)));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The coerced array is not kept since asWritable takes only the receiver; the call
            // still runs before the receiver cast.
            coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.asWritable(((global::java.io.File)(obj)));
        }
    }
}
