/*
 * Bundles the choices for an online run: which server to use, whether to validate, whether to view
 * results online, and whether to hide the result.
 */
namespace Minotec.BenchmarkUtility
{
    public class OnlineInstructions
    {
        /// <summary>
        /// The defaults turn every option on and use the Official server.
        /// </summary>
        public OnlineInstructions()
        {
            ServerChoice = ServerChoice.Official;
            Validate = true;
            ViewOnline = true;
            HideResult = true;
        }

        public OnlineInstructions(ServerChoice serverChoice, bool validate, bool viewOnline, bool hideResult)
        {
            ServerChoice = serverChoice;
            Validate = validate;
            ViewOnline = viewOnline;
            HideResult = hideResult;
        }

        public bool HideResult { get; set; }

        public bool IsOnlyValidation
        {
            // True for validation without online viewing; OnlineValidationError uses this to
            // reclassify a failed connection.
            get { return Validate && !ViewOnline; }
        }

        public bool IsSomeOnlineFeatureEnabled
        {
            get { return Validate || ViewOnline; }
        }

        public ServerChoice ServerChoice { get; set; }

        public bool Validate { get; set; }

        public bool ViewOnline { get; set; }
    }
}
