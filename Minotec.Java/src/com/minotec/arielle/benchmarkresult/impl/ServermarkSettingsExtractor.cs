/*
 * Turns a benchmark run's raw settings into an ordered list of labelled name/value pairs and
 * stores it on the benchmark result. A static constructor fills one shared map builder with six
 * setting types and their display labels, and each instance builds its own immutable map from that
 * builder. `extractSettings` walks that map in its insertion order and, for each type, takes the
 * first matching setting from the run state. The value of the `nqv` setting is first rewritten by
 * `formatWorkloadName`; every other value is copied unchanged.
 */
#nullable enable
namespace com.minotec.arielle.benchmarkresult.impl
{
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using global::java.lang;
    using global::java.util;


    #pragma warning disable 1591

    [Implements(new string[] {
        "com.minotec.arielle.benchmarkresult.impl.SettingsExtractor"})]
    public class ServermarkSettingsExtractor : global::java.lang.Object, SettingsExtractor
    {
        // Shared by all instances and filled only by the static constructor, so it already holds
        // every entry before any instance constructor calls `build()` on it.
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        [Signature("Lcom/google/common/collect/ImmutableMap$Builder<Lcom/minotec/arielle/model/types/SettingType;Ljava/lang/String;>;")]
        private static global::com.google.common.collect.ImmutableMap.Builder builder;

        // Keys are the setting types to report and values are their display labels; Guava's
        // `ImmutableMap` iterates in insertion order, so this map also fixes the order of the
        // extracted list.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Lcom/google/common/collect/ImmutableMap<Lcom/minotec/arielle/model/types/SettingType;Ljava/lang/String;>;")]
        private global::com.google.common.collect.ImmutableMap TYPES_TO_COLLECT;


        [LineNumberTable(new byte[] {
            2, 127, 40, 99, 112, 104, 115, 104,
            102, 98
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private global::System.String formatWorkloadName(global::System.String a)
        {
            // Replaces the case-sensitive text "pcmark10" with "PCMark 10", turns underscores into
            // spaces and trims, then upper-cases each character that follows a space; for example
            // "pcmark10_express" becomes "PCMark 10 express" and then "PCMark 10 Express", while
            // the first character is never changed.
            global::System.String h = a;
            string k = "pcmark10";
            global::System.Object obj = "PCMark 10";
            global::System.Object obj2 = k;
            global::java.lang.CharSequence charSequence2 = global::java.lang.CharSequence.Cast(obj2);
            obj2 = obj;
            global::java.lang.CharSequence charSequence = global::java.lang.CharSequence.Cast(obj2);
            global::System.String obj3 = global::java.lang.String.instancehelper_trim(global::java.lang.String.instancehelper_replaceAll(global::java.lang.String.instancehelper_replace(h, charSequence2, charSequence), "_", " "));
            global::System.Int32 num = 0;

            while (true) {
                num = global::java.lang.String.instancehelper_indexOf(obj3, 32, num);
                // `indexOf` returns -1 once no space is left, which ends the loop; after `trim()`
                // a space can never sit at index 0.
                bool flag = num <= 0;

                if (flag) {
                    break;
                }
                global::System.Char[] array = global::java.lang.String.instancehelper_toCharArray(obj3);
                // `num + 1` stays in range because `trim()` removed trailing spaces, so a space is
                // never the last character.
                array[num + 1] = global::java.lang.Character.toUpperCase(array[num + 1]);
                obj3 = new global::System.String(array);
                // Moves the search start past the space just handled so the next `indexOf` finds
                // the following one.
                num++;
            }
            return obj3;
        }


        [LineNumberTable(new byte[] {
            159, 156, 232, 77
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ServermarkSettingsExtractor()
        {
            // Each instance gets its own immutable map built from the shared, already filled
            // builder.
            TYPES_TO_COLLECT = builder.build();
        }


        [LineNumberTable(new byte[] {
            159, 175, 134, 127, 9, 127, 10, 114,
            110, 159, 19, 159, 11, 130, 101, 133,
            110
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void extractSettings(global::com.minotec.arielle.resultpackage.ResultPackageAsModels resultPackage, global::com.minotec.arielle.benchmarkresult.impl.BenchmarkResultImpl benchmarkResult)
        {
            global::com.google.common.collect.ImmutableList.Builder builder = global::com.google.common.collect.ImmutableList.builder();
            global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator = TYPES_TO_COLLECT.entrySet().iterator();

            while (unmodifiableIterator.hasNext()) {
                global::java.util.Map.Entry entry = (global::java.util.Map.Entry)unmodifiableIterator.next();
                // The settings list is scanned from the start again for each collected type, so
                // the work grows with map size times setting count.
                global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator2 = resultPackage.getBenchmarkRunState().getSettings().iterator();

                while (unmodifiableIterator2.hasNext()) {
                    global::com.minotec.arielle.model.ConcreteSetting concreteSetting = (global::com.minotec.arielle.model.ConcreteSetting)unmodifiableIterator2.next();
                    // Types are compared by reference, and the `break` statements keep only the
                    // first matching setting, so each type adds at most one entry.
                    if ((global::System.Object)concreteSetting.getType() == entry.getKey()) {
                        // Only the workload setting (`nqv`) has its value reformatted; the other
                        // types are added as-is.
                        if (concreteSetting.getType() == global::com.minotec.arielle.model.types.@SettingType.nqv) {
                            builder.add(new global::com.minotec.arielle.benchmarkresult.impl.FormattedNameValue((global::System.String)TYPES_TO_COLLECT.get(concreteSetting.getType()), formatWorkloadName(concreteSetting.getStringValue())));
                            break;
                        }

                        builder.add(new global::com.minotec.arielle.benchmarkresult.impl.FormattedNameValue((global::System.String)TYPES_TO_COLLECT.get(concreteSetting.getType()), concreteSetting.getStringValue()));
                        break;
                    }
                }
            }
            ((global::com.minotec.arielle.benchmarkresult.impl.BenchmarkResultImpl)benchmarkResult).setSettings(builder.build());
        }


        [LineNumberTable(new byte[] {
            159, 158, 170, 117, 117, 117, 117, 117,
            117
        })]
        static ServermarkSettingsExtractor()
        {
            // Adds six distinct keys; Guava's `build()` rejects duplicate keys, so adding a
            // repeated type would make every instance constructor throw.
            builder = global::com.google.common.collect.ImmutableMap.builder();
            ((global::com.google.common.collect.ImmutableMap.Builder)builder).put(global::com.minotec.arielle.model.types.@SettingType.nqv, "Workload");
            ((global::com.google.common.collect.ImmutableMap.Builder)builder).put(global::com.minotec.arielle.model.types.@SettingType.nwh, "Duty Cycle (%)");
            ((global::com.google.common.collect.ImmutableMap.Builder)builder).put(global::com.minotec.arielle.model.types.@SettingType.nwg, "Passing Limit");
            ((global::com.google.common.collect.ImmutableMap.Builder)builder).put(global::com.minotec.arielle.model.types.@SettingType.nwb, "Server Address");
            ((global::com.google.common.collect.ImmutableMap.Builder)builder).put(global::com.minotec.arielle.model.types.@SettingType.nwe, "Server Entry Point");
            ((global::com.google.common.collect.ImmutableMap.Builder)builder).put(global::com.minotec.arielle.model.types.@SettingType.nwf, "Template Name");
        }
    }
}
