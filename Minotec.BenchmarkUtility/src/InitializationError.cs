/*
 * Error under the Initialization topic that holds the caller's sender, code, short message and
 * details. It is not fatal and is shown as a notification, unless its code is UnknownGenericError,
 * which raises a modal dialog.
 */
using System;

namespace Minotec.BenchmarkUtility
{
    public class InitializationError : AbstractError
    {
        private string detailedMessage;

        private MessageCodeEnum messageCode;

        private object sender;

        private string shortMessage;

        public InitializationError(object sender, MessageCodeEnum messageCode, string shortMessage, Exception e)
        {
            this.messageCode = messageCode;
            this.shortMessage = shortMessage;
            // Stores e.ToString() with the type, message and stack trace rather than the exception
            // itself; e must not be null.
            detailedMessage = e.ToString();
            this.sender = sender;
        }

        public InitializationError(object sender, MessageCodeEnum messageCode, string shortMessage,
                                   string detailedMessage)
        {
            this.messageCode = messageCode;
            this.shortMessage = shortMessage;
            this.detailedMessage = detailedMessage;
            this.sender = sender;
        }

        public override string LongDetailedError
        {
            get { return detailedMessage; }
        }

        protected override MessageCodeEnum MessageCode
        {
            get { return messageCode; }
        }

        public override string Sender
        {
            // ToString is called each time this is read, so the sender given to the constructor
            // must not be null.
            get { return sender.ToString(); }
        }

        public override string ShortHelpfulMessage
        {
            get { return shortMessage; }
        }

        public override ErrorTopic Topic
        {
            get { return ErrorTopic.Initialization; }
        }
    }
}
