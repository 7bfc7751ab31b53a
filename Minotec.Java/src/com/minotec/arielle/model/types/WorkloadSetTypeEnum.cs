// Written for the build: WorkloadSetTypeEnum is missing from the sources. A Java enum class as IKVM converts one, holding the
// constants the code uses, under the names the code uses (most are obfuscated in this copy; their Java names are
// not known, so a constant's name() is its field name). Constants are in the order of their names. After them come
// the PCMark 8 workload set names that results carry, which WorkloadSetTypeUtil.findByName looks up: each set's name
// and, for a set that can use OpenCL, its name with the compute mode letter (A accelerated, O conventional).
using System;
using IKVM.Attributes;

namespace com.minotec.arielle.model.types
{
	/// <summary>
	/// Each constant is its own root type and reports the same fixed preset and demo flag, so the
	/// WorkloadSetType members here vary only by name. Lookups by name, here and in
	/// DeprecatedWorkloadSetTypes, go through name(), which is the constructor string kept equal to
	/// the field name. Renaming one without the other breaks those lookups.
	/// </summary>
	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/types/WorkloadSetTypeEnum;>;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	public sealed class WorkloadSetTypeEnum : java.lang.Enum, WorkloadSetType
	{
		/// <summary>
		/// Ordinal 0. UNKNOWN, NONE and UnknownWorkloadSet are three separate constants that
		/// compare by identity, so a check for one of them never matches the others.
		/// </summary>
		public static WorkloadSetTypeEnum UNKNOWN;
		/// <summary>
		/// nxx through oea take ordinals 1 to 22 in the alphabetical order listed here.
		/// </summary>
		public static WorkloadSetTypeEnum nxx;
		public static WorkloadSetTypeEnum obg;
		public static WorkloadSetTypeEnum obh;
		public static WorkloadSetTypeEnum obi;
		public static WorkloadSetTypeEnum obl;
		public static WorkloadSetTypeEnum obm;
		public static WorkloadSetTypeEnum obn;
		public static WorkloadSetTypeEnum obp;
		public static WorkloadSetTypeEnum obq;
		public static WorkloadSetTypeEnum obr;
		public static WorkloadSetTypeEnum odl;
		public static WorkloadSetTypeEnum odm;
		public static WorkloadSetTypeEnum odn;
		public static WorkloadSetTypeEnum odp;
		public static WorkloadSetTypeEnum odq;
		public static WorkloadSetTypeEnum odr;
		public static WorkloadSetTypeEnum odu;
		public static WorkloadSetTypeEnum odv;
		public static WorkloadSetTypeEnum odw;
		public static WorkloadSetTypeEnum ody;
		public static WorkloadSetTypeEnum odz;
		public static WorkloadSetTypeEnum oea;
		/// <summary>
		/// NONE has ordinal 23, between the short-named constants and the OpenclSet ones.
		/// </summary>
		public static WorkloadSetTypeEnum NONE;
		/// <summary>
		/// The OpenclSet constants are ordered as strings, so OpenclSet10 gets ordinal 25, right
		/// after OpenclSet1 and before OpenclSet2 at 26. Anything ordered by ordinal, such as Java
		/// Enum.compareTo, puts OpenclSet10 before OpenclSet2.
		/// </summary>
		public static WorkloadSetTypeEnum OpenclSet1;
		public static WorkloadSetTypeEnum OpenclSet10;
		public static WorkloadSetTypeEnum OpenclSet2;
		public static WorkloadSetTypeEnum OpenclSet3;
		public static WorkloadSetTypeEnum OpenclSet4;
		public static WorkloadSetTypeEnum OpenclSet5;
		public static WorkloadSetTypeEnum OpenclSet6;
		public static WorkloadSetTypeEnum OpenclSet7;
		public static WorkloadSetTypeEnum OpenclSet8;
		public static WorkloadSetTypeEnum OpenclSet9;
		/// <summary>
		/// Ordinal 34, the last constant of the alphabetical block.
		/// </summary>
		public static WorkloadSetTypeEnum UnknownWorkloadSet;
		/// <summary>
		/// From here on the order is not alphabetical, starting at ordinal 35; for example,
		/// Pcm8TheWebJunglePin comes before Pcm8TheWebAmazonia.
		/// </summary>
		public static WorkloadSetTypeEnum Pcm8TheWebJunglePin;
		public static WorkloadSetTypeEnum Pcm8TheWebAmazonia;
		public static WorkloadSetTypeEnum Pcm8Writing;
		public static WorkloadSetTypeEnum Pcm8VideoToGo720p;
		public static WorkloadSetTypeEnum Pcm8VideoToGo1080p;
		public static WorkloadSetTypeEnum Pcm8MusicToGo;
		public static WorkloadSetTypeEnum Pcm8CasualGaming;
		public static WorkloadSetTypeEnum Pcm8InteractivePhotoEditing;
		public static WorkloadSetTypeEnum Pcm8BatchPhotoEditing;
		public static WorkloadSetTypeEnum Pcm8BatchVideoEditing1;
		/// <summary>
		/// Pcm8BatchVideoEditing2 and its A and O forms are one of ten such triples.
		/// DeprecatedWorkloadSetTypes looks up the plain name and both suffixed names with
		/// Enum.valueOf. It maps the plain constant to the A form and maps both suffixed forms back
		/// to the plain one.
		/// </summary>
		public static WorkloadSetTypeEnum Pcm8BatchVideoEditing2;
		/// <summary>
		/// DeprecatedWorkloadSetTypes builds the suffixed names by appending preset short names, so
		/// these fields must be exactly the plain name plus that suffix. If one is missing or
		/// renamed, valueOf throws inside DeprecatedWorkloadSetTypes's static constructor and that
		/// type cannot be initialized.
		/// </summary>
		public static WorkloadSetTypeEnum Pcm8BatchVideoEditing2A;
		public static WorkloadSetTypeEnum Pcm8BatchVideoEditing2O;
		public static WorkloadSetTypeEnum Pcm8MainstreamGaming1;
		public static WorkloadSetTypeEnum Pcm8MainstreamGaming2;
		/// <summary>
		/// Two more triples in the deprecated list. Pcm8MainstreamGaming1 and 2, just above, have
		/// no A or O forms and so stay out of those maps.
		/// </summary>
		public static WorkloadSetTypeEnum Pcm8VideoChat;
		public static WorkloadSetTypeEnum Pcm8VideoChatA;
		public static WorkloadSetTypeEnum Pcm8VideoChatO;
		public static WorkloadSetTypeEnum Pcm8VideoGroupChat;
		public static WorkloadSetTypeEnum Pcm8VideoGroupChatA;
		public static WorkloadSetTypeEnum Pcm8VideoGroupChatO;
		/// <summary>
		/// The Pcm85 chat triples are separate constants from the Pcm8 ones, and
		/// DeprecatedWorkloadSetTypes maps each on its own; a Pcm8 name never resolves to a Pcm85
		/// constant.
		/// </summary>
		public static WorkloadSetTypeEnum Pcm85VideoChat;
		public static WorkloadSetTypeEnum Pcm85VideoChatA;
		public static WorkloadSetTypeEnum Pcm85VideoChatO;
		public static WorkloadSetTypeEnum Pcm85VideoGroupChat;
		public static WorkloadSetTypeEnum Pcm85VideoGroupChatA;
		public static WorkloadSetTypeEnum Pcm85VideoGroupChatO;
		/// <summary>
		/// The storage sets have no A or O forms, so none of them appear in
		/// DeprecatedWorkloadSetTypes.
		/// </summary>
		public static WorkloadSetTypeEnum Pcm8StorageWorldOfWarcraft;
		public static WorkloadSetTypeEnum Pcm8StorageBattlefield3;
		public static WorkloadSetTypeEnum Pcm8StorageAdobePhotoshopLight;
		public static WorkloadSetTypeEnum Pcm8StorageAdobePhotoshopHeavy;
		public static WorkloadSetTypeEnum Pcm8StorageAdobeInDesign;
		public static WorkloadSetTypeEnum Pcm8StorageAdobeAfterEffects;
		public static WorkloadSetTypeEnum Pcm8StorageAdobeIllustrator;
		public static WorkloadSetTypeEnum Pcm8StorageMicrosoftWord;
		public static WorkloadSetTypeEnum Pcm8StorageMicrosoftExcel;
		public static WorkloadSetTypeEnum Pcm8StorageMicrosoftPowerPoint;
		public static WorkloadSetTypeEnum Pcm8ExpandedStorageConsistency;
		public static WorkloadSetTypeEnum Pcm8ExpandedStorageAdaptivity;
		/// <summary>
		/// Pcm85StorageConsistency and Pcm85StorageAdaptivity are distinct from their v2 forms at
		/// ordinals 88 and 89; a name without the v2 suffix finds only the constant without it.
		/// </summary>
		public static WorkloadSetTypeEnum Pcm85StorageConsistency;
		public static WorkloadSetTypeEnum Pcm85StorageAdaptivity;
		/// <summary>
		/// The v2 storage constants run from ordinal 76 to 89.
		/// </summary>
		public static WorkloadSetTypeEnum Pcm85StorageWorldOfWarcraftv2;
		public static WorkloadSetTypeEnum Pcm85StorageBattlefield3v2;
		public static WorkloadSetTypeEnum Pcm85StorageAdobePhotoshopLightv2;
		public static WorkloadSetTypeEnum Pcm85StorageAdobePhotoshopHeavyv2;
		public static WorkloadSetTypeEnum Pcm85StorageAdobeInDesignv2;
		public static WorkloadSetTypeEnum Pcm85StorageAdobeAfterEffectsv2;
		public static WorkloadSetTypeEnum Pcm85StorageAdobeIllustratorv2;
		public static WorkloadSetTypeEnum Pcm85StorageMicrosoftWordv2;
		public static WorkloadSetTypeEnum Pcm85StorageMicrosoftExcelv2;
		public static WorkloadSetTypeEnum Pcm85StorageMicrosoftPowerPointv2;
		public static WorkloadSetTypeEnum Pcm85ExpandedStorageConsistencyv2;
		public static WorkloadSetTypeEnum Pcm85ExpandedStorageAdaptivityv2;
		public static WorkloadSetTypeEnum Pcm85StorageConsistencyv2;
		public static WorkloadSetTypeEnum Pcm85StorageAdaptivityv2;
		public static WorkloadSetTypeEnum Pcm8AdobePhotoshopLight;
		public static WorkloadSetTypeEnum Pcm8AdobePhotoshopHeavy;
		public static WorkloadSetTypeEnum Pcm8AdobeInDesign;
		public static WorkloadSetTypeEnum Pcm8AdobeAfterEffects;
		/// <summary>
		/// Placed between Pcm8AdobeAfterEffects and Pcm8AdobeIllustrator, at ordinal 94, rather
		/// than with the other Pcm85 constants.
		/// </summary>
		public static WorkloadSetTypeEnum Pcm85AdobeAfterEffectsv2;
		public static WorkloadSetTypeEnum Pcm8AdobeIllustrator;
		public static WorkloadSetTypeEnum Pcm8MicrosoftWord;
		public static WorkloadSetTypeEnum Pcm8MicrosoftExcel;
		public static WorkloadSetTypeEnum Pcm8MicrosoftPowerPoint;
		/// <summary>
		/// Pcm85LibreOfficeCalc and its A and O forms, ordinals 99 to 101, form another triple
		/// handled by DeprecatedWorkloadSetTypes.
		/// </summary>
		public static WorkloadSetTypeEnum Pcm85LibreOfficeCalc;
		public static WorkloadSetTypeEnum Pcm85LibreOfficeCalcA;
		public static WorkloadSetTypeEnum Pcm85LibreOfficeCalcO;
		/// <summary>
		/// Pcm85Tesseract has no A or O form and is not in the deprecated list.
		/// </summary>
		public static WorkloadSetTypeEnum Pcm85Tesseract;
		/// <summary>
		/// The last four triples follow, from ordinal 103 to 114. Together with the six above, they
		/// are all ten sets that DeprecatedWorkloadSetTypes handles.
		/// </summary>
		public static WorkloadSetTypeEnum Pcm85AdvancedPhotoEditing1;
		public static WorkloadSetTypeEnum Pcm85AdvancedPhotoEditing1A;
		public static WorkloadSetTypeEnum Pcm85AdvancedPhotoEditing1O;
		public static WorkloadSetTypeEnum Pcm85AdvancedPhotoEditing2;
		public static WorkloadSetTypeEnum Pcm85AdvancedPhotoEditing2A;
		public static WorkloadSetTypeEnum Pcm85AdvancedPhotoEditing2O;
		public static WorkloadSetTypeEnum Pcm85VideoEditing4k1;
		public static WorkloadSetTypeEnum Pcm85VideoEditing4k1A;
		public static WorkloadSetTypeEnum Pcm85VideoEditing4k1O;
		public static WorkloadSetTypeEnum Pcm85VideoEditing4k2;
		public static WorkloadSetTypeEnum Pcm85VideoEditing4k2A;
		/// <summary>
		/// Pcm85VideoEditing4k2O is the last constant, at ordinal 114, so there are 115 in all.
		/// </summary>
		public static WorkloadSetTypeEnum Pcm85VideoEditing4k2O;

		/// <summary>
		/// Every constant in ordinal order; values() clones it, and no other member here reads it.
		/// </summary>
		private static WorkloadSetTypeEnum[] enumConstants;

		/// <summary>
		/// Only name and ordinal are stored, and getName, getUiName, getRootType, getPreset and
		/// isDemo derive everything else, so no constant carries data of its own.
		/// </summary>
		private WorkloadSetTypeEnum(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		/// <summary>
		/// Returns a fresh copy on each call, so callers can sort or overwrite it without changing
		/// enumConstants; values()[51] is Pcm8VideoChatA.
		/// </summary>
		public static WorkloadSetTypeEnum[] values()
		{
			return (WorkloadSetTypeEnum[])enumConstants.Clone();
		}

		/// <summary>
		/// Returns name(), e.g. "Pcm85VideoEditing4k1A" for Pcm85VideoEditing4k1A, which is the
		/// same string that valueOf and DeprecatedWorkloadSetTypes match.
		/// </summary>
		public string getName()
		{
			return name();
		}

		/// <summary>
		/// Returns the same string as getName, so it gives no separate display name.
		/// </summary>
		[Obsolete]
		public string getUiName()
		{
			return name();
		}

		/// <summary>
		/// Every constant is its own root, so getRootType().getRootType() returns the same
		/// constant.
		/// </summary>
		public WorkloadSetType getRootType()
		{
			return this;
		}

		/// <summary>A workload set type carries no preset of its own.</summary>
		[Obsolete]
		public Preset getPreset()
		{
			// The same UnknownPreset for all 115 constants, so the A or O in a name is not
			// reflected here: Pcm8VideoChatA.getPreset() is UnknownPreset.
			return Preset.UnknownPreset;
		}

		/// <summary>
		/// Returns false for all 115 constants, so no constant counts as a demo.
		/// </summary>
		[Obsolete]
		public bool isDemo()
		{
			return false;
		}

		/// <summary>
		/// Constants are created with ordinals 0 to 114 in the order of the field list, then
		/// enumConstants is built. The array must come after the last constant, or it would hold
		/// nulls.
		/// </summary>
		static WorkloadSetTypeEnum()
		{
			UNKNOWN = new WorkloadSetTypeEnum("UNKNOWN", 0);
			nxx = new WorkloadSetTypeEnum("nxx", 1);
			obg = new WorkloadSetTypeEnum("obg", 2);
			obh = new WorkloadSetTypeEnum("obh", 3);
			obi = new WorkloadSetTypeEnum("obi", 4);
			obl = new WorkloadSetTypeEnum("obl", 5);
			obm = new WorkloadSetTypeEnum("obm", 6);
			obn = new WorkloadSetTypeEnum("obn", 7);
			obp = new WorkloadSetTypeEnum("obp", 8);
			obq = new WorkloadSetTypeEnum("obq", 9);
			obr = new WorkloadSetTypeEnum("obr", 10);
			odl = new WorkloadSetTypeEnum("odl", 11);
			odm = new WorkloadSetTypeEnum("odm", 12);
			odn = new WorkloadSetTypeEnum("odn", 13);
			odp = new WorkloadSetTypeEnum("odp", 14);
			odq = new WorkloadSetTypeEnum("odq", 15);
			odr = new WorkloadSetTypeEnum("odr", 16);
			odu = new WorkloadSetTypeEnum("odu", 17);
			odv = new WorkloadSetTypeEnum("odv", 18);
			odw = new WorkloadSetTypeEnum("odw", 19);
			ody = new WorkloadSetTypeEnum("ody", 20);
			odz = new WorkloadSetTypeEnum("odz", 21);
			oea = new WorkloadSetTypeEnum("oea", 22);
			NONE = new WorkloadSetTypeEnum("NONE", 23);
			OpenclSet1 = new WorkloadSetTypeEnum("OpenclSet1", 24);
			OpenclSet10 = new WorkloadSetTypeEnum("OpenclSet10", 25);
			OpenclSet2 = new WorkloadSetTypeEnum("OpenclSet2", 26);
			OpenclSet3 = new WorkloadSetTypeEnum("OpenclSet3", 27);
			OpenclSet4 = new WorkloadSetTypeEnum("OpenclSet4", 28);
			OpenclSet5 = new WorkloadSetTypeEnum("OpenclSet5", 29);
			OpenclSet6 = new WorkloadSetTypeEnum("OpenclSet6", 30);
			OpenclSet7 = new WorkloadSetTypeEnum("OpenclSet7", 31);
			OpenclSet8 = new WorkloadSetTypeEnum("OpenclSet8", 32);
			OpenclSet9 = new WorkloadSetTypeEnum("OpenclSet9", 33);
			UnknownWorkloadSet = new WorkloadSetTypeEnum("UnknownWorkloadSet", 34);
			// Ordinal 35 starts the second block. Every ordinal in these calls must match the
			// constant's index in the array literal at the end.
			Pcm8TheWebJunglePin = new WorkloadSetTypeEnum("Pcm8TheWebJunglePin", 35);
			Pcm8TheWebAmazonia = new WorkloadSetTypeEnum("Pcm8TheWebAmazonia", 36);
			Pcm8Writing = new WorkloadSetTypeEnum("Pcm8Writing", 37);
			Pcm8VideoToGo720p = new WorkloadSetTypeEnum("Pcm8VideoToGo720p", 38);
			Pcm8VideoToGo1080p = new WorkloadSetTypeEnum("Pcm8VideoToGo1080p", 39);
			Pcm8MusicToGo = new WorkloadSetTypeEnum("Pcm8MusicToGo", 40);
			Pcm8CasualGaming = new WorkloadSetTypeEnum("Pcm8CasualGaming", 41);
			Pcm8InteractivePhotoEditing = new WorkloadSetTypeEnum("Pcm8InteractivePhotoEditing", 42);
			Pcm8BatchPhotoEditing = new WorkloadSetTypeEnum("Pcm8BatchPhotoEditing", 43);
			Pcm8BatchVideoEditing1 = new WorkloadSetTypeEnum("Pcm8BatchVideoEditing1", 44);
			// The plain form is at 45, A at 46 and O at 47; within each triple the plain form
			// comes first, then A, then O.
			Pcm8BatchVideoEditing2 = new WorkloadSetTypeEnum("Pcm8BatchVideoEditing2", 45);
			Pcm8BatchVideoEditing2A = new WorkloadSetTypeEnum("Pcm8BatchVideoEditing2A", 46);
			Pcm8BatchVideoEditing2O = new WorkloadSetTypeEnum("Pcm8BatchVideoEditing2O", 47);
			Pcm8MainstreamGaming1 = new WorkloadSetTypeEnum("Pcm8MainstreamGaming1", 48);
			Pcm8MainstreamGaming2 = new WorkloadSetTypeEnum("Pcm8MainstreamGaming2", 49);
			Pcm8VideoChat = new WorkloadSetTypeEnum("Pcm8VideoChat", 50);
			Pcm8VideoChatA = new WorkloadSetTypeEnum("Pcm8VideoChatA", 51);
			Pcm8VideoChatO = new WorkloadSetTypeEnum("Pcm8VideoChatO", 52);
			Pcm8VideoGroupChat = new WorkloadSetTypeEnum("Pcm8VideoGroupChat", 53);
			Pcm8VideoGroupChatA = new WorkloadSetTypeEnum("Pcm8VideoGroupChatA", 54);
			Pcm8VideoGroupChatO = new WorkloadSetTypeEnum("Pcm8VideoGroupChatO", 55);
			Pcm85VideoChat = new WorkloadSetTypeEnum("Pcm85VideoChat", 56);
			Pcm85VideoChatA = new WorkloadSetTypeEnum("Pcm85VideoChatA", 57);
			Pcm85VideoChatO = new WorkloadSetTypeEnum("Pcm85VideoChatO", 58);
			Pcm85VideoGroupChat = new WorkloadSetTypeEnum("Pcm85VideoGroupChat", 59);
			Pcm85VideoGroupChatA = new WorkloadSetTypeEnum("Pcm85VideoGroupChatA", 60);
			Pcm85VideoGroupChatO = new WorkloadSetTypeEnum("Pcm85VideoGroupChatO", 61);
			Pcm8StorageWorldOfWarcraft = new WorkloadSetTypeEnum("Pcm8StorageWorldOfWarcraft", 62);
			Pcm8StorageBattlefield3 = new WorkloadSetTypeEnum("Pcm8StorageBattlefield3", 63);
			Pcm8StorageAdobePhotoshopLight = new WorkloadSetTypeEnum("Pcm8StorageAdobePhotoshopLight", 64);
			Pcm8StorageAdobePhotoshopHeavy = new WorkloadSetTypeEnum("Pcm8StorageAdobePhotoshopHeavy", 65);
			Pcm8StorageAdobeInDesign = new WorkloadSetTypeEnum("Pcm8StorageAdobeInDesign", 66);
			Pcm8StorageAdobeAfterEffects = new WorkloadSetTypeEnum("Pcm8StorageAdobeAfterEffects", 67);
			Pcm8StorageAdobeIllustrator = new WorkloadSetTypeEnum("Pcm8StorageAdobeIllustrator", 68);
			Pcm8StorageMicrosoftWord = new WorkloadSetTypeEnum("Pcm8StorageMicrosoftWord", 69);
			Pcm8StorageMicrosoftExcel = new WorkloadSetTypeEnum("Pcm8StorageMicrosoftExcel", 70);
			Pcm8StorageMicrosoftPowerPoint = new WorkloadSetTypeEnum("Pcm8StorageMicrosoftPowerPoint", 71);
			Pcm8ExpandedStorageConsistency = new WorkloadSetTypeEnum("Pcm8ExpandedStorageConsistency", 72);
			Pcm8ExpandedStorageAdaptivity = new WorkloadSetTypeEnum("Pcm8ExpandedStorageAdaptivity", 73);
			Pcm85StorageConsistency = new WorkloadSetTypeEnum("Pcm85StorageConsistency", 74);
			Pcm85StorageAdaptivity = new WorkloadSetTypeEnum("Pcm85StorageAdaptivity", 75);
			Pcm85StorageWorldOfWarcraftv2 = new WorkloadSetTypeEnum("Pcm85StorageWorldOfWarcraftv2", 76);
			Pcm85StorageBattlefield3v2 = new WorkloadSetTypeEnum("Pcm85StorageBattlefield3v2", 77);
			Pcm85StorageAdobePhotoshopLightv2 = new WorkloadSetTypeEnum("Pcm85StorageAdobePhotoshopLightv2", 78);
			Pcm85StorageAdobePhotoshopHeavyv2 = new WorkloadSetTypeEnum("Pcm85StorageAdobePhotoshopHeavyv2", 79);
			Pcm85StorageAdobeInDesignv2 = new WorkloadSetTypeEnum("Pcm85StorageAdobeInDesignv2", 80);
			Pcm85StorageAdobeAfterEffectsv2 = new WorkloadSetTypeEnum("Pcm85StorageAdobeAfterEffectsv2", 81);
			Pcm85StorageAdobeIllustratorv2 = new WorkloadSetTypeEnum("Pcm85StorageAdobeIllustratorv2", 82);
			Pcm85StorageMicrosoftWordv2 = new WorkloadSetTypeEnum("Pcm85StorageMicrosoftWordv2", 83);
			Pcm85StorageMicrosoftExcelv2 = new WorkloadSetTypeEnum("Pcm85StorageMicrosoftExcelv2", 84);
			Pcm85StorageMicrosoftPowerPointv2 = new WorkloadSetTypeEnum("Pcm85StorageMicrosoftPowerPointv2", 85);
			Pcm85ExpandedStorageConsistencyv2 = new WorkloadSetTypeEnum("Pcm85ExpandedStorageConsistencyv2", 86);
			Pcm85ExpandedStorageAdaptivityv2 = new WorkloadSetTypeEnum("Pcm85ExpandedStorageAdaptivityv2", 87);
			Pcm85StorageConsistencyv2 = new WorkloadSetTypeEnum("Pcm85StorageConsistencyv2", 88);
			Pcm85StorageAdaptivityv2 = new WorkloadSetTypeEnum("Pcm85StorageAdaptivityv2", 89);
			Pcm8AdobePhotoshopLight = new WorkloadSetTypeEnum("Pcm8AdobePhotoshopLight", 90);
			Pcm8AdobePhotoshopHeavy = new WorkloadSetTypeEnum("Pcm8AdobePhotoshopHeavy", 91);
			Pcm8AdobeInDesign = new WorkloadSetTypeEnum("Pcm8AdobeInDesign", 92);
			Pcm8AdobeAfterEffects = new WorkloadSetTypeEnum("Pcm8AdobeAfterEffects", 93);
			Pcm85AdobeAfterEffectsv2 = new WorkloadSetTypeEnum("Pcm85AdobeAfterEffectsv2", 94);
			Pcm8AdobeIllustrator = new WorkloadSetTypeEnum("Pcm8AdobeIllustrator", 95);
			Pcm8MicrosoftWord = new WorkloadSetTypeEnum("Pcm8MicrosoftWord", 96);
			Pcm8MicrosoftExcel = new WorkloadSetTypeEnum("Pcm8MicrosoftExcel", 97);
			Pcm8MicrosoftPowerPoint = new WorkloadSetTypeEnum("Pcm8MicrosoftPowerPoint", 98);
			Pcm85LibreOfficeCalc = new WorkloadSetTypeEnum("Pcm85LibreOfficeCalc", 99);
			Pcm85LibreOfficeCalcA = new WorkloadSetTypeEnum("Pcm85LibreOfficeCalcA", 100);
			Pcm85LibreOfficeCalcO = new WorkloadSetTypeEnum("Pcm85LibreOfficeCalcO", 101);
			Pcm85Tesseract = new WorkloadSetTypeEnum("Pcm85Tesseract", 102);
			Pcm85AdvancedPhotoEditing1 = new WorkloadSetTypeEnum("Pcm85AdvancedPhotoEditing1", 103);
			Pcm85AdvancedPhotoEditing1A = new WorkloadSetTypeEnum("Pcm85AdvancedPhotoEditing1A", 104);
			Pcm85AdvancedPhotoEditing1O = new WorkloadSetTypeEnum("Pcm85AdvancedPhotoEditing1O", 105);
			Pcm85AdvancedPhotoEditing2 = new WorkloadSetTypeEnum("Pcm85AdvancedPhotoEditing2", 106);
			Pcm85AdvancedPhotoEditing2A = new WorkloadSetTypeEnum("Pcm85AdvancedPhotoEditing2A", 107);
			Pcm85AdvancedPhotoEditing2O = new WorkloadSetTypeEnum("Pcm85AdvancedPhotoEditing2O", 108);
			Pcm85VideoEditing4k1 = new WorkloadSetTypeEnum("Pcm85VideoEditing4k1", 109);
			Pcm85VideoEditing4k1A = new WorkloadSetTypeEnum("Pcm85VideoEditing4k1A", 110);
			Pcm85VideoEditing4k1O = new WorkloadSetTypeEnum("Pcm85VideoEditing4k1O", 111);
			Pcm85VideoEditing4k2 = new WorkloadSetTypeEnum("Pcm85VideoEditing4k2", 112);
			Pcm85VideoEditing4k2A = new WorkloadSetTypeEnum("Pcm85VideoEditing4k2A", 113);
			Pcm85VideoEditing4k2O = new WorkloadSetTypeEnum("Pcm85VideoEditing4k2O", 114);
			// The array literal spans several lines but lists the same 115 constants in ordinal
			// order. A constant missing here would still exist as a field, but values() would not
			// return it.
			enumConstants = new WorkloadSetTypeEnum[] { UNKNOWN, nxx, obg, obh, obi, obl, obm, obn, obp, obq, obr, odl, odm, odn, odp, odq, odr, odu, odv, odw, ody, odz, oea, NONE, OpenclSet1, OpenclSet10, OpenclSet2, OpenclSet3, OpenclSet4, OpenclSet5, OpenclSet6, OpenclSet7, OpenclSet8, OpenclSet9, UnknownWorkloadSet,
				Pcm8TheWebJunglePin, Pcm8TheWebAmazonia, Pcm8Writing, Pcm8VideoToGo720p, Pcm8VideoToGo1080p, Pcm8MusicToGo,
				Pcm8CasualGaming, Pcm8InteractivePhotoEditing, Pcm8BatchPhotoEditing, Pcm8BatchVideoEditing1,
				Pcm8BatchVideoEditing2, Pcm8BatchVideoEditing2A, Pcm8BatchVideoEditing2O, Pcm8MainstreamGaming1,
				Pcm8MainstreamGaming2, Pcm8VideoChat, Pcm8VideoChatA, Pcm8VideoChatO, Pcm8VideoGroupChat,
				Pcm8VideoGroupChatA, Pcm8VideoGroupChatO, Pcm85VideoChat, Pcm85VideoChatA, Pcm85VideoChatO,
				Pcm85VideoGroupChat, Pcm85VideoGroupChatA, Pcm85VideoGroupChatO, Pcm8StorageWorldOfWarcraft,
				Pcm8StorageBattlefield3, Pcm8StorageAdobePhotoshopLight, Pcm8StorageAdobePhotoshopHeavy,
				Pcm8StorageAdobeInDesign, Pcm8StorageAdobeAfterEffects, Pcm8StorageAdobeIllustrator,
				Pcm8StorageMicrosoftWord, Pcm8StorageMicrosoftExcel, Pcm8StorageMicrosoftPowerPoint,
				Pcm8ExpandedStorageConsistency, Pcm8ExpandedStorageAdaptivity, Pcm85StorageConsistency,
				Pcm85StorageAdaptivity, Pcm85StorageWorldOfWarcraftv2, Pcm85StorageBattlefield3v2,
				Pcm85StorageAdobePhotoshopLightv2, Pcm85StorageAdobePhotoshopHeavyv2, Pcm85StorageAdobeInDesignv2,
				Pcm85StorageAdobeAfterEffectsv2, Pcm85StorageAdobeIllustratorv2, Pcm85StorageMicrosoftWordv2,
				Pcm85StorageMicrosoftExcelv2, Pcm85StorageMicrosoftPowerPointv2, Pcm85ExpandedStorageConsistencyv2,
				Pcm85ExpandedStorageAdaptivityv2, Pcm85StorageConsistencyv2, Pcm85StorageAdaptivityv2,
				Pcm8AdobePhotoshopLight, Pcm8AdobePhotoshopHeavy, Pcm8AdobeInDesign, Pcm8AdobeAfterEffects,
				Pcm85AdobeAfterEffectsv2, Pcm8AdobeIllustrator, Pcm8MicrosoftWord, Pcm8MicrosoftExcel,
				Pcm8MicrosoftPowerPoint, Pcm85LibreOfficeCalc, Pcm85LibreOfficeCalcA, Pcm85LibreOfficeCalcO, Pcm85Tesseract,
				Pcm85AdvancedPhotoEditing1, Pcm85AdvancedPhotoEditing1A, Pcm85AdvancedPhotoEditing1O,
				Pcm85AdvancedPhotoEditing2, Pcm85AdvancedPhotoEditing2A, Pcm85AdvancedPhotoEditing2O, Pcm85VideoEditing4k1,
				Pcm85VideoEditing4k1A, Pcm85VideoEditing4k1O, Pcm85VideoEditing4k2, Pcm85VideoEditing4k2A,
				Pcm85VideoEditing4k2O };
		}
	}
}
