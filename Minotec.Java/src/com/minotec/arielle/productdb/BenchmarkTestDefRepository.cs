/*
 * Looks up benchmark definitions. Settings templates are found by string, while tests, score
 * formulas, and deprecated workload-set and preset runs are found by BenchmarkTestKey. DLC
 * definitions are found by ProductVersionKey, and loadFullDb returns the whole ProductDb in one
 * call.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.productdb
{
	public interface BenchmarkTestDefRepository
	{
		global::com.minotec.arielle.model.structure.SettingsTemplate getSettingsTemplate(string str);
		global::com.minotec.arielle.model.structure.BenchmarkTest get(global::com.minotec.arielle.model.types.BenchmarkTestKey btk);
		/// <summary>
		/// Deprecated; returns an immutable list of WorkloadSetTemplate for the key.
		/// </summary>
		[global::System.Obsolete]
		[global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/types/BenchmarkTestKey;)Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/structure/WorkloadSetTemplate;>;")]
		[global::java.lang.Deprecated()]
		global::com.google.common.collect.ImmutableList findWorkloadSetRuns(global::com.minotec.arielle.model.types.BenchmarkTestKey btk);
		[global::System.Obsolete]
		[global::java.lang.Deprecated()]
		global::com.minotec.arielle.model.structure.PresetTemplate findPresetRuns(global::com.minotec.arielle.model.types.BenchmarkTestKey btk);
		[global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/types/ProductVersionKey;)Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/productdb/DlcDefinition;>;")]
		global::com.google.common.collect.ImmutableList findDlcDefinitions(global::com.minotec.arielle.model.types.ProductVersionKey pvk);
		global::com.minotec.arielle.productdb.ProductDb loadFullDb();
		/// <summary>
		/// Marked Nonnull, so callers may use the returned ScoreFormulas without a null check.
		/// </summary>
		[global::javax.annotation.Nonnull()]
		global::com.minotec.arielle.productdb.ScoreFormulas findScoreFormulas(global::com.minotec.arielle.model.types.BenchmarkTestKey btk);
	}
}
