namespace com.minotec.arielle.monitoring
{

	public enum SamplingInfoTypeEnum
	{
		/// <summary>
		/// Used when the sampling method is not known; written as empty text.
		/// </summary>
		UNKNOWN,
		/// <summary>
		/// Constant (delay between sample collections) sampling.
		/// </summary>
		INTERVAL,
		/// <summary>
		/// Constant sampling time and using sleep to stop thread.
		/// </summary>
		SLEEP,
		/// <summary>
		/// Event based sampling. Only event lines.
		/// </summary>
		EVENT
	}

}
