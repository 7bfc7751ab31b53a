/*
 * Plain bean holding a list of CPU sockets and a boxed total core count. The socket list starts as
 * an empty ImmutableList. The setter stores the given list by reference, so getCpusockets returns
 * either the caller's own list or the immutable default.
 */
using System.Runtime.CompilerServices;
using com.minotec.arielle.model.systeminfo;
using com.minotec.arielle.model.systeminfoservermark;
using com.google.common.collect;
using java.util;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable CS0109

namespace com.minotec.arielle.model.systeminfoservermark
{
	[SourceFile("CpuServermark.java")]
	[Modifiers(Modifiers.Public | Modifiers.Super)]
	public class CpuServermark : java.lang.Object
	{
		[Signature("Ljava/util/List<Lcom/minotec/arielle/model/systeminfoservermark/CpuSocketServermark;>;")]
		private List cpusockets;

		/// <summary>
		/// Boxed Integer that stays null until setTotalcorecount is called. It is not derived from
		/// the socket list.
		/// </summary>
		private global::java.lang.Integer totalcorecount;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 152, 104 })]
		public CpuServermark()
		{
			cpusockets = ImmutableList.of();
		}

		[Signature("()Ljava/util/List<Lcom/minotec/arielle/model/systeminfoservermark/CpuSocketServermark;>;")]
		public virtual List getCpusockets()
		{
			return cpusockets;
		}

		[Signature("(Ljava/util/List<Lcom/minotec/arielle/model/systeminfoservermark/CpuSocketServermark;>;)V")]
		public virtual void setCpusockets(List cpusockets)
		{
			this.cpusockets = cpusockets;
		}

		public virtual global::java.lang.Integer getTotalcorecount()
		{
			return totalcorecount;
		}

		public virtual void setTotalcorecount(global::java.lang.Integer totalcorecount)
		{
			this.totalcorecount = totalcorecount;
		}
	}
}
