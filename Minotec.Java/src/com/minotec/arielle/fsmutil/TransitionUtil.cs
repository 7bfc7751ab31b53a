/*
 * Formats a stateless4j transition as a bracketed string of source, trigger and destination, such
 * as [Idle--(start)-->Running].
 */
using com.github.oxo42.stateless4j.transitions;

namespace com.minotec.arielle.fsmutil
{
    public class TransitionUtil
    {
        public static string toString(Transition t)
        {
            return new java.lang.StringBuilder().append("[").append(t.getSource()).append("--(").append(t.getTrigger())
                .append(")-->").append(t.getDestination()).append("]").toString();
        }
    }
}
