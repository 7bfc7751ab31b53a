// Written for the build: the .NET attribute IKVM makes for the QuirkConfig annotation is missing from the
// sources. It carries the annotation's value (the products a quirk plugin handles) given either as IKVM's
// annotation definition array or as Product.__Enum constants, and answers value() as QuirkConfig does.
using System;

namespace com.minotec.arielle.quirks.annotations
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = true)]
	public sealed class QuirkConfigAttribute : Attribute, QuirkConfig
	{
		private readonly string[] productNames;

		public QuirkConfigAttribute(object[] definition)
		{
			var names = new System.Collections.Generic.List<string>();
			for (int i = 2; definition != null && i + 1 < definition.Length; i += 2)
			{
				if ((string)definition[i] == "value" && definition[i + 1] is object[] array)
				{
					for (int j = 1; j < array.Length; j++)
					{
						if (array[j] is object[] constant && constant.Length > 2)
							names.Add((string)constant[2]);
					}
				}
			}
			productNames = names.ToArray();
		}

		public QuirkConfigAttribute(global::com.minotec.arielle.model.types.Product.__Enum[] value)
		{
			productNames = Array.ConvertAll(value, v => v.ToString());
		}

		public global::com.minotec.arielle.model.types.Product[] value()
		{
			return Array.ConvertAll(productNames, global::com.minotec.arielle.model.types.Product.valueOf);
		}
	}
}
