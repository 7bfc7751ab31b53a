// Stand-in for WindowsBase's System.Windows.Threading.Dispatcher (with DispatcherPriority and the unhandled-exception
// event), which Mono does not implement: its cross-thread Dispatcher.Invoke never returns.
// The types are internal to Minotec.BenchmarkUtility (InternalsVisibleTo) and live in its namespace, so inside the
// library the name Dispatcher finds this class before the `using System.Windows.Threading` import, while every other
// assembly still sees WindowsBase's own types only.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// The members of WindowsBase's DispatcherPriority that the library uses, with WindowsBase's values: a higher value
    /// runs first.
    /// </summary>
    internal enum DispatcherPriority
    {
        Input = 5,
        Normal = 9
    }

    internal delegate void DispatcherUnhandledExceptionEventHandler(object sender, DispatcherUnhandledExceptionEventArgs e);

    internal class DispatcherUnhandledExceptionEventArgs : EventArgs
    {
        public DispatcherUnhandledExceptionEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }

        public bool Handled { get; set; }
    }

    /// <summary>
    /// A queue of delegates run, in priority order, by the one thread that calls Run.
    /// </summary>
    internal class Dispatcher
    {
        [ThreadStatic]
        private static Dispatcher current;

        private readonly List<Operation> queue = new List<Operation>();
        private readonly Thread thread;
        private readonly ManualResetEvent finished = new ManualResetEvent(false);
        private bool running;
        private bool shutdownRequested;

        private Dispatcher()
        {
            thread = Thread.CurrentThread;
        }

        public event DispatcherUnhandledExceptionEventHandler UnhandledException;

        /// <summary>
        /// The dispatcher of the calling thread, made on first use.
        /// </summary>
        public static Dispatcher CurrentDispatcher
        {
            get { return current ?? (current = new Dispatcher()); }
        }

        /// <summary>
        /// Runs the calling thread's queue until a shutdown is asked for.
        /// </summary>
        public static void Run()
        {
            CurrentDispatcher.Loop();
        }

        public object Invoke(DispatcherPriority priority, Delegate method)
        {
            return Invoke(priority, method, null);
        }

        /// <summary>
        /// Runs the delegate on the dispatcher's thread and waits for its return value. An exception it throws goes
        /// to UnhandledException first and, unless handled there, to the caller.
        /// </summary>
        public object Invoke(DispatcherPriority priority, Delegate method, object arg)
        {
            var operation = new Operation(priority, method, arg == null ? null : new[] { arg }, true);
            if (Thread.CurrentThread == thread)
            {
                Execute(operation);
            }
            else if (!Enqueue(operation) || !WaitHandle.WaitAny(new WaitHandle[] { operation.Done, finished }).Equals(0))
            {
                // Nothing runs once the dispatcher has shut down.
                return null;
            }
            if (operation.Error != null)
            {
                throw operation.Error;
            }
            return operation.Result;
        }

        public void BeginInvoke(DispatcherPriority priority, Delegate method)
        {
            Enqueue(new Operation(priority, method, null, false));
        }

        /// <summary>
        /// Ends Run once the operations already queued have run, and waits for that.
        /// </summary>
        public void InvokeShutdown()
        {
            bool wait;
            lock (queue)
            {
                shutdownRequested = true;
                wait = running && Thread.CurrentThread != thread;
                Monitor.PulseAll(queue);
            }
            if (wait)
            {
                finished.WaitOne();
            }
        }

        /// <summary>
        /// Ends Run after the operations of higher priority than the given one.
        /// </summary>
        public void BeginInvokeShutdown(DispatcherPriority priority)
        {
            Enqueue(new Operation(priority, new Action(() => shutdownRequested = true), null, false));
        }

        private bool Enqueue(Operation operation)
        {
            lock (queue)
            {
                if (shutdownRequested)
                {
                    return false;
                }
                // Stable: after every queued operation of the same or a higher priority.
                int index = queue.FindIndex(o => o.Priority < operation.Priority);
                queue.Insert(index < 0 ? queue.Count : index, operation);
                Monitor.PulseAll(queue);
                return true;
            }
        }

        private void Loop()
        {
            lock (queue)
            {
                running = true;
            }
            try
            {
                for (;;)
                {
                    Operation operation;
                    lock (queue)
                    {
                        while (queue.Count == 0 && !shutdownRequested)
                        {
                            Monitor.Wait(queue);
                        }
                        if (shutdownRequested)
                        {
                            return;
                        }
                        operation = queue[0];
                        queue.RemoveAt(0);
                    }
                    Execute(operation);
                    if (operation.Error != null && !operation.Synchronous)
                    {
                        throw operation.Error;
                    }
                }
            }
            finally
            {
                lock (queue)
                {
                    shutdownRequested = true;
                    running = false;
                    foreach (Operation left in queue)
                    {
                        left.Done.Set();
                    }
                    queue.Clear();
                }
                finished.Set();
            }
        }

        private void Execute(Operation operation)
        {
            try
            {
                operation.Result = operation.Method.DynamicInvoke(operation.Arguments);
            }
            catch (TargetInvocationException e)
            {
                var args = new DispatcherUnhandledExceptionEventArgs(e.InnerException);
                DispatcherUnhandledExceptionEventHandler handler = UnhandledException;
                if (handler != null)
                {
                    handler(this, args);
                }
                if (!args.Handled)
                {
                    operation.Error = e.InnerException;
                }
            }
            operation.Done.Set();
        }

        private class Operation
        {
            public Operation(DispatcherPriority priority, Delegate method, object[] arguments, bool synchronous)
            {
                Priority = priority;
                Method = method;
                Arguments = arguments;
                Synchronous = synchronous;
            }

            public DispatcherPriority Priority { get; private set; }
            public Delegate Method { get; private set; }
            public object[] Arguments { get; private set; }
            public bool Synchronous { get; private set; }
            public object Result { get; set; }
            public Exception Error { get; set; }
            public ManualResetEvent Done { get; } = new ManualResetEvent(false);
        }
    }
}
