/*
 * A compiler resolve visitor that sends resolution errors to a shared error collector instead of
 * reporting them through its base class. It also acts as a Groovy object, with its own metaclass
 * and a lazily built array of call sites. The addError override is the one method with behaviour
 * of its own. It uses call sites 0 to 9 to build a syntax error from the message and the node's
 * start and end positions, then hands that error to the errorCollector found on the value held in
 * ctx. Most other public methods forward to the same-named ResolveVisitor or Java object members
 * under PascalCase names. ctx has to hold a value before any error is reported, because addError
 * reads it directly.
 */
namespace groovy.text.markup
{
// The attributes record this as a Java inner class that implements GroovyObject and is declared
// inside MarkupTemplateTypeCheckingExtension.buildNodeFromString. The methodMissing and
// propertyMissing handlers near the end forward to that enclosing class.
[global::IKVM.Attributes.InnerClassAttribute((string)null, (global::IKVM.Attributes.Modifiers)1)]
[global::IKVM.Attributes.ImplementsAttribute(new string[]{"groovy.lang.GroovyObject"})]
[global::IKVM.Attributes.EnclosingMethodAttribute("groovy.text.markup.MarkupTemplateTypeCheckingExtension", "buildNodeFromString", "(Ljava.lang.String;Lorg.ralnodor.groovy.transform.stc.TypeCheckingContext;)Lorg.ralnodor.gr" +
    "oovy.ast.ClassNode;")]
[global::IKVM.Attributes.SourceFileAttribute("MarkupTemplateTypeCheckingExtension.groovy")]
#pragma warning disable 1591
public partial class MarkupTemplateResolveVisitor : org.ralnodor.groovy.control.ResolveVisitor, groovy.lang.GroovyObject
{
    [global::System.NonSerialized]
    public static bool IsInitialized;
    // Per-instance metaclass cache, filled lazily by getMetaClass. It is excluded from .NET
    // serialization, so a deserialized instance starts with null here and gets a new metaclass on
    // first use.
    [global::System.NonSerialized]
    private groovy.lang.MetaClass metaClass;
    // Holder whose current value supplies the errorCollector and source properties that addError
    // reads. It is read again for every error, so replacing the held value sends later errors
    // somewhere else.
    public global::groovy.lang.Reference ctx;
    public global::java.lang.Class TemplateClass;
    // Soft reference to the shared call-site array, so the runtime may reclaim the array under
    // memory pressure. GetCallSites rebuilds the array whenever this is null or has been cleared.
    private static global::java.lang.@ref.SoftReference callSiteArrayReference;
    // Created on the first GetCallerId call and then reused by every later LoadClass call.
    private static global::ikvm.@internal.CallerID callerId;
    
    // Runs ClearCallSiteCache once, when the type is first used. That builds a call-site array and
    // then drops the reference, so the array actually used is created on the first later
    // GetCallSites call.
    static MarkupTemplateResolveVisitor() {
        ClearCallSiteCache();
    }
    
    // The body is empty. Calling any static member first runs the static constructor, so a call
    // here forces the type's static setup without doing anything else. NoInlining keeps the call
    // from being folded away.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void Touch() {
    }
    
