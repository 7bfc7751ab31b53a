/*
 * Records one validation problem as an error kind, optional free-text detail and an optional
 * ValueSet, and prints the three for logging. The fields are set once by a constructor and then
 * only read. The nested ErrorType works as a Java-style enum: its static constructor creates its
 * three constants with their names and ordinals, and values() and valueOf() look them up.
 */
using System;
namespace com.minotec.arielle.util
{
	/// <summary>
	/// There are no setters, so an instance keeps the values it was built with.
	/// </summary>
	public class ValidationError : global::java.lang.Object
	{
		/// <summary>
		/// Kind of problem. The constructor stores it without a null check.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private global::com.minotec.arielle.util.ValidationError.ErrorType errorType;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string extraInformation;

		/// <summary>
		/// Optional context for the error; it is null when the two-argument constructor is used.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private global::com.minotec.arielle.model.structure.ValueSet valueSet;

		/// <summary>
		/// For errors not tied to a ValueSet: passes null as the third value to the full
		/// constructor.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 161, 107
		})]
		public ValidationError(global::com.minotec.arielle.util.ValidationError.ErrorType errorType, string extraInformation) : this(errorType, extraInformation, null)
		{
		}

		/// <summary>
		/// Stores the three arguments exactly as given, without checks.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 164, 104, 103, 103, 103
		})]
		public ValidationError(global::com.minotec.arielle.util.ValidationError.ErrorType errorType, string extraInformation, global::com.minotec.arielle.model.structure.ValueSet valueSet) : base()
		{
			this.errorType = errorType;
			this.extraInformation = extraInformation;
			this.valueSet = valueSet;
		}

		public virtual global::com.minotec.arielle.util.ValidationError.ErrorType getErrorType()
		{
			return this.errorType;
		}

		public virtual string getExtraInformation()
		{
			return this.extraInformation;
		}

		public virtual global::com.minotec.arielle.model.structure.ValueSet getValueSet()
		{
			return this.valueSet;
		}

		/// <summary>
		/// Example output: ValidationError{errorType=MISSING_SETTING, extraInformation='x',
		/// valueSet=null}. Null fields print as null, the error type prints as its constant name,
		/// and the detail is wrapped in single quotes.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(42)]
		public override string toString()
		{
			return new global::java.lang.StringBuilder().append("ValidationError{errorType=").append(this.errorType).append(", extraInformation='").append(this.extraInformation).append('\'')
				.append(", valueSet=")
				.append(this.valueSet)
				.append('}')
				.toString();
		}

		/// <summary>
		/// Enum with three constants, created once in the static constructor and exposed to .NET
		/// callers through properties named after the constants.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		[global::IKVM.Attributes.SourceFile("ValidationError.java")]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/minotec/arielle/util/ValidationError$ErrorType;>;")]
		public sealed class ErrorType : global::java.lang.Enum
		{
			/// <summary>
			/// The names given to these constants are INVALID_SETTING, MISSING_SETTING and
			/// UNKNOWN_SETTING, and those names are what valueOf and toString use.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::com.minotec.arielle.util.ValidationError.ErrorType InvalidSettingValue;

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::com.minotec.arielle.util.ValidationError.ErrorType MissingSettingValue;

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::com.minotec.arielle.util.ValidationError.ErrorType UnknownSettingValue;

			/// <summary>
			/// Shared array of the constants in declaration order. values() hands out copies of it
			/// and never the array itself.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
			private static global::com.minotec.arielle.util.ValidationError.ErrorType[] allValues;

			/// <summary>
			/// Has no body of its own. Calling it only ensures the static constructor below has
			/// run.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Runtime.CompilerServices.SpecialName]
			public static void EnsureInitialized()
			{
			}

			/// <summary>
			/// a is the constant's name and b its ordinal. The constructor is private and only the
			/// static constructor calls it, so exactly three instances exist.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Signature("()V")]
			[global::IKVM.Attributes.LineNumberTable(7)]
			private ErrorType(string a, int b) : base(a, b)
			{
				GC.KeepAlive(this);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(7)]
			public static global::com.minotec.arielle.util.ValidationError.ErrorType[] values()
			{
				// Returns a clone, so a caller that changes the returned array cannot change the
				// order that later calls to values() see.
				return (global::com.minotec.arielle.util.ValidationError.ErrorType[])global::com.minotec.arielle.util.ValidationError.ErrorType.allValues.Clone();
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(7)]
			public static global::com.minotec.arielle.util.ValidationError.ErrorType valueOf(string name)
			{
				// Finds a constant by its name. For example, "MISSING_SETTING" returns
				// MissingSettingValue, and an unknown name makes Enum.valueOf throw
				// IllegalArgumentException.
				return (global::com.minotec.arielle.util.ValidationError.ErrorType)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.minotec.arielle.util.ValidationError.ErrorType>.Value, name);
			}

			[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 150, 112, 112, 240, 61
			})]
			static ErrorType()
			{
				// Ordinals 0, 1 and 2 follow this order, and allValues must list the constants in
				// the same order so that values()[i].ordinal() equals i.
				global::com.minotec.arielle.util.ValidationError.ErrorType.InvalidSettingValue = new global::com.minotec.arielle.util.ValidationError.ErrorType("INVALID_SETTING", 0);
				global::com.minotec.arielle.util.ValidationError.ErrorType.MissingSettingValue = new global::com.minotec.arielle.util.ValidationError.ErrorType("MISSING_SETTING", 1);
				global::com.minotec.arielle.util.ValidationError.ErrorType.UnknownSettingValue = new global::com.minotec.arielle.util.ValidationError.ErrorType("UNKNOWN_SETTING", 2);
				global::com.minotec.arielle.util.ValidationError.ErrorType.allValues = new global::com.minotec.arielle.util.ValidationError.ErrorType[]
				{
					global::com.minotec.arielle.util.ValidationError.ErrorType.InvalidSettingValue,
					global::com.minotec.arielle.util.ValidationError.ErrorType.MissingSettingValue,
					global::com.minotec.arielle.util.ValidationError.ErrorType.UnknownSettingValue
				};
			}

			/// <summary>
			/// Read-only access to the backing field under the constant's name; the two properties
			/// that follow do the same for the other constants.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::com.minotec.arielle.util.ValidationError.ErrorType INVALID_SETTING
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					return ValidationError.ErrorType.InvalidSettingValue;
				}
			}

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::com.minotec.arielle.util.ValidationError.ErrorType MISSING_SETTING
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					return ValidationError.ErrorType.MissingSettingValue;
				}
			}

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::com.minotec.arielle.util.ValidationError.ErrorType UNKNOWN_SETTING
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					return ValidationError.ErrorType.UnknownSettingValue;
				}
			}

			/// <summary>
			/// Lists the same names in the same order, so its values 0, 1 and 2 match the ordinals
			/// given in the static constructor.
			/// </summary>
			[global::System.Serializable]
			[global::IKVM.Attributes.HideFromJava]
			public enum __Enum : int
			{
				INVALID_SETTING,
				MISSING_SETTING,
				UNKNOWN_SETTING
			}
		}
	}
}
