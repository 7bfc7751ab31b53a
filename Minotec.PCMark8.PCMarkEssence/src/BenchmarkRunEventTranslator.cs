/*
 * Turns benchmark run event data into one line of log text: a bracketed tag for the event type,
 * followed for some types by details built by the private and public helpers. Translate runs one
 * switch for every event and a second switch only when the verbose flag given to the constructor
 * is set, so workload step and verbose log events produce text only in verbose mode. Set events
 * get index, pass, set name and OpenCL device details. Workload result events have their message
 * parsed into a number and unit and formatted through ResultParser, falling back to the workload
 * name plus the raw message.
 */
using System;

namespace Minotec.PCMark8.PCMarkEssence
{
    /// <summary>
    /// Default run event translator implementation.
    /// </summary>
    public class BenchmarkRunEventTranslator : Minotec.BenchmarkUtility.IBenchmarkRunEventTranslator
    {
        /// <summary>
        /// Fixed at construction; decides whether Translate runs its second switch for workload
        /// step and verbose log events.
        /// </summary>
        private bool m_VerboseLog;


        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="verboseLog">If set to true, verbose run events will be translated to human readable text.</param>
        public BenchmarkRunEventTranslator(bool verboseLog)
        {
            this.m_VerboseLog = verboseLog;
        }


        /// <summary>
        /// Get message for event.
        /// </summary>
        /// <param name="args">Event data.</param>
        /// <returns>A string in human readable format describing the event.</returns>
        public string Translate(Minotec.BenchmarkUtility.BenchmarkRunEventArgs args)
        {
            // Starts empty, so an event whose type matches no case in either switch, or a
            // verbose-only type when verbose logging is off, translates to an empty string.
            string result = "";

            // Runs for every event regardless of the verbose flag.
            switch (args.EventType)
            {
                case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.BeginSystemInfoCollect:
                    result += "[Begin SystemInfo collect]";
                    break;
                case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.EndSystemInfoCollect:
                    result += "[End SystemInfo collect]";
                    break;
                case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.BeginMainTest:
                    result += "[Begin benchmark]";
                    break;
                case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.EndMainTest:
                    result += "[End benchmark]";
                    break;
                case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.BeginSet:
                    result += "[Begin set] " + SetDetails(args);
                    break;
                case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.EndSet:
                    result += "[End set] " + SetDetails(args);
                    break;
                case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.BeginSetInit:
                    result += "[Begin set init]";
                    break;
                case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.EndSetInit:
                    result += "[End set init]";
                    break;
                case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.BeginSetWork:
                    result += "[Begin set work]";
                    break;
                case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.EndSetWork:
                    result += "[End set work]";
                    break;
                case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.BeginSetDeinit:
                    result += "[Begin set deinit]";
                    break;
                case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.EndSetDeinit:
                    result += "[End set deinit]";
                    break;
                case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.Cancel:
                    result += "[Canceled]";
                    break;
                case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.Error:
                    // Error, workload log and run log events append the raw message unchanged,
                    // with no parsing.
                    result += "[Error] " + args.Message;
                    break;
                case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.WorkloadPrimaryResult:
                     // The message is expected to hold a value and a unit; see
                     // WorkloadPrimaryResultDetails for the fallback when it does not.
                     result += "[Workload Primary Result] " + WorkloadPrimaryResultDetails(args);
                     break;
                case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.WorkloadSecondaryResult:
                     result += "[Workload Secondary Result] " + WorkloadSecondaryResultDetails(args);
                     break;
                case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.WorkloadLog:
                    result += "[Workload Log] " + args.Message;
                    break;
                case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.BenchmarkRunLog:
                    result += "[Run Log] " + args.Message;
                    break;
            }

            // The types handled here do not appear in the first switch, so each event gets at most
            // one bracketed tag.
            if (m_VerboseLog)
            {
                switch (args.EventType)
                {
                    case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.BeginWorkloadSingleInit:
                        result += "[Begin Workload Single Init] " + WorkloadDetails(args);
                        break;
                    case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.EndWorkloadSingleInit:
                        result += "[End Workload Single Init] " + WorkloadDetails(args);
                        break;
                    case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.BeginWorkloadInit:
                        result += "[Begin Workload Init] " + WorkloadDetails(args);
                        break;
                    case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.EndWorkloadInit:
                        result += "[End Workload Init] " + WorkloadDetails(args);
                        break;
                    case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.BeginWorkloadWork:
                        result += "[Begin Workload Work] " + WorkloadDetails(args);
                        break;
                    case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.BeginWorkloadWorkExtra:
                        result += "[Begin Workload Work Extra] " + WorkloadDetails(args);
                        break;
                    case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.EndWorkloadWork:
                        result += "[End Workload Work] " + WorkloadDetails(args);
                        break;
                    case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.BeginWorkloadDeinit:
                        result += "[Begin Workload Deinit] " + WorkloadDetails(args);
                        break;
                    case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.EndWorkloadDeinit:
                        result += "[End Workload Deinit] " + WorkloadDetails(args);
                        break;
                    case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.WorkloadVerboseLog:
                        result += "[Workload Verbose Log] " + args.Message;
                        break;
                    case Minotec.BenchmarkUtility.BenchmarkRunEventArgs.Type.BenchmarkRunVerboseLog:
                        result += "[Run Verbose Log] " + args.Message;
                        break;
                }
            }

            return result;
        }


