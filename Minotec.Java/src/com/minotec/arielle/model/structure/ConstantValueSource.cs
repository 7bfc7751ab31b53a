/*
 * valueFor returns a stored constant and ignores both the incoming value and the environment map;
 * getComparisonValueFromEnv reports no environment setting.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

using com.minotec.arielle.model.types;

namespace com.minotec.arielle.model.structure
{
	public class ConstantValueSource : ValueSource
	{
		internal object value;

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(10)]
		public ConstantValueSource()
		{
		}

		[Signature("(Ljava/lang/Object;Ljava/util/Map<Lcom/minotec/arielle/model/types/SettingType;Ljava/lang/String;>;)Ljava/lang/Object;")]
		public override object valueFor(object value, Map env)
		{
			// The result depends only on setValue, so it is null until that has been called.
			return this.value;
		}

		public virtual void setValue(object value)
		{
			this.value = value;
		}

		public override SettingType getComparisonValueFromEnv()
		{
			return null;
		}

		public virtual object getValue()
		{
			return value;
		}
	}
}
