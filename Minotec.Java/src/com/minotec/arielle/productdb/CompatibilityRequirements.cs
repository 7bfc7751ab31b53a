/*
 * Describes what a product needs from a device: an SDK level, an Android version string, an OpenGL
 * ES version, a set of sets of GLES extension names, and GLES drivers it cannot run on. Jackson
 * fills it through the annotated constructor, which maps the JSON keys sdkVersion and glesVersion
 * onto the min-prefixed fields. The getters return the stored values and sets as they are, without
 * copying. equals and hashCode both use minSdkVersion, minGlesVersion, glesExtensions and
 * incompatibleGlesDrivers, so equal objects hash alike.
 */
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model;
using IKVM.Attributes;
using java.lang;
using java.util;
using Object = java.lang.Object;

namespace com.minotec.arielle.productdb
{

	public class CompatibilityRequirements : Object
	{
		/// <summary>
		/// Boxed so it can be null when the JSON omits sdkVersion; equals and hashCode treat null
		/// as a value of its own.
		/// </summary>
		private Integer minSdkVersion;

		private string minAndroidVersion;

		private Version minGlesVersion;

		[Signature("Ljava/util/Set<Ljava/util/Set<Ljava/lang/String;>;>;")]
		private Set glesExtensions;

		[Signature("Ljava/util/Set<Ljava/lang/String;>;")]
		private Set incompatibleGlesDrivers;


		[Signature("(Ljava/lang/Integer;Ljava/lang/String;Lcom/minotec/arielle/model/Version;Ljava/util/Set<Ljava/util/Set<Ljava/lang/String;>;>;Ljava/util/Set<Ljava/lang/String;>;)V")]
		[JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;" })]
		public CompatibilityRequirements([JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "sdkVersion" })] Integer minSdkVersion, [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "minAndroidVersion" })] string minAndroidVersion, [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "glesVersion" })] Version minGlesVersion, [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "glesExtensions" })] Set glesExtensions, [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "incompatibleGlesDrivers" })] Set incompatibleGlesDrivers)
		{
			this.minSdkVersion = minSdkVersion;
			this.minAndroidVersion = minAndroidVersion;
			this.minGlesVersion = minGlesVersion;
			this.glesExtensions = glesExtensions;
			this.incompatibleGlesDrivers = incompatibleGlesDrivers;
		}

		public virtual Integer getMinSdkVersion()
		{
			return minSdkVersion;
		}

		public virtual string getMinAndroidVersion()
		{
			return minAndroidVersion;
		}

		public virtual Version getMinGlesVersion()
		{
			return minGlesVersion;
		}

		[Signature("()Ljava/util/Set<Ljava/util/Set<Ljava/lang/String;>;>;")]
		public virtual Set getGlesExtensions()
		{
			return glesExtensions;
		}

		[Signature("()Ljava/util/Set<Ljava/lang/String;>;")]
		public virtual Set getIncompatibleGlesDrivers()
		{
			return incompatibleGlesDrivers;
		}

		public override bool equals(object o)
		{
			if ((object)this == o)
			{
				return true;
			}
			// The exact runtime type must match, so an instance of a subclass never equals a plain
			// CompatibilityRequirements.
			if (o == null || (object)GetType() != (object)o.GetType())
			{
				return false;
			}
			CompatibilityRequirements compatibilityRequirements2 = (CompatibilityRequirements)o;
			// Each field check is null-safe: two nulls match, a null against a value does not, and
			// otherwise the field's own equals decides.
			if ((object)minSdkVersion != null
				? !minSdkVersion.equals(compatibilityRequirements2.minSdkVersion)
				: (object)compatibilityRequirements2.minSdkVersion != null)
			{
				return false;
			}
			if ((object)minGlesVersion != null
				? !minGlesVersion.equals(compatibilityRequirements2.minGlesVersion)
				: (object)compatibilityRequirements2.minGlesVersion != null)
			{
				return false;
			}
			if ((object)glesExtensions != null
				? !glesExtensions.equals(compatibilityRequirements2.glesExtensions)
				: (object)compatibilityRequirements2.glesExtensions != null)
			{
				return false;
			}
			// The last field's comparison result is returned directly instead of through one more
			// if.
			if ((object)incompatibleGlesDrivers != null)
			{
				return incompatibleGlesDrivers.equals(compatibilityRequirements2.incompatibleGlesDrivers);
			}
			return (object)compatibilityRequirements2.incompatibleGlesDrivers == null;
		}

		public override int hashCode()
		{
			// Folds the fields with a multiplier of 31, and a null field contributes 0. For
			// example, if all four fields are null the result is 0; if only minSdkVersion is set,
			// the result is its hash times 29791 (31 cubed).
			int num = (((object)minSdkVersion == null) ? 0 : minSdkVersion.hashCode());
			num = 31 * num + (((object)minGlesVersion == null) ? 0 : minGlesVersion.hashCode());
			num = 31 * num + (((object)glesExtensions == null) ? 0 : glesExtensions.hashCode());
			int result = 31 * num + (((object)incompatibleGlesDrivers == null) ? 0 : incompatibleGlesDrivers.hashCode());
			return result;
		}
	}
}
