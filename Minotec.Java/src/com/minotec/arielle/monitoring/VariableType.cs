/*
 * Defines a fixed catalog of 46 kinds of monitored measurement as a Java-style enum built on
 * java.lang.Enum. Each constant carries a display label, a lookup name and a unit. The static
 * constructor creates every constant with an explicit ordinal, then collects them in ordinal order
 * into AllValues and places three frame-rate reference constants into an immutable list. Lookups
 * go through values(), which hands out a copy of AllValues: findByName matches the lookup name and
 * falls back to UNKNOWN, while valueOf matches the constant name and throws on a miss. Read-only
 * properties expose each constant, and a nested __Enum mirrors the ordinals as plain integers.
 */
using System;
using System.Runtime.CompilerServices;
using com.minotec.arielle.monitoring;
using com.google.common.collect;
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.lang;

namespace com.minotec.arielle.monitoring {
    /// <summary>
    /// Sealed, with only private constructors, so the 46 instances created in the static
    /// constructor are the only VariableType objects that exist. Because of that, callers can
    /// compare constants by reference. Adding a constant means touching four places that must
    /// agree: a new field, a constructor call with the next ordinal, an entry at the same position
    /// in AllValues, and a matching member in __Enum, plus a property if .NET callers need it.
    /// </summary>
    [Serializable]
    [Signature("Ljava/lang/Enum<Lcom/minotec/arielle/monitoring/VariableType;>;")]
    [Modifiers(Modifiers.Super | Modifiers.Enum | Modifiers.Final | Modifiers.Public)]
    public sealed class VariableType : java.lang.Enum {
        /// <summary>
        /// Fallback constant that findByName returns when no lookup name matches. It is built with
        /// the four-argument constructor, so its unit is UnitType.UnknownUnit.
        /// </summary>
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType UnknownValue;
        /// <summary>
        /// The constant fields are internal, so code outside this assembly reaches them through the
        /// same-named public properties further down. Each field is assigned exactly once, in the
        /// static constructor.
        /// </summary>
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType ProcessorCoreClockFrequencyValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType ProcessorCoreTemperatureValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType CpuPowerConsumptionValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType CpuFrequencyValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType TickCountValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType MultimediaTimeValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType QpfFrequencyValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType QpfCounterValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType CpuTemperatureValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType GpuCoreClockValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType GpuMemoryClockValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType GpuTemperatureValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType GpuLoadValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType VgaPowerConsumptionValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType VgaVddcValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType VgaFanSpeedRpmValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType VgaFanSpeedPercentValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType GpuShaderFrequencyValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType RenderCallSignalValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType MotionSignalValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType DisplayBrightnessValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType SerialSignalValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType EventsValue;
        /// <summary>
        /// CPU_TIME and GPU_TIME use SecondsUnit. RUN_TIME_SECONDS, TIME and REAL_TIME_CLOCK below
        /// carry no explicit unit and end up with UnknownUnit.
        /// </summary>
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType CpuTimeValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType GpuTimeValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType RunTimeSecondsValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType TimeValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType RealTimeClockValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType FramesPerSecondValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType FramesPerSecondTargetValue;
        /// <summary>
        /// This and the next two constants (ordinals 31 to 33) are the members of HmdTargetList, in
        /// that order.
        /// </summary>
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType FramesPerSecondOculusMinValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType FramesPerSecondOculusRecommendedValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType FramesPerSecondHtcViveRecommendedValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType FramesPerSecondAvgPerLoopValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType EmulatedFramesPerSecondValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType ApplicationDroppedFramesValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType CompositorDroppedFramesValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType BatteryLevelValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType CpuLoadValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType RamLoadValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType DiskUsageValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType BatteryTemperatureValue;
        /// <summary>
        /// Built with UnitType.UnitlessUnit rather than UnknownUnit, so unlike the five constants
        /// made by the four-argument constructor it has an explicit unit.
        /// </summary>
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType PowerSourceTypeValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType ThermalZoneTemperatureValue;
        [Modifiers(Modifiers.Enum | Modifiers.Final | Modifiers.Public | Modifiers.Static)]
        internal static VariableType DrawcallsPerFrameValue;
        /// <summary>
        /// Unit reported by getSingleUnitType. It is never null for the constants defined here,
        /// because the four-argument constructor supplies UnitType.UnknownUnit.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private UnitType singleUnitType;
        /// <summary>
        /// Label returned by getUiName. It is not unique: RUN_TIME_SECONDS, TIME and
        /// REAL_TIME_CLOCK all use "Time", so it cannot serve as a lookup key.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string uiName;
        /// <summary>
        /// Lookup name matched by findByName and returned by toString. It is separate from the
        /// constant name given to the base class (for example "CpuLoad" against "CPU_LOAD"). For
        /// lookups to stay unambiguous, these values must stay distinct across constants.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string name;
        /// <summary>
        /// Holds three constants in a fixed order, built in the static constructor after those
        /// constants exist. It is exposed as VRMarkHmdTargets.
        /// </summary>
        [Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/monitoring/VariableType;>;")]
        internal static ImmutableList HmdTargetList;
        /// <summary>
        /// Backing array in ordinal order. values() clones it, so callers never get this array
        /// itself and cannot reorder or overwrite the catalog.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
        private static VariableType[] AllValues;

        /// <summary>
        /// Resolves a lookup name to its constant by linear scan in ordinal order. It returns the
        /// first constant whose name field equals the argument exactly. Case matters, because Java
        /// string equality is case-sensitive. Example: findByName("CpuLoad") walks indexes 0 to 39
        /// and returns CPU_LOAD. findByName("CPU_LOAD") matches no lookup name and returns UNKNOWN,
        /// unlike valueOf, which accepts that form. A miss never throws.
        /// </summary>
        [LineNumberTable(new byte[] {
            69, 115, 110, 2, 
            230, 69
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static VariableType findByName(string name) {
            // values() allocates a fresh copy of the 46-element array on each call, so every
            // lookup pays for one array clone. The scan itself only reads.
            VariableType[] array = values();
            int length = array.Length;
            int index = 0;
            while (index < length) {
                VariableType variableType = array[index];
                // Compares against the lookup name, not the enum constant name. Lowercase-first
                // names such as "appDroppedFrames" and names with spaces such as "Render Call
                // Signal" must be passed exactly as written.
                if (java.lang.String.instancehelper_equals(variableType.name, name)) {
                    // Returning on the first hit means that if two constants ever shared a lookup
                    // name, the one with the lower ordinal would shadow the other.
                    return variableType;
                }

                index++;
            }

            // Reached when no constant matched. Callers get the UNKNOWN sentinel instead of null,
            // so they must test for UNKNOWN to detect an unrecognised name.
            return UnknownValue;
        }

        /// <summary>
        /// Returns the lookup name, the same string that toString returns and that findByName
        /// matches against.
        /// </summary>
        public string getName() {
            return name;
        }

        /// <summary>
        /// Returns the unit attached at construction. RUN_TIME_SECONDS, TIME, REAL_TIME_CLOCK,
        /// EVENTS and UNKNOWN report UnitType.UnknownUnit because they go through the four-argument
        /// constructor.
        /// </summary>
        public UnitType getSingleUnitType() {
            return singleUnitType;
        }

        /// <summary>
        /// Main constructor. It passes the constant name and ordinal to java.lang.Enum, which uses
        /// them for name(), ordinal() and ordering, then stores the three payload fields. The
        /// ordinal argument must equal the constant's index in AllValues and its __Enum value, or
        /// ordinal-based code and array position would disagree.
        /// </summary>
        [LineNumberTable(new byte[] {
            49, 106, 103, 136,
            104
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/lang/String;Ljava/lang/String;Lcom/minotec/arielle/monitoring/UnitType;)V")]
        private VariableType(string enumName, int ordinal, string displayName, string variableName, UnitType unitType) : base(enumName, ordinal) {
            uiName = displayName;
            name = variableName;
            singleUnitType = unitType;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns a copy of all constants in ordinal order, so index i holds the constant whose
        /// ordinal is i (for example index 29 is FRAMES_PER_SECOND). Modifying the returned array
        /// does not affect AllValues or later calls.
        /// </summary>
        [LineNumberTable(5)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static VariableType[] values() {
            return (VariableType[])AllValues.Clone();
        }

        /// <summary>
        /// Convenience constructor for constants without a meaningful unit. It chains to the main
        /// constructor with UnitType.UnknownUnit. Five constants use it: UNKNOWN, EVENTS,
        /// RUN_TIME_SECONDS, TIME and REAL_TIME_CLOCK.
        /// </summary>
        [LineNumberTable(new byte[] {
            46, 112
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/lang/String;Ljava/lang/String;)V")]
        private VariableType(string enumName, int ordinal, string displayName, string variableName) : this(enumName, ordinal, displayName, variableName, UnitType.UnknownUnit) {
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Looks up by enum constant name such as "GPU_LOAD" through java.lang.Enum.valueOf, which
        /// throws IllegalArgumentException when nothing matches. That differs from findByName,
        /// which takes lookup names such as "GpuLoad" and returns UNKNOWN on a miss.
        /// </summary>
        [LineNumberTable(5)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static VariableType valueOf(string name) {
            return (VariableType)java.lang.Enum.valueOf(ClassLiteral<VariableType>.Value, name);
        }

        /// <summary>
        /// Returns the human-readable label. Several constants share labels, so it is for display
        /// only.
        /// </summary>
        public string getUiName() {
            return uiName;
        }

        /// <summary>
        /// Overrides the Java string form to return the lookup name rather than the constant name.
        /// CPU_POWER_CONSUMPTION therefore prints as "AllProcessorsPowerConsumption", and
        /// findByName(x.toString()) leads back to x as long as lookup names stay distinct.
        /// </summary>
        public override string toString() {
            return name;
        }

        /// <summary>
        /// Runs once, before first use of the class. It creates the constants in ordinal order,
        /// then builds AllValues and HmdTargetList from them. The two collections must come after
        /// the constants: the array would capture null slots otherwise, and the Guava
        /// ImmutableList.of call rejects null elements.
        /// </summary>
        [LineNumberTable(new byte[] {
            159, 149, 186, 159, 0, 191, 0, 191, 0, 159, 0, 127, 0, 127, 0,
            127, 0, 191, 0, byte.MaxValue, 1, 69, 159, 1, 159, 1, 159, 1, 159, 1, 159, 1, 159, 1,
            159, 1, 159, 1, 191, 1, 127, 1, 127, 1, 127, 1, 191, 1, 155, 127, 1, 159, 1, 123, 123, 155, 127,
            1, 127, 1, 127, 1, 127, 1, 127, 1, 127, 1, 159, 1, 127, 1, 159, 1, 127, 1, 127, 1, 127,
            1, 127, 1, 159, 1, 159, 1, 159, 1, byte.MaxValue, 1, 159, 175, byte.MaxValue, 161, 66,
            160, 88
        })]
        static VariableType() {
            // Ordinal 0 makes UNKNOWN the first element of values(), so a findByName scan checks
            // it before any real measurement.
            UnknownValue = new VariableType("UNKNOWN", 0, "Unknown", "");
            ProcessorCoreClockFrequencyValue = new VariableType("PROCESSOR_CORE_CLOCK_FREQUENCY", 1, "Core Clock", "ProcessorCoreClockFrequency", UnitType.MhzUnit);
            ProcessorCoreTemperatureValue = new VariableType("PROCESSOR_CORE_TEMPERATURE", 2, "Core Temperature", "ProcessorCoreTemperature", UnitType.CelsiusUnit);
            // Example of a lookup name that differs from the constant name. Text naming this
            // variable must use "AllProcessorsPowerConsumption", not "CpuPowerConsumption".
            CpuPowerConsumptionValue = new VariableType("CPU_POWER_CONSUMPTION", 3, "CPU Power Consumption", "AllProcessorsPowerConsumption", UnitType.WattsUnit);
            CpuFrequencyValue = new VariableType("CPU_FREQUENCY", 4, "CPU Frequency", "CpuFrequency", UnitType.MhzUnit);
            // TICK_COUNT, QPF_FREQUENCY and QPF_COUNTER are tagged with MhzUnit here, alongside
            // the clock-frequency constants.
            TickCountValue = new VariableType("TICK_COUNT", 5, "Tick count", "TickCount", UnitType.MhzUnit);
            MultimediaTimeValue = new VariableType("MULTIMEDIA_TIME", 6, "Multimedia time", "MultimediaTime", UnitType.SecondsUnit);
            QpfFrequencyValue = new VariableType("QPF_FREQUENCY", 7, "QPF frequency", "QPFFrequency", UnitType.MhzUnit);
            QpfCounterValue = new VariableType("QPF_COUNTER", 8, "QPF counter", "QPFCounter", UnitType.MhzUnit);
            CpuTemperatureValue = new VariableType("CPU_TEMPERATURE", 9, "CPU Temperature", "CpuTemperature", UnitType.CelsiusUnit);
            GpuCoreClockValue = new VariableType("GPU_CORE_CLOCK", 10, "GPU Clock", "GpuCoreClock", UnitType.MhzUnit);
            GpuMemoryClockValue = new VariableType("GPU_MEMORY_CLOCK", 11, "GPU Ram Clock", "GpuMemoryClock", UnitType.MhzUnit);
            GpuTemperatureValue = new VariableType("GPU_TEMPERATURE", 12, "GPU temp", "GpuTemperature", UnitType.CelsiusUnit);
            GpuLoadValue = new VariableType("GPU_LOAD", 13, "GPU Usage", "GpuLoad", UnitType.PercentageUnit);
            VgaPowerConsumptionValue = new VariableType("VGA_POWER_CONSUMPTION", 14, "VGA Power Consumption", "VgaPowerConsumption", UnitType.WattsUnit);
            VgaVddcValue = new VariableType("VGA_VDDC", 15, "VGA VDDC", "VgaVDDC", UnitType.VoltsUnit);
            VgaFanSpeedRpmValue = new VariableType("VGA_FAN_SPEED_RPM", 16, "VGA Fan Speed RPM", "VgaFanSpeedRPM", UnitType.RevolutionsPerMinuteUnit);
            VgaFanSpeedPercentValue = new VariableType("VGA_FAN_SPEED_PERCENT", 17, "VGA Fan Speed %", "VgaFanSpeedPercent", UnitType.PercentageUnit);
            GpuShaderFrequencyValue = new VariableType("GPU_SHADER_FREQUENCY", 18, "GPU Shader Clock", "GpuShaderFrequency", UnitType.MhzUnit);
            // This constant and the next three use their display label, spaces included, as the
            // lookup name, so findByName needs "Render Call Signal" with the spaces.
            RenderCallSignalValue = new VariableType("RENDER_CALL_SIGNAL", 19, "Render Call Signal", "Render Call Signal", UnitType.MillivoltsUnit);
            MotionSignalValue = new VariableType("MOTION_SIGNAL", 20, "Motion Signal", "Motion Signal", UnitType.MillivoltsUnit);
            DisplayBrightnessValue = new VariableType("DISPLAY_BRIGHTNESS", 21, "Display Brightness", "Display Brightness", UnitType.MillivoltsUnit);
            SerialSignalValue = new VariableType("SERIAL_SIGNAL", 22, "Serial Signal", "Serial Signal", UnitType.MillivoltsUnit);
            // No unit argument, so this goes through the four-argument constructor and receives
            // UnitType.UnknownUnit.
            EventsValue = new VariableType("EVENTS", 23, "Events", "Events");
            CpuTimeValue = new VariableType("CPU_TIME", 24, "CPU Time", "CpuTime", UnitType.SecondsUnit);
            GpuTimeValue = new VariableType("GPU_TIME", 25, "GPU Time", "GpuTime", UnitType.SecondsUnit);
            // These three constants share the display label "Time" but have distinct lookup names
            // "RunTimeSeconds", "Time" and "RTC". Only the lookup name tells them apart.
            RunTimeSecondsValue = new VariableType("RUN_TIME_SECONDS", 26, "Time", "RunTimeSeconds");
            TimeValue = new VariableType("TIME", 27, "Time", "Time");
            RealTimeClockValue = new VariableType("REAL_TIME_CLOCK", 28, "Time", "RTC");
            FramesPerSecondValue = new VariableType("FRAMES_PER_SECOND", 29, "FPS", "FramesPerSecond", UnitType.FramesPerSecondUnit);
            FramesPerSecondTargetValue = new VariableType("FRAMES_PER_SECOND_TARGET", 30, "FPS target", "FramesPerSecondTarget", UnitType.FramesPerSecondUnit);
            // Ordinals 31 to 33 form HmdTargetList. Renumbering or removing them would require
            // updating that list as well.
            FramesPerSecondOculusMinValue = new VariableType("FRAMES_PER_SECOND_OCULUS_MIN", 31, "Minimum spec", "FramesPerSecondOculusMin", UnitType.FramesPerSecondUnit);
            FramesPerSecondOculusRecommendedValue = new VariableType("FRAMES_PER_SECOND_OCULUS_RECOMMENDED", 32, "Oculus recommended spec", "FramesPerSecondOculusRecommended", UnitType.FramesPerSecondUnit);
            FramesPerSecondHtcViveRecommendedValue = new VariableType("FRAMES_PER_SECOND_HTC_VIVE_RECOMMENDED", 33, "HTC Vive recommended spec", "FramesPerSecondHtcViveRecommended", UnitType.FramesPerSecondUnit);
            FramesPerSecondAvgPerLoopValue = new VariableType("FRAMES_PER_SECOND_AVG_PER_LOOP", 34, "FPS avg per loop", "FramesPerSecondAvgPerLoop", UnitType.FramesPerSecondUnit);
            EmulatedFramesPerSecondValue = new VariableType("EMULATED_FRAMES_PER_SECOND", 35, "Emulated FPS", "EmulatedFramesPerSecond", UnitType.FramesPerSecondUnit);
            // The two dropped-frame constants have lookup names starting with a lowercase letter,
            // unlike most others. Because matching is case-sensitive, "AppDroppedFrames" would not
            // find this constant.
            ApplicationDroppedFramesValue = new VariableType("APPLICATION_DROPPED_FRAMES", 36, "Application dropped frames", "appDroppedFrames", UnitType.FramesPerSecondUnit);
            CompositorDroppedFramesValue = new VariableType("COMPOSITOR_DROPPED_FRAMES", 37, "Compositor dropped frames", "compositorDroppedFrames", UnitType.FramesPerSecondUnit);
            // The lookup name "ChargePercentage" differs from the constant name, and the unit is
            // BatteryPercentageUnit rather than the PercentageUnit used by CPU_LOAD.
            BatteryLevelValue = new VariableType("BATTERY_LEVEL", 38, "Battery Level", "ChargePercentage", UnitType.BatteryPercentageUnit);
            CpuLoadValue = new VariableType("CPU_LOAD", 39, "Cpu Load", "CpuLoad", UnitType.PercentageUnit);
            RamLoadValue = new VariableType("RAM_LOAD", 40, "Ram Load", "RamLoad", UnitType.RamPercentageUnit);
            DiskUsageValue = new VariableType("DISK_USAGE", 41, "Disk Usage", "DiskUsage", UnitType.DataRateUnit);
            // This constant and the next two use abbreviated lookup names ("BatTemp",
            // "PowSrcType", "ThermalZoneTemp") that must be matched exactly.
            BatteryTemperatureValue = new VariableType("BATTERY_TEMPERATURE", 42, "Battery Temperature", "BatTemp", UnitType.CelsiusUnit);
            PowerSourceTypeValue = new VariableType("POWER_SOURCE_TYPE", 43, "Power Source Type", "PowSrcType", UnitType.UnitlessUnit);
            ThermalZoneTemperatureValue = new VariableType("THERMAL_ZONE_TEMPERATURE", 44, "Thermal Zone Temperature", "ThermalZoneTemp", UnitType.CelsiusUnit);
            // Highest ordinal, 45. A new constant would take ordinal 46 and be appended after this
            // one in AllValues and __Enum.
            DrawcallsPerFrameValue = new VariableType("DRAWCALLS_PER_FRAME", 45, "Drawcalls per frame", "DrawCallsPerFrame", UnitType.DrawcallsPerFrameUnit);
            // The element order here defines what values() returns. It must equal the ordinals
            // passed above (UnknownValue at 0 through DrawcallsPerFrameValue at 45), because code
            // that indexes values() by ordinal relies on index and ordinal matching.
            AllValues = new[]
            {
                UnknownValue,
                ProcessorCoreClockFrequencyValue,
                ProcessorCoreTemperatureValue,
                CpuPowerConsumptionValue,
                CpuFrequencyValue,
                TickCountValue,
                MultimediaTimeValue,
                QpfFrequencyValue,
                QpfCounterValue,
                CpuTemperatureValue,
                GpuCoreClockValue,
                GpuMemoryClockValue,
                GpuTemperatureValue,
                GpuLoadValue,
                VgaPowerConsumptionValue,
                VgaVddcValue,
                VgaFanSpeedRpmValue,
                VgaFanSpeedPercentValue,
                GpuShaderFrequencyValue,
                RenderCallSignalValue,
                MotionSignalValue,
                DisplayBrightnessValue,
                SerialSignalValue,
                EventsValue,
                CpuTimeValue,
                GpuTimeValue,
                RunTimeSecondsValue,
                TimeValue,
                RealTimeClockValue,
                FramesPerSecondValue,
                FramesPerSecondTargetValue,
                FramesPerSecondOculusMinValue,
                FramesPerSecondOculusRecommendedValue,
                FramesPerSecondHtcViveRecommendedValue,
                FramesPerSecondAvgPerLoopValue,
                EmulatedFramesPerSecondValue,
                ApplicationDroppedFramesValue,
                CompositorDroppedFramesValue,
                BatteryLevelValue,
                CpuLoadValue,
                RamLoadValue,
                DiskUsageValue,
                BatteryTemperatureValue,
                PowerSourceTypeValue,
                ThermalZoneTemperatureValue,
                DrawcallsPerFrameValue
            };
            // Built last, once the three referenced constants exist. ImmutableList.of keeps the
            // given order (31, 32, 33), and the resulting list cannot be modified by callers.
            HmdTargetList = ImmutableList.of(
                FramesPerSecondOculusMinValue, 
                FramesPerSecondOculusRecommendedValue, 
                FramesPerSecondHtcViveRecommendedValue
            );
        }

        /// <summary>
        /// Each public property below returns its internal field under the enum constant name. This
        /// gives .NET callers outside the assembly the same identities that the static constructor
        /// created. They return the field at call time, which is already set because the static
        /// constructor runs before any static member is accessed.
        /// </summary>
        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType UNKNOWN {
            [HideFromJava]
            get => UnknownValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType PROCESSOR_CORE_CLOCK_FREQUENCY {
            [HideFromJava]
            get => ProcessorCoreClockFrequencyValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType PROCESSOR_CORE_TEMPERATURE {
            [HideFromJava]
            get => ProcessorCoreTemperatureValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType CPU_POWER_CONSUMPTION {
            [HideFromJava]
            get => CpuPowerConsumptionValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType CPU_FREQUENCY {
            [HideFromJava]
            get => CpuFrequencyValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType TICK_COUNT {
            [HideFromJava]
            get => TickCountValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType MULTIMEDIA_TIME {
            [HideFromJava]
            get => MultimediaTimeValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType QPF_FREQUENCY {
            [HideFromJava]
            get => QpfFrequencyValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType QPF_COUNTER {
            [HideFromJava]
            get => QpfCounterValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType CPU_TEMPERATURE {
            [HideFromJava]
            get => CpuTemperatureValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType GPU_CORE_CLOCK {
            [HideFromJava]
            get => GpuCoreClockValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType GPU_MEMORY_CLOCK {
            [HideFromJava]
            get => GpuMemoryClockValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType GPU_TEMPERATURE {
            [HideFromJava]
            get => GpuTemperatureValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType GPU_LOAD {
            [HideFromJava]
            get => GpuLoadValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType VGA_POWER_CONSUMPTION {
            [HideFromJava]
            get => VgaPowerConsumptionValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType VGA_VDDC {
            [HideFromJava]
            get => VgaVddcValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType VGA_FAN_SPEED_RPM {
            [HideFromJava]
            get => VgaFanSpeedRpmValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType VGA_FAN_SPEED_PERCENT {
            [HideFromJava]
            get => VgaFanSpeedPercentValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType GPU_SHADER_FREQUENCY {
            [HideFromJava]
            get => GpuShaderFrequencyValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType RENDER_CALL_SIGNAL {
            [HideFromJava]
            get => RenderCallSignalValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType MOTION_SIGNAL {
            [HideFromJava]
            get => MotionSignalValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType DISPLAY_BRIGHTNESS {
            [HideFromJava]
            get => DisplayBrightnessValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType SERIAL_SIGNAL {
            [HideFromJava]
            get => SerialSignalValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType EVENTS {
            [HideFromJava]
            get => EventsValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType CPU_TIME {
            [HideFromJava]
            get => CpuTimeValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType GPU_TIME {
            [HideFromJava]
            get => GpuTimeValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType RUN_TIME_SECONDS {
            [HideFromJava]
            get => RunTimeSecondsValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType TIME {
            [HideFromJava]
            get => TimeValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType REAL_TIME_CLOCK {
            [HideFromJava]
            get => RealTimeClockValue;
        }

        /// <summary>
        /// Ordinal 29. The six constants from here through EMULATED_FRAMES_PER_SECOND, and the two
        /// dropped-frame ones after it, all use FramesPerSecondUnit.
        /// </summary>
        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType FRAMES_PER_SECOND {
            [HideFromJava]
            get => FramesPerSecondValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType FRAMES_PER_SECOND_TARGET {
            [HideFromJava]
            get => FramesPerSecondTargetValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType FRAMES_PER_SECOND_OCULUS_MIN {
            [HideFromJava]
            get => FramesPerSecondOculusMinValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType FRAMES_PER_SECOND_OCULUS_RECOMMENDED {
            [HideFromJava]
            get => FramesPerSecondOculusRecommendedValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType FRAMES_PER_SECOND_HTC_VIVE_RECOMMENDED {
            [HideFromJava]
            get => FramesPerSecondHtcViveRecommendedValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType FRAMES_PER_SECOND_AVG_PER_LOOP {
            [HideFromJava]
            get => FramesPerSecondAvgPerLoopValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType EMULATED_FRAMES_PER_SECOND {
            [HideFromJava]
            get => EmulatedFramesPerSecondValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType APPLICATION_DROPPED_FRAMES {
            [HideFromJava]
            get => ApplicationDroppedFramesValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType COMPOSITOR_DROPPED_FRAMES {
            [HideFromJava]
            get => CompositorDroppedFramesValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType BATTERY_LEVEL {
            [HideFromJava]
            get => BatteryLevelValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType CPU_LOAD {
            [HideFromJava]
            get => CpuLoadValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType RAM_LOAD {
            [HideFromJava]
            get => RamLoadValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType DISK_USAGE {
            [HideFromJava]
            get => DiskUsageValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType BATTERY_TEMPERATURE {
            [HideFromJava]
            get => BatteryTemperatureValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType POWER_SOURCE_TYPE {
            [HideFromJava]
            get => PowerSourceTypeValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType THERMAL_ZONE_TEMPERATURE {
            [HideFromJava]
            get => ThermalZoneTemperatureValue;
        }

        [Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static VariableType DRAWCALLS_PER_FRAME {
            [HideFromJava]
            get => DrawcallsPerFrameValue;
        }

        /// <summary>
        /// Public read-only view of HmdTargetList: the three constants at ordinals 31, 32 and 33,
        /// in that order. The returned list is immutable, so callers that need to change it must
        /// copy it first.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ImmutableList VRMarkHmdTargets {
            [HideFromJava]
            get => HmdTargetList;
        }

        /// <summary>
        /// Plain .NET enum whose numeric values mirror the ordinals given to the constructor, for
        /// example CPU_LOAD = 39. It stays correct only while each value equals the ordinal of the
        /// same-named constant. Converting between the two relies on that equality.
        /// </summary>
        [Serializable]
        [HideFromJava]
        public enum __Enum {
            /// <summary>
            /// Starts at 0 like UNKNOWN's ordinal. Every following member must keep the same number
            /// as its counterpart in the static constructor.
            /// </summary>
            UNKNOWN = 0,
            PROCESSOR_CORE_CLOCK_FREQUENCY = 1,
            PROCESSOR_CORE_TEMPERATURE = 2,
            CPU_POWER_CONSUMPTION = 3,
            CPU_FREQUENCY = 4,
            TICK_COUNT = 5,
            MULTIMEDIA_TIME = 6,
            QPF_FREQUENCY = 7,
            QPF_COUNTER = 8,
            CPU_TEMPERATURE = 9,
            GPU_CORE_CLOCK = 10,
            GPU_MEMORY_CLOCK = 11,
            GPU_TEMPERATURE = 12,
            GPU_LOAD = 13,
            VGA_POWER_CONSUMPTION = 14,
            VGA_VDDC = 15,
            VGA_FAN_SPEED_RPM = 16,
            VGA_FAN_SPEED_PERCENT = 17,
            GPU_SHADER_FREQUENCY = 18,
            RENDER_CALL_SIGNAL = 19,
            MOTION_SIGNAL = 20,
            DISPLAY_BRIGHTNESS = 21,
            SERIAL_SIGNAL = 22,
            EVENTS = 23,
            CPU_TIME = 24,
            GPU_TIME = 25,
            RUN_TIME_SECONDS = 26,
            TIME = 27,
            REAL_TIME_CLOCK = 28,
            FRAMES_PER_SECOND = 29,
            FRAMES_PER_SECOND_TARGET = 30,
            FRAMES_PER_SECOND_OCULUS_MIN = 31,
            FRAMES_PER_SECOND_OCULUS_RECOMMENDED = 32,
            FRAMES_PER_SECOND_HTC_VIVE_RECOMMENDED = 33,
            FRAMES_PER_SECOND_AVG_PER_LOOP = 34,
            EMULATED_FRAMES_PER_SECOND = 35,
            APPLICATION_DROPPED_FRAMES = 36,
            COMPOSITOR_DROPPED_FRAMES = 37,
            BATTERY_LEVEL = 38,
            CPU_LOAD = 39,
            RAM_LOAD = 40,
            DISK_USAGE = 41,
            BATTERY_TEMPERATURE = 42,
            POWER_SOURCE_TYPE = 43,
            THERMAL_ZONE_TEMPERATURE = 44,
            /// <summary>
            /// Last member, 45, matching DRAWCALLS_PER_FRAME's ordinal and the final index of
            /// AllValues.
            /// </summary>
            DRAWCALLS_PER_FRAME = 45
        }
    }
}
