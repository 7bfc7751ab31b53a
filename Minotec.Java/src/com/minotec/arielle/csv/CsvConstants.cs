/*
 * Fixed CSV format values: semicolon separators, CRLF line endings, doubled quotes and UTF-8
 * encoding. The static constructor derives the char and char-array forms of the separator, line
 * ending and quote once, and the getters hand out those stored values.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.nio.charset;
using com.google.common.@base;

namespace com.minotec.arielle.csv
{
	public class CsvConstants : java.lang.Object
	{
		public const string SEPARATOR = ";";

		public const string LINEFEED = "\r\n";

		public const string QUOTE = "\"";

		internal static char[] LinefeedCharBuffer;

		internal static char[] SeparatorCharBuffer;

		internal static char SeparatorCharValue;

		/// <summary>
		/// The quote character doubled, the usual CSV escape for a quote inside a quoted field.
		/// </summary>
		public const string QUOTE_ESCAPED = "\"\"";

		internal static char QuoteCharValue;

		internal static Charset EncodingCharset;

		[LineNumberTable(new byte[]
		{
			159, 157, 111, 111, 176, 144
		})]
		static CsvConstants()
		{
			CsvConstants.LinefeedCharBuffer = "\r\n".ToCharArray();
			CsvConstants.SeparatorCharBuffer = ";".ToCharArray();
			// Takes the first character of each one-character string, so a longer string here
			// would silently lose its remaining characters.
			CsvConstants.SeparatorCharValue = ";"[0];
			CsvConstants.QuoteCharValue = "\""[0];
			CsvConstants.EncodingCharset = Charsets.UTF_8;
		}

		[LineNumberTable(10), MethodImpl(MethodImplOptions.NoInlining)]
		public CsvConstants()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		public static void EnsureLoaded()
		{
		}

		/// <summary>
		/// Returns the same array instance on every call.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static char[] LINEFEED_CHARS
		{
			[HideFromJava]
			get
			{
				return CsvConstants.LinefeedCharBuffer;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static char[] SEPARATOR_CHARS
		{
			[HideFromJava]
			get
			{
				return CsvConstants.SeparatorCharBuffer;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static char SEPARATOR_CHAR
		{
			[HideFromJava]
			get
			{
				return CsvConstants.SeparatorCharValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static char QUOTE_CHAR
		{
			[HideFromJava]
			get
			{
				return CsvConstants.QuoteCharValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static Charset ENCODING
		{
			[HideFromJava]
			get
			{
				return CsvConstants.EncodingCharset;
			}
		}
	}
}
