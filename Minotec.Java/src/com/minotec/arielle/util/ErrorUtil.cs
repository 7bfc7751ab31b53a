/*
 * Maps the status of a benchmark run error to an ErrorMessage that holds a title string and a
 * description string. getErrorMessage picks the pair by comparing the status against four known
 * values and falls back to a generic pair. The nested ErrorMessage is a serializable pair of
 * strings, and its .NET serialization hooks hand the work to the Java serialization helpers.
 */
using com.minotec.arielle.model;

using IKVM.Attributes;
using IKVM.Runtime;

using java.io;

using java.lang;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;

#pragma warning disable 1591

namespace com.minotec.arielle.util
{
	public class ErrorUtil : global::java.lang.Object
	{
		[Implements(new[] { "java.io.Serializable" })]
		[InnerClass(null, Modifiers.Public | Modifiers.Static)]
		[System.Serializable]
		[SourceFile("ErrorUtil.java")]
 		public class ErrorMessage : global::java.lang.Object, Serializable.__Interface, ISerializable
 		{
			// When getErrorMessage builds the object, both fields hold identifiers such as ERROR
			// and ERROR_DESC; the no-argument constructor leaves them null.
			private string title;
			private string message;
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 159, 191, 136 })]
			public ErrorMessage() {
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 3, 104, 103, 103 })]
			public ErrorMessage(string title, string message)
			{
			    this.title = title;
			    this.message = message;
			}

			public virtual string getTitle()
			{
				return title;
			}

			public virtual string getMessage()
			{
				return message;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(68)]
			public override string toString()
			{

				// Prints both fields in brackets, e.g. title ERROR and message ERROR_DESC give
				// "ErrorMessage [ERROR, ERROR_DESC]".
				return new StringBuilder().append("ErrorMessage [").append(title).append(", ").append(message).append("]")
					.toString();
			}

			[HideFromJava]
			public static implicit operator Serializable(ErrorMessage value)
			{
				return Serializable.Cast(value);
			}

			// Writes the fields into the SerializationInfo through the Java serialization helper;
			// the protected constructor below reads them back the same way, so the two must stay
			// paired.
			[SecurityCritical]
			[HideFromJava]
			protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
			{
				ikvm.@internal.Serialization.writeObject(this, info);
			}

			void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
			{
				this.GetObjectData(p0, p1);
			}

			[HideFromJava]
			protected ErrorMessage(SerializationInfo info, StreamingContext context)
			{
				ikvm.@internal.Serialization.readObject(this, info);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(11)]
		public ErrorUtil() {
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public | Modifiers.Static)]
		[LineNumberTable(new byte[] { 159, 164, 109, 102, 107, 109, 102, 104, 109, 102, 
		104, 109, 102, 136, 102, 166 })]
		public static ErrorUtil.ErrorMessage getErrorMessage(BenchmarkRunError error)
		{
			string text, text2;
			// Statuses are compared by reference, so only these exact Status instances select a
			// specific pair; any other status falls through to GENERIC_ERROR.
			if ((object)error.getStatus() == (object)Status.CancelStatus)
			{
				text = "USER_INTERFERENCE";
				text2 = "USER_INTERFERENCE_DESC";
			}
			else if ((object)error.getStatus() == (object)Status.ErrorPowerSourceChangedStatus)
			{
				text = "POWER_SOURCE_CHANGED";
				text2 = "POWER_SOURCE_CHANGED_DESC";
			}
			else if ((object)error.getStatus() == (object)Status.ErrorStatus)
			{
				text = "ERROR";
				text2 = "ERROR_DESC";
			}
			else if ((object)error.getStatus() == (object)Status.ErrorBatteryChargingStatus)
			{
				text = "BATTERY_CHARGING";
				text2 = "BATTERY_CHARGING_DESC";
			}
			else
			{
				text = "GENERIC_ERROR";
				text2 = "GENERIC_ERROR_DESC";
			}
			return new ErrorUtil.ErrorMessage(text, text2);
		}
	}
}
