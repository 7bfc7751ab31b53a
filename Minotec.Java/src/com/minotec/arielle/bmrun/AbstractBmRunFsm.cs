/*
 * Runs a benchmark-run state machine: processFsmEvent takes an event, dispatches it to one
 * overridable method per state, and returns the execution state that method produced. Every state
 * method here returns the event's current execution state unchanged, so a subclass defines
 * behaviour by overriding only the states it cares about. After dispatch, processFsmEvent rejects
 * any state method that changed the event's execution state in place instead of returning a new
 * one. It then logs the outcome: at info level when the state changed, at trace level when it did
 * not. All instances share one static logger, which is created in the static constructor.
 */
using ikvm.@internal;
using IKVM.Attributes;
using java.lang;
using org.slf4j;
using com.minotec.arielle.model;

namespace com.minotec.arielle.bmrun
{
public abstract class AbstractBmRunFsm : Object, BmRunFsm
{
    // Written for the build: callers invoke this to make sure the class is initialised before use;
    // the method itself is missing from the sources.
    public static void InitializeStatics()
    {
    }

    public AbstractBmRunFsm()
    {
    }

    public virtual BmRunExecutionState invokeStateMethod(BmRunFsmEvent fsmEvent)
    {
        // The FSM state's enum ordinal is looked up in BmRunStateOrdinalMap.StateOrdinals, and the
        // switch branches on the mapped value (1 to 19) rather than on the raw ordinal.
        switch (BmRunStateOrdinalMap.StateOrdinals[fsmEvent.getFsmState().ordinal()])
        {
            case 1:
                return stateNotStarted(fsmEvent);
            case 2:
                return stateInstallDlc(fsmEvent);
            case 3:
                return stateInitializeBenchmark(fsmEvent);
            case 4:
                return stateWaitBenchmarkPreconditions(fsmEvent);
            case 5:
                return stateWaitBatteryCharging(fsmEvent);
            case 6:
                return stateWaitNotEnoughBattery(fsmEvent);
            case 7:
                return stateBeforeFirstWorkload(fsmEvent);
            case 8:
                return stateWaitProgressScreen(fsmEvent);
            case 9:
                return stateWaitPreviousWorkloadCleanup(fsmEvent);
            case 10:
                return stateWillRunNextWorkload(fsmEvent);
            case 11:
                return stateStartWorkload(fsmEvent);
            case 12:
                return stateWorkloadStarted(fsmEvent);
            case 13:
                return stateWorkloadError(fsmEvent);
            case 14:
                return stateWaitServicesAfterWorkload(fsmEvent);
            case 15:
                return stateWorkloadResultAvailable(fsmEvent);
            case 16:
                return stateNoMoreWorkloadsToRun(fsmEvent);
            case 17:
                return stateCloseBatteryWaitDialog(fsmEvent);
            case 18:
                return stateFinalizeBenchmarkResult(fsmEvent);
            case 19:
                return stateBenchmarkCompleted(fsmEvent);
            // Any mapped value outside 1 to 19 leaves the run where it is by returning the current
            // execution state.
            default:
                return fsmEvent.getExecutionState();
        }
    }

    /// <summary>
    /// Yields the runtime subclass's simple name, so log lines in processFsmEvent name the concrete
    /// machine rather than this base class.
    /// </summary>
    public override string toString()
    {
        return Object.instancehelper_getClass((Object)this).getSimpleName();
    }

    /// <summary>
    /// This and every following state hook default to "no transition" by returning the event's
    /// current execution state; overriding one is how a subclass moves the run forward.
    /// </summary>
    protected internal virtual BmRunExecutionState stateNotStarted(BmRunFsmEvent fsmEvent)
    {
        return fsmEvent.getExecutionState();
    }

    protected internal virtual BmRunExecutionState stateInstallDlc(BmRunFsmEvent fsmEvent)
    {
        return fsmEvent.getExecutionState();
    }

    protected internal virtual BmRunExecutionState stateInitializeBenchmark(BmRunFsmEvent fsmEvent)
    {
        return fsmEvent.getExecutionState();
    }

    protected internal virtual BmRunExecutionState stateWaitBenchmarkPreconditions(
        BmRunFsmEvent fsmEvent)
    {
        return fsmEvent.getExecutionState();
    }

    protected internal virtual BmRunExecutionState stateWaitBatteryCharging(
        BmRunFsmEvent fsmEvent)
    {
        return fsmEvent.getExecutionState();
    }

    protected internal virtual BmRunExecutionState stateWaitNotEnoughBattery(
        BmRunFsmEvent fsmEvent)
    {
        return fsmEvent.getExecutionState();
    }

