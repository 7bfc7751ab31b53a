/*
 * Resolves a path against a base URL using java.net.URL's relative-resolution rules, and turns the
 * checked MalformedURLException into an unchecked RuntimeException.
 */
using IKVM.Attributes;
using java.lang;
using java.net;
using java.util;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model.util
{
	public class UrlUtil : object
	{
		[LineNumberTable(9)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UrlUtil()
		{
		}

		[LineNumberTable(new byte[] { 159, 155, 125, 97 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static URL catenate(URL @base, string path)
		{
			URL result;
			try
			{
				result = new URL(@base, path);
			}
			catch (MalformedURLException ex)
			{
				MalformedURLException cause = ex;
				// The message names both inputs and keeps the parser's exception as the cause, so
				// the failing pair and the underlying reason stay visible.
				string message = new StringBuilder().append("Catenating ").append(@base).append(" and ").append(path).toString();
				MalformedURLException cause2 = cause;
				throw new RuntimeException(message, cause2);
			}
			return result;
		}
	}
}
