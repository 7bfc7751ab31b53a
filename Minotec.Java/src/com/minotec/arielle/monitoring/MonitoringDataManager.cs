/*
 * Keeps a sample cursor over a MonitoringData store and fills samples with elapsed run time,
 * events, and name;value pairs parsed from CSV bytes. Each new sample is stamped with its run time
 * as seconds since startNanos. Later lookups turn that stored text back into a
 * System.nanoTime-scale value by adding startNanos. Starting a sample, recording an event and
 * importing CSV all lock on the data object. A caller must begin a sample before adding values at
 * its index.
 */
namespace com.minotec.arielle.monitoring
{
	using Function = com.google.common.@base.Function;
	using Predicate = com.google.common.@base.Predicate;
	using FluentIterable = com.google.common.collect.FluentIterable;
	using LoggerFactory = org.slf4j.LoggerFactory;
	using Logger = org.slf4j.Logger;
	using Nullable = javax.annotation.Nullable;
	using CsvConstants = com.minotec.arielle.csv.CsvConstants;
	using RunTimeSeriesKey = com.minotec.arielle.monitoring.keys.RunTimeSeriesKey;
	using EventSeriesKey = com.minotec.arielle.monitoring.keys.EventSeriesKey;
	using String = java.lang.String;
	using Object = java.lang.Object;
	using StringBuilder = java.lang.StringBuilder;
	using IllegalArgumentException = java.lang.IllegalArgumentException;
	using TimeUnit = java.util.concurrent.TimeUnit;
	using Locale = java.util.Locale;
	using List = java.util.List;

	/// <summary>
	/// Matches stored event-series strings whose parsed Event type equals EventType; it filters the
	/// backward search for the latest event of a type.
	/// </summary>
	internal sealed class LastEventPredicate : Object, Predicate
	{
		internal readonly BenchmarkEventType EventType;
		internal readonly MonitoringDataManager Manager;

		internal LastEventPredicate(MonitoringDataManager manager, BenchmarkEventType eventType)
		{
			this.Manager = manager;
			this.EventType = eventType;
		}

		/// <summary>
		/// Null entries, such as samples without an event, never match; every other string is
		/// parsed into an Event before its type is compared.
		/// </summary>
		public bool apply(string s)
		{
			return s != null && (new Event(s)).getType() == EventType;
		}

		/// <summary>
		/// Casts the raw element to string, so an element that is not a string throws instead of
		/// returning false.
		/// </summary>
		public bool apply(object o)
		{
			return apply((string) o);
		}

		bool Predicate.equals(object o)
		{
			return Equals(o);
		}
	}

	/// <summary>
	/// Same test as LastEventPredicate, handed to the forward search for the earliest sample with
	/// an event of the given type.
	/// </summary>
	internal sealed class FirstEventPredicate : Object, Predicate
	{
		internal readonly BenchmarkEventType EventType;
		internal readonly MonitoringDataManager Manager;

		internal FirstEventPredicate(MonitoringDataManager manager, BenchmarkEventType eventType)
		{
			this.Manager = manager;
			this.EventType = eventType;
		}

		public bool apply(string s)
		{
			return s != null && (new Event(s)).getType() == EventType;
		}

		public bool apply(object o)
		{
			return apply((string) o);
		}

		bool Predicate.equals(object o)
		{
			return Equals(o);
		}
	}

	public class MonitoringDataManager : Object
	{
		private static readonly Logger logger = LoggerFactory.getLogger(typeof(MonitoringDataManager));
		/// <summary>
		/// One second in nanoseconds, 1,000,000,000, used to convert between the nanoTime clock and
		/// stored seconds.
		/// </summary>
		private static readonly long NANOS_IN_SEC = TimeUnit.NANOSECONDS.convert(1, TimeUnit.SECONDS);
		/// <summary>
		/// Run times are stored with three decimals, so a round trip through getRunTimeNanos keeps
		/// only millisecond precision.
		/// </summary>
		public const string RUN_TIME_FORMAT = "%.3f";

		private readonly MonitoringData data;
		private readonly long startNanos;

		private int sampleIndex = -1;

		public MonitoringDataManager(MonitoringData data, long startNanos)
		{
			this.data = data;
			// Resumes after samples already in data: with 5 existing samples the cursor starts at
			// 4 and the next beginNewSample yields 5; with none it starts at -1.
			this.sampleIndex = data.getSampleCount() - 1;
			this.startNanos = startNanos;
		}

		/// <summary>
		/// Trims one CSV line, splits it on ';' and drops trailing empty columns, so "cpu;42;;"
		/// gives ["cpu","42"] and a blank line gives an empty array.
		/// </summary>
		private static string[] splitLineToColumns(string line)
		{
			line = line.Trim();
			if (line.Length == 0)
			{
				return new string[0];
			}

			string[] columns = line.Split(';');
			int count = columns.Length;
			while (count > 0 && columns[count - 1].Length == 0)
			{
				count--;
			}
			System.Array.Resize(ref columns, count);

			return columns;
		}

		/// <summary>
		/// Rejects only indices above the cursor, meaning samples not yet begun; earlier indices
		/// may still receive values.
		/// </summary>
		public virtual void addSample(int sampleIndexSpecified, SeriesKey key, string value)
		{
			if (sampleIndex < sampleIndexSpecified)
			{
				throw new IllegalArgumentException("BeginNewSample not called. Index " + sampleIndexSpecified + " is not valid.");
			}
			data.addSample(sampleIndexSpecified, key, value);
		}

