/*
 * A Java-style enum of five value kinds: boolean, integer, float, text and object. The static
 * constructor creates each constant with its name and ordinal, 0 to 4. It also fills the array
 * that `values()` hands out. The upper-case properties return the same instances under the
 * constant names. `__Enum` lists the same names in the same order.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.minotec.arielle.model.structure;

namespace com.minotec.arielle.model.structure
{
	[Serializable]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/structure/ValuePrototype;>;")]
	public sealed class ValuePrototype : java.lang.Enum
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static ValuePrototype BooleanPrototype;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static ValuePrototype IntegerPrototype;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static ValuePrototype FloatPrototype;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static ValuePrototype TextPrototype;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static ValuePrototype ObjectPrototype;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static ValuePrototype[] allValues;
		
		[System.Runtime.CompilerServices.SpecialName]
		public static void InitializeClass()
		{
		}
		
		[LineNumberTable(3)]
		public static ValuePrototype[] values()
		{
			// Returns a clone, so a caller that changes the array cannot change the shared
			// `allValues`.
			return (ValuePrototype[]) allValues.Clone();
		}
		
		[LineNumberTable(3)]
		public static ValuePrototype valueOf(string name)
		{
			// Looks up a constant by its exact name, for example "FLOAT" gives `FloatPrototype`.
			// An unknown name makes `Enum.valueOf` throw `IllegalArgumentException`.
			return (ValuePrototype) java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<ValuePrototype>.Value, name);
		}
		
		[LineNumberTable(3)]
		[Modifiers(Modifiers.Private)]
		[Signature("()V")]
		private ValuePrototype(string s, int i) : base(s, i)
		{
			GC.KeepAlive(this);
		}
		
		static ValuePrototype()
		{
			BooleanPrototype = new ValuePrototype("BOOLEAN", 0);
			IntegerPrototype = new ValuePrototype("INTEGER", 1);
			FloatPrototype = new ValuePrototype("FLOAT", 2);
			TextPrototype = new ValuePrototype("TEXT", 3);
			ObjectPrototype = new ValuePrototype("OBJECT", 4);
			// Must run after all five constants are created, or the array would hold nulls.
			allValues = new ValuePrototype[]{BooleanPrototype, IntegerPrototype, FloatPrototype, TextPrototype, ObjectPrototype};
		}

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static ValuePrototype BOOLEAN
        {
          [HideFromJava] get
          {
            return ValuePrototype.BooleanPrototype;
          }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static ValuePrototype INTEGER
        {
          [HideFromJava] get
          {
            return ValuePrototype.IntegerPrototype;
          }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static ValuePrototype FLOAT
        {
          [HideFromJava] get
          {
            return ValuePrototype.FloatPrototype;
          }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static ValuePrototype TEXT
        {
          [HideFromJava] get
          {
            return ValuePrototype.TextPrototype;
          }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        public static ValuePrototype OBJECT
        {
          [HideFromJava] get
          {
            return ValuePrototype.ObjectPrototype;
          }
        }

        [Serializable, HideFromJava]
        public enum __Enum
        {
        BOOLEAN,
        INTEGER,
        FLOAT,
        TEXT,
        OBJECT,
        }
    }
}
