namespace groovy.inspect.swingui {

	[global::System.Serializable]
	[global::IKVM.Attributes.InnerClass((string)null, 0)]
	[global::IKVM.Attributes.EnclosingMethod("groovy.inspect.swingui.TreeNodeWithProperties", "getPropertyValue", "(Ljava.lang.String;)Ljava.lang.String;")]
	[global::IKVM.Attributes.Implements(new string[] {
		"org.ralnodor.groovy.runtime.GeneratedClosure"})]
	[global::IKVM.Attributes.SourceFile("AstBrowser.groovy")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super)]
	internal sealed partial class NameMatchClosure : global::groovy.lang.Closure, global::org.ralnodor.groovy.runtime.GeneratedClosure {
		
		private global::groovy.lang.Reference name;
		
		[global::System.NonSerialized]
		public static bool MetaClassOverridden;

		private static global::java.lang.@ref.SoftReference callSiteArrayCache;

		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID callerId;

		[global::System.Runtime.CompilerServices.SpecialName, global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void InitializeStatics()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static global::org.ralnodor.groovy.runtime.callsite.CallSite[] GetCallSiteArray()
		{
			global::org.ralnodor.groovy.runtime.callsite.CallSiteArray f;
			if ((object)global::groovy.inspect.swingui.NameMatchClosure.callSiteArrayCache == null || (object)(f = (global::org.ralnodor.groovy.runtime.callsite.CallSiteArray)(object)global::groovy.inspect.swingui.NameMatchClosure.callSiteArrayCache.get()) == null)
			{
				f = global::groovy.inspect.swingui.NameMatchClosure.CreateCallSiteArray();
				global::groovy.inspect.swingui.NameMatchClosure.callSiteArrayCache = new global::java.lang.@ref.SoftReference((object)f);
			}
			return f.afeh;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ClearCallSiteCache()
		{
			global::groovy.inspect.swingui.NameMatchClosure.GetCallSiteArray();
			global::groovy.inspect.swingui.NameMatchClosure.callSiteArrayCache = (global::java.lang.@ref.SoftReference)null;
		}
		
		private static void FillCallSiteNames(string[] names)
		{
			names[0] = "doCall";
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static global::org.ralnodor.groovy.runtime.callsite.CallSiteArray CreateCallSiteArray()
		{
			string[] stringArray = new string[1];
			global::groovy.inspect.swingui.NameMatchClosure.FillCallSiteNames(stringArray);
			global::org.ralnodor.groovy.runtime.callsite.CallSiteArray.afel();
			return new global::org.ralnodor.groovy.runtime.callsite.CallSiteArray(global::ikvm.@internal.ClassLiteral<global::groovy.inspect.swingui.NameMatchClosure>.Value, stringArray);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public NameMatchClosure(object owner, object thisObject, global::groovy.lang.Reference nameReference) : base(owner, thisObject)
		{
			global::groovy.inspect.swingui.NameMatchClosure.GetCallSiteArray();
			this.name = nameReference;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.LineNumberTable(new byte[] {
			159, 16, 134, 95, 17})]
		public object doCall(object context, object x, object flag)
		{
			global::groovy.inspect.swingui.NameMatchClosure.GetCallSiteArray();
			if (global::org.ralnodor.groovy.runtime.BytecodeInterface8.isOrigZ() && !global::groovy.inspect.swingui.NameMatchClosure.MetaClassOverridden && !global::org.ralnodor.groovy.runtime.BytecodeInterface8.disabledStandardMetaClass()) return global::java.lang.Boolean.valueOf(global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.compareEqual(this.name.get(), context));
			return global::java.lang.Boolean.valueOf(global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.compareEqual(this.name.get(), context));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public object call(object context, object x, object flag)
		{
			global::org.ralnodor.groovy.runtime.callsite.CallSite[] callSiteArray = global::groovy.inspect.swingui.NameMatchClosure.GetCallSiteArray();
			return callSiteArray[0].callCurrent((global::groovy.lang.GroovyObject)this, context, x, flag);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string getName()
		{
			global::groovy.inspect.swingui.NameMatchClosure.GetCallSiteArray();
			return (string)(object)global::org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToString(this.name.get());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal global::groovy.lang.MetaClass GetStaticMetaClass()
		{
			global::groovy.inspect.swingui.NameMatchClosure self = this;
			if ((object)self.GetType() != (object)typeof(global::groovy.inspect.swingui.NameMatchClosure))
			{
				return global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.initMetaClass(this);
			}
			
			global::org.ralnodor.groovy.reflection.ClassInfo classInfo = global::groovy.inspect.swingui.NameMatchClosure.ujb;
			if ((object)classInfo == null)
			{
				global::groovy.inspect.swingui.NameMatchClosure.ujb = classInfo = global::org.ralnodor.groovy.reflection.ClassInfo.getClassInfo(global::java.lang.Object.instancehelper_getClass((object)this));
			}
			return classInfo.getMetaClass();
		}
		
		static NameMatchClosure()
		{
			global::groovy.lang.Closure.vid();
			global::groovy.inspect.swingui.NameMatchClosure.ClearCallSiteCache();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal static global::java.lang.Class LoadClassByName(string className)
		{
			try
			{
				return global::java.lang.Class.forName(className, global::groovy.inspect.swingui.NameMatchClosure.GetCallerId());
			}
			catch (global::java.lang.ClassNotFoundException t)
			{
				global::java.lang.ClassNotFoundException mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.ClassNotFoundException>((global::System.Exception)t, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				string message = global::java.lang.Throwable.instancehelper_getMessage((global::System.Exception)mapped);
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.lang.NoClassDefFoundError(message);
			}
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID GetCallerId()
		{
			if ((object)global::groovy.inspect.swingui.NameMatchClosure.callerId == null)
			{
				global::groovy.inspect.swingui.NameMatchClosure.callerId = new global::groovy.inspect.swingui.NameMatchClosure.CallerToken();
			}
			return global::groovy.inspect.swingui.NameMatchClosure.callerId;
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected NameMatchClosure(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		
		private sealed class CallerToken : global::ikvm.@internal.CallerID
		{
			internal CallerToken()
			{
			}
		}
	}
}
