/*
 * Identifies a series that belongs to one named thermal zone, adding the zone type to the usual
 * data source, variable and sampling parts. The constructor puts the zone into the base name and
 * takes the unit from the variable type. equals and hashCode extend the base comparison with the
 * zone, so keys that differ only by zone stay distinct in hashed collections.
 */
namespace com.minotec.arielle.monitoring.keys
{
	using global::ikvm.lang;
	using global::java.lang;

	public class ThermalZoneSeriesKey : global::com.minotec.arielle.monitoring.keys.AbstractSeriesKey
	{
		/// <summary>
		/// Zone type text. It is part of the name given to the base class and is compared again in
		/// equals.
		/// </summary>
		internal string zoneType;

        /// <summary>
        /// The name takes the form "source/variable/zone:sampling". samplingInfo.toString() and
        /// variableType.getSingleUnitType() are called directly, so a null samplingInfo or
        /// variableType throws before the body runs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 163, 127, 25, 116, 5, 167, 103 })]
		public ThermalZoneSeriesKey(string thermalZoneType, global::com.minotec.arielle.monitoring.VariableType variableType,
		global::com.minotec.arielle.monitoring.DataSourceType dataSourceType, global::com.minotec.arielle.monitoring.SamplingInfo samplingInfo):base((dataSourceType + "/" + variableType + "/" + thermalZoneType + ":" + samplingInfo.toString()), variableType, dataSourceType, samplingInfo, variableType.getSingleUnitType())
		{
			zoneType = thermalZoneType;
        }
		
        /// <summary>
        /// Equal only for the same runtime type, equal base parts and equal zone types. Two null
        /// zones count as equal, and a null zone never equals a non-null one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 171, 102, 115, 139, 135 })]
        public override bool equals(object o)
		{
			if (this == o)
			{
				return true;
			}
				if (o == null || GetType() != o.GetType())
				{
					return false;
				}
					if (!base.equals(o))
					{
						return false;
					}

			global::com.minotec.arielle.monitoring.keys.ThermalZoneSeriesKey thermalZoneSeriesKey = (global::com.minotec.arielle.monitoring.keys.ThermalZoneSeriesKey) o;

			if (zoneType != null ? !zoneType.Equals(thermalZoneSeriesKey.zoneType) : thermalZoneSeriesKey.zoneType != null)
				{
					return false;
				}

			return true;
        }

        /// <summary>
        /// Folds the zone hash into the base hash. With a base hash of 7 and a zone hash of 5 the
        /// result is 31 * 7 + 5 = 222, and a null zone adds 0. Keys that are equal share both parts
        /// and so get the same hash.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 182, 103, 124 })]
        public override int hashCode()
		{
			    int result = base.hashCode();
			    result = 31 * result + (zoneType != null ? global::java.lang.String.instancehelper_hashCode(zoneType) : 0);
			    return result;
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		public string thermalZoneType
        {
            [global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return zoneType;
			}
            [global::IKVM.Attributes.HideFromJavaAttribute]
			private set
			{
				zoneType = value;
			}
		}
	}
}
