/*
 * Pairs a thread count and a highest frequency, both kept as strings exactly as passed and never
 * parsed.
 */
using System;
namespace com.minotec.arielle.model.si
{
	public class CpuIdLoadXmlModel : global::java.lang.Object
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string threadCount;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string highestFreq;

        /// <summary>
        /// There is no no-argument constructor, so every instance must be given both values up
        /// front; a null is stored as given.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			153,
			104,
			103,
			103
		})]
        public CpuIdLoadXmlModel(string threadCount, string highestFreq)
        {
            this.threadCount = threadCount;
            this.highestFreq = highestFreq;
        }

        public virtual string getThreadCount()
		{
			return threadCount;
		}

		public virtual string getHighestFreq()
		{
			return highestFreq;
		}
	}
}
