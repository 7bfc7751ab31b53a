/*
 * Bundles the rules attached to a setting for reacting to changes: lists of SettingType for
 * enableIfTrue, disableIfTrue, changeValueSet and changeValueSetting, two IfEqualBehaviour
 * entries, an InverseBooleanBehaviour and a ValueSource. It is a Jackson-mapped bean with plain
 * getters and setters; its only logic is equals and hashCode, which cover every field except
 * valueSource. One default-constructed instance, NO_BEHAVIOUR, is created when the type
 * initialises and is shared by every reader.
 */
using com.minotec.arielle.model.types;
using com.fasterxml.jackson.annotation;
using com.google.common.collect;
using ikvm.@internal;
using java.lang;
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model.structure
{
	/// <summary>
	/// With NON_DEFAULT inclusion, Jackson omits properties still at their default, so an instance
	/// with every field null serialises as an empty object. Alphabetic ordering fixes the property
	/// order in the output.
	/// </summary>
	[JsonInclude(JsonInclude.Include.NON_DEFAULT), JsonPropertyOrder(alphabetic = true)]
	public class ChangeBehaviour : Object
	{
		/// <summary>
		/// Backing field for NO_BEHAVIOUR, assigned once in the static constructor.
		/// </summary>
		internal static ChangeBehaviour NoBehaviourInstance;
		/// <summary>
		/// Each list field stays null until its setter is called. equals treats null and an empty
		/// list as different values.
		/// </summary>
		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/SettingType;>;")]
		private ImmutableList enableIfTrue;
		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/SettingType;>;")]
		private ImmutableList disableIfTrue;
		/// <summary>
		/// Compared and hashed through the IfEqualBehaviour's own equals and hashCode.
		/// </summary>
		private IfEqualBehaviour enableIfEqual;
		private IfEqualBehaviour disableIfEqual;
		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/SettingType;>;")]
		private ImmutableList changeValueSet;
		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/SettingType;>;")]
		private ImmutableList changeValueSetting;
		private InverseBooleanBehaviour inverseBoolean;
		/// <summary>
		/// Neither compared by equals nor mixed into hashCode, so two instances that differ only
		/// here are equal.
		/// </summary>
		private ValueSource valueSource;

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		public static void InitializeType()
		{
		}

		[LineNumberTable(14), MethodImpl(MethodImplOptions.NoInlining)]
		public ChangeBehaviour()
		{
		}

		public virtual ValueSource getValueSource()
		{
			return this.valueSource;
		}

		/// <summary>
		/// Each setter stores the reference as given, without copying or checking it; this holds
		/// for the shared NO_BEHAVIOUR instance too.
		/// </summary>
		public virtual void setValueSource(ValueSource valueSource)
		{
			this.valueSource = valueSource;
		}

		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/SettingType;>;")]
		public virtual ImmutableList getChangeValueSet()
		{
			return this.changeValueSet;
		}

		[Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/SettingType;>;)V")]
		public virtual void setChangeValueSet(ImmutableList changeValueSet)
		{
			this.changeValueSet = changeValueSet;
		}

		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/SettingType;>;")]
		public virtual ImmutableList getEnableIfTrue()
		{
			return this.enableIfTrue;
		}

		[Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/SettingType;>;)V")]
		public virtual void setEnableIfTrue(ImmutableList enableIfTrue)
		{
			this.enableIfTrue = enableIfTrue;
		}

		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/SettingType;>;")]
		public virtual ImmutableList getDisableIfTrue()
		{
			return this.disableIfTrue;
		}

		[Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/SettingType;>;)V")]
		public virtual void setDisableIfTrue(ImmutableList disableIfTrue)
		{
			this.disableIfTrue = disableIfTrue;
		}

		public virtual IfEqualBehaviour getEnableIfEqual()
		{
			return this.enableIfEqual;
		}

		public virtual void setEnableIfEqual(IfEqualBehaviour enableIfEqual)
		{
			this.enableIfEqual = enableIfEqual;
		}

		public virtual IfEqualBehaviour getDisableIfEqual()
		{
			return this.disableIfEqual;
		}

		public virtual void setDisableIfEqual(IfEqualBehaviour disableIfEqual)
		{
			this.disableIfEqual = disableIfEqual;
		}

		public virtual InverseBooleanBehaviour getInverseBoolean()
		{
			return this.inverseBoolean;
		}

		public virtual void setInverseBoolean(InverseBooleanBehaviour inverseBoolean)
		{
			this.inverseBoolean = inverseBoolean;
		}

		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/SettingType;>;")]
		public virtual ImmutableList getChangeValueSetting()
		{
			return this.changeValueSetting;
		}

		[Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/types/SettingType;>;)V")]
		public virtual void setChangeValueSetting(ImmutableList changeValueSetting)
		{
			this.changeValueSetting = changeValueSetting;
		}

		/// <summary>
		/// Requires the exact same runtime type through GetType, so a subclass instance never
		/// equals a base instance. Fields are compared in the order enableIfTrue, disableIfTrue,
		/// enableIfEqual, disableIfEqual, changeValueSet, changeValueSetting, inverseBoolean,
		/// returning false at the first mismatch. A null field matches only null.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			43, 102, 147, 135, 127, 8, 127, 6,
			98, 127, 6, 98, 127, 6, 98, 127,
			6, 98, 127, 6, 98
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object o)
		{
			bool flag = this == o;
			bool result;
			if (flag)
			{
				bool flag2 = true;
				result = flag2;
			}
			else
			{
				bool flag3 = o == null || this.GetType() != o.GetType();
				if (flag3)
				{
					bool flag2 = false;
					result = flag2;
				}
				else
				{
					ChangeBehaviour changeBehaviour = (ChangeBehaviour)o;
					bool flag4 = this.enableIfTrue != null;
					bool flag5;
					if (flag4)
					{
						ImmutableList immutableList = this.enableIfTrue;
						object obj = changeBehaviour.enableIfTrue;
						flag5 = immutableList.equals(obj);
					}
					else
					{
						flag5 = (changeBehaviour.enableIfTrue == null);
					}
					bool flag6 = !flag5;
					if (flag6)
					{
						bool flag2 = false;
						result = flag2;
					}
					else
					{
						bool flag7 = this.disableIfTrue != null;
						bool flag8;
						if (flag7)
						{
							ImmutableList immutableList = this.disableIfTrue;
							object obj = changeBehaviour.disableIfTrue;
							flag8 = immutableList.equals(obj);
						}
						else
						{
							flag8 = (changeBehaviour.disableIfTrue == null);
						}
						bool flag9 = !flag8;
						if (flag9)
						{
							bool flag2 = false;
							result = flag2;
						}
						else
						{
							bool flag10 = this.enableIfEqual != null;
							bool flag11;
							if (flag10)
							{
								IfEqualBehaviour ifEqualBehaviour = this.enableIfEqual;
								object obj = changeBehaviour.enableIfEqual;
								flag11 = ifEqualBehaviour.equals(obj);
							}
							else
							{
								flag11 = (changeBehaviour.enableIfEqual == null);
							}
							bool flag12 = !flag11;
							if (flag12)
							{
								bool flag2 = false;
								result = flag2;
							}
							else
							{
								bool flag13 = this.disableIfEqual != null;
								bool flag14;
								if (flag13)
								{
									IfEqualBehaviour ifEqualBehaviour = this.disableIfEqual;
									object obj = changeBehaviour.disableIfEqual;
									flag14 = ifEqualBehaviour.equals(obj);
								}
								else
								{
									flag14 = (changeBehaviour.disableIfEqual == null);
								}
								bool flag15 = !flag14;
								if (flag15)
								{
									bool flag2 = false;
									result = flag2;
								}
								else
								{
									bool flag16 = this.changeValueSet != null;
									bool flag17;
									if (flag16)
									{
										ImmutableList immutableList = this.changeValueSet;
										object obj = changeBehaviour.changeValueSet;
										flag17 = immutableList.equals(obj);
									}
									else
									{
										flag17 = (changeBehaviour.changeValueSet == null);
									}
									bool flag18 = !flag17;
									if (flag18)
									{
										bool flag2 = false;
										result = flag2;
									}
									else
									{
										bool flag19 = this.changeValueSetting != null;
										bool flag20;
										if (flag19)
										{
											ImmutableList immutableList = this.changeValueSetting;
											object obj = changeBehaviour.changeValueSetting;
											flag20 = immutableList.equals(obj);
										}
										else
										{
											flag20 = (changeBehaviour.changeValueSetting == null);
										}
										bool flag21 = !flag20;
										if (flag21)
										{
											bool flag2 = false;
											result = flag2;
										}
										else
										{
											bool flag22 = this.inverseBoolean != null;
											bool flag2;
											if (flag22)
											{
												InverseBooleanBehaviour inverseBooleanBehaviour = this.inverseBoolean;
												object obj = changeBehaviour.inverseBoolean;
												flag2 = inverseBooleanBehaviour.equals(obj);
											}
											else
											{
												flag2 = (changeBehaviour.inverseBoolean == null);
											}
											bool flag23 = !flag2;
											if (flag23)
											{
												result = false;
											}
											else
											{
												result = true;
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Folds the seven fields in the same order as equals, multiplying the running total by 31
		/// before adding each field's hash, with null counting as 0. All-null fields, as in
		/// NO_BEHAVIOUR, give 0. Only inverseBoolean set with hash h gives h, and only enableIfTrue
		/// set with hash e gives e·31^6, wrapping on int overflow.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			65, 119, 124, 124, 124, 124, 124, 124
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			bool flag = this.enableIfTrue == null;
			int num;
			if (flag)
			{
				num = 0;
			}
			else
			{
				num = this.enableIfTrue.hashCode();
			}
			int num2 = 31 * num;
			bool flag2 = this.disableIfTrue == null;
			int num3;
			if (flag2)
			{
				num3 = 0;
			}
			else
			{
				num3 = this.disableIfTrue.hashCode();
			}
			int num4 = num2 + num3;
			int num5 = 31 * num4;
			bool flag3 = this.enableIfEqual == null;
			if (flag3)
			{
				num3 = 0;
			}
			else
			{
				num3 = this.enableIfEqual.hashCode();
			}
			int num6 = num5 + num3;
			int num7 = 31 * num6;
			bool flag4 = this.disableIfEqual == null;
			int num8;
			if (flag4)
			{
				num8 = 0;
			}
			else
			{
				num8 = this.disableIfEqual.hashCode();
			}
			int num9 = num7 + num8;
			int num10 = 31 * num9;
			bool flag5 = this.changeValueSet == null;
			if (flag5)
			{
				num8 = 0;
			}
			else
			{
				num8 = this.changeValueSet.hashCode();
			}
			int num11 = num10 + num8;
			int num12 = 31 * num11;
			bool flag6 = this.changeValueSetting == null;
			if (flag6)
			{
				num8 = 0;
			}
			else
			{
				num8 = this.changeValueSetting.hashCode();
			}
			int num13 = num12 + num8;
			int num14 = 31 * num13;
			bool flag7 = this.inverseBoolean == null;
			if (flag7)
			{
				num8 = 0;
			}
			else
			{
				num8 = this.inverseBoolean.hashCode();
			}
			return num14 + num8;
		}

		/// <summary>
		/// Runs once before the type's first use, so NO_BEHAVIOUR is never null when read.
		/// </summary>
		[LineNumberTable(16)]
		static ChangeBehaviour()
		{
			ChangeBehaviour.NoBehaviourInstance = new ChangeBehaviour();
		}

		/// <summary>
		/// Returns the same object on every call. The setters can change it, and any change shows
		/// through every reference to NO_BEHAVIOUR.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ChangeBehaviour NO_BEHAVIOUR
		{
			[HideFromJava]
			get
			{
				return ChangeBehaviour.NoBehaviourInstance;
			}
		}
	}
}
