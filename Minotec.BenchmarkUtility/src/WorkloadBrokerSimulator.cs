/*
 * Runs a workload through its whole lifecycle on its own and reports progress as text lines on
 * standard output. Start wraps workload content in a WorkloadSkeleton when needed, subscribes to
 * StateChanged, and then calls SingleInit, Init, Work, Deinit and CleanUp in that order. Between
 * steps it polls WaitForIdle in one-second slices, and at the end it writes the workload's
 * Results. Each state change becomes one line holding a numeric response code and a message. Start
 * and the handler write to the same writer, locking it around each write and flush.
 */
using System;
using System.IO;
using System.Text;

namespace Minotec.BenchmarkUtility
{
    internal class WorkloadBrokerSimulator : IWorkloadBrokerSimulator
    {
        private StreamReader input;
        private StreamWriter output;
        private IWorkload workload;
        /// <summary>
        /// The last state the handler saw, starting from the workload's state when Start began.
        /// </summary>
        private WorkloadState workloadState;

        public void Start(IWorkloadContent workloadContent, string settings)
        {
            Start(new WorkloadSkeleton(workloadContent), settings);
        }

        public void Start(IWorkload workload, string settings)
        {
            this.workload = workload;
            this.workloadState = workload.State;
            // The handler is attached before SingleInit so the first transition is reported.
            workload.StateChanged += WorkloadStateChanged;
            input = new StreamReader(Console.OpenStandardInput(), new UTF8Encoding(false));
            // UTF8Encoding(false) writes no byte-order mark, so the first output line starts
            // directly with a response code.
            output = new StreamWriter(Console.OpenStandardOutput(), new UTF8Encoding(false));

            // Settings are assigned before SingleInit so every later step runs with them.
            workload.Settings = settings;
            workload.SingleInit();
            // Looping on WaitForIdle with a one-second timeout blocks until the workload is idle
            // again, so Init starts only after SingleInit has settled; the same pattern follows
            // Init and Deinit.
            while (!workload.WaitForIdle(1000)) { }
            workload.Init();
            while (!workload.WaitForIdle(1000)) { }
            workload.Work();
            // While Work is running, each pass waits up to a second for idle and then up to a
            // second for WorkExtra. When WorkExtra is signalled, Finish is called, and the loop
            // keeps going until the workload is idle.
            for (; ; )
            {
                if (workload.WaitForIdle(1000))
                {
                    break;
                }
                else if (workload.WaitForWorkExtra(1000))
                {
                    workload.Finish();
                }
            }
            workload.Deinit();
            while (!workload.WaitForIdle(1000)) { }

            // Results are written only after Deinit has returned to idle, so they come after all
            // lifecycle response lines.
            string results = workload.Results;
            lock (output)
            {
                output.WriteLine(results);
                output.Flush();
            }

            // CleanUp runs last, after the results have been flushed.
            workload.CleanUp();
        }

        /// <summary>
        /// Runs on whichever thread raises StateChanged and shares output with Start, so both write
        /// under a lock on it.
        /// </summary>
        public void WorkloadStateChanged(object sender, WorkloadStateChangedArgs args)
        {
            string lastError;
            WorkloadResponseCode retVal;
            switch(args.State)
            {
                // Idle follows the end of a step, so the step's outcome comes from GetLastError.
                // For example, a failed Init with message m produces the InitError code followed
                // by "Init error: m", and an empty message drops the colon part.
                case WorkloadState.Idle:
                    lastError = string.Empty;
                    retVal = workload.GetLastError(out lastError);
                    switch (retVal)
                    {
                        case WorkloadResponseCode.SingleInitOK:
                            SendResponse(WorkloadResponseCode.SingleInitOK, "SingleInit OK");
                            break;
                        case WorkloadResponseCode.SingleInitCancel:
                            SendResponse(WorkloadResponseCode.SingleInitCancel, "SingleInit cancel");
                            break;
                        case WorkloadResponseCode.SingleInitError:
                            SendResponse(WorkloadResponseCode.SingleInitError, "SingleInit Error" + (lastError == string.Empty ? string.Empty : ": " + lastError));
                            break;
                        case WorkloadResponseCode.InitOK:
                            SendResponse(WorkloadResponseCode.InitOK, "Init OK");
                            break;
                        case WorkloadResponseCode.InitCancel:
                            SendResponse(WorkloadResponseCode.InitCancel, "Init cancel");
                            break;
                        case WorkloadResponseCode.InitError:
                            SendResponse(WorkloadResponseCode.InitError, "Init error" + (lastError == string.Empty ? string.Empty : ": " + lastError));
                            break;
                        case WorkloadResponseCode.WorkOK:
                            SendResponse(WorkloadResponseCode.WorkOK, "Work OK");
                            break;
                        case WorkloadResponseCode.WorkCancel:
                            SendResponse(WorkloadResponseCode.WorkCancel, "Work cancel");
                            break;
                        case WorkloadResponseCode.WorkError:
                            SendResponse(WorkloadResponseCode.WorkError, "Work error" + (lastError == string.Empty ? string.Empty : ": " + lastError));
                            break;
                        case WorkloadResponseCode.WorkExtra:
                            SendResponse(WorkloadResponseCode.WorkExtra, "Work extra");
                            break;
                        case WorkloadResponseCode.WorkBatteryDepleted:
                            SendResponse(WorkloadResponseCode.WorkBatteryDepleted, "Battery depleted");
                            break;
                        case WorkloadResponseCode.DeinitOK:
                            SendResponse(WorkloadResponseCode.DeinitOK, "Deinit ok");
                            break;
                        case WorkloadResponseCode.DeinitError:
                            SendResponse(WorkloadResponseCode.DeinitError, "Deinit Error" + (lastError == string.Empty ? string.Empty : ": " + lastError));
                            break;
                        // Any other code reported at Idle produces no line.
                        default:
                            break;
                    }
                break;
            // Entering a step reports that step's begin code. WorkExtra reuses the same code and
            // text as the Idle case.
            case WorkloadState.Exit:
                SendResponse(WorkloadResponseCode.ExitOK, "Exit OK");
                break;
            case WorkloadState.SingleInit:
                SendResponse(WorkloadResponseCode.SingleInitBegin, "Begin SingleInit");
                break;
            case WorkloadState.Init:
                SendResponse(WorkloadResponseCode.InitBegin, "Begin Init");
                break;
            case WorkloadState.Work:
                SendResponse(WorkloadResponseCode.WorkBegin, "Begin Work");
                break;
            case WorkloadState.WorkExtra:
                SendResponse(WorkloadResponseCode.WorkExtra, "Work extra");
                break;
            case WorkloadState.Deinit:
                SendResponse(WorkloadResponseCode.DeinitBegin, "Begin Deinit");
                break;
            default:
                break;
            }

            // Stored after the response is sent; the handler does not read it back.
            this.workloadState = args.State;
        }

        private void SendResponse(WorkloadResponseCode code, string msg)
        { 
            // Locking on the writer keeps each line and its flush from interleaving with writes
            // from Start on another thread.
            lock (output)
            {
                // Each line is the code's numeric value as a long, one space, then the message.
                output.WriteLine("{0} {1}", (long)code, msg);
                output.Flush();
            }
        }
    }
}
