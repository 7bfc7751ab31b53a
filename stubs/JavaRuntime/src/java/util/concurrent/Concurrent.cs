// Stand-in for java.util.concurrent (time units, executors, futures, queues, concurrent maps, atomics) and
// java.lang's Runnable and Thread, on .NET threads and System.Collections.Concurrent.
using System;
using System.Collections.Concurrent;
using java.lang;

namespace java.lang
{
    public interface Runnable
    {
        void run();
    }

    /// <summary>A Java thread over a .NET thread.</summary>
    public class Thread : java.lang.Object, Runnable
    {
        [ThreadStatic]
        private static Thread current;

        private readonly Runnable target;

        private global::System.Threading.Thread thread;

        private string name;

        private bool daemon;

        private volatile bool interrupted;

        public Thread()
        {
            // The first default name here is Thread-1; Java's numbering starts at Thread-0.
            name = "Thread-" + global::System.Threading.Interlocked.Increment(ref counter);
        }

        public Thread(Runnable target)
            : this()
        {
            this.target = target;
        }

        public Thread(Runnable target, string name)
        {
            this.target = target;
            this.name = name;
        }

        private static int counter;

        public static Thread currentThread()
        {
            if (current == null)
                current = new Thread { name = global::System.Threading.Thread.CurrentThread.Name ?? "main", thread = global::System.Threading.Thread.CurrentThread };
            return current;
        }

        public static void sleep(long millis)
        {
            if (millis < 0)
                throw new IllegalArgumentException("timeout value is negative");
            Thread self = currentThread();
            if (self.interrupted)
            {
                self.interrupted = false;
                throw new InterruptedException("sleep interrupted");
            }
            try
            {
                // A sleep longer than int.MaxValue milliseconds throws ArgumentOutOfRangeException
                // from .NET, while Java accepts it.
                global::System.Threading.Thread.Sleep(TimeSpan.FromMilliseconds(millis));
            }
            catch (global::System.Threading.ThreadInterruptedException)
            {
                // The interrupted flag set by interrupt() stays true here, whereas Java clears the
                // interrupt status when sleep throws.
                throw new InterruptedException("sleep interrupted");
            }
        }

        public virtual void run()
        {
            target?.run();
        }

        public virtual void start()
        {
            if (thread != null)
                throw new IllegalThreadStateException();
            thread = new global::System.Threading.Thread(() =>
            {
                current = this;
                // An exception escaping run is unhandled on the .NET thread and ends the process,
                // whereas in Java it ends only that thread.
                run();
            })
            { IsBackground = daemon, Name = name };
            thread.Start();
        }

        /// <summary>
        /// After start() this changes only the field, not the running thread; Java throws
        /// IllegalThreadStateException instead.
        /// </summary>
        public virtual void setDaemon(bool on)
        {
            daemon = on;
        }

        public virtual void setName(string name)
        {
            this.name = name;
        }

        public virtual void interrupt()
        {
            interrupted = true;
            // The .NET interrupt stays pending until the thread next blocks in any wait, such as a
            // lock, Join or event wait, and then throws ThreadInterruptedException; only sleep
            // turns it into InterruptedException.
            if (thread != null && thread != global::System.Threading.Thread.CurrentThread)
                thread.Interrupt();
        }

        public virtual bool isInterrupted()
        {
            return interrupted;
        }

        public virtual bool isAlive()
        {
            return thread != null && thread.IsAlive;
        }

        public virtual void join()
        {
            thread?.Join();
        }
    }

    public class IllegalThreadStateException : IllegalArgumentException
    {
        public IllegalThreadStateException() { }
    }
}

namespace java.util.concurrent
{
    public sealed class TimeUnit : java.lang.Enum
    {
        public static readonly TimeUnit NANOSECONDS = new TimeUnit("NANOSECONDS", 0, 1L);
        /// <summary>
        /// Ordinals follow Java's, which leaves ordinal 1 unused because MICROSECONDS is not
        /// defined here, and neither are MINUTES, HOURS or DAYS.
        /// </summary>
        public static readonly TimeUnit MILLISECONDS = new TimeUnit("MILLISECONDS", 2, 1000000L);
        public static readonly TimeUnit SECONDS = new TimeUnit("SECONDS", 3, 1000000000L);

        private readonly long nanos;

        private TimeUnit(string name, int ordinal, long nanos)
            : base(name, ordinal)
        {
            this.nanos = nanos;
        }

