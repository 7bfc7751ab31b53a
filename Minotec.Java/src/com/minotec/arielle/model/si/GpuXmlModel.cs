/*
 * Holds one graphics card's details: card, chip and vendor names, memory size, free size and type,
 * process size, current and default clocks for core, boost, memory and shader, driver version and
 * date, multi-GPU status and the attached displays. All fields are set by a constructor and only
 * read afterwards. A single shared empty instance is built when the class is first used and is
 * what GpuzInfoXmlModel hands out when it has no cards. An obsolete constructor without the
 * free-memory argument is kept alongside the current one and sets that field to "".
 */
using System;
using com.google.common.collect;
using java.util;

namespace com.minotec.arielle.model.si
{
    public class GpuXmlModel : java.lang.Object
    {
        /// <summary>
        /// Shared empty model created by the static constructor; it is an internal static field
        /// rather than readonly, and EMPTY_INSTANCE and GpuzInfoXmlModel both read it, so they
        /// return the same object.
        /// </summary>
        internal static GpuXmlModel EmptyGpu;

        private readonly string cardName;

        private readonly string gpuName;

        private readonly string vendorName;

        private readonly string memSize;

        private readonly string availableMemSize;

        private readonly string memType;

        private readonly string processSize;

        private readonly string clockGpu;

        private readonly string clockGpuDefault;

        private readonly string clockMem;

        private readonly string clockMemDefault;

        private readonly string clockShader;

        private readonly string clockShaderDefault;

        private readonly string driverVer;

        private readonly string driverDate;

        private readonly string multiGpuStatus;

        private readonly string clockBoost;

        private readonly string clockBoostDefault;

        private readonly List displays;

        /// <summary>
        /// Runs once before the class is first used, so EmptyGpu is ready before any code reads
        /// EMPTY_INSTANCE or calls getFirstGpu.
        /// </summary>
        static GpuXmlModel()
        {
            GpuXmlModel.EmptyGpu = new GpuXmlModel();
        }

        /// <summary>
        /// Returns the same shared instance on every call, with all strings empty and an empty
        /// displays list, so callers should not treat it as a fresh object of their own.
        /// </summary>
        public static GpuXmlModel EMPTY_INSTANCE
        {
            get { return GpuXmlModel.EmptyGpu; }
        }

        public virtual string getCardName()
        {
            return cardName;
        }

        public virtual string getVendorName()
        {
            return vendorName;
        }

        public virtual string getMemSize()
        {
            return memSize;
        }

        public virtual string getMemType()
        {
            return memType;
        }

        public virtual string getAvailableMemSize()
        {
            return availableMemSize;
        }

        public virtual string getClockGpu()
        {
            return clockGpu;
        }

        public virtual string getClockGpuDefault()
        {
            return clockGpuDefault;
        }

        /// <summary>
        /// Returns the same clockBoost field as getClockBoost, and getBoostClockGpuDefault below
        /// mirrors getClockBoostDefault in the same way.
        /// </summary>
        public virtual string getBoostClockGpu()
        {
            return clockBoost;
        }

        public virtual string getBoostClockGpuDefault()
        {
            return clockBoostDefault;
        }

        public virtual string getClockMem()
        {
            return clockMem;
        }

        public virtual string getClockMemDefault()
        {
            return clockMemDefault;
        }

        public virtual string getDriverVer()
        {
            return driverVer;
        }

        public virtual List getDisplays()
        {
            return displays;
        }

        /// <summary>
        /// Parameter order differs from the order of the assignments: after clockGpuDefault come
        /// clockBoost and clockBoostDefault, then clockMem, clockMemDefault and the shader clocks.
        /// All but the last parameter are strings, so a swapped pair still compiles; displays is
        /// stored by reference, not copied.
        /// </summary>
        public GpuXmlModel(string cardName, string gpuName, string vendorName, string memSize, string availableMemSize, string memType, string processSize, string clockGpu, string clockGpuDefault, string clockBoost, string clockBoostDefault, string clockMem, string clockMemDefault, string clockShader, string clockShaderDefault, string driverVer, string driverDate, string multiGpuStatus, List displays)
        {
            this.cardName = cardName;
            this.gpuName = gpuName;
            this.vendorName = vendorName;
            this.memSize = memSize;
            this.availableMemSize = availableMemSize;
            this.memType = memType;
            this.processSize = processSize;
            this.clockGpu = clockGpu;
            this.clockGpuDefault = clockGpuDefault;
            this.clockMem = clockMem;
            this.clockMemDefault = clockMemDefault;
            this.clockShader = clockShader;
            this.clockShaderDefault = clockShaderDefault;
            this.driverVer = driverVer;
            this.driverDate = driverDate;
            this.multiGpuStatus = multiGpuStatus;
            this.clockBoost = clockBoost;
            this.clockBoostDefault = clockBoostDefault;
            this.displays = displays;
        }

        /// <summary>
        /// Empty strings for all eighteen text fields and an empty Guava ImmutableList for
        /// displays; this is the constructor the static EmptyGpu is built with.
        /// </summary>
        public GpuXmlModel()
          : this("", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", (List)ImmutableList.of())
        {
        }

        /// <summary>
        /// Same order as the current constructor but without availableMemSize between memSize and
        /// memType, so a call written for one signature does not bind to the other.
        /// </summary>
        [Obsolete]
        public GpuXmlModel(string cardName, string gpuName, string vendorName, string memSize, string memType, string processSize, string clockGpu, string clockGpuDefault, string clockBoost, string clockBoostDefault, string clockMem, string clockMemDefault, string clockShader, string clockShaderDefault, string driverVer, string driverDate, string multiGpuStatus, List displays)
        {
            this.cardName = cardName;
            this.gpuName = gpuName;
            this.vendorName = vendorName;
            this.memSize = memSize;
            this.memType = memType;
            this.processSize = processSize;
            this.clockGpu = clockGpu;
            this.clockGpuDefault = clockGpuDefault;
            this.clockBoost = clockBoost;
            this.clockBoostDefault = clockBoostDefault;
            this.clockMem = clockMem;
            this.clockMemDefault = clockMemDefault;
            this.clockShader = clockShader;
            this.clockShaderDefault = clockShaderDefault;
            this.driverVer = driverVer;
            this.driverDate = driverDate;
            this.multiGpuStatus = multiGpuStatus;
            this.displays = displays;
            // The readonly field would otherwise stay null, so it is set to "" to match what the
            // default constructor gives.
            availableMemSize = "";
        }

        public virtual string getGpuName()
        {
            return gpuName;
        }

        public virtual string getProcessSize()
        {
            return processSize;
        }

        public virtual string getClockShader()
        {
            return clockShader;
        }

        public virtual string getClockShaderDefault()
        {
            return clockShaderDefault;
        }

        public virtual string getDriverDate()
        {
            return driverDate;
        }

        public virtual string getMultiGpuStatus()
        {
            return multiGpuStatus;
        }

        public virtual string getClockBoost()
        {
            return clockBoost;
        }

        public virtual string getClockBoostDefault()
        {
            return clockBoostDefault;
        }
    }
}
