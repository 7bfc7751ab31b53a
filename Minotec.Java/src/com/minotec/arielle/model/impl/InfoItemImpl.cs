/*
 * Pairs an InfoItemType with a string value as a mutable InfoItem, with a readable toString and
 * equality and hashing over both fields. TestAndPresetTypeInfoItem fixes the type to
 * InfoItemType.mqr and takes the value from the camel-case name of a TestAndPresetType.
 */
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using Runtime = IKVM.Runtime;
namespace com.minotec.arielle.model.impl
{
	[Implements(new string[] { "com.minotec.arielle.model.InfoItem" })]
	public class InfoItemImpl : global::java.lang.Object, InfoItem
	{
		private global::com.minotec.arielle.model.types.InfoItemType type;

		private string @value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 157, 104, 103, 103 })]
		public InfoItemImpl(global::com.minotec.arielle.model.types.InfoItemType type, string value)
		{
			this.type = type;
			this.value = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 152, 136 })]
		public InfoItemImpl()
		{
		}

		public virtual global::com.minotec.arielle.model.types.InfoItemType getType()
		{
			return type;
		}

		public virtual void setType(global::com.minotec.arielle.model.types.InfoItemType type)
		{
			this.type = type;
		}

		public virtual string getValue()
		{
			return value;
		}

		public virtual void setValue(string value)
		{
			this.value = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(40)]
		public override string toString()
		{
			object obj = type;
			// Null fields print as "null", for example "InfoItemImpl [type=null, value=abc]".
			return new global::java.lang.StringBuilder().append("InfoItemImpl [type=").append(obj).append(", value="
				)
				.append(value)
				.append("]")
				.toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 187, 99, 98, 124, 124 })]
		public override int hashCode()
		{
			int num = 1;
			num = 31 * num + ((type != null) ? type.hashCode() : 0);
			// With both fields null the hash is 31 * (31 * 1 + 0) + 0 = 961.
			return 31 * num + ((value != null) ? global::java.lang.String.instancehelper_hashCode(value) : 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 4, 100, 98, 99, 98, 104, 98, 103, 110, 98, 104, 104, 98, 115, 98 })]
		public override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			if (obj == null)
			{
				return false;
			}
			// Uses an is check rather than exact class equality, so a TestAndPresetTypeInfoItem
			// can equal a plain InfoItemImpl that holds the same type and value.
			if (!(obj is InfoItemImpl))
			{
				return false;
			}
			InfoItemImpl infoItemImpl = (InfoItemImpl)obj;
			// Compares type by reference, so only the same object, or null on both sides, counts
			// as a match.
			if ((object)type != (object)infoItemImpl.type)
			{
				return false;
			}
			if (value == null)
			{
				if (infoItemImpl.value != null)
				{
					return false;
				}
			}
			else if (!global::java.lang.String.instancehelper_equals(value, (object)infoItemImpl.value))
			{
				return false;
			}
			return true;
		}
	}
}

namespace com.minotec.arielle.model.impl
{
	public class TestAndPresetTypeInfoItem : InfoItemImpl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 157, 115 })]
		public TestAndPresetTypeInfoItem(global::com.minotec.arielle.model.types.TestAndPresetType testAndPresetType)
			: base(global::com.minotec.arielle.model.types.InfoItemType.mqr, testAndPresetType.getCamelCaseName())
		{
		}
	}
}