		private void addSampleBasicData()
		{
			double runTimeSeconds = timeSecondsSinceStart();
			// Locale.ROOT keeps the decimal separator a '.', which getSampleSecondsSinceStart
			// relies on when it parses the value back.
			addSample(RunTimeSeriesKey.sharedInstance, String.format(Locale.ROOT, RUN_TIME_FORMAT, java.lang.Double.valueOf(runTimeSeconds)));
		}

		/// <summary>
		/// Starts new monitoring sample. </summary>
		/// <returns> sampleIndex </returns>
		public virtual int beginNewSample()
		{
			// The increment and the run-time stamp share one lock, so no other locked caller can
			// write to the new index before its time is recorded.
			lock (data)
			{
				sampleIndex++;
				addSampleBasicData();
				return sampleIndex;
			}
		}

		private double getSampleSecondsSinceStart(int sampleIndex)
		{
			// A sample without a stored run time reads as "0", which maps to the run start.
			return java.lang.Double.parseDouble(data.getValue(RunTimeSeriesKey.sharedInstance, sampleIndex, "0"));
		}

		public virtual double timeSecondsSinceStart()
		{
			return (java.lang.System.nanoTime() - startNanos) / (double) NANOS_IN_SEC;
		}

		/// <summary>
		/// Writes at the current cursor and skips the index check of the public overload.
		/// </summary>
		private void addSample(SeriesKey key, string value)
		{
			data.addSample(sampleIndex, key, value);
		}

		public virtual long getRunTimeNanos(int sampleId)
		{
			double seconds = getSampleSecondsSinceStart(sampleId);
			// Example: a stored "1.250" gives 1,250,000,000 ns, which is added to startNanos to
			// return a value on the nanoTime clock.
			long nanosSinceStart = (long)(seconds * NANOS_IN_SEC);
			long nanos = nanosSinceStart + startNanos;
			logger.trace("getRunTimeNanos sampleId{}, sample time from to run start: {}s, in System.getNanos():{}ns", sampleId, seconds, nanos);
			return nanos;
		}

		public virtual MonitoringData getMonitoringData()
		{
			lock (data)
			{
				return data;
			}
		}

		/// <summary>
		/// Decodes the bytes as CSV text with one "seriesName;value" pair per line and adds each
		/// pair to the given sample, all under the data lock.
		/// </summary>
		public virtual void addCsvData(SamplingInfo samplingInfo, int sampleIndex, byte[] csvDataBytes)
		{
			lock (data)
			{
				string csvData = String.newhelper(csvDataBytes, CsvConstants.EncodingCharset);

				string[] lines = csvData.Split('\n');
				foreach (string line in lines)
				{
					string[] columns = splitLineToColumns(line);
					if (columns.Length == 0) // empty line
					{
						continue;
					}
					// Any line without exactly two columns aborts the import, and pairs added from
					// earlier lines stay in data.
					if (columns.Length != 2)
					{
						throw new IllegalArgumentException("Unexpected monitoring data from SystemInfo: " + line);
					}

					string seriesKeyName = columns[0];
					string value = columns[1];

					SeriesKey key = SeriesKeyUtil.parseByName(seriesKeyName, samplingInfo);
					addSample(sampleIndex, key, value);
				}
			}
		}

		public virtual void addEvent(Event e)
		{
			lock (data)
			{
				// Each event gets its own fresh sample, so its stored run time is the moment the
				// event was added.
				beginNewSample();
				addSample(sampleIndex, EventSeriesKey.SharedInstance, e.ToString());
				logger.info("addEvent sampleIndex:{}, time:{}s, event:{}", sampleIndex, getSampleSecondsSinceStart(sampleIndex), e);
			}
		}

		public virtual long getRunTimeNanosForLastEvent(BenchmarkEventType eventType)
		{
			// Returns the nanoTime value of the latest sample whose event has the given type, or
			// startNanos when no sample matches.
			int sampleId = data.findLastMatchingSampleId(EventSeriesKey.SharedInstance, new LastEventPredicate(this, eventType));
			if (sampleId < 0)
			{
				logger.trace("getRunTimeNanosForLastEvent({}), sampleId with event type not found.", eventType);
				return startNanos;
			}
			return getRunTimeNanos(sampleId);
		}

		public virtual long getStartNanos()
		{
			return startNanos;
		}

		public virtual long getRunTimeNanosForFirstEvent(BenchmarkEventType eventType)
		{
			// Searches for the earliest matching sample instead of the latest, with the same
			// startNanos fallback.
			int sampleId = data.findFirstMatchingSampleId(EventSeriesKey.SharedInstance, new FirstEventPredicate(this, eventType));
			if (sampleId < 0)
			{
				logger.trace("getRunTimeNanosForFirstEvent({}), sampleId with event type not found.", eventType);
				return startNanos;
			}
			return getRunTimeNanos(sampleId);
		}

		/// <summary>
		/// Hands the event time correction to the data store; the cursor and startNanos stay
		/// unchanged.
		/// </summary>
		public virtual void fixSampleTime(string @event, string workloadName, double timeDelta)
		{
			if (getMonitoringData() != null)
			{
				getMonitoringData().fixEventTime(@event, workloadName, (double)timeDelta);
			}
		}

		/// <summary>
		/// Passes the time and sample lists straight to the store's updateSeries, without locking
		/// or moving the cursor.
		/// </summary>
		public virtual void addSeries(SeriesKey seriesKey, List times, List samples)
		{
			getMonitoringData().updateSeries(seriesKey, times, samples);
		}

	}

}
