/*
 * Identifies a device class by brand, model, device, manufacturer, two CPU model strings and a CPU
 * clock frequency, all fixed at construction. Comparison treats null and empty strings alike,
 * because getKeyValue turns null into an empty string before equals, hashCode and toString use a
 * field. equals and hashCode cover brand, model, device, manufacturer, cpuModel and the frequency,
 * but not cpuModel2. A shared all-empty instance is built in the static constructor and exposed
 * through EMPTY_CLASSIFIER.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.primitives;
using IKVM.Attributes;
using java.lang;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model.device
{
	/// <summary>
	/// Lets Jackson skip unknown JSON properties instead of failing.
	/// </summary>
	[JsonIgnoreProperties(ignoreUnknown = true)]
	public class DeviceClassifier : java.lang.Object
	{
		private const int NO_VALUE = 0;

		private const string EMPTY_IDENTIFIER = "";

		internal static DeviceClassifier EmptyClassifierInstance;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string brand;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string model;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string device;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string manufacturer;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string cpuModel;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string cpuModel2;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private int cpuClockFrequency;
		[SpecialName]
		public static void EnsureInitialized()
		{
		}

		[LineNumberTable(new byte[]
		{
			159,
			177,
			104,
			103,
			103,
			103,
			104,
			104,
			104,
			104
		})]
		public DeviceClassifier(string brand, string model, string device, string manufacturer, string cpuModel, string cpuModel2, int cpuClockFrequency)
		{
			this.brand = brand;
			this.model = model;
			this.device = device;
			this.manufacturer = manufacturer;
			this.cpuModel = cpuModel;
			this.cpuModel2 = cpuModel2;
			this.cpuClockFrequency = cpuClockFrequency;
		}

		private string getKeyValue(string original)
		{
		    return original ?? "";
		}

		public virtual string getBrand()
		{
			return brand;
		}

		[LineNumberTable(101)]
		private bool keysAreEqual(string a, string b)
		{
			return getKeyValue(a).Equals(getKeyValue(b));
		}

		public virtual string getModel()
		{
			return model;
		}

		public virtual string getDevice()
		{
			return device;
		}

		public virtual string getManufacturer()
		{
			return manufacturer;
		}

		public virtual string getCpuModel()
		{
			return cpuModel;
		}

		public virtual int getCpuClockFrequency()
		{
			return cpuClockFrequency;
		}

		/// <summary>
		/// Fills both CPU model fields with "" and the frequency with 0.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			173,
			120
		})]
		public DeviceClassifier(string brand, string model, string device, string manufacturer, string hardware, string board) : this(brand, model, device, manufacturer, "", "", 0)
		{
		}

		/// <summary>
		/// Sets every string to "" through one chained assignment and the frequency to 0, so the
		/// result equals EMPTY_CLASSIFIER.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			167,
			104,
			103,
			127,
			35
		})]
		public DeviceClassifier()
		{
			cpuClockFrequency = 0;
			brand = (device = (model = (manufacturer = (cpuModel = (cpuModel2 = "")))));
		}

		public virtual string getCpuModel2()
		{
			return cpuModel2;
		}

		[LineNumberTable(new byte[]
		{
			23,
			127,
			45,
			127,
			23
		})]
		public override string toString()
		{
		    return "DeviceClassifier [brand=" + getKeyValue(brand) + ", model=" + getKeyValue(model) + ", device =" + getKeyValue(device) + ", manufacturer=" + getKeyValue(manufacturer) + ", cpuModel=" + getKeyValue(cpuModel) + ", cpuClockFrequency=" + cpuClockFrequency + "]";
		}

		[LineNumberTable(new byte[]
		{
			30,
			127,
			49
		})]
		public override int hashCode()
		{
			// Hashes the concatenation of the five normalized strings and adds the frequency,
			// which matches equals because null and "" contribute the same; brand "ab" with model
			// "" hashes like brand "a" with model "b", and equals still tells them apart.
			return java.lang.String.instancehelper_hashCode(getKeyValue(brand) + getKeyValue(model) + getKeyValue(device) + getKeyValue(manufacturer) + getKeyValue(cpuModel)) + cpuClockFrequency;
		}

		[LineNumberTable(new byte[]
		{
			36,
			107,
			162,
			135,
			127,
			0,
			116,
			116,
			116,
			115
		})]
		public override bool equals(object @object)
		{
			if (@object == null || !(@object is DeviceClassifier))
			{
				return false;
			}
			DeviceClassifier deviceClassifier = (DeviceClassifier)@object;
			// Each string is compared after null becomes "", so a classifier with a null brand
			// equals one with an empty brand when the other compared fields match.
			return keysAreEqual(brand, deviceClassifier.getBrand()) && keysAreEqual(model, deviceClassifier.getModel()) && keysAreEqual(device, deviceClassifier.getDevice()) && keysAreEqual(manufacturer, deviceClassifier.getManufacturer()) && keysAreEqual(cpuModel, deviceClassifier.getCpuModel()) && cpuClockFrequency == deviceClassifier.getCpuClockFrequency();
		}

		[LineNumberTable(14)]
		static DeviceClassifier()
		{
			// All six strings empty and frequency 0, so it equals any classifier whose compared
			// strings are null or empty and whose frequency is 0.
			EmptyClassifierInstance = new DeviceClassifier("", "", "", "", "", "");
		}
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static DeviceClassifier EMPTY_CLASSIFIER
		{
			[HideFromJava]
			get
			{
				return EmptyClassifierInstance;
			}
		}
	}
}