        /// <summary>A duration in the given unit converted to this unit, truncating and saturating as Java does.</summary>
        public long convert(long sourceDuration, TimeUnit sourceUnit)
        {
            if (sourceUnit.nanos >= nanos)
            {
                long factor = sourceUnit.nanos / nanos;
                if (sourceDuration > long.MaxValue / factor)
                    return long.MaxValue;
                if (sourceDuration < long.MinValue / factor)
                    return long.MinValue;
                return sourceDuration * factor;
            }
            return sourceDuration / (nanos / sourceUnit.nanos);
        }

        public long toMillis(long duration) { return MILLISECONDS.convert(duration, this); }
    }

    public interface Callable
    {
        object call();
    }

    public interface Future
    {
        bool cancel(bool mayInterruptIfRunning);

        bool isCancelled();

        bool isDone();

        object get();
    }

    public interface Executor
    {
        void execute(Runnable command);
    }

    public interface ExecutorService : Executor
    {
        void shutdown();

        java.util.List shutdownNow();

        bool awaitTermination(long timeout, TimeUnit unit);

        Future submit(Callable task);

        Future submit(Runnable task);

        /// <summary>Runs all tasks and waits for them; the futures come back in the order of the tasks.</summary>
        java.util.List invokeAll(java.util.Collection tasks);
    }

    /// <summary>What an executor does with a task it cannot take; this stand-in's executors always refuse by throwing.</summary>
    public interface RejectedExecutionHandler
    {
    }

    /// <summary>An executor that can run a task after a delay.</summary>
    public interface ScheduledExecutorService : ExecutorService
    {
        Future schedule(Callable callable, long delay, TimeUnit unit);
    }

    public interface ThreadFactory
    {
        java.lang.Thread newThread(Runnable r);
    }

    public class ExecutionException : java.lang.Exception
    {
        public ExecutionException(System.Exception cause) : base(cause) { }
    }

    public class CancellationException : IllegalStateException
    {
        public CancellationException() { }
    }

    public class RejectedExecutionException : RuntimeException
    {
        public RejectedExecutionException(string message) : base(message) { }
    }

    /// <summary>A task's result: done once the task ran (or failed, or was cancelled before it ran).</summary>
    public class FutureTask : java.lang.Object, Future, Runnable
    {
        private readonly Callable callable;

        private readonly System.Threading.ManualResetEventSlim done = new System.Threading.ManualResetEventSlim(false);

        private object result;

        private System.Exception failure;

        private volatile bool cancelled;

        private int state;

        public FutureTask(Callable callable)
        {
            this.callable = callable;
        }

        public virtual void run()
        {
            if (System.Threading.Interlocked.CompareExchange(ref state, 1, 0) != 0)
                return;
            try
            {
                result = callable.call();
            }
            catch (System.Exception e)
            {
                failure = e;
            }
            finally
            {
                done.Set();
            }
        }

        public virtual bool cancel(bool mayInterruptIfRunning)
        {
            // Cancelling succeeds only before run starts, and mayInterruptIfRunning is ignored;
            // Java's FutureTask can still be cancelled while running, returning true and
            // interrupting the runner when asked.
            if (System.Threading.Interlocked.CompareExchange(ref state, 2, 0) != 0)
                return false;
            cancelled = true;
            done.Set();
            return true;
        }

        public virtual bool isCancelled() { return cancelled; }

        public virtual bool isDone() { return done.IsSet; }

        public virtual object get()
        {
            done.Wait();
            return report();
        }

        private object report()
        {
            if (cancelled)
                throw new CancellationException();
            if (failure != null)
                throw new ExecutionException(failure);
            return result;
        }
    }

    internal sealed class RunnableAdapter : java.lang.Object, Callable
    {
        private readonly Runnable task;

        internal RunnableAdapter(Runnable task)
        {
            this.task = task;
        }

        public object call()
        {
            task.run();
            return null;
        }
    }

    /// <summary>A pool of worker threads taking tasks from a queue; a full bounded queue rejects (AbortPolicy).</summary>
    public class ThreadPoolExecutor : java.lang.Object, ExecutorService
    {
        private readonly BlockingQueue workQueue;

        private readonly ThreadFactory threadFactory;

        private readonly int poolSize;

        private readonly java.util.ArrayList workers = new java.util.ArrayList();

        private volatile bool shutdownRequested;

