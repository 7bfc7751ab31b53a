/*
 * Groups device system data, classifier, identifier and OS; every getter is marked CheckForNull,
 * so callers must test each result for null.
 */
using com.minotec.arielle.model.systeminfo;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;
using javax.annotation;

namespace com.minotec.arielle.model.device
{
    public interface MobileSystemInfo
    {
        [CheckForNull()]
        SystemInfo getSystemData();

        [CheckForNull()]
        DeviceClassifier getDeviceClassifier();

        [CheckForNull()]
        DeviceIdentifier getDeviceIdentifier();

        [CheckForNull()]
        DeviceOs getDeviceOs();
    }
}