    // Returns the shared call-site array. It builds the array from the name table when none exists
    // yet or when the soft reference has been cleared.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static global::org.ralnodor.groovy.runtime.callsite.CallSite[] GetCallSites() {
        global::org.ralnodor.groovy.runtime.callsite.CallSiteArray callSiteArray;
        // The assignment inside the condition reads the soft reference only once. A collection
        // between the null test and the use therefore cannot produce a null array.
        if (callSiteArrayReference == null || (callSiteArray = (global::org.ralnodor.groovy.runtime.callsite.CallSiteArray)callSiteArrayReference.get()) == null) {
            callSiteArray = CreateCallSiteArray();
            // Only a newly built array gets wrapped. A live array is reused as it is, so all
            // callers share the same call sites until the reference is cleared.
            callSiteArrayReference = new global::java.lang.@ref.SoftReference(callSiteArray);
        }
        // addError indexes the returned afeh array by the positions set in InitCallSiteNames, so
        // the two must stay in step.
        return callSiteArray.afeh;
    }
    
    // Builds the metaclass used when none is cached yet.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal virtual global::groovy.lang.MetaClass InitMetaClass() {
        // A subclass gets its metaclass from the runtime for its own type, so it never shares the
        // class info cached for this exact type.
        if (GetType() != typeof(MarkupTemplateResolveVisitor)) {
            return global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.initMetaClass(this);
        }
        // staticClassInfo is a static cache shared by every instance of this exact type. The
        // ClassInfo lookup therefore runs only while the cache is empty.
        global::org.ralnodor.groovy.reflection.ClassInfo classInfo = staticClassInfo;
        if (classInfo == null) {
            staticClassInfo = classInfo = global::org.ralnodor.groovy.reflection.ClassInfo.getClassInfo(global::java.lang.Object.instancehelper_getClass(this));
        }
        return classInfo.getMetaClass();
    }
    
    // Returns the cached metaclass and creates it through InitMetaClass on first use. After
    // setMetaClass(null), the next call creates one again.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual global::groovy.lang.MetaClass getMetaClass() {
        global::groovy.lang.MetaClass current = metaClass;
        if (current != null) {
            return current;
        }
        // The result is stored before it is returned, so later calls skip InitMetaClass.
        metaClass = InitMetaClass();
        return metaClass;
    }
    
    // Replaces the metaclass that invokeMethod, getProperty and setProperty dispatch through.
    // Passing null makes the next getMetaClass call build a new one.
    public virtual void setMetaClass(global::groovy.lang.MetaClass mc) {
        metaClass = mc;
    }
    
    // Drops the cached call-site array so that the next GetCallSites call builds a fresh one.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ClearCallSiteCache() {
        // The array built by this call is dropped straight away by the next line; only a null
        // reference remains afterwards.
        GetCallSites();
        callSiteArrayReference = null;
    }
    
    // Fills the ten call-site names in the exact order addError uses them. Slot 0 reports the
    // error, slots 1 and 9 read errorCollector and source, slots 2 and 3 call constructors, slot 4
    // concatenates, and slots 5 to 8 read the node's start and end positions.
    private static void InitCallSiteNames(string[] names) {
        names[0] = "addErrorAndContinue";
        names[1] = "errorCollector";
        // Two constructor slots are needed because addError creates two objects, a SyntaxException
        // nested inside a SyntaxErrorMessage.
        names[2] = "<$constructor$>";
        names[3] = "<$constructor$>";
        // addError uses plus to append a newline to the error message.
        names[4] = "plus";
        // Slots 5 to 8 supply the four position arguments of the SyntaxException, in the order
        // line, column, last line, last column.
        names[5] = "getLineNumber";
        names[6] = "getColumnNumber";
        names[7] = "getLastLineNumber";
        names[8] = "getLastColumnNumber";
        names[9] = "source";
    }
    
    // Sizes the name table at ten, one entry per call site. Adding a call site means raising this
    // count and extending InitCallSiteNames together.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static global::org.ralnodor.groovy.runtime.callsite.CallSiteArray CreateCallSiteArray() {
        string[] names = new string[10];
        InitCallSiteNames(names);
        // Binds the call sites to this class, so they resolve names from its point of view.
        return new global::org.ralnodor.groovy.runtime.callsite.CallSiteArray(global::ikvm.@internal.ClassLiteral<MarkupTemplateResolveVisitor>.Value, names);
    }
    
    // Turns a name into a string by interpolating it into a GString with empty text on both sides.
    // For example, foo comes back as foo, but now as a plain String produced by the Groovy
    // runtime.
    private static string ToDynamicName(string name) {
        return global::org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToString(new global::org.ralnodor.groovy.runtime.GStringImpl(new object[]{name}, new string[]{"", ""}));
    }
    
    // Calls a method on this object by name, as if from inside this class, with args spread into
    // the argument list.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual object InvokeDynamicMethod(string name, object args) {
        GetCallSites();
        // despreadList with spread position 0 treats args as a spread value. An array or list
        // passed as args therefore becomes separate arguments rather than a single one.
        return global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.invokeMethodOnCurrentN(global::ikvm.@internal.ClassLiteral<MarkupTemplateResolveVisitor>.Value, this, ToDynamicName(name), global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.despreadList(new object[0], new object[]{args}, new int[]{0}));
    }
    
    // Sets a property on this object by name through the Groovy runtime, with this class as the
    // sender.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void SetDynamicProperty(string name, object value) {
        GetCallSites();
        global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.setGroovyObjectProperty(value, global::ikvm.@internal.ClassLiteral<MarkupTemplateResolveVisitor>.Value, this, ToDynamicName(name));
    }
    
    // Reads a property on this object by name through the Groovy runtime, with this class as the
    // sender.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual object GetDynamicProperty(string name) {
        GetCallSites();
        return global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.getGroovyObjectProperty(global::ikvm.@internal.ClassLiteral<MarkupTemplateResolveVisitor>.Value, this, ToDynamicName(name));
    }
    
    // Adds no behaviour of its own. It calls ResolveVisitor's version non-virtually, so a subclass
    // override of the lower-case method is bypassed when this wrapper is used. The same holds for
    // every Visit and Transform wrapper below.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual global::org.ralnodor.groovy.ast.expr.Expression TransformBinaryExpression(global::org.ralnodor.groovy.ast.expr.BinaryExpression be) {
        return base.transformBinaryExpression(be);
    }
    
    // Forwards to the base visitor's handling of array expressions.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitArrayExpression(global::org.ralnodor.groovy.ast.expr.ArrayExpression ae) {
        base.visitArrayExpression(ae);
    }
    
    // Forwards to the base visitor's handling of continue statements.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitContinueStatement(global::org.ralnodor.groovy.ast.stmt.ContinueStatement cs) {
        base.visitContinueStatement(cs);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitTernaryExpression(global::org.ralnodor.groovy.ast.expr.TernaryExpression te) {
        base.visitTernaryExpression(te);
    }
    
    // Forwards to the base visitor's handling of constant expressions.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitConstantExpression(global::org.ralnodor.groovy.ast.expr.ConstantExpression ce) {
        base.visitConstantExpression(ce);
    }
    
    // Forwards to the base visitor's handling of variable expressions, without going through the
    // transform path.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitVariableExpression(global::org.ralnodor.groovy.ast.expr.VariableExpression ve) {
        base.visitVariableExpression(ve);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitBreakStatement(global::org.ralnodor.groovy.ast.stmt.BreakStatement bs) {
        base.visitBreakStatement(bs);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitUnaryMinusExpression(global::org.ralnodor.groovy.ast.expr.UnaryMinusExpression ume) {
        base.visitUnaryMinusExpression(ume);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitAnnotations(global::org.ralnodor.groovy.ast.AnnotatedNode an) {
        base.visitAnnotations(an);
    }
    
    // Returns the runtime Java class of this instance, which is the subclass's class when called
    // on a subclass.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual global::java.lang.Class GetJavaClass() {
        return global::java.lang.Object.instancehelper_getClass(this);
    }
    
    // Forwards a statement that forms a class member's body to the base visitor.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitClassCodeContainer(global::org.ralnodor.groovy.ast.stmt.Statement s) {
        base.visitClassCodeContainer(s);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitDeclarationExpression(global::org.ralnodor.groovy.ast.expr.DeclarationExpression de) {
        base.visitDeclarationExpression(de);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitListExpression(global::org.ralnodor.groovy.ast.expr.ListExpression le) {
        base.visitListExpression(le);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitPostfixExpression(global::org.ralnodor.groovy.ast.expr.PostfixExpression pe) {
        base.visitPostfixExpression(pe);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitSynchronizedStatement(global::org.ralnodor.groovy.ast.stmt.SynchronizedStatement ss) {
        base.visitSynchronizedStatement(ss);
    }
    
    // Runs the base transform for method calls and returns the possibly replaced expression;
    // callers should use the returned node rather than mce.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual global::org.ralnodor.groovy.ast.expr.Expression TransformMethodCallExpression(global::org.ralnodor.groovy.ast.expr.MethodCallExpression mce) {
        return base.transformMethodCallExpression(mce);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitCastExpression(global::org.ralnodor.groovy.ast.expr.CastExpression ce) {
        base.visitCastExpression(ce);
    }
    
    // Calls the Java hashCode inherited through ResolveVisitor directly, bypassing any override
    // further down.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual int GetHashCodeValue() {
        return base.hashCode();
    }
    
    // Runs the base transform for property expressions; the result may be a different node from
    // pe.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual global::org.ralnodor.groovy.ast.expr.Expression TransformPropertyExpression(global::org.ralnodor.groovy.ast.expr.PropertyExpression pe) {
        return base.transformPropertyExpression(pe);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitStaticMethodCallExpression(global::org.ralnodor.groovy.ast.expr.StaticMethodCallExpression smce) {
        base.visitStaticMethodCallExpression(smce);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitFieldExpression(global::org.ralnodor.groovy.ast.expr.FieldExpression fe) {
        base.visitFieldExpression(fe);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitThrowStatement(global::org.ralnodor.groovy.ast.stmt.ThrowStatement ts) {
        base.visitThrowStatement(ts);
    }
    
    // Calls ResolveVisitor's own addError rather than the override below. Errors sent through this
    // wrapper therefore take the base reporting path and never reach the collector in ctx.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void AddError(string str, global::org.ralnodor.groovy.ast.ASTNode astn) {
        base.addError(str, astn);
    }
    
    // Replaces the resolver that the base visitor uses to look up class nodes.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void SetClassNodeResolver(global::org.ralnodor.groovy.control.ClassNodeResolver cnr) {
        base.setClassNodeResolver(cnr);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitSwitch(global::org.ralnodor.groovy.ast.stmt.SwitchStatement ss) {
        base.visitSwitch(ss);
    }
    
    // Forwards a whole class node to the base visitor.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitClass(global::org.ralnodor.groovy.ast.ClassNode cn) {
        base.visitClass(cn);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitTryCatchFinally(global::org.ralnodor.groovy.ast.stmt.TryCatchStatement tcs) {
        base.visitTryCatchFinally(tcs);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitEmptyStatement(global::org.ralnodor.groovy.ast.stmt.EmptyStatement es) {
        base.visitEmptyStatement(es);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitClosureListExpression(global::org.ralnodor.groovy.ast.expr.ClosureListExpression cle) {
        base.visitClosureListExpression(cle);
    }
    
    // Runs the base transform for annotation constants and returns its result.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual global::org.ralnodor.groovy.ast.expr.Expression TransformAnnotationConstantExpression(global::org.ralnodor.groovy.ast.expr.AnnotationConstantExpression ace) {
        return base.transformAnnotationConstantExpression(ace);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitReturnStatement(global::org.ralnodor.groovy.ast.stmt.ReturnStatement rs) {
        base.visitReturnStatement(rs);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitCatchStatement(global::org.ralnodor.groovy.ast.stmt.CatchStatement cs) {
        base.visitCatchStatement(cs);
    }
    
    // Forwards a method node to the base visitor.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitMethod(global::org.ralnodor.groovy.ast.MethodNode mn) {
        base.visitMethod(mn);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitWhileLoop(global::org.ralnodor.groovy.ast.stmt.WhileStatement ws) {
        base.visitWhileLoop(ws);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitClassExpression(global::org.ralnodor.groovy.ast.expr.ClassExpression ce) {
        base.visitClassExpression(ce);
    }
    
    // Returns the Java toString inherited through ResolveVisitor.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual string ToStringValue() {
        return base.toString();
    }
    
    // Starts resolution of a class node within a source unit. Any call the base makes to addError
    // while doing so is dispatched virtually to the override below.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void StartResolving(global::org.ralnodor.groovy.ast.ClassNode cn, global::org.ralnodor.groovy.control.SourceUnit su) {
        base.startResolving(cn, su);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitBinaryExpression(global::org.ralnodor.groovy.ast.expr.BinaryExpression be) {
        base.visitBinaryExpression(be);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitConstructorCallExpression(global::org.ralnodor.groovy.ast.expr.ConstructorCallExpression cce) {
        base.visitConstructorCallExpression(cce);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitForLoop(global::org.ralnodor.groovy.ast.stmt.ForStatement fs) {
        base.visitForLoop(fs);
    }
    
    // Runs the base transform for constructor calls; callers must use the returned expression.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual global::org.ralnodor.groovy.ast.expr.Expression TransformConstructorCallExpression(global::org.ralnodor.groovy.ast.expr.ConstructorCallExpression cce) {
        return base.transformConstructorCallExpression(cce);
    }
    
    // Visits each expression of the given list through the base visitor.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitListOfExpressions(global::java.util.List l) {
        base.visitListOfExpressions(l);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitConstructor(global::org.ralnodor.groovy.ast.ConstructorNode cn) {
        base.visitConstructor(cn);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitGStringExpression(global::org.ralnodor.groovy.ast.expr.GStringExpression gse) {
        base.visitGStringExpression(gse);
    }
    
    // General entry point of the base transform for any expression. The result may replace e in
    // the tree.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual global::org.ralnodor.groovy.ast.expr.Expression Transform(global::org.ralnodor.groovy.ast.expr.Expression e) {
        return base.transform(e);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitMethodCallExpression(global::org.ralnodor.groovy.ast.expr.MethodCallExpression mce) {
        base.visitMethodCallExpression(mce);
    }
    
    // Waits on this object's monitor with Java wait semantics. The caller must hold the monitor,
    // and the wait ends on notify, notifyAll or interruption.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void WaitMonitor() {
        global::java.lang.Object.instancehelper_wait(this);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitRangeExpression(global::org.ralnodor.groovy.ast.expr.RangeExpression re) {
        base.visitRangeExpression(re);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitExpressionStatement(global::org.ralnodor.groovy.ast.stmt.ExpressionStatement es) {
        base.visitExpressionStatement(es);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitProperty(global::org.ralnodor.groovy.ast.PropertyNode pn) {
        base.visitProperty(pn);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitMapEntryExpression(global::org.ralnodor.groovy.ast.expr.MapEntryExpression mee) {
        base.visitMapEntryExpression(mee);
    }
    
    // Returns the source unit the base visitor is currently working on.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual global::org.ralnodor.groovy.control.SourceUnit GetSourceUnit() {
        return base.getSourceUnit();
    }
    
    // Runs the base transform for closures and returns its result.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual global::org.ralnodor.groovy.ast.expr.Expression TransformClosureExpression(global::org.ralnodor.groovy.ast.expr.ClosureExpression ce) {
        return base.transformClosureExpression(ce);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitMapExpression(global::org.ralnodor.groovy.ast.expr.MapExpression me) {
        base.visitMapExpression(me);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitBitwiseNegationExpression(global::org.ralnodor.groovy.ast.expr.BitwiseNegationExpression bne) {
        base.visitBitwiseNegationExpression(bne);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitStatement(global::org.ralnodor.groovy.ast.stmt.Statement s) {
        base.visitStatement(s);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitField(global::org.ralnodor.groovy.ast.FieldNode fn) {
        base.visitField(fn);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitCaseStatement(global::org.ralnodor.groovy.ast.stmt.CaseStatement cs) {
        base.visitCaseStatement(cs);
    }
    
    // Wakes one thread waiting on this object's monitor. The caller must hold the monitor.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void NotifyMonitor() {
        global::java.lang.Object.instancehelper_notify(this);
    }
    
    // Wakes every thread waiting on this object's monitor. The caller must hold the monitor.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void NotifyAllMonitors() {
        global::java.lang.Object.instancehelper_notifyAll(this);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitObjectInitializerStatements(global::org.ralnodor.groovy.ast.ClassNode cn) {
        base.visitObjectInitializerStatements(cn);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitSpreadMapExpression(global::org.ralnodor.groovy.ast.expr.SpreadMapExpression sme) {
        base.visitSpreadMapExpression(sme);
    }
    
    // The flag is passed unchanged to the base method, which uses it to tell constructors from
    // plain methods.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitConstructorOrMethod(global::org.ralnodor.groovy.ast.MethodNode mn, bool b) {
        base.visitConstructorOrMethod(mn, b);
    }
    
    // Forwards a module's imports to the base visitor.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitImports(global::org.ralnodor.groovy.ast.ModuleNode mn) {
        base.visitImports(mn);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitMethodPointerExpression(global::org.ralnodor.groovy.ast.expr.MethodPointerExpression mpe) {
        base.visitMethodPointerExpression(mpe);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitClosureExpression(global::org.ralnodor.groovy.ast.expr.ClosureExpression ce) {
        base.visitClosureExpression(ce);
    }
    
    // Runs the base transform for declarations and returns the possibly replaced node.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual global::org.ralnodor.groovy.ast.expr.Expression TransformDeclarationExpression(global::org.ralnodor.groovy.ast.expr.DeclarationExpression de) {
        return base.transformDeclarationExpression(de);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitIfElse(global::org.ralnodor.groovy.ast.stmt.IfStatement @is) {
        base.visitIfElse(@is);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitPrefixExpression(global::org.ralnodor.groovy.ast.expr.PrefixExpression pe) {
        base.visitPrefixExpression(pe);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitBlockStatement(global::org.ralnodor.groovy.ast.stmt.BlockStatement bs) {
        base.visitBlockStatement(bs);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitShortTernaryExpression(global::org.ralnodor.groovy.ast.expr.ElvisOperatorExpression eoe) {
        base.visitShortTernaryExpression(eoe);
    }
    
    // Calls the inherited Java clone directly.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual object Clone() {
        return base.clone();
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitPackage(global::org.ralnodor.groovy.ast.PackageNode pn) {
        base.visitPackage(pn);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitSpreadExpression(global::org.ralnodor.groovy.ast.expr.SpreadExpression se) {
        base.visitSpreadExpression(se);
    }
    
    // Timed wait in which l is milliseconds and i is extra nanoseconds, as in Java's wait(long,
    // int). The caller must hold the monitor.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void WaitMonitorForTimed(long l, int i) {
        global::java.lang.Object.instancehelper_wait(this, l, i);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitTupleExpression(global::org.ralnodor.groovy.ast.expr.TupleExpression te) {
        base.visitTupleExpression(te);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitNotExpression(global::org.ralnodor.groovy.ast.expr.NotExpression ne) {
        base.visitNotExpression(ne);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitPropertyExpression(global::org.ralnodor.groovy.ast.expr.PropertyExpression pe) {
        base.visitPropertyExpression(pe);
    }
    
    // Runs the base transform for variables; the returned node may differ from ve.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual global::org.ralnodor.groovy.ast.expr.Expression TransformVariableExpression(global::org.ralnodor.groovy.ast.expr.VariableExpression ve) {
        return base.transformVariableExpression(ve);
    }
    
    // Runs the inherited Java finalize directly, whenever a caller invokes it.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void RunFinalizer() {
        base.finalize();
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitAttributeExpression(global::org.ralnodor.groovy.ast.expr.AttributeExpression ae) {
        base.visitAttributeExpression(ae);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitBooleanExpression(global::org.ralnodor.groovy.ast.expr.BooleanExpression be) {
        base.visitBooleanExpression(be);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitUnaryPlusExpression(global::org.ralnodor.groovy.ast.expr.UnaryPlusExpression upe) {
        base.visitUnaryPlusExpression(upe);
    }
    
    // Waits at most l milliseconds, as in Java's wait(long); zero means no time limit.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void WaitMonitorFor(long l) {
        global::java.lang.Object.instancehelper_wait(this, l);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitBytecodeExpression(global::org.ralnodor.groovy.classgen.BytecodeExpression be) {
        base.visitBytecodeExpression(be);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitDoWhileLoop(global::org.ralnodor.groovy.ast.stmt.DoWhileStatement dws) {
        base.visitDoWhileLoop(dws);
    }
    
    // Calls the Java equals inherited through ResolveVisitor directly.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual bool EqualsValue(object obj) {
        return base.equals(obj);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitAssertStatement(global::org.ralnodor.groovy.ast.stmt.AssertStatement @as) {
        base.visitAssertStatement(@as);
    }
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void VisitArgumentlistExpression(global::org.ralnodor.groovy.ast.expr.ArgumentListExpression ale) {
        base.visitArgumentlistExpression(ale);
    }
    
    // Reports the error into the collector reached through ctx and lets processing continue. For
    // example, a message such as unable to resolve class X becomes the same text plus a newline.
    // Together with expr's line, column, last line and last column it builds a SyntaxException,
    // which is wrapped with ctx's source in a SyntaxErrorMessage and passed to addErrorAndContinue
    // on ctx's errorCollector.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected internal override void addError(string msg, global::org.ralnodor.groovy.ast.ASTNode expr) {
        // Fetched once, so every call site below comes from the same array even if the soft
        // reference is cleared in the meantime.
        global::org.ralnodor.groovy.runtime.callsite.CallSite[] callSites = GetCallSites();
        // Inner arguments are evaluated before outer calls. The message, the positions and ctx's
        // error collector are all computed before the exception, the message wrapper and the final
        // report are built.
        callSites[0].call(
            callSites[1].callGetProperty(ctx.get()),
            callSites[2].callConstructor(
                global::ikvm.@internal.ClassLiteral<global::org.ralnodor.groovy.control.messages.SyntaxErrorMessage>.Value,
                callSites[3].callConstructor(
                    global::ikvm.@internal.ClassLiteral<global::org.ralnodor.groovy.syntax.SyntaxException>.Value,
                    global::org.ralnodor.groovy.runtime.ArrayUtil.createArray(
                        callSites[4].call(msg, "\n"),
                        callSites[5].call(expr),
                        callSites[6].call(expr),
                        callSites[7].call(expr),
                        callSites[8].call(expr))),
                callSites[9].callGetProperty(ctx.get())));
    }
    
    // Dispatches any method call by name through the metaclass. Names the metaclass cannot find
    // end up in methodMissing below, as usual for Groovy objects.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual object invokeMethod(string name, object args) {
        return ((global::groovy.lang.MetaObjectProtocol)getMetaClass()).invokeMethod(this, name, args);
    }
    
    // Sets a property by name through the metaclass; an unknown name reaches the two-argument
    // propertyMissing.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void setProperty(string name, object value) {
        ((global::groovy.lang.MetaObjectProtocol)getMetaClass()).setProperty(this, name, value);
    }
    
    // Reads a property by name through the metaclass; an unknown name reaches the one-argument
    // propertyMissing.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual object getProperty(string name) {
        return ((global::groovy.lang.MetaObjectProtocol)getMetaClass()).getProperty(this, name);
    }
    
    // Forwards a method this object lacks to the MarkupTemplateTypeCheckingExtension class object
    // as receiver. args is spread into separate arguments, as in InvokeDynamicMethod.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual object methodMissing(string name, object args) {
        GetCallSites();
        return global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.invokeMethodN(global::ikvm.@internal.ClassLiteral<MarkupTemplateResolveVisitor>.Value, global::ikvm.@internal.ClassLiteral<MarkupTemplateTypeCheckingExtension>.Value, ToDynamicName(name), global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.despreadList(new object[0], new object[]{args}, new int[]{0}));
    }
    
    // Writes an unknown property onto the MarkupTemplateTypeCheckingExtension class instead of
    // this object, passing null as the sender class.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual void propertyMissing(string name, object val) {
        GetCallSites();
        global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.setProperty(val, null, global::ikvm.@internal.ClassLiteral<MarkupTemplateTypeCheckingExtension>.Value, ToDynamicName(name));
    }
    
    // Reads an unknown property from the MarkupTemplateTypeCheckingExtension class, with this
    // class as the sender.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual object propertyMissing(string name) {
        GetCallSites();
        return global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.getProperty(global::ikvm.@internal.ClassLiteral<MarkupTemplateResolveVisitor>.Value, global::ikvm.@internal.ClassLiteral<MarkupTemplateTypeCheckingExtension>.Value, ToDynamicName(name));
    }
    
    // Loads a Java class by name using this class's caller identity.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static global::java.lang.Class LoadClass(string className) {
        try {
            return global::java.lang.Class.forName(className, GetCallerId());
        } catch (global::java.lang.ClassNotFoundException e) {
            // Turns a missing class into NoClassDefFoundError. The original message is kept, but
            // the ClassNotFoundException is not attached as its cause.
            throw new global::java.lang.NoClassDefFoundError(e.getMessage());
        }
    }
    
    // Creates the caller identity on first use and then returns the same instance.
    private static global::ikvm.@internal.CallerID GetCallerId() {
        if (callerId == null) {
            callerId = new CallerIdSentinel();
        }
        return callerId;
    }
    
    // An empty CallerID subtype; LoadClass passes an instance of it to Class.forName as the caller
    // identity.
    private sealed class CallerIdSentinel : global::ikvm.@internal.CallerID {
        internal CallerIdSentinel() {
        }
    }
}
#pragma warning restore 1591
}
