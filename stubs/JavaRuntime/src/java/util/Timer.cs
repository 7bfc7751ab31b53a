// Stand-in for java.util.Timer and TimerTask: each timer runs its tasks on one background thread.
namespace java.util
{
    public abstract class TimerTask : java.lang.Object, java.lang.Runnable
    {
        protected TimerTask()
        {
        }

        public abstract void run();
    }

    public class Timer : java.lang.Object
    {
        private readonly System.Threading.CancellationTokenSource stop = new System.Threading.CancellationTokenSource();

        public Timer()
        {
        }

        /// <summary>Runs the task after delay ms and then every period ms until the timer is cancelled.</summary>
        public virtual void schedule(TimerTask task, long delay, long period)
        {
            if (delay < 0)
                throw new java.lang.IllegalArgumentException("Negative delay.");
            if (period <= 0)
                throw new java.lang.IllegalArgumentException("Non-positive period.");
            if (stop.IsCancellationRequested)
                throw new java.lang.IllegalStateException("Timer already cancelled.");
            System.Threading.CancellationToken token = stop.Token;
            var thread = new System.Threading.Thread(() =>
            {
                if (token.WaitHandle.WaitOne((int)delay))
                    return;
                while (!token.IsCancellationRequested)
                {
                    try
                    {
                        task.run();
                    }
                    catch (System.Exception)
                    {
                        // Java's timer thread dies on an exception from a task; later runs are dropped.
                        return;
                    }
                    if (token.WaitHandle.WaitOne((int)period))
                        return;
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public virtual void cancel()
        {
            stop.Cancel();
        }
    }
}
