/*
 * Parses template source into a ClassNode type instead of a full module, by replacing the
 * AntlrParserPlugin's buildAST step. buildAST calls getAST on the object held in SourceRef and
 * turns that tree into a type with makeTypeWithArguments. It hands the type to set on the object
 * held in @ref and returns a null ModuleNode, so the type reaches the outside only through @ref.
 * Groovy calls go through a static, softly held call-site array that is rebuilt on demand.
 * GroovyObject members route through a per-instance metaClass, and missing methods and properties
 * are forwarded to the MarkupTemplateTypeCheckingExtension class. Most remaining members forward
 * unchanged to the base parser.
 */
namespace groovy.text.markup
{
	[IKVM.Attributes.EnclosingMethodAttribute("groovy.text.markup.MarkupTemplateTypeCheckingExtension", "buildNodeFromString", "(Ljava.lang.String;Lorg.ralnodor.groovy.transform.stc.TypeCheckingContext;)Lorg.ralnodor.groovy.ast.ClassNode;")]
	[IKVM.Attributes.SourceFileAttribute("MarkupTemplateTypeCheckingExtension.groovy")]
	[IKVM.Attributes.ImplementsAttribute(new string[] { "groovy.lang.GroovyObject" })]
	[IKVM.Attributes.InnerClassAttribute((string)null, IKVM.Attributes.Modifiers.Public)]
	public partial class MarkupTemplateAstPlugin : org.ralnodor.groovy.antlr.AntlrParserPlugin, groovy.lang.GroovyObject
	{
		// Reference whose held object supplies the parsed tree: buildAST calls getAST on it.
		// Filled from the constructor's third argument, c.
		public groovy.lang.Reference SourceRef;
		// Reference whose held object receives the built ClassNode through its set method. Filled
		// from the constructor's second argument, b.
		public groovy.lang.Reference @ref;
		// Class passed as the constructor's first argument, stored exactly as given.
		public java.lang.Class TemplateClass;
		[System.NonSerialized]
		public static bool IsInitialized;
		// Per-instance metaclass. The constructor fills it eagerly, getMetaClass refills it if it
		// is null, and setMetaClass replaces it. It is marked NonSerialized, so .NET serialization
		// leaves it out.
		[System.NonSerialized]
		private groovy.lang.MetaClass metaClass;
		// Static cache shared by every instance. A SoftReference lets the garbage collector clear
		// the array under memory pressure, and GetCallSites rebuilds it when the field is null or
		// the referent is gone.
		private static java.lang.@ref.SoftReference callSiteArray;
		// CallerID used by LoadClass when resolving classes by name. GetCallerId creates it on
		// first use, and it stays null until then.
		[System.Runtime.CompilerServices.SpecialName]
		private static ikvm.@internal.CallerID callerId;

		// Has an empty body. Calling any static member first makes the runtime run the static
		// constructor, so this call only ensures that AntlrParserPlugin's initialisation and
		// ResetCallSites have happened.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public static void StaticInitialize()
		{
		}

		// Returns the CallSite[] held by the cached CallSiteArray (its afeh member). The slots are
		// indexed as in InitCallSiteNames. The array is created lazily and re-created whenever the
		// soft reference was never set or has been cleared.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static org.ralnodor.groovy.runtime.callsite.CallSite[] GetCallSites()
		{
			org.ralnodor.groovy.runtime.callsite.CallSiteArray a;
			// The null test must come before get(), and the result of get() is captured into a
			// within the same condition. A referent cleared after the check therefore cannot be
			// seen as null later in the method.
			if (callSiteArray == null || (a = (org.ralnodor.groovy.runtime.callsite.CallSiteArray)callSiteArray.get()) == null)
			{
				// A fresh array is built from the three names and wrapped in a new SoftReference.
				// Any call sites cached in the old array are lost.
				a = CreateCallSiteArray();
				callSiteArray = new java.lang.@ref.SoftReference((object)a);
			}
			return a.afeh;
		}

