/*
 * Represents a series known only by a raw key string, with every other attribute fixed to an
 * unknown or raw value. It implements SeriesKey directly rather than through the shared base
 * class. Identity depends on the key alone: equals and hashCode both ignore the sampling info. As
 * a result, two objects built from the same string are interchangeable as map keys.
 */
namespace com.minotec.arielle.monitoring.keys
{
	using global::com.minotec.arielle.monitoring;
	using global::ikvm.lang;
	using global::java.io;
	using global::java.lang;
	using global::java.util;

	[global::IKVM.Attributes.ImplementsAttribute(new string[] {
		"com.minotec.arielle.monitoring.SeriesKey"
	 })]
	public class UndefinedKey : global::java.lang.Object, global::com.minotec.arielle.monitoring.SeriesKey
	{
		// Returned unchanged by getName. It is also the only field that equals and hashCode read.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string key;

		// A new object is created per instance in the constructor, and no method compares this
		// field.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private global::com.minotec.arielle.monitoring.SamplingInfo samplingInfo;

        // No null check is made on key. A null key is still handled by equals and hashCode, which
        // treat it as equal to another null key.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 155, 104, 103, 144 })]
		public UndefinedKey(string key)
		{
			    this.key = key;
			    // The sampling info is set to unknown here and is what getSamplingInfo returns.
			    samplingInfo = new SamplingInfo(SamplingInfoTypeEnum.UNKNOWN);
		}

		// Returns the key with no ":" sampling suffix, unlike the other keys here, whose names
		// include the sampling info.
		public virtual string getName()
		{
			return key;
		}

        // Always the unknown unit, whatever key was given.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(24)]
        public virtual global::com.minotec.arielle.monitoring.UnitType getSeriesUnit()
        {
			return global::com.minotec.arielle.monitoring.UnitType.UnknownUnit;
		}

        // Always the unknown variable type.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(28)]
        public virtual global::com.minotec.arielle.monitoring.VariableType getVariableType()
        {
			return global::com.minotec.arielle.monitoring.VariableType.UnknownValue;
		}

        // Always the unknown data source.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(32)]
        public virtual global::com.minotec.arielle.monitoring.DataSourceType getDataSourceType()
        {
			return global::com.minotec.arielle.monitoring.DataSourceType.UnknownInstance;
		}

		public virtual global::com.minotec.arielle.monitoring.SamplingInfo getSamplingInfo()
		{
			return samplingInfo;
		}

        // Compares only the runtime type and the key string. For example, two instances built from
        // "abc" are equal even though each holds its own SamplingInfo object.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 183, 100, 130, 113, 162, 135, 127, 6, 130 })]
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

			global::com.minotec.arielle.monitoring.keys.UndefinedKey undefinedKey = (global::com.minotec.arielle.monitoring.keys.UndefinedKey) o;

			if (key != null ? !key.Equals(undefinedKey.key) : undefinedKey.key != null)
				{
					return false;
				}

			return true;
		}

        // Always the raw variant, so this key never reports a derived series.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(58)]
        public virtual global::com.minotec.arielle.monitoring.DataVariant getDataVariant()
        {
			return global::com.minotec.arielle.monitoring.DataVariant.RawInstance;
		}

        // Multiplies the key's hash by 31, giving 0 for a null key. A key whose hash is 3 gives
        // 93. This stays consistent with equals because both depend on the key only.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 13, 119, 101 })]
        public override int hashCode()
		{
			    int result = key != null ? global::java.lang.String.instancehelper_hashCode(key) : 0;
			    result = 31 * result;
			    return result;
		}
	}
}
