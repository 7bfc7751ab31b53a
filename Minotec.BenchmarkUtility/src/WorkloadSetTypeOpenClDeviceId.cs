using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// To choose a WorkloadSet in cases where OpenCL detect is true.
    /// </summary>
    public class WorkloadSetTypeOpenClDeviceId : IWorkloadSetTypeOpenCl, IWorkloadSetType
    {
        /// <summary>
        /// key is name, value is an instance
        /// </summary>
        private static readonly Dictionary<string, WorkloadSetTypeOpenClDeviceId> RecycledInstances =
            new Dictionary<string, WorkloadSetTypeOpenClDeviceId>();
        
        /// <summary>
        /// What does a valid XML device id look like. Basically two integers with a separator in between. 
        /// </summary>
        private static string correctIdSeparator = ".";
        /// <summary>
        /// Accepts one to three digits on each side of a dot, for example "1.0" or "12.345"; "1_0"
        /// or "1234.0" are rejected.
        /// </summary>
        private static string openClDeviceIdPattern = "^\\d{1,3}\\.\\d{1,3}$";

        // Some charactars are defined as illegal for an XML name.
        private static string xmlIdSeparator = "_";

        /// <summary>
        /// Most properties delegate to this off type, so a device-specific set shares its
        /// estimates, image and required version.
        /// </summary>
        private readonly WorkloadSetTypeOpenClOff deviceOffType;
        private readonly string openClDeviceId;

        /// <summary>
        /// For convenience, we recycle workloadsettypes so that we
        /// dont have to keep creating new objects.
        /// Constructor is private and only public access is a static factory method that
        /// always returns an instance. 
        /// </summary>
        private WorkloadSetTypeOpenClDeviceId(WorkloadSetTypeOpenClOff deviceOff, string deviceId)
        {
	        this.deviceOffType = deviceOff;
	        this.openClDeviceId = deviceId;           
        }

        /// <summary>
        /// Always true, since an instance exists only for a concrete device id.
        /// </summary>
        public bool IsOpenClDetect { get { return true; } }

        public double MaxRunTimeEstimate { get { return deviceOffType.MaxRunTimeEstimate; } }
        public double MinRunTimeEstimate { get { return deviceOffType.MinRunTimeEstimate; } }

        /// <summary>
        /// Computed on every call from the off type and id, matching the key used in the recycling
        /// cache.
        /// </summary>
        public string Name { get { return GetName(deviceOffType, openClDeviceId); } }
        public string OpenClDeviceId { get { return openClDeviceId; } }
        public string OpenClRequiredVersion { get { return deviceOffType.OpenClRequiredVersion; } }

        public IWorkloadSetType RootType { get { return deviceOffType; } }

        public string UiImage { get { return deviceOffType.UiImage; } }
        public string UiName { get { return deviceOffType.UiNameBase; } }

        public string UiRunTimeEstimate
        {
            get
            {
	            // Estimates appear to be seconds divided by 60 for display; equal bounds show one
	            // value, e.g. 120 and 120 give "2".
	            if (MinRunTimeEstimate == MaxRunTimeEstimate)
	            {
		            return ((MinRunTimeEstimate)/60).ToString();
	            }
                // Unequal bounds give a range, e.g. 90 and 180 give "1.5 - 3".
                return (MinRunTimeEstimate / 60) + " - " + (MaxRunTimeEstimate / 60);
            }
        }

        /// <summary>
        /// we convert the xml specific id to Id contaning ".". This is to unify the id to all similar to other
        /// ids. Meaning, ids from command line is similar to ids in xml.
        /// </summary>
        public static string ConvertDeviceIdFromXml(string deviceIdInXml)
        {
           // Turns "1_0" into "1.0" so ids read from XML compare equal to ids given elsewhere.
           return deviceIdInXml.Replace(xmlIdSeparator, correctIdSeparator);
        }

        /// <summary>
        /// Sometimes we actually need to convert back to Xml version. 
        /// </summary>
        public static String ConvertDeviceIdToXml(string deviceId)
        {
            // Inverse of the conversion above: "1.0" becomes "1_0", keeping the generated name
            // valid as an XML name.
            return deviceId.Replace(correctIdSeparator, xmlIdSeparator);
        }

        /// <summary>
        /// return name to be used to construct new workloadsets.
        /// </summary>
        public static string GetName(WorkloadSetTypeOpenClOff deviceOff, string deviceId)
        {
            // For example NameBase "Test", separator "_" and id "1.0" give "Test_1_0".
            return deviceOff.NameBase + WorkloadSetTypeOpenClOff.XmlSeparator + ConvertDeviceIdToXml(deviceId);
        }

        /// <summary>
        /// Synchronized because the shared static cache is read and written without any other lock.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static IWorkloadSetTypeOpenCl MakeWorkloadSetTypeOpenCl(WorkloadSetTypeOpenClOff deviceOff,
                                                                       string deviceId)
        {
            // The off id maps back to the off type itself, so no device instance is created for
            // it.
            if (deviceId == WorkloadSetTypeOpenClOff.OffId)
            {
                return deviceOff;
            }

            if (Regex.IsMatch(deviceId, openClDeviceIdPattern))
            {
                var name = GetName(deviceOff, deviceId);

                // Recycling guarantees one instance per name, so reference equality holds between
                // callers.
                if (RecycledInstances.ContainsKey(name))
                {
                    return RecycledInstances[name];
                }

                var newInstance = new WorkloadSetTypeOpenClDeviceId(deviceOff, deviceId);
                RecycledInstances[name] = newInstance;
                return newInstance;
            }
            // Any id other than the off id that does not match the pattern is rejected here.
            throw new ArgumentException("The deviceId " + deviceId + " did not match built in pattern.");
        }

        public override string ToString()
        {
            return "WorkloadSetTypeOpenClDeviceId:" + Name;
        }
    }
}
