/*
 * Defines the closed set of monitored variables as singleton instances. Each has a display label,
 * a Name used as the second segment of series key names, and a default unit. The private
 * constructors allow no other instances, so variables are compared by reference, for example in
 * UiDataTypes.GetBy and the per-key VariableTypes lists. FindByName maps a name segment back to
 * its instance by searching AllObjects.
 */
using System.Collections.Generic;

namespace Minotec.BenchmarkUtility.Monitoring
{
    public class VariableType
    {
        public static readonly VariableType CpuFrequency = new VariableType("CPU Frequency", "CpuFrequency", UnitType.Mhz);
        /// <summary>
        /// Its Name differs from the field name, so key names carry "AllProcessorsPowerConsumption"
        /// and FindByName("CpuPowerConsumption") returns Unknown.
        /// </summary>
        public static readonly VariableType CpuPowerConsumption = new VariableType("CPU Power Consumption", "AllProcessorsPowerConsumption", UnitType.Watts);
        public static readonly VariableType CpuTemperature = new VariableType("CPU Temperature", "CpuTemperature", UnitType.Celsius);
        /// <summary>
        /// Events and RunTimeSeconds are built without a unit, so SingleUnitType reports Unknown
        /// for them.
        /// </summary>
        public static readonly VariableType Events = new VariableType("Events", "Events");
        public static readonly VariableType FramesPerSecond = new VariableType("FPS", "FramesPerSecond", UnitType.FramesPerSecond);
        public static readonly VariableType GpuCoreClock = new VariableType("GPU Clock", "GpuCoreClock", UnitType.Mhz);
        public static readonly VariableType GpuLoad = new VariableType("GPU Usage", "GpuLoad", UnitType.Percentage);
        public static readonly VariableType GpuMemoryClock = new VariableType("GPU Ram Clock", "GpuMemoryClock", UnitType.Mhz);
        public static readonly VariableType GpuShaderFrequency = new VariableType("GPU Shader Clock", "GpuShaderFrequency", UnitType.Mhz);
        public static readonly VariableType GpuTemperature = new VariableType("GPU temp", "GpuTemperature", UnitType.Celsius);
        public static readonly VariableType ProcessorCoreClockFrequency = new VariableType("Core Clock", "ProcessorCoreClockFrequency", UnitType.Mhz);
        public static readonly VariableType ProcessorCoreTemperature = new VariableType("Core Temperature", "ProcessorCoreTemperature", UnitType.Celsius);
        public static readonly VariableType RunTimeSeconds = new VariableType("Time", "RunTimeSeconds");
        public static readonly VariableType Unknown = new VariableType("Unknown", string.Empty);
        public static readonly VariableType VgaFanSpeedPercent = new VariableType("VGA Fan Speed %", "VgaFanSpeedPercent", UnitType.Percentage);
        public static readonly VariableType VgaFanSpeedRPM = new VariableType("VGA Fan Speed RPM", "VgaFanSpeedRPM", UnitType.RevolutionsPerMinute);
        public static readonly VariableType VgaPowerConsumption = new VariableType("VGA Power Consumption", "VgaPowerConsumption", UnitType.Watts);
        public static readonly VariableType VgaVDDC = new VariableType("VGA VDDC", "VgaVDDC", UnitType.Volts);

        /// <summary>
        /// Name must stay stable, since it is written into series key names and matched exactly
        /// when they are parsed back.
        /// </summary>
        public readonly string Name;
        public readonly string UiName;
        /// <summary>
        /// Unknown for variables built without a unit. CpuCoreSeriesKey does not read this and
        /// reports its own unit.
        /// </summary>
        private readonly UnitType singleUnitType;

        private VariableType(string uiName, string name)
        {
            UiName = uiName;
            Name = name;
            this.singleUnitType = UnitType.Unknown;
        }

        private VariableType(string uiName, string name, UnitType singleUnitType)
        {
            UiName = uiName;
            Name = name;
            this.singleUnitType = singleUnitType;
        }

        public UnitType SingleUnitType { get { return singleUnitType; } }

        /// <summary>
        /// Must list every instance. An instance left out here can still be used in code but is
        /// never found by FindByName, so its key names parse as UnrecognizedKey.
        /// </summary>
        private static IEnumerable<VariableType> AllObjects
        {
            get
            {
                yield return CpuFrequency;
                yield return CpuPowerConsumption;
                yield return CpuTemperature;
                yield return Events;
                yield return FramesPerSecond;
                yield return GpuCoreClock;
                yield return GpuLoad;
                yield return GpuMemoryClock;
                yield return GpuShaderFrequency;
                yield return GpuTemperature;
                yield return ProcessorCoreClockFrequency;
                yield return ProcessorCoreTemperature;
                yield return RunTimeSeconds;
                yield return Unknown;
                yield return VgaFanSpeedPercent;
                yield return VgaFanSpeedRPM;
                yield return VgaPowerConsumption;
                yield return VgaVDDC;
            }
        }

        /// <summary>
        /// Case-sensitive exact match on Name in AllObjects order. A null or unmatched name returns
        /// Unknown instead of throwing: "GpuLoad" gives GpuLoad, and "gpuload" gives Unknown.
        /// </summary>
        public static VariableType FindByName(string name)
        {
            foreach (VariableType type in AllObjects)
            {
                if (type.Name == name)
                {
                    return type;
                }
            }
            return Unknown;
        }

        /// <summary>
        /// Returns Name, so messages such as the one in UiDataTypes.GetBy show the key name rather
        /// than the label.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
