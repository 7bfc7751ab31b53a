/*
 * Describes one memory module read from SPD data: manufacturer, specification text, size, type
 * code, marketing frequency and maximum transfer rate, all kept as strings. The values are fixed
 * at construction and read back through getters. toString turns the numeric type code into a
 * memory-type label and joins it with the other fields into one line of text, using parseTypeCode
 * so that a type string that is not a number is labelled rather than throwing.
 */
using java.lang;

namespace com.minotec.arielle.model.si
{
    public class CpuIdSpdModuleXmlModel : java.lang.Object
    {
        private readonly string manufacturer;

        private readonly string moduleSpecification;

        private readonly string moduleSize;

        private readonly string moduleType;

        private readonly string marketingFrequency;

        private readonly string maxTransferRate;

        public virtual string getModuleSize()
        {
            return moduleSize;
        }

        public virtual string getModuleType()
        {
            return moduleType;
        }

        public virtual string getManufacturer()
        {
            return manufacturer;
        }

        public virtual string getMarketingFrequency()
        {
            return marketingFrequency;
        }

        public virtual string getMaxTransferRate()
        {
            return maxTransferRate;
        }

        public CpuIdSpdModuleXmlModel(string manufacturer, string moduleSpecification, string moduleSize, string moduleType, string marketingFrequency, string maxTransferRate)
        {
            this.manufacturer = manufacturer;
            this.moduleSpecification = moduleSpecification;
            this.moduleSize = moduleSize;
            this.moduleType = moduleType;
            this.marketingFrequency = marketingFrequency;
            this.maxTransferRate = maxTransferRate;
        }

        /// <summary>
        /// Default has empty strings, not null. toString parses moduleType as an integer, and
        /// an empty or non-numeric string is labelled "UNKNOWN", so a default module prints.
        /// </summary>
        public CpuIdSpdModuleXmlModel()
          : this("", "", "", "", "", "")
        {
        }

        public virtual string getModuleSpecification()
        {
            return moduleSpecification;
        }

        /// <summary>
        /// Integer.parseInt throws NumberFormatException for "", for text with letters and for
        /// values outside the int range; the catch turns all of these into -1, which matches no
        /// case in toString and so lands on "UNKNOWN".
        /// </summary>
        private static int parseTypeCode(string value)
        {
            try
            {
                return Integer.parseInt(value);
            }
            catch (NumberFormatException)
            {
                return -1;
            }
        }

        public override string toString()
        {
            string str = "";
            // A null type skips the lookup and leaves the label empty; a non-numeric string gets
            // the label "UNKNOWN".
            if (moduleType != null)
            {
                // Only codes 1 to 9 get a named label; any other number, such as 0, 10 or the -1
                // from a failed parse, falls to the default branch.
                switch (parseTypeCode(moduleType))
                {
                    case 1:
                        str = "SPM";
                        break;
                    case 2:
                        str = "RDRAM";
                        break;
                    case 3:
                        str = "EDO";
                        break;
                    case 4:
                        str = "FPM";
                        break;
                    case 5:
                        str = "SDRAM";
                        break;
                    case 6:
                        str = "DDR";
                        break;
                    case 7:
                        str = "DDR2";
                        break;
                    case 8:
                        str = "DDR2";
                        break;
                    case 9:
                        str = "DDR3";
                        break;
                    default:
                        str = "UNKNOWN";
                        break;
                }
            }
            // Fields are placed in a fixed pattern: manufacturer, size with "MB", type label,
            // specification in brackets, frequency with "MHz" and rate with "MB/s". For example
            // type "9", size "4096", frequency "800" and rate "12800" give "<maker> 4096MB DDR3
            // (<spec>) 800MHz 12800MB/s". A null field prints as "null", since Java's
            // String.format does that for %s.
            return java.lang.String.format("%s %sMB %s (%s) %sMHz %sMB/s", new object[] { manufacturer, moduleSize, str, moduleSpecification,
                marketingFrequency, maxTransferRate });
        }
    }
}
