/*
 * Holds monitoring samples, turns textual key names into typed key objects, and defines the fixed
 * set of measurement units. Series pairs one SeriesKey with an ordered list of string samples, and
 * its descriptive getters all delegate to that key. SeriesKeyUtil parses names in three steps: the
 * one-argument parseByName splits off an optional sampling part after ':', the two-argument
 * overload strips or wraps a leading data-variant token, and parseSeriesKeyByName picks a key
 * class from the data source and variable type. UnitType is an enum-style class whose constants
 * are all created in its static constructor.
 */
using System;
using System.Text;
using System.Collections;
using com.minotec.arielle.util;
using com.minotec.arielle.monitoring;
namespace com.minotec.arielle.monitoring
{
	#region Series
	/// <summary>
	/// Equality, hashing and text output depend on both the key and the full sample list, so two
	/// series are equal only when their keys are equal and their samples match element by element.
	/// </summary>
	public class Series : global::java.lang.Object
	{
		/// <summary>
		/// The list starts with room for 100 samples, but it still grows past that. The key is
		/// stored as given, and every key-derived getter below calls into it.
		/// </summary>
		public Series(global::com.minotec.arielle.monitoring.SeriesKey key)
		{
			this.sampleList = new global::java.util.ArrayList(100);
			this.seriesKey = key;
		}
		
		public virtual int size()
		{
			return this.sampleList.size();
		}
		
		/// <summary>
		/// Parses the sample at sampleIndex as a double. A missing index, an empty value, or the
		/// text "null" in any letter case skips parsing and returns a fixed constant instead. For
		/// example, "12.5" gives 12.5 and "NULL" gives the constant. Any other text goes to
		/// Double.parseDouble, which throws if the text is not a number.
		/// </summary>
		public virtual double getDoubleValue(int sampleIndex)
		{
			string value = this.getValue(sampleIndex);
			global::java.lang.CharSequence charSequence = global::java.lang.CharSequence.Cast(value);
			if (!global::com.minotec.arielle.util.StringUtils.isEmptyOrNull(charSequence) && !global::java.lang.String.instancehelper_equalsIgnoreCase(value, "null"))
			{
				return global::java.lang.Double.parseDouble(value);
			}
			else
			{
				return global::System.BitConverter.Int64BitsToDouble(9221120237041090560L);
			}
		}
		
		/// <summary>
		/// An index below 0 or at or beyond size() returns null instead of throwing. A list of 3
		/// samples accepts indexes 0 to 2 only. Each stored element is cast to string, so every
		/// sample must be a string.
		/// </summary>
		public virtual string getValue(int sampleIndex)
		{
			if (sampleIndex >= 0 && this.sampleList.size() > sampleIndex)
			{
				return (string)this.sampleList.get(sampleIndex);
			}
			else
			{
				return null;
			}
		}
		
		public virtual global::com.minotec.arielle.monitoring.SeriesKey getKey()
		{
			return this.seriesKey;
		}
		
		public virtual global::com.minotec.arielle.monitoring.SamplingInfo getSamplingInfo()
		{
			return this.seriesKey.getSamplingInfo();
		}
		
		public virtual global::com.minotec.arielle.monitoring.UnitType getSeriesUnit()
		{
			return this.seriesKey.getSeriesUnit();
		}
		
		public virtual string getName()
		{
			return this.seriesKey.getName();
		}
		
		public virtual global::com.minotec.arielle.monitoring.VariableType getVariableType()
		{
			return this.seriesKey.getVariableType();
		}
		
		public virtual global::com.minotec.arielle.monitoring.DataVariant getDataVariant()
		{
			return this.seriesKey.getDataVariant();
		}
		
		/// <summary>
		/// Returns the live list, not a copy. Changes made through it alter size(), getValue,
		/// equals and hashCode for this series.
		/// </summary>
		public virtual global::java.util.ArrayList getSamples()
		{
			return this.sampleList;
		}
		
