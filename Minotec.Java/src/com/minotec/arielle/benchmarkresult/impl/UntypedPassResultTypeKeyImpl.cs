/*
 * A pass result key that holds only a pass index and a name, both set once in the constructor. The
 * same name is returned as both the export name and the UI name, and the result type is always
 * `UnknownResultType.CachedResult`.
 */
#nullable enable
namespace com.minotec.arielle.benchmarkresult.impl
{
    using System.Runtime.CompilerServices;
    using global::com.minotec.arielle.model;
    using global::com.minotec.arielle.model.testdbloaders;
    using global::com.minotec.arielle.model.types;
    using IKVM.Attributes;
    using global::java.lang;
    using System = global::System;

    #pragma warning disable 1591

    [Implements(new string[] {
        "com.minotec.arielle.model.PassResultTypeKey"})]
    public class UntypedPassResultTypeKeyImpl : global::java.lang.Object, PassResultTypeKey
    {
        [LineNumberTable(new byte[] {
            159, 160, 104, 103, 103
        })]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UntypedPassResultTypeKeyImpl(int pass, string name)
        {
            this.pass = pass;
            this.name = name;
        }


        // Export and UI names are identical because both return the single stored `name`, which is
        // kept exactly as given, including null.
        public virtual global::System.String getExportName()
        {
            return this.name;
        }


        public virtual global::System.String getUiName()
        {
            return this.name;
        }


        public virtual int getPassIndex()
        {
            return this.pass;
        }


        [LineNumberTable(41)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual ResultType getResultType()
        {
            // Every instance reports the same unknown result type regardless of its pass or name.
            return UnknownResultType.CachedResult;
        }


        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private int pass;


        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string name;
    }
}
