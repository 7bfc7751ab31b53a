/*
 * Declares one transition step: passing in a BmRunFsmEvent yields the resulting
 * BmRunExecutionState.
 */
using com.minotec.arielle.model;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;

namespace com.minotec.arielle.bmrun
{
    public interface BmRunFsm
    {
        BmRunExecutionState processFsmEvent(
            BmRunFsmEvent fsmEvent);
    }
}
