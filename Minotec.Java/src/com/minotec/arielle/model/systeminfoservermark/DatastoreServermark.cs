/*
 * Plain bean with a boxed Integer id and a string name, each null until its setter is called. The
 * getters return the stored values unchanged, and neither setter checks its argument.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable CS0109

namespace com.minotec.arielle.model.systeminfoservermark
{
	[SourceFile("DatastoreServermark.java")]
	[Modifiers(Modifiers.Public | Modifiers.Super)]
	public class DatastoreServermark : java.lang.Object
	{
		private global::java.lang.Integer id;

		private string name;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(6)]
		public DatastoreServermark()
		{
		}

		public virtual global::java.lang.Integer getId()
		{
			return id;
		}

		public virtual void setId(global::java.lang.Integer id)
		{
			this.id = id;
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
