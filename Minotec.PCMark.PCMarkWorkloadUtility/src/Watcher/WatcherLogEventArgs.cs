/*
 * Log-message event data: the text is stored in the inherited Data and read back with a cast, and
 * Verbose flags detail-level messages.
 */
namespace Minotec.PCMark.PCMarkWorkloadUtility.Watcher
{
    public class WatcherLogEventArgs : WatcherEventArgs
    {
        public static new readonly WatcherLogEventArgs Empty;

        public WatcherLogEventArgs(string message, bool verbose)
            : base(message)
        {
            Verbose = verbose;
        }

        public string Message
        {
            get
            {
                return (string)Data;
            }
            set
            {
                Data = value;
            }
        }

        public bool Verbose { get; private set; }
    }
}
