/*
 * Holds a string value tagged with an InfoItemType that says what kind of information it is.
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
    public interface InfoItem
    {
        string getValue();

        InfoItemType getType();
    }
}
