/*
 * Wraps a plain Future so that listeners can be attached to it. Listeners are collected in an
 * ExecutionList. When the first one is added, the list runs at once if the future is already done.
 * Otherwise a FutureWaiter built on this adapter is handed to the adapter executor. The
 * hasListeners flag makes sure each adapter starts that check only once. Adapters built without an
 * executor share one static cached pool of daemon threads. The static getters give other code in
 * the enclosing class access to the wrapped future and the list.
 */
#pragma warning disable 109, 1591, 108, 162


namespace com.google.common.util.concurrent
{
    public sealed partial class JdkFutureAdapters : object
    {
        internal sealed class ListenableFutureAdapter : ForwardingFuture, ListenableFuture, java.util.concurrent.Future
        {
            private static java.util.concurrent.ThreadFactory threadFactory;

            private static java.util.concurrent.Executor defaultAdapterExecutor;

            private java.util.concurrent.Executor adapterExecutor;

            private ExecutionList executionList;
            
            private java.util.concurrent.atomic.AtomicBoolean hasListeners;
            
            internal java.util.concurrent.Future wrappedFuture;
            
            internal static java.util.concurrent.Future GetWrappedFuture(ListenableFutureAdapter adapter)
            {
                return adapter.wrappedFuture;
            }
            
            internal static ExecutionList GetExecutionList(ListenableFutureAdapter adapter)
            {
                return adapter.executionList;
            }
            
            internal ListenableFutureAdapter(java.util.concurrent.Future future, java.util.concurrent.Executor adapterExecutor)
                : base()
            {
                executionList = new ExecutionList();
                hasListeners = new java.util.concurrent.atomic.AtomicBoolean(false);
                // Both arguments are checked for null here, so a bad argument fails when the
                // adapter is built rather than later on a worker thread.
                this.wrappedFuture = (java.util.concurrent.Future)com.google.common.@base.Preconditions.checkNotNull(future);
                this.adapterExecutor = (java.util.concurrent.Executor)com.google.common.@base.Preconditions.checkNotNull(adapterExecutor);
            }
            
            protected internal override java.util.concurrent.Future @delegate()
            {
                return wrappedFuture;
            }
            
            internal ListenableFutureAdapter(java.util.concurrent.Future future)
                : this(future, defaultAdapterExecutor)
            {
            }
            
            public void addListener(java.lang.Runnable listener, java.util.concurrent.Executor exec)
            {
                executionList.add(listener, exec);
                // compareAndSet succeeds only for the first listener. Later listeners just join
                // the list, which the earlier execute or waiter will run.
                if (hasListeners.compareAndSet(false, true)) {
                    if (wrappedFuture.isDone()) {
                        // The wrapped future is already done, so no waiting thread is needed and
                        // the list runs from the calling thread.
                        executionList.execute();
                    } else {
                        adapterExecutor.execute(new FutureWaiter(this));
                    }
                }
            }
            
            static ListenableFutureAdapter()
            {
                // Daemon threads do not keep the JVM alive. %d becomes a number for each thread,
                // giving names such as ListenableFutureAdapter-thread-0.
                threadFactory = new ThreadFactoryBuilder().setDaemon(true).setNameFormat("ListenableFutureAdapter-thread-%d").build();
                defaultAdapterExecutor = java.util.concurrent.Executors.newCachedThreadPool(threadFactory);
            }
        }
    }
}