		// Builds the metaclass for this instance. An instance of a subclass gets one from
		// ScriptBytecodeAdapter.initMetaClass. An instance of exactly this type gets one from a
		// ClassInfo cached in xwe, so the ClassInfo is looked up only once.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected internal virtual groovy.lang.MetaClass CreateMetaClass()
		{
			MarkupTemplateAstPlugin _this = this;
			// Compares the exact runtime type. Any subclass instance takes the initMetaClass
			// branch and never touches the xwe cache.
			if (_this.GetType() != typeof(MarkupTemplateAstPlugin))
			{
				return org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.initMetaClass(this);
			}
			// Reads xwe once into a local, so the null test and the use see the same value. When
			// it is null, the ClassInfo for this object's runtime class is fetched and stored in
			// both xwe and the local.
			org.ralnodor.groovy.reflection.ClassInfo a = xwe;
			if (a == null)
			{
				xwe = a = org.ralnodor.groovy.reflection.ClassInfo.getClassInfo(java.lang.Object.instancehelper_getClass((object)this));
			}
			return a.getMetaClass();
		}

		// Lazy accessor. It returns the stored metaClass when present, otherwise it builds one
		// with CreateMetaClass, stores it and returns it. After setMetaClass(null), the next call
		// builds a fresh one.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual groovy.lang.MetaClass getMetaClass()
		{
			groovy.lang.MetaClass a = metaClass;
			if (a != null)
			{
				return a;
			}
			metaClass = CreateMetaClass();
			return metaClass;
		}

		// Clears the static call-site cache so the next GetCallSites builds a new array. The array
		// built by the GetCallSites call here is dropped straight away, because the field is then
		// set to null.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void ResetCallSites()
		{
			GetCallSites();
			callSiteArray = null;
		}

		// Fills the call-site name table by slot index: 0 "set", 1 "makeTypeWithArguments", 2
		// "getAST". buildAST indexes the cached array with these same numbers, so a renumbering
		// here must be matched there. The array passed in needs at least three entries.
		private static void InitCallSiteNames(string[] a)
		{
			a[0] = "set";
			a[1] = "makeTypeWithArguments";
			a[2] = "getAST";
		}

		// Creates the CallSiteArray for this class from a three-entry name table. The length 3
		// matches the highest slot InitCallSiteNames writes (2) plus one, so a new call site needs
		// both a larger array and a new name.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static org.ralnodor.groovy.runtime.callsite.CallSiteArray CreateCallSiteArray()
		{
			string[] a = new string[3];
			InitCallSiteNames(a);
			org.ralnodor.groovy.runtime.callsite.CallSiteArray.afel();
			return new org.ralnodor.groovy.runtime.callsite.CallSiteArray(ikvm.@internal.ClassLiteral<MarkupTemplateAstPlugin>.Value, a);
		}

		// Stores the three arguments and sets up the metaclass. Argument b goes to @ref and c goes
		// to SourceRef, which is not the order of the field declarations. Swapping b and c at a
		// call site would make buildAST read the tree from the target and write into the source.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Synthetic)]
		internal MarkupTemplateAstPlugin(java.lang.Class a, groovy.lang.Reference b, groovy.lang.Reference c)
		{
			// Makes sure the static call-site cache exists before the instance is used. The
			// returned array is not kept here.
			GetCallSites();
			java.lang.Class d = a;
			java.lang.Class e = d;
			// TemplateClass takes a unchanged.
			TemplateClass = e;
			groovy.lang.Reference g = c;
			groovy.lang.Reference h = g;
			// SourceRef takes c, the third argument.
			SourceRef = h;
			groovy.lang.Reference i = b;
			h = i;
			// @ref takes b, the second argument.
			@ref = h;
			// Creates the metaclass eagerly, so getMetaClass returns without building one unless
			// setMetaClass later clears it.
			groovy.lang.MetaClass j = CreateMetaClass();
			groovy.lang.MetaClass k = j;
			metaClass = k;
		}

		// Produces a type instead of a module. Slot 2 calls getAST on the object held in
		// SourceRef. Slot 1 passes that tree to makeTypeWithArguments on this instance through
		// Groovy dispatch. Slot 0 calls set with the resulting ClassNode on the object held in
		// @ref. The method then returns null, so callers of buildAST get no ModuleNode.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 98, 70, 127, 17 })]
		[IKVM.Attributes.ThrowsAttribute(new string[] { "org.ralnodor.groovy.syntax.ParserException" })]
		public override org.ralnodor.groovy.ast.ModuleNode buildAST(org.ralnodor.groovy.control.SourceUnit sourceUnit, java.lang.ClassLoader classLoader, org.ralnodor.groovy.syntax.Reduction cst)
		{
			org.ralnodor.groovy.runtime.callsite.CallSite[] a = GetCallSites();
			// Evaluation runs from the innermost call outward: getAST first, then
			// makeTypeWithArguments, then set. If either Reference holds null, the Groovy call on
			// it fails before anything is stored.
			a[0].call(@ref.get(), a[1].callCurrent(this, a[2].call(SourceRef.get())));
			// Casting null to ModuleNode through castToType yields null, so the override always
			// returns null.
			return (org.ralnodor.groovy.ast.ModuleNode)org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.castToType((object)null, ikvm.@internal.ClassLiteral<org.ralnodor.groovy.ast.ModuleNode>.Value);
		}

