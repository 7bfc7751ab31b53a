/*
 * Wraps one workload measurement and presents it both as a WorkloadResultItem and as a leaf Score.
 * The measurement is a required result type, a numeric value, a deviation and a status with its
 * text. Name, units, preset, base type and level are all read from the result type, so each item
 * stores only its own numbers and status. Equality and hashing look only at the result type and
 * the value, so two items that differ only in deviation, status or status text compare equal.
 */
using com.minotec.arielle.model;
using com.minotec.arielle.model.scores;
using com.minotec.arielle.model.testdbloaders;
using com.minotec.arielle.model.types;
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using com.google.common.collect;
using IKVM.Attributes;
using org.joda.time;
using System;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model.impl
{
    [ImplementsAttribute(new string[] { "com.minotec.arielle.model.WorkloadResultItem", "com.minotec.arielle.model.scores.Score" })]
    public class TypedWorkloadResultItem : global::java.lang.Object, WorkloadResultItem, Score
    {
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        ResultType resultType;
        
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        double value;
        
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        double deviation;
        
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        Status status;
        
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        string statusString;

        // Among the getters, only getScoreKey and getValue lack JsonIgnore. They are exposed under
        // the same names as this creator's "scoreKey" and "value" parameters.
        [JsonCreator]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 186, 136, 102, 166, 103, 105, 105, 104, 104 })]
        public TypedWorkloadResultItem([JsonProperty("scoreKey")] ResultType type, [JsonProperty("value")] double value, [JsonProperty("deviation")] double deviation, [JsonProperty("status")] Status status, [JsonProperty("statusString")] string statusString)
        {
            // Guava's checkNotNull throws NullPointerException with this message when type is
            // null, so every item has a result type and the delegating getters below can call it
            // directly. Status and statusString are not checked and may be null.
            Preconditions.checkNotNull(type, "ResultType should be some definite value (not null) or use plain CustomWorkloadResultItem");
            resultType = type;
            this.value = value;
            this.deviation = deviation;
            this.status = status;
            this.statusString = statusString;
        }

        // For example, (t, 12.5) gives value 12.5, deviation NaN, OkStatus and empty status text,
        // so getDeviation returns NaN for items made this way.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 181, 126 })]
        public TypedWorkloadResultItem(ResultType resultType, double value) : this(resultType, value, double.NaN, Status.OkStatus, "")
        {
        }

        // The key is UnknownResultType.CachedResult, which CompactJsonScore's constructor rejects,
        // so an item built here cannot be converted to that compact form.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 177, 127, 6 })]
        public TypedWorkloadResultItem() : this(UnknownResultType.CachedResult, 0.0, double.NaN, Status.OkStatus, "")
        {
        }

        [JsonIgnore]
        public virtual Status getStatus()
        {
            return status;
        }

        [JsonIgnore]
        public virtual string getStatusString()
        {
            return statusString;
        }

        // Returns the same field as getResultType, but unlike it this getter is not JsonIgnored.
        public virtual ResultType getScoreKey()
        {
            return resultType;
        }

        [JsonIgnore]
        public virtual ResultType getResultType()
        {
            return resultType;
        }

        // This and the following getters up to getUnitForUi delegate to the result type, so an
        // item's base type, level, name, preset and units follow its key alone.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonIgnore]
        [LineNumberTable(83)]
        public virtual ResultBaseType getScoreType() => resultType.getResultBaseType();

        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonIgnore]
        [LineNumberTable(89)]
        public virtual ResultLevelType getScoreLevel() => resultType.getResultLevelType();

        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonIgnore]
        [LineNumberTable(95)]
        public virtual string getName() => resultType.getUiName();

        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonIgnore]
        [LineNumberTable(101)]
        public virtual Preset getPreset() => resultType.getPreset();

        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonIgnore]
        [LineNumberTable(107)]
        public virtual string getUnit() => resultType.getEnglishUnit();

        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonIgnore]
        [LineNumberTable(113)]
        public virtual string getUnitForUi() => resultType.getEnglishUnitForUi();

        
        public virtual double getValue()
        {
            return value;
        }

        [JsonIgnore]
        public virtual int getIntValue()
        {
            // d2i applies Java's double-to-int rules: it truncates toward zero (3.9 gives 3, -3.9
            // gives -3), NaN gives 0, and values beyond the int range clamp to int.MinValue or
            // int.MaxValue.
            return IKVM.Runtime.ByteCodeHelper.d2i(value);
        }
        
        // Always an empty immutable list, which makes the item a leaf and lets it pass
        // CompactJsonScore's no-subscore check.
        [Signature("()Ljava/util/List<+Lcom/minotec/arielle/model/scores/Score;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonIgnore]
        [LineNumberTable(130)]
        public virtual global::java.util.List getSubScores() => ImmutableList.of();

        [JsonIgnore]
        public virtual Score getAsScore()
        {
            return this;
        }

        [JsonIgnore]
        public virtual string getQuantity()
        {
            return "";
        }

        // Narrowing to float can lose precision for values that need more than float's roughly
        // seven significant digits.
        [JsonIgnore]
        public virtual float getFloatValue()
        {
            return (float)value;
        }

        // No timing is kept, so both start and stop come back null and callers must handle that.
        [JsonIgnore]
        public virtual org.joda.time.DateTime getStart()
        {
            return null;
        }

        [JsonIgnore]
        public virtual org.joda.time.DateTime getStop()
        {
            return null;
        }

        [JsonIgnore]
        public virtual double getDeviation()
        {
            return deviation;
        }

        // Java's StringBuilder.append(double) formats like Double.toString, so 2.0 becomes "2.0"
        // and NaN becomes "NaN".
        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonIgnore]
        [LineNumberTable(172)]
        public virtual string getRawValue() => new java.lang.StringBuilder().append("").append(value).toString();

        // Uses the usual 31 multiplier over the same two fields that equals compares; a null
        // result type contributes 0.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 127, 99, 98, 156, 108, 109 })]
        public override int hashCode()
        {
            int i = 1;
            i = 31 * i + ((resultType != null) ? resultType.hashCode() : 0);
            // doubleToLongBits maps every NaN to one bit pattern, so NaN values hash alike,
            // consistent with equals.
            long l = java.lang.Double.doubleToLongBits(value);
            i = 31 * i + (int)(l ^ (int)(l >>> 32));
            return i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 74, 100, 98, 99, 98, 104, 98, 103, 110, 98, 120, 98 })]
        public override bool equals(object obj)
        {
            if ((this) == obj)
            {
                return true;
            }
            if (obj == null)
            {
                return false;
            }
            // The is test lets a subclass instance compare equal to a base instance with the same
            // key and value.
            if (!(obj is TypedWorkloadResultItem))
            {
                return false;
            }
            TypedWorkloadResultItem target = (TypedWorkloadResultItem)obj;
            // Result types are compared by reference, not with equals.
            if ((resultType) != target.resultType)
            {
                return false;
            }
            // Comparing bit patterns makes NaN equal NaN and keeps 0.0 unequal to -0.0, unlike ==.
            if (java.lang.Double.doubleToLongBits(value) != java.lang.Double.doubleToLongBits(target.value))
            {
                return false;
            }
            return true;
        }

        // Shows only the type and value; deviation and status do not appear.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(204)]
        public override string toString() => new java.lang.StringBuilder().append("TypedWorkloadResultItem [resultType=").append((object)resultType)
				.append(", value=")
				.append(value)
				.append("]")
				.toString();
	}
}