    protected internal virtual BmRunExecutionState stateBeforeFirstWorkload(
        BmRunFsmEvent fsmEvent)
    {
        return fsmEvent.getExecutionState();
    }

    protected internal virtual BmRunExecutionState stateWaitProgressScreen(BmRunFsmEvent fsmEvent)
    {
        return fsmEvent.getExecutionState();
    }

    protected internal virtual BmRunExecutionState stateWaitPreviousWorkloadCleanup(
        BmRunFsmEvent fsmEvent)
    {
        return fsmEvent.getExecutionState();
    }

    protected internal virtual BmRunExecutionState stateWillRunNextWorkload(BmRunFsmEvent fsmEvent)
    {
        return fsmEvent.getExecutionState();
    }

    protected internal virtual BmRunExecutionState stateStartWorkload(BmRunFsmEvent fsmEvent)
    {
        return fsmEvent.getExecutionState();
    }

    protected internal virtual BmRunExecutionState stateWorkloadStarted(BmRunFsmEvent fsmEvent)
    {
        return fsmEvent.getExecutionState();
    }

    protected internal virtual BmRunExecutionState stateWorkloadError(BmRunFsmEvent fsmEvent)
    {
        return fsmEvent.getExecutionState();
    }

    protected internal virtual BmRunExecutionState stateWaitServicesAfterWorkload(
        BmRunFsmEvent fsmEvent)
    {
        return fsmEvent.getExecutionState();
    }

    protected internal virtual BmRunExecutionState stateWorkloadResultAvailable(
        BmRunFsmEvent fsmEvent)
    {
        return fsmEvent.getExecutionState();
    }

    protected internal virtual BmRunExecutionState stateNoMoreWorkloadsToRun(BmRunFsmEvent fsmEvent)
    {
        return fsmEvent.getExecutionState();
    }

    protected internal virtual BmRunExecutionState stateCloseBatteryWaitDialog(
        BmRunFsmEvent fsmEvent)
    {
        return fsmEvent.getExecutionState();
    }

    protected internal virtual BmRunExecutionState stateFinalErrorDialog(BmRunFsmEvent fsmEvent)
    {
        return fsmEvent.getExecutionState();
    }

    protected internal virtual BmRunExecutionState stateFinalizeBenchmarkResult(
        BmRunFsmEvent fsmEvent)
    {
        return fsmEvent.getExecutionState();
    }

    protected internal virtual BmRunExecutionState stateBenchmarkCompleted(BmRunFsmEvent fsmEvent)
    {
        return fsmEvent.getExecutionState();
    }

    /// <summary>
    /// Subclasses that override this must still call it, because it enforces the no-mutation rule
    /// and does the logging.
    /// </summary>
    public virtual BmRunExecutionState processFsmEvent(BmRunFsmEvent fsmEvent)
    {
        // The state is captured before dispatch so the same value can be compared twice: once
        // against the event afterwards and once against the returned result.
        BmRunExecutionState state = fsmEvent.getExecutionState();
        BmRunExecutionState result = invokeStateMethod(fsmEvent);
        // A state method that altered the event's execution state directly fails the whole call
        // with IllegalStateException, even if it also returned a valid result.
        if (!fsmEvent.getExecutionState().equals((object)state))
        {
            var msg = "BmRunFsm implementation should never directly change execution state in " +
                      "BenchmarkRunState. It should be returned instead. Orig: " + state +
                      ", new modified: " + fsmEvent.getExecutionState() +
                      " event: " + fsmEvent;
            throw new IllegalStateException(msg);
        }

        // An equal result means the state method chose to stay put, so this is logged only at
        // trace level.
        if (!result.equals((object)state))
        {
            Logger.info("{} transitioned {}->{}, on event type: {}, full new state: {}",
                new object[]
                {
                    toString(), state.getFsmState(), result.getFsmState(),
                    fsmEvent.getType(), result
                });
            Logger.trace("fsmEvent that caused transition: {}",
                (object)fsmEvent);
        }
        else Logger.trace("{} invoked, but returned same state: {}, event: {}",
            new object[] { toString(), result, fsmEvent });

        return result;
    }

    /// <summary>
    /// Shared by all subclasses, and set once when the class is first initialised.
    /// </summary>
    internal static Logger Logger;

    static AbstractBmRunFsm()
    {
        Logger = LoggerFactory.getLogger(ClassLiteral<AbstractBmRunFsm>.Value);
    }

    /// <summary>
    /// Gives subclasses access to the shared logger under the name log; HideFromJava keeps this
    /// accessor out of the Java-facing view.
    /// </summary>
    protected internal static Logger log
    {
        [HideFromJava]
        get { return Logger; }
    }
}
}
