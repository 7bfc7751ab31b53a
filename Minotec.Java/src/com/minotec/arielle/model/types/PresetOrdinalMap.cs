/*
 * Maps Preset ordinals to small case numbers: custom is 1, unknown is 2 and default is 3, while
 * any other preset keeps 0.
 */
namespace com.minotec.arielle.model.types
{
	internal static class PresetOrdinalMap
	{
		internal static int[] PresetOrdinalMap2;

		static PresetOrdinalMap()
		{
			PresetOrdinalMap2 = new int[Preset.values().Length];
			PresetOrdinalMap2[Preset.CustomPreset.ordinal()] = 1;
			PresetOrdinalMap2[Preset.UnknownPreset.ordinal()] = 2;
			PresetOrdinalMap2[Preset.DefaultPreset.ordinal()] = 3;
		}
	}
}
