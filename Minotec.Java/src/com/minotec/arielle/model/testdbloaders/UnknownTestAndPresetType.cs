/*
 * Exposes the test-and-preset entry for the unknown benchmark family and the unknown preset as a
 * static value. The static initialiser loads that family into TestDb and caches the result of a
 * single getTest call.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.minotec.arielle.model.testdb;
using com.minotec.arielle.model.types;

namespace com.minotec.arielle.model.testdbloaders
{
    public sealed class UnknownTestAndPresetType : java.lang.Object
    {
        internal static TestAndPresetType CachedTestAndPreset;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(14)]
        public UnknownTestAndPresetType()
        : base()
        {
        }

        [LineNumberTable(new byte[] {
         159, 159, 170
         })]
        static UnknownTestAndPresetType()
        {
            // Loading comes before getTest, so the family-and-preset query runs after that
            // family's entries are in TestDb.
            TestDb.LoadFamily(BenchmarkTestFamily.UnknownFamily);
            com.minotec.arielle.model.testdbloaders.UnknownTestAndPresetType.CachedTestAndPreset =
            TestDb.getTest(BenchmarkTestFamily.UnknownFamily, Preset.UnknownPreset);
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static TestAndPresetType UNKNOWN
        {
            [HideFromJava]
            get
            {
                return CachedTestAndPreset;
            }
        }
    }
}
