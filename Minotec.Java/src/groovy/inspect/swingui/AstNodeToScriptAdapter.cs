/*
 * Compiles Groovy source text up to a chosen compile phase and returns what an
 * AstNodeToScriptVisitor writes for the AST at that phase, or an error report in its place.
 * Dynamic calls go through a lazily built array of 57 call sites whose method names come from
 * FillCallSiteNames; the array is held by a soft reference and rebuilt whenever it has been
 * cleared. Method and property access are routed to a MetaClass that is created on first need and
 * cached per instance. The shorter compileToScript overloads supply defaults and call the
 * five-argument form, and main is a command-line entry that reads a file name and a phase number,
 * compiles the file and prints the result.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.ralnodor.groovy.runtime;
using org.ralnodor.groovy.runtime.callsite;
using org.ralnodor.groovy.runtime.typehandling;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.control;
using groovy.lang;

namespace groovy.inspect.swingui {
[Implements(new string[] {@"groovy.lang.GroovyObject"})]
[SourceFile(@"AstNodeToScriptAdapter.groovy")]
public partial class AstNodeToScriptAdapter : java.lang.Object, groovy.lang.GroovyObject {
    
    // Read by main when it picks a call-site block: when true, main uses slots 0 to 15 instead of
    // 16 to 31.
    [NonSerialized]
    public static bool MetaClassBypassed;

    // Per-instance cache, filled by the constructor, returned by getMetaClass and replaced by
    // setMetaClass.
    [NonSerialized]
    private groovy.lang.MetaClass metaClass;
    public static long __timeStamp;

    public static long __timeStamp__239_neverHappen1411651303809;
    
    // Soft reference, so the call-site array can be reclaimed under memory pressure; GetCallSites
    // rebuilds it on the next use.
    private static java.lang.@ref.SoftReference callSiteArrayRef;
    
    // Filled lazily by GetCallerId and passed to Class.forName in LoadClassByName.
    [SpecialName]
    private static ikvm.@internal.CallerID callerId;
    
    [SpecialName]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void EmptyInit() {
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static org.ralnodor.groovy.runtime.callsite.CallSite[] GetCallSites() {
        CallSiteArray t;
        // Rebuilds when the reference is null (after ResetCallSites) or has been cleared. The
        // local t holds the array strongly, so it cannot be reclaimed between this check and the
        // return.
        if (callSiteArrayRef == null || (t = (CallSiteArray) callSiteArrayRef.get()) == null) {
            t = CreateCallSiteArray();
            callSiteArrayRef = new java.lang.@ref.SoftReference(t);
        }
        return t.afeh;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected internal virtual groovy.lang.MetaClass CreateMetaClass() {
        // Subclasses get their metaclass through ScriptBytecodeAdapter.initMetaClass. The exact
        // class looks up its ClassInfo once from the runtime class and keeps reusing it.
        if ((object) GetType() != (object) typeof(AstNodeToScriptAdapter)) {
            return org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.initMetaClass(this);
        }
        ClassInfo info = rsk;
        if (info == null) {
            rsk = info = ClassInfo.getClassInfo(java.lang.Object.instancehelper_getClass(this));
        }
        return info.getMetaClass();
    }
    
    [LineNumberTable(new byte[] {159, 121, 76, 156, 159, 41, 127, 16, 127, 11, 127, 29, 127, 20, 152, 191, 34, 118, 190, 159, 10, 118, 124, 159, 4})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual string compileToScript(string script, int compilePhase, java.lang.ClassLoader classLoader, bool showScriptFreeForm, bool showScriptClass) {
        org.ralnodor.groovy.runtime.callsite.CallSite[] callSites = GetCallSites();
        // The StringWriter is held in a Reference so that the object built in the
        // CompilationFailedException handler reaches the same writer that the visitor and the
        // error lines write to.
        Reference writer = new Reference(callSites[32].callConstructor(ClassLiteral<java.io.StringWriter>.Value));
        // When no loader is given, a new GroovyClassLoader is built whose parent is the class
        // loader of this object's class (slots 35, 34 and 33).
        if (!DefaultTypeTransformation.booleanUnbox(classLoader)) {
            classLoader = (java.lang.ClassLoader) ScriptBytecodeAdapter.castToType(callSites[33].callConstructor(ClassLiteral<GroovyClassLoader>.Value, callSites[34].callGetProperty(callSites[35].callCurrent(this))), ClassLiteral<java.lang.ClassLoader>.Value);
        }
        // The name is "script" + System.currentTimeMillis() + ".groovy". For example, a clock
        // reading of 123456 gives "script123456.groovy", so calls made at different milliseconds
        // get different names.
        object scriptName = callSites[36].call(callSites[37].call("script", callSites[38].call(ClassLiteral<java.lang.System>.Value)), ".groovy");
        GroovyCodeSource codeSource = (GroovyCodeSource) ScriptBytecodeAdapter.castToType(callSites[39].callConstructor(ClassLiteral<GroovyCodeSource>.Value, script, scriptName, "/groovy/script"), ClassLiteral<GroovyCodeSource>.Value);
        // Uses CompilerConfiguration.DEFAULT, the code source's codeSource property and the chosen
        // loader.
        CompilationUnit unit = (CompilationUnit) ScriptBytecodeAdapter.castToType(callSites[40].callConstructor(ClassLiteral<CompilationUnit>.Value, callSites[41].callGetProperty(ClassLiteral<CompilerConfiguration>.Value), callSites[42].callGetProperty(codeSource), classLoader), ClassLiteral<CompilationUnit>.Value);
        // Registers a new visitor, writing into the shared writer with the two display flags, as
        // an operation of compilePhase. It must be registered before compile runs, or it would not
        // be called.
        callSites[43].call(unit, callSites[44].callConstructor(ClassLiteral<AstNodeToScriptVisitor>.Value, writer.get(), java.lang.Boolean.valueOf(showScriptFreeForm), java.lang.Boolean.valueOf(showScriptClass)), java.lang.Integer.valueOf(compilePhase));
        // The source is added under the generated name taken from codeSource.getName().
        callSites[45].call(unit, callSites[46].call(codeSource), script);
        try {
            // Compiles only up to compilePhase, so the visitor sees the AST as it stands at that
            // phase.
            callSites[47].call(unit, java.lang.Integer.valueOf(compilePhase));
        }
        catch (CompilationFailedException ex) {
            CompilationFailedException error = ByteCodeHelper.MapException<CompilationFailedException>(ex, ByteCodeHelper.MapFlags.NoRemapping);
            callSites[48].call(writer.get(), "Unable to produce AST for this phase due to earlier compilation error:");
            // Each line of the exception's message is passed to the object built here, which
            // shares the writer reference.
            callSites[49].call(callSites[50].callGetProperty(error), new anx(this, this, writer));
            callSites[51].call(writer.get(), "Fix the above error(s) and then press Refresh");
        }
        catch (System.Exception ex) {
            // Any other failure gets the same header and footer, with getMessage printed as a
            // single line in between.
            System.Exception error = ByteCodeHelper.MapException<System.Exception>(ex, ByteCodeHelper.MapFlags.None);
            callSites[52].call(writer.get(), "Unable to produce AST for this phase due to an error:");
            callSites[53].call(writer.get(), callSites[54].call(error));
            callSites[55].call(writer.get(), "Fix the above error(s) and then press Refresh");
        }
        // Whatever the visitor wrote before a failure stays in the writer, ahead of any error
        // lines.
        return ShortTypeHandling.castToString(callSites[56].call(writer.get()));
    }
    
    // Creates the metaclass on first call when the field is null, for example after
    // setMetaClass(null), and caches it.
    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual groovy.lang.MetaClass getMetaClass() {
        MetaClass mc;
        if ((mc = metaClass) != null) {
            return mc;
        }
        metaClass = CreateMetaClass();
        return metaClass;
    }
    
    // Builds the array if needed and then drops the reference, so the next GetCallSites call
    // creates a fresh array.
    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void ResetCallSites() {
        GetCallSites();
        callSiteArrayRef = null;
    }
    
    // Each index is a call-site slot. Slots 0–15 and 16–31 hold the same sequence of names, one
    // block for each offset in main. Slots 32–56 belong to the five-argument compileToScript.
    private static void FillCallSiteNames(string[] names) {
        names[0] = "length";
        names[1] = "println";
        names[2] = "<$constructor$>";
        names[3] = "getAt";
        names[4] = "fromPhaseNumber";
        names[5] = "getAt";
        names[6] = "exists";
        names[7] = "println";
        names[8] = "getAt";
        names[9] = "println";
        names[10] = "getAt";
        names[11] = "println";
        names[12] = "compileToScript";
        names[13] = "<$constructor$>";
        names[14] = "text";
        names[15] = "getPhaseNumber";
        names[16] = "length";
        names[17] = "println";
        names[18] = "<$constructor$>";
        names[19] = "getAt";
        names[20] = "fromPhaseNumber";
        names[21] = "getAt";
        names[22] = "exists";
        names[23] = "println";
        names[24] = "getAt";
        names[25] = "println";
        names[26] = "getAt";
        names[27] = "println";
        names[28] = "compileToScript";
        names[29] = "<$constructor$>";
        names[30] = "text";
        names[31] = "getPhaseNumber";
        names[32] = "<$constructor$>";
        names[33] = "<$constructor$>";
        names[34] = "classLoader";
        names[35] = "getClass";
        names[36] = "plus";
        names[37] = "plus";
        names[38] = "currentTimeMillis";
        names[39] = "<$constructor$>";
        names[40] = "<$constructor$>";
        names[41] = "DEFAULT";
        names[42] = "codeSource";
        names[43] = "addPhaseOperation";
        names[44] = "<$constructor$>";
        names[45] = "addSource";
        names[46] = "getName";
        names[47] = "compile";
        names[48] = "println";
        names[49] = "eachLine";
        names[50] = "message";
        names[51] = "println";
        names[52] = "println";
        names[53] = "println";
        names[54] = "getMessage";
        names[55] = "println";
        names[56] = "toString";
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static CallSiteArray CreateCallSiteArray() {
        // The size must be one more than the highest slot used (56). A new call site needs both a
        // larger size and a name at its index.
        string[] names = new string[57];
        FillCallSiteNames(names);
        CallSiteArray.afel();
        return new CallSiteArray(ClassLiteral<AstNodeToScriptAdapter>.Value, names);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public AstNodeToScriptAdapter() {
        // The call sites are made ready before the metaclass is created.
        GetCallSites();
        metaClass = CreateMetaClass();
    }
    
    [LineNumberTable(new byte[] {159, 130, 102, 127, 44, 248, 69, 127, 20, 127, 30, 118, 127, 44, 105, 159, 43, 255, 32, 51, 127, 12, 249, 69, 127, 22, 127, 34, 119, 127, 46, 106, 159, 43})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void main(params string[] args) {
        org.ralnodor.groovy.runtime.callsite.CallSite[] callSites = GetCallSites();
        // Chooses which copy of main's call sites to use: 16 when the checked runtime conditions
        // all hold and MetaClassBypassed is false, otherwise 0. Both blocks have the same names,
        // so the calls behave alike.
        int offset = BytecodeInterface8.isOrigInt() && BytecodeInterface8.isOrigZ() && !AstNodeToScriptAdapter.MetaClassBypassed && !BytecodeInterface8.disabledStandardMetaClass() ? 16 : 0;
        java.lang.Class adapterClass = ClassLiteral<AstNodeToScriptAdapter>.Value;
        // A null argument array, or one with fewer than two entries, prints the usage text and
        // returns. For example, one argument gives length 1 < 2. Entries after the second are
        // ignored.
        if (!DefaultTypeTransformation.booleanUnbox(args) || ScriptBytecodeAdapter.compareLessThan(callSites[offset].callGetProperty(args), java.lang.Integer.valueOf(2))) {
            callSites[offset + 1].callStatic(adapterClass, "\nUsage: java groovy.inspect.swingui.AstNodeToScriptAdapter [filename] [compilephase]\nwhere [filename] is a Groovy script\nand [compilephase] is a valid Integer based org.ralnodor.groovy.control.CompilePhase");
            return;
        }
        // args[0] is wrapped as a File path; args[1] is converted to int and passed to
        // CompilePhase.fromPhaseNumber.
        object script = callSites[offset + 2].callConstructor(ClassLiteral<java.io.File>.Value, ScriptBytecodeAdapter.createPojoWrapper(ShortTypeHandling.castToString(callSites[offset + 3].call(args, java.lang.Integer.valueOf(0))), ClassLiteral<string>.Value));
        object compilePhase = callSites[offset + 4].call(ClassLiteral<CompilePhase>.Value, ScriptBytecodeAdapter.createPojoWrapper(java.lang.Integer.valueOf(DefaultTypeTransformation.intUnbox(ScriptBytecodeAdapter.asType(callSites[offset + 5].call(args, java.lang.Integer.valueOf(1)), java.lang.Integer.TYPE))), java.lang.Integer.TYPE));
        // A missing file reports its name and stops without compiling.
        if (!DefaultTypeTransformation.booleanUnbox(callSites[offset + 6].call(script))) {
            GStringImpl.afar();
            callSites[offset + 7].callStatic(adapterClass, new GStringImpl(new object[] { callSites[offset + 8].call(args, java.lang.Integer.valueOf(0)) }, new string[] { "File ", " cannot be found." }));
        } else if (ScriptBytecodeAdapter.compareEqual(compilePhase, null)) {
            GStringImpl.afar();
            callSites[offset + 9].callStatic(adapterClass, new GStringImpl(new object[] { callSites[offset + 10].call(args, java.lang.Integer.valueOf(1)) }, new string[] { "Compile phase ", " cannot be mapped to a org.ralnodor.groovy.control.CompilePhase." }));
        } else {
            // Creates a new adapter and calls compileToScript(file text, phase number) with no
            // class loader, so a GroovyClassLoader is created. The result is printed.
            callSites[offset + 11].callStatic(adapterClass, callSites[offset + 12].call(callSites[offset + 13].callConstructor(adapterClass), callSites[offset + 14].callGetProperty(script), callSites[offset + 15].call(compilePhase)));
        }
    }
    
    // The name goes through a GString with empty text on both sides and is cast back to a String.
    // The call is then dispatched on this class with args spread into the argument list.
    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object InvokeMethodDynamic(string name, object args) {
        GetCallSites();
        GStringImpl.afar();
        return ScriptBytecodeAdapter.invokeMethodOnCurrentN(ClassLiteral<AstNodeToScriptAdapter>.Value, this, ShortTypeHandling.castToString(new GStringImpl(new object[] { name }, new string[] { "", "" })), ScriptBytecodeAdapter.despreadList(new object[0], new object[] { args }, new int[] { 0 }));
    }
    
    // Sets the named property through ScriptBytecodeAdapter, resolving the name the same way as
    // InvokeMethodDynamic.
    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void SetGroovyProperty(string name, object value) {
        GetCallSites();
        object _value = value;
        GStringImpl.afar();
        ScriptBytecodeAdapter.setGroovyObjectProperty(_value, ClassLiteral<AstNodeToScriptAdapter>.Value, this, ShortTypeHandling.castToString(new GStringImpl(new object[] { name }, new string[] { "", "" })));
    }
    
    // Reads the named property through ScriptBytecodeAdapter, with the same name handling.
    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object GetGroovyProperty(string name) {
        GetCallSites();
        GStringImpl.afar();
        return ScriptBytecodeAdapter.getGroovyObjectProperty(ClassLiteral<AstNodeToScriptAdapter>.Value, this, ShortTypeHandling.castToString(new GStringImpl(new object[] { name }, new string[] { "", "" })));
    }
    
    // showScriptClass defaults to true.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual string compileToScript(string script, int compilePhase, java.lang.ClassLoader classLoader, bool showScriptFreeForm) {
        bool showScriptFreeForm2 = showScriptFreeForm;
        GetCallSites();
        return compileToScript(script, compilePhase, classLoader, showScriptFreeForm2, true);
    }
    
    // Both display flags default to true.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual string compileToScript(string script, int compilePhase, java.lang.ClassLoader classLoader) {
        GetCallSites();
        return compileToScript(script, compilePhase, classLoader, true, true);
    }
    
    // Passes a null loader, so the five-argument form builds a GroovyClassLoader from this class's
    // loader.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual string compileToScript(string script, int compilePhase) {
        GetCallSites();
        return compileToScript(script, compilePhase, ((java.lang.ClassLoader) null), true, true);
    }
    
    // getMetaClass returns whatever is stored here without rebuilding, unless it is null.
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void setMetaClass(groovy.lang.MetaClass mc) {
        metaClass = mc;
    }
    
    // Goes through getMetaClass, so a cleared metaclass is recreated before dispatch.
    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object invokeMethod(string str, object obj) {
        return ((MetaObjectProtocol) this.getMetaClass()).invokeMethod(this, str, obj);
    }
    
    // Reads the property through the instance's metaclass, creating it first if the field is null.
    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object getProperty(string str) {
        return ((MetaObjectProtocol) this.getMetaClass()).getProperty(this, str);
    }
    
    // Writes the property through the instance's metaclass, creating it first if the field is
    // null.
    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void setProperty(string str, object obj) {
        ((MetaObjectProtocol) this.getMetaClass()).setProperty(this, str, obj);
    }
    
    static AstNodeToScriptAdapter() {
        // Leaves the call-site reference null, so the constructor or first static call builds the
        // array.
        AstNodeToScriptAdapter.ResetCallSites();
        AstNodeToScriptAdapter.__timeStamp__239_neverHappen1411651303809 = 0L;
        AstNodeToScriptAdapter.__timeStamp = 1411651303809L;
    }
    
    // This method and those below forward the java.lang.Object members to the IKVM instance
    // helpers or to the base class.
    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void Wait() {
        java.lang.Object.instancehelper_wait(this);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual string ToJavaString() {
        return base.toString();
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void Wait(long l) {
        java.lang.Object.instancehelper_wait(this, l);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void Wait(long l, int i) {
        java.lang.Object.instancehelper_wait(this, l, i);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void Notify() {
        java.lang.Object.instancehelper_notify(this);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void NotifyAll() {
        java.lang.Object.instancehelper_notifyAll(this);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual java.lang.Class GetClass() {
        return java.lang.Object.instancehelper_getClass(this);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual object Clone() {
        return base.clone();
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual bool Equals(object obj) {
        return base.equals(obj);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual int GetHashCode() {
        return base.hashCode();
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public virtual void Finalize() {
        base.finalize();
    }
    
    // Loads the class through Class.forName using this class's caller id. A ClassNotFoundException
    // is rethrown as NoClassDefFoundError with the same message.
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
    internal static java.lang.Class LoadClassByName(string name) {
        try {
            return java.lang.Class.forName(name, GetCallerId());
        }
        catch (ClassNotFoundException ex) {
            ClassNotFoundException error = ByteCodeHelper.MapException<ClassNotFoundException>(ex, ByteCodeHelper.MapFlags.NoRemapping);
            string message = java.lang.Throwable.instancehelper_getMessage(error);
            java.lang.Throwable.__n350b49d78442d68bfb57f494();
            throw new NoClassDefFoundError(message);
        }
    }
    
    // Created on first call and reused afterwards; there is no locking, so concurrent first calls
    // may each create one.
    [SpecialName]
    private static ikvm.@internal.CallerID GetCallerId() {
        if (AstNodeToScriptAdapter.callerId == null) {
            AstNodeToScriptAdapter.callerId = new CallerIdKey();
        }
        return AstNodeToScriptAdapter.callerId;
    }
    
    // Private nested type, so only this class can create the caller id instance it passes to
    // Class.forName.
    private sealed class CallerIdKey : ikvm.@internal.CallerID {
        
        internal CallerIdKey() {
        }
    }
}
}
