/*
 * Identifies a result by pass index and ResultType, with separate names for display and for
 * export.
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
    public interface PassResultTypeKey
    {
        int getPassIndex();

        string getUiName();

        string getExportName();

        ResultType getResultType();
    }
}