        private static string SetDetails(Minotec.BenchmarkUtility.BenchmarkRunEventArgs args)
        {
            // Builds the set position first, for example index 2 of 5 gives "2/5 ".
            string result = args.PhaseSetIndex + "/" + args.PhaseSetCount + " ";
            // With a positive pass count the pass is shown as index over count, for example "(pass
            // 1/3) "; a count of zero or less shows only the index, as "(pass 1) ".
            if (args.PhasePassCount > 0)
            {
                result += "(pass " + args.PhasePassIndex + "/" + args.PhasePassCount + ") ";
            }
            else
            {
                result += "(pass " + args.PhasePassIndex + ") ";
            }


            // The set name is looked up in the enum table first and in the OpenCL-off table
            // second.
            var setType = Minotec.BenchmarkUtility.WorkloadSetTypeEnum.GetByName(args.SetName);
            if (setType == null)
            {
                setType = Minotec.BenchmarkUtility.WorkloadSetTypeOpenClOff.GetByName(args.SetName);
            }
            string uiNameForOpenCLIdentifier = null;
            // Only when neither table knows the name is it tried as an OpenCL identifier.
            if (setType == null)
            {
                uiNameForOpenCLIdentifier = Minotec.BenchmarkUtility.WorkloadSetTypeOpenClOff.GetUINameForOpenCLIdentifier(args.SetName);
            }
            // Display name precedence: the OpenCL identifier name, then the table's UiName, then
            // the raw SetName as given.
            if (uiNameForOpenCLIdentifier != null)
            {
                result += uiNameForOpenCLIdentifier;
            }
            else if (setType != null)
            {
                result += setType.UiName;
            }
            else
                result += args.SetName;

            // A non-empty device id is replaced by the display name that the OpenCLDeviceScanner
            // singleton finds for it.
            if (args.OpenCLDevice != "")
            {
                result += " (OpenCL device: " + OpenCLDeviceScanner.Instance.FindDeviceDisplayName(args.OpenCLDevice) + ")";
            }

            // Any extra message goes last, separated by a space.
            if (args.Message != "")
            {
                result += " " + args.Message;
            }

            return result;
        }


        private static string WorkloadDetails(Minotec.BenchmarkUtility.BenchmarkRunEventArgs args)
        {
            // The UiName is always followed by a space, and a non-empty message adds a second
            // space before it, so the message appears two spaces after the name.
            string result = args.WorkloadId.UiName + " ";

            if (args.Message != "")
            {
                result += " " + args.Message;
            }

            return result;
        }

        /// <summary>
        /// Public and static, so it can format a primary result message without a translator
        /// instance.
        /// </summary>
        public static string WorkloadPrimaryResultDetails(Minotec.BenchmarkUtility.BenchmarkRunEventArgs args)
        {
            const char separator = ' ';
            // Splitting on spaces with empty entries removed tolerates repeated spaces, so "12.5
            // s" still yields the two tokens "12.5" and "s".
            var items = args.Message.Split(new char[] { separator }, StringSplitOptions.RemoveEmptyEntries);
            // Exactly two tokens are taken as value then unit; any other count goes to the
            // fallback.
            if (items.Length == 2)
            {
                // ParseToDouble returns a nullable value; a token it cannot parse also leads to
                // the fallback.
                var value = Minotec.BenchmarkUtility.ResultValueConversion.ParseToDouble(items[0]);
                if (value.HasValue)
                {
                    // The fourth argument is empty here, whereas WorkloadSecondaryResultDetails
                    // passes the leading message token in that position.
                    var result = ResultParser.FormatWorkloadResult(args.WorkloadId, value.Value, items[1], "", true);
                    return result;
                }
            }
            // Fallback: the workload's UiName, plus the raw message after a space when the message
            // is not empty.
            string defaultResult = args.WorkloadId.UiName;

            if (args.Message != "")
            {
                defaultResult += " " + args.Message;
            }
            return defaultResult;
        }

        public static string WorkloadSecondaryResultDetails(Minotec.BenchmarkUtility.BenchmarkRunEventArgs args)
        {
            const char separator = ' ';
            var items = args.Message.Split(new char[] { separator }, StringSplitOptions.RemoveEmptyEntries);
            // Three tokens are read as leading token, value and unit, so "A 12.5 s" formats 12.5
            // with unit "s" and "A" as the fourth argument.
            if (items.Length == 3)
            {
                var value = Minotec.BenchmarkUtility.ResultValueConversion.ParseToDouble(items[1]);
                if (value.HasValue)
                {
                    var result = ResultParser.FormatWorkloadResult(args.WorkloadId, value.Value, items[2], items[0], true);
                    return result;
                }
            }
            else if (items.Length == 2)
            {
                var value = Minotec.BenchmarkUtility.ResultValueConversion.ParseToDouble(items[1]);
                if (value.HasValue)
                {
                    var result = ResultParser.FormatWorkloadResult(args.WorkloadId, value.Value, "", items[0], true);
                    return result;
                }
            }
            // Reached when the token count is neither two nor three or the value token does not
            // parse; builds the same workload-name-plus-message text as the primary fallback.
            string defaultResult = args.WorkloadId.UiName;

            if (args.Message != "")
            {
                defaultResult += " " + args.Message;
            }
            return defaultResult;
        }

    }
}
