/*
 * An immutable benchmark result that implements Score, made of a pass index, a result type, a
 * numeric value, a status and a residual. Every constructor leads to the five-argument one, which
 * Jackson uses through JsonCreator and JsonProperty. The shorter constructors default status to
 * UnknownStatus and residual to NaN, and NaN means "no residual". The Score accessors pass through
 * to resultType, and a pass index of -1 marks a result that covers all passes.
 */
using System;
using System.Runtime.CompilerServices;
using com.minotec.arielle.model.scores;
using com.minotec.arielle.model.testdbloaders;
using com.minotec.arielle.model.types;
using com.fasterxml.jackson.annotation;
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.runtime;

namespace com.minotec.arielle.model
{
	[Implements(new string[]
	{
		"com.minotec.arielle.model.scores.Score"
	})]
	public class BenchmarkResult : global::java.lang.Object, global::com.minotec.arielle.model.scores.Score
	{
		// The fields are assigned only in the constructor and have no setters, so an instance
		// never changes after it is built.
		[Modifiers((global::IKVM.Attributes.Modifiers)18)]
		private global::com.minotec.arielle.model.types.ResultType resultType;

		[Modifiers((global::IKVM.Attributes.Modifiers)18)]
		private global::com.minotec.arielle.model.Status status;

		[Modifiers((global::IKVM.Attributes.Modifiers)18)]
		private double value;

		// NaN means no residual was supplied; isResidualProvided tests for this.
		[Modifiers((global::IKVM.Attributes.Modifiers)18)]
		private double residual;

		// -1, the same value as ArielleConstants.PASS_INDEX_OVER_ALL_PASSES, means the result
		// covers all passes rather than one. This field is not used by equals or hashCode.
		[Modifiers((global::IKVM.Attributes.Modifiers)18)]
		private int passIndex;

