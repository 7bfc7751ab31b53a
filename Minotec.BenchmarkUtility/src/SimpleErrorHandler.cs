using System.Collections.Generic;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// The error handler every part reports to: each handled error is written to the simple
    /// benchmark log, kept until its topic is cleared and passed on to the OnError listeners.
    /// </summary>
    public class SimpleErrorHandler
    {
        private static readonly SimpleErrorHandler instance = new SimpleErrorHandler();

        private readonly List<IError> errors = new List<IError>();

        public event ErrorEventHandler OnError;

        public event ErrorEventHandler OnErrorCleared;

        public static SimpleErrorHandler Instance
        {
            get { return instance; }
        }

        public void Handle(IError error)
        {
            BenchmarkLogSimple.Instance.TryToWriteErrorToLog(error);
            lock (errors)
            {
                errors.Add(error);
            }
            ErrorEventHandler handler = OnError;
            if (handler != null)
            {
                handler(error);
            }
        }

        /// <summary>
        /// Clears only errors of the given topic and raises OnErrorCleared for them.
        /// </summary>
        public void ClearErrors(ErrorTopic topic)
        {
            List<IError> cleared;
            lock (errors)
            {
                cleared = errors.FindAll(error => error.Topic == topic);
                errors.RemoveAll(error => error.Topic == topic);
            }
            ErrorEventHandler handler = OnErrorCleared;
            if (handler != null)
            {
                foreach (IError error in cleared)
                {
                    handler(error);
                }
            }
        }
    }
}
