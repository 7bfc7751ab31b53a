namespace com.minotec.arielle.util.logging
{
	/// <summary>
	/// Receives the messages of the slf4j loggers (org.slf4j.impl.LoggerBridge): the host sets one to show the
	/// library's log in its own log.
	/// </summary>
	public interface LoggingAdapter
	{
		void onLoggingMessage(LoggingAdapter.LogPriority priority, string tag, string message);

		/// <summary>
		/// The priorities LoggerBridge maps its levels to: TRACE is VERBOSE, and NONE or an unknown level is
		/// DEFAULT.
		/// </summary>
		public enum LogPriority
		{
			DEFAULT,
			VERBOSE,
			DEBUG,
			INFO,
			WARN,
			ERROR,
		}
	}
}
