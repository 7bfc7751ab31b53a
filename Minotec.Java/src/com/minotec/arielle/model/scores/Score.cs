/*
 * Describes a score: its value as int and double, its key, type and level, its unit in raw and UI
 * form, and its status as an enum and a string. getSubScores returns further Score objects, so
 * scores can nest.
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

namespace com.minotec.arielle.model.scores
{
    public interface Score
    {
        int getIntValue();

        ResultType getScoreKey();

        double getValue();

        string getName();

        string getUnit();

        Status getStatus();

        string getStatusString();

        ResultBaseType getScoreType();

        ResultLevelType getScoreLevel();

        [System.ObsoleteAttribute()]
        [Deprecated()]
        Preset getPreset();

        string getUnitForUi();

        [Signature("()Ljava/util/List<+Lcom/minotec/arielle/model/scores/" +
            "Score;>;")]
        List getSubScores();
    }
}
