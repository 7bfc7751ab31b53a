/*
 * Exposes a collection containsAll check as a runtime meta method. The receiver is cast to
 * java.util.Collection, the first argument is cast to an object array, and box turns the primitive
 * result into an object for the object return type. invoke passes the arguments on as given, while
 * doMethodInvoke first runs them through coerceArgumentsToClasses and reads the returned array.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime;
using org.ralnodor.groovy.runtime.typehandling;


namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class ContainsAllCollectionMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ContainsAllCollectionMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Only objarr[0] is read and any further entries are ignored; an empty objarr throws
			// at this index.
			return DefaultTypeTransformation.box(DefaultGroovyMethods.containsAll((java.util.Collection)obj, (object[])objarr[0]));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(DefaultGroovyMethods.containsAll((java.util.Collection)obj, (object[])objarr[0]));
		}
	}
}
