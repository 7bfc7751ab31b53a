/*
 * Describes one storage device as an immutable record of name, model, capacity and two write-cache
 * flags. The static constructor creates a shared EMPTY_INSTANCE with empty strings, false flags
 * and zero size. SystemInfoXmlModel.getSystemDrive returns that instance when its device list is
 * empty. toString reports only the name and size.
 */
using HideFromJavaAttribute = IKVM.Attributes.HideFromJavaAttribute;
using LineNumberTableAttribute = IKVM.Attributes.LineNumberTableAttribute;
using Modifiers = IKVM.Attributes.Modifiers;
using ModifiersAttribute = IKVM.Attributes.ModifiersAttribute;
using Objects = com.google.common.@base.Objects;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model.si
{
    public class StorageDeviceXmlModel : java.lang.Object
    {
        /// <summary>
        /// Single shared empty device; getSystemDrive returns this same object every time the
        /// device list is empty.
        /// </summary>
        internal static StorageDeviceXmlModel EmptyDevice;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string name;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private long sizeInBytes;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string model;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private bool writeCacheEnabled;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private bool writeCachePowerProtected;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static void InitializeStorageDevices()
        {
        }

        public virtual string getName()
        {
            return this.name;
        }

        public virtual long getSizeInBytes()
        {
            return this.sizeInBytes;
        }

        public virtual bool isWriteCacheEnabled()
        {
            return this.writeCacheEnabled;
        }

        public virtual bool isWriteCachePowerProtected()
        {
            return this.writeCachePowerProtected;
        }

        /// <summary>
        /// The parameter order differs from the field order: capacityInBytes comes last and is
        /// stored in sizeInBytes, so a positional call must put the size after the two flags. Each
        /// flag is converted to 1 or 0 and back again, so it comes out unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 138, 165, 104, 103, 104, 103, 103, 103 })]
        public StorageDeviceXmlModel(string name, string model, bool writeCacheEnabled, bool writeCachePowerProtected, long capacityInBytes)
        {
            int writeCacheEnabled2 = writeCacheEnabled ? 1 : 0;
            int writeCachePowerProtected2 = writeCachePowerProtected ? 1 : 0;
            this.name = name;
            this.sizeInBytes = capacityInBytes;
            this.model = model;
            this.writeCacheEnabled = (writeCacheEnabled2 != 0);
            this.writeCachePowerProtected = (writeCachePowerProtected2 != 0);
        }

        public virtual string getModel()
        {
            return this.model;
        }

        /// <summary>
        /// Uses Guava's toStringHelper to give text of the form StorageDeviceXmlModel{name=disk0,
        /// sizeInBytes=512}; the model and both cache flags are left out.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 191, 113, 112, 101 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string toString()
        {
            return Objects.toStringHelper(this).add("name", this.name).add("sizeInBytes", this.sizeInBytes).toString();
        }

        /// <summary>
        /// Runs before any use of EMPTY_INSTANCE or EmptyDevice, so the shared empty device is
        /// already in place when first read.
        /// </summary>
        [LineNumberTable(10)]
        static StorageDeviceXmlModel()
        {
            EmptyDevice = new StorageDeviceXmlModel("", "", false, false, 0L);
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static StorageDeviceXmlModel EMPTY_INSTANCE
        {
            [HideFromJava]
            get
            {
                return EmptyDevice;
            }
        }
    }
}
