using System;
using System.Management;

namespace Minotec.BenchmarkUtility
{
    // The release of .NET 2.0 and Windows XP SP2/Windows Vista introduced a new set of management APIs to interrogate hardware components.  
    // Prior to .NET 2.0, the best you could do is get some limited battery information from the System.Win32.SystemInformation class.
    // One of the feature improvements in .NET 2.0 is the ability to query the Win32_Battery Instrumentation class ('root\cimv2' namespace).
    //
    // From https://msdn.microsoft.com/library/aa394074(VS.85).aspx, this code was written with an ENGLISH version of Windows in mind, especially in mind is
    // the conversion of integer codes to their resopective status names. To support other locales, you would do well to copy the above Win32_Battery enumerations,
    // as presented in http://msdn.microsoft.com/library/aa394512(VS.85).aspx, to a compile time resource bundle, e.g. a ResourceManager text by language resources file
    // as recommended at http://msdn.microsoft.com/library/aa903259.aspx.

    public class BatteryInfo : IBatteryInfo
    {
        /// <summary>
        /// Any WMI failure leaves the defaults in place: IsValid false, numeric values -1 and
        /// strings null.
        /// </summary>
        public BatteryInfo()
        {
            try
            {
                ManagementObject battery = QueryBattery();
                if (battery != null)
                {
                    CopyInitialStatus(battery);
                }
            }
            catch (Exception)
            {
            }
        }

        public String Availability { get { return availability; } }
        public bool BatteryIsDischarging { get { return isBatteryDischarging; } }
        public bool BatteryIsOnAC { get { return isBatteryOnAC; } }
        public String BatteryStatus { get { return batteryStatus; } }
        public String Caption { get { return caption; } }
        public String Chemistry { get { return chemistry; } }
        public String Description { get { return description; } }
        public int DesignCapacity { get { return designCapacity; } }
        public int DesignVoltage { get { return designVoltage; } }
        public int EstimatedChargeRemaining { get { return estimatedChargeRemaining; } }
        public int EstimatedRunTime { get { return estimatedRunTime; } }
        public bool IsValid { get { return isValid; } }
        public String PNPDeviceID { get { return pnpDeviceId; } }
        public String Status { get { return status; } }


        // update current battery information.  the boolean return value indicates if the supplied information matches the
        // original values read during object construction

        public bool Update()
        {
            try
            {
                ManagementObject battery = QueryBattery();
                if (battery == null)
                {
                    // If the battery disappears, false is returned but the previous IsValid value
                    // is left unchanged.
                    return false;
                }
                // IsValid becomes false when the identifying fields differ from the values read at
                // construction.
                isValid = CopyUpdatedStatus(battery);
            }
            catch (Exception)
            {
                isValid = false;
            }

            return isValid;
        }

        ManagementObject QueryBattery()
        {
            // bind to local machine
            ConnectionOptions options = new ConnectionOptions();
            ManagementScope scope = new ManagementScope("\\\\localhost", options);

            ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_Battery");
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
            ManagementObjectCollection queryCollection = searcher.Get();

            // We are expecting a single object only, anything else suggests an invalid
            // battery was returned

            if (queryCollection.Count != 1)
                return null;

            foreach (ManagementObject battery in queryCollection)
            {
                return battery;
            }

            return null;
        }


        // Helper functions for converting Windows management interface codes into more useful strings for logging
        //
        // Source information on these codes can be found at:
        // http://msdn.microsoft.com/library/aa394512(VS.85).aspx

        static int AttributeToInt(object o)
        {
            // A missing attribute becomes -1, which falls through to the default case in every
            // code mapping.
            return o == null ? -1 : Int32.Parse(o.ToString());
        }

        static String AttributeToString(object o)
        {
            return o == null ? "?" : o.ToString();
        }

        static String AvailabilityToString(object code)
        {
            switch (AttributeToInt(code))
            {
                case 1: return "Other";
                case 2: return "Unknown";
                case 3: return "Running or Full Power";
                case 4: return "Warning";
                case 5: return "In Test";
                case 6: return "Not Applicable";
                case 7: return "Power Off";
                case 8: return "Off Line";
                case 9: return "Off Duty";
                case 10: return "Degraded";
                case 11: return "Not Installed";
                case 12: return "Install Error";
                case 13: return "Power Save - Unknown";
                case 14: return "Power Save - Low Power Mode";
                case 15: return "Power Save - Standby";
                case 16: return "Power Cycle";
                case 17: return "Power Save - Warning";
                // A null code makes ToString throw here. Callers are wrapped in try/catch, so the
                // battery then stays invalid.
                default: return "Unrecognized Status Code (" + code.ToString() + ")";
            }
        }


