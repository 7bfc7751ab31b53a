/*
 * Java-style enumeration with four constants in ordinal order: EXPLICIT, IMPLICIT, NONE and
 * UNKNOWN. Each constant carries a flag saying whether a test is selected to run, and the flag is
 * true for EXPLICIT and IMPLICIT only. The static constructor creates the constants and the array
 * that values copies. valueOf looks a constant up by its exact name.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;


namespace com.minotec.arielle.model.types
{
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum), Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/types/TestRunType;>;")]
	[Serializable]
	public sealed class TestRunType : java.lang.Enum
	{
		
		[Modifiers(Modifiers.Enum | Modifiers.Static | Modifiers.Final | Modifiers.Public)]
		internal static TestRunType ExplicitInstance;
		
		[Modifiers(Modifiers.Enum | Modifiers.Static | Modifiers.Final | Modifiers.Public)]
		internal static TestRunType ImplicitInstance;
		
		[Modifiers(Modifiers.Enum | Modifiers.Static | Modifiers.Final | Modifiers.Public)]
		internal static TestRunType NoneInstance;
		
		[Modifiers(Modifiers.Enum | Modifiers.Static | Modifiers.Final | Modifiers.Public)]
		internal static TestRunType UnknownInstance;
		
		/// <summary>
		/// Fixed per constant in the static constructor: true for EXPLICIT and IMPLICIT, false for
		/// NONE and UNKNOWN.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private readonly bool selectedToRun;
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static TestRunType[] valuesArray;
		
		[SpecialName, MethodImpl(MethodImplOptions.NoInlining)]
		public static void InitializeStatics()
		{
		}
		
		public bool isSelectedToRun()
		{
			return this.selectedToRun;
		}
		
		public bool isExplicitlySelectedToRun()
		{
			// Reference identity with EXPLICIT, so IMPLICIT counts as selected to run but returns
			// false here.
			return this == TestRunType.ExplicitInstance;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining), Signature("(Z)V"), LineNumberTable(new byte[]
		{
			159, 
			135, 
			162, 
			106, 
			103
		})]
		private TestRunType(string name, int ordinal, bool selectedToRun) : base(name, ordinal)
		{
			
			this.selectedToRun = selectedToRun;
			GC.KeepAlive(this);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(10)]
		public static TestRunType[] values()
		{
			// Returns a copy on each call, so callers can change the returned array without
			// altering the shared one.
			return (TestRunType[])TestRunType.valuesArray.Clone();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(10)]
		public static TestRunType valueOf(string name)
		{
			// Matches the constant name exactly, for example "NONE". Java's Enum.valueOf throws
			// IllegalArgumentException for any other name.
			return (TestRunType)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<TestRunType>.Value, name);
		}
		
		static TestRunType()
		{
			
			// Ordinals 0 to 3 must match the positions in valuesArray and the member order of
			// __Enum.
			TestRunType.ExplicitInstance = new TestRunType("EXPLICIT", 0, true);
			TestRunType.ImplicitInstance = new TestRunType("IMPLICIT", 1, true);
			TestRunType.NoneInstance = new TestRunType("NONE", 2, false);
			TestRunType.UnknownInstance = new TestRunType("UNKNOWN", 3, false);
			TestRunType.valuesArray = new TestRunType[]
			{
				TestRunType.ExplicitInstance,
				TestRunType.ImplicitInstance,
				TestRunType.NoneInstance,
				TestRunType.UnknownInstance
			};
		}
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static TestRunType EXPLICIT
		{
			[HideFromJava]
			get
			{
				return TestRunType.ExplicitInstance;
			}
		}
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static TestRunType IMPLICIT
		{
			[HideFromJava]
			get
			{
				return TestRunType.ImplicitInstance;
			}
		}
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static TestRunType NONE
		{
			[HideFromJava]
			get
			{
				return TestRunType.NoneInstance;
			}
		}
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static TestRunType UNKNOWN
		{
			[HideFromJava]
			get
			{
				return TestRunType.UnknownInstance;
			}
		}

		/// <summary>
		/// Mirrors the four constant names in the same order, so each member's value equals the
		/// matching ordinal.
		/// </summary>
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			EXPLICIT,
			IMPLICIT,
			NONE,
			UNKNOWN
		}
	}
}
