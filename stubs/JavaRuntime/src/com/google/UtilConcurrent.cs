// Stand-in for the Guava concurrency types (com.google.common.util.concurrent) that the Guava fragments in 009's
// sources (AbstractScheduledService.cs, JdkFutureAdapters.cs, built into this project) use and do not hold: the
// rest of AbstractScheduledService and JdkFutureAdapters, Service, AbstractService, ForwardingFuture,
// ListenableFuture, ExecutionList and ThreadFactoryBuilder; also java.util.concurrent's ScheduledExecutorService
// and Executors.newCachedThreadPool.
namespace com.google.common.util.concurrent
{
    using java.util.concurrent;

    public interface Service
    {
    }

    /// <summary>A service; no listener watches its state here.</summary>
    public abstract class AbstractService : java.lang.Object, Service
    {
        /// <summary>The service failed with the cause (which must not be null); nothing here reads the failed state.</summary>
        protected internal void notifyFailed(System.Exception cause)
        {
            com.google.common.@base.Preconditions.checkNotNull(cause);
        }
    }

    public abstract partial class AbstractScheduledService
    {
        /// <summary>When the service's task runs.</summary>
        public abstract class Scheduler : java.lang.Object
        {
        }

        /// <summary>A scheduler that asks for the delay before each run.</summary>
        public abstract partial class CustomScheduler
        {
            protected internal abstract Schedule getNextSchedule();

            /// <summary>A delay and its unit.</summary>
            public sealed class Schedule : java.lang.Object
            {
                private readonly long delay;

                private readonly TimeUnit unit;

                internal static long jpn(Schedule schedule)
                {
                    return schedule.delay;
                }

                internal static TimeUnit jpo(Schedule schedule)
                {
                    return schedule.unit;
                }
            }
        }
    }

    public sealed partial class JdkFutureAdapters
    {
        /// <summary>Waits on the adapted future without giving in to interrupts, then runs its listeners.</summary>
        internal sealed class FutureWaiter : java.lang.Object, java.lang.Runnable
        {
            private readonly ListenableFutureAdapter adapter;

            internal FutureWaiter(ListenableFutureAdapter adapter)
            {
                this.adapter = adapter;
            }

            public void run()
            {
                Future future = ListenableFutureAdapter.GetWrappedFuture(adapter);
                bool interrupted = false;
                try
                {
                    while (true)
                    {
                        try
                        {
                            future.get();
                            break;
                        }
                        catch (java.lang.InterruptedException)
                        {
                            interrupted = true;
                        }
                        catch (System.Exception)
                        {
                            // A failed or cancelled future is done too: its listeners run all the same.
                            break;
                        }
                    }
                    ListenableFutureAdapter.GetExecutionList(adapter).execute();
                }
                finally
                {
                    if (interrupted)
                        java.lang.Thread.currentThread().interrupt();
                }
            }
        }
    }

    /// <summary>A future that hands every call to the future delegate() returns.</summary>
    public abstract class ForwardingFuture : java.lang.Object, Future
    {
        protected internal abstract Future @delegate();

        public virtual bool cancel(bool mayInterruptIfRunning)
        {
            return @delegate().cancel(mayInterruptIfRunning);
        }

        public virtual bool isCancelled()
        {
            return @delegate().isCancelled();
        }

        public virtual bool isDone()
        {
            return @delegate().isDone();
        }

        public virtual object get()
        {
            return @delegate().get();
        }
    }

    /// <summary>A future that runs listeners when it completes.</summary>
    public interface ListenableFuture : Future
    {
        void addListener(java.lang.Runnable listener, Executor executor);
    }

    /// <summary>Listeners with their executors, run once by execute; one added after that runs at once.</summary>
    public sealed class ExecutionList : java.lang.Object
    {
        private readonly System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<java.lang.Runnable, Executor>> pending = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<java.lang.Runnable, Executor>>();

        private bool executed;

        public void add(java.lang.Runnable runnable, Executor executor)
        {
            com.google.common.@base.Preconditions.checkNotNull(runnable, "Runnable was null.");
            com.google.common.@base.Preconditions.checkNotNull(executor, "Executor was null.");
            lock (pending)
            {
                if (!executed)
                {
                    pending.Add(new System.Collections.Generic.KeyValuePair<java.lang.Runnable, Executor>(runnable, executor));
                    return;
                }
            }
            executeListener(runnable, executor);
        }

        public void execute()
        {
            System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<java.lang.Runnable, Executor>> toRun;
            lock (pending)
            {
                if (executed)
                    return;
                executed = true;
                toRun = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<java.lang.Runnable, Executor>>(pending);
                pending.Clear();
            }
            foreach (var entry in toRun)
                executeListener(entry.Key, entry.Value);
        }

        private static void executeListener(java.lang.Runnable runnable, Executor executor)
        {
            try
            {
                executor.execute(runnable);
            }
            catch (java.lang.RuntimeException)
            {
                // Guava logs a listener its executor refuses and goes on with the others.
            }
        }
    }

    /// <summary>Builds a thread factory from a daemon flag and a name format taking the thread's number.</summary>
    public sealed class ThreadFactoryBuilder : java.lang.Object
    {
        private bool? daemon;

        private string nameFormat;

        public ThreadFactoryBuilder setDaemon(bool daemon)
        {
            this.daemon = daemon;
            return this;
        }

        public ThreadFactoryBuilder setNameFormat(string nameFormat)
        {
            java.lang.String.format(nameFormat, 0);
            this.nameFormat = nameFormat;
            return this;
        }

        public ThreadFactory build()
        {
            return new BuiltFactory(daemon, nameFormat);
        }

        private sealed class BuiltFactory : java.lang.Object, ThreadFactory
        {
            private readonly bool? daemon;

            private readonly string nameFormat;

            private long count;

            internal BuiltFactory(bool? daemon, string nameFormat)
            {
                this.daemon = daemon;
                this.nameFormat = nameFormat;
            }

            public java.lang.Thread newThread(java.lang.Runnable r)
            {
                var thread = new java.lang.Thread(r);
                if (nameFormat != null)
                    thread.setName(java.lang.String.format(nameFormat, System.Threading.Interlocked.Increment(ref count) - 1));
                if (daemon.HasValue)
                    thread.setDaemon(daemon.Value);
                return thread;
            }
        }
    }
}
