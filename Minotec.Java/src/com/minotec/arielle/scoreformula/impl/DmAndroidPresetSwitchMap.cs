/*
 * Maps each preset ordinal to a case number for a switch over Android presets; the array covers
 * every preset, and presets not set here stay 0.
 */
using com.minotec.arielle.model.types;

namespace com.minotec.arielle.scoreformula.impl
{
    internal static class DmAndroidPresetSwitchMap
    {
        internal static int[] DmAndroidPresetCaseIndexes;

        static DmAndroidPresetSwitchMap()
        {
            DmAndroidPresetCaseIndexes = new int[Preset.values().Length];
            DmAndroidPresetCaseIndexes[Preset.PerformancePreset.ordinal()] = 1;
            DmAndroidPresetCaseIndexes[Preset.ExtremePreset.ordinal()] = 2;
            DmAndroidPresetCaseIndexes[Preset.UnlimitedPreset.ordinal()] = 3;
        }
    }
}