        private int active;

        private readonly object gate = new object();

        public ThreadPoolExecutor(int corePoolSize, int maximumPoolSize, long keepAliveTime, TimeUnit unit, BlockingQueue workQueue)
            : this(corePoolSize, maximumPoolSize, keepAliveTime, unit, workQueue, null, null)
        {
        }

        public ThreadPoolExecutor(int corePoolSize, int maximumPoolSize, long keepAliveTime, TimeUnit unit, BlockingQueue workQueue, ThreadFactory threadFactory)
            : this(corePoolSize, maximumPoolSize, keepAliveTime, unit, workQueue, threadFactory, null)
        {
        }

        public ThreadPoolExecutor(int corePoolSize, int maximumPoolSize, long keepAliveTime, TimeUnit unit, BlockingQueue workQueue, ThreadFactory threadFactory, RejectedExecutionHandler handler)
        {
            if (corePoolSize < 0 || maximumPoolSize <= 0 || maximumPoolSize < corePoolSize)
                throw new IllegalArgumentException();
            this.workQueue = workQueue;
            this.threadFactory = threadFactory;
            // Keep-alive time and handler are ignored. The first execute starts threads up to the
            // larger of core and maximum, whereas Java starts core threads first and adds more
            // only when the queue is full.
            poolSize = System.Math.Max(1, System.Math.Max(corePoolSize, maximumPoolSize));
        }

        public class AbortPolicy : java.lang.Object, RejectedExecutionHandler
        {
            public AbortPolicy()
            {
            }
        }

        private void startWorkers()
        {
            lock (gate)
            {
                while (workers.size() < poolSize)
                {
                    var worker = new Worker(this);
                    java.lang.Thread t = threadFactory != null ? threadFactory.newThread(worker) : new java.lang.Thread(worker);
                    // Every worker becomes a daemon, overriding the factory's setting, whereas
                    // Java keeps the threads as the factory made them.
                    t.setDaemon(true);
                    workers.add(t);
                    t.start();
                }
            }
        }

        private sealed class Worker : java.lang.Object, Runnable
        {
            private readonly ThreadPoolExecutor pool;

            internal Worker(ThreadPoolExecutor pool)
            {
                this.pool = pool;
            }

            public void run()
            {
                while (true)
                {
                    object task = pool.workQueue.poll(100, TimeUnit.MILLISECONDS);
                    if (task == null)
                    {
                        if (pool.shutdownRequested)
                            return;
                        continue;
                    }
                    System.Threading.Interlocked.Increment(ref pool.active);
                    try
                    {
                        ((Runnable)task).run();
                    }
                    catch (System.Exception)
                    {
                    }
                    finally
                    {
                        System.Threading.Interlocked.Decrement(ref pool.active);
                    }
                }
            }
        }

        public virtual void execute(Runnable command)
        {
            if (shutdownRequested)
                throw new RejectedExecutionException("Task " + command + " rejected from " + this + " (shut down)");
            if (!workQueue.offer(command))
                throw new RejectedExecutionException("Task " + command + " rejected from " + this + " (queue full)");
            startWorkers();
        }

        public virtual Future submit(Callable task)
        {
            var f = new FutureTask(task);
            execute(f);
            return f;
        }

        public virtual Future submit(Runnable task)
        {
            return submit(new RunnableAdapter(task));
        }

        public virtual java.util.List invokeAll(java.util.Collection tasks)
        {
            var futures = new java.util.ArrayList();
            java.util.Iterator it = tasks.iterator();
            while (it.hasNext())
                futures.add(submit((Callable)it.next()));
            try
            {
                java.util.Iterator fi = futures.iterator();
                while (fi.hasNext())
                {
                    var f = (Future)fi.next();
                    try
                    {
                        f.get();
                    }
                    catch (ExecutionException)
                    {
                    }
                    catch (CancellationException)
                    {
                    }
                }
            }
            catch (InterruptedException)
            {
                java.util.Iterator ci = futures.iterator();
                while (ci.hasNext())
                    ((Future)ci.next()).cancel(true);
                throw;
            }
            return futures;
        }

        public virtual void shutdown()
        {
            shutdownRequested = true;
        }

        public virtual java.util.List shutdownNow()
        {
            // Running tasks are not interrupted here; Java's shutdownNow interrupts its workers.
            shutdownRequested = true;
            var pending = new java.util.ArrayList();
            object t;
            while ((t = workQueue.poll(0, TimeUnit.MILLISECONDS)) != null)
                pending.add(t);
            return pending;
        }

