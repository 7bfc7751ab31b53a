/*
 * Holds the application-level details gathered for a run in four fields: typed info items, file
 * info items, an OpenCL device info object and storage device models. Each list is an immutable
 * list that is replaced as a whole on every change, never edited in place. setInfo keeps one entry
 * per type by dropping the old match and appending the new item, and getInfoItem and existInfoItem
 * find entries by scanning the list. setFileInfo puts new file items at the front without dropping
 * older entries, so a name lookup finds the newest. Equality, hashing and toString use the two
 * item lists and the OpenCL info but leave out storage info.
 */
using System;
using System.Runtime.CompilerServices;
using com.minotec.arielle.model.types;
using com.minotec.arielle.util;
using com.fasterxml.jackson.annotation;
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.runtime;

namespace com.minotec.arielle.model
{
	public class ApplicationInfo : global::java.lang.Object
	{
		/// <summary>
		/// Starts empty in the constructor and is changed only by swapping in a new list through
		/// setInfoItems or setInfo.
		/// </summary>
		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/InfoItem;>;")]
		private global::com.google.common.collect.ImmutableList infoItems;

		/// <summary>
		/// Jackson skips this field because of JsonIgnore. setFileInfo keeps the list in
		/// newest-first order.
		/// </summary>
		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/FileInfoItem;>;")]
		[JsonIgnore(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonIgnore;"
		})]
		private global::com.google.common.collect.ImmutableList fileInfoItems;

