// Stand-in for java.util.Locale over System.Globalization.CultureInfo (ROOT is the invariant culture).
using System.Globalization;

namespace java.util
{
    public sealed class Locale : java.lang.Object
    {
        public static readonly Locale ROOT = new Locale(CultureInfo.InvariantCulture);

        public static readonly Locale ENGLISH = new Locale(CultureInfo.GetCultureInfo("en"));

        private readonly CultureInfo culture;

        private Locale(CultureInfo culture)
        {
            this.culture = culture;
        }

        public static Locale getDefault()
        {
            return new Locale(CultureInfo.CurrentCulture);
        }

        /// <summary>The .NET culture this locale stands for.</summary>
        public CultureInfo toCultureInfo()
        {
            return culture;
        }

        public override bool equals(object obj)
        {
            return obj is Locale other && other.culture.Name == culture.Name;
        }

        public override int hashCode()
        {
            return java.lang.String.instancehelper_hashCode(culture.Name);
        }

        public override string toString()
        {
            // Java puts a script after "_#" ("sr_RS_#Latn"). This stub keeps the .NET order,
            // giving "sr_Latn_RS".
            return culture.Name.Replace('-', '_');
        }
    }
}