		/// <summary>
		/// The runtime types must match exactly, so a subclass instance never equals a plain Series
		/// even when its key and samples are the same.
		/// </summary>
		public override bool equals(global::System.Object o)
		{
			if ((global::System.Object)this == o)
			{
				return true;
			}
			if (o == null || (object)this.GetType() != (object)o.GetType())
			{
				return false;
			}
			global::com.minotec.arielle.monitoring.Series series = (global::com.minotec.arielle.monitoring.Series)o;
			if (!global::java.lang.Object.instancehelper_equals(this.seriesKey, series.seriesKey))
			{
				return false;
			}
			if (!this.sampleList.equals(series.sampleList))
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Combines the same two parts that equals compares, so equal series always hash the same.
		/// For example, a key hash of 2 and a list hash of 5 give 31*2+5 = 67.
		/// </summary>
		public override int hashCode()
		{
			int result = global::java.lang.Object.instancehelper_hashCode(this.seriesKey);
			result = 31 * result + this.sampleList.hashCode();
			return result;
		}
		
		/// <summary>
		/// Produces text such as Series{key=&lt;key text&gt;, samples=&lt;list text&gt;}, using the
		/// key's and the list's own toString output.
		/// </summary>
		public override string toString()
		{
			return new global::java.lang.StringBuilder().append("Series{key=").append(this.seriesKey).append(", samples=").append(this.sampleList).append('}').toString();
		}
		
		/// <summary>
		/// The private setter writes the same field that getKey reads.
		/// </summary>
		public global::com.minotec.arielle.monitoring.SeriesKey key
		{
			get
			{
				return this.seriesKey;
			}
			private set
			{
				this.seriesKey = value;
			}
		}
		
		/// <summary>
		/// Returns the same live list that getSamples returns.
		/// </summary>
		public global::java.util.ArrayList samples
		{
			get
			{
				return this.sampleList;
			}
			private set
			{
				this.sampleList = value;
			}
		}

        internal global::com.minotec.arielle.monitoring.SeriesKey seriesKey;
        internal global::java.util.ArrayList sampleList;
    }
	#endregion
	
	#region SeriesKeyUtil
    public class SeriesKeyUtil : global::java.lang.Object
    {
		public SeriesKeyUtil()
		{
		}
		