		/// <summary>
		/// Jackson also skips this field. The constructor creates a default instance, so it is null
		/// only if the setter is given null.
		/// </summary>
		[JsonIgnore(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonIgnore;"
		})]
		private global::com.minotec.arielle.model.OpenCLDeviceInfo openCLDeviceInfo;

		/// <summary>
		/// Not used by equals, hashCode or toString, so two instances that differ only here compare
		/// equal.
		/// </summary>
		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/si/StorageDeviceXmlModel;>;")]
		private global::com.google.common.collect.ImmutableList systemStorageInfo;

		[LineNumberTable(new byte[]
		{
			25,
			127,
			1,
			110,
			130,
			98
		}), MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/minotec/arielle/model/types/InfoItemType;)Lcom/minotec/arielle/model/InfoItem;")]
		public virtual global::com.minotec.arielle.model.InfoItem getInfoItem(global::com.minotec.arielle.model.types.InfoItemType type)
		{
			// Scans the list in order and returns the first item whose type equals the argument,
			// or null if none match. The type argument must not be null, because equals is called
			// on it. If setInfoItems stored two items of the same type, the earlier one wins.
			global::com.google.common.collect.UnmodifiableIterator arg_1F_0 = this.getInfoItems().iterator();
			while (arg_1F_0.hasNext())
			{
				global::com.minotec.arielle.model.InfoItem infoItem = (global::com.minotec.arielle.model.InfoItem)arg_1F_0.next();
				if (type.equals(infoItem.getType()))
				{
					return infoItem;
				}
			}
			return null;
		}

		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/InfoItem;>;"), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.google.common.collect.ImmutableList getInfoItems()
		{
			return this.infoItems;
		}

		[Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/InfoItem;>;)V"), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setInfoItems(global::com.google.common.collect.ImmutableList infoItems)
		{
			this.infoItems = infoItems;
		}

		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/FileInfoItem;>;"), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.google.common.collect.ImmutableList getFileInfoItems()
		{
			return this.fileInfoItems;
		}

		[Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/FileInfoItem;>;)V"), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setFileInfoItems(global::com.google.common.collect.ImmutableList fileInfoItems)
		{
			this.fileInfoItems = fileInfoItems;
		}

		[LineNumberTable(new byte[]
		{
			159,
			165,
			136,
			107,
			97,
			106,
			171
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public ApplicationInfo()
		{
			// Every list starts empty rather than null, so the getters and the scans work on a new
			// instance without null checks.
			this.infoItems = global::com.google.common.collect.ImmutableList.of();
			this.fileInfoItems = global::com.google.common.collect.ImmutableList.of();
			this.openCLDeviceInfo = new global::com.minotec.arielle.model.OpenCLDeviceInfo();
			this.systemStorageInfo = global::com.google.common.collect.ImmutableList.of();
		}

		[LineNumberTable(new byte[]
		{
			159,
			181,
			166,
			127,
			1,
			110,
			136,
			130,
			136,
			110
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setInfo(global::com.minotec.arielle.model.InfoItem item)
		{
			// Builds a new list holding every current item whose type is not the same reference as
			// the new item's type, then appends the new item. For example, [A(type X), B(type Y)]
			// with new C(type X) becomes [B, C]. item must not be null, because its type is read
			// on each step.
			global::com.google.common.collect.ImmutableList.Builder builder = global::com.google.common.collect.ImmutableList.builder();
			global::com.google.common.collect.UnmodifiableIterator arg_21_0 = this.getInfoItems().iterator();
			while (arg_21_0.hasNext())
			{
				global::com.minotec.arielle.model.InfoItem infoItem = (global::com.minotec.arielle.model.InfoItem)arg_21_0.next();
				if (item.getType() != infoItem.getType())
				{
					builder.add(infoItem);
				}
			}
			// Added last, so a replaced type moves to the end of the list instead of keeping its
			// old position.
			builder.add(item);
			// Swaps in the rebuilt list. Anyone holding the old list still sees the old contents,
			// because an ImmutableList never changes.
			this.setInfoItems(builder.build());
		}

		[LineNumberTable(new byte[]
		{
			34,
			127,
			1,
			110,
			137,
			98
		}), MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/minotec/arielle/model/types/InfoItemType;)Ljava/lang/Boolean;")]
		public virtual global::java.lang.Boolean existInfoItem(global::com.minotec.arielle.model.types.InfoItemType type)
		{
			// Uses the same equals match as getInfoItem but only reports whether a match exists,
			// as a boxed Boolean.
			global::com.google.common.collect.UnmodifiableIterator arg_1F_0 = this.getInfoItems().iterator();
			while (arg_1F_0.hasNext())
			{
				global::com.minotec.arielle.model.InfoItem infoItem = (global::com.minotec.arielle.model.InfoItem)arg_1F_0.next();
				if (type.equals(infoItem.getType()))
				{
					return global::java.lang.Boolean.valueOf(true);
				}
			}
			return global::java.lang.Boolean.valueOf(false);
		}

		[LineNumberTable(new byte[]
		{
			49,
			102,
			104,
			109,
			110
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setFileInfo(global::com.minotec.arielle.model.FileInfoItem newFileInfoItem)
		{
			// The new item goes first, then all existing items in their current order. For
			// example, [F1] with new F2 becomes [F2, F1]. Items with the same name are not
			// removed.
			global::com.google.common.collect.ImmutableList.Builder builder = global::com.google.common.collect.ImmutableList.builder();
			builder.add(newFileInfoItem);
			builder.addAll(this.getFileInfoItems());
			this.setFileInfoItems(builder.build());
		}

		[LineNumberTable(new byte[]
		{
			76,
			104,
			127,
			1,
			110,
			130,
			130
		}), MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;)Lcom/minotec/arielle/model/FileInfoItem;")]
		public virtual global::com.minotec.arielle.model.FileInfoItem getFileInfoItem(string name)
		{
			// A null or empty name returns null at once, without scanning.
			if (!global::com.google.common.@base.Strings.isNullOrEmpty(name))
			{
				global::com.google.common.collect.UnmodifiableIterator arg_2E_0 = this.getFileInfoItems().iterator();
				while (arg_2E_0.hasNext())
				{
					global::com.minotec.arielle.model.FileInfoItem fileInfoItem = (global::com.minotec.arielle.model.FileInfoItem)arg_2E_0.next();
					// The list is newest-first, so when several items share a name, the one added
					// most recently by setFileInfo is returned.
					if (global::java.lang.String.instancehelper_equals(name, fileInfoItem.getName()))
					{
						return fileInfoItem;
					}
				}
			}
			return null;
		}

		public virtual global::com.minotec.arielle.model.OpenCLDeviceInfo getOpenCLDeviceInfo()
		{
			return this.openCLDeviceInfo;
		}

		public virtual void setOpenCLDeviceInfo(global::com.minotec.arielle.model.OpenCLDeviceInfo openCLDeviceInfo)
		{
			this.openCLDeviceInfo = openCLDeviceInfo;
		}

		[LineNumberTable(new byte[]
		{
			96,
			99,
			98,
			124,
			124,
			124
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			int num = 1;
			// Combines the same three fields that equals compares, with a factor of 31 and 0 for a
			// null field, so equal objects hash alike.
			num = 31 * num + ((this.fileInfoItems == null) ? 0 : this.fileInfoItems.hashCode());
			num = 31 * num + ((this.infoItems == null) ? 0 : this.infoItems.hashCode());
			num = 31 * num + ((this.openCLDeviceInfo == null) ? 0 : this.openCLDeviceInfo.hashCode());
			return num;
		}

		[LineNumberTable(new byte[]
		{
			106,
			100,
			98,
			99,
			98,
			110,
			98,
			103,
			104,
			104,
			98,
			115,
			98,
			104,
			104,
			98,
			115,
			98,
			104,
			104,
			98,
			115,
			98
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object obj)
		{
			if (this == obj)
			{
				return true;
			}
			if (obj == null)
			{
				return false;
			}
			// Requires the exact same runtime class, so a subclass instance never equals a plain
			// ApplicationInfo.
			if (this.GetType() != obj.GetType())
			{
				return false;
			}
			global::com.minotec.arielle.model.ApplicationInfo applicationInfo = (global::com.minotec.arielle.model.ApplicationInfo)obj;
			if (this.fileInfoItems == null)
			{
				if (applicationInfo.fileInfoItems != null)
				{
					return false;
				}
			}
			else if (!this.fileInfoItems.equals(applicationInfo.fileInfoItems))
			{
				return false;
			}
			if (this.infoItems == null)
			{
				if (applicationInfo.infoItems != null)
				{
					return false;
				}
			}
			else if (!this.infoItems.equals(applicationInfo.infoItems))
			{
				return false;
			}
			if (this.openCLDeviceInfo == null)
			{
				if (applicationInfo.openCLDeviceInfo != null)
				{
					return false;
				}
			}
			else if (!this.openCLDeviceInfo.equals(applicationInfo.openCLDeviceInfo))
			{
				return false;
			}
			return true;
		}

		[LineNumberTable(new byte[]
		{
			160,
			69,
			127,
			16
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// Passes each item list through StringUtils.countOrNull instead of appending its
			// elements, and prints the OpenCL info through its own string form.
			return new global::java.lang.StringBuilder().append("ApplicationInfo [infoItems=").append(global::com.minotec.arielle.util.StringUtils.countOrNull(this.infoItems)).append(", fileInfoItems=").append(global::com.minotec.arielle.util.StringUtils.countOrNull(this.fileInfoItems)).append(", openCLDeviceInfo=").append(this.openCLDeviceInfo).append("]").toString();
		}

		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/si/StorageDeviceXmlModel;>;"), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.google.common.collect.ImmutableList getSystemStorageInfo()
		{
			return this.systemStorageInfo;
		}

		[Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/si/StorageDeviceXmlModel;>;)V"), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setSystemStorageInfo(global::com.google.common.collect.ImmutableList systemStorageInfo)
		{
			this.systemStorageInfo = systemStorageInfo;
		}
	}
}