        public virtual bool isShutdown() { return shutdownRequested; }

        public virtual bool isTerminated()
        {
            if (!shutdownRequested)
                return false;
            java.util.Iterator it = workers.iterator();
            while (it.hasNext())
            {
                if (((java.lang.Thread)it.next()).isAlive())
                    return false;
            }
            return true;
        }

        public virtual bool awaitTermination(long timeout, TimeUnit unit)
        {
            long deadline = java.lang.System.currentTimeMillis() + unit.toMillis(timeout);
            while (!isTerminated())
            {
                if (java.lang.System.currentTimeMillis() >= deadline)
                    return false;
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }
    }

    public static class Executors
    {
        public static ExecutorService newFixedThreadPool(int nThreads)
        {
            return new ThreadPoolExecutor(nThreads, nThreads, 0, TimeUnit.MILLISECONDS, new LinkedBlockingQueue());
        }

        public static ExecutorService newFixedThreadPool(int nThreads, ThreadFactory threadFactory)
        {
            return new ThreadPoolExecutor(nThreads, nThreads, 0, TimeUnit.MILLISECONDS, new LinkedBlockingQueue(), threadFactory);
        }

        public static ExecutorService newSingleThreadExecutor(ThreadFactory threadFactory)
        {
            return newFixedThreadPool(1, threadFactory);
        }

        /// <summary>A pool that runs each task at once on a thread of its own (idle threads are not kept for reuse).</summary>
        public static ExecutorService newCachedThreadPool(ThreadFactory threadFactory)
        {
            return new ThreadPerTaskExecutor(threadFactory);
        }
    }

    internal sealed class ThreadPerTaskExecutor : java.lang.Object, ExecutorService
    {
        private readonly ThreadFactory threadFactory;

        private readonly object gate = new object();

        private bool shutdownRequested;

        private int running;

        internal ThreadPerTaskExecutor(ThreadFactory threadFactory)
        {
            this.threadFactory = threadFactory;
        }

        public void execute(Runnable command)
        {
            if (command == null)
                throw new NullPointerException();
            lock (gate)
            {
                if (shutdownRequested)
                    throw new RejectedExecutionException("Task " + command + " rejected from " + this + " (shut down)");
                running++;
            }
            // Unlike in ThreadPoolExecutor, factory threads keep their daemon setting. A null
            // factory fails here, not when the executor is created as in Java.
            threadFactory.newThread(new TaskRun(this, command)).start();
        }

        private sealed class TaskRun : java.lang.Object, Runnable
        {
            private readonly ThreadPerTaskExecutor pool;

            private readonly Runnable command;

            internal TaskRun(ThreadPerTaskExecutor pool, Runnable command)
            {
                this.pool = pool;
                this.command = command;
            }

            public void run()
            {
                try
                {
                    command.run();
                }
                finally
                {
                    lock (pool.gate)
                    {
                        pool.running--;
                        System.Threading.Monitor.PulseAll(pool.gate);
                    }
                }
            }
        }

        public void shutdown()
        {
            lock (gate)
                shutdownRequested = true;
        }

        public java.util.List shutdownNow()
        {
            shutdown();
            // Tasks never wait in a queue here, so the list is always empty, and running tasks are
            // not interrupted as Java's shutdownNow would do.
            return new java.util.ArrayList();
        }

        public bool awaitTermination(long timeout, TimeUnit unit)
        {
            var deadline = System.DateTime.UtcNow.AddMilliseconds(unit.toMillis(timeout));
            lock (gate)
            {
                while (!(shutdownRequested && running == 0))
                {
                    var left = deadline - System.DateTime.UtcNow;
                    if (left <= System.TimeSpan.Zero)
                        return false;
                    System.Threading.Monitor.Wait(gate, left);
                }
                return true;
            }
        }

        public Future submit(Callable task)
        {
            var f = new FutureTask(task);
            execute(f);
            return f;
        }

        public Future submit(Runnable task)
        {
            var f = new FutureTask(new RunnableAdapter(task));
            execute(f);
            return f;
        }

