/*
 * Wraps a list of DeviceJson records together with one DeviceListMetadata for JSON exchange. Both
 * fields start non-null, and getDevice finds a record by id by scanning the list.
 */
using System;
using com.fasterxml.jackson.annotation;
using ikvm.@internal;
using IKVM.Attributes;
using java.util;

namespace com.minotec.sereia.model
{
	[JsonIgnoreProperties(ignoreUnknown = true)]
	public class DeviceListJson : java.lang.Object
	{
		private DeviceListMetadata deviceListMetadata;

		[Signature("Ljava/util/List<Lcom/minotec/sereia/model/DeviceJson;>;")]
		private List devices;

		public DeviceListJson()
		{
			deviceListMetadata = new DeviceListMetadata();
			devices = new ArrayList();
		}

		/// <summary>
		/// The copy gets its own ArrayList holding the same DeviceJson objects, so adding or
		/// removing devices leaves the source list alone. The metadata object and each device are
		/// shared with the source, not cloned.
		/// </summary>
		public DeviceListJson(DeviceListJson deviceListJson)
		{
			deviceListMetadata = new DeviceListMetadata();
			devices = new ArrayList();
			deviceListMetadata = deviceListJson.deviceListMetadata;
			devices = new ArrayList(deviceListJson.devices);
		}

		[JsonIgnore]
		public virtual DeviceJson getDevice(int id)
		{
			Iterator enumerator = devices.iterator();
			while(true)
			{
				if(!enumerator.hasNext())
				{
					break;
				}
				DeviceJson deviceJson = (DeviceJson)enumerator.next();
				if(id == deviceJson.getId())
				{
					return deviceJson;
				}
			}
			return null;
		}

		public virtual DeviceListMetadata getDeviceListMetadata()
		{
			return deviceListMetadata;
		}

		public virtual void setDeviceListMetadata(DeviceListMetadata deviceListMetadata)
		{
			this.deviceListMetadata = deviceListMetadata;
		}

		[Signature("()Ljava/util/List<Lcom/minotec/sereia/model/DeviceJson;>;")]
		public virtual List getDevices()
		{
			return devices;
		}

		[Signature("(Ljava/util/List<Lcom/minotec/sereia/model/DeviceJson;>;)V")]
		public virtual void setDevices(List devices)
		{
			this.devices = devices;
		}
	}
}
