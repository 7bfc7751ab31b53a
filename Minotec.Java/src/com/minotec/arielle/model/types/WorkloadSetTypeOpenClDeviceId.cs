/*
 * Models an OpenCL workload-set type that is bound to one device id and layered on an off-type,
 * which supplies its name base, UI name, required version, preset and root type. Callers get
 * instances through makeWorkloadSetTypeOpenCl. For "off" it returns the off-type itself; any other
 * id must match a major.minor digit pattern, and then one shared instance per derived name comes
 * from a static map guarded by a class-wide lock. Names join the off-type's name base and the id,
 * with its dot swapped for an underscore, and convertDeviceIdFromXml reverses that swap.
 */
namespace com.minotec.arielle.model.types
{
    [global::IKVM.Attributes.ImplementsAttribute(new string[] { "com.minotec.arielle.model.types.WorkloadSetTypeOpenCl" })]
    public class WorkloadSetTypeOpenClDeviceId : global::java.lang.Object, global::com.minotec.arielle.model.types.WorkloadSetTypeOpenCl
    {
        // Holds the id exactly as passed to the factory, after it matched the pattern, so it
        // contains exactly one dot.
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
        private string openClDeviceId;
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
        private global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff deviceOffType;
        // Accepts one to three digits, a dot, then one to three digits, such as "0.1" or "12.345".
        // It rejects "1", "1.2.3" and "1.2a".
        private static global::java.util.regex.Pattern OPEN_CL_DEVICE_ID_PATTERN;
        public const string CORRECT_ID_SEPARATOR = "."
        ;
        public const string XML_ID_SEPARATOR = "_"
        ;
        // Keyed by the getName result and touched only inside the factory's lock. Entries are
        // never removed, so each instance lives as long as the class.
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.Signature("Ljava/util/HashMap<Ljava/lang/String;Lcom/minotec/arielle/model/types/WorkloadSetTypeOpenCl" +
            "DeviceId;>;")]
        private static global::java.util.HashMap recycledInstances;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void InitializeStatics()
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(55)]
        public static string getName(global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff deviceOff, string deviceId)
        {
            // With name base B and id "1.12" this yields "B_1_12".
            return new global::java.lang.StringBuilder().append(deviceOff.getNameBase()).append(XML_ID_SEPARATOR).append(convertDeviceIdToXml(deviceId)).toString();
        }

        // The constructor is private, so instances come only from the factory and each name maps
        // to one object.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 161, 104, 103, 103 })]
        private WorkloadSetTypeOpenClDeviceId(global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff deviceOff, string openClDeviceId)
            : base()
        {
            deviceOffType = deviceOff;
            this.openClDeviceId = openClDeviceId;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(84)]
        public static string convertDeviceIdToXml(string deviceId)
        {
            // Replace swaps every dot, and a pattern-checked id has exactly one, so "3.0" becomes
            // "3_0".
            return deviceId.Replace(CORRECT_ID_SEPARATOR, XML_ID_SEPARATOR);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(51)]
        public virtual string getName()
        {
            return getName(deviceOffType, openClDeviceId);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synchronized | global::IKVM.Attributes.Modifiers.Static)]
        [global::IKVM.Attributes.SignatureAttribute("(Lcom/minotec/arielle/model/types/WorkloadSetTypeOpenClOff;Ljava/lang/String" +
            ";)Lcom/minotec/arielle/model/types/WorkloadSetTypeOpenCl;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 136, 172, 109, 103, 127, 3, 105, 110, 148, 105, 111, 197 })]
        public static global::com.minotec.arielle.model.types.WorkloadSetTypeOpenCl makeWorkloadSetTypeOpenCl(global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClOff deviceOff, string deviceId)
        {
            // Locking on the class object serializes all callers. The containsKey, get and put
            // sequence therefore can't interleave, and concurrent requests for one name receive
            // the same instance.
            lock (global::ikvm.@internal.ClassLiteral<global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClDeviceId>.Value)
            {
                // "off" is checked before the pattern and returns deviceOff itself without
                // touching the cache. This is why the factory's return type is the interface.
                if ("off".Equals(deviceId))
                    return deviceOff;
                else if (OPEN_CL_DEVICE_ID_PATTERN.matcher(global::java.lang.CharSequence.Cast(deviceId)).matches())
                {
                    string name = getName(deviceOff, deviceId);
                    global::com.minotec.arielle.model.types.WorkloadSetTypeOpenCl result;
                    // The key includes the off-type's name base, so the same id under off-types
                    // with different name bases yields distinct instances.
                    if (recycledInstances.containsKey(name))
                        result = (global::com.minotec.arielle.model.types.WorkloadSetTypeOpenCl)recycledInstances.get(name);
                    else
                        recycledInstances.put(name, result = new global::com.minotec.arielle.model.types.WorkloadSetTypeOpenClDeviceId(deviceOff, deviceId));
                    return result;
                }
                else
                    throw new global::java.lang.IllegalArgumentException("The deviceId " + deviceId + " did not match built in pattern.");
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(46)]
        public virtual string getUiName()
        {
            // The UI name comes only from the off-type, so every device id under one off-type
            // shows the same UI name.
            return deviceOffType.getUiNameBase();
        }

        public virtual global::com.minotec.arielle.model.types.WorkloadSetType getRootType()
        {
            return deviceOffType;
        }

        public virtual string getOpenClDeviceId()
        {
            return openClDeviceId;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(71)]
        public virtual string getOpenClRequiredVersion()
        {
            return deviceOffType.getOpenClRequiredVersion();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(76)]
        public override string toString()
        {
            // Returns the derived name, e.g. "B_1_12", so it matches the cache key.
            return getName();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(80)]
        public static string convertDeviceIdFromXml(string deviceIdInXml)
        {
            // Reverses convertDeviceIdToXml, turning "1_12" into "1.12". Every underscore in the
            // input becomes a dot, not just one.
            return deviceIdInXml.Replace(XML_ID_SEPARATOR, CORRECT_ID_SEPARATOR);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(89)]
        public virtual global::com.minotec.arielle.model.types.Preset getPreset()
        {
            return deviceOffType.getPreset();
        }

        public virtual bool isDemo()
        {
            // Fixed to false regardless of the off-type.
            return false;
        }

        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 154, 239, 69 })]
        static WorkloadSetTypeOpenClDeviceId()
        {
            // Runs once before first use, so the pattern and the map exist by the time the factory
            // is called.
            OPEN_CL_DEVICE_ID_PATTERN = global::java.util.regex.Pattern.compile("^\\d{1,3}\\.\\d{1,3}$");
            recycledInstances = new global::java.util.HashMap();
        }
    }
}
