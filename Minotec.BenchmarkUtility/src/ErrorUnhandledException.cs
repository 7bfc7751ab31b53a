/*
 * Wraps the runtime's unhandled-exception event data as a General error with the
 * UnknownGenericError code, so it is fatal and is shown in a modal dialog.
 */
using System;

namespace Minotec.BenchmarkUtility
{
    public class ErrorUnhandledException : AbstractError
    {
        private MessageCodeEnum messageCode;

        private object sender;

        private UnhandledExceptionEventArgs unhandledExceptionEventArgs;

        public ErrorUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            messageCode = MessageCodeEnum.UnknownGenericError;
            this.sender = sender;
            unhandledExceptionEventArgs = e;
        }

        public override string LongDetailedError
        {
            // Joins the exception object's text and the event args' own ToString result with a
            // newline between them.
            get { return unhandledExceptionEventArgs.ExceptionObject + "\n" + unhandledExceptionEventArgs; }
        }

        protected override MessageCodeEnum MessageCode
        {
            get { return messageCode; }
        }

        public override string Sender
        {
            // Calls ToString on the stored sender, so the sender passed to the constructor must
            // not be null.
            get { return sender.ToString(); }
        }

        public override string ShortHelpfulMessage
        {
            get { return "Unexpected error"; }
        }

        public override ErrorTopic Topic
        {
            get { return ErrorTopic.General; }
        }
    }
}
