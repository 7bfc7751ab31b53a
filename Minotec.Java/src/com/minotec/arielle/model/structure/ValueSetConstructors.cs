// Written for the build: the value-set classes' field and constructor declarations are missing from the
// sources (each class is partial and its other part is not there). Written from their callers: ranged sets keep
// their bounds in min and max; a set is made from a value, a disabled value, immutability, (bounds,) and the
// allowed values, either as a multimap of named allowed-value groups with the group in force, or as a plain
// list, which is the "allowedValues" group.
using com.google.common.collect;

namespace com.minotec.arielle.model.structure
{
	public partial class FloatValue
	{
		/// <summary>
		/// Lower and upper bound of the range, stored as passed: nothing here checks that min is at
		/// most max or that the value lies between them.
		/// </summary>
		protected internal double min;

		protected internal double max;

		/// <summary>
		/// Turns the plain list into a multimap whose only key is "allowedValues" and passes null
		/// as the disabled value; e.g. the list [0.5, 1.0] becomes allowedValues mapping to 0.5 and
		/// 1.0, and an empty list gives an empty multimap.
		/// </summary>
		public FloatValue(global::java.lang.Double value, bool immutable, double min, double max, ImmutableList allowedValues)
			: this(value, null, immutable, min, max, ImmutableMultimap.builder().putAll("allowedValues", allowedValues).build())
		{
		}

		/// <summary>
		/// The group in force is always "allowedValues" here, so other named groups in the multimap
		/// are kept but not selected; min and max are assigned only after the base constructor
		/// returns, so while it runs they still read 0.
		/// </summary>
		public FloatValue(global::java.lang.Double value, global::java.lang.Double disabledValue, bool immutable, double min, double max, ImmutableMultimap allowedValues)
			: base(value, disabledValue, immutable, allowedValues, "allowedValues")
		{
			this.min = min;
			this.max = max;
		}
	}

	public partial class FloatArrayValue
	{
		/// <summary>
		/// Same double bounds as FloatValue, kept beside an array value.
		/// </summary>
		protected internal double min;

		protected internal double max;

		public FloatArrayValue(global::java.lang.Double[] value, bool immutable, double min, double max, ImmutableList allowedValues)
			: this(value, null, immutable, min, max, ImmutableMultimap.builder().putAll("allowedValues", allowedValues).build())
		{
		}

		public FloatArrayValue(global::java.lang.Double[] value, global::java.lang.Double[] disabledValue, bool immutable, double min, double max, ImmutableMultimap allowedValues)
			: base(value, disabledValue, immutable, allowedValues, "allowedValues")
		{
			this.min = min;
			this.max = max;
		}
	}

	public partial class IntegerValue
	{
		/// <summary>
		/// Integer bounds, unlike the double bounds of IntArrayValue.
		/// </summary>
		protected internal int min;

		protected internal int max;

		public IntegerValue(global::java.lang.Integer value, bool immutable, int min, int max, ImmutableList allowedValues)
			: this(value, null, immutable, min, max, ImmutableMultimap.builder().putAll("allowedValues", allowedValues).build())
		{
		}

		public IntegerValue(global::java.lang.Integer value, global::java.lang.Integer disabledValue, bool immutable, int min, int max, ImmutableMultimap allowedValues)
			: base(value, disabledValue, immutable, allowedValues, "allowedValues")
		{
			this.min = min;
			this.max = max;
		}
	}

	public partial class IntArrayValue
	{
		/// <summary>
		/// These bounds are double although the elements are Integer, so an int array set is built
		/// with double min and max.
		/// </summary>
		protected internal double min;

		protected internal double max;

		public IntArrayValue(global::java.lang.Integer[] value, bool immutable, double min, double max, ImmutableList allowedValues)
			: this(value, null, immutable, min, max, ImmutableMultimap.builder().putAll("allowedValues", allowedValues).build())
		{
		}

		public IntArrayValue(global::java.lang.Integer[] value, global::java.lang.Integer[] disabledValue, bool immutable, double min, double max, ImmutableMultimap allowedValues)
			: base(value, disabledValue, immutable, allowedValues, "allowedValues")
		{
			this.min = min;
			this.max = max;
		}
	}

	public partial class BooleanValue
	{
		/// <summary>
		/// Goes through the five-argument constructor, with no disabled value and "allowedValues"
		/// as the group in force.
		/// </summary>
		public BooleanValue(global::java.lang.Boolean value, bool immutable, ImmutableList allowedValues)
			: this(value, null, immutable, ImmutableMultimap.builder().putAll("allowedValues", allowedValues).build(), "allowedValues")
		{
		}

		public BooleanValue(global::java.lang.Boolean value, global::java.lang.Boolean disabledValue, bool immutable, ImmutableMultimap allowedValues)
			: this(value, disabledValue, immutable, allowedValues, "allowedValues")
		{
		}

		/// <summary>
		/// Only this constructor lets the caller pick the group in force; a null name falls back to
		/// "allowedValues", the name the two shorter constructors always pass.
		/// </summary>
		public BooleanValue(global::java.lang.Boolean value, global::java.lang.Boolean disabledValue, bool immutable, ImmutableMultimap allowedValues, string allowedValueSetInForce)
			: base(value, disabledValue, immutable, allowedValues, allowedValueSetInForce ?? "allowedValues")
		{
		}
	}

	public partial class TextValue
	{
		/// <summary>
		/// Wraps the list as the "allowedValues" group, with no disabled value, and names that
		/// group as the one in force.
		/// </summary>
		public TextValue(string value, bool immutable, ImmutableList allowedValues)
			: this(value, null, immutable, ImmutableMultimap.builder().putAll("allowedValues", allowedValues).build(), "allowedValues")
		{
		}

		/// <summary>
		/// A null allowedValueSetInForce becomes "allowedValues"; e.g. TextValue("a", null, false,
		/// groups, null) selects the "allowedValues" entries of groups.
		/// </summary>
		public TextValue(string value, string disabledValue, bool immutable, ImmutableMultimap allowedValues, string allowedValueSetInForce)
			: base(value, disabledValue, immutable, allowedValues, allowedValueSetInForce ?? "allowedValues")
		{
		}
	}

	public partial class StringArrayValue
	{
		/// <summary>
		/// Array, object and object-array sets have only this full form, so the caller builds the
		/// multimap; a null group name again means "allowedValues".
		/// </summary>
		public StringArrayValue(string[] value, string[] disabledValue, bool immutable, ImmutableMultimap allowedValues, string allowedValueSetInForce)
			: base(value, disabledValue, immutable, allowedValues, allowedValueSetInForce ?? "allowedValues")
		{
		}
	}

	public partial class ObjectValue
	{
		public ObjectValue(object value, object disabledValue, bool immutable, ImmutableMultimap allowedValues, string allowedValueSetInForce)
			: base(value, disabledValue, immutable, allowedValues, allowedValueSetInForce ?? "allowedValues")
		{
		}
	}

	public partial class ObjectArrayValue
	{
		public ObjectArrayValue(object[] value, object[] disabledValue, bool immutable, ImmutableMultimap allowedValues, string allowedValueSetInForce)
			: base(value, disabledValue, immutable, allowedValues, allowedValueSetInForce ?? "allowedValues")
		{
		}
	}
}
