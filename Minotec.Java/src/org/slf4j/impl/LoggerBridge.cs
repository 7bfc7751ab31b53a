/*
 * Implements the SLF4J logger interface by sending each message at or above a per-logger threshold
 * to one static adapter, which all instances share. Thresholds come from a static Properties
 * table, which is matched against the logger name when the logger is constructed. Properties
 * should therefore be loaded before loggers are created, because a later load does not change the
 * level of a logger that already exists. Formatted calls are expanded by the SLF4J
 * MessageFormatter only when the level passes.
 */
namespace org.slf4j.impl
{
	[System.Serializable]
	public class LoggerBridge : org.slf4j.helpers.MarkerIgnoringBase
	{
		// this is were we couple our Logger with properties
		private static java.util.Properties properties;
		/// <summary>
		/// Levels are ordered by verbosity. A numerically higher level lets more messages through,
		/// and NONE (0) blocks everything because every logging method uses at least ERROR (1).
		/// </summary>
		private const int NONE = 0;
		private const int ERROR = 1;
		private const int WARN = 2;
		private const int INFO = 3;
		private const int DEBUG = 4;
		private const int TRACE = 5;
		private const int DEFAULT = 3; // INFO
		/// <summary>
		/// Read once per message in _log. While it is null, messages that pass the level check are
		/// dropped.
		/// </summary>
		public static volatile com.minotec.arielle.util.logging.LoggingAdapter loggingAdapter;

		// Actual log level for this Logger instance.
		private int logLevel;

		/// <summary>
		/// Returns null when the file cannot be read or open fails, so loadProperties treats a
		/// missing file as nothing to load.
		/// </summary>
		private static java.io.InputStream getFileStream(string propertyPath) { java.io.File f = new java.io.File(propertyPath); try { return f.canRead() ? new java.io.FileInputStream(f) : null; } catch (java.io.FileNotFoundException) {} return null; }

		/// <summary>
		/// Load and close errors are swallowed, so a bad file leaves whatever keys were already
		/// loaded. The stream is closed in every case.
		/// </summary>
		private static void loadProperties(java.io.InputStream resource) { if (resource == null) return; try { properties.load(resource); } catch (java.io.IOException) {} finally { try { resource.close(); } catch (java.io.IOException) {} } }

		/// <summary>
		/// With logLevel INFO (3), a WARN (2) call passes and a DEBUG (4) call is filtered out.
		/// </summary>
		private bool isLoggable(int methodLogLevel) { return logLevel >= methodLogLevel; }

		private void log(int priority, string message, System.Exception t) { if (isLoggable(priority)) _log(priority, message, t); }

		/// <summary>
		/// Formatting happens after the level check, so suppressed calls cost no string building.
		/// Any throwable the formatter extracts from the arguments is passed on like an explicit
		/// exception.
		/// </summary>
		private void formatAndLog(int priority, string format, object[] arguments) { if (isLoggable(priority)) { org.slf4j.helpers.FormattingTuple tp = org.slf4j.helpers.MessageFormatter.arrayFormat(format, arguments); _log(priority, tp.getMessage(), tp.getThrowable()); } }

		// Proper logging
		private void _log(int priority, string message, System.Exception t) { if (t != null) message += '\n' + com.google.common.@base.Throwables.getStackTraceAsString(t); try { com.minotec.arielle.util.logging.LoggingAdapter adapter = loggingAdapter; if (adapter != null) adapter.onLoggingMessage(toLogPriority(priority), getName(), message); } catch (java.lang.RuntimeException) {} }

		/// <summary>
		/// TRACE maps to the adapter's VERBOSE, and NONE or any unknown value maps to DEFAULT.
		/// </summary>
		private com.minotec.arielle.util.logging.LoggingAdapter.LogPriority toLogPriority(int priority) { switch (priority) { case NONE : return com.minotec.arielle.util.logging.LoggingAdapter.LogPriority.DEFAULT; case ERROR : return com.minotec.arielle.util.logging.LoggingAdapter.LogPriority.ERROR; case WARN : return com.minotec.arielle.util.logging.LoggingAdapter.LogPriority.WARN; case INFO : return com.minotec.arielle.util.logging.LoggingAdapter.LogPriority.INFO; case DEBUG : return com.minotec.arielle.util.logging.LoggingAdapter.LogPriority.DEBUG; case TRACE : return com.minotec.arielle.util.logging.LoggingAdapter.LogPriority.VERBOSE; default : return com.minotec.arielle.util.logging.LoggingAdapter.LogPriority.DEFAULT; } }

		public static void loadPropertiesFrom(byte[] propertyDataInUtf8)
		{
			try
			{
				// Keys are added to the shared table and replace entries with the same name, so
				// repeated loads accumulate.
				properties.load(new java.io.StringReader(System.Text.Encoding.UTF8.GetString(propertyDataInUtf8)));
			}
			catch (java.io.IOException e)
			{
				// Unlike the file overload, a read failure here surfaces to the caller as an
				// unchecked exception.
				throw new java.lang.RuntimeException(e);
			}
		}

		public static void loadPropertiesFrom(string propertyPath) { loadProperties(getFileStream(propertyPath)); }

