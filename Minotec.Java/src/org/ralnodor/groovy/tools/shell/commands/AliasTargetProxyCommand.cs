/*
 * Runs a user-defined alias by prepending its stored target words to whatever arguments the caller
 * supplies, then handing the joined line to the shell to execute. Its description and help text
 * are built from the same stored words. Groovy-style dynamic calls go through a table of call
 * sites whose names FillCallSiteNames sets by index. GetCallSites builds that table on first use
 * and keeps it behind a soft reference, rebuilding it if the reference is empty or cleared. The
 * many small public methods below pass straight through to base-class members, so their behaviour
 * is that of the base class.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime;
using org.ralnodor.groovy.runtime.callsite;
using org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.tools.shell.commands
{
    [Implements(new string[] { "org.ralnodor.groovy.tools.shell.Command" })]
    [SourceFile("AliasCommand.groovy")]
    public partial class AliasTargetProxyCommand : CommandSupport, Command
    {
        // Set to zero by the static constructor.
        private static int counter;

        // The alias's stored target words. execute puts them in front of the caller's arguments,
        // getDescription joins them with spaces, and getArgs hands out this same list object.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private java.util.List args;

        [System.NonSerialized]
        public static bool ReadyFlag;

        public static long __timeStamp;

        public static long __timeStamp__239_neverHappen1411651306711;

        // A soft reference lets the runtime reclaim the call-site table when memory is short.
        // GetCallSites treats a cleared reference the same as a missing one.
        private static java.lang.@ref.SoftReference callSiteArrayRef;

        [SpecialName]
        private static ikvm.@internal.CallerID callerId;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static void InitializeStatics()
        {
        }

        // Returns the call-site array, building and caching a new table when needed.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static CallSite[] GetCallSites()
        {
            CallSiteArray callSiteArray;
            // The assignment inside the condition runs only when the reference exists. A null
            // result from the soft reference means the table was reclaimed and must be rebuilt.
            if (callSiteArrayRef == null || (callSiteArray = (CallSiteArray)callSiteArrayRef.@get()) == null)
            {
                callSiteArray = CreateCallSiteArray();
                callSiteArrayRef = new java.lang.@ref.SoftReference(callSiteArray);
            }

            return callSiteArray.afeh;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void ClearCallSites()
        {
            // Makes sure a table exists and then drops the reference, so the next GetCallSites
            // call builds a fresh one. The static constructor calls this when the class loads.
            GetCallSites();
            callSiteArrayRef = null;
        }

        // Each index must match the callSites[n] position used by the methods below. For example,
        // index 4 must stay "description" for getHelp, and indices 5 to 10 must stay as they are
        // for execute.
        private static void FillCallSiteNames(string[] names)
        {
            names[0] = "plus";
            names[1] = "next";
            names[2] = "plus";
            names[3] = "join";
            names[4] = "description";
            names[5] = "plus";
            names[6] = "debug";
            names[7] = "log";
            names[8] = "executeCommand";
            names[9] = "shell";
            names[10] = "join";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static CallSiteArray CreateCallSiteArray()
        {
            // Size 11 covers the highest index used, which is 10. Adding a call-site name means
            // growing this array as well.
            string[] names = new string[11];
            FillCallSiteNames(names);
            CallSiteArray.afel();
            // The table is bound to this class, so call-site lookups resolve against
            // AliasTargetProxyCommand.
            return new CallSiteArray(ikvm.@internal.ClassLiteral<AliasTargetProxyCommand>.Value, names);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)106)]
        public override string getDescription()
        {
            // Joins the stored words with single spaces through call site 3 and wraps the result
            // in bold markup. For stored words ["ls", "-l"] the result is "User defined alias to:
            // @|bold ls -l|@".
            CallSite[] callSites = GetCallSites();
            GStringImpl.afar();
            return ShortTypeHandling.castToString(new GStringImpl(new object[] { callSites[3].call(args, " ") }, new string[] { "User defined alias to: @|bold ", "|@" }));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)110)]
        public override string getUsage()
        {
            GetCallSites();
            // Aliases have no usage text of their own, so this always returns the empty string.
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)114)]
        public override string getHelp()
        {
            CallSite[] callSites = GetCallSites();
            // Reads the "description" property through call site 4 and casts it to string, so the
            // help text comes from the description property.
            return ShortTypeHandling.castToString(callSites[4].callGroovyObjectGetProperty(this));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 113, 134, 159, 5, 255, 29, 70 })]
        public override object execute(java.util.List args)
        {
            CallSite[] callSites = GetCallSites();
            // Call site 5 ("plus") concatenates the stored words with the caller's list into a new
            // list. For stored ["foo", "bar"] and caller ["baz"] the result is ["foo", "bar",
            // "baz"].
            object combined = callSites[5].call(this.args, args);
            // Only the parameter is reassigned here; the stored field keeps its original words, so
            // repeated runs never pile up earlier arguments.
            args = (java.util.List)ScriptBytecodeAdapter.castToType(combined, ikvm.@internal.ClassLiteral<java.util.List>.Value);
            CallSite debugSite = callSites[6];
            // Gets the log property through call site 7, then call site 6 sends it a debug message
            // showing the combined list.
            object log = callSites[7].callGroovyObjectGetProperty(this);
            GStringImpl.afar();
            debugSite.call(log, new GStringImpl(new object[] { args }, new string[] { "Executing with args: ", "" }));
            // Joins the combined list with spaces, so the example above becomes "foo bar baz". It
            // passes that line to executeCommand on the shell property and returns whatever that
            // call returns.
            return callSites[8].call(callSites[9].callGroovyObjectGetProperty(this), callSites[10].call(args, " "));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object InvokeMethodDynamic(string name, object args)
        {
            GetCallSites();
            GStringImpl.afar();
            // Wrapping the name in a GString with empty text on both sides and casting it back
            // gives a plain string form of the name.
            string methodName = ShortTypeHandling.castToString(new GStringImpl(new object[] { name }, new string[] { "", "" }));
            // The single args value is spread into the argument list and the method is invoked on
            // this instance, as seen from this class.
            return ScriptBytecodeAdapter.invokeMethodOnCurrentN(ikvm.@internal.ClassLiteral<AliasTargetProxyCommand>.Value, this, methodName, ScriptBytecodeAdapter.despreadList(new object[0], new object[] { args }, new int[] { 0 }));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void SetDynamicProperty(string name, object value)
        {
            GetCallSites();
            GStringImpl.afar();
            string propertyName = ShortTypeHandling.castToString(new GStringImpl(new object[] { name }, new string[] { "", "" }));
            // Sets the named property on this instance through the Groovy property path.
            ScriptBytecodeAdapter.setGroovyObjectProperty(value, ikvm.@internal.ClassLiteral<AliasTargetProxyCommand>.Value, this, propertyName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object GetDynamicProperty(string name)
        {
            GetCallSites();
            GStringImpl.afar();
            string propertyName = ShortTypeHandling.castToString(new GStringImpl(new object[] { name }, new string[] { "", "" }));
            // Reads the named property from this instance through the Groovy property path.
            return ScriptBytecodeAdapter.getGroovyObjectProperty(ikvm.@internal.ClassLiteral<AliasTargetProxyCommand>.Value, this, propertyName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal override global::groovy.lang.MetaClass __n5f59abdd068e3c72e98fe880()
        {
            // Subclasses get their meta class set up generically, so the cached ClassInfo below is
            // used only for this exact type.
            if (GetType() != typeof(AliasTargetProxyCommand))
            {
                return ScriptBytecodeAdapter.initMetaClass(this);
            }

            // The ClassInfo for this runtime class is looked up once and stored in an inherited
            // field. Later calls reuse it and just ask it for its current meta class.
            ClassInfo classInfo = ahly;
            if (classInfo == null)
            {
                ahly = classInfo = ClassInfo.getClassInfo(java.lang.Object.instancehelper_getClass(this));
            }

            return classInfo.getMetaClass();
        }

        static AliasTargetProxyCommand()
        {
            // The base class's static setup runs before this class's call sites and fields are
            // set.
            CommandSupport.agyw();
            ClearCallSites();
            __timeStamp__239_neverHappen1411651306711 = 0L;
            __timeStamp = 1411651306711L;
            counter = 0;
        }

        public java.util.List getArgs()
        {
            // Returns the stored list object itself, so any change a caller makes to it changes
            // what the alias runs.
            return args;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string __n16415326a55089d4e270eabc()
        {
            // This and the following EditorBrowsable-hidden members only forward to the base
            // implementation, giving outside code a way to reach base behaviour that this class
            // overrides or hides.
            return base.toString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void SetPropertyValue(string name, object value)
        {
            base.setProperty(name, value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual BufferManager GetBufferManager()
        {
            return base.getBuffers();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string GetHelpText()
        {
            return base.getHelp();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object InvokeCommandMethod(string name, object args)
        {
            return base.__n5791977922f1dda42b24e486(name, args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual java.util.List CreateCompleters()
        {
            return base.createCompleters();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void Wait()
        {
            // Wait and NotifyAll act on this object's Java monitor through the runtime helpers, so
            // the usual rule of holding the monitor applies.
            java.lang.Object.instancehelper_wait(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::groovy.lang.MetaClass GetBaseMetaClass()
        {
            return base.getMetaClass();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void SetBaseMetaClass(global::groovy.lang.MetaClass metaClass)
        {
            base.setMetaClass(metaClass);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual java.util.Map GetBaseVariables()
        {
            return base.getVariables();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual java.util.List GetBaseBuffer()
        {
            return base.getBuffer();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string GetBaseDescription()
        {
            return base.getDescription();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string GetShortcut()
        {
            // Unlike most forwarders here, this calls getShortcut virtually, so an override of it
            // in a subclass would take effect.
            return getShortcut();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void SetBaseProperty(string name, object value)
        {
            base.__n9b62c3bb0386aabf51776f01(name, value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object InvokeBaseMethod(string name, object args)
        {
            return base.invokeMethod(name, args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object GetPropertyValue(string name)
        {
            return base.getProperty(name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string GetCommandName()
        {
            // getName is also called virtually rather than through base.
            return getName();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void ReportFailure(string message, System.Exception cause)
        {
            base.fail(message, cause);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void ReportFailure(string message)
        {
            base.fail(message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void AssertNoArguments(java.util.List arguments)
        {
            base.assertNoArguments(arguments);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void DefineAlias(string name, string shortcut)
        {
            base.@alias(name, shortcut);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void NotifyAll()
        {
            java.lang.Object.instancehelper_notifyAll(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void SetHiddenState(bool hidden)
        {
            base.setHidden(hidden);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object GetCompleterObject()
        {
            return base.getCompleter();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string GetUsageText()
        {
            return base.getUsage();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::groovy.lang.GroovyClassLoader GetClassLoaderObject()
        {
            return base.getClassLoader();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool IsHiddenCommand()
        {
            return base.isHidden();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool GetHiddenFlag()
        {
            return base.getHidden();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object GetBaseValue(string name)
        {
            return base.__nefc9e0e569d02866937ee24c(name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::groovy.lang.Binding GetBindingObject()
        {
            return base.getBinding();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual java.util.List GetImportList()
        {
            return base.getImports();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual java.util.List GetAliasList()
        {
            return getAliases();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::groovy.lang.MetaClass ResolveBaseMetaClass()
        {
            // Calls the base meta-class resolution directly, skipping the override above along
            // with its type check and ClassInfo cache.
            return base.__n5f59abdd068e3c72e98fe880();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object GetHistoryObject()
        {
            return base.getHistory();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        internal static java.lang.Class LoadClass(string className)
        {
            try
            {
                return java.lang.Class.forName(className, GetCallerId());
            }
            catch (java.lang.ClassNotFoundException e)
            {
                // A ClassNotFoundException is rethrown as NoClassDefFoundError carrying the same
                // message, so callers see a linkage error rather than a checked exception.
                string message = java.lang.Throwable.instancehelper_getMessage(e);
                java.lang.Throwable.__n350b49d78442d68bfb57f494();
                throw new java.lang.NoClassDefFoundError(message);
            }
        }

        [SpecialName]
        private static ikvm.@internal.CallerID GetCallerId()
        {
            // Created on first use and reused after that. There is no lock, so concurrent first
            // calls may each create a marker before one of them is kept.
            if (callerId == null)
            {
                callerId = new AliasTargetProxyCommand.CallerMarker();
            }

            return callerId;
        }

        [HideFromJava]
        object Command.getCompleter()
        {
            throw new java.lang.LinkageError("org.ralnodor.groovy.tools.shell.commands.AliasTargetProxyCommand.getCompleter()Ljline.console.completer.Completer;");
        }

        // An empty subclass that exists only to give this class a CallerID instance for class
        // loading.
        private sealed class CallerMarker : ikvm.@internal.CallerID
        {
            internal CallerMarker()
            {
            }
        }
    }
}
