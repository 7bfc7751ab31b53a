using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Minotec.PCMark8.PCMarkEssence
{
    /// <summary>
    /// Keeps the machine awake for the length of a benchmark run: between Start and Stop the system
    /// does not go to sleep and the display is not turned off (Windows execution state). The state
    /// is held by one thread of its own, so Start and Stop may be called from different threads.
    /// Where the Windows execution-state call does not exist, Start and Stop do nothing.
    /// </summary>
    public class SystemManager
    {
        private const uint ES_CONTINUOUS = 0x80000000;
        private const uint ES_SYSTEM_REQUIRED = 0x00000001;
        private const uint ES_DISPLAY_REQUIRED = 0x00000002;

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern uint SetThreadExecutionState(uint esFlags);

        private readonly ManualResetEvent m_StopEvent = new ManualResetEvent(false);
        private Thread m_Thread;

        public void Start()
        {
            if (m_Thread != null || Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return;
            }

            m_StopEvent.Reset();
            m_Thread = new Thread(HoldExecutionState) { IsBackground = true, Name = "SystemManager" };
            m_Thread.Start();
        }

        public void Stop()
        {
            if (m_Thread == null)
            {
                return;
            }

            m_StopEvent.Set();
            m_Thread.Join();
            m_Thread = null;
        }

        private void HoldExecutionState()
        {
            SetThreadExecutionState(ES_CONTINUOUS | ES_SYSTEM_REQUIRED | ES_DISPLAY_REQUIRED);
            m_StopEvent.WaitOne();
            SetThreadExecutionState(ES_CONTINUOUS);
        }
    }
}
