/*
 * Holds a maxFreq string and a list of CpuIdLoadXmlModel entries, both fixed once the instance is
 * constructed.
 */
using System;
using System.Collections.Generic;
namespace com.minotec.arielle.model.si
{
	public class CpuIdLoadsListXmlModel : global::java.lang.Object
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string maxFreq;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Ljava/util/List<Lcom/minotec/arielle/model/si/CpuIdLoadXmlModel;>;")]
		private global::java.util.List loads;

        /// <summary>
        /// A default instance uses an empty string and an empty Guava immutable list. getMaxFreq
        /// and getLoads therefore never return null on it, and the returned list rejects additions.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			157,
			104,
			107,
			107
		})]
        public CpuIdLoadsListXmlModel()
        {
            maxFreq = "";
            loads = (global::java.util.List)global::com.google.common.collect.ImmutableList.of();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			162,
			104,
			103,
			103
		})]
        [global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/List<Lcom/minotec/arielle/model/si/CpuIdLoadXmlModel;>;)V")]
        public CpuIdLoadsListXmlModel(string maxFreq, global::java.util.List loads)
        {
            // Both values are kept by reference, not copied. Edits the caller later makes to the
            // list are visible through getLoads, and a null list is stored as is.
            this.maxFreq = maxFreq;
            this.loads = loads;
        }

        public virtual string getMaxFreq()
		{
			return maxFreq;
		}

		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/minotec/arielle/model/si/CpuIdLoadXmlModel;>;")]
		public virtual global::java.util.List getLoads()
		{
			return loads;
		}
	}
}
