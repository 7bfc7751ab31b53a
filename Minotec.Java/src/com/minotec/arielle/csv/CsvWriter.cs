/*
 * Writes a MonitoringData as delimited text: one header row of series names, then one row per
 * sample index, each row ending in CRLF. Both header and data rows walk getSeriesMap().values() in
 * iteration order, and that shared order is what keeps each column's name above its values. Cells
 * holding a quote, semicolon, comma or tab are wrapped in quotes with inner quotes doubled. Each
 * write encodes its text with CsvConstants.EncodingCharset and flushes at once. The static helpers
 * build a writer over an in-memory buffer to return the CSV as bytes or as a string.
 */
namespace com.minotec.arielle.csv
{
	using System;
	
	using ByteArrayOutputStream = java.io.ByteArrayOutputStream;
	using IOException = java.io.IOException;
	using OutputStream = java.io.OutputStream;
	using ArrayList = java.util.ArrayList;
	using Iterator = java.util.Iterator;
	using List = java.util.List;
	using Charsets = com.google.common.@base.Charsets;

	using MonitoringData = com.minotec.arielle.monitoring.MonitoringData;
	using Series = com.minotec.arielle.monitoring.Series;
	using SeriesKeyUtil = com.minotec.arielle.monitoring.SeriesKeyUtil;
	using UndefinedKey = com.minotec.arielle.monitoring.keys.UndefinedKey;
	using StringUtils = com.minotec.arielle.util.StringUtils;

	public class CsvWriter : java.lang.Object
	{
		internal MonitoringData Monitoring;
		
		internal OutputStream Destination;
		
