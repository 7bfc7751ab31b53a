/*
 * Holds one setting with a raw name and a SettingType. It returns the value as an object and
 * offers typed getters for string, number, boolean and array forms.
 */
using com.minotec.arielle.model.types;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;

namespace com.minotec.arielle.model
{
    public interface Setting
    {
        SettingType getType();

        object getValue();

        string getRawName();

        string getStringValue();

        float getFloatValue();

        double getDoubleValue();

        int getIntValue();

        long getLongValue();

        bool getBooleanValue();

        object[] getArrayValue();

        java.lang.Integer[] getIntegerArrayValue();
    }
}
