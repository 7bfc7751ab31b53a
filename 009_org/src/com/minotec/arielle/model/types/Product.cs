// Written for the build: Product is missing from the sources. A Java enum class as IKVM converts one; it holds
// only the constants the files in the build use (later parts add theirs).
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.minotec.arielle.model.types
{
	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/types/Product;>;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	public sealed class Product : java.lang.Enum
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static Product UnknownProduct;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Product(string name, int ordinal)
			: base(name, ordinal)
		{
			GC.KeepAlive(this);
		}

		static Product()
		{
			UnknownProduct = new Product("UNKNOWN", 0);
		}
	}
}
