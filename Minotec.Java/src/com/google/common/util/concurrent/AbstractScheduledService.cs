/*
 * Runs a wrapped task on a scheduled executor and, after each run, asks the owning custom
 * scheduler for the next schedule and books itself again, so the gap between runs is chosen anew
 * each time. A reentrant lock guards currentFuture, which reschedule replaces and cancel reads, so
 * a cancel cannot slip between the check and the new booking. The first reschedule call starts the
 * chain, and each call after that comes from call once the task has finished. Scheduling failures
 * go to the service's notifyFailed instead of the caller. Any Future method other than cancel that
 * reaches the delegate throws.
 */
#pragma warning disable 109, 1591, 108, 162

using System;

namespace com.google.common.util.concurrent
{
    public abstract partial class AbstractScheduledService : Service
    {
        public abstract partial class CustomScheduler : AbstractScheduledService.Scheduler
        {
            internal sealed class ReschedulableCallable : ForwardingFuture, java.util.concurrent.Callable
            {
                private AbstractScheduledService.CustomScheduler scheduler;

                private java.lang.Runnable wrappedRunnable;

                private java.util.concurrent.ScheduledExecutorService executor;

                private global::com.google.common.util.concurrent.AbstractService service;

                private java.util.concurrent.locks.ReentrantLock @lock;

                private java.util.concurrent.Future currentFuture;
                
                public void reschedule()
                {
                    @lock.@lock();
                    try {
                        // A null future means nothing is booked yet. A cancelled one ends the
                        // chain, so a cancel issued during a run stops the next booking.
                        if (currentFuture == null || !currentFuture.isCancelled()) {
                            var schedule = this.scheduler.getNextSchedule();
                            // Books this callable again, passing the two values that jpn and jpo
                            // take from the schedule, and keeps the new future for cancel.
                            currentFuture = executor.schedule(this, AbstractScheduledService.CustomScheduler.Schedule.jpn(schedule), AbstractScheduledService.CustomScheduler.Schedule.jpo(schedule));
                        }
                    }
                    catch (Exception exception) {
                        // If getNextSchedule or schedule throws, no new future is stored, so the
                        // runs stop and the service is marked failed.
                        service.notifyFailed(exception);
                    }
                    finally {
                        @lock.unlock();
                    }
                }
                
                protected internal override java.util.concurrent.Future @delegate()
                {
                    const string text = "Only cancel is supported by this future";
                    throw new java.lang.UnsupportedOperationException(text);
                }
                
                public object call()
                {
                    // If the task throws, reschedule is skipped and the exception goes to the
                    // current future, which ends the chain.
                    wrappedRunnable.run();
                    reschedule();
                    return null;
                }
                
                internal ReschedulableCallable(AbstractScheduledService.CustomScheduler scheduler, global::com.google.common.util.concurrent.AbstractService service, java.util.concurrent.ScheduledExecutorService executor, java.lang.Runnable runnable)
                    : base()
                {
                    this.scheduler = scheduler;
                    @lock = new java.util.concurrent.locks.ReentrantLock();
                    this.wrappedRunnable = runnable;
                    this.executor = executor;
                    this.service = service;
                }
                
                public override bool cancel(bool mayInterruptIfRunning)
                {
                    // The lock stops reschedule from swapping currentFuture while it is being
                    // cancelled.
                    @lock.@lock();
                    bool result;
                    try {
                        result = currentFuture.cancel(mayInterruptIfRunning);
                    }
                    finally {
                        @lock.unlock();
                    }
                    return result;
                }
            }
        }
    }
}
