#pragma warning disable 1591

namespace com.minotec.arielle.model.types
{
	public interface WorkloadSetType
	{
		/// <summary>
		/// These members are deprecated for both Java callers and C# callers, so that both
		/// toolchains warn. Prefer getName and getRootType.
		/// </summary>
		[global::System.Obsolete]
		[global::java.lang.Deprecated()]
		string getUiName();
		string getName();

		// Written for the build: the Object members Java lets callers use on the interface.
		bool equals(object o);

		int hashCode();
		global::com.minotec.arielle.model.types.WorkloadSetType getRootType();
		[global::System.Obsolete]
		[global::java.lang.Deprecated()]
		global::com.minotec.arielle.model.types.Preset getPreset();
		[global::System.Obsolete]
		[global::java.lang.Deprecated()]
		bool isDemo();
	}
}
