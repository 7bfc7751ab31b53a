/*
 * Immutable pair of a type string and a boxed Double temperature, both fixed in the constructor.
 * The temperature is a nullable object, so a reading can be absent. toString lists both fields
 * through Guava's toStringHelper.
 */
using System.Runtime.CompilerServices;
using com.minotec.arielle.model.systeminfo;
using com.minotec.arielle.model.systeminfoservermark;
using com.google.common.@base;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable CS0109

namespace com.minotec.arielle.model.systeminfo
{
	[SourceFile("ThermalData.java")]
	[Modifiers(Modifiers.Public | Modifiers.Super)]
	public class ThermalData : java.lang.Object
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string type;

		/// <summary>
		/// Boxed rather than primitive, so null is accepted here and returned unchanged by
		/// getTemperature.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private global::java.lang.Double temperature;

		[LineNumberTable(new byte[] { 159, 157, 104, 103, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ThermalData(string type, global::java.lang.Double temperature)
		{
			this.type = type;
			this.temperature = temperature;
		}

		public virtual string getType()
		{
			return type;
		}

		public virtual global::java.lang.Double getTemperature()
		{
			return temperature;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 172, 113, 112, 101 })]
		public override string toString()
		{
			return Objects.toStringHelper(this).add("type", type).add("temperature", temperature).toString();
		}
	}
}