		public MonitoringData data
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return Monitoring;
			}
			[IKVM.Attributes.HideFromJava]
			private set
			{
				Monitoring = value;
			}
		}
		
		public OutputStream output
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return Destination;
			}
			[IKVM.Attributes.HideFromJava]
			private set
			{
				Destination = value;
			}
		}
		
		/// <summary>
		/// Starts as ";" in the constructor; setSeparator must be called before writing for another
		/// separator to take effect.
		/// </summary>
		private string separator;
		
		/// <exception cref="java.io.IOException"/>
		public virtual void writeHeader()
		{
			keySanityCheck();
			ArrayList keys = new ArrayList();
			{
				Iterator i_ = Monitoring.getSeriesMap().values().iterator();
				while (i_.hasNext())
				{
					Series s = (Series)i_.next();
					((List)keys).add(addQuotesIfNeeded(s.getKey().getName()));
				}
			}
			string csvHeader = new java.lang.StringBuilder().append(StringUtils.join(separator, (List)keys)).append("\r\n").toString();
			write(csvHeader);
		}
		
		/// <exception cref="java.io.IOException"/>
		public virtual void writeData(int skipRows)
		{
			// The row count is the longest series' sample count, so shorter series leave cells
			// that addQuotesIfNeeded turns into empty strings.
			int maxSize = 0;
			{
				Iterator i_ = Monitoring.getSeriesMap().values().iterator();
				while (i_.hasNext())
				{
					Series s = (Series)i_.next();
					maxSize = java.lang.Math.max(s.getSamples().size(), maxSize);
				}
			}
			// skipRows leaves out that many leading sample rows; write passes 0 so that every row
			// is written.
			for (int samples = skipRows; samples < maxSize; samples++)
			{
				ArrayList datas = new ArrayList(Monitoring.getSeriesMap().size());
				{
					Iterator i_ = Monitoring.getSeriesMap().values().iterator();
					while (i_.hasNext())
					{
						Series s = (Series)i_.next();
						((List)datas).add(addQuotesIfNeeded(s.getValue(samples)));
					}
				}
				// Trailing empty cells are trimmed from each row, so a row of 1, empty, empty is
				// written as just 1.
				string csvEntry = new java.lang.StringBuilder().append(StringUtils.join(separator, (List)datas, 0, countIncludingAllNonEmpty(datas))).append("\r\n").toString();
				write(csvEntry);
			}
		}
		
		/// <summary>
		/// A null value becomes an empty cell; quoting is triggered by the fixed set of characters
		/// below, whatever separator is set.
		/// </summary>
		public static string addQuotesIfNeeded(string input)
		{
			if (input == null)
			{
				return java.lang.String.instancehelper_intern("");
			}
			if (java.lang.String.instancehelper_contains(input, (java.lang.CharSequence)"\"") || java.lang.String.instancehelper_contains(input, (java.lang.CharSequence)";") || java.lang.String.instancehelper_contains(input, (java.lang.CharSequence)",") || java.lang.String.instancehelper_contains(input, (java.lang.CharSequence)"\t"))
			{
				return new java.lang.StringBuilder().append("\"").append(escapeDoubleQuotes(input)).append("\"").toString();
			}
			return input;
		}
		
		/// <summary>
		/// Returns the position just past the last non-empty value, and 1 when every value is null
		/// or empty, so a row keeps at least one cell.
		/// </summary>
		public static int countIncludingAllNonEmpty(List values)
		{
			for (int count = values.size(); count > 0; count--)
			{
				string value = (string)values.get(count - 1);
				if (value != null && java.lang.String.instancehelper_length(value) > 0)
				{
					return count;
				}
			}
			return 1;
		}
		
		/// <exception cref="java.io.IOException"/>
		private void write(string @string)
		{
			byte[] bytes = java.lang.String.instancehelper_getBytes(@string, CsvConstants.EncodingCharset);
			Destination.write(bytes, 0, bytes.Length);
			Destination.flush();
		}
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void keySanityCheck()
		{
			Iterator i_ = Monitoring.getSeriesMap().values().iterator();
			while (i_.hasNext())
			{
				Series s = (Series)i_.next();
				if (!typeof(UndefinedKey).Equals(s.getKey().GetType()))
				{
					com.minotec.arielle.monitoring.SeriesKey actualKey = SeriesKeyUtil.parseByName(s.getKey().getName());
					if (actualKey != null && !java.lang.Object.instancehelper_equals((Object)actualKey, (Object)s.getKey()))
					{
					}
				}
			}
		}
		
		/// <summary>
		/// Doubles every quote, so a"b becomes a""b, the form removeQuotes in CsvReader turns back
		/// into a single quote.
		/// </summary>
		public static string escapeDoubleQuotes(string input)
		{
			return java.lang.String.instancehelper_replace(input, (java.lang.CharSequence)"\"", (java.lang.CharSequence)"\"\"");
		}
		
		/// <summary>
		/// The stream stays owned by the caller; nothing here closes it.
		/// </summary>
		public CsvWriter(OutputStream output, MonitoringData data)
		{
			Destination = output;
			Monitoring = data;
			separator = java.lang.String.instancehelper_intern(";");
		}
		
		/// <exception cref="java.io.IOException"/>
		public virtual void write()
		{
			writeHeader();
			writeData(0);
		}
		
		/// <exception cref="java.io.IOException"/>
		public static byte[] toBytes(MonitoringData data)
		{
			ByteArrayOutputStream output = new ByteArrayOutputStream();
			CsvWriter writer = new CsvWriter(output, data);
			writer.write();
			try
			{
				output.flush();
			}
			catch (IOException exception)
			{
				throw new java.lang.RuntimeException((Exception)exception);
			}
			// The bytes use the encoding from CsvConstants, while toString decodes them as UTF-8.
			return (byte[])output.toByteArray();
		}
		
		/// <exception cref="java.io.IOException"/>
		public static string toString(MonitoringData data)
		{
			return java.lang.String.newhelper(CsvWriter.toBytes(data), Charsets.UTF_8);
		}
		
		/// <summary>
		/// Unlike addQuotesIfNeeded, this always quotes, and null input is not handled.
		/// </summary>
		public static string addQuotes(string input)
		{
			if (java.lang.String.instancehelper_contains(input, (java.lang.CharSequence)"\""))
			{
				input = escapeDoubleQuotes(input);
			}
			return new java.lang.StringBuilder().append("\"").append(input).append("\"").toString();
		}
		
		public virtual void setSeparator(string separator)
		{
			this.separator = separator;
		}
		
		/// <exception cref="java.io.IOException"/>
		public static string toStringJavaLineFeeds(MonitoringData data)
		{
			string output = CsvWriter.toString(data);
			// The replaceAll runs on the CRLF text itself, which holds no backslash, so it yields
			// CRLF unchanged and the call replaces every CRLF with a single line feed.
			output = java.lang.String.instancehelper_replace(output, (java.lang.CharSequence)java.lang.String.instancehelper_replaceAll("\r\n", (string)java.lang.String.instancehelper_intern("\\\\"), (string)java.lang.String.instancehelper_intern("\\\\\\\\")), (java.lang.CharSequence)java.lang.String.instancehelper_intern("\n"));
			return output;
		}
	}
}
