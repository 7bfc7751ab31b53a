using System;
using System.Threading;

namespace PhotoEditing
{
    /// <summary>
    /// Runs operation(0) .. operation(operationCount - 1) on at most maxParallelism worker threads
    /// (at least one), each worker taking the next index until none is left. A controller thread
    /// started by StartThread waits for the workers and then sets FinishedEvent. An operation that
    /// returns false or throws counts as failed.
    /// </summary>
    public class OperationParallelizer
    {
        private readonly int m_OperationCount;
        private readonly Func<int, bool> m_Operation;
        private readonly int m_MaxParallelism;
        private readonly ManualResetEvent m_FinishedEvent = new ManualResetEvent(false);
        private Thread m_ControllerThread;
        private volatile bool m_StopRequested;
        private int m_NextIndex = -1;
        private int m_SucceededCount;

        public OperationParallelizer(int operationCount, Func<int, bool> operation, int maxParallelism)
        {
            m_OperationCount = operationCount;
            m_Operation = operation;
            m_MaxParallelism = maxParallelism;
        }

        /// <summary>
        /// Set once every started operation has returned.
        /// </summary>
        public EventWaitHandle FinishedEvent
        {
            get { return m_FinishedEvent; }
        }

        /// <summary>
        /// True when every operation ran and succeeded; operations skipped after StopThread count
        /// as not succeeded.
        /// </summary>
        public bool AllOperationsSucceeded
        {
            get { return Volatile.Read(ref m_SucceededCount) == m_OperationCount; }
        }

        public void StartThread()
        {
            m_ControllerThread = new Thread(RunWorkers);
            m_ControllerThread.IsBackground = true;
            m_ControllerThread.Start();
        }

        /// <summary>
        /// Lets the workers finish the operations they are running, starts no new ones and waits
        /// for the controller thread to end.
        /// </summary>
        public void StopThread()
        {
            m_StopRequested = true;
            if (m_ControllerThread != null)
            {
                m_ControllerThread.Join();
            }
        }

        private void RunWorkers()
        {
            int workerCount = Math.Max(1, Math.Min(m_MaxParallelism, m_OperationCount));
            Thread[] workers = new Thread[workerCount];
            for (int i = 0; i < workerCount; i++)
            {
                workers[i] = new Thread(RunOperations);
                workers[i].IsBackground = true;
                workers[i].Start();
            }
            foreach (Thread worker in workers)
            {
                worker.Join();
            }
            m_FinishedEvent.Set();
        }

        private void RunOperations()
        {
            int index;
            while (!m_StopRequested && (index = Interlocked.Increment(ref m_NextIndex)) < m_OperationCount)
            {
                bool succeeded;
                try
                {
                    succeeded = m_Operation(index);
                }
                catch (Exception)
                {
                    succeeded = false;
                }
                if (succeeded)
                {
                    Interlocked.Increment(ref m_SucceededCount);
                }
            }
        }
    }
}