        public java.util.List invokeAll(java.util.Collection tasks)
        {
            var futures = new java.util.ArrayList();
            for (java.util.Iterator i = tasks.iterator(); i.hasNext();)
                futures.add(submit((Callable)i.next()));
            for (java.util.Iterator i = futures.iterator(); i.hasNext();)
            {
                try
                {
                    ((Future)i.next()).get();
                }
                catch (ExecutionException)
                {
                }
                catch (CancellationException)
                {
                }
            }
            return futures;
        }
    }

    public interface BlockingQueue : java.util.Collection
    {
        bool offer(object e);

        object poll(long timeout, TimeUnit unit);
    }

    /// <summary>A first-in first-out queue, optionally bounded, whose takers wait for elements.</summary>
    public class LinkedBlockingQueue : java.util.AbstractCollection, BlockingQueue
    {
        private readonly BlockingCollection<object> items;

        public LinkedBlockingQueue()
        {
            items = new BlockingCollection<object>(new ConcurrentQueue<object>());
        }

        public override java.util.Iterator iterator()
        {
            // Removing through this iterator changes only a copy, while Java's iterator removes
            // from the queue itself.
            return new java.util.ArrayList(java.util.Arrays.asList(items.ToArray())).iterator();
        }

        public override int size()
        {
            return items.Count;
        }

        public virtual bool offer(object e)
        {
            if (e == null)
                throw new NullPointerException();
            return items.TryAdd(e);
        }

        public override bool add(object e)
        {
            if (!offer(e))
                throw new IllegalStateException("Queue full");
            return true;
        }

        public virtual object poll(long timeout, TimeUnit unit)
        {
            // Timeouts are cut to whole milliseconds, so one under 1 ms does not wait, and one
            // above int.MaxValue ms throws ArgumentOutOfRangeException; Java waits the exact time.
            return items.TryTake(out object e, TimeSpan.FromMilliseconds(unit.toMillis(timeout))) ? e : null;
        }

        public override void clear()
        {
            while (items.TryTake(out _))
            {
            }
        }
    }

    /// <summary>A thread-safe map; iteration sees a snapshot.</summary>
    public class ConcurrentHashMap : java.util.HashMap
    {
        private readonly object gate = new object();

        public ConcurrentHashMap()
        {
        }

        /// <summary>
        /// Null keys are not checked in get, remove or containsKey here, while Java's
        /// ConcurrentHashMap throws NullPointerException for them.
        /// </summary>
        public override object get(object key) { lock (gate) return base.get(key); }

        public override object put(object key, object value)
        {
            if (key == null || value == null)
                throw new NullPointerException();
            lock (gate) return base.put(key, value);
        }

        public override object remove(object key) { lock (gate) return base.remove(key); }

        public override bool containsKey(object key) { lock (gate) return base.containsKey(key); }

        public override int size() { lock (gate) return base.size(); }

        /// <summary>
        /// The key set and values are copies, so removing from them leaves the map unchanged,
        /// unlike Java's live views.
        /// </summary>
        public override java.util.Set keySet() { lock (gate) return new java.util.LinkedHashSet(base.keySet()); }

        public override java.util.Collection values() { lock (gate) return new java.util.ArrayList(base.values()); }

        public override java.util.Set entrySet()
        {
            lock (gate)
            {
                var snapshot = new java.util.LinkedHashSet();
                java.util.Iterator it = base.entrySet().iterator();
                while (it.hasNext())
                {
                    var e = (java.util.Map.Entry)it.next();
                    // Entries are copies, so setValue on them does not reach the map, unlike
                    // Java's entries.
                    snapshot.add(new java.util.SimpleEntry(e.getKey(), e.getValue()));
                }
                return snapshot;
            }
        }

        public override void clear() { lock (gate) base.clear(); }
    }
}

namespace java.util.concurrent.atomic
{
    public class AtomicInteger : java.lang.Number
    {
        private int value;

        public AtomicInteger()
        {
        }

        public AtomicInteger(int initialValue)
        {
            value = initialValue;
        }

        public int get() { return System.Threading.Volatile.Read(ref value); }

        public void set(int newValue) { System.Threading.Volatile.Write(ref value, newValue); }

        public int incrementAndGet() { return System.Threading.Interlocked.Increment(ref value); }

        public int decrementAndGet() { return System.Threading.Interlocked.Decrement(ref value); }

        public override int intValue() { return get(); }

        public override long longValue() { return get(); }

        public override double doubleValue() { return get(); }

        public override string toString() { return Integer.toString(get()); }
    }
}
