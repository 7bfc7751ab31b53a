// Stand-in for Artefact.Animation's Timeout: calls its handlers once, after the given milliseconds, on the dispatcher
// of the thread that created it.
using System;
using System.Collections.Generic;
using System.Windows.Threading;

namespace Artefact.Animation
{
    public delegate void TimeoutHandler(Timeout timeout);

    public class Timeout
    {
        private readonly DispatcherTimer m_Timer;
        private readonly List<TimeoutHandler> m_Handlers = new List<TimeoutHandler>();

        public Timeout(double milliseconds, bool start)
        {
            m_Timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(Math.Max(0, milliseconds)) };
            m_Timer.Tick += (sender, args) =>
            {
                m_Timer.Stop();
                foreach (TimeoutHandler handler in m_Handlers.ToArray())
                {
                    handler(this);
                }
            };
            if (start)
            {
                m_Timer.Start();
            }
        }

        public Timeout OnComplete(TimeoutHandler handler)
        {
            m_Handlers.Add(handler);
            return this;
        }
    }
}
