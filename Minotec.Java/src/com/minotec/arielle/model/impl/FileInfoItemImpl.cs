/*
 * Mutable name and checksum pair for FileInfoItem; both fields start null, and since no equals or
 * hashCode is defined, instances compare by identity.
 */
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using Runtime = IKVM.Runtime;
namespace com.minotec.arielle.model.impl
{
	[Implements(new string[] { "com.minotec.arielle.model.FileInfoItem" })]
	public class FileInfoItemImpl : global::java.lang.Object, FileInfoItem
	{
		private string name;

		private string checksum;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(24)]
		public FileInfoItemImpl()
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

		public virtual string getChecksum()
		{
			return checksum;
		}

		public virtual void setChecksum(string checksum)
		{
			this.checksum = checksum;
		}
	}
}
