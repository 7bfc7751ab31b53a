/*
 * Declares an obsolete, cloneable numeric result with a value and a unit. isResidualProvided tells
 * whether a residual was supplied for getResidual, and getAsScore converts the result to a Score.
 */
using System;
using com.minotec.arielle.model.scores;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;

namespace com.minotec.arielle.model
{
    [Implements(new[]
    {
        "java.lang.Cloneable"
    })]
    [System.ObsoleteAttribute()]
    [Deprecated()]
    public interface CompoundResult :
            java.lang.Cloneable.__Interface
    {
        CompoundResult clone();

        Score getAsScore();

        string getUnit();

        bool isResidualProvided();

        double getResidual();

        double getValue();
    }
}
