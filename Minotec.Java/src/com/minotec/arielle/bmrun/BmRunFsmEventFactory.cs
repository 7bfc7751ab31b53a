/*
 * Declares a lookup that turns a BmRunFsmEventType into the BmRunFsmEvent for it.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;

namespace com.minotec.arielle.bmrun
{
    public interface BmRunFsmEventFactory
    {
        BmRunFsmEvent getFsmEvent(
            BmRunFsmEventType eventType);
    }
}
