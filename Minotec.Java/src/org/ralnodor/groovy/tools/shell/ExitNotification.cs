/*
 * Wraps a single int code in a Java-style Error and makes that error a Groovy object, so it can be
 * thrown and its code read back with getCode. The Groovy side keeps a per-instance meta class,
 * which the constructor sets up and getMetaClass rebuilds when it is null; invokeMethod,
 * getProperty and setProperty all go through that meta class. Call sites live in a CallSiteArray
 * held behind a soft reference, and GetCallSites rebuilds the array when the reference is missing
 * or cleared. Most other public members forward to the Throwable base or its instancehelper
 * methods. Class loading and .NET serialization each have their own helper.
 */
using ikvm.runtime;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using global::groovy.lang;
using global::java.io;
using global::java.lang;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.callsite;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.tools.shell
{
    [Implements(new string[] { "groovy.lang.GroovyObject" })]
    [SourceFile("ExitNotification.groovy")]
    [Serializable]
    public partial class ExitNotification : Error, GroovyObject
    {
        // Set only in the constructor and read by getCode; any int is accepted, including zero and
        // negative values.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private int code;
        [NonSerialized]
        public static bool IsActive;
        // Because this field is NonSerialized, it is null after deserialization, and getMetaClass
        // rebuilds it on first use.
        [NonSerialized]
        private MetaClass metaClass;
        public static long __timeStamp;
        public static long __timeStamp__239_neverHappen1411651306736;
        // The soft reference lets the garbage collector reclaim the call-site array under memory
        // pressure, and GetCallSites builds a new one when that has happened.
        private static java.lang.@ref.SoftReference callSiteArrayRef;
        [SpecialName]
        private static ikvm.@internal.CallerID callerId;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static void Touch()
        {
        }

        // The referent is copied into a local inside the condition, so a collection between the
        // null check and the return cannot null it. The array is rebuilt when there is no
        // reference or get() returns null. The method does not lock, so two threads can each build
        // an array, and the last store wins.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static CallSite[] GetCallSites()
        {
            CallSiteArray callSiteArray;
            if (ExitNotification.callSiteArrayRef == null || (callSiteArray = (CallSiteArray)ExitNotification.callSiteArrayRef.get()) == null)
            {
                callSiteArray = ExitNotification.CreateCallSiteArray();
                ExitNotification.callSiteArrayRef = new java.lang.@ref.SoftReference(callSiteArray);
            }
            return callSiteArray.afeh;
        }

        // A subclass instance goes to ScriptBytecodeAdapter.initMetaClass, which looks it up by
        // its own runtime class. For this exact type, the ClassInfo is fetched once with
        // ClassInfo.getClassInfo, cached in the static ahbf, and reused by later instances.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual MetaClass InitMetaClass()
        {
            ExitNotification exitNotification = this;
            if (((object)exitNotification).GetType() != typeof(ExitNotification))
            {
                return ScriptBytecodeAdapter.initMetaClass(this);
            }
            ClassInfo classInfo = ExitNotification.ahbf;
            if (classInfo == null)
            {
                ExitNotification.ahbf = (classInfo = ClassInfo.getClassInfo(java.lang.Object.instancehelper_getClass(this)));
            }
            return classInfo.getMetaClass();
        }

        // Returns the stored meta class, or initializes and stores one when it is null. After
        // setMetaClass(null), the next call initializes a new one.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual MetaClass getMetaClass()
        {
            MetaClass arg_10_0 = this.metaClass;
            if (arg_10_0 != null)
            {
                return arg_10_0;
            }
            return this.metaClass = this.InitMetaClass();
        }

        // First fetches or builds the call-site array, then drops the soft reference, so the next
        // GetCallSites call builds a fresh array.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void ClearCallSiteCache()
        {
            ExitNotification.GetCallSites();
            ExitNotification.callSiteArrayRef = null;
        }

        // The name list is empty, so the array holds no named call sites; CallSiteArray.afel() is
        // called before the array is built.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static CallSiteArray CreateCallSiteArray()
        {
            string[] arg_0C_0 = new string[0];
            CallSiteArray.afel();
            return new CallSiteArray(ikvm.@internal.ClassLiteral<ExitNotification>.Value, arg_0C_0);
        }

        // GetCallSites runs first so that the call-site array exists, and the meta class is set
        // eagerly, so getMetaClass normally finds it already stored.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)32)]
        public ExitNotification(int code)
        {
            ExitNotification.GetCallSites();
            MetaClass metaClass = this.InitMetaClass();
            this.metaClass = metaClass;
            // Boxing to Integer and unboxing again leaves the value unchanged: for example, 3
            // becomes Integer 3 and then 3 again.
            int intUnbox = DefaultTypeTransformation.intUnbox(java.lang.Integer.valueOf(code));
            this.code = intUnbox;
        }

        // The name is embedded in a GString between two empty strings, so "foo" becomes "foo", and
        // it is cast back to a string. The despreadList call spreads args at position 0 into the
        // argument list, and the method is then invoked on this instance through
        // ScriptBytecodeAdapter.invokeMethodOnCurrentN.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object CallGroovyMethod(string name, object args)
        {
            ExitNotification.GetCallSites();
            GStringImpl.afar();
            return ScriptBytecodeAdapter.invokeMethodOnCurrentN(ikvm.@internal.ClassLiteral<ExitNotification>.Value, this, (string)ShortTypeHandling.castToString(new GStringImpl(new object[] { name }, new string[] { "", "" })), ScriptBytecodeAdapter.despreadList(new object[0], new object[] { args }, new int[] { 0 }));
        }

        // Builds the property name the same way as CallGroovyMethod, then writes value to that
        // property of this instance through ScriptBytecodeAdapter.setGroovyObjectProperty.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void SetGroovyProperty(string name, object value)
        {
            ExitNotification.GetCallSites();
            GStringImpl.afar();
            ScriptBytecodeAdapter.setGroovyObjectProperty(value, ikvm.@internal.ClassLiteral<ExitNotification>.Value, this, (string)ShortTypeHandling.castToString(new GStringImpl(new object[] { name }, new string[] { "", "" })));
        }

        // Builds the property name the same way as CallGroovyMethod, then reads that property of
        // this instance through ScriptBytecodeAdapter.getGroovyObjectProperty.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object GetGroovyProperty(string name)
        {
            ExitNotification.GetCallSites();
            GStringImpl.afar();
            return (object)ScriptBytecodeAdapter.getGroovyObjectProperty(ikvm.@internal.ClassLiteral<ExitNotification>.Value, this, (string)ShortTypeHandling.castToString(new GStringImpl(new object[] { name }, new string[] { "", "" })));
        }

        // Stores mc without checking it; a null value makes getMetaClass initialize a new meta
        // class on its next call.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void setMetaClass(MetaClass mc)
        {
            this.metaClass = mc;
        }

        // Going through getMetaClass rather than the field means lazy initialization applies,
        // including after deserialization or setMetaClass(null).
        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object invokeMethod(string str, object obj)
        {
            return ((MetaObjectProtocol)this.getMetaClass()).invokeMethod(this, str, obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getProperty(string str)
        {
            return ((MetaObjectProtocol)this.getMetaClass()).getProperty(this, str);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void setProperty(string str, object obj)
        {
            ((MetaObjectProtocol)this.getMetaClass()).setProperty(this, str, obj);
        }
        // ClearCallSiteCache runs first, so the call-site array is built once and then released.
        // The two static longs are then set from boxed constants, and longValue() gives back the
        // same literals.
        static ExitNotification()
        {
            ExitNotification.ClearCallSiteCache();
            long num = java.lang.Long.valueOf(0L).longValue();
            ExitNotification.__timeStamp__239_neverHappen1411651306736 = num;
            num = java.lang.Long.valueOf(1411651306736L).longValue();
            ExitNotification.__timeStamp = num;
        }
        // Returns the value passed to the constructor.
        public int getCode()
        {
            return this.code;
        }

        // This method and most of the public members below forward to the Throwable base or its
        // instancehelper methods and add no logic of their own.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.Exception[] GetSuppressed()
        {
            return Throwable.instancehelper_getSuppressed(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void PrintStackTrace(PrintWriter pw)
        {
            base.printStackTrace(pw);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.Exception FillInStackTrace()
        {
            return base.fillInStackTrace();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void SetStackTrace(java.lang.StackTraceElement[] stearr)
        {
            base.setStackTrace(stearr);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string ToString()
        {
            return base.toString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void Notify()
        {
            Throwable.instancehelper_notify(this);
        }

        // Always throws IllegalAccessError with a fixed message and never returns a depth.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual int GetStackTraceDepth()
        {
            throw new IllegalAccessError("Try to access method java.lang.Throwable.getStackTraceDepth()I from class org.ralnodor.groovy.tools.shell.ExitNotification");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void NotifyAll()
        {
            Throwable.instancehelper_notifyAll(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void AddSuppressed(System.Exception t)
        {
            Throwable.instancehelper_addSuppressed(this, t);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string GetMessage()
        {
            return base.getMessage();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string GetLocalizedMessage()
        {
            return base.getLocalizedMessage();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.Exception InitCause(System.Exception t)
        {
            return base.initCause(t);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object Clone()
        {
            return (object)base.clone();
        }

        // Like GetStackTraceDepth, always throws IllegalAccessError for any index and never
        // returns an element.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual java.lang.StackTraceElement GetStackTraceElement(int i)
        {
            throw new IllegalAccessError("Try to access method java.lang.Throwable.getStackTraceElement(I)Ljava.lang.StackTraceElement; from class org.ralnodor.groovy.tools.shell.ExitNotification");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void Wait()
        {
            Throwable.instancehelper_wait(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void Wait(long l, int i)
        {
            Throwable.instancehelper_wait(this, l, i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual java.lang.Class GetClass()
        {
            return Throwable.instancehelper_getClass(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void Finalize()
        {
            base.finalize();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void PrintStackTrace(PrintStream ps)
        {
            base.printStackTrace(ps);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.Exception GetCause()
        {
            return base.getCause();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void Wait(long l)
        {
            Throwable.instancehelper_wait(this, l);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void PrintStackTrace()
        {
            base.printStackTrace();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool Equals(object obj)
        {
            return base.equals(obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual java.lang.StackTraceElement[] GetStackTrace()
        {
            return base.getStackTrace();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual int HashCode()
        {
            return base.hashCode();
        }

        // Resolves a class by name using this class's caller id. A ClassNotFoundException is
        // mapped with NoRemapping, and its message is rethrown as a NoClassDefFoundError, so
        // callers see an Error instead of a checked exception.
        [Modifiers(Modifiers.Static | Modifiers.Synthetic), MethodImpl(MethodImplOptions.NoInlining)]
        internal static Class LoadClass(string className)
        {
            try
            {
                return Class.forName(className, ExitNotification.GetCallerId());
            }
            catch (ClassNotFoundException e)
            {
                ClassNotFoundException mapped = IKVM.Runtime.ByteCodeHelper.MapException<ClassNotFoundException>(e, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                string message = Throwable.instancehelper_getMessage(mapped);
                Throwable.__n350b49d78442d68bfb57f494();
                throw new NoClassDefFoundError(message);
            }
        }

        // Lazily creates a single CallerIdImpl and keeps it in the static field. There is no lock,
        // so concurrent first calls can each create one, and the last store wins.
        [SpecialName]
        private static ikvm.@internal.CallerID GetCallerId()
        {
            if (ExitNotification.callerId == null)
            {
                ExitNotification.callerId = new ExitNotification.CallerIdImpl();
            }
            return ExitNotification.callerId;
        }

        // Only base(info, context) runs, and the body sets no fields of this class, so metaClass
        // stays null until getMetaClass rebuilds it.
        [HideFromJava]
        protected ExitNotification(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        // An empty subclass of CallerID; GetCallerId creates it and LoadClass passes it to
        // Class.forName.
        private sealed class CallerIdImpl : ikvm.@internal.CallerID
        {
            internal CallerIdImpl()
            {
            }
        }
    }
}
