// Written for the build: WorkloadType is missing from the sources. A Java enum class as IKVM converts one, holding the
// constants the code uses, under the names the code uses (most are obfuscated in this copy; their Java names are
// not known, so a constant's name() is its field name). Constants are in the order of their names. After them come
// the pcm8 workload names that 013's results carry (003's WorkloadType), which findByName looks up.
using System;
using IKVM.Attributes;

namespace com.minotec.arielle.model.types
{
	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/types/WorkloadType;>;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	public sealed class WorkloadType : java.lang.Enum
	{
		public static WorkloadType Unknown;
		public static WorkloadType onw;
		public static WorkloadType osu;
		public static WorkloadType osv;
		public static WorkloadType osw;
		public static WorkloadType osz;
		public static WorkloadType ota;
		public static WorkloadType otb;
		public static WorkloadType otd;
		public static WorkloadType ote;
		public static WorkloadType otf;
		public static WorkloadType ott;
		public static WorkloadType otv;
		public static WorkloadType otw;
		public static WorkloadType oui;
		public static WorkloadType ouk;
		public static WorkloadType oul;
		public static WorkloadType ova;
		public static WorkloadType ovb;
		public static WorkloadType ovc;
		public static WorkloadType ove;
		public static WorkloadType ovf;
		public static WorkloadType ovg;
		public static WorkloadType ovi;
		public static WorkloadType ovj;
		public static WorkloadType ovk;
		public static WorkloadType ovm;
		public static WorkloadType ovn;
		public static WorkloadType ovo;
		public static WorkloadType oxg;
		public static WorkloadType oxx;
		public static WorkloadType oxz;
		public static WorkloadType oyb;
		public static WorkloadType oyd;
		public static WorkloadType oyf;
		public static WorkloadType oyk;
		public static WorkloadType oyl;
		public static WorkloadType oym;
		public static WorkloadType oyn;
		public static WorkloadType oyo;
		public static WorkloadType oyp;
		public static WorkloadType oyq;
		public static WorkloadType oyr;
		public static WorkloadType oyw;
		public static WorkloadType oza;
		public static WorkloadType ozd;
		public static WorkloadType oze;
		public static WorkloadType ozf;
		public static WorkloadType ozi;
		public static WorkloadType pbm;
		public static WorkloadType pbo;
		public static WorkloadType pbu;
		public static WorkloadType pbw;
		public static WorkloadType pca;
		public static WorkloadType pcb;
		public static WorkloadType pci;
		public static WorkloadType pcj;
		public static WorkloadType pck;
		public static WorkloadType pcm;
		public static WorkloadType pcn;
		public static WorkloadType pco;
		public static WorkloadType pcp;
		public static WorkloadType pcq;
		public static WorkloadType pcu;
		public static WorkloadType pcv;
		public static WorkloadType pcw;
		public static WorkloadType pcx;
		public static WorkloadType pcy;
		public static WorkloadType pcz;
		public static WorkloadType pda;
		public static WorkloadType pdb;

		/// <summary>A set of constants the code tests membership in; which constants belong to it is not known, so it is empty.</summary>
		public static com.google.common.collect.ImmutableSet pet = com.google.common.collect.ImmutableSet.of();

		/// <summary>A set of constants the code tests membership in; which constants belong to it is not known, so it is empty.</summary>
		public static com.google.common.collect.ImmutableSet peu = com.google.common.collect.ImmutableSet.of();

		/// <summary>A set of constants the code tests membership in; which constants belong to it is not known, so it is empty.</summary>
		public static com.google.common.collect.ImmutableSet pex = com.google.common.collect.ImmutableSet.of();

		/// <summary>
		/// Holds every constant in ordinal order: first the 71 field constants (ordinals 0 to 70),
		/// then one constant per entry of the pcm8 name list. The list constants have no field of
		/// their own, so code can reach them only through values, findByName or get.
		/// </summary>
		private static WorkloadType[] enumConstants;

		/// <summary>
		/// The constructor is private, so the static constructor is the only place instances are
		/// made and the set of constants is fixed once the class is initialised. The name and
		/// ordinal go to java.lang.Enum, which hands them back from name() and ordinal().
		/// </summary>
		private WorkloadType(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		/// <summary>
		/// Returns a shallow copy that holds the same instances. A caller that sorts or overwrites
		/// the returned array cannot change the order findByName scans or what later calls to
		/// values see.
		/// </summary>
		public static WorkloadType[] values()
		{
			return (WorkloadType[])enumConstants.Clone();
		}

		/// <summary>
		/// Returns the enum name unchanged: "osu" for osu, and for a list constant its pcm8 string,
		/// such as "Pcm8Writing".
		/// </summary>
		public string getName()
		{
			return name();
		}

		/// <summary>The preset a workload type belongs to; not known for these constants, so null (none).</summary>
		public Preset getPreset()
		{
			// Every constant gives this same answer, the list constants included, so a caller that
			// follows getPreset has to cope with null.
			return null;
		}

		/// <summary>Whether the workload type is a demo; not known for these constants, so none is.</summary>
		public bool isDemo()
		{
			// Fixed for every constant, the list constants included.
			return false;
		}

		/// <summary>The workload type of a name, Unknown for names of no workload type.</summary>
		public static WorkloadType get(string name)
		{
			// Turns findByName's null into Unknown, so get never returns null. For example,
			// get("osu") returns osu, while get("nope"), get("") and get(null) all return Unknown.
			WorkloadType found = findByName(name);
			return found ?? Unknown;
		}

		/// <summary>The workload type of a name, null for names of no workload type.</summary>
		public static WorkloadType findByName(string name)
		{
			// Scans in ordinal order and returns the first constant whose name matches. If two
			// constants shared a name, only the lower ordinal could ever be found. The cost grows
			// with the number of constants, list entries included.
			foreach (WorkloadType type in enumConstants)
			{
				// C# == on strings compares the characters exactly, case included. So
				// "Pcm8Writing" matches its constant but "pcm8writing" matches nothing.
				if (type.name() == name)
					return type;
			}
			// Reached when no name matches, which includes null and empty input, since no constant
			// has either as its name.
			return null;
		}

		/// <summary>
		/// The static constructor runs once, before any static member is used. By the time get,
		/// findByName or values run, enumConstants is complete.
		/// </summary>
		static WorkloadType()
		{
			// The fields are built in declaration order with ordinals 0 to 70, so each constant's
			// ordinal is its position in the field list.
			Unknown = new WorkloadType("Unknown", 0);
			onw = new WorkloadType("onw", 1);
			osu = new WorkloadType("osu", 2);
			osv = new WorkloadType("osv", 3);
			osw = new WorkloadType("osw", 4);
			osz = new WorkloadType("osz", 5);
			ota = new WorkloadType("ota", 6);
			otb = new WorkloadType("otb", 7);
			otd = new WorkloadType("otd", 8);
			ote = new WorkloadType("ote", 9);
			otf = new WorkloadType("otf", 10);
			ott = new WorkloadType("ott", 11);
			otv = new WorkloadType("otv", 12);
			otw = new WorkloadType("otw", 13);
			oui = new WorkloadType("oui", 14);
			ouk = new WorkloadType("ouk", 15);
			oul = new WorkloadType("oul", 16);
			ova = new WorkloadType("ova", 17);
			ovb = new WorkloadType("ovb", 18);
			ovc = new WorkloadType("ovc", 19);
			ove = new WorkloadType("ove", 20);
			ovf = new WorkloadType("ovf", 21);
			ovg = new WorkloadType("ovg", 22);
			ovi = new WorkloadType("ovi", 23);
			ovj = new WorkloadType("ovj", 24);
			ovk = new WorkloadType("ovk", 25);
			ovm = new WorkloadType("ovm", 26);
			ovn = new WorkloadType("ovn", 27);
			ovo = new WorkloadType("ovo", 28);
			oxg = new WorkloadType("oxg", 29);
			oxx = new WorkloadType("oxx", 30);
			oxz = new WorkloadType("oxz", 31);
			oyb = new WorkloadType("oyb", 32);
			oyd = new WorkloadType("oyd", 33);
			oyf = new WorkloadType("oyf", 34);
			oyk = new WorkloadType("oyk", 35);
			oyl = new WorkloadType("oyl", 36);
			oym = new WorkloadType("oym", 37);
			oyn = new WorkloadType("oyn", 38);
			oyo = new WorkloadType("oyo", 39);
			oyp = new WorkloadType("oyp", 40);
			oyq = new WorkloadType("oyq", 41);
			oyr = new WorkloadType("oyr", 42);
			oyw = new WorkloadType("oyw", 43);
			oza = new WorkloadType("oza", 44);
			ozd = new WorkloadType("ozd", 45);
			oze = new WorkloadType("oze", 46);
			ozf = new WorkloadType("ozf", 47);
			ozi = new WorkloadType("ozi", 48);
			pbm = new WorkloadType("pbm", 49);
			pbo = new WorkloadType("pbo", 50);
			pbu = new WorkloadType("pbu", 51);
			pbw = new WorkloadType("pbw", 52);
			pca = new WorkloadType("pca", 53);
			pcb = new WorkloadType("pcb", 54);
			pci = new WorkloadType("pci", 55);
			pcj = new WorkloadType("pcj", 56);
			pck = new WorkloadType("pck", 57);
			pcm = new WorkloadType("pcm", 58);
			pcn = new WorkloadType("pcn", 59);
			pco = new WorkloadType("pco", 60);
			pcp = new WorkloadType("pcp", 61);
			pcq = new WorkloadType("pcq", 62);
			pcu = new WorkloadType("pcu", 63);
			pcv = new WorkloadType("pcv", 64);
			pcw = new WorkloadType("pcw", 65);
			pcx = new WorkloadType("pcx", 66);
			pcy = new WorkloadType("pcy", 67);
			pcz = new WorkloadType("pcz", 68);
			pda = new WorkloadType("pda", 69);
			pdb = new WorkloadType("pdb", 70);
			// Each name in this list becomes a constant placed after the field constants. Its
			// ordinal is 71 plus its index: "Pcm8TheWebJunglePin" gets 71, "Pcm8TheWebAmazonia" 72
			// and "Pcm8Writing" 73.
			string[] pcm8 = { "Pcm8TheWebJunglePin", "Pcm8TheWebAmazonia", "Pcm8Writing", "Pcm8VideoToGo720p", "Pcm8VideoToGo1080p", "Pcm8MusicToGo",
				"Pcm8CasualGaming", "Pcm8InteractivePhotoEditing", "Pcm8BatchPhotoEditing", "Pcm8BatchVideoEditing1", "Pcm8BatchVideoEditing2",
				"Pcm8MainstreamGaming1", "Pcm8MainstreamGaming2", "Pcm8VideoChatVideoPlayback1", "Pcm8VideoChatVideoEncoding",
				"Pcm8VideoGroupChatVideoPlayback1", "Pcm8VideoGroupChatVideoPlayback2", "Pcm8VideoGroupChatVideoPlayback3", "Pcm8VideoGroupChatVideoEncoding",
				"Pcm85VideoChatVideoPlayback1", "Pcm85VideoChatVideoEncoding", "Pcm85VideoGroupChatVideoPlayback1", "Pcm85VideoGroupChatVideoPlayback2",
				"Pcm85VideoGroupChatVideoPlayback3", "Pcm85VideoGroupChatVideoEncoding", "Pcm8OpenCLVideoChatVideoPlayback1", "Pcm8OpenCLVideoChatVideoEncoding",
				"Pcm8OpenCLVideoGroupChatVideoPlayback1", "Pcm8OpenCLVideoGroupChatVideoPlayback2", "Pcm8OpenCLVideoGroupChatVideoPlayback3",
				"Pcm8OpenCLVideoGroupChatVideoEncoding", "Pcm8OpenCLBatchVideoEditing2", "Pcm85OpenCLVideoChatVideoPlayback1", "Pcm85OpenCLVideoChatVideoEncoding",
				"Pcm85OpenCLVideoGroupChatVideoPlayback1", "Pcm85OpenCLVideoGroupChatVideoPlayback2", "Pcm85OpenCLVideoGroupChatVideoPlayback3",
				"Pcm85OpenCLVideoGroupChatVideoEncoding", "Pcm85OpenCLPhotoEditing", "Pcm85OpenCLVideoEditing4k1", "Pcm85OpenCLVideoEditing4k2",
				"Pcm8StorageWorldOfWarcraft", "Pcm8StorageBattlefield3", "Pcm8StorageAdobePhotoshopLight", "Pcm8StorageAdobePhotoshopHeavy",
				"Pcm8StorageAdobeInDesign", "Pcm8StorageAdobeAfterEffects", "Pcm8StorageAdobeIllustrator", "Pcm8StorageMicrosoftWord",
				"Pcm8StorageMicrosoftExcel", "Pcm8StorageMicrosoftPowerPoint", "Pcm8ExpandedStorageConsistency", "Pcm8ExpandedStorageAdaptivity",
				"Pcm85StorageConsistency", "Pcm85StorageAdaptivity", "Pcm85StorageWorldOfWarcraftv2", "Pcm85StorageBattlefield3v2",
				"Pcm85StorageAdobePhotoshopLightv2", "Pcm85StorageAdobePhotoshopHeavyv2", "Pcm85StorageAdobeInDesignv2", "Pcm85StorageAdobeAfterEffectsv2",
				"Pcm85StorageAdobeIllustratorv2", "Pcm85StorageMicrosoftWordv2", "Pcm85StorageMicrosoftExcelv2", "Pcm85StorageMicrosoftPowerPointv2",
				"Pcm85ExpandedStorageConsistencyv2", "Pcm85ExpandedStorageAdaptivityv2", "Pcm85StorageConsistencyv2", "Pcm85StorageAdaptivityv2",
				"Pcm8AdobePhotoshopLight", "Pcm8AdobePhotoshopHeavy", "Pcm8AdobeInDesign", "Pcm8AdobeAfterEffects", "Pcm85AdobeAfterEffectsv2",
				"Pcm8AdobeIllustrator", "Pcm8MicrosoftWord", "Pcm8MicrosoftExcel", "Pcm8MicrosoftPowerPoint", "Pcm85LibreOfficeCalc", "Pcm85Tesseract",
				"Pcm85AdvancedPhotoEditing1", "Pcm85AdvancedPhotoEditing2", "Pcm85VideoEditing4k1", "Pcm85VideoEditing4k2" };
			// The literal must list the fields in ordinal order, because values and findByName go
			// by array position. The resize below also takes its starting length from this array.
			enumConstants = new WorkloadType[] { Unknown, onw, osu, osv, osw, osz, ota, otb, otd, ote, otf, ott, otv, otw, oui, ouk, oul, ova, ovb, ovc, ove, ovf, ovg, ovi, ovj, ovk, ovm, ovn, ovo, oxg, oxx, oxz, oyb, oyd, oyf, oyk, oyl, oym, oyn, oyo, oyp, oyq, oyr, oyw, oza, ozd, oze, ozf, ozi, pbm, pbo, pbu, pbw, pca, pcb, pci, pcj, pck, pcm, pcn, pco, pcp, pcq, pcu, pcv, pcw, pcx, pcy, pcz, pda, pdb };
			// named is 71 here: the length of the field-constant array and the first ordinal free
			// for list constants.
			int named = enumConstants.Length;
			// Array.Resize allocates a longer array and copies the 71 field constants into its
			// start. The new slots stay null until the loop fills them, so this step has to run
			// before the loop and after the literal above.
			System.Array.Resize(ref enumConstants, named + pcm8.Length);
			// Fills each new slot with a constant whose array index equals its ordinal, keeping
			// position and ordinal in step across the whole array.
			for (int i = 0; i < pcm8.Length; i++)
				enumConstants[named + i] = new WorkloadType(pcm8[i], named + i);
		}
	}
}
