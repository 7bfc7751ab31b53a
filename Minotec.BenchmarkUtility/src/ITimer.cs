namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Measures elapsed time in milliseconds.
    /// </summary>
    public interface ITimer 
    {
        /// <summary>
        /// Returns the number of milliseconds since the timer was last started.
        /// </summary>
        /// <returns>Returns the number of milliseconds since the timer was last started.</returns>
        long Elapsed();
        
        /// <summary>
        /// Gets the elapsed deviation.
        /// </summary>
        /// <returns>Deviation in percentages</returns>
        double GetDeviation();

        /// <summary>
        /// Start the timer. If the timer was already running, it is reinitialized and restarted.
        /// </summary>
        void Start();

        /// <summary>
        /// Stops the timer.
        /// </summary>
        void Stop();
    }
}