		/// <summary>
		/// Expects names of the form source/variable[/extra...]. The name is split on '/', token 0
		/// goes to DataSourceType and token 1 goes to VariableType. Checks run in a fixed order and
		/// the first match wins, so moving a branch can change which key class a name produces. If
		/// either lookup returns its unknown value, every branch is skipped and an UnrecognizedKey
		/// is returned.
		/// </summary>
		private static global::com.minotec.arielle.monitoring.SeriesKey parseSeriesKeyByName(string keyName, global::com.minotec.arielle.monitoring.SamplingInfo samplingInfo)
		{
			string[] tokens = global::java.lang.String.instancehelper_split(keyName, "/");
			global::com.minotec.arielle.monitoring.DataSourceType dataSourceType = global::com.minotec.arielle.monitoring.DataSourceType.findByName(tokens[0]);
			global::com.minotec.arielle.monitoring.VariableType variableType = global::com.minotec.arielle.monitoring.VariableType.findByName(tokens[1]);
			if (dataSourceType != global::com.minotec.arielle.monitoring.DataSourceType.UnknownInstance && variableType != global::com.minotec.arielle.monitoring.VariableType.UnknownValue)
			{
				global::System.Int32 cpuNumer;
				global::System.Int32 cpuNumber;
				// CPU-core keys need exactly four tokens. Tokens 2 and 3 are read as integers in
				// that order, and a non-integer token makes parseInt throw.
				if (tokens.Length == 4 && global::com.minotec.arielle.monitoring.keys.CpuCoreSeriesKey.CpuCoreVariableTypes.contains(variableType))
				{
					cpuNumer = global::java.lang.Integer.parseInt(tokens[2]);
					cpuNumber = global::java.lang.Integer.parseInt(tokens[3]);
					return new global::com.minotec.arielle.monitoring.keys.CpuCoreSeriesKey(samplingInfo, dataSourceType, variableType, cpuNumer, cpuNumber);
				}
				if (global::com.minotec.arielle.monitoring.keys.TimeSeriesKey.variableTypes.contains(variableType))
				{
					return new global::com.minotec.arielle.monitoring.keys.TimeSeriesKey(samplingInfo, dataSourceType, variableType);
				}
				if (global::com.minotec.arielle.monitoring.keys.FpsSeriesKey.FpsVariableTypes.contains(variableType))
				{
					return new global::com.minotec.arielle.monitoring.keys.FpsSeriesKey(samplingInfo, dataSourceType, variableType);
				}
				if (variableType == global::com.minotec.arielle.monitoring.VariableType.DrawcallsPerFrameValue)
				{
					return new global::com.minotec.arielle.monitoring.DrawCallsSeriesKey(samplingInfo, dataSourceType, variableType);
				}
				if (global::com.minotec.arielle.monitoring.keys.LatencySeriesKey.LatencyVariableTypes.contains(variableType))
				{
					return new global::com.minotec.arielle.monitoring.keys.LatencySeriesKey(samplingInfo, dataSourceType, variableType);
				}
				if (global::com.minotec.arielle.monitoring.keys.GpuSeriesKey.GpuVariableTypes.contains(variableType))
				{
					// The GPU key receives the text that StringUtils.join builds from the tokens
					// starting at index 2, so any tokens after the variable name are kept in that
					// key.
					string info = global::com.minotec.arielle.util.StringUtils.join("/", tokens, 2);
					return new global::com.minotec.arielle.monitoring.keys.GpuSeriesKey(samplingInfo, dataSourceType, variableType, info);
				}
				if (global::com.minotec.arielle.monitoring.keys.CpuSeriesKey.CpuVariableTypes.contains(variableType))
				{
					return new global::com.minotec.arielle.monitoring.keys.CpuSeriesKey(samplingInfo, dataSourceType, variableType);
				}
				if (global::com.minotec.arielle.monitoring.keys.CpuLoadSeriesKey.CpuLoadVariableTypes.contains(variableType))
				{
					// CPU-load keys read token 2 as an integer.
					cpuNumer = global::java.lang.Integer.parseInt(tokens[2]);
					return new global::com.minotec.arielle.monitoring.keys.CpuLoadSeriesKey(samplingInfo, dataSourceType, variableType, cpuNumer);
				}
				if (global::com.minotec.arielle.monitoring.keys.BatterySeriesKey.BatteryVariableTypes.contains(variableType))
				{
					return new global::com.minotec.arielle.monitoring.keys.BatterySeriesKey(samplingInfo, dataSourceType, variableType);
				}
				// Thermal-zone keys are built only when a third token exists, and that token is
				// passed as the constructor's first argument. This constructor takes its arguments
				// in a different order from the other key constructors.
				if (global::com.minotec.arielle.monitoring.VariableType.ThermalZoneTemperatureValue.equals(variableType) && tokens.Length > 2)
				{
					return new global::com.minotec.arielle.monitoring.keys.ThermalZoneSeriesKey(tokens[2], variableType, dataSourceType, samplingInfo);
				}
				// The power-source key takes only the sampling info. The source and variable
				// tokens are not passed to it.
				if (global::com.minotec.arielle.monitoring.VariableType.PowerSourceTypeValue.equals(variableType))
				{
					return new global::com.minotec.arielle.monitoring.keys.PowerSourceSeriesKey(samplingInfo);
				}
				// The next four checks compare the whole name with a shared instance's name and
				// return that same instance, not a new object. For these keys the given
				// samplingInfo is not used.
				if (keyName.Equals(global::com.minotec.arielle.monitoring.keys.RunTimeSeriesKey.sharedInstance.getNameWithoutSamplingInfo()))
				{
					return global::com.minotec.arielle.monitoring.keys.RunTimeSeriesKey.sharedInstance;
				}
				if (keyName.Equals(global::com.minotec.arielle.monitoring.keys.EventSeriesKey.SharedInstance.getNameWithoutSamplingInfo()))
				{
					return global::com.minotec.arielle.monitoring.keys.EventSeriesKey.SharedInstance;
				}
				if (keyName.Equals(global::com.minotec.arielle.monitoring.keys.RootCollectorTimeSeriesKey.sharedInstance.getNameWithoutSamplingInfo()))
				{
					return global::com.minotec.arielle.monitoring.keys.RootCollectorTimeSeriesKey.sharedInstance;
				}
				if (keyName.Equals(global::com.minotec.arielle.monitoring.keys.RealTimeClockSeriesKey.SharedInstance.getNameWithoutSamplingInfo()))
				{
					return global::com.minotec.arielle.monitoring.keys.RealTimeClockSeriesKey.SharedInstance;
				}
				if (global::com.minotec.arielle.monitoring.keys.RamSeriesKey.RamVariableTypes.contains(variableType))
				{
					return new global::com.minotec.arielle.monitoring.keys.RamSeriesKey(samplingInfo, dataSourceType, variableType);
				}
				if (global::com.minotec.arielle.monitoring.keys.DiskUsageSeriesKey.DiskUsageVariableTypes.contains(variableType))
				{
					return new global::com.minotec.arielle.monitoring.keys.DiskUsageSeriesKey(samplingInfo, dataSourceType, variableType);
				}
				// This is reached when the source and variable are known but no branch matched. A
				// name without ':' becomes an UndefinedKey that carries only the name. A name
				// containing ':' falls through to UnrecognizedKey.
				if (!keyName.Contains(":"))
				{
					return new global::com.minotec.arielle.monitoring.keys.UndefinedKey(keyName);
				}
			}
			return new global::com.minotec.arielle.monitoring.keys.UnrecognizedKey(samplingInfo, keyName);
		}
		
