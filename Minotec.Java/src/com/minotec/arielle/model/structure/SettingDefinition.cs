/*
 * Pairs a SettingClassifier with a value and converts itself into a ConcreteSetting for the model.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;

namespace com.minotec.arielle.model.structure
{
    public interface SettingDefinition
    {
        SettingClassifier getSettingClassifier();

        object getValue();

        ConcreteSetting toModelSetting();
    }
}
