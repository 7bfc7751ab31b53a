/*
 * Holds one benchmark test entry that Jackson builds from JSON through the annotated constructor.
 * The constructor rejects a missing or unknown test or a missing version, and fills defaults for
 * other absent values. Curated settings arrive only as resource paths: the list of loaded settings
 * stays empty until deserializeCuratedSettings reads each path or setCuratedSettings replaces the
 * list, so one of them must run before getCuratedSettings returns anything. equals and hashCode
 * cover every field, the loaded list included, and getLicenseRequirement derives a single license
 * flag from the flag set.
 */
using System.Runtime.CompilerServices;
using com.minotec.arielle.model.testdbloaders;
using com.minotec.arielle.model.types;
using com.minotec.arielle.model.structure;
using com.minotec.arielle.util;
using com.google.common.@base;
using com.google.common.collect;
using com.fasterxml.jackson.annotation;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using javax.annotation;
using org.slf4j;
using ModifiersAttribute = IKVM.Attributes.ModifiersAttribute;
namespace com.minotec.arielle.productdb
{
	public class DlcProvidedBenchmarkTest : Object
	{
		/// <summary>
		/// Shared by all instances; assigned in the static constructor and used only to warn about
		/// curated settings that fail to load.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Logger logger;

		/// <summary>
		/// After construction this is never null and never the cached unknown instance, so equals
		/// and hashCode dereference it without a check.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private TestAndPresetType benchmarkTest;

		/// <summary>
		/// Checked non-null in the constructor, which lets equals and hashCode use it unguarded.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string version;

		/// <summary>
		/// Becomes 0.0 when the JSON omits it, so it is never null after construction.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Double recommendation;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Boolean hidden;

		/// <summary>
		/// Resource paths that deserializeCuratedSettings appends to a base path; an empty list
		/// when the JSON omits them.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lcom/google/common/collect/ImmutableList<Ljava/lang/String;>;")]
		private ImmutableList curatedSettingsPaths;

		/// <summary>
		/// Not final, because it is replaced after construction; it stays empty until
		/// deserializeCuratedSettings or setCuratedSettings runs.
		/// </summary>
		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/structure/CuratedSettings;>;")]
		private ImmutableList curatedSettings;

		/// <summary>
		/// An absent value becomes a CompatibilityRequirements built from five nulls, so callers
		/// get an object rather than null.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private CompatibilityRequirements requirements;

		/// <summary>
		/// An absent value becomes an empty set; getLicenseRequirement scans it in iteration order.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/productdb/DlcProvidedTestFlag;>;")]
		private ImmutableSet flags;

		private TestAndPresetType customTest;

		private string defaultStressTest;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string comparableGroup;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string testVariantGroup;

		/// <summary>
		/// Stored as given with no default, so it may stay null; equals and hashCode handle that
		/// case.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Nullable]
		private Long testDuration;

		/// <summary>
		/// The JSON key "curatedSettings" binds to the path list, not to loaded settings objects.
		/// </summary>
		[Signature("(Lcom/minotec/arielle/model/types/TestAndPresetType;Ljava/lang/String;Ljava/lang/String;Lcom/minotec/arielle/model/types/TestAndPresetType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Double;Ljava/lang/Boolean;Lcom/google/common/collect/ImmutableList<Ljava/lang/String;>;Lcom/minotec/arielle/productdb/CompatibilityRequirements;Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/productdb/DlcProvidedTestFlag;>;Ljava/lang/Long;)V")]
		[JsonCreator]
		[LineNumberTable(new byte[]
		{
			33, 104, 103, 112, 150, 104, 104, 168, 112, 112,
			112, 108, 112, 112, 103, 103, 103, 104, 104, 104,
			104, 104, 104
		})]
		public DlcProvidedBenchmarkTest([JsonProperty(value = "benchmarkTest")] TestAndPresetType benchmarkTest, [JsonProperty(value = "version")] string version, [JsonProperty(value = "comparableGroup")] string comparableGroup, [JsonProperty(value = "customTest")] TestAndPresetType customTest, [JsonProperty(value = "defaultStressTest")] string defaultStressTest, [JsonProperty(value = "testVariantGroup")] string testVariantGroup, [JsonProperty(value = "recommendation")] Double recommendation, [JsonProperty(value = "hidden")] Boolean hidden, [JsonProperty(value = "curatedSettings")] ImmutableList curatedSettingsPaths, [JsonProperty(value = "requirements")] CompatibilityRequirements requirements, [JsonProperty(value = "flags")] ImmutableSet flags, [JsonProperty(value = "testDuration")] Long testDuration)
		{
			// Guava throws NullPointerException for a null test and IllegalArgumentException for
			// the cached unknown instance, so these entries fail during deserialization.
			Preconditions.checkNotNull((object)benchmarkTest);
			Preconditions.checkArgument((object)benchmarkTest != (object)UnknownTestAndPresetType.CachedTestAndPreset);
			// The message template fills %s with the test, naming which entry lacks a version.
			Preconditions.checkNotNull((object)version, "version null for test %s", new object[1] { benchmarkTest });
			// These three are kept exactly as given, null included; no default applies to them.
			this.customTest = customTest;
			this.defaultStressTest = defaultStressTest;
			this.testVariantGroup = testVariantGroup;
			if (requirements == null)
			{
				requirements = new CompatibilityRequirements(null, null, null, null, null);
			}
			if (flags == null)
			{
				flags = new ImmutableSet.Builder().build();
			}
			if (recommendation == null)
			{
				// The float literal widens to the double 0.0.
				recommendation = Double.valueOf(0f);
			}
			if (hidden == null)
			{
				hidden = Boolean.valueOf(false);
			}
			if (curatedSettingsPaths == null)
			{
				curatedSettingsPaths = new ImmutableList.Builder().build();
			}
			// Always empty here, whatever the JSON held; loading happens in a separate step.
			curatedSettings = new ImmutableList.Builder().build();
			this.benchmarkTest = benchmarkTest;
			this.version = version;
			this.comparableGroup = comparableGroup;
			this.recommendation = recommendation;
			this.hidden = hidden;
			this.curatedSettingsPaths = curatedSettingsPaths;
			this.requirements = requirements;
			this.flags = flags;
			this.testDuration = testDuration;
		}

