// Written for the build: InfoItemType is missing from the sources. A Java enum class as IKVM converts one, holding the
// constants the code uses, under the names the code uses. A constant's info name is the name results carry in
// application_info (003's ApplicationInfoName); the obfuscated constants and those whose name no result carries keep
// their field name. Constants are in the order of their names.
using System;
using IKVM.Attributes;

namespace com.minotec.arielle.model.types
{
	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/types/InfoItemType;>;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	public sealed class InfoItemType : java.lang.Enum
	{
		public static InfoItemType mmo;
		public static InfoItemType mms;
		public static InfoItemType mqb;
		public static InfoItemType mqd;
		public static InfoItemType mqm;
		public static InfoItemType mqq;
		public static InfoItemType mqr;
		public static InfoItemType AlternateBenchmarkRunId;
		public static InfoItemType BenchmarkEndTime;
		public static InfoItemType BenchmarkRunId;
		public static InfoItemType BenchmarkStartTime;
		public static InfoItemType DefaultSettings;
		public static InfoItemType OpenclDevice1;
		public static InfoItemType OpenclDevice2;
		public static InfoItemType OpenclDevice3;
		public static InfoItemType OpenclDevice4;
		public static InfoItemType OpenclDevice5;
		public static InfoItemType OpenclDevice6;
		public static InfoItemType OpenclDevice7;
		public static InfoItemType OpenclDevice8;
		public static InfoItemType ProductVersion;
		public static InfoItemType RegistrationKey;
		public static InfoItemType ResultDescription;
		public static InfoItemType ResultName;
		public static InfoItemType UiVersion;

		private static InfoItemType[] enumConstants;

		private readonly string infoName;

		private InfoItemType(string name, int ordinal, string infoName = null)
			: base(name, ordinal)
		{
			this.infoName = infoName ?? name;
		}

		public string getName()
		{
			return infoName;
		}

		/// <summary>The info item type of a name, null for names of no info item type.</summary>
		public static InfoItemType get(string name)
		{
			foreach (InfoItemType type in enumConstants)
			{
				if (type.getName() == name)
					return type;
			}
			return null;
		}

		static InfoItemType()
		{
			mmo = new InfoItemType("mmo", 0);
			mms = new InfoItemType("mms", 1);
			mqb = new InfoItemType("mqb", 2);
			mqd = new InfoItemType("mqd", 3);
			mqm = new InfoItemType("mqm", 4);
			mqq = new InfoItemType("mqq", 5);
			mqr = new InfoItemType("mqr", 6);
			AlternateBenchmarkRunId = new InfoItemType("AlternateBenchmarkRunId", 7);
			BenchmarkEndTime = new InfoItemType("BenchmarkEndTime", 8, "benchmark_finish_time");
			BenchmarkRunId = new InfoItemType("BenchmarkRunId", 9, "benchmark_run_id");
			BenchmarkStartTime = new InfoItemType("BenchmarkStartTime", 10);
			DefaultSettings = new InfoItemType("DefaultSettings", 11, "default_settings");
			OpenclDevice1 = new InfoItemType("OpenclDevice1", 12);
			OpenclDevice2 = new InfoItemType("OpenclDevice2", 13);
			OpenclDevice3 = new InfoItemType("OpenclDevice3", 14);
			OpenclDevice4 = new InfoItemType("OpenclDevice4", 15);
			OpenclDevice5 = new InfoItemType("OpenclDevice5", 16);
			OpenclDevice6 = new InfoItemType("OpenclDevice6", 17);
			OpenclDevice7 = new InfoItemType("OpenclDevice7", 18);
			OpenclDevice8 = new InfoItemType("OpenclDevice8", 19);
			ProductVersion = new InfoItemType("ProductVersion", 20);
			RegistrationKey = new InfoItemType("RegistrationKey", 21, "upgrade_key");
			ResultDescription = new InfoItemType("ResultDescription", 22, "usersetting_description");
			ResultName = new InfoItemType("ResultName", 23, "usersetting_name");
			UiVersion = new InfoItemType("UiVersion", 24, "application_version");
			enumConstants = new InfoItemType[] { mmo, mms, mqb, mqd, mqm, mqq, mqr, AlternateBenchmarkRunId, BenchmarkEndTime, BenchmarkRunId, BenchmarkStartTime, DefaultSettings, OpenclDevice1, OpenclDevice2, OpenclDevice3, OpenclDevice4, OpenclDevice5, OpenclDevice6, OpenclDevice7, OpenclDevice8, ProductVersion, RegistrationKey, ResultDescription, ResultName, UiVersion };
		}
	}
}