		/// <summary>
		/// Throws IllegalArgumentException when splitting on '/' yields fewer than two tokens.
		/// Token 0 is read as a DataVariant. For example, "x/src/var" with a non-raw x gives a
		/// VariantSeriesKey wrapping the parse of "src/var". If x resolves to the raw variant, the
		/// whole name "x/src/var" is parsed as is.
		/// </summary>
		public static global::com.minotec.arielle.monitoring.SeriesKey parseByName(string keyName, global::com.minotec.arielle.monitoring.SamplingInfo samplingInfo)
		{
			string[] tokens = global::java.lang.String.instancehelper_split(keyName, "/");
			if (tokens.Length < 2)
			{
				string exceptionString = new global::java.lang.StringBuilder().append("SeriesKey Name is invalid. It should at least contain source id and some key separated by \'/\': ").append(keyName).toString();
				throw new global::java.lang.IllegalArgumentException(exceptionString);
			}
			global::com.minotec.arielle.monitoring.DataVariant variant = global::com.minotec.arielle.monitoring.DataVariant.findByName(tokens[0]);
			// For the raw variant the first token must itself name a data source, because the
			// unchanged name goes to parseSeriesKeyByName, which reads token 0 as the source.
			global::com.minotec.arielle.monitoring.SeriesKey result = variant == global::com.minotec.arielle.monitoring.DataVariant.RawInstance ? parseSeriesKeyByName(keyName, samplingInfo) : new global::com.minotec.arielle.monitoring.keys.VariantSeriesKey(variant, parseSeriesKeyByName(global::com.minotec.arielle.util.StringUtils.join("/", tokens, 1), samplingInfo));
			return result;
		}
		
