namespace Minotec.PCMark.PCMarkWorkloadUtility.Watcher
{
    /// <summary>
    /// Event logs to listen to.
    /// </summary>
    public enum EventLogName
    {
        /// <summary>
        /// The names must match the Windows log names exactly, as they are passed on through
        /// ToString.
        /// </summary>
        Application,
        Security,
        System
    }
}
