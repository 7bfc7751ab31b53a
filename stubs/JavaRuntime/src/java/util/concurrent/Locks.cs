// Stand-in for java.util.concurrent.locks.ReentrantLock and java.util.concurrent.atomic.AtomicBoolean, used by the
// Guava fragments in 009's sources (AbstractScheduledService, JdkFutureAdapters): a monitor lock and a flag
// changed by compare-and-set.
namespace java.util.concurrent.locks
{
    public class ReentrantLock : java.lang.Object
    {
        private readonly object monitor = new object();

        public virtual void @lock()
        {
            System.Threading.Monitor.Enter(monitor);
        }

        public virtual void unlock()
        {
            System.Threading.Monitor.Exit(monitor);
        }
    }
}

namespace java.util.concurrent.atomic
{
    public class AtomicBoolean : java.lang.Object
    {
        private int value;

        public AtomicBoolean(bool initialValue)
        {
            value = initialValue ? 1 : 0;
        }

        /// <summary>Sets the value to update if it is expect; tells whether it did.</summary>
        public bool compareAndSet(bool expect, bool update)
        {
            int e = expect ? 1 : 0;
            return System.Threading.Interlocked.CompareExchange(ref value, update ? 1 : 0, e) == e;
        }
    }
}
