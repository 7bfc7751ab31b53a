/*
 * Delegate signatures for watcher events carrying WatcherEventArgs or WatcherLogEventArgs.
 */
namespace Minotec.PCMark.PCMarkWorkloadUtility.Watcher
{
    public delegate void WatcherEventHandler(object sender, WatcherEventArgs e);

    public delegate void WatcherLogEventHandler(object sender, WatcherLogEventArgs e);
}
