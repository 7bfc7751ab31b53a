/*
 * An immutable pair of a Status and a message. equals and hashCode both cover the two fields, and
 * toString flattens the message to one line through StringUtils.singleLine.
 */
using System;
using System.Runtime.CompilerServices;
using com.google.common.@base;
using com.minotec.arielle.util;
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.runtime;

namespace com.minotec.arielle.model
{
	public class BenchmarkRunError : global::java.lang.Object
	{
		[Modifiers((global::IKVM.Attributes.Modifiers)18)]
		private global::com.minotec.arielle.model.Status status;

		[Modifiers((global::IKVM.Attributes.Modifiers)18)]
		private string message;

		[LineNumberTable(new byte[]
		{
			159,
			156,
			104,
			103,
			103
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public BenchmarkRunError(global::com.minotec.arielle.model.Status status, string message)
		{
			this.status = status;
			this.message = message;
		}

		public virtual global::com.minotec.arielle.model.Status getStatus()
		{
			return this.status;
		}

		public virtual string getMessage()
		{
			return this.message;
		}

		[LineNumberTable(new byte[]
		{
			159,
			167,
			113,
			112,
			106
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// Guava's toStringHelper builds the text from the class name with status= and message=
			// entries. The message is passed through singleLine before it is added.
			return ((global::com.google.common.@base.Objects.ToStringHelper)global::com.google.common.@base.Objects.toStringHelper(this).add("status", this.status)).add("message", global::com.minotec.arielle.util.StringUtils.singleLine(this.message)).toString();
		}

		[LineNumberTable(new byte[]
		{
			159,
			175,
			100,
			130,
			104,
			162,
			135,
			127,
			6,
			130,
			110,
			162
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object o)
		{
			if (this == o)
			{
				return true;
			}
			// A null o fails the is check and returns false. Subclass instances pass the check.
			if (!(o is global::com.minotec.arielle.model.BenchmarkRunError))
			{
				return false;
			}
			global::com.minotec.arielle.model.BenchmarkRunError benchmarkRunError = (global::com.minotec.arielle.model.BenchmarkRunError)o;
			// Compares messages with null-safe string equality (two nulls match), then compares
			// status by reference.
			string text = this.message;
			if (text != null)
			{
				if (!global::java.lang.String.instancehelper_equals(text, benchmarkRunError.message))
				{
					return false;
				}
			}
			else if (benchmarkRunError.message != null)
			{
				return false;
			}
			return this.status == benchmarkRunError.status;
		}

		[LineNumberTable(new byte[]
		{
			4,
			119,
			124
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			// Combines the status hash times 31 with the message hash, using 0 for a null field,
			// over the same two fields that equals compares.
			int num = (this.status != null) ? this.status.hashCode() : 0;
			num = 31 * num + ((this.message != null) ? global::java.lang.String.instancehelper_hashCode(this.message) : 0);
			return num;
		}
	}
}
