/*
 * Declares a single getName accessor for anything that has a name.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;

namespace com.fasterxml.jackson.databind.util
{
    public interface Named
    {
        string getName();
    }
}
