/*
 * Describes a display series of text keyed by unit, variable type and data variant, read from
 * exactly one matching source series. Matching works the same way as for UiDataTypeSimple.
 * getSample returns the series' string from getValue instead of a double, and the two-argument
 * constructor defaults the variant to DataVariant.RawInstance.
 */
using System.Runtime.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Text;
using cli = global::System;
using ikvm = global::IKVM;


namespace com.minotec.arielle.monitoring.ui
{
	[global::IKVM.Attributes.Signature("Lcom/minotec/arielle/monitoring/ui/AbstractDataType<Ljava/lang/String;>;")]
	public partial class UiDataTypeText : global::com.minotec.arielle.monitoring.ui.AbstractDataType
	{
		/// <summary>
		/// Stores the three keys isMatch compares; getUnitType also reports the unit.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 
159, 165, 104, 103, 103, 103 })]
		public UiDataTypeText(global::com.minotec.arielle.monitoring.UnitType seriesUnit, global::com.minotec.arielle.monitoring.VariableType variableType, global::com.minotec.arielle.monitoring.DataVariant variant) : base()
		{
			this.seriesUnit = seriesUnit;
			this.variableType = variableType;
			this.variant = variant;
		}
		
		/// <summary>
		/// Returns the text at sampleIndex of the only series. A list of any other size throws
		/// IllegalArgumentException before anything is read.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(ILjava/util/List<Lcom/minotec/arielle/monitoring/Series;>;)Ljava/lang/String;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 
159, 177, 105, 144 })]
		public virtual string getSample(int sampleIndex, global::java.util.List seriesList)
		{
			if (seriesList.size() != 1)
			{
				string msg = "Can only handle single series";
				throw new global::java.lang.IllegalArgumentException(msg);
			}
			return ((global::com.minotec.arielle.monitoring.Series) seriesList.get(0)).getValue(sampleIndex);
		}
		
		/// <summary>
		/// Delegates with DataVariant.RawInstance, so this instance matches only series whose
		/// variant is RawInstance.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 
159, 162, 111 })]
		public UiDataTypeText(global::com.minotec.arielle.monitoring.UnitType seriesUnit, global::com.minotec.arielle.monitoring.VariableType variableType) : this(seriesUnit, variableType, global::com.minotec.arielle.monitoring.DataVariant.RawInstance)
		{
		}
		
		/// <summary>
		/// All three keys must be the same objects as stored here; a series that matches type and
		/// unit but not variant is rejected.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable((ushort) 31)]
		protected internal override bool isMatch(global::com.minotec.arielle.monitoring.Series s)
		{
			return s.getVariableType() == this.variableType && s.getSeriesUnit() == this.seriesUnit && s.getDataVariant() == this.variant;
		}
		
		public override global::com.minotec.arielle.monitoring.UnitType getUnitType()
		{
			return this.seriesUnit;
		}
		
		public override global::com.minotec.arielle.monitoring.VariableType getVariableType()
		{
			return this.variableType;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable((ushort) 52)]
		public override string toString()
		{
			return ((global::java.lang.StringBuilder) new global::java.lang.StringBuilder().append("UiDataTypeText{variant=").append((object) this.variant)).append(", seriesUnit=").append((object) this.seriesUnit).append(", variableType=").append((object) this.variableType).append('}').toString();
		}
		
		/// <summary>
		/// Untyped access for the base class; returns the string from getSample as object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.LineNumberTable((ushort) 13)]
		public override object GetSampleObject(int i, global::java.util.List l)
		{
			return this.getSample(i, l);
		}
		
		/// <summary>
		/// Runs the AbstractDataType initialisation hook before this type is used.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		static UiDataTypeText()
		{
			global::com.minotec.arielle.monitoring.ui.AbstractDataType.EnsureInitialized();
		}
	}
}
