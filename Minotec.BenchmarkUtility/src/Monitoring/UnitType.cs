/*
 * Defines the closed set of measurement units as singletons. The private constructor allows no
 * other instances, so units are compared by reference.
 */
namespace Minotec.BenchmarkUtility.Monitoring
{
    public class UnitType
    {
        public static readonly UnitType Celsius = new UnitType("Temp", "Celsius");
        public static readonly UnitType FramesPerSecond = new UnitType("FPS", "FramesPerSecond");
        public static readonly UnitType Mhz = new UnitType("Mhz", "Mhz");
        public static readonly UnitType Percentage = new UnitType("%", "Percentage");
        public static readonly UnitType RevolutionsPerMinute = new UnitType("RPM", "RevolutionsPerMinute");
        public static readonly UnitType Seconds = new UnitType("s", "Seconds");
        public static readonly UnitType Unknown = new UnitType("Unknown", string.Empty);
        public static readonly UnitType Volts = new UnitType("V", "Volts");
        public static readonly UnitType Watts = new UnitType("W", "Watts");

        /// <summary>
        /// Name is the full identifier returned by ToString, while UiName is the short label. For
        /// example, Celsius has Name "Celsius" and UiName "Temp". Unknown has an empty Name.
        /// </summary>
        public readonly string Name;
        public readonly string UiName;

        private UnitType(string uiName, string name)
        {
            UiName = uiName;
            Name = name;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
