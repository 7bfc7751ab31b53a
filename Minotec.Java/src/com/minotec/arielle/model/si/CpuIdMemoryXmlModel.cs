/*
 * Holds six memory timing values as strings, set once by a constructor and read back through
 * getters.
 */
using System;
namespace com.minotec.arielle.model.si
{
	public class CpuIdMemoryXmlModel : global::java.lang.Object
	{
		/// <summary>
		/// All six values are text, not numbers, so any parsing or unit handling has to happen in
		/// the code that reads them.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string clockFrequency;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string casLatency;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string rasToCasDelay;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string rasPrecharge;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string tras;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string commandRate;

        public virtual string getCasLatency()
		{
			return casLatency;
		}

		public virtual string getRasToCasDelay()
		{
			return rasToCasDelay;
		}

		public virtual string getRasPrecharge()
		{
			return rasPrecharge;
		}

		public virtual string getTras()
		{
			return tras;
		}

		public virtual string getCommandRate()
		{
			return commandRate;
		}

		public virtual string getClockFrequency()
		{
			return clockFrequency;
		}

		/// <summary>
		/// Chains six empty strings, so a default instance returns an empty string, never null,
		/// from every getter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			168,
			127,
			7
		})]
		public CpuIdMemoryXmlModel()
          : this("", "", "", "", "", "")
        {
        }

        /// <summary>
        /// All six parameters are strings in a fixed order, clockFrequency first and commandRate
        /// last. Swapping two arguments therefore compiles without complaint and silently stores
        /// the values in the wrong fields.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			158,
			104,
			103,
			103,
			103,
			104,
			104,
			104
		})]
        public CpuIdMemoryXmlModel(string clockFrequency, string casLatency, string rasToCasDelay, string rasPrecharge, string tras, string commandRate)
        {
            this.clockFrequency = clockFrequency;
            this.casLatency = casLatency;
            this.rasToCasDelay = rasToCasDelay;
            this.rasPrecharge = rasPrecharge;
            this.tras = tras;
            this.commandRate = commandRate;
        }
    }
}
