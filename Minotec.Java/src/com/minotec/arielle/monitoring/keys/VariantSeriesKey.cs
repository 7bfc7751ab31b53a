/*
 * Wraps another series key to mark it as a variant of that series. It copies the wrapped key's
 * variable, source, sampling and unit into the base, and keeps the wrapped key itself for later
 * access.
 */
namespace com.minotec.arielle.monitoring.keys
{
	using global::com.minotec.arielle.monitoring;
	using global::ikvm.lang;
	using global::java.lang;
	using global::java.util;

	public class VariantSeriesKey : global::com.minotec.arielle.monitoring.keys.AbstractSeriesKey
	{
		/// <summary>
		/// The wrapped key, exposed read-only through origSeriesKey.
		/// </summary>
		internal global::com.minotec.arielle.monitoring.SeriesKey innerSeriesKey;

        /// <summary>
        /// The name is "variant/innerName". For example, variant V over an inner key named "A/B:S"
        /// gives "V/A/B:S". The base receives the variant and the inner key's four attributes. A
        /// null seriesKey throws while these arguments are built.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 156, 127, 14, 108, 11, 167, 103 })]
        public VariantSeriesKey(global::com.minotec.arielle.monitoring.DataVariant variant, global::com.minotec.arielle.monitoring.SeriesKey seriesKey):base((variant.getName() + "/" + seriesKey.getName()), variant, seriesKey.getVariableType(), seriesKey.getDataSourceType(), seriesKey.getSamplingInfo(), seriesKey.getSeriesUnit())
		{
			    innerSeriesKey = seriesKey;
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		public global::com.minotec.arielle.monitoring.SeriesKey origSeriesKey
        {
            [global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return innerSeriesKey;
			}
            [global::IKVM.Attributes.HideFromJavaAttribute]
			private set
			{
				innerSeriesKey = value;
			}
		}
	}
}