		// Invokes a method on this instance by name through
		// ScriptBytecodeAdapter.invokeMethodOnCurrentN, with this class as the sender. The name is
		// wrapped in a GString and converted back to a String. despreadList with spread position 0
		// expands args into the argument list, so an args list [1, 2] arrives as two separate
		// arguments.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object CallCurrentMethod(string name, object args)
		{
			GetCallSites();
			java.lang.Class a = ikvm.@internal.ClassLiteral<MarkupTemplateAstPlugin>.Value;
			MarkupTemplateAstPlugin b = this;
			org.ralnodor.groovy.runtime.GStringImpl.afar();
			return org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.invokeMethodOnCurrentN(a, b, org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToString(new org.ralnodor.groovy.runtime.GStringImpl(new object[] { name }, new string[] { "", "" })), org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.despreadList(new object[0], new object[] { args }, new int[] { 0 }));
		}

		// Sets the named property on this instance through
		// ScriptBytecodeAdapter.setGroovyObjectProperty, with this class as the sender. The name
		// goes through the same GString-to-String conversion as CallCurrentMethod.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void SetGroovyProperty(string name, object value)
		{
			GetCallSites();
			object a = value;
			object b = a;
			java.lang.Class c = ikvm.@internal.ClassLiteral<MarkupTemplateAstPlugin>.Value;
			MarkupTemplateAstPlugin d = this;
			org.ralnodor.groovy.runtime.GStringImpl.afar();
			org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.setGroovyObjectProperty(b, c, d, org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToString(new org.ralnodor.groovy.runtime.GStringImpl(new object[] { name }, new string[] { "", "" })));
		}

		// Reads the named property from this instance through
		// ScriptBytecodeAdapter.getGroovyObjectProperty, with this class as the sender. The name
		// is converted the same way as in the other dynamic members.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object GetGroovyProperty(string name)
		{
			GetCallSites();
			java.lang.Class a = ikvm.@internal.ClassLiteral<MarkupTemplateAstPlugin>.Value;
			MarkupTemplateAstPlugin b = this;
			org.ralnodor.groovy.runtime.GStringImpl.afar();
			return org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.getGroovyObjectProperty(a, b, org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToString(new org.ralnodor.groovy.runtime.GStringImpl(new object[] { name }, new string[] { "", "" })));
		}

		// Handles Groovy calls that find no method on this instance by forwarding them to the
		// MarkupTemplateTypeCheckingExtension class object instead of to this instance. args is
		// spread into separate arguments, as in CallCurrentMethod.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object methodMissing(string name, object args)
		{
			GetCallSites();
			java.lang.Class a = ikvm.@internal.ClassLiteral<MarkupTemplateAstPlugin>.Value;
			java.lang.Class b = ikvm.@internal.ClassLiteral<groovy.text.markup.MarkupTemplateTypeCheckingExtension>.Value;
			org.ralnodor.groovy.runtime.GStringImpl.afar();
			return org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.invokeMethodN(a, b, org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToString(new org.ralnodor.groovy.runtime.GStringImpl(new object[] { name }, new string[] { "", "" })), org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.despreadList(new object[0], new object[] { args }, new int[] { 0 }));
		}

		// Handles assignments to a property this instance lacks by setting it on the
		// MarkupTemplateTypeCheckingExtension class object. The sender is passed as null.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void propertyMissing(string name, object val)
		{
			GetCallSites();
			object a = val;
			object b = a;
			java.lang.Class c = ikvm.@internal.ClassLiteral<groovy.text.markup.MarkupTemplateTypeCheckingExtension>.Value;
			org.ralnodor.groovy.runtime.GStringImpl.afar();
			org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.setProperty(b, null, c, org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToString(new org.ralnodor.groovy.runtime.GStringImpl(new object[] { name }, new string[] { "", "" })));
		}

