/*
 * Holds the sender, code, short message and details like the other error types, and reports the
 * Initialization topic. The base class therefore treats it as non-fatal and shows a notification,
 * unless the code is UnknownGenericError.
 */
using System;

namespace Minotec.BenchmarkUtility
{
    public class LogOnlyError : AbstractError
    {
        private string detailedMessage;

        private MessageCodeEnum messageCode;

        private object sender;

        private string shortMessage;

        public LogOnlyError(object sender, MessageCodeEnum messageCode, string shortMessage, Exception e)
        {
            this.messageCode = messageCode;
            this.shortMessage = shortMessage;
            // Only the text of e.ToString() is kept, not the exception object, and e must not be
            // null.
            detailedMessage = e.ToString();
            this.sender = sender;
        }

        public LogOnlyError(object sender, MessageCodeEnum messageCode, string shortMessage, string detailedMessage)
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
            // A null sender would throw here, since ToString is called each time this is read.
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
