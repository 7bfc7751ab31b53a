/*
 * Exposes one variable type as a display series of doubles, read straight from the single matching
 * source series. isMatch selects series by variable type alone. The unit comes from the variable
 * type's single unit type, and getSample refuses any list that does not hold exactly one series.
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
	[global::IKVM.Attributes.Signature("Lcom/minotec/arielle/monitoring/ui/AbstractDataType<Ljava/lang/Double;>;")]
	public partial class UiDataTypeGpuVariable : global::com.minotec.arielle.monitoring.ui.AbstractDataType
	{
		/// <summary>
		/// Returns the value at sampleIndex of the only series, boxed as a Double. A list of zero,
		/// two or more series throws IllegalArgumentException before any series is read.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(ILjava/util/List<Lcom/minotec/arielle/monitoring/Series;>;)Ljava/lang/Double;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 
159, 167, 105, 144 })]
		public virtual global::java.lang.Double getSample(int sampleIndex, global::java.util.List seriesList)
		{
			if (seriesList.size() != 1)
			{
				string msg = "Can only handle single series";
				throw new global::java.lang.IllegalArgumentException(msg);
			}
			return global::java.lang.Double.valueOf(((global::com.minotec.arielle.monitoring.Series) seriesList.get(0)).getDoubleValue(sampleIndex));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 
159, 157, 104, 103 })]
		public UiDataTypeGpuVariable(global::com.minotec.arielle.monitoring.VariableType variableType) : base()
		{
			this.variableType = variableType;
		}
		
		/// <summary>
		/// Compares variable types by reference only, so series of that type match whatever their
		/// unit or data variant.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable((ushort) 21)]
		protected internal override bool isMatch(global::com.minotec.arielle.monitoring.Series s)
		{
			return s.getVariableType() == this.variableType;
		}
		
		/// <summary>
		/// The unit is not stored; it is derived from the variable type on each call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable((ushort) 32)]
		public override global::com.minotec.arielle.monitoring.UnitType getUnitType()
		{
			return this.variableType.getSingleUnitType();
		}
		
		public override global::com.minotec.arielle.monitoring.VariableType getVariableType()
		{
			return this.variableType;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable((ushort) 41)]
		public override string toString()
		{
			return ((global::java.lang.StringBuilder) new global::java.lang.StringBuilder().append("UiDataTypeGpuVariable{variableType=").append((object) this.variableType)).append('}').toString();
		}
		
		/// <summary>
		/// Untyped access for the base class, forwarding to getSample.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.LineNumberTable((ushort) 12)]
		public override object GetSampleObject(int i, global::java.util.List l)
		{
			return this.getSample(i, l);
		}
		
		/// <summary>
		/// Runs the AbstractDataType initialisation hook before this type is used.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		static UiDataTypeGpuVariable()
		{
			global::com.minotec.arielle.monitoring.ui.AbstractDataType.EnsureInitialized();
		}
	}
}