		// Handles reads of a property this instance lacks by reading it from the
		// MarkupTemplateTypeCheckingExtension class object, with this class as the sender.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object propertyMissing(string name)
		{
			GetCallSites();
			java.lang.Class a = ikvm.@internal.ClassLiteral<MarkupTemplateAstPlugin>.Value;
			java.lang.Class b = ikvm.@internal.ClassLiteral<groovy.text.markup.MarkupTemplateTypeCheckingExtension>.Value;
			org.ralnodor.groovy.runtime.GStringImpl.afar();
			return org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.getProperty(a, b, org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToString(new org.ralnodor.groovy.runtime.GStringImpl(new object[] { name }, new string[] { "", "" })));
		}

		// Replaces the metaclass used by invokeMethod, getProperty and setProperty. Passing null
		// makes the next getMetaClass build a new one.
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void setMetaClass(groovy.lang.MetaClass mc)
		{
			metaClass = mc;
		}

		// Dispatches a Groovy method call on this instance through its metaclass, which is created
		// on demand by getMetaClass.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object invokeMethod(string str, object obj)
		{
			return ((groovy.lang.MetaObjectProtocol)getMetaClass()).invokeMethod(this, str, obj);
		}

		// Reads a property on this instance through its metaclass. A lookup that fails there is
		// what can lead to propertyMissing.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object getProperty(string str)
		{
			return ((groovy.lang.MetaObjectProtocol)getMetaClass()).getProperty(this, str);
		}

		// Writes a property on this instance through its metaclass, which is obtained lazily like
		// in invokeMethod.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void setProperty(string str, object obj)
		{
			((groovy.lang.MetaObjectProtocol)getMetaClass()).setProperty(this, str, obj);
		}

		// Runs AntlrParserPlugin's static step acwj first, then ResetCallSites. As a result, the
		// call-site cache starts out null and is built by the first GetCallSites.
		static MarkupTemplateAstPlugin()
		{
			org.ralnodor.groovy.antlr.AntlrParserPlugin.acwj();
			ResetCallSites();
		}

