/*
 * Event data carrying one text message, set once by the constructor and exposed only for reading.
 */
using System;

namespace Minotec.BenchmarkUtility
{
    public class BenchmarkLogEventArgs : EventArgs
    {
        private string message;

        /// <summary>
        /// A null message is stored as given.
        /// </summary>
        public BenchmarkLogEventArgs(string message)
        {
            this.message = message;
        }

        public string Message
        {
            get { return message; }
        }
    }
}
