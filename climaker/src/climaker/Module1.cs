/*
 * Translates UNO type names into .NET type-name strings. MapUnoTypeName strips leading "[]" pairs,
 * maps primitive names through Constants, prefixes any other name with Constants.sUnoidl, then
 * appends Constants.sBrackets once per stripped pair. It and MapUnoPolymorphicName call each
 * other, so every type argument of a generic name is mapped as well. StripTypeArguments drops a
 * trailing argument list.
 */
using System;
using System.Text;

namespace climaker
{
	internal partial class Module1
	{
		internal static void StripTypeArguments(ref string sPolyName)
		{
			if (sPolyName.EndsWith(">"))
			{
				// Cuts at the first '<', so "Foo<Bar<long>>" becomes "Foo".
				int index = sPolyName.IndexOf('<');
				sPolyName = sPolyName.Substring(0, index);
			}
		}

		internal static string MapUnoTypeName(string typeName)
		{
			StringBuilder builder = new StringBuilder();
			string unoName = string.Copy(typeName);
			int dimensions = 0;
			if (typeName.StartsWith("["))
			{
				// Assumes each '[' is followed by ']'. For "[][]long" this counts two dimensions
				// and leaves index at 5, so Substring(4) gives "long".
				int index = 1;
				char current;
				do
				{
					if (typeName[index++] == ']')
					{
						dimensions++;
					}
					current = typeName[index++];
				}
				while (current == '[');
				unoName = unoName.Substring(index - 1);
			}

			if (unoName.Equals(Constants.sUnoBool))
				builder.Append(Constants.sBoolean);
			else if (unoName.Equals(Constants.sUnoChar))
				builder.Append(Constants.sChar);
			else if (unoName.Equals(Constants.sUnoByte))
				builder.Append(Constants.sByte);
			else if (unoName.Equals(Constants.sUnoShort))
				builder.Append(Constants.sInt16);
			else if (unoName.Equals(Constants.sUnoUShort))
				builder.Append(Constants.sUInt16);
			else if (unoName.Equals(Constants.sUnoLong))
				builder.Append(Constants.sInt32);
			else if (unoName.Equals(Constants.sUnoULong))
				builder.Append(Constants.sUInt32);
			else if (unoName.Equals(Constants.sUnoHyper))
				builder.Append(Constants.sInt64);
			else if (unoName.Equals(Constants.sUnoUHyper))
				builder.Append(Constants.sUInt64);
			else if (unoName.Equals(Constants.sUnoFloat))
				builder.Append(Constants.sSingle);
			else if (unoName.Equals(Constants.sUnoDouble))
				builder.Append(Constants.sDouble);
			else if (unoName.Equals(Constants.sUnoString))
				builder.Append(Constants.sString);
			else if (unoName.Equals(Constants.sUnoVoid))
				builder.Append(Constants.sVoid);
			else if (unoName.Equals(Constants.sUnoType))
				builder.Append(Constants.sType);
			else if (unoName.Equals(Constants.sUnoXInterface))
				builder.Append(Constants.sObject);
			else if (unoName.Equals(Constants.sUnoAny))
				builder.Append(Constants.sAny);
			else
			{
				// Names not matched above, generic ones included, get the prefix and have their
				// type arguments mapped recursively.
				builder.Append(Constants.sUnoidl);
				builder.Append(MapUnoPolymorphicName(unoName));
			}

			while (dimensions > 0)
			{
				dimensions--;
				builder.Append(Constants.sBrackets);
			}
			return builder.ToString();
		}

		internal static string MapUnoPolymorphicName(string unoName)
		{
			int index = unoName.IndexOf('<');
			if (index == -1)
			{
				return unoName;
			}

			// Keeps the name up to and including '<'; the arguments are rebuilt after it.
			StringBuilder builder = new StringBuilder(unoName.Substring(0, index + 1));
			int endIndex = unoName.Length - 1;
			int startIndex = index + 1;
			int current = startIndex;
			int parameterCount = 0;
			while (current <= endIndex)
			{
				char ch = unoName[current];
				// A top-level ',' or '>' ends one argument. For "Foo<long,string>" the arguments
				// are "long" and "string", each mapped by MapUnoTypeName and joined with ','.
				if (ch == ',' || ch == '>')
				{
					if (parameterCount != 0)
					{
						builder.Append(",");
					}
					parameterCount++;
					string parameter = unoName.Substring(startIndex, current - startIndex);
					current++;
					startIndex = current;
					builder.Append(MapUnoTypeName(parameter));
				}
				else if (ch == '<')
				{
					// Skips to the matching '>' of a nested list so its commas do not split the
					// outer argument.
					current++;
					int nested = 0;
					while (true)
					{
						char inner = unoName[current];
						if (inner == '<')
						{
							nested++;
						}
						else if (inner == '>')
						{
							if (nested <= 0)
							{
								break;
							}
							nested--;
						}
						current++;
					}
				}
				current++;
			}

			// The closing '>' was consumed as a delimiter, so it is appended here.
			builder.Append('>');
			return builder.ToString();
		}
	}
}
