/*
 * Holds four integer values for one core, fixed at construction and exposed only through getters.
 */
using System;
namespace com.minotec.arielle.model.si
{
	public class CoreXmlModel : global::java.lang.Object
	{
		/// <summary>
		/// All four fields are final and assigned only in the four-argument constructor, so an
		/// instance never changes after it is created.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private int threadCount;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private int coreClockFrequency;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private int coreClockMultiplier;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private int coreTemperature;

		public virtual int getCoreClockFrequency()
		{
			return coreClockFrequency;
		}

		public virtual int getThreadCount()
		{
			return threadCount;
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			159,
			104,
			103,
			103,
			103,
			104
		})]
        public CoreXmlModel(int threadCount, int coreClockFrequency, int coreClockMultiplier, int coreTemperature)
        {
            this.threadCount = threadCount;
            this.coreClockFrequency = coreClockFrequency;
            this.coreClockMultiplier = coreClockMultiplier;
            this.coreTemperature = coreTemperature;
        }

        /// <summary>
        /// Chains to the full constructor with zeros, so a default instance reports 0 from every
        /// getter. Such an instance cannot be told apart from one built with real zero values.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			156,
			108
		})]
        public CoreXmlModel() : this(0, 0, 0, 0)
        {
        }

        public virtual int getCoreClockMultiplier()
		{
			return coreClockMultiplier;
		}

		public virtual int getCoreTemperature()
		{
			return coreTemperature;
		}
	}
}