		/// <summary>
		/// Walks name prefixes from longest to shortest. For "a.b.C" it tries "a.b.C", then "a.b",
		/// then "a", and the first configured prefix wins.
		/// </summary>
		public LoggerBridge(string name, string tag)
		{
			// No we're gonna match the class path to check for a class name which the user defined a log level for
			string [] classParts = name.Split('.');

			// As a default we start with the max length, which checks for the exact same qualified class path
			for (int i = classParts.Length; i > 0; i--) {
				string className = com.minotec.arielle.util.StringUtils.join(".", classParts, 0, i);
				string levelString = properties.getProperty(className);
				if (levelString != null) {
					// We found the most precise class path we have config for, let's yanke the log level
					string loweredLevel = levelString.ToLowerInvariant();
					// Matching ignores case. An unrecognised value such as "verbose" turns this
					// logger off rather than falling back to the default.
					if ("none".Equals(loweredLevel)) logLevel = NONE;
					else if ("error".Equals(loweredLevel)) logLevel = ERROR;
					else if ("warn".Equals(loweredLevel)) logLevel = WARN;
					else if ("info".Equals(loweredLevel)) logLevel = INFO;
					else if ("debug".Equals(loweredLevel)) logLevel = DEBUG;
					else if ("trace".Equals(loweredLevel)) logLevel = TRACE;
					else logLevel = NONE;
					// Returning here skips the default below, so an explicit "none" stays at 0.
					return;
				}
			}

			// Set default logging lvl if we haven't got log levels configured
			if (0 == logLevel) logLevel = DEFAULT;
		}

		public override bool isTraceEnabled()
		{
			return isLoggable(TRACE);
		}

		public override void trace(string msg)
		{
			log(TRACE, msg, null);
		}

		public override void trace(string format, object arg)
		{
			// A single argument is wrapped in an array because the formatter only accepts arrays.
			// The other two-argument and single-argument overloads do the same.
			formatAndLog(TRACE, format, new object[] {arg});
		}

		public override void trace(string format, object arg1, object arg2)
		{
			formatAndLog(TRACE, format, new object[] {arg1, arg2});
		}

		public override void trace(string format, params object[] arguments)
		{
			formatAndLog(TRACE, format, arguments);
		}

		public override void trace(string msg, System.Exception t)
		{
			log(TRACE, msg, t);
		}

		public override bool isDebugEnabled()
		{
			return isLoggable(DEBUG);
		}

		public override void debug(string msg)
		{
			log(DEBUG, msg, null);
		}

		public override void debug(string format, object arg)
		{
			formatAndLog(DEBUG, format, new object[] {arg});
		}

		public override void debug(string format, object arg1, object arg2)
		{
			formatAndLog(DEBUG, format, new object[] {arg1, arg2});
		}

		public override void debug(string format, params object[] arguments)
		{
			formatAndLog(DEBUG, format, arguments);
		}

		public override void debug(string msg, System.Exception t)
		{
			log(DEBUG, msg, t);
		}

		public override bool isInfoEnabled()
		{
			return isLoggable(INFO);
		}

		public override void info(string msg)
		{
			log(INFO, msg, null);
		}

		public override void info(string format, object arg)
		{
			formatAndLog(INFO, format, new object[] {arg});
		}

		public override void info(string format, object arg1, object arg2)
		{
			formatAndLog(INFO, format, new object[] {arg1, arg2});
		}

		public override void info(string format, params object[] arguments)
		{
			formatAndLog(INFO, format, arguments);
		}

		public override void info(string msg, System.Exception t)
		{
			log(INFO, msg, t);
		}

		public override bool isWarnEnabled()
		{
			return isLoggable(WARN);
		}

		public override void warn(string msg)
		{
			log(WARN, msg, null);
		}

		public override void warn(string format, object arg)
		{
			formatAndLog(WARN, format, new object[] {arg});
		}

		/// <summary>
		/// The params overload forwards the caller's array unchanged.
		/// </summary>
		public override void warn(string format, params object[] arguments)
		{
			formatAndLog(WARN, format, arguments);
		}

		public override void warn(string format, object arg1, object arg2)
		{
			formatAndLog(WARN, format, new object[] {arg1, arg2});
		}

		public override void warn(string msg, System.Exception t)
		{
			log(WARN, msg, t);
		}

		public override bool isErrorEnabled()
		{
			// ERROR is the lowest threshold, so this returns false only when the logger's level is
			// NONE.
			return isLoggable(ERROR);
		}

		public override void error(string msg)
		{
			log(ERROR, msg, null);
		}

		public override void error(string format, object arg)
		{
			formatAndLog(ERROR, format, new object[] {arg});
		}

		public override void error(string format, object arg1, object arg2)
		{
			formatAndLog(ERROR, format, new object[] {arg1, arg2});
		}

		public override void error(string format, params object[] arguments)
		{
			formatAndLog(ERROR, format, arguments);
		}

		public override void error(string msg, System.Exception t)
		{
			log(ERROR, msg, t);
		}

		// this is were we couple our Logger with properties
		static LoggerBridge()
		{
			// Creates the shared table before any instance can run its constructor, which reads
			// from it.
			properties = new java.util.Properties();
			loggingAdapter = null;
			// Orders these static writes before later reads of the shared fields.
			System.Threading.Thread.MemoryBarrier();
		}

		/// <summary>
		/// Deserialization constructor. It only forwards to the base, so logLevel is not restored
		/// and stays 0 (NONE) on a deserialized instance.
		/// </summary>
		protected LoggerBridge(System.Runtime.Serialization.SerializationInfo A_0, System.Runtime.Serialization.StreamingContext A_1) : base(A_0, A_1)
		{
		}
	}
}
