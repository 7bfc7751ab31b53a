/*
 * Holds one snapshot of firmware and board identity: BIOS vendor, version and date, mainboard
 * vendor and model, north bridge vendor and model, and the system product name. Every field is set
 * once by the full constructor and then only read back through the getters, so an instance cannot
 * change after it is built. No value is checked or trimmed, so a null passed in comes back as
 * null.
 */
namespace com.minotec.arielle.model.si
{
    public class CpuIdMotherboardXmlModel : java.lang.Object
    {
        private readonly string biosVendor;

        private readonly string biosVersion;

        private readonly string biosDate;

        private readonly string mainboardVendor;

        private readonly string mainboardModel;

        private readonly string northBridgeVendor;

        private readonly string northBridgeModel;

        private readonly string systemProductName;

        public virtual string getMainboardVendor()
        {
            return mainboardVendor;
        }

        public virtual string getMainboardModel()
        {
            return mainboardModel;
        }

        public virtual string getBiosVendor()
        {
            return biosVendor;
        }

        public virtual string getBiosVersion()
        {
            return biosVersion;
        }

        /// <summary>
        /// Fills all eight fields with empty strings rather than null, so callers that read an
        /// unset model get "" from every getter.
        /// </summary>
        public CpuIdMotherboardXmlModel()
          : this("", "", "", "", "", "", "", "")
        {
        }

        /// <summary>
        /// Arguments are positional and all strings, so swapping two of them still compiles; the
        /// order is BIOS vendor, version, date, mainboard vendor, model, north bridge vendor,
        /// model, product name.
        /// </summary>
        public CpuIdMotherboardXmlModel(string biosVendor, string biosVersion, string biosDate, string mainboardVendor, string mainboardModel, string northBridgeVendor, string northBridgeModel, string systemProductName)
        {
            this.biosVendor = biosVendor;
            this.biosVersion = biosVersion;
            this.biosDate = biosDate;
            this.mainboardVendor = mainboardVendor;
            this.mainboardModel = mainboardModel;
            this.northBridgeVendor = northBridgeVendor;
            this.northBridgeModel = northBridgeModel;
            this.systemProductName = systemProductName;
        }

        public virtual string getBiosDate()
        {
            return biosDate;
        }

        public virtual string getNorthBridgeVendor()
        {
            return northBridgeVendor;
        }

        public virtual string getNorthBridgeModel()
        {
            return northBridgeModel;
        }

        public virtual string getSystemProductName()
        {
            return systemProductName;
        }
    }
}
