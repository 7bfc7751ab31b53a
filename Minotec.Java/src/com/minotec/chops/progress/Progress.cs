/*
 * Progress given as an int percentage, seconds remaining, estimated bytes per second, and
 * remaining bytes as a long.
 */
#pragma warning disable 1591

namespace com.minotec.chops.progress
{
	public interface Progress
	{
		int getPercentage();
		double getSecondsRemaining();
		double getEstimatedBytesPerSecond();
		long getRemainingBytes();
	}
}
