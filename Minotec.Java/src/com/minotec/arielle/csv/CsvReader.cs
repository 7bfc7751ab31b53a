/*
 * Turns delimited text read as UTF-8 from a stream or file into rows of strings or into a
 * MonitoringData filled column by column. Each parse method first reads the header line into
 * header, then, when it reads rows, reads them through parseRecord until readLine returns null,
 * and finally closes the reader. Because the reader is consumed and closed by one parse call, an
 * instance supports a single parse call. split and removeQuotes do the tokenizing and unquoting,
 * and header names are turned into series keys through SeriesKeyUtil.
 */
namespace com.minotec.arielle.csv
{
	using System;
	
	using Iterable = java.lang.Iterable;
	using BufferedReader = java.io.BufferedReader;
	using File = java.io.File;
	using FileInputStream = java.io.FileInputStream;
	using IOException = java.io.IOException;
	using InputStream = java.io.InputStream;
	using InputStreamReader = java.io.InputStreamReader;
	using Reader = java.io.Reader;
	using UnsupportedEncodingException = java.io.UnsupportedEncodingException;
	using ArrayList = java.util.ArrayList;
	using List = java.util.List;
	using ImmutableList = com.google.common.collect.ImmutableList;
	using ImmutableList_Builder = com.google.common.collect.ImmutableList.Builder;
	using Logger = org.slf4j.Logger;
	using LoggerFactory = org.slf4j.LoggerFactory;
	using SeriesKey = com.minotec.arielle.monitoring.SeriesKey;
	using SeriesKeyUtil = com.minotec.arielle.monitoring.SeriesKeyUtil;
	using MonitoringData = com.minotec.arielle.monitoring.MonitoringData;
	using StringUtils = com.minotec.arielle.util.StringUtils;

	public class CsvReader : java.lang.Object
	{
		private static Logger logger = LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<CsvReader>.Value);
		/// <summary>
		/// Created in a constructor and closed by whichever parse method runs; reading after that
		/// fails.
		/// </summary>
		private BufferedReader bufferedReader;
		/// <summary>
		/// Passed to split only for error messages; it starts at 0 and grows by one per data row.
		/// </summary>
		private int lineNumber;
		/// <summary>
		/// Stays null until parseColumnsHeader runs, so getSeriesKeys needs a parse call first; an
		/// empty header line gives an empty array and so no keys.
		/// </summary>
		private string[] header;
		private void parseColumnsHeader()
		{
			header = split(readLine(), 0);
		}
		
		/// <summary>
		/// Returns null at end of input, which is what ends the loops in parseRecords and
		/// parseMonitoringData.
		/// </summary>
		private string[] parseRecord()
		{
			string line = readLine();
			if (line != null)
			{
				string[] row = split(line, lineNumber);
				lineNumber++;
				return row;
			}
			else
			{
				return null;
			}
		}
		
		private void close()
		{
			try
			{
				bufferedReader.close();
			}
			catch (IOException e)
			{
				logger.error("Closing readers", (Exception)e);
			}
		}
		
		/// <summary>
		/// One key per header column, in column order, so index i of the result belongs to column i
		/// of each row.
		/// </summary>
		public virtual ImmutableList getSeriesKeys()
		{
			ImmutableList_Builder builder = ImmutableList.builder();
			string[] arr_ = header;
			int len_ = arr_.Length;
			for (int i_ = 0; i_ < len_; i_++)
			{
				string columnHeader = arr_[i_];
				builder.add(getSeriesKey(columnHeader));
			}
			return builder.build();
		}
		
		/// <exception cref="java.io.IOException"/>
		public virtual string readLine()
		{
			return bufferedReader.readLine();
		}
		
		/// <summary>
		/// A null or empty line yields an empty array, not one empty cell.
		/// </summary>
		internal static string[] split(string line, int lineNumber)
		{
			if (StringUtils.isEmptyOrNull((java.lang.CharSequence)line))
			{
				return new string[0];
			}
			// The lookahead makes a separator count only when an even number of quote characters
			// follows it to the end of the line, so separators inside quoted fields are kept; the
			// limit of -1 keeps trailing empty cells, which removeQuotes then turns into null.
			string[] pieces = java.lang.String.instancehelper_split(line, new java.lang.StringBuilder().append(CsvConstants.SeparatorCharValue).append("(?=([^\"]*\"[^\"]*\")*[^\"]*$)").toString(), (int)(-1));
			for (int i = 0; i < pieces.Length; i++)
			{
				pieces[i] = removeQuotes(pieces[i], lineNumber);
			}
			return pieces;
		}
		
