/*
 * Error with the General topic that stores its sender, code, short message and detail text as
 * given. The General topic makes it fatal, and it is shown as a modal dialog unless its code is
 * WorkloadCanceled.
 */
using System;

namespace Minotec.BenchmarkUtility
{
    public class GeneralError : AbstractError
    {
        private string detailedMessage;

        private MessageCodeEnum messageCode;

        private object sender;

        private string shortMessage;

        public GeneralError(object sender, MessageCodeEnum messageCode, string shortMessage, Exception e)
        {
            this.messageCode = messageCode;
            this.shortMessage = shortMessage;
            // Keeps only the text of e.ToString(), which includes the exception type, message and
            // stack trace; e must not be null.
            detailedMessage = e.ToString();
            this.sender = sender;
        }

        public GeneralError(object sender, MessageCodeEnum messageCode, string shortMessage, string detailedMessage)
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

        public override string Sender
        {
            // The sender must be non-null, because ToString is called on it each time this is
            // read.
            get { return sender.ToString(); }
        }

        public override string ShortHelpfulMessage
        {
            get { return shortMessage; }
        }

        public override ErrorTopic Topic
        {
            get { return ErrorTopic.General; }
        }

        protected override MessageCodeEnum MessageCode
        {
            get { return messageCode; }
        }
    }
}
