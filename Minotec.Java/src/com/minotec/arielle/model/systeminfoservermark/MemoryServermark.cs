/*
 * Plain bean with one string field, totalRam_GB, which is null until set. The value is kept as
 * text, not a number, and is returned exactly as stored.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable CS0109

namespace com.minotec.arielle.model.systeminfoservermark
{
	[SourceFile("MemoryServermark.java")]
	[Modifiers(Modifiers.Public | Modifiers.Super)]
	public class MemoryServermark : java.lang.Object
	{
		private string totalRam_GB;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(6)]
		public MemoryServermark()
		{
		}

		public virtual string getTotalRam_GB()
		{
			return totalRam_GB;
		}

		public virtual void setTotalRam_GB(string totalRam_GB)
		{
			this.totalRam_GB = totalRam_GB;
		}
	}
}