		/// <summary>
		/// An empty cell becomes null, so callers see no difference between an empty cell and a
		/// missing one.
		/// </summary>
		public static string removeQuotes(string piece, int lineNumber)
		{
			if (piece == null || java.lang.String.instancehelper_length(piece) == 0)
			{
				return null;
			}
			if (java.lang.String.instancehelper_charAt(piece, (int)0) == CsvConstants.QuoteCharValue)
			{
				if (java.lang.String.instancehelper_charAt(piece, (int)(java.lang.String.instancehelper_length(piece) - 1)) != CsvConstants.QuoteCharValue)
				{
					throw new java.lang.IllegalArgumentException(new java.lang.StringBuilder().append("Ending quote missing on a column on line ").append(lineNumber).toString());
				}
				// Inside a quoted cell a quote must be doubled; with the outer quotes stripped,
				// a""b is split on the pair into a and b, and any lone quote left in a part is
				// rejected.
				piece = java.lang.String.instancehelper_substring(piece, (int)1, (int)(java.lang.String.instancehelper_length(piece) - 1));
				if (java.lang.String.instancehelper_contains(piece, (java.lang.CharSequence)"\""))
				{
					string[] split = java.lang.String.instancehelper_split(piece, "\"\"");
					string[] arr_ = split;
					int len_ = arr_.Length;
					for (int i_ = 0; i_ < len_; i_++)
					{
						string part = arr_[i_];
						if (java.lang.String.instancehelper_contains(part, (java.lang.CharSequence)"\""))
						{
							throw new java.lang.IllegalArgumentException(new java.lang.StringBuilder().append("Quote incorrectly quoted on a column on line ").append(lineNumber).toString());
						}
					}
					// Joining the parts with one quote turns each doubled quote back into a single
					// one, so a""b becomes a"b.
					return StringUtils.join("\"", split);
				}
				return piece;
			}
			// A quote in an unquoted cell is an error, not a literal character.
			if (java.lang.String.instancehelper_contains(piece, (java.lang.CharSequence)"\""))
			{
				throw new java.lang.IllegalArgumentException(new java.lang.StringBuilder().append("Data contains quotes but whole column entry is not quoted on line ").append(lineNumber).toString());
			}
			return piece;
		}
		
		private SeriesKey getSeriesKey(string columnHeader)
		{
			return SeriesKeyUtil.parseByName(columnHeader);
		}
		
		public CsvReader(InputStream @in)
		{
			try
			{
				bufferedReader = new BufferedReader(new InputStreamReader(@in, java.lang.String.instancehelper_intern("UTF-8")));
			}
			catch (UnsupportedEncodingException e)
			{
				throw new java.lang.RuntimeException(java.lang.String.instancehelper_intern("Error reading CSV."), (Exception)e);
			}
		}
		
		/// <exception cref="java.io.FileNotFoundException"/>
		public CsvReader(File file)
		{
			try
			{
				InputStreamReader @is = new InputStreamReader(new FileInputStream(file), java.lang.String.instancehelper_intern("UTF-8"));
				bufferedReader = new BufferedReader(@is);
			}
			catch (UnsupportedEncodingException e)
			{
				throw new java.lang.RuntimeException(java.lang.String.instancehelper_intern("Error reading CSV."), (Exception)e);
			}
		}
		
		/// <exception cref="java.io.IOException"/>
		public virtual Iterable parseRecords()
		{
			parseColumnsHeader();
			ArrayList records = new ArrayList();
			string[] record;
			while ((record = parseRecord()) != null)
			{
				((List)records).add(record);
			}
			close();
			return records;
		}
		
		/// <exception cref="java.io.IOException"/>
		public virtual MonitoringData parseMonitoringData(int limit)
		{
			parseColumnsHeader();
			MonitoringData data = new MonitoringData(getSeriesKeys());
			int sampleIdx = 0;
			ImmutableList seriesKeys = getSeriesKeys();
			string[] rowData;
			while ((rowData = parseRecord()) != null)
			{
				if (limit > 0 && sampleIdx >= limit)
				{
					break;
				}
				// Row cells past the last header column are dropped, and short rows simply leave
				// the later series without a sample at that index.
				for (int valueIdx = 0; valueIdx < java.lang.Math.min(seriesKeys.size(), rowData.Length); valueIdx++)
				{
					SeriesKey key = (SeriesKey)seriesKeys.get(valueIdx);
					data.addSample(sampleIdx, key, rowData[valueIdx]);
				}
				sampleIdx++;
			}
			close();
			return data;
		}
		
		/// <exception cref="java.io.IOException"/>
		public virtual ImmutableList parseSeriesKeys()
		{
			parseColumnsHeader();
			close();
			return getSeriesKeys();
		}
	}
}
