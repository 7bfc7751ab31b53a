/*
 * Gathers a full system snapshot: a Version, operating-system details, an immutable list of
 * storage devices, and CPU, GPU and power-scheme sections. The main constructor rejects any null
 * part, so every getter returns a non-null object. The parameterless constructor fills each part
 * with its own empty default, and the static constructor builds one such empty snapshot as
 * EMPTY_INSTANCE. getSystemDrive treats the first listed device as the system drive and is left
 * out of JSON output, while isValid defers entirely to the Version.
 */
using HideFromJavaAttribute = IKVM.Attributes.HideFromJavaAttribute;
using JsonIgnoreAttribute = com.fasterxml.jackson.annotation.JsonIgnoreAttribute;
using LineNumberTableAttribute = IKVM.Attributes.LineNumberTableAttribute;
using Modifiers = IKVM.Attributes.Modifiers;
using ModifiersAttribute = IKVM.Attributes.ModifiersAttribute;
using SignatureAttribute = IKVM.Attributes.SignatureAttribute;
using System.Runtime.CompilerServices;
using ImmutableList = com.google.common.collect.ImmutableList;

namespace com.minotec.arielle.model.si
{
    public class SystemInfoXmlModel : java.lang.Object
    {
        /// <summary>
        /// Shared empty snapshot with no storage devices, so calling getSystemDrive on it returns
        /// StorageDeviceXmlModel.EmptyDevice.
        /// </summary>
        internal static SystemInfoXmlModel EmptyInfo;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private Version version;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private OperatingSystemInfoXmlModel operatingSystemInfo;
        /// <summary>
        /// Kept as a Guava ImmutableList, so the list that getStorageDevices returns rejects any
        /// change with UnsupportedOperationException.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/si/StorageDeviceXmlModel;>;")]
        private ImmutableList storageDevices;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private CpuIdInfoXmlModel cpuIdInfo;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private GpuzInfoXmlModel gpuZInfo;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private PowerSchemeXmlModel powerSchemeInfo;

        [SpecialName]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitializeSystemInfo()
        {
        }

        public virtual GpuzInfoXmlModel getGpuZInfo()
        {
            return gpuZInfo;
        }

        public virtual CpuIdInfoXmlModel getCpuIdInfo()
        {
            return cpuIdInfo;
        }

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/model/si/StorageDeviceXmlModel;>;")]
        public virtual java.util.List getStorageDevices()
        {
            return storageDevices;
        }

        public virtual OperatingSystemInfoXmlModel getOperatingSystemInfo()
        {
            return operatingSystemInfo;
        }

        /// <summary>
        /// Takes the device at index 0 as the system drive, so the order in which the list was
        /// built matters. An empty list yields the shared empty device rather than null or an
        /// exception. JsonIgnore stops Jackson from writing it as an extra property, since it only
        /// repeats data already in storageDevices.
        /// </summary>
        [JsonIgnore]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 36, 110, 146 })]
        public virtual StorageDeviceXmlModel getSystemDrive()
        {
            if (storageDevices.size() > 0)
            {
                return (StorageDeviceXmlModel)getStorageDevices().get(0);
            }
            return StorageDeviceXmlModel.EmptyDevice;
        }

        public virtual PowerSchemeXmlModel getPowerSchemeInfo()
        {
            return powerSchemeInfo;
        }

        /// <summary>
        /// Validity depends only on the version; the other sections are not checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(94)]
        public virtual bool isValid()
        {
            return version.isValid();
        }

        public virtual Version getVersion()
        {
            return version;
        }

        /// <summary>
        /// Guava's checkNotNull throws NullPointerException on a null argument before any field is
        /// assigned, so no partly filled instance is ever produced.
        /// </summary>
        [Signature("(Lcom/minotec/arielle/model/Version;Lcom/minotec/arielle/model/si/OperatingSystemInfoXmlModel;Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/si/StorageDeviceXmlModel;>;Lcom/minotec/arielle/model/si/CpuIdInfoXmlModel;Lcom/minotec/arielle/model/si/GpuzInfoXmlModel;Lcom/minotec/arielle/model/si/PowerSchemeXmlModel;)V")]
        [LineNumberTable(new byte[] { 159, 182, 104, 103, 103, 103, 104, 104, 104, 103, 103, 103, 104, 104, 104 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SystemInfoXmlModel(Version version, OperatingSystemInfoXmlModel operatingSystemInfo, ImmutableList storageDevices, CpuIdInfoXmlModel cpuIdInfo, GpuzInfoXmlModel gpuZInfo, PowerSchemeXmlModel powerSchemeInfo)
        {
            com.google.common.@base.Preconditions.checkNotNull(version);
            com.google.common.@base.Preconditions.checkNotNull(operatingSystemInfo);
            com.google.common.@base.Preconditions.checkNotNull(storageDevices);
            com.google.common.@base.Preconditions.checkNotNull(cpuIdInfo);
            com.google.common.@base.Preconditions.checkNotNull(gpuZInfo);
            com.google.common.@base.Preconditions.checkNotNull(powerSchemeInfo);
            this.version = version;
            this.operatingSystemInfo = operatingSystemInfo;
            this.storageDevices = storageDevices;
            this.cpuIdInfo = cpuIdInfo;
            this.gpuZInfo = gpuZInfo;
            this.powerSchemeInfo = powerSchemeInfo;
        }

        /// <summary>
        /// Builds every part from its own parameterless constructor plus an empty ImmutableList, so
        /// the result has no storage devices and placeholder values throughout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 6, 127, 7 })]
        public SystemInfoXmlModel()
            : this(new Version(), new OperatingSystemInfoXmlModel(), com.google.common.collect.ImmutableList.of(), new CpuIdInfoXmlModel(), new GpuzInfoXmlModel(), new PowerSchemeXmlModel())
        {
        }

        /// <summary>
        /// Creates EmptyInfo once by running the parameterless constructor, which in turn relies on
        /// the default constructors of the other model types.
        /// </summary>
        [LineNumberTable(31)]
        static SystemInfoXmlModel()
        {
            EmptyInfo = new SystemInfoXmlModel();
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static SystemInfoXmlModel EMPTY_INSTANCE
        {
            [HideFromJava]
            get
            {
                return EmptyInfo;
            }
        }
    }
}
