/*
 * Represents a series whose key string was not matched to a known type, but which still keeps the
 * sampling info it arrived with. Variable, unit and source are reported as unknown and the variant
 * as raw. Unlike the undefined key, the name gains a ":sampling" suffix. Equality and hashing also
 * cover both the key and the sampling info, so the same key string under two different samplings
 * yields two distinct keys.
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
	public class UnrecognizedKey : global::java.lang.Object, global::com.minotec.arielle.monitoring.SeriesKey
	{
		// Raw key text. It forms the first part of the name and takes part in equals and hashCode.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string key;

		// Supplied by the caller and stored as given. It is compared by equals and printed by
		// getName.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private global::com.minotec.arielle.monitoring.SamplingInfo samplingInfo;

        // Both values are stored without checks, so either may be null.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 159, 104, 103, 103 })]
		public UnrecognizedKey(global::com.minotec.arielle.monitoring.SamplingInfo samplingInfo, string key)
		{
			this.key = key;
			this.samplingInfo = samplingInfo;
		}

        // Builds "key:sampling"; a key "k" with sampling printing as S gives "k:S". Unlike equals
        // and hashCode, this calls toString on samplingInfo directly, so an instance built with
        // null sampling info throws here.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(23)]
		public virtual string getName()
		{
			return key + ":" + samplingInfo.toString();
		}

        // Always the unknown unit.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(27)]
		public virtual global::com.minotec.arielle.monitoring.UnitType getSeriesUnit()
		{
			return global::com.minotec.arielle.monitoring.UnitType.UnknownUnit;
		}

        // Always the unknown variable type.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(31)]
		public virtual global::com.minotec.arielle.monitoring.VariableType getVariableType()
		{
			return global::com.minotec.arielle.monitoring.VariableType.UnknownValue;
		}

        // Always the unknown data source.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(35)]
		public virtual global::com.minotec.arielle.monitoring.DataSourceType getDataSourceType()
		{
			return global::com.minotec.arielle.monitoring.DataSourceType.UnknownInstance;
		}

		public virtual global::com.minotec.arielle.monitoring.SamplingInfo getSamplingInfo()
		{
			return samplingInfo;
		}
	
        // Requires the same runtime type, then equal keys, then equal sampling infos. For each of
        // the two fields, two nulls count as equal and a null never equals a non-null value.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 186, 100, 130, 113, 162, 135, 127, 6, 130, 127, 6, 162 })]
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

			global::com.minotec.arielle.monitoring.keys.UnrecognizedKey unrecognizedKey = (global::com.minotec.arielle.monitoring.keys.UnrecognizedKey) o;

			if (key != null ? !key.Equals(unrecognizedKey.key) : unrecognizedKey.key != null)
				{
					return false;
				}
			if (samplingInfo != null ? !samplingInfo.equals(unrecognizedKey.samplingInfo) : unrecognizedKey.samplingInfo != null)
				{
					return false;
				}

			return true;
		}

        // Always the raw variant.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(65)]
        public virtual global::com.minotec.arielle.monitoring.DataVariant getDataVariant()
        {
			return global::com.minotec.arielle.monitoring.DataVariant.RawInstance;
		}

        // Combines both fields as 31 * keyHash + samplingHash, with 0 for a null field. A key hash
        // of 2 and a sampling hash of 5 give 67. Because equals checks the same two fields, equal
        // keys hash alike.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 20, 119, 124 })]
        public override int hashCode()
		{
			    int result = key != null ? global::java.lang.String.instancehelper_hashCode(key) : 0;
			    result = 31 * result + (samplingInfo != null ? samplingInfo.hashCode() : 0);
			    return result;
		}
	}
}