        static String BatteryStatusToString(object code)
        {
            switch (AttributeToInt(code))
            {
                case 1: return "Discharging";  // (on battery power, no AC attached)
                case 2: return "On AC Power";
                case 3: return "Fully Charged";
                case 4: return "Low";
                case 5: return "Critical";
                case 6: return "Charging";
                case 7: return "Charging and High";
                case 8: return "Charging and Low";
                case 9: return "Charging and Critical";
                case 10: return "Undefined";
                case 11: return "Partially Charged";
                default: return "Unrecognized Battery Status Code (" + code.ToString() + ")";
            }
        }

        static String ChemistryToString(object code)
        {
            switch (AttributeToInt(code))
            {
                case 1: return "Other";
                case 2: return "Unknown";
                case 3: return "Lead Acid";
                case 4: return "Nickel Cadmium";
                case 5: return "Nickel Metal Hydride";
                case 6: return "Lithium-ion";
                case 7: return "Zinc air";
                case 8: return "Lithium Polymer";
                default: return "Unrecognized Battery Type (" + code.ToString() + ")";
            }
        }

        void CopyInitialStatus(ManagementObject battery)
        {
            // Availability is stored as the raw code, not as text; AvailabilityToString is not
            // used here.
            availability = AttributeToString(battery["Availability"]);
            batteryStatus = BatteryStatusToString(battery["BatteryStatus"]);
            caption = AttributeToString(battery["Caption"]);
            chemistry = ChemistryToString(battery["Chemistry"]);
            description = AttributeToString(battery["Description"]);
            designCapacity = AttributeToInt(battery["DesignCapacity"]);
            designVoltage = AttributeToInt(battery["DesignVoltage"]);
            deviceID = AttributeToString(battery["DeviceID"]);
            estimatedChargeRemaining = AttributeToInt(battery["EstimatedChargeRemaining"]);
            estimatedRunTime = AttributeToInt(battery["EstimatedRunTime"]);
            pnpDeviceId = AttributeToString(battery["PNPDeviceID"]);
            status = AttributeToString(battery["Status"]);

            InterpretPowerStatus(battery["BatteryStatus"]);

            isValid = true;
        }

        // returns 'true' if supplied information matches original values, 'false' otherwise (not a valid battery)

        bool CopyUpdatedStatus(ManagementObject battery)
        {
            // Only these four fields identify the battery; DeviceID is not compared.
            String update_caption = AttributeToString(battery["Caption"]);
            String update_chemistry = ChemistryToString(battery["Chemistry"]);
            String update_description = AttributeToString(battery["Description"]);
            String update_pnpDeviceId = AttributeToString(battery["PNPDeviceID"]);

            if (caption != update_caption ||
              chemistry != update_chemistry ||
              description != update_description ||
              pnpDeviceId != update_pnpDeviceId)
                return false;

            // this information shouldn't change for the system, but since they returned the same text we
            // can assume they are valid (exploit low risk, short of impersonating some battery we already
            // spoofed, or resorting to brute force, or switching to a different system, or moving the
            // physical hardware to another location where it can be swapped in as an original)

            caption = update_caption;
            chemistry = update_chemistry;
            description = update_description;
            pnpDeviceId = update_pnpDeviceId;

            // The design values are read only at construction and are not refreshed here.
            availability = AttributeToString(battery["Availability"]);
            batteryStatus = BatteryStatusToString(battery["BatteryStatus"]);
            deviceID = AttributeToString(battery["DeviceID"]);
            estimatedChargeRemaining = AttributeToInt(battery["EstimatedChargeRemaining"]);
            estimatedRunTime = AttributeToInt(battery["EstimatedRunTime"]);
            status = AttributeToString(battery["Status"]);

            InterpretPowerStatus(battery["BatteryStatus"]);
            return true;
        }
        // given a basic battery status code, update the discharging and on AC power flags

        void InterpretPowerStatus(object batteryStatus)
        {
            int code = AttributeToInt(batteryStatus);

            // Discharging (on battery power, no AC attached)
            // Low
            // Critical

            isBatteryDischarging = (code == 1 || code == 4 || code == 5);

            // On AC Power
            // Charging
            // Fully Charged
            // Charging and High
            // Charging and Low
            // Charging and Critical
            // Partially Charged

            isBatteryOnAC = (code == 2 || code == 3 || (code >= 6 && code <= 9) || code == 11);
        }


        String availability = null;
        String batteryStatus = null;
        String caption = null;
        String chemistry = null;
        String description = null;
        int designCapacity = -1;
        int designVoltage = -1;
        String deviceID = null;
        int estimatedChargeRemaining = -1;
        int estimatedRunTime = -1;
        bool isBatteryDischarging = false;
        bool isBatteryOnAC = false;
        String pnpDeviceId = null;
        String status = null;

        bool isValid = false;
    }
}
