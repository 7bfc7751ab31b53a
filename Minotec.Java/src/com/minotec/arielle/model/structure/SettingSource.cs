/*
 * Declares a source of settings generic in T, where the Signature attribute bounds T to Setting,
 * so lookups, lists and single writes all use one setting type. A source can point to a parent
 * source, and members named for parent resolution or local settings separate lookups through that
 * chain from lookups limited to this source. Each typed getter takes a SettingType and a second
 * argument of the same type it returns. Lists come back as immutable Guava lists of T.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.model.structure
{
	[global::IKVM.Attributes.Signature("<T::Lcom/minotec/arielle/model/Setting;>Ljava/lang/Object;")]
	public interface SettingSource
	{
		[global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/types/SettingType;)TT;")]
		global::com.minotec.arielle.model.Setting getSettingByType(global::com.minotec.arielle.model.types.SettingType st);
		int getIntSetting(global::com.minotec.arielle.model.types.SettingType st, int i);
		bool getBooleanSetting(global::com.minotec.arielle.model.types.SettingType st, bool b);
		string getStringSetting(global::com.minotec.arielle.model.types.SettingType st, string str);
		/// <summary>
		/// The generic signature requires the parent to share the same T, so a chain of sources
		/// cannot mix setting types.
		/// </summary>
		[global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/structure/SettingSource<TT;>;)V")]
		void setParent(global::com.minotec.arielle.model.structure.SettingSource ss);
		[global::IKVM.Attributes.Signature("()Lcom/minotec/arielle/model/structure/SettingSource<TT;>;")]
		global::com.minotec.arielle.model.structure.SettingSource getParent();
		void setMutable();
		void removeSettingByTypeWithParentResolution(global::com.minotec.arielle.model.types.SettingType st);
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<TT;>;")]
		global::com.google.common.collect.ImmutableList getSettings();
		/// <summary>
		/// This overload adds a boolean flag; both overloads return an immutable list of T.
		/// </summary>
		[global::IKVM.Attributes.Signature("(Z)Lcom/google/common/collect/ImmutableList<TT;>;")]
		global::com.google.common.collect.ImmutableList getSettings(bool b);
		/// <summary>
		/// The second argument is the repository that hands out settings templates by string key,
		/// among other definitions.
		/// </summary>
		void resolveIncludes(string str, global::com.minotec.arielle.productdb.BenchmarkTestDefRepository btdr);
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<TT;>;")]
		global::com.google.common.collect.ImmutableList getLocalSettings();
		[global::IKVM.Attributes.Signature("(Lcom/google/common/collect/ImmutableList<TT;>;)V")]
		void setSettings(global::com.google.common.collect.ImmutableList il);
		[global::IKVM.Attributes.Signature("(TT;)V")]
		void setSetting(global::com.minotec.arielle.model.Setting s);
		bool removeSettingByType(global::com.minotec.arielle.model.types.SettingType st);
		bool areAllSettingsMutable();
	}
}
