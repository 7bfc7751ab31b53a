/*
 * String helpers: emptiness tests that accept null, null-aware text for logging, escaping of
 * control characters, capitalisation of sentences, and joins over part of a list or array. Every
 * join overload ends in the four-argument List join, which does the actual building. Array
 * overloads wrap the array with Arrays.asList, and overloads without count compute it as size
 * minus skip.
 */
using System;
namespace com.minotec.arielle.util
{
	public sealed class StringUtils : global::java.lang.Object
	{
		/// <summary>
		/// Wraps the array with Arrays.asList and hands the same skip and count to the List
		/// version.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(50)]
		public static string join(string separator, string[] pieces, int skip, int count)
		{
			return global::com.minotec.arielle.util.StringUtils.join(separator, global::java.util.Arrays.asList(pieces), skip, count);
		}

		/// <summary>
		/// True for null or zero-length input. It accepts any CharSequence, such as a
		/// StringBuilder.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(21)]
		public static bool isEmptyOrNull(global::java.lang.CharSequence input)
		{
			return input == null || input.length() == 0;
		}

		/// <summary>
		/// String-only opposite of isEmptyOrNull: true only for a non-null string with at least one
		/// character.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(17)]
		public static bool isNotEmpty(string input)
		{
			if (input != null && global::java.lang.String.instancehelper_length(input) > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Joins the whole array: skip is 0, and the three-argument overload then makes count equal
		/// to the array length.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(42)]
		public static string join(string separator, string[] pieces)
		{
			return global::com.minotec.arielle.util.StringUtils.join(separator, pieces, 0);
		}

		/// <summary>
		/// Appends pieces[skip], then the separator plus each following piece up to index skip +
		/// count - 1. Example: separator ", ", pieces [a, b, c, d], skip 1 and count 2 give "b, c".
		/// When skip is at or beyond the list size, nothing is appended and the result is "".
		/// pieces must not be null, because size() is called on it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/List<Ljava/lang/String;>;II)Ljava/lang/String;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			12, 102, 105, 115, 106, 104, 19, 230, 
			69
		})]
		public static string join(string separator, global::java.util.List pieces, int skip, int count)
		{
			global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
			if (pieces.size() > skip)
			{
				stringBuilder.append((string)(object)pieces.@get(skip));
				int num = skip + 1;
				while (num < skip + count)
				{
					stringBuilder.append(separator);
					stringBuilder.append((string)(object)pieces.@get(num));
					num++;
				}
			}
			return stringBuilder.toString();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/List<Ljava/lang/String;>;)Ljava/lang/String;")]
		[global::IKVM.Attributes.LineNumberTable(54)]
		public static string join(string separator, global::java.util.List pieces)
		{
			return global::com.minotec.arielle.util.StringUtils.join(separator, pieces, 0);
		}

		/// <summary>
		/// Returns the collection's size as text, or the literal "null" for a null collection, so
		/// log output can tell a missing collection apart from an empty one ("0").
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;>(Ljava/util/Collection<TT;>;)Ljava/lang/String;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 168, 99, 134
		})]
		public static string countOrNull(global::java.util.Collection input)
		{
			if (input == null)
			{
				return "null";
			}
			return global::java.lang.String.valueOf(input.size());
		}

		/// <summary>
		/// Puts text on one line: null gives "", and each tab, newline, carriage return, form feed
		/// and backspace becomes a backslash followed by t, n, r, f or b. Example: "a", newline,
		/// "b" (three characters) becomes the four visible characters a\nb.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			24, 105, 114, 114, 114, 114, 114
		})]
		public static string singleLine(string str)
		{
			if (str == null)
			{
				return "";
			}
			// replaceAll treats its replacement as a pattern in which a backslash must itself be
			// escaped. The two backslashes here therefore produce one literal backslash in front
			// of the letter.
			str = global::java.lang.String.instancehelper_replaceAll(str, "\t", "\\\\t");
			str = global::java.lang.String.instancehelper_replaceAll(str, "\n", "\\\\n");
			str = global::java.lang.String.instancehelper_replaceAll(str, "\r", "\\\\r");
			str = global::java.lang.String.instancehelper_replaceAll(str, "\f", "\\\\f");
			str = global::java.lang.String.instancehelper_replaceAll(str, "\b", "\\\\b");
			return str;
		}

		/// <summary>
		/// Text for any object: "null" for null, otherwise the object's own toString().
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 176, 99, 134
		})]
		public static string nullOrToString(object input)
		{
			if (input == null)
			{
				return "null";
			}
			return global::java.lang.Object.instancehelper_toString(input);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(46)]
		public static string join(string separator, string[] pieces, int skip)
		{
			return global::com.minotec.arielle.util.StringUtils.join(separator, global::java.util.Arrays.asList(pieces), skip);
		}

		/// <summary>
		/// count is set to size - skip so the join runs to the end of the list. For example, [a, b,
		/// c] with skip 1 gives a count of 2 and the result "b&lt;sep&gt;c".
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/List<Ljava/lang/String;>;I)Ljava/lang/String;")]
		[global::IKVM.Attributes.LineNumberTable(58)]
		public static string join(string separator, global::java.util.List pieces, int skip)
		{
			return global::com.minotec.arielle.util.StringUtils.join(separator, pieces, skip, pieces.size() - skip);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(14)]
		public StringUtils() : base()
		{
		}

		/// <summary>
		/// Uppercases the first non-whitespace character of the text and the first non-whitespace
		/// character after each '.'. Null or empty input is returned unchanged.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			34, 107, 130, 98, 98, 103, 105, 107, 
			100, 113, 115, 130, 134
		})]
		public static string capitalizeSentences(string @string)
		{
			if (@string == null || global::java.lang.String.instancehelper_isEmpty(@string))
			{
				return @string;
			}
			int num = 0;
			// flag is true while waiting for a character to capitalise, and it starts true so the
			// first character counts. Trace: "hi. yo" becomes "Hi. Yo". Every '.' sets the flag,
			// including dots inside abbreviations, so "e.g. x" becomes "E.G. X".
			bool flag = true;
			global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder(@string);
			while (num < stringBuilder.length())
			{
				if (stringBuilder.charAt(num) == '.')
				{
					flag = true;
				}
				else if (flag && !global::java.lang.Character.isWhitespace(stringBuilder.charAt(num)))
				{
					stringBuilder.setCharAt(num, global::java.lang.Character.toUpperCase(stringBuilder.charAt(num)));
					flag = false;
				}
				num++;
			}
			return stringBuilder.toString();
		}
	}
}