		/// <summary>
		/// Splits on ':' to separate the key part from the sampling part. For example, "a/b:s"
		/// gives name "a/b" with SamplingInfo("s").
		/// </summary>
		public static global::com.minotec.arielle.monitoring.SeriesKey parseByName(string keyName)
		{
			string[] splittedName = global::java.lang.String.instancehelper_split(keyName, ":");
			// Any count other than two parts uses only the first part together with a default
			// SamplingInfo. So "a/b" has no sampling part, and "a/b:s:t" loses both "s" and "t".
			if (splittedName.Length != 2)
			{
				global::com.minotec.arielle.monitoring.SamplingInfo defaultSamplingInfo = new global::com.minotec.arielle.monitoring.SamplingInfo("");
				return global::com.minotec.arielle.monitoring.SeriesKeyUtil.parseByName(splittedName[0], defaultSamplingInfo);
			}
			global::com.minotec.arielle.monitoring.SamplingInfo samplingInfo = new global::com.minotec.arielle.monitoring.SamplingInfo(splittedName[1]);
			return global::com.minotec.arielle.monitoring.SeriesKeyUtil.parseByName(splittedName[0], samplingInfo);
		}
	}
	#endregion

	#region UnitType
	/// <summary>
	/// Each constant carries a short label (uiName) and a text name. toString returns the text
	/// name, so it is not unique: three percentage units share "Percentage", and UNKNOWN and
	/// UNITLESS share the same text. Look constants up with valueOf and the upper-case constant
	/// name.
	/// </summary>
	[global::System.Serializable]
    public sealed class UnitType : global::java.lang.Enum
    {
		/// <summary>
		/// The body is empty, but calling this static method runs the static constructor if it has
		/// not run yet, so all constants exist afterward.
		/// </summary>
		public static void PrimeStatics()
		{
		}
		
		private UnitType(string enumName, int ordinal, string uiName, string name) : base(enumName, ordinal)
		{
			this.uiLabel = uiName;
			this.textName = name;
			global::System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Returns a clone of allValues, so a caller that changes the returned array cannot alter
		/// the shared one.
		/// </summary>
		public static global::com.minotec.arielle.monitoring.UnitType[] values()
		{
			return (global::com.minotec.arielle.monitoring.UnitType[])global::com.minotec.arielle.monitoring.UnitType.allValues.Clone();
		}
		
		/// <summary>
		/// Resolves by the constant's enum name, such as "MHZ", not by the text name "Mhz" or the
		/// label.
		/// </summary>
		public static global::com.minotec.arielle.monitoring.UnitType valueOf(string name)
		{
			return (global::com.minotec.arielle.monitoring.UnitType)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.minotec.arielle.monitoring.UnitType>.Value, name);
		}
		
		public override string toString()
		{
			return this.textName;
		}

