/*
 * Drives a battery test as a benchmark run. Each pass through the workloads ends in
 * stateNoMoreWorkloadsToRun, which either finalizes the result once the helper reports its end
 * condition or loops back to run the workloads again. Before the first workload, the run waits for
 * system info and then checks battery level and charging. While the battery is too low or is
 * charging, the run waits. Each wait ends in CloseBatteryWaitDialog, which sends the run back to
 * the precondition checks.
 */
using ikvm.@internal;

namespace com.minotec.arielle.bmrun
{
public class BatteryTestFsm : AbstractBmRunFsm
{
    /// <summary>
    /// Holds the battery readings and the end-condition logic; it is fed the current event on every
    /// call.
    /// </summary>
    private BatteryTestHelper batteryTestHelper;

    public BatteryTestFsm(BatteryTestHelper batteryTestHelper)
    {
        this.batteryTestHelper = batteryTestHelper;
    }

    public override com.minotec.arielle.model.BmRunExecutionState processFsmEvent(
        BmRunFsmEvent fsmEvent)
    {
        // The helper must hold the current event before dispatch, because the state methods below
        // query it while handling that event.
        batteryTestHelper.setFsmEvent(fsmEvent);
        return base.processFsmEvent(fsmEvent);
    }

    /// <summary>
    /// The checks run in a fixed order. A run error wins over everything else, and a low battery is
    /// tested before charging, so a battery that is both low and charging goes to
    /// WaitNotEnoughBattery.
    /// </summary>
    protected internal override com.minotec.arielle.model.BmRunExecutionState stateWaitBenchmarkPreconditions(
        BmRunFsmEvent fsmEvent)
    {
        if (fsmEvent.isRunError())
            return fsmEvent.getExecutionState().stateTransition(
                com.minotec.arielle.model.BmRunExecutionFsmState.FinalizeBenchmarkResultState);

        // Until system info has been refreshed, the battery readings are not consulted, so the run
        // stays in this state.
        if (!fsmEvent.isSystemInfoRefreshed())
            return fsmEvent.getExecutionState();

        if (batteryTestHelper.isBatteryTooLow()) return
            fsmEvent.getExecutionState().stateTransition(
                com.minotec.arielle.model.BmRunExecutionFsmState.WaitNotEnoughBatteryState);

        if (batteryTestHelper.isBatteryCharging()) return
            fsmEvent.getExecutionState().stateTransition(
                com.minotec.arielle.model.BmRunExecutionFsmState.WaitBatteryChargingState);

        // The starting charge is recorded only on the path that actually begins workloads.
        batteryTestHelper.updateBatteryChargeAtStart();
        return fsmEvent.getExecutionState().stateTransition(
            com.minotec.arielle.model.BmRunExecutionFsmState.BeforeFirstWorkloadState);
    }

    protected internal override com.minotec.arielle.model.BmRunExecutionState stateNoMoreWorkloadsToRun(
        BmRunFsmEvent fsmEvent)
    {
        if (fsmEvent.isRunError())
            return fsmEvent.getExecutionState().stateTransition(
                com.minotec.arielle.model.BmRunExecutionFsmState.FinalizeBenchmarkResultState);

        // The end charge is recorded just before finalizing, so it pairs with the charge recorded
        // at start.
        if (batteryTestHelper.isBatteryTestEndConditionMet())
        {
            batteryTestHelper.updateBatteryChargeAtEnd();
            return fsmEvent.getExecutionState().stateTransition(
                com.minotec.arielle.model.BmRunExecutionFsmState.FinalizeBenchmarkResultState);
        }

        // Otherwise the whole workload list runs again: the looping counter goes up by one and the
        // workload index is reset so the next pass starts from the first workload.
        return fsmEvent.getExecutionState().stateTransition(
            com.minotec.arielle.model.BmRunExecutionFsmState.WillRunNextWorkloadState).incrementLoopingCounter()
            .resetCurrentWorkloadIndex();
    }

    protected internal override com.minotec.arielle.model.BmRunExecutionState stateWaitBatteryCharging(
        BmRunFsmEvent fsmEvent)
    {
        // The run waits only while charging continues and no error is reported; either change
        // closes the dialog.
        if (batteryTestHelper.isBatteryCharging() && !fsmEvent.isRunError())
            return fsmEvent.getExecutionState();

        return fsmEvent.getExecutionState().stateTransition(
            com.minotec.arielle.model.BmRunExecutionFsmState.CloseBatteryWaitDialogState);
    }

    protected internal override com.minotec.arielle.model.BmRunExecutionState stateWaitNotEnoughBattery(
        BmRunFsmEvent fsmEvent)
    {
        if (batteryTestHelper.isBatteryTooLow() && !fsmEvent.isRunError())
            return fsmEvent.getExecutionState();

        return fsmEvent.getExecutionState().stateTransition(
            com.minotec.arielle.model.BmRunExecutionFsmState.CloseBatteryWaitDialogState);
    }

    /// <summary>
    /// This transition is unconditional, so after any battery wait the preconditions are checked
    /// again from scratch.
    /// </summary>
    protected internal override com.minotec.arielle.model.BmRunExecutionState
        stateCloseBatteryWaitDialog(BmRunFsmEvent fsmEvent)
    {
        return fsmEvent.getExecutionState().stateTransition(
            com.minotec.arielle.model.BmRunExecutionFsmState.WaitBenchmarkPreconditionsState);
    }
}
}
