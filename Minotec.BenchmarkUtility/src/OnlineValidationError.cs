/*
 * Reports a problem during online validation. It keeps the run's OnlineInstructions so that the
 * message code, and whether the support address opens automatically, can follow what the user
 * asked for. Each constructor sets all fields and then calls FudgeMessageCode, which may swap the
 * code before the base class reads it for the localization key and visualization. The
 * OnlineValidation topic makes the error non-fatal.
 */
using System;

namespace Minotec.BenchmarkUtility
{
    public class OnlineValidationError : AbstractError
    {
        private string detailedMessage;

        private MessageCodeEnum messageCode;

        private OnlineInstructions onlineInstructions;

        private object sender;

        private string shortMessage;

        private Uri tailoredSupportUri;

        public OnlineValidationError(object sender, MessageCodeEnum messageCode, string shortMessage, Exception e,
                                     OnlineInstructions onlineInstructions)
        {
            this.messageCode = messageCode;
            this.shortMessage = shortMessage;
            detailedMessage = e.ToString();
            this.sender = sender;
            this.onlineInstructions = onlineInstructions;
            // Must run after onlineInstructions is assigned, because it reads the instructions.
            FudgeMessageCode();
        }

        public OnlineValidationError(object sender, MessageCodeEnum messageCode, string shortMessage,
                                     string detailedMessage, OnlineInstructions onlineInstructions)
        {
            this.messageCode = messageCode;
            this.shortMessage = shortMessage;
            this.detailedMessage = detailedMessage;
            this.sender = sender;
            this.onlineInstructions = onlineInstructions;
            FudgeMessageCode();
        }

        public OnlineValidationError(object sender, MessageCodeEnum messageCode, string shortMessage,
                                     string detailedMessage, Uri tailoredSupportUri,
                                     OnlineInstructions onlineInstructions)
        {
            this.messageCode = messageCode;
            this.shortMessage = shortMessage;
            this.detailedMessage = detailedMessage;
            this.sender = sender;
            this.tailoredSupportUri = tailoredSupportUri;
            this.onlineInstructions = onlineInstructions;
            FudgeMessageCode();
        }

        public override bool IsSupportUriAutoOpen
        {
            // The support address opens automatically only when the user chose to view results
            // online; onlineInstructions must not be null here.
            get { return onlineInstructions.ViewOnline; }
        }

        public override string LongDetailedError
        {
            get { return detailedMessage; }
        }

        public override string Sender
        {
            get { return sender.ToString(); }
        }

        public override string ShortHelpfulMessage
        {
            get { return shortMessage; }
        }

        public override Uri SupportUri
        {
            // Null unless the constructor taking tailoredSupportUri was used.
            get { return tailoredSupportUri; }
        }

        public override ErrorTopic Topic
        {
            get { return ErrorTopic.OnlineValidation; }
        }

        protected override MessageCodeEnum MessageCode
        {
            get { return messageCode; }
        }

        /// <summary>
        /// A failed connection counts as a failed validation when only validation was requested.
        /// </summary>
        private void FudgeMessageCode()
        {
            // Example: a failed-connection code with Validate true and ViewOnline false becomes
            // OnlineValidationFailed, while with ViewOnline true it stays unchanged, as does any
            // other code. The instructions are read only when the code matches, since &&
            // short-circuits.
            if (messageCode == MessageCodeEnum.ConnectionToMinotecComFailed && onlineInstructions.IsOnlyValidation)
            {
                messageCode = MessageCodeEnum.OnlineValidationFailed;
            }
        }
    }
}
