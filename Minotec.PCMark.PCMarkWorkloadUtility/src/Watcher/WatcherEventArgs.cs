using System;

namespace Minotec.PCMark.PCMarkWorkloadUtility.Watcher
{
    /// <summary>
    /// Fail and success event sent by the watchers; Data carries what the event is about (an exit
    /// code, an exception, or the message text of a log event).
    /// </summary>
    public class WatcherEventArgs : EventArgs
    {
        public static new readonly WatcherEventArgs Empty = new WatcherEventArgs(null);

        public WatcherEventArgs(object data)
        {
            Data = data;
        }

        public object Data { get; protected set; }
    }
}
