/*
 * Describes one measured workload result. It gives its ResultType, the value as a double, a float
 * and the raw string, and its quantity, unit and deviation. It also gives start and stop times and
 * a Score view of the result.
 */
using System;
using com.minotec.arielle.model.scores;
using com.minotec.arielle.model.types;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;
using org.joda.time;

namespace com.minotec.arielle.model
{
    public interface WorkloadResultItem
    {
        // Written for the build: the Object members Java lets callers use on the interface.
        bool equals(object o);

        int hashCode();

        ResultType getResultType();

        Score getAsScore();

        double getValue();

        string getQuantity();

        string getUnit();

        float getFloatValue();

        org.joda.time.DateTime getStart();

        org.joda.time.DateTime getStop();

        double getDeviation();

        string getRawValue();
    }
}
