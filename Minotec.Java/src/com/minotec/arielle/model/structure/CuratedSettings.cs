/*
 * Carries a named set of width, height, refresh rate and API overhead values, which Jackson builds
 * through the annotated constructor from JSON properties of the same names. Every field is final,
 * so an instance never changes after construction. equals and hashCode both cover all five fields
 * in the same order.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

using com.fasterxml.jackson.annotation;
using javax.annotation;

namespace com.minotec.arielle.model.structure
{
	public class CuratedSettings : Object
	{
		/// <summary>
		/// name must be non-null, because equals and hashCode call String methods on it without a
		/// null check.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final), Nonnull]
		private string name;

		/// <summary>
		/// The numeric fields are boxed so that a property missing from the JSON can stay null; a
		/// null field equals only another null.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Integer width;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Integer height;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Integer refreshRate;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Double apiOverhead;

		[LineNumberTable(new byte[]
		{
			159, 169, 104, 103, 103,
			103, 104, 104
		}), MethodImpl(MethodImplOptions.NoInlining), JsonCreator]
		public CuratedSettings([JsonProperty(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"name"
		}), Nonnull] string name, [JsonProperty(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"width"
		})] Integer width, [JsonProperty(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"height"
		})] Integer height, [JsonProperty(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"refreshRate"
		})] Integer refreshRate, [JsonProperty(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"apiOverhead"
		})] Double apiOverhead)
		{
			this.name = name;
			this.width = width;
			this.height = height;
			this.refreshRate = refreshRate;
			this.apiOverhead = apiOverhead;
		}

		[Nonnull]
		public virtual string getName()
		{
			return name;
		}

		public virtual Integer getWidth()
		{
			return width;
		}

		public virtual Integer getHeight()
		{
			return height;
		}

		public virtual Integer getRefreshRate()
		{
			return refreshRate;
		}

		public virtual Double getApiOverhead()
		{
			return apiOverhead;
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			6, 102, 147, 135, 117,
			127, 8, 127, 8, 127,
			6, 98
		})]
		public override bool equals(object o)
		{
			CuratedSettings curatedSettings = this;
			if (this == o)
			{
				return true;
			}
			if (o == null || curatedSettings.GetType() != o.GetType())
			{
				return false;
			}
			CuratedSettings curatedSettings2 = (CuratedSettings)o;
			// name is the receiver here, so a null name throws instead of returning false.
			if (!String.instancehelper_equals(name, curatedSettings2.name))
			{
				return false;
			}
			// Integer.equals is true only for another Integer with the same value, so a null width
			// and a set width are unequal.
			if (width != null)
			{
				if (!width.equals(curatedSettings2.width))
				{
					return false;
				}
			}
			else if (curatedSettings2.width != null)
			{
				return false;
			}
			if (height != null)
			{
				if (!height.equals(curatedSettings2.height))
				{
					return false;
				}
			}
			else if (curatedSettings2.height != null)
			{
				return false;
			}
			if (refreshRate != null)
			{
				if (!refreshRate.equals(curatedSettings2.refreshRate))
				{
					return false;
				}
			}
			else if (curatedSettings2.refreshRate != null)
			{
				return false;
			}
			// Double.equals compares bit patterns, so NaN equals NaN while 0.0 and -0.0 are
			// unequal.
			if (!((apiOverhead != null) ? apiOverhead.equals(curatedSettings2.apiOverhead) : (curatedSettings2.apiOverhead == null)))
			{
				return false;
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			22, 108, 124, 124, 124,
			124
		})]
		public override int hashCode()
		{
			// Each step multiplies the running total by 31 and adds the next field's hash, with
			// null counting as 0. If only name is set and its hash is h, the result is 923521
			// times h, wrapping on int overflow.
			int num = String.instancehelper_hashCode(name);
			num = 31 * num + ((width != null) ? width.hashCode() : 0);
			num = 31 * num + ((height != null) ? height.hashCode() : 0);
			num = 31 * num + ((refreshRate != null) ? refreshRate.hashCode() : 0);
			num = 31 * num + ((apiOverhead != null) ? apiOverhead.hashCode() : 0);
			return num;
		}
	}
}
