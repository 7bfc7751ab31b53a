/*
 * Builds a lookup from the ordinal of each SystemInfoComponentType constant to a fixed case number
 * from 1 to 6, so code can branch on a component type by a small stable integer rather than by the
 * enum's own ordinal. The table is filled once, in the static constructor, before any read of the
 * field.
 */
namespace com.minotec.arielle.serialization.xml.impl
{
    internal static class ComponentTypeOrdinalMap
    {
        /// <summary>
        /// Indexed by enum ordinal and sized to the enum's constant count; a slot holds 0 for any
        /// constant not assigned below.
        /// </summary>
        internal static readonly int[] ComponentTypeOrdinals;

        static ComponentTypeOrdinalMap()
        {
            ComponentTypeOrdinals = new int[SystemInfoComponentType.values().Length];
            // Each assignment has its own try, so if one constant is absent at run time
            // (NoSuchFieldError) only its slot stays 0 and the rest are still set.
            try
            {
                ComponentTypeOrdinals[SystemInfoComponentType.CpuInstance.ordinal()] = 1;
            }
            catch (java.lang.NoSuchFieldError)
            {
            }
            try
            {
                ComponentTypeOrdinals[SystemInfoComponentType.GpuInstance.ordinal()] = 2;
            }
            catch (java.lang.NoSuchFieldError)
            {
            }
            try
            {
                ComponentTypeOrdinals[SystemInfoComponentType.MemoryInstance.ordinal()] = 3;
            }
            catch (java.lang.NoSuchFieldError)
            {
            }
            try
            {
                ComponentTypeOrdinals[SystemInfoComponentType.GeneralInstance.ordinal()] = 4;
            }
            catch (java.lang.NoSuchFieldError)
            {
            }
            try
            {
                ComponentTypeOrdinals[SystemInfoComponentType.OtherInstance.ordinal()] = 5;
            }
            catch (java.lang.NoSuchFieldError)
            {
            }
            try
            {
                ComponentTypeOrdinals[SystemInfoComponentType.AllInstance.ordinal()] = 6;
            }
            catch (java.lang.NoSuchFieldError)
            {
            }
        }
    }
}
