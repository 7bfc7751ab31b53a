// Written for the build: DeprecatedWorkloadSetTypes is missing from the sources. It maps deprecated workload
// set types to the ones that replace them and back. The deprecated ones are 013's (pcm8) sets that can use OpenCL
// under their plain name, which legacy results carry (013's ResultFinalizer lists them in test_info with the compute
// mode letter, A accelerated or O conventional, and WorkloadSetTypeEnum holds both forms); each is replaced by its
// accelerated and its conventional set.
namespace com.minotec.arielle.model.types
{
	public sealed class DeprecatedWorkloadSetTypes : java.lang.Object
	{
		public static readonly com.google.common.collect.ImmutableSet DeprecatedSetTypes;

		public static readonly com.google.common.collect.ImmutableMap DeprecatedToGoodSetTypes;

		public static readonly com.google.common.collect.ImmutableMap GoodToDeprecatedSetTypes;

		static DeprecatedWorkloadSetTypes()
		{
			var deprecated = com.google.common.collect.ImmutableSet.builder();
			var deprecatedToGood = com.google.common.collect.ImmutableMap.builder();
			var goodToDeprecated = com.google.common.collect.ImmutableMap.builder();
			foreach (string name in new[] { "Pcm8VideoChat", "Pcm8VideoGroupChat", "Pcm8BatchVideoEditing2", "Pcm85VideoChat", "Pcm85VideoGroupChat", "Pcm85VideoEditing4k1", "Pcm85VideoEditing4k2", "Pcm85LibreOfficeCalc", "Pcm85AdvancedPhotoEditing1", "Pcm85AdvancedPhotoEditing2" })
			{
				object set = java.lang.Enum.valueOf(typeof(WorkloadSetTypeEnum), name);
				object accelerated = java.lang.Enum.valueOf(typeof(WorkloadSetTypeEnum), name + Preset.AcceleratedPreset.getShortName());
				deprecated.add(set);
				deprecatedToGood.put(set, accelerated);
				goodToDeprecated.put(accelerated, set);
				goodToDeprecated.put(java.lang.Enum.valueOf(typeof(WorkloadSetTypeEnum), name + Preset.ConventionalPreset.getShortName()), set);
			}
			DeprecatedSetTypes = deprecated.build();
			DeprecatedToGoodSetTypes = deprecatedToGood.build();
			GoodToDeprecatedSetTypes = goodToDeprecated.build();
		}

		private DeprecatedWorkloadSetTypes()
		{
		}
	}
}