		[LineNumberTable(new byte[]
		{
			66, 102, 127, 4, 151, 191, 23, 2, 98, 159,
			7, 101, 108
		})]
		public virtual void deserializeCuratedSettings(string basePath)
		{
			// Builds a fresh list, so each call discards the settings from any earlier call.
			ImmutableList.Builder builder = new ImmutableList.Builder();
			java.util.Iterator iterator = curatedSettingsPaths.iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				string path = (string)iterator.next();
				// The two strings are joined with no separator, so basePath "a/" and path "b.json"
				// give "a/b.json"; the base path must end with its own separator.
				string resourcePath = new StringBuilder().append(basePath).append(path).toString();
				try
				{
					// Class.getResourceAsStream resolves a path without a leading slash against
					// this class's package and one with a leading slash from the classpath root.
					builder.add(JsonUtil.getCommonCommonMapper().readValue(Object.instancehelper_getClass(this).getResourceAsStream(resourcePath), ClassLiteral<CuratedSettings>.Value));
				}
				catch (java.io.IOException ex)
				{
					// A path that fails with an IOException is logged and skipped, so the result
					// can hold fewer entries than there are paths.
					logger.warn(new StringBuilder().append("Failed to deserialize curated settings from: ").append(resourcePath).toString(), ex);
				}
			}
			// Replaces the whole list; any list set earlier through setCuratedSettings is lost.
			curatedSettings = builder.build();
		}

		public virtual TestAndPresetType getBenchmarkTest()
		{
			return benchmarkTest;
		}

		[Signature("()Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/productdb/DlcProvidedTestFlag;>;")]
		public virtual ImmutableSet getFlags()
		{
			return flags;
		}

		[LineNumberTable(new byte[]
		{
			160, 76, 113, 112, 112, 112, 112, 112, 112, 112,
			101
		})]
		public override string toString()
		{
			// Leaves out recommendation, both curated settings lists, comparableGroup and
			// testVariantGroup.
			return Objects.toStringHelper(this).add("benchmarkTest", benchmarkTest).add("version", version).add("requirements", requirements).add("hidden", hidden).add("customTest", customTest).add("defaultStressTest", defaultStressTest)
				.add("flags", flags)
				.add("testDuration", testDuration)
				.toString();
		}