		/// <summary>
		/// Only UNKNOWN and UNITLESS report false. Every other constant, including the three
		/// percentage kinds, reports true.
		/// </summary>
		public bool isNumeric()
		{
			if (global::com.minotec.arielle.monitoring.UnitType.UnknownUnit.equals(this) || global::com.minotec.arielle.monitoring.UnitType.UnitlessUnit.equals(this))
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Ordinals run from 0 to 15 in declaration order, and allValues lists the constants in
		/// that same order. A new unit needs the next ordinal here and its own entry in allValues.
		/// </summary>
		static UnitType()
		{
			UnknownUnit = new global::com.minotec.arielle.monitoring.UnitType("UNKNOWN", 0, "Unknown", "");
			UnitlessUnit = new global::com.minotec.arielle.monitoring.UnitType("UNITLESS", 1, "", "");
			MhzUnit = new global::com.minotec.arielle.monitoring.UnitType("MHZ", 2, "Mhz", "Mhz");
			CelsiusUnit = new global::com.minotec.arielle.monitoring.UnitType("CELSIUS", 3, "Temp", "Celsius");
			WattsUnit = new global::com.minotec.arielle.monitoring.UnitType("WATTS", 4, "W", "Watts");
			PercentageUnit = new global::com.minotec.arielle.monitoring.UnitType("PERCENTAGE", 5, "%", "Percentage");
			RamPercentageUnit = new global::com.minotec.arielle.monitoring.UnitType("RAM_PERCENTAGE", 6, "%", "Percentage");
			BatteryPercentageUnit = new global::com.minotec.arielle.monitoring.UnitType("BATTERY_PERCENTAGE", 7, "%", "Percentage");
			VoltsUnit = new global::com.minotec.arielle.monitoring.UnitType("VOLTS", 8, "V", "Volts");
			RevolutionsPerMinuteUnit = new global::com.minotec.arielle.monitoring.UnitType("REVOLUTIONS_PER_MINUTE", 9, "RPM", "RevolutionsPerMinute");
			FramesPerSecondUnit = new global::com.minotec.arielle.monitoring.UnitType("FRAMES_PER_SECOND", 10, "FPS", "FramesPerSecond");
			MillisecondsUnit = new global::com.minotec.arielle.monitoring.UnitType("MILLISECONDS", 11, "ms", "Milliseconds");
			SecondsUnit = new global::com.minotec.arielle.monitoring.UnitType("SECONDS", 12, "s", "Seconds");
			MillivoltsUnit = new global::com.minotec.arielle.monitoring.UnitType("MILLIVOLTS", 13, "mV", "MILLIVOLTS");
			DataRateUnit = new global::com.minotec.arielle.monitoring.UnitType("DATA_RATE", 14, "KBps", "KBps");
			DrawcallsPerFrameUnit = new global::com.minotec.arielle.monitoring.UnitType("DRAWCALLS_PER_FRAME", 15, "dcpf", "DrawcallsPerFrame");
			allValues = new global::com.minotec.arielle.monitoring.UnitType[] { UnknownUnit, UnitlessUnit, MhzUnit, CelsiusUnit, WattsUnit, PercentageUnit, RamPercentageUnit, BatteryPercentageUnit, VoltsUnit, RevolutionsPerMinuteUnit, FramesPerSecondUnit, MillisecondsUnit, SecondsUnit, MillivoltsUnit, DataRateUnit, DrawcallsPerFrameUnit };
		}
		
		/// <summary>
		/// Each upper-case property returns the internal field of the same unit under its enum
		/// constant name.
		/// </summary>
		public static global::com.minotec.arielle.monitoring.UnitType UNKNOWN
		{
			get
			{
				return global::com.minotec.arielle.monitoring.UnitType.UnknownUnit;
			}
		}
		
		public static global::com.minotec.arielle.monitoring.UnitType UNITLESS
		{
			get
			{
				return global::com.minotec.arielle.monitoring.UnitType.UnitlessUnit;
			}
		}
		
		public static global::com.minotec.arielle.monitoring.UnitType MHZ
		{
			get
			{
				return global::com.minotec.arielle.monitoring.UnitType.MhzUnit;
			}
		}
		
		public static global::com.minotec.arielle.monitoring.UnitType CELSIUS
		{
			get
			{
				return global::com.minotec.arielle.monitoring.UnitType.CelsiusUnit;
			}
		}
		
		public static global::com.minotec.arielle.monitoring.UnitType WATTS
		{
			get
			{
				return global::com.minotec.arielle.monitoring.UnitType.WattsUnit;
			}
		}
		
		public static global::com.minotec.arielle.monitoring.UnitType PERCENTAGE
		{
			get
			{
				return global::com.minotec.arielle.monitoring.UnitType.PercentageUnit;
			}
		}
		
		public static global::com.minotec.arielle.monitoring.UnitType RAM_PERCENTAGE
		{
			get
			{
				return global::com.minotec.arielle.monitoring.UnitType.RamPercentageUnit;
			}
		}
		
		public static global::com.minotec.arielle.monitoring.UnitType BATTERY_PERCENTAGE
		{
			get
			{
				return global::com.minotec.arielle.monitoring.UnitType.BatteryPercentageUnit;
			}
		}
		
		public static global::com.minotec.arielle.monitoring.UnitType VOLTS
		{
			get
			{
				return global::com.minotec.arielle.monitoring.UnitType.VoltsUnit;
			}
		}
		
		public static global::com.minotec.arielle.monitoring.UnitType REVOLUTIONS_PER_MINUTE
		{
			get
			{
				return global::com.minotec.arielle.monitoring.UnitType.RevolutionsPerMinuteUnit;
			}
		}
		
		public static global::com.minotec.arielle.monitoring.UnitType FRAMES_PER_SECOND
		{
			get
			{
				return global::com.minotec.arielle.monitoring.UnitType.FramesPerSecondUnit;
			}
		}
		
		public static global::com.minotec.arielle.monitoring.UnitType MILLISECONDS
		{
			get
			{
				return global::com.minotec.arielle.monitoring.UnitType.MillisecondsUnit;
			}
		}
		
		public static global::com.minotec.arielle.monitoring.UnitType SECONDS
		{
			get
			{
				return global::com.minotec.arielle.monitoring.UnitType.SecondsUnit;
			}
		}
		
		public static global::com.minotec.arielle.monitoring.UnitType MILLIVOLTS
		{
			get
			{
				return global::com.minotec.arielle.monitoring.UnitType.MillivoltsUnit;
			}
		}
		
		public static global::com.minotec.arielle.monitoring.UnitType DATA_RATE
		{
			get
			{
				return global::com.minotec.arielle.monitoring.UnitType.DataRateUnit;
			}
		}
		
		public static global::com.minotec.arielle.monitoring.UnitType DRAWCALLS_PER_FRAME
		{
			get
			{
				return global::com.minotec.arielle.monitoring.UnitType.DrawcallsPerFrameUnit;
			}
		}
		
		/// <summary>
		/// The label passed as the constructor's uiName argument. Several units share a label, for
		/// example "%".
		/// </summary>
		public string uiName
		{
			get
			{
				return this.uiLabel;
			}
			private set
			{
				this.uiLabel = value;
			}
		}
		
		/// <summary>
		/// Returns the text name that toString also returns. For UnknownUnit and UnitlessUnit this
		/// is the same value.
		/// </summary>
		public string name
		{
			get
			{
				return this.textName;
			}
			private set
			{
				this.textName = value;
			}
		}

        internal string uiLabel;
        internal string textName;
        /// <summary>
        /// Holds the constants in ordinal order. It is only handed out through values(), which
        /// returns a copy.
        /// </summary>
        private static global::com.minotec.arielle.monitoring.UnitType[] allValues;
        /// <summary>
        /// These fields are set once in the static constructor and read through the upper-case
        /// properties.
        /// </summary>
        internal static global::com.minotec.arielle.monitoring.UnitType UnknownUnit;
        internal static global::com.minotec.arielle.monitoring.UnitType UnitlessUnit;
        internal static global::com.minotec.arielle.monitoring.UnitType MhzUnit;
        internal static global::com.minotec.arielle.monitoring.UnitType CelsiusUnit;
        internal static global::com.minotec.arielle.monitoring.UnitType WattsUnit;
        internal static global::com.minotec.arielle.monitoring.UnitType PercentageUnit;
        internal static global::com.minotec.arielle.monitoring.UnitType RamPercentageUnit;
        internal static global::com.minotec.arielle.monitoring.UnitType BatteryPercentageUnit;
        internal static global::com.minotec.arielle.monitoring.UnitType VoltsUnit;
        internal static global::com.minotec.arielle.monitoring.UnitType RevolutionsPerMinuteUnit;
        internal static global::com.minotec.arielle.monitoring.UnitType FramesPerSecondUnit;
        internal static global::com.minotec.arielle.monitoring.UnitType MillisecondsUnit;
        internal static global::com.minotec.arielle.monitoring.UnitType SecondsUnit;
        internal static global::com.minotec.arielle.monitoring.UnitType MillivoltsUnit;
        internal static global::com.minotec.arielle.monitoring.UnitType DataRateUnit;
        internal static global::com.minotec.arielle.monitoring.UnitType DrawcallsPerFrameUnit;
    }
    #endregion
}