		// Forwards to the AntlrParserPlugin implementation with the same arguments and returns its
		// result, making it callable as a public virtual member of this type. The one-line members
		// that follow work the same way unless their comment says otherwise.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.ConstantExpression decimalExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.decimalExpression(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.stmt.Statement returnStatement(groovyjarjarantlr.collections.AST ast)
		{
			return base.returnStatement(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.stmt.Statement throwStatement(groovyjarjarantlr.collections.AST ast)
		{
			return base.throwStatement(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression prefixExpression(groovyjarjarantlr.collections.AST ast, int i)
		{
			return base.prefixExpression(ast, i);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression specialConstructorCallExpression(groovyjarjarantlr.collections.AST ast, org.ralnodor.groovy.ast.ClassNode cn)
		{
			return base.specialConstructorCallExpression(ast, cn);
		}

		// Forwards the converted tree to the base class and returns nothing, so any effect stays
		// in base-class state.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void convertGroovy(groovyjarjarantlr.collections.AST ast)
		{
			base.convertGroovy(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression spreadExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.spreadExpression(ast);
		}

		// Passes the node and the tree through to the base class. Whatever the base class copies
		// from the tree into the node is done there.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void configureAST(org.ralnodor.groovy.ast.ASTNode astn, groovyjarjarantlr.collections.AST ast)
		{
			base.configureAST(astn, ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.stmt.Statement tryStatement(groovyjarjarantlr.collections.AST ast)
		{
			return base.tryStatement(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression enumArguments(groovyjarjarantlr.collections.AST ast)
		{
			return base.enumArguments(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void staticInit(groovyjarjarantlr.collections.AST ast)
		{
			base.staticInit(ast);
		}

		// Overload that takes a trailing list. The three-argument overload further down forwards
		// separately, so the two overloads share no code here.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void addStaticImport(org.ralnodor.groovy.ast.ClassNode cn, string str1, string str2, java.util.List l)
		{
			base.addStaticImport(cn, str1, str2, l);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.stmt.Statement synchronizedStatement(groovyjarjarantlr.collections.AST ast)
		{
			return base.synchronizedStatement(ast);
		}

		// Returns the base-class result unchanged. This type does not process the string any
		// further.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual string identifier(groovyjarjarantlr.collections.AST ast)
		{
			return base.identifier(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void addStaticImport(org.ralnodor.groovy.ast.ClassNode cn, string str1, string str2)
		{
			base.addStaticImport(cn, str1, str2);
		}

		// The flag is turned into 1 or 0 and back before the call. true becomes 1, then 1 != 0
		// gives true again, so the base class always receives the same value as b.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual bool setAccessTrue(groovyjarjarantlr.collections.AST ast, bool b)
		{
			int a = (b ? 1 : 0);
			return base.setAccessTrue(ast, (a != 0 ? true : false));
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void innerInterfaceDef(groovyjarjarantlr.collections.AST ast)
		{
			base.innerInterfaceDef(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual string label(groovyjarjarantlr.collections.AST ast)
		{
			return base.label(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression unaryMinusExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.unaryMinusExpression(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression variableExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.variableExpression(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.stmt.Statement labelledStatement(groovyjarjarantlr.collections.AST ast)
		{
			return base.labelledStatement(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual java.util.List catchStatement(groovyjarjarantlr.collections.AST ast)
		{
			return base.catchStatement(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.stmt.Statement statementListNoChild(groovyjarjarantlr.collections.AST ast1, groovyjarjarantlr.collections.AST ast2)
		{
			return base.statementListNoChild(ast1, ast2);
		}

		// Forwards the package name and list and returns the PackageNode the base class produces.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.PackageNode setPackage(string str, java.util.List l)
		{
			return base.setPackage(str, l);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.stmt.Statement continueStatement(groovyjarjarantlr.collections.AST ast)
		{
			return base.continueStatement(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.stmt.Statement whileStatement(groovyjarjarantlr.collections.AST ast)
		{
			return base.whileStatement(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void dumpTree(groovyjarjarantlr.collections.AST ast)
		{
			base.dumpTree(ast);
		}

		// Returns the runtime class of this object, which is a subclass when one is instantiated.
		// This is the same value CreateMetaClass looks up ClassInfo for.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual java.lang.Class RuntimeClass()
		{
			return java.lang.Object.instancehelper_getClass((object)this);
		}

		// Forwards to the base class, which holds any module it creates. Through this type,
		// buildAST returns null rather than such a module.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void makeModule()
		{
			base.makeModule();
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.AnnotationNode annotation(groovyjarjarantlr.collections.AST ast)
		{
			return base.annotation(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void packageDef(groovyjarjarantlr.collections.AST ast)
		{
			base.packageDef(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.stmt.Statement caseStatements(groovyjarjarantlr.collections.AST ast, java.util.List l)
		{
			return base.caseStatements(ast, l);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void notImplementedYet(groovyjarjarantlr.collections.AST ast)
		{
			base.notImplementedYet(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual bool addArgumentExpression(groovyjarjarantlr.collections.AST ast, java.util.List l)
		{
			return base.addArgumentExpression(ast, l);
		}

		// Passes the source unit, reader and buffer straight through. This type adds no reading or
		// buffering of its own.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void transformCSTIntoAST(org.ralnodor.groovy.control.SourceUnit su, java.io.Reader r, org.ralnodor.groovy.antlr.SourceBuffer sb)
		{
			base.transformCSTIntoAST(su, r, sb);
		}

		// Forwards to the base class, like equals further down, so the two stay consistent with
		// each other.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual int hashCode()
		{
			return base.hashCode();
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.stmt.Statement methodCall(groovyjarjarantlr.collections.AST ast)
		{
			return base.methodCall(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.GenericsType[] makeGenericsType(groovyjarjarantlr.collections.AST ast)
		{
			return base.makeGenericsType(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression constructorCallExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.constructorCallExpression(ast);
		}

		// Uses the same bool-to-int round trip as setAccessTrue: false becomes 0, then 0 != 0
		// gives false, so b reaches the base class unchanged.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression rangeExpression(groovyjarjarantlr.collections.AST ast, bool b)
		{
			int a = (b ? 1 : 0);
			return base.rangeExpression(ast, (a != 0 ? true : false));
		}

		// Three-argument addImport. The overload with a trailing list is declared further down and
		// forwards on its own.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void addImport(org.ralnodor.groovy.ast.ClassNode cn, string str1, string str2)
		{
			base.addImport(cn, str1, str2);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual int modifiers(groovyjarjarantlr.collections.AST ast, java.util.List l, int i)
		{
			return base.modifiers(ast, l, i);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual int setModifierBit(groovyjarjarantlr.collections.AST ast, int i1, int i2)
		{
			return base.setModifierBit(ast, i1, i2);
		}

		// Pairs with getPackageName further down. Both read and write the base class's package
		// name, so no copy is kept here.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void setPackageName(string str)
		{
			base.setPackageName(str);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.ClassNode[] interfaces(groovyjarjarantlr.collections.AST ast)
		{
			return base.interfaces(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual bool isPrimitiveTypeLiteral(groovyjarjarantlr.collections.AST ast)
		{
			return base.isPrimitiveTypeLiteral(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void addStaticStarImport(org.ralnodor.groovy.ast.ClassNode cn, string str, java.util.List l)
		{
			base.addStaticStarImport(cn, str, l);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void objectInit(groovyjarjarantlr.collections.AST ast)
		{
			base.objectInit(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void classDef(groovyjarjarantlr.collections.AST ast)
		{
			base.classDef(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression dotExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.dotExpression(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void methodDef(groovyjarjarantlr.collections.AST ast)
		{
			base.methodDef(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void addStarImport(string str)
		{
			base.addStarImport(str);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression gstring(groovyjarjarantlr.collections.AST ast)
		{
			return base.gstring(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression expression(groovyjarjarantlr.collections.AST ast)
		{
			return base.expression(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression dynamicMemberExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.dynamicMemberExpression(ast);
		}

		// Stores the source unit in the base class. getController further down returns it from
		// there as well.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void setController(org.ralnodor.groovy.control.SourceUnit su)
		{
			base.setController(su);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual string getFirstChildText(groovyjarjarantlr.collections.AST ast)
		{
			return base.getFirstChildText(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.stmt.Statement statement(groovyjarjarantlr.collections.AST ast)
		{
			return base.statement(ast);
		}

		// Forwards to the base class. Nothing in this type calls it.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void processAST()
		{
			base.processAST();
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.ClosureExpression closureExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.closureExpression(ast);
		}

		// Forwards with the source unit and buffer and returns the base class's Reduction
		// unchanged.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.syntax.Reduction outputAST(org.ralnodor.groovy.control.SourceUnit su, org.ralnodor.groovy.antlr.SourceBuffer sb)
		{
			return base.outputAST(su, sb);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.Parameter[] parameters(groovyjarjarantlr.collections.AST ast)
		{
			return base.parameters(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression spreadMapExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.spreadMapExpression(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void enumConstantDef(groovyjarjarantlr.collections.AST ast)
		{
			base.enumConstantDef(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression declarationExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.declarationExpression(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression listExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.listExpression(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.MapEntryExpression mapEntryExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.mapEntryExpression(ast);
		}

		// Returns the base-class string for this instance. No fields of this type are added to it.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual string toString()
		{
			return base.toString();
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.stmt.Statement variableDef(groovyjarjarantlr.collections.AST ast)
		{
			return base.variableDef(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.stmt.Statement switchStatement(groovyjarjarantlr.collections.AST ast)
		{
			return base.switchStatement(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression methodPointerExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.methodPointerExpression(ast);
		}

		// Reaches the base class's buildAST, bypassing the override above. Calling it yields
		// whatever module the base class builds and neither reads SourceRef nor writes to @ref.
		// Use it when normal module parsing is wanted from this instance.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.ModuleNode buildBaseAST(org.ralnodor.groovy.control.SourceUnit su, java.lang.ClassLoader cl, org.ralnodor.groovy.syntax.Reduction r)
		{
			return base.buildAST(su, cl, r);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression expressionSwitch(groovyjarjarantlr.collections.AST ast)
		{
			return base.expressionSwitch(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void addImport(org.ralnodor.groovy.ast.ClassNode cn, string str1, string str2, java.util.List l)
		{
			base.addImport(cn, str1, str2, l);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void addStarImport(string str, java.util.List l)
		{
			base.addStarImport(str, l);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual string dot(string str)
		{
			return base.dot(str);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression instanceofExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.instanceofExpression(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression indexExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.indexExpression(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.stmt.Statement breakStatement(groovyjarjarantlr.collections.AST ast)
		{
			return base.breakStatement(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.ConstantExpression integerExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.integerExpression(ast);
		}

		// Overload with a flag. It applies the same bool round trip as setAccessTrue, so b reaches
		// the base class as given. The one-argument expression overload forwards separately.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression expression(groovyjarjarantlr.collections.AST ast, bool b)
		{
			int a = (b ? 1 : 0);
			return base.expression(ast, (a != 0 ? true : false));
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void constructorDef(groovyjarjarantlr.collections.AST ast)
		{
			base.constructorDef(ast);
		}

		// Blocks the calling thread on this object's monitor through Java's Object.wait until it
		// is notified or interrupted. As in Java, the caller must hold this object's monitor,
		// otherwise IllegalMonitorStateException is thrown.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void Suspend()
		{
			java.lang.Object.instancehelper_wait((object)this);
		}

		// Parses the reader into a Reduction in the base class. buildAST on this type receives
		// such a Reduction as cst.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.syntax.Reduction parseCST(org.ralnodor.groovy.control.SourceUnit su, java.io.Reader r)
		{
			return base.parseCST(su, r);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.stmt.Statement forStatement(groovyjarjarantlr.collections.AST ast)
		{
			return base.forStatement(ast);
		}

		// Target of slot 1 in buildAST: the callCurrent dispatch on this instance resolves to this
		// public method, which forwards the tree to the base class and returns the ClassNode that
		// buildAST then passes to set.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.ClassNode makeTypeWithArguments(groovyjarjarantlr.collections.AST ast)
		{
			return base.makeTypeWithArguments(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void innerClassDef(groovyjarjarantlr.collections.AST ast)
		{
			base.innerClassDef(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void interfaceDef(groovyjarjarantlr.collections.AST ast)
		{
			base.interfaceDef(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void unknownAST(groovyjarjarantlr.collections.AST ast)
		{
			base.unknownAST(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void objectBlock(groovyjarjarantlr.collections.AST ast)
		{
			base.objectBlock(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void assertTypeNotNull(org.ralnodor.groovy.ast.ClassNode cn, groovyjarjarantlr.collections.AST ast)
		{
			base.assertTypeNotNull(cn, ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.stmt.Statement statementList(groovyjarjarantlr.collections.AST ast)
		{
			return base.statementList(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression blockExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.blockExpression(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression literalExpression(groovyjarjarantlr.collections.AST ast, object obj)
		{
			return base.literalExpression(ast, obj);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.BooleanExpression booleanExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.booleanExpression(ast);
		}

		// Pairs with getClassLoader further down. Both go to the base class, so the loader is held
		// there and not in this type.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void setClassLoader(java.lang.ClassLoader cl)
		{
			base.setClassLoader(cl);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression binaryExpression(int i, groovyjarjarantlr.collections.AST ast)
		{
			return base.binaryExpression(i, ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression castExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.castExpression(ast);
		}

		// Wakes one thread waiting in Suspend or SuspendFor on this object. As in Java, the caller
		// must hold this object's monitor.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void notify()
		{
			java.lang.Object.instancehelper_notify((object)this);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression anonymousInnerClassDef(groovyjarjarantlr.collections.AST ast)
		{
			return base.anonymousInnerClassDef(ast);
		}

		// Wakes every thread waiting in Suspend or SuspendFor on this object. The same monitor
		// rule as notify applies.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void notifyAll()
		{
			java.lang.Object.instancehelper_notifyAll((object)this);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression mapExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.mapExpression(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void assertNodeType(int i, groovyjarjarantlr.collections.AST ast)
		{
			base.assertNodeType(i, ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.Parameter parameter(groovyjarjarantlr.collections.AST ast)
		{
			return base.parameter(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression arguments(groovyjarjarantlr.collections.AST ast)
		{
			return base.arguments(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void fieldDef(groovyjarjarantlr.collections.AST ast)
		{
			base.fieldDef(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void enumDef(groovyjarjarantlr.collections.AST ast)
		{
			base.enumDef(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void importDef(groovyjarjarantlr.collections.AST ast)
		{
			base.importDef(ast);
		}

		// Returns the package name held by the base class, as set through setPackageName or
		// setPackage.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual string getPackageName()
		{
			return base.getPackageName();
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.ClassNode buildName(groovyjarjarantlr.collections.AST ast)
		{
			return base.buildName(ast);
		}

		// Forwards to the base class's clone. The copy made there decides whether fields such as
		// SourceRef and @ref are shared with this instance.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object clone()
		{
			return base.clone();
		}

		// Returns the loader held by the base class, as set through setClassLoader.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual java.lang.ClassLoader getClassLoader()
		{
			return base.getClassLoader();
		}

		// Returns the source unit held by the base class, as set through setController.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.control.SourceUnit getController()
		{
			return base.getController();
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression ternaryExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.ternaryExpression(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression methodCallExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.methodCallExpression(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual java.util.List arraySizeExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.arraySizeExpression(ast);
		}

		// Timed wait on this object's monitor with a millisecond value l and an extra nanosecond
		// value i. Java rules apply: a negative l, or an i outside 0 to 999999, throws
		// IllegalArgumentException, and the caller must hold the monitor.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void SuspendFor(long l, int i)
		{
			java.lang.Object.instancehelper_wait((object)this, l, i);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.ClassNode makeType(groovyjarjarantlr.collections.AST ast)
		{
			return base.makeType(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void annotationDef(groovyjarjarantlr.collections.AST ast)
		{
			base.annotationDef(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression expressionList(groovyjarjarantlr.collections.AST ast)
		{
			return base.expressionList(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void dump(groovyjarjarantlr.collections.AST ast)
		{
			base.dump(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void addStaticStarImport(org.ralnodor.groovy.ast.ClassNode cn, string str)
		{
			base.addStaticStarImport(cn, str);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression postfixExpression(groovyjarjarantlr.collections.AST ast, int i)
		{
			return base.postfixExpression(ast, i);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.stmt.Statement ifStatement(groovyjarjarantlr.collections.AST ast)
		{
			return base.ifStatement(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression unaryPlusExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.unaryPlusExpression(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.expr.Expression asExpression(groovyjarjarantlr.collections.AST ast)
		{
			return base.asExpression(ast);
		}

		// Forwards to the base finalize and adds no cleanup of its own.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void finalize()
		{
			base.finalize();
		}

		// Timed wait of l milliseconds on this object's monitor. In Java, 0 means waiting until
		// notified, and a negative value throws IllegalArgumentException.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void SuspendFor(long l)
		{
			java.lang.Object.instancehelper_wait((object)this, l);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual bool hasVisibility(int i)
		{
			return base.hasVisibility(i);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void throwsList(groovyjarjarantlr.collections.AST ast, java.util.List l)
		{
			base.throwsList(ast, l);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.stmt.Statement assertStatement(groovyjarjarantlr.collections.AST ast)
		{
			return base.assertStatement(ast);
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual org.ralnodor.groovy.ast.ClassNode type(groovyjarjarantlr.collections.AST ast)
		{
			return base.type(ast);
		}

		// Equality is decided by the base class, matching hashCode, so two instances compare as
		// the base class says, whatever their SourceRef and @ref.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual bool equals(object obj)
		{
			return base.equals(obj);
		}

		// Resolves a class by name with java.lang.Class.forName, using this class's CallerID for
		// the lookup context. A ClassNotFoundException is rethrown as NoClassDefFoundError
		// carrying the same message, so callers see an Error rather than a checked exception.
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static)]
		internal static java.lang.Class LoadClass(string a)
		{
			try
			{
				return java.lang.Class.forName(a, GetCallerId());
			}
			catch (java.lang.ClassNotFoundException d)
			{
				// The message is read before the new error is built. The original exception object
				// is not attached to the NoClassDefFoundError.
				string c = java.lang.Throwable.instancehelper_getMessage(d);
				java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new java.lang.NoClassDefFoundError(c);
			}
		}

		// Returns the cached CallerID, creating a CallerIdMarker the first time. No lock guards
		// the check, so concurrent first calls may each create one, and the last write is kept.
		[System.Runtime.CompilerServices.SpecialName]
		private static ikvm.@internal.CallerID GetCallerId()
		{
			if (callerId == null)
			{
				callerId = new CallerIdMarker();
			}
			return callerId;
		}

		// Subclass of CallerID whose only purpose here is to be instantiated and cached by
		// GetCallerId. It adds no members.
		private sealed class CallerIdMarker : ikvm.@internal.CallerID
		{
			internal CallerIdMarker()
			{
			}
		}
	}
}
