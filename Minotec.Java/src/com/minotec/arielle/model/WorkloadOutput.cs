/*
 * An immutable value that pairs an output item type with a string value, built by Jackson from the
 * "type" and "value" JSON properties. Both parts are checked as non-null at construction, and
 * equality and hashing use both, so equal outputs collapse in sets and maps.
 */
using System;
using com.fasterxml.jackson.annotation;
using com.google.common.@base;

using java.lang;

using javax.annotation;

using com.minotec.arielle.model.types;
namespace com.minotec.arielle.model
{
	public sealed class WorkloadOutput : java.lang.Object
	{
		public OutputItemType getType()
		{
			return type;
		}
		
		public string getValue()
		{
			return value;
		}
		
		[JsonCreator]
		public WorkloadOutput([JsonProperty("type")] OutputItemType type, [JsonProperty("value")] string value)
		{
			Preconditions.checkNotNull(type);
			Preconditions.checkNotNull(value);
			this.type = type;
			this.value = value;
		}
		
		public override string toString()
		{
			return Objects.toStringHelper(this).add("type", type).add("value", value).toString();
		}
		
		public override bool equals(object o)
		{
			if (this == o)
			{
				return true;
			}
			if (!(o is WorkloadOutput))
			{
				return false;
			}
			WorkloadOutput that = (WorkloadOutput) o;
			// The type is compared by reference and the value by string content.
			if (type != that.type)
			{
				return false;
			}
			if (!value.Equals(that.value))
			{
				return false;
			}
			return true;
		}
		
		public override int hashCode()
		{
			int result = type.hashCode();
			result = 31 * result + java.lang.String.instancehelper_hashCode(value);
			return result;
		}
		
		[Nonnull]
		private readonly OutputItemType type;
		
		[Nonnull]
		private readonly string value;
	}
}
