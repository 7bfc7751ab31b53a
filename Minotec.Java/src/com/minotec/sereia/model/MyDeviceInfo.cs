/*
 * Immutable description of a device: brand, model, device name, manufacturer, CPU model, a
 * Dimension and an OS version. All of these are fixed at construction and can only be read back
 * through getters. Four constructors cover the cases of having or lacking a CPU model and an OS
 * version, and the three shorter ones all delegate to the seven-argument one.
 */
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using java.lang;

namespace com.minotec.sereia.model
{
	[JsonIgnoreProperties(ignoreUnknown = true)]
	public sealed class MyDeviceInfo : Object
	{
		private readonly string brand;

		private readonly string model;

		private readonly string device;

		private readonly string manufacturer;

		private readonly string cpuModel;

		private readonly string osVersion;

		/// <summary>
		/// Stored as passed, with no null check, so getDimension returns whatever the caller
		/// supplied.
		/// </summary>
		private readonly Dimension dimension;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MyDeviceInfo(string brand, string model, string device, string manufacturer, string cpuModel, Dimension dimension, string osVersion)
		{
			this.brand = brand;
			this.model = model;
			this.device = device;
			this.manufacturer = manufacturer;
			this.cpuModel = cpuModel;
			this.dimension = dimension;
			this.osVersion = osVersion;
		}

		/// <summary>
		/// A missing CPU model becomes the empty string rather than null. On this path getCpuModel
		/// returns "" instead of null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MyDeviceInfo(string brand, string model, string device, string manufacturer, Dimension dimension, string osVersion)
			: this(brand, model, device, manufacturer, string.Empty, dimension, osVersion)
		{
		}

		/// <summary>
		/// A missing OS version becomes null, unlike the CPU model default, so callers of
		/// getOsVersion must handle null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MyDeviceInfo(string brand, string model, string device, string manufacturer, string cpuModel, Dimension dimension)
			: this(brand, model, device, manufacturer, cpuModel, dimension, null)
		{
		}

		/// <summary>
		/// Applies both defaults at once: an empty CPU model and a null OS version.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MyDeviceInfo(string brand, string model, string device, string manufacturer, Dimension dimension)
			: this(brand, model, device, manufacturer, string.Empty, dimension, null)
		{
		}

		public string getBrand()
		{
			return brand;
		}

		public string getModel()
		{
			return model;
		}

		public string getDevice()
		{
			return device;
		}

		public string getManufacturer()
		{
			return manufacturer;
		}

		public Dimension getDimension()
		{
			return dimension;
		}

		public string getOsVersion()
		{
			return osVersion;
		}

		public string getCpuModel()
		{
			return cpuModel;
		}
	}
}
