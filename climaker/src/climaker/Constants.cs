/*
 * Holds type names as string constants in two groups. The first group has the UNO IDL names of the
 * primitive types, void, type, any and the base interface. The second group has CLI names, mostly
 * from the System namespace. This file itself does not pair the two groups.
 */
namespace climaker
{
	/// <summary>
	/// The type-name table the mapping reads: UNO IDL names and the CLI names they become.
	/// </summary>
	internal static class Constants
	{
		internal const string sUnoVoid = "void";
		internal const string sUnoType = "type";
		internal const string sUnoAny = "any";
		internal const string sUnoBool = "boolean";
		internal const string sUnoByte = "byte";
		internal const string sUnoChar = "char";
		internal const string sUnoShort = "short";
		internal const string sUnoUShort = "unsigned short";
		internal const string sUnoLong = "long";
		internal const string sUnoULong = "unsigned long";
		internal const string sUnoHyper = "hyper";
		internal const string sUnoUHyper = "unsigned hyper";
		internal const string sUnoString = "string";
		internal const string sUnoFloat = "float";
		internal const string sUnoDouble = "double";
		internal const string sUnoXInterface = "com.sun.star.uno.XInterface";
		/// <summary>
		/// This is not a type name by itself, only the two characters of an array suffix.
		/// </summary>
		internal const string sBrackets = "[]";

		internal const string sObject = "System.Object";
		internal const string sType = "System.Type";
		/// <summary>
		/// This is a namespace prefix ending in a dot, not a full type name.
		/// </summary>
		internal const string sUnoidl = "unoidl.";
		internal const string sVoid = "System.Void";
		/// <summary>
		/// Apart from the prefix above, this is the only CLI name here outside the System
		/// namespace.
		/// </summary>
		internal const string sAny = "uno.Any";
		internal const string sBoolean = "System.Boolean";
		internal const string sChar = "System.Char";
		internal const string sByte = "System.Byte";
		internal const string sInt16 = "System.Int16";
		internal const string sUInt16 = "System.UInt16";
		internal const string sInt32 = "System.Int32";
		internal const string sUInt32 = "System.UInt32";
		internal const string sInt64 = "System.Int64";
		internal const string sUInt64 = "System.UInt64";
		internal const string sString = "System.String";
		internal const string sSingle = "System.Single";
		internal const string sDouble = "System.Double";
	}
}
