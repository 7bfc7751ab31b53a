/*
 * Holds one processor's identity and capability data: core and thread counts, name and family or
 * model codes, package and specification, cache and voltage values, stock and maximum clock,
 * process size, feature flags, instruction list and a per-core list. The full constructor stores
 * every value as given and the getters return them unchanged, so the object stays fixed after
 * construction. The no-argument constructor gives a neutral instance with zeros, empty strings and
 * an empty list for code that needs a placeholder.
 */
using com.google.common.collect;
using java.util;

namespace com.minotec.arielle.model.si
{
    public class CpuIdProcessorXmlModel : java.lang.Object
    {
        /// <summary>
        /// Core and thread counts are plain ints with no range check; the default instance reports
        /// 0 for both.
        /// </summary>
        private readonly int coreCount;

        private readonly int threadCount;

        private readonly string processorName;

        private readonly string processorFamily;

        private readonly string processorExtendedFamily;

        private readonly string processorModel;

        private readonly string processorExtendedModel;

        private readonly string processorSteppingId;

        private readonly string processorCodeName;

        private readonly string processorPackage;

        private readonly string processorSpecification;

        private readonly string maxCacheLevel;

        private readonly string voltageId;

        /// <summary>
        /// Both clock frequencies are ints, not strings like most other fields, so the default
        /// instance reports 0 rather than "".
        /// </summary>
        private readonly int stockClockFrequency;

        private readonly int maxClockFrequency;

        private readonly string manufacturingProcess;

        /// <summary>
        /// The virtualization and hyper-threading flags are kept as strings and are never parsed
        /// here, so their meaning depends on the text the caller stores.
        /// </summary>
        private readonly string virtualTechnologyEnabled;

        private readonly string hyperThreadingEnabled;

        private readonly string instructions;

        /// <summary>
        /// Raw java.util.List with no element type fixed in this class; the constructor stores the
        /// reference it receives.
        /// </summary>
        private readonly List cores;

        public virtual string getProcessorSpecification()
        {
            return processorSpecification;
        }

        public virtual int getStockClockFrequency()
        {
            return stockClockFrequency;
        }

        /// <summary>
        /// Returns the stored list object itself, not a copy, so a mutable list passed to the
        /// constructor can still be changed through this getter and the change shows in this model.
        /// </summary>
        public virtual List getCores()
        {
            return cores;
        }

        public virtual int getCoreCount()
        {
            return coreCount;
        }

        public virtual int getThreadCount()
        {
            return threadCount;
        }

        public virtual int getMaxClockFrequency()
        {
            return maxClockFrequency;
        }

        public virtual string getProcessorPackage()
        {
            return processorPackage;
        }

        /// <summary>
        /// The cast to List matches the constructor parameter type; the empty Guava ImmutableList
        /// means the default instance's cores list rejects add or remove calls with
        /// UnsupportedOperationException.
        /// </summary>
        public CpuIdProcessorXmlModel()
          : this(0, 0, "", "", "", "", "", "", "", "", "", "", "", 0, 0, "", "", "", "", (List)ImmutableList.of())
        {
        }

        /// <summary>
        /// Twenty positional parameters, most of them strings, so two of the same type can be
        /// swapped without a compile error; after the two counts come the eleven descriptive
        /// strings, then the stock and maximum clock ints, then the process, the two flags, the
        /// instructions and the cores list.
        /// </summary>
        public CpuIdProcessorXmlModel(int coreCount, int threadCount, string processorName, string processorFamily, string processorExtendedFamily, string processorModel, string processorExtendedModel, string processorSteppingId, string processorCodeName, string processorPackage, string processorSpecification, string maxCacheLevel, string voltageId, int stockClockFrequency, int maxClockFrequency, string manufacturingProcess, string virtualTechnologyEnabled, string hyperThreadingEnabled, string instructions, List cores)
        {
            this.coreCount = coreCount;
            this.threadCount = threadCount;
            this.processorName = processorName;
            this.processorFamily = processorFamily;
            this.processorExtendedFamily = processorExtendedFamily;
            this.processorModel = processorModel;
            this.processorExtendedModel = processorExtendedModel;
            this.processorSteppingId = processorSteppingId;
            this.processorCodeName = processorCodeName;
            this.processorPackage = processorPackage;
            this.processorSpecification = processorSpecification;
            this.maxCacheLevel = maxCacheLevel;
            this.voltageId = voltageId;
            this.stockClockFrequency = stockClockFrequency;
            this.maxClockFrequency = maxClockFrequency;
            this.manufacturingProcess = manufacturingProcess;
            this.virtualTechnologyEnabled = virtualTechnologyEnabled;
            this.hyperThreadingEnabled = hyperThreadingEnabled;
            this.instructions = instructions;
            this.cores = cores;
        }

        public virtual string getProcessorName()
        {
            return processorName;
        }

        public virtual string getProcessorFamily()
        {
            return processorFamily;
        }

        public virtual string getProcessorExtendedFamily()
        {
            return processorExtendedFamily;
        }

        public virtual string getProcessorModel()
        {
            return processorModel;
        }

        public virtual string getProcessorExtendedModel()
        {
            return processorExtendedModel;
        }

        public virtual string getProcessorSteppingId()
        {
            return processorSteppingId;
        }

        public virtual string getProcessorCodeName()
        {
            return processorCodeName;
        }

        public virtual string getMaxCacheLevel()
        {
            return maxCacheLevel;
        }

        public virtual string getVoltageId()
        {
            return voltageId;
        }

        public virtual string getManufacturingProcess()
        {
            return manufacturingProcess;
        }

        public virtual string getVirtualTechnologyEnabled()
        {
            return virtualTechnologyEnabled;
        }

        public virtual string getHyperThreadingEnabled()
        {
            return hyperThreadingEnabled;
        }

        public virtual string getInstructions()
        {
            return instructions;
        }
    }
}
