/*
 * Tests thread watching with the Listener from the process tests: a thread that ends in time
 * reports success, one that overruns with killOnFail reports failure and is stopped, and disposing
 * the watcher while the thread still runs reports nothing.
 */
using System.Threading;
using Minotec.PCMark.PCMarkWorkloadUtility.Watcher;
using Xunit;

namespace WorkloadUtility.Tests
{
    public class WatchThreadTests
    {
        [Fact]
        public void WatcherReportsAThreadThatFinishes()
        {
            var listener = new Listener();
            using (var watcher = new Watcher(listener.Fail, listener.Log, listener.Success, null))
            {
                // A 10 s limit against a 200 ms sleep, so success is the only outcome.
                watcher.CreateWatcherThread(new Thread(() => Thread.Sleep(200)) { Name = "short" }, 10.0);

                Assert.True(listener.Successes.TryTake(out WatcherEventArgs success, 5000));
                Assert.Equal(0, listener.Failures.Count);
            }
        }

        [Fact]
        public void ThreadOverrunningItsTimeFailsAndIsAbortedWithKillOnFail()
        {
            var listener = new Listener();
            var worker = new Thread(() => Thread.Sleep(60000)) { Name = "long" };
            using (var watcher = new Watcher(listener.Fail, listener.Log, listener.Success, null))
            {
                // A 1 s limit against a 60 s sleep; the Join succeeding within 5 s shows the
                // thread was stopped, not left sleeping.
                watcher.CreateWatcherThread(worker, 1.0, killOnFail: true);

                Assert.True(listener.Failures.TryTake(out WatcherEventArgs failure, 5000));
                Assert.True(worker.Join(5000));
                Assert.Equal(0, listener.Successes.Count);
            }
        }

        [Fact]
        public void DisposingTheWatcherWhileTheThreadRunsReportsNoFailure()
        {
            var listener = new Listener();
            using (var watcher = new Watcher(listener.Fail, listener.Log, listener.Success, null))
            {
                watcher.CreateWatcherThread(new Thread(() => Thread.Sleep(5000)) { Name = "disposed" }, 30.0);
                // Lets the watch start before the watcher is disposed.
                Thread.Sleep(300);
            }

            // 300 ms plus this 2.5 s wait ends before the thread's 5 s sleep does, so any failure
            // here would come from the disposal itself.
            Assert.False(listener.Failures.TryTake(out WatcherEventArgs failure, 2500));
        }
    }
}