		// Leaves the residual as NaN, so isResidualProvided returns false.
		[LineNumberTable(new byte[]
		{
			9,
			119
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public BenchmarkResult(int passIndex, global::com.minotec.arielle.model.types.ResultType resultType, double value, global::com.minotec.arielle.model.Status status) : this(passIndex, resultType, value, status, double.NaN)
		{
		}

		[LineNumberTable((ushort)84), JsonIgnore(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonIgnore;"
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getIntValue()
		{
			// Math.round returns a long that rounds halves toward positive infinity (2.5 gives 3,
			// -2.5 gives -2; NaN gives 0). The long is then narrowed to int, so a value outside
			// the int range wraps.
			return (int)global::java.lang.Math.round(this.value);
		}

		[LineNumberTable(new byte[]
		{
			159,
			184,
			104,
			103,
			103,
			105,
			104,
			106
		}), JsonCreator(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonCreator;"
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public BenchmarkResult([JsonProperty(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"passIndex"
		})] int passIndex, [JsonProperty(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"resultType"
		})] global::com.minotec.arielle.model.types.ResultType resultType, [JsonProperty(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"value"
		})] double value, [JsonProperty(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"status"
		})] global::com.minotec.arielle.model.Status status, [JsonProperty(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"residual"
		})] double residual)
		{
			// Takes the arguments as given, without checks; null status or resultType makes the
			// accessors that read them fail later.
			this.passIndex = passIndex;
			this.resultType = resultType;
			this.value = value;
			this.status = status;
			this.residual = residual;
		}

		// Unlike the other short constructors, this one sets the residual to 0.0 rather than NaN,
		// so isResidualProvided returns true.
		[LineNumberTable(new byte[]
		{
			159,
			179,
			125
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public BenchmarkResult() : this(-1, global::com.minotec.arielle.model.testdbloaders.UnknownResultType.CachedResult, 0.0, global::com.minotec.arielle.model.Status.UnknownStatus, 0.0)
		{
		}

		// Value 0.0 with no residual.
		[LineNumberTable(new byte[]
		{
			1,
			125
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public BenchmarkResult(int passIndex, global::com.minotec.arielle.model.types.ResultType type) : this(passIndex, type, 0.0, global::com.minotec.arielle.model.Status.UnknownStatus, double.NaN)
		{
		}

		[LineNumberTable(new byte[]
		{
			5,
			122
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public BenchmarkResult(int passIndex, global::com.minotec.arielle.model.types.ResultType resultType, double value) : this(passIndex, resultType, value, global::com.minotec.arielle.model.Status.UnknownStatus, double.NaN)
		{
		}

		public virtual global::com.minotec.arielle.model.types.ResultType getResultType()
		{
			return this.resultType;
		}

		public virtual global::com.minotec.arielle.model.Status getStatus()
		{
			return this.status;
		}

		public virtual int getPassIndex()
		{
			return this.passIndex;
		}

		public virtual double getValue()
		{
			return this.value;
		}

		public virtual double getResidual()
		{
			return this.residual;
		}

		[LineNumberTable((ushort)119), JsonIgnore(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonIgnore;"
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isResidualProvided()
		{
			// Uses Double.isNaN because NaN never compares equal to itself, so an equality check
			// against NaN would not work.
			return !global::java.lang.Double.isNaN(this.residual);
		}

		[LineNumberTable((ushort)125), JsonIgnore(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonIgnore;"
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getStatusString()
		{
			// Calls into status, so status must not be null.
			return (string)this.status.getName();
		}

		[JsonIgnore(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonIgnore;"
		})]
		public virtual global::com.minotec.arielle.model.types.ResultType getScoreKey()
		{
			return this.resultType;
		}

		[LineNumberTable((ushort)137), JsonIgnore(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonIgnore;"
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.minotec.arielle.model.types.ResultBaseType getScoreType()
		{
			// These Score accessors all read from resultType, so they need a non-null resultType.
			return this.resultType.getResultBaseType();
		}

		[LineNumberTable((ushort)143), JsonIgnore(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonIgnore;"
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.minotec.arielle.model.types.ResultLevelType getScoreLevel()
		{
			return this.resultType.getResultLevelType();
		}

		[LineNumberTable((ushort)149), JsonIgnore(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonIgnore;"
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getName()
		{
			return (string)this.resultType.getUiName();
		}

		[LineNumberTable((ushort)155), JsonIgnore(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonIgnore;"
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.minotec.arielle.model.types.Preset getPreset()
		{
			return this.resultType.getPreset();
		}

		[LineNumberTable((ushort)161), JsonIgnore(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonIgnore;"
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getUnit()
		{
			return (string)this.resultType.getEnglishUnit();
		}

		[LineNumberTable((ushort)167), JsonIgnore(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonIgnore;"
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getUnitForUi()
		{
			return (string)this.resultType.getEnglishUnitForUi();
		}

		[LineNumberTable((ushort)173), JsonIgnore(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonIgnore;"
		}), MethodImpl(MethodImplOptions.NoInlining), Signature("()Ljava/util/List<+Lcom/minotec/arielle/model/scores/Score;>;")]
		public virtual global::java.util.List getSubScores()
		{
			// Always returns an empty list, so this score has no sub-scores.
			return global::com.google.common.collect.ImmutableList.of();
		}

		[LineNumberTable(new byte[]
		{
			160,
			64,
			99,
			130,
			108,
			109,
			124,
			124,
			114
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			int num = 1;
			// Mixes the residual's bit pattern by XORing its upper and lower 32 bits. This matches
			// the bit-level residual comparison in equals.
			long num2 = global::java.lang.Double.doubleToLongBits(this.residual);
			num = 31 * num + (int)(num2 ^ (long)((ulong)num2 >> 32));
			num = 31 * num + ((this.status == null) ? 0 : this.status.hashCode());
			num = 31 * num + ((this.resultType == null) ? 0 : this.resultType.hashCode());
			// The value contributes only its rounded int, so 3.4 and 3.2 both add 3. Equal values
			// round the same way, so hashes stay consistent with equals.
			num = 31 * num + (int)global::java.lang.Math.round(this.value);
			return num;
		}

		[LineNumberTable(new byte[]
		{
			160,
			77,
			100,
			98,
			99,
			98,
			104,
			98,
			103,
			120,
			98,
			110,
			98,
			110,
			98,
			110,
			98
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object obj)
		{
			if (this == obj)
			{
				return true;
			}
			if (obj == null)
			{
				return false;
			}
			// The is check also accepts subclass instances, unlike ApplicationInfo's exact-class
			// check.
			if (!(obj is global::com.minotec.arielle.model.BenchmarkResult))
			{
				return false;
			}
			global::com.minotec.arielle.model.BenchmarkResult benchmarkResult = (global::com.minotec.arielle.model.BenchmarkResult)obj;
			// The residual is compared by bits, so two NaN residuals match while 0.0 and -0.0 do
			// not. status and resultType are compared by reference. value uses ==, so a NaN value
			// matches no other instance.
			return global::java.lang.Double.doubleToLongBits(this.residual) == global::java.lang.Double.doubleToLongBits(benchmarkResult.residual) && this.status == benchmarkResult.status && this.resultType == benchmarkResult.resultType && this.value == benchmarkResult.value;
		}

		[LineNumberTable((ushort)211), MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// passIndex is left out of the text.
			return new global::java.lang.StringBuilder().append("BenchmarkResult [resultType=").append(this.resultType).append(", status=").append(this.status).append(", value=").append(this.value).append(", residual=").append(this.residual).append("]").toString();
		}

		public virtual bool isOverAllPasses()
		{
			// True only for the sentinel -1.
			return this.passIndex == -1;
		}
	}
}