		[LineNumberTable(new byte[]
		{
			160, 89, 127, 1, 255, 6, 69, 130, 130
		})]
		public virtual DlcProvidedTestFlag getLicenseRequirement()
		{
			// Returns the first flag, in set iteration order, whose mapped ordinal is 1 to 4; an
			// empty set or no match gives BasicLicenseFlag.
			java.util.Iterator iterator = getFlags().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				DlcProvidedTestFlag flag = (DlcProvidedTestFlag)iterator.next();
				// The map turns the flag's enum ordinal into a case number; any value other than 1
				// to 4 falls through and the loop moves to the next flag.
				switch (DlcProvidedTestFlagOrdinals.OrdinalMap[flag.ordinal()])
				{
				case 1:
				case 2:
				case 3:
				case 4:
					return flag;
				}
			}
			return DlcProvidedTestFlag.BasicLicenseFlag;
		}

		[LineNumberTable(new byte[]
		{
			160, 104, 102, 147, 135, 117, 117, 117, 127, 8,
			127, 6, 98, 127, 6, 98, 127, 6, 98, 127,
			8, 127, 6, 98, 127, 6, 98, 127, 6, 98,
			127, 6, 98
		})]
		public override bool equals(object o)
		{
			// The fields are compared in the same order hashCode mixes them, so equal objects also
			// give equal hashes.
			if ((object)this == o)
			{
				return true;
			}
			// Needs the exact same runtime class, so a subclass instance never equals a base
			// instance.
			if (o == null || GetType() != o.GetType())
			{
				return false;
			}
			DlcProvidedBenchmarkTest other = (DlcProvidedBenchmarkTest)o;
			// The first three fields are compared without null checks because the constructor
			// ensures they are non-null.
			if (!benchmarkTest.equals(other.benchmarkTest))
			{
				return false;
			}
			if (!String.instancehelper_equals(version, other.version))
			{
				return false;
			}
			if (!recommendation.equals(other.recommendation))
			{
				return false;
			}
			if (hidden != null ? !hidden.equals(other.hidden) : other.hidden != null)
			{
				return false;
			}
			if (curatedSettingsPaths != null ? !curatedSettingsPaths.equals(other.curatedSettingsPaths) : other.curatedSettingsPaths != null)
			{
				return false;
			}
			// Includes the loaded settings, so two entries equal before loading can differ once
			// their lists are filled.
			if (curatedSettings != null ? !curatedSettings.equals(other.curatedSettings) : other.curatedSettings != null)
			{
				return false;
			}
			if (requirements != null ? !requirements.equals(other.requirements) : other.requirements != null)
			{
				return false;
			}
			if (flags != null ? !flags.equals(other.flags) : other.flags != null)
			{
				return false;
			}
			if (customTest != null ? !customTest.equals(other.customTest) : other.customTest != null)
			{
				return false;
			}
			if (defaultStressTest != null ? !String.instancehelper_equals(defaultStressTest, other.defaultStressTest) : other.defaultStressTest != null)
			{
				return false;
			}
			if (comparableGroup != null ? !String.instancehelper_equals(comparableGroup, other.comparableGroup) : other.comparableGroup != null)
			{
				return false;
			}
			if (testVariantGroup != null ? !String.instancehelper_equals(testVariantGroup, other.testVariantGroup) : other.testVariantGroup != null)
			{
				return false;
			}
			return testDuration != null ? testDuration.equals(other.testDuration) : other.testDuration == null;
		}

		[LineNumberTable(new byte[]
		{
			160, 134, 108, 113, 113, 124, 124, 124, 124, 124,
			124, 124, 124, 124, 124
		})]
		public override int hashCode()
		{
			// Each step computes 31 times the running value plus the next field's hash, with null
			// counting as 0; with a running value of 2 and a field hash of 5, that gives 67. int
			// overflow wraps silently.
			int result = benchmarkTest.hashCode();
			result = 31 * result + String.instancehelper_hashCode(version);
			result = 31 * result + recommendation.hashCode();
			result = 31 * result + ((hidden != null) ? hidden.hashCode() : 0);
			result = 31 * result + ((curatedSettingsPaths != null) ? curatedSettingsPaths.hashCode() : 0);
			result = 31 * result + ((curatedSettings != null) ? curatedSettings.hashCode() : 0);
			result = 31 * result + ((requirements != null) ? requirements.hashCode() : 0);
			result = 31 * result + ((flags != null) ? flags.hashCode() : 0);
			result = 31 * result + ((customTest != null) ? customTest.hashCode() : 0);
			result = 31 * result + ((defaultStressTest != null) ? String.instancehelper_hashCode(defaultStressTest) : 0);
			result = 31 * result + ((comparableGroup != null) ? String.instancehelper_hashCode(comparableGroup) : 0);
			result = 31 * result + ((testVariantGroup != null) ? String.instancehelper_hashCode(testVariantGroup) : 0);
			return 31 * result + ((testDuration != null) ? testDuration.hashCode() : 0);
		}

		[Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/structure/CuratedSettings;>;)V")]
		public virtual void setCuratedSettings(ImmutableList curatedSettings)
		{
			// Replaces the loaded list outright and accepts null; equals and hashCode treat a null
			// list as absent.
			this.curatedSettings = curatedSettings;
		}

		public virtual string getTestVariantGroup()
		{
			return testVariantGroup;
		}

		public virtual string getComparableGroup()
		{
			return comparableGroup;
		}

		public virtual TestAndPresetType getCustomTest()
		{
			return customTest;
		}

		public virtual string getDefaultStressTest()
		{
			return defaultStressTest;
		}

		public virtual string getVersion()
		{
			return version;
		}

		public virtual Boolean isHidden()
		{
			return hidden;
		}

		public virtual Double getRecommendation()
		{
			return recommendation;
		}

		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/structure/CuratedSettings;>;")]
		public virtual ImmutableList getCuratedSettings()
		{
			return curatedSettings;
		}

		public virtual CompatibilityRequirements getRequirements()
		{
			return requirements;
		}

		[Signature("()Lcom/google/common/collect/ImmutableList<Ljava/lang/String;>;")]
		public virtual ImmutableList getCuratedSettingsPaths()
		{
			return curatedSettingsPaths;
		}

		[Nullable]
		public virtual Long getTestDuration()
		{
			return testDuration;
		}

		[LineNumberTable(27)]
		static DlcProvidedBenchmarkTest()
		{
			// Runs once, before the first use of the class, so the logger exists before any load
			// failure can be logged.
			logger = LoggerFactory.getLogger(ClassLiteral<DlcProvidedBenchmarkTest>.Value);
		}
	}
}
