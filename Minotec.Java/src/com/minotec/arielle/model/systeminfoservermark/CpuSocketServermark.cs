/*
 * Plain bean with a single string name, which is null until setName is called. getName returns the
 * value unchanged, and no validation is done on it.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable CS0109

namespace com.minotec.arielle.model.systeminfoservermark
{
	[SourceFile("CpuSocketServermark.java")]
	[Modifiers(Modifiers.Public | Modifiers.Super)]
	public class CpuSocketServermark : java.lang.Object
	{
		private string name;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(10)]
		public CpuSocketServermark()
		{
		}

		public virtual string getName()
		{
			return name;
		}

		public virtual void setName(string name)
		{
			this.name = name;
		}
	}
}
