using System;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Thrown by the system info wrappers when the component is not initialized, fails to
    /// initialize or is already collecting.
    /// </summary>
    public class SystemInfoException : Exception
    {
        public SystemInfoException(string message)
            : base(message)
        {
        }
    }
}
