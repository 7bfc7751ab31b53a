/*
 * Runs a Groovy Console inside a Swing applet: start builds a Console through call site 0 and
 * calls its run with this applet, and stop calls exit on the same instance through call site 2.
 * Every dispatching method fetches its call sites from GetCallSites, which keeps the array behind
 * a SoftReference and rebuilds it whenever that reference has been dropped. The GroovyObject
 * members send property and method access through a metaclass that the constructor stores and
 * getMetaClass recomputes if it is null. stop uses the console field, so it depends on start or
 * setConsole having set it.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using groovy.lang;
using org.ralnodor.groovy.runtime;
using org.ralnodor.groovy.runtime.callsite;
using org.ralnodor.groovy.runtime.typehandling;
using org.ralnodor.groovy.reflection;
using java.lang;
using java.lang.@ref;
using javax.swing;
using ikvm.@internal;

namespace groovy.ui
{
    [global::System.Serializable]
    [Implements(new string[] {"groovy.lang.GroovyObject"})]
    [SourceFile("ConsoleApplet.groovy")]
    public partial class ConsoleApplet : JApplet, global::groovy.lang.GroovyObject
    {
        
        // Set by start or setConsole and read by getConsole and stop.
        private Console console;
        
        [global::System.NonSerialized]
        public static bool IsInitialized;
        
        [global::System.NonSerialized]
        private MetaClass metaClass;
        
        // Both timestamp fields are assigned only in the static constructor.
        public static long __timeStamp;
        
        public static long __timeStamp__239_neverHappen1411651303967;
        
        private static SoftReference callSiteArrayRef;
        
        [global::System.Runtime.CompilerServices.SpecialName]
        private static ikvm.@internal.CallerID callerId;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void EnsureLoaded()
        {
        }
        
        // Returns the cached call-site array, or builds a new one through CreateCallSiteArray when
        // no reference exists yet or the one held has been cleared by the garbage collector or by
        // ResetCallSites.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static CallSite[] GetCallSites()
        {
            CallSiteArray a;
            // The cast and assignment run only when the reference is non-null, because ||
            // short-circuits, so a is always assigned before it is used.
            if (callSiteArrayRef == null || (a = (CallSiteArray) callSiteArrayRef.get()) == null)
            {
                a = CreateCallSiteArray();
                callSiteArrayRef = new SoftReference(a);
            }
            
            return a.array;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual MetaClass GetStaticMetaClass()
        {
            // Subclasses get their metaclass from ScriptBytecodeAdapter.initMetaClass. The exact
            // type looks up ClassInfo once, caches it in a static field and asks it for the
            // metaclass.
            ConsoleApplet _this = this;
            if (this.GetType() != typeof(ConsoleApplet))
                return ScriptBytecodeAdapter.initMetaClass((object) this);
            ClassInfo class1;
            if ((object) (class1 = ywn) == null)
                ywn = class1 = ClassInfo.getClassInfo(global::java.lang.Object.instancehelper_getClass((object) this));
            return class1.getMetaClass();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual MetaClass getMetaClass()
        {
            MetaClass local;
            // A null field means no metaclass yet, or setMetaClass(null) was called. Either way
            // the static metaclass is computed and stored again.
            if ((local = this.metaClass) != null)
                return local;
            this.metaClass = this.GetStaticMetaClass();
            return this.metaClass;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void ResetCallSites()
        {
            // Fetching the array first and then clearing the reference makes the next GetCallSites
            // call build a fresh array.
            CallSite[] callSiteArray = GetCallSites();
            callSiteArrayRef = (SoftReference) null;
        }
        
        private static void InitCallSiteNames(string[] names)
        {
            // The indices must match their uses: 0 is the Console constructor in start, 1 is run
            // in start, 2 is exit in stop.
            names[0] = "<$constructor$>";
            names[1] = "run";
            names[2] = "exit";
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static CallSiteArray CreateCallSiteArray()
        {
            // The length must equal the number of names InitCallSiteNames writes. Index 3 would
            // throw there.
            string[] array = new string[3];
            InitCallSiteNames(array);
            CallSiteArray.EnsureLoaded();
            return new CallSiteArray(ClassLiteral<ConsoleApplet>.Value, array);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ConsoleApplet()
        {
            ConsoleApplet _this = this;
            CallSite[] callSiteArray = GetCallSites();
            // The metaclass is stored as the object is built, so getMetaClass normally returns
            // this value without looking it up again.
            MetaClass metaClass = this.GetStaticMetaClass();
            MetaClass local = metaClass;
            this.metaClass = local;
        }
        
        [LineNumberTable(new byte[] {159, 135, 70, 127, 11})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void start()
        {
            CallSite[] callSiteArray = GetCallSites();
            ConsoleApplet _this = this;
            // Call site 0 constructs a Console with no arguments. The result is cast to Console,
            // which fails unless the object converts to that type.
            object obj = callSiteArray[0].callConstructor((object) ClassLiteral<Console>.Value);
            Console console = (Console) ScriptBytecodeAdapter.castToType(obj, ClassLiteral<Console>.Value);
            // The field is assigned before run is called, so stop and getConsole later refer to
            // the same instance that received run.
            this.console = console;
            callSiteArray[1].call((object) this.console, (object) _this);
        }
        
        [LineNumberTable(33)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void stop()
        {
            CallSite[] callSiteArray = GetCallSites();
            ConsoleApplet _this = this;
            // Passes the console field to exit through call site 2, whatever instance start or
            // setConsole last stored.
            callSiteArray[2].call((object) this.console);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object InvokeMethodOnCurrent(string name, object args)
        {
            CallSite[] callSiteArray = GetCallSites();
            GStringImpl.EnsureLoaded();
            // The name is wrapped in a GString with two empty literal parts and then cast back to
            // a string, which gives the same text. The call is then made on this class through
            // invokeMethodOnCurrentN.
            return ScriptBytecodeAdapter.invokeMethodOnCurrentN(ClassLiteral<ConsoleApplet>.Value, this, (string) ShortTypeHandling.castToString(new GStringImpl(new object[1]{(object) name}, new string[2]
            {
                "",
                ""
            })), ScriptBytecodeAdapter.despreadList(new object[0], new object[1]
            {
                args
            }, new int[1]));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void SetGroovyProperty(string name, object value)
        {
            CallSite[] callSiteArray = GetCallSites();
            object obj = value;
            object groovyObject = obj;
            Class class1 = ClassLiteral<ConsoleApplet>.Value;
            ConsoleApplet _this = this;
            GStringImpl.EnsureLoaded();
            // Same GString round-trip as in InvokeMethodOnCurrent: the property name comes out
            // unchanged as a string.
            string str = (string) ShortTypeHandling.castToString(new GStringImpl(new object[1]{(object) name}, new string[2]
            {
                "",
                ""
            }));
            // The arguments are value, owning class, receiver and name, in that order.
            ScriptBytecodeAdapter.setGroovyObjectProperty(groovyObject, class1, (GroovyObject) _this, str);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object GetGroovyProperty(string name)
        {
            CallSite[] callSiteArray = GetCallSites();
            GStringImpl.EnsureLoaded();
            return ScriptBytecodeAdapter.getGroovyObjectProperty(ClassLiteral<ConsoleApplet>.Value, this, (string) ShortTypeHandling.castToString(new GStringImpl(new object[1]{(object) name}, new string[2]
            {
                "",
                ""
            })));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void setMetaClass(MetaClass mc)
        {
            // The stored metaclass is used by invokeMethod, getProperty and setProperty until it
            // is replaced. Passing null makes getMetaClass compute it again.
            this.metaClass = mc;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object invokeMethod(string str, object obj)
        {
            // invokeMethod, getProperty and setProperty all hand this object and their arguments
            // to the current metaclass.
            return (object) ((MetaObjectProtocol) this.getMetaClass()).invokeMethod((object) this, str, obj);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getProperty(string str)
        {
            return (object) ((MetaObjectProtocol) this.getMetaClass()).getProperty((object) this, str);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void setProperty(string str, object obj)
        {
            ((MetaObjectProtocol) this.getMetaClass()).setProperty((object) this, str, obj);
        }
        
        static ConsoleApplet()
        {
            // ResetCallSites clears the reference, so the first instance or call builds the
            // call-site array on demand.
            JApplet.__n3f1040d18b54b1c2cd1e4b5e();
            ResetCallSites();
            Long num = Long.valueOf(0L);
            // The value comes from boxing and then unboxing a Long, and it is always zero.
            __timeStamp__239_neverHappen1411651303967 = num.longValue();
            Long local1 = Long.valueOf(1411651303967L);
            __timeStamp = local1.longValue();
        }
        
        public virtual Console getConsole()
        {
            return this.console;
        }
        
        public virtual void setConsole(Console c)
        {
            this.console = c;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        internal static global::java.lang.Class LoadClassByName(string name)
        {
            try
            {
                // Resolves the class with this class's caller id, which GetCallerId creates on
                // first use.
                return Class.forName(name, GetCallerId());
            }
            catch (ClassNotFoundException ex)
            {
                // A ClassNotFoundException is rethrown as NoClassDefFoundError that carries the
                // same message.
                string message = Throwable.instancehelper_getMessage((global::System.Exception) ex);
                Throwable.__n350b49d78442d68bfb57f494();
                throw new NoClassDefFoundError(message);
            }
        }
        
        [global::System.Runtime.CompilerServices.SpecialName]
        private static ikvm.@internal.CallerID GetCallerId()
        {
            // Creates the CallerIdImpl on the first call and returns the stored instance on every
            // later call.
            if (callerId == null)
                callerId = (ikvm.@internal.CallerID) new ConsoleApplet.CallerIdImpl();
            return callerId;
        }
        
        // metaClass is NonSerialized, so after deserialization it is null until getMetaClass or
        // the static metaclass path sets it.
        [HideFromJava]
        protected ConsoleApplet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        
        // An empty CallerID subclass. GetCallerId creates one instance of it as this class's
        // caller id.
        private sealed class CallerIdImpl : ikvm.@internal.CallerID
        {
            internal CallerIdImpl()
            {
            }
        }
    }
}
