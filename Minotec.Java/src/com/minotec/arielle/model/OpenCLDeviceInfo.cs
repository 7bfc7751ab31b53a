/*
 * Holds two immutable lists of OpenCLDevice entries, one for OpenCL 1.1 and one for OpenCL 1.2,
 * and compares objects by the contents of both lists. Both lists start empty. They are never
 * changed in place: each add method builds a new list through the virtual getter and setter and
 * swaps it in, so a list a caller fetched earlier keeps its old contents. The setters accept null,
 * and hashCode, equals and toString each handle a null list.
 */
using System.Runtime.CompilerServices;

using com.minotec.arielle.util;

using com.google.common.collect;

using IKVM.Attributes;

using java.lang;

namespace com.minotec.arielle.model
{
	public class OpenCLDeviceInfo : Object
	{
		/// <summary>
		/// Devices grouped under OpenCL 1.1. It is empty after construction and becomes null only
		/// if setOpenCL11Devices is passed null.
		/// </summary>
		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/OpenCLDevice;>;")]
		private ImmutableList openCL11Devices;
		
		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/OpenCLDevice;>;")]
		private ImmutableList openCL12Devices;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			152,
			136,
			107
		})]
		public OpenCLDeviceInfo()
		{
			// Both lists start empty rather than null, so the first add call has a list to copy
			// from.
			this.openCL11Devices = ImmutableList.of();
			this.openCL12Devices = ImmutableList.of();
		}
		
		[LineNumberTable(new byte[]
		{
			3,
			99,
			98,
			124,
			124
		})]
		public override int hashCode()
		{
			// Uses the 31-multiplier scheme seeded with 1, and a null list contributes 0. For
			// example, two null lists hash to 31*(31*1+0)+0 = 961.
			int num = 1;
			num = 31 * num + ((this.openCL11Devices != null) ? this.openCL11Devices.hashCode() : 0);
			return 31 * num + ((this.openCL12Devices != null) ? this.openCL12Devices.hashCode() : 0);
		}
		
		[LineNumberTable(new byte[]
		{
			12,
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
			98
		})]
		public override bool equals(object @object)
		{
			OpenCLDeviceInfo openCLDeviceInfo = this;
			bool result;
			// Checks identity first, then null, then exact runtime type, so a subclass instance
			// never equals a base instance even when the lists match.
			if (openCLDeviceInfo == @object)
			{
				result = true;
			}
			else if (@object == null)
			{
				result = false;
			}
			else if (openCLDeviceInfo.GetType() != @object.GetType())
			{
				result = false;
			}
			else
			{
				OpenCLDeviceInfo openCLDeviceInfo2 = (OpenCLDeviceInfo)@object;
				// Compares each list null-safely: two nulls count as equal. Otherwise
				// ImmutableList.equals compares elements in order, so the same devices in a
				// different order are unequal.
				if (this.openCL11Devices == null)
				{
					if (openCLDeviceInfo2.openCL11Devices != null)
					{
						result = false;
						return result;
					}
				}
				else if (!this.openCL11Devices.equals(openCLDeviceInfo2.openCL11Devices))
				{
					result = false;
					return result;
				}
				if (this.openCL12Devices == null)
				{
					if (openCLDeviceInfo2.openCL12Devices != null)
					{
						result = false;
						return result;
					}
				}
				else if (!this.openCL12Devices.equals(openCLDeviceInfo2.openCL12Devices))
				{
					result = false;
					return result;
				}
				result = true;
			}
			return result;
		}
		
		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/OpenCLDevice;>;")]
		public virtual ImmutableList getOpenCL11Devices()
		{
			return this.openCL11Devices;
		}
		
		[Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/OpenCLDevice;>;)V")]
		public virtual void setOpenCL11Devices(ImmutableList devices)
		{
			this.openCL11Devices = devices;
		}
		
		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/OpenCLDevice;>;")]
		public virtual ImmutableList getOpenCL12Devices()
		{
			return this.openCL12Devices;
		}

		[Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/OpenCLDevice;>;)V")]
		public virtual void setOpenCL12Devices(ImmutableList devices)
		{
			this.openCL12Devices = devices;
		}
		
		[LineNumberTable(new byte[]
		{
			159,
			174,
			102,
			104,
			109,
			110
		})]
		public virtual void addOpenCL11Device(OpenCLDevice openCLDevice)
		{
			// Puts the new device first and the existing ones after it, so the newest device sits
			// at index 0. For example, adding C to [A, B] gives [C, A, B]. Guava lists reject null
			// elements, so a null device fails here.
			ImmutableList.Builder builder = ImmutableList.builder();
			builder.add(openCLDevice);
			// Copies through the virtual getter and stores through the virtual setter, so a
			// subclass that overrides either one takes part in the rebuild.
			builder.addAll(getOpenCL11Devices());
			setOpenCL11Devices(builder.build());
		}
		
		[LineNumberTable(new byte[]
		{
			159,
			181,
			102,
			104,
			109,
			110
		})]
		public virtual void addOpenCL12Device(OpenCLDevice openCLDevice)
		{
			// Uses the same prepend-and-replace steps as addOpenCL11Device, applied to the 1.2
			// list.
			ImmutableList.Builder builder = ImmutableList.builder();
			builder.add(openCLDevice);
			builder.addAll(getOpenCL12Devices());
			setOpenCL12Devices(builder.build());
		}
		
		[LineNumberTable(47)]
		public override string toString()
		{
			// Passes each list to StringUtils.countOrNull instead of printing the devices
			// themselves.
			return new StringBuilder().append("OpenCLDeviceInfo [openCL11Devices=").append(StringUtils.countOrNull(this.openCL11Devices)).append(", openCL12Devices=").append(StringUtils.countOrNull(this.openCL12Devices)).append("]").toString();
		}
	}
}
