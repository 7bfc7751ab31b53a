/*
 * Pairs a file name with its checksum string.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;

namespace com.minotec.arielle.model
{
    public interface FileInfoItem
    {
        string getName();

        string getChecksum();
    }
}
