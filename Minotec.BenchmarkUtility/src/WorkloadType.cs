/*
 * Models benchmark workloads as a fixed set of immutable descriptors. Each descriptor carries an
 * internal name, a display name, a short identifier and an optional resource key for its
 * description text. The constructor is private, so the static readonly fields below are the only
 * instances, and other code can pass and compare workloads as objects instead of raw strings.
 * AllObjects walks those fields lazily in a hand-kept order that ends with Unknown, which gives
 * callers one sequence to search or list. Neither the instances nor the set changes after type
 * initialization: every field is readonly and holds a string.
 */
using System;
using System.Collections.Generic;
namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Acts as a string-backed enumeration. Equals, GetHashCode and == are not overridden, so two
    /// WorkloadType values are equal only when they are the same object, and that holds for any two
    /// reads of the same static field. Adding a workload takes a new static field and, if it should
    /// be found by enumeration, a matching yield in AllObjects. The two lists are kept by hand in
    /// separate places, and nothing in the class checks that every field is also yielded or that no
    /// field is yielded twice.
    /// </summary>
    public class WorkloadType
    {


        /// <summary>
        /// Private, so instances come only from the static field initializers in this class and the
        /// set of workloads is closed to outside code. Each argument is stored as given, except
        /// uiShortName, which falls back to uiName when it is exactly empty.
        /// descriptionResourceDictionaryCode defaults to null when omitted. The initializers here
        /// all name it explicitly, either as a workload.-prefixed key, as null, or as string.Empty
        /// for Unknown.
        /// </summary>
        private WorkloadType(string name, string uiName, string uiShortName, string descriptionResourceDictionaryCode = null)
        {
            // Copied verbatim, with no trimming and no null check. An empty or null display name
            // passes straight into UiName, and through the fallback below it can also become
            // UiShortName.
            UiName = uiName;

            // Only an exact empty string triggers the fallback. String == compares content, so a
            // null uiShortName is not equal to string.Empty and stays null, and a whitespace-only
            // value such as " " is kept as is. Traced for Unknown: both arguments are
            // string.Empty, so the condition is true and uiName is copied, which is also empty,
            // giving UiShortName = "". Every named entry passes a non-empty short name literal, so
            // for them the condition is false and the given short name is kept.
            UiShortName = uiShortName == string.Empty ? uiName : uiShortName;
            // Stored as the internal key and used by ToString. Nothing here checks that Name
            // values are distinct across entries. The shown literals differ from one another, and
            // only Unknown has an empty Name.
            Name = name;
            // Stored without validation, so null and empty are both possible and stay different
            // values. The Pcm entries pass null, while Unknown passes string.Empty. A null check
            // alone therefore does not tell apart an entry with no key from Unknown.
            DescriptionResourceDictionaryCode = descriptionResourceDictionaryCode;
        }

        /// <summary>
        /// Each read of this property returns a new lazy sequence, because the getter is an
        /// iterator. Nothing runs until the first MoveNext, and every new enumeration starts again
        /// at the first entry. Each yield reads its static field at the moment it is reached, and a
        /// static field read makes the type finish its initialization first, so the values are
        /// already set. The order comes from the yields, not from the declaration order:
        /// IceStormGt1 comes out first, although CloudGateDemo is the first field declared.
        /// </summary>
        public static IEnumerable<WorkloadType> AllObjects
        {
            // The body runs only as far as the caller pulls. A caller that stops early, such as a
            // first-match search, leaves the later yields unexecuted, which changes nothing here
            // since each yield only reads a field. Counting the yields gives 148 entries, with
            // Unknown as the last.
            get
            {
                // IceStorm block of 16 entries. The unsuffixed group comes first, then the X, U
                // and C groups, each ordered Gt1, Gt2, Physics, Demo. A search that keeps the
                // first match on some property sees these entries before any later family.
                yield return IceStormGt1;
                yield return IceStormGt2;
                yield return IceStormPhysics;
                yield return IceStormDemo;
                yield return IceStormGt1X;
                yield return IceStormGt2X;
                yield return IceStormPhysicsX;
                yield return IceStormDemoX;
                yield return IceStormGt1U;
                yield return IceStormGt2U;
                yield return IceStormPhysicsU;
                yield return IceStormDemoU;
                yield return IceStormGt1C;
                yield return IceStormGt2C;
                yield return IceStormPhysicsC;
                yield return IceStormDemoC;
                // CloudGate has only an unsuffixed group and a C group, eight entries in all, each
                // again ordered Gt1, Gt2, Physics, Demo. The declaration order differs: Demo is
                // declared before Gt1 in both groups.
                yield return CloudGateGt1;
                yield return CloudGateGt2;
                yield return CloudGatePhysics;
                yield return CloudGateDemo;
                yield return CloudGateGt1C;
                yield return CloudGateGt2C;
                yield return CloudGatePhysicsC;
                yield return CloudGateDemoC;
                // FireStrike adds a Combined test between Physics and Demo and comes in P, X, R
                // and C groups. That gives five entries per group and twenty in all, each group
                // ordered Gt1, Gt2, Physics, Combined, Demo.
                yield return FireStrikeGt1P;
                yield return FireStrikeGt2P;
                yield return FireStrikePhysicsP;
                yield return FireStrikeCombinedP;
                yield return FireStrikeDemoP;
                yield return FireStrikeGt1X;
                yield return FireStrikeGt2X;
                yield return FireStrikePhysicsX;
                yield return FireStrikeCombinedX;
                yield return FireStrikeDemoX;
                yield return FireStrikeGt1R;
                yield return FireStrikeGt2R;
                yield return FireStrikePhysicsR;
                yield return FireStrikeCombinedR;
                yield return FireStrikeDemoR;
                yield return FireStrikeGt1C;
                yield return FireStrikeGt2C;
                yield return FireStrikePhysicsC;
                yield return FireStrikeCombinedC;
                yield return FireStrikeDemoC;
                // SkyDiver uses the same five-test order as FireStrike, in P, U and C groups,
                // fifteen entries in all. Its UiName values spell the group letter out, as traced
                // at SkyDiverCombinedC.
                yield return SkyDiverGt1P;
                yield return SkyDiverGt2P;
                yield return SkyDiverPhysicsP;
                yield return SkyDiverCombinedP;
                yield return SkyDiverDemoP;
                yield return SkyDiverGt1U;
                yield return SkyDiverGt2U;
                yield return SkyDiverPhysicsU;
                yield return SkyDiverCombinedU;
                yield return SkyDiverDemoU;
                yield return SkyDiverGt1C;
                yield return SkyDiverGt2C;
                yield return SkyDiverPhysicsC;
                yield return SkyDiverCombinedC;
                yield return SkyDiverDemoC;
                // Four Farandole entries with no Gt/Physics/Demo pattern. Each carries a trailing
                // C in its Name.
                yield return FarandoleDx11MultiThreadedC;
                yield return FarandoleDx11SingleThreadedC;
                yield return FarandoleDx12C;
                yield return FarandoleMantleC;
                // The Pcm8 entries start here. Their UiName values drop the Pcm8 prefix and read
                // as plain task names. Within this run, the video chat entries come in the order
                // single playback, single encoding, group playback 1 to 3, group encoding, and the
                // later versioned and prefixed runs repeat that order.
                yield return Pcm8TheWebJunglePin;
                yield return Pcm8TheWebAmazonia;
                yield return Pcm8Writing;
                // VideoToGo720p is yielded before VideoToGo1080p, which matches their UiName
                // labels "part 1" and "part 2". The resolution in the Name appears in neither
                // display string.
                yield return Pcm8VideoToGo720p;
                yield return Pcm8VideoToGo1080p;
                yield return Pcm8MusicToGo;
                yield return Pcm8CasualGaming;
                yield return Pcm8InteractivePhotoEditing;
                yield return Pcm8BatchPhotoEditing;
                yield return Pcm8BatchVideoEditing1;
                yield return Pcm8BatchVideoEditing2;
                yield return Pcm8MainstreamGaming1;
                yield return Pcm8MainstreamGaming2;
                yield return Pcm8VideoChatVideoPlayback1;
                yield return Pcm8VideoChatVideoEncoding;
                yield return Pcm8VideoGroupChatVideoPlayback1;
                yield return Pcm8VideoGroupChatVideoPlayback2;
                yield return Pcm8VideoGroupChatVideoPlayback3;
                yield return Pcm8VideoGroupChatVideoEncoding;


                // Six Pcm85 entries that follow the six Pcm8 video chat entries just above one to
                // one. Each UiName is the Pcm8 display name with " v2" appended, for example
                // "Video Chat encoding" becomes "Video Chat encoding v2".
                yield return Pcm85VideoChatVideoPlayback1;
                yield return Pcm85VideoChatVideoEncoding;
                yield return Pcm85VideoGroupChatVideoPlayback1;
                yield return Pcm85VideoGroupChatVideoPlayback2;
                yield return Pcm85VideoGroupChatVideoPlayback3;
                yield return Pcm85VideoGroupChatVideoEncoding;

                // Twelve Pcm8 storage entries. The first ten have a UiName starting with "Storage
                // - ", and the last two start with "Expanded Storage - ". The short names start
                // with storage_ or expanded_storage_ respectively.
                yield return Pcm8StorageWorldOfWarcraft;
                yield return Pcm8StorageBattlefield3;
                yield return Pcm8StorageAdobePhotoshopLight;
                yield return Pcm8StorageAdobePhotoshopHeavy;
                yield return Pcm8StorageAdobeInDesign;
                yield return Pcm8StorageAdobeAfterEffects;
                yield return Pcm8StorageAdobeIllustrator;
                yield return Pcm8StorageMicrosoftWord;
                yield return Pcm8StorageMicrosoftExcel;
                yield return Pcm8StorageMicrosoftPowerPoint;
                yield return Pcm8ExpandedStorageConsistency;
                yield return Pcm8ExpandedStorageAdaptivity;

                // Pcm85StorageConsistency and Pcm85StorageAdaptivity sit between the Pcm8 storage
                // block and the Pcm85 v2 storage block. Their UiName values, "Storage Consistency"
                // and "Storage Adaptivity", have no dash after Storage.
                yield return Pcm85StorageConsistency;
                yield return Pcm85StorageAdaptivity;

                // Twelve Pcm85 storage entries in the same order as the Pcm8 storage block above.
                // Each adds v2 to the Name, and each UiName contains v2, so the two blocks can be
                // matched position by position.
                yield return Pcm85StorageWorldOfWarcraftv2;
                yield return Pcm85StorageBattlefield3v2;
                yield return Pcm85StorageAdobePhotoshopLightv2;
                yield return Pcm85StorageAdobePhotoshopHeavyv2;
                yield return Pcm85StorageAdobeInDesignv2;
                yield return Pcm85StorageAdobeAfterEffectsv2;
                yield return Pcm85StorageAdobeIllustratorv2;
                yield return Pcm85StorageMicrosoftWordv2;
                yield return Pcm85StorageMicrosoftExcelv2;
                yield return Pcm85StorageMicrosoftPowerPointv2;
                yield return Pcm85ExpandedStorageConsistencyv2;
                yield return Pcm85ExpandedStorageAdaptivityv2;

                // The v2 forms of the Consistency/Adaptivity pair, yielded after the expanded v2
                // pair and in the same order as the unversioned pair above.
                yield return Pcm85StorageConsistencyv2;
                yield return Pcm85StorageAdaptivityv2;
      
				// Application entries follow. Pcm85AdobeAfterEffectsv2 is yielded right after its
				// Pcm8 counterpart instead of with other Pcm85 entries. Four more Pcm85 entries
				// close this run.
				yield return Pcm8AdobePhotoshopLight;
                yield return Pcm8AdobePhotoshopHeavy;
                yield return Pcm8AdobeInDesign;
                yield return Pcm8AdobeAfterEffects;
                yield return Pcm85AdobeAfterEffectsv2;
                yield return Pcm8AdobeIllustrator;
                yield return Pcm8MicrosoftWord;
                yield return Pcm8MicrosoftExcel;
                yield return Pcm8MicrosoftPowerPoint;
				 yield return Pcm85LibreOfficeCalc;
                yield return Pcm85Tesseract;
                yield return Pcm85AdvancedPhotoEditing1;
                yield return Pcm85AdvancedPhotoEditing2;
              
				// The two 4k video editing parts, part 1 before part 2, as their UiName values
				// say.
				yield return Pcm85VideoEditing4k1;
                yield return Pcm85VideoEditing4k2;

                // Six Pcm8 entries whose UiName starts with "OpenCL test - ", in the same order as
                // the plain Pcm8 video chat entries. This run mirrors that block with a different
                // prefix.
                yield return Pcm8OpenCLVideoChatVideoPlayback1;
                yield return Pcm8OpenCLVideoChatVideoEncoding;
                yield return Pcm8OpenCLVideoGroupChatVideoPlayback1;
                yield return Pcm8OpenCLVideoGroupChatVideoPlayback2;
                yield return Pcm8OpenCLVideoGroupChatVideoPlayback3;
                yield return Pcm8OpenCLVideoGroupChatVideoEncoding;


                // The Pcm85 counterparts of the six entries above, followed by
                // Pcm85OpenCLPhotoEditing and then Pcm8OpenCLBatchVideoEditing2. The last is a
                // Pcm8 entry placed inside this Pcm85 run, so grouping by prefix cannot rely on
                // position.
                yield return Pcm85OpenCLVideoChatVideoPlayback1;
                yield return Pcm85OpenCLVideoChatVideoEncoding;
                yield return Pcm85OpenCLVideoGroupChatVideoPlayback1;
                yield return Pcm85OpenCLVideoGroupChatVideoPlayback2;
                yield return Pcm85OpenCLVideoGroupChatVideoPlayback3;
                yield return Pcm85OpenCLVideoGroupChatVideoEncoding;
                yield return Pcm85OpenCLPhotoEditing;
                yield return Pcm8OpenCLBatchVideoEditing2;

                yield return Pcm85OpenCLVideoEditing4k1;
                yield return Pcm85OpenCLVideoEditing4k2;
				
                // Unknown is yielded last. No named entry has an empty Name, UiName or
                // UiShortName, so a linear search for an empty string on any of these matches only
                // Unknown, after passing every named entry. Unknown is also the only entry whose
                // description key is string.Empty.
                yield return Unknown;
            }
        }
        /// <summary>
        /// Declared first but not yielded first; see AllObjects. Each CloudGate entry's description
        /// key is "workload." followed by its Name, here workload.CloudGateDemo. UiName puts a
        /// space between family and test, and UiShortName is the lower-case form joined with an
        /// underscore.
        /// </summary>
        public static readonly WorkloadType CloudGateDemo = new WorkloadType(
            name: "CloudGateDemo",
            uiName: "CloudGate Demo",
            uiShortName: "cloudgate_demo",
            descriptionResourceDictionaryCode: "workload.CloudGateDemo");

        public static readonly WorkloadType CloudGateGt1 = new WorkloadType(
            name: "CloudGateGt1",
            uiName: "CloudGate Gt1",
            uiShortName: "cloudgate_gt1",
            descriptionResourceDictionaryCode: "workload.CloudGateGt1"
            );

        public static readonly WorkloadType CloudGateGt2 = new WorkloadType(
            name: "CloudGateGt2",
            uiName: "CloudGate Gt2",
            uiShortName: "cloudgate_gt2",
            descriptionResourceDictionaryCode: "workload.CloudGateGt2"
            );

        public static readonly WorkloadType CloudGatePhysics = new WorkloadType(
            name: "CloudGatePhysics",
            uiName: "CloudGate Physics",
            uiShortName: "cloudgate_physics",
            descriptionResourceDictionaryCode: "workload.CloudGatePhysics"
            );

        /// <summary>
        /// The C variants append C to the base Name and UiName, and a lower-case c to the short
        /// name. Traced for this entry: CloudGateDemoC, "CloudGate DemoC", cloudgate_democ.
        /// </summary>
        public static readonly WorkloadType CloudGateDemoC = new WorkloadType(
            name: "CloudGateDemoC",
            uiName: "CloudGate DemoC",
            uiShortName: "cloudgate_democ",
            descriptionResourceDictionaryCode: "workload.CloudGateDemoC");

        public static readonly WorkloadType CloudGateGt1C = new WorkloadType(
            name: "CloudGateGt1C",
            uiName: "CloudGate Gt1C",
            uiShortName: "cloudgate_gt1c",
            descriptionResourceDictionaryCode: "workload.CloudGateGt1C"
            );

        public static readonly WorkloadType CloudGateGt2C = new WorkloadType(
            name: "CloudGateGt2C",
            uiName: "CloudGate Gt2C",
            uiShortName: "cloudgate_gt2c",
            descriptionResourceDictionaryCode: "workload.CloudGateGt2C"
            );

        public static readonly WorkloadType CloudGatePhysicsC = new WorkloadType(
            name: "CloudGatePhysicsC",
            uiName: "CloudGate PhysicsC",
            uiShortName: "cloudgate_physicsc",
            descriptionResourceDictionaryCode: "workload.CloudGatePhysicsC"
            );

        /// <summary>
        /// In the P, X and R FireStrike groups, UiName is "FireStrike " plus the test and group
        /// letter, and UiShortName is firestrike_ plus the same text in lower case. Here that gives
        /// "FireStrike CombinedP" and firestrike_combinedp, and the description key is
        /// workload.FireStrikeCombinedP.
        /// </summary>
        public static readonly WorkloadType FireStrikeCombinedP = new WorkloadType(
            name: "FireStrikeCombinedP",
            uiName: "FireStrike CombinedP",
            uiShortName: "firestrike_combinedp",
            descriptionResourceDictionaryCode: "workload.FireStrikeCombinedP"
            );

        public static readonly WorkloadType FireStrikeDemoP = new WorkloadType(
            name: "FireStrikeDemoP",
            uiName: "FireStrike DemoP",
            uiShortName: "firestrike_demop",
            descriptionResourceDictionaryCode: "workload.FireStrikeDemoP");

        public static readonly WorkloadType FireStrikeGt1P = new WorkloadType(
            name: "FireStrikeGt1P",
            uiName: "FireStrike Gt1P",
            uiShortName: "firestrike_gt1p",
            descriptionResourceDictionaryCode: "workload.FireStrikeGt1P"
            );

        public static readonly WorkloadType FireStrikeGt2P = new WorkloadType(
            name: "FireStrikeGt2P",
            uiName: "FireStrike Gt2P",
            uiShortName: "firestrike_gt2p",
            descriptionResourceDictionaryCode: "workload.FireStrikeGt2P"
            );

        public static readonly WorkloadType FireStrikePhysicsP = new WorkloadType(
            name: "FireStrikePhysicsP",
            uiName: "FireStrike PhysicsP",
            uiShortName: "firestrike_physicsp",
            descriptionResourceDictionaryCode: "workload.FireStrikePhysicsP"
            );

        /// <summary>
        /// X group of FireStrike, built the same way as the P group: the letter X in Name and
        /// UiName, and a lower-case x at the end of the short name, here firestrike_combinedx.
        /// </summary>
        public static readonly WorkloadType FireStrikeCombinedX = new WorkloadType(
            name: "FireStrikeCombinedX",
            uiName: "FireStrike CombinedX",
            uiShortName: "firestrike_combinedx",
            descriptionResourceDictionaryCode: "workload.FireStrikeCombinedX"
            );

        public static readonly WorkloadType FireStrikeDemoX = new WorkloadType(
            name: "FireStrikeDemoX",
            uiName: "FireStrike DemoX",
            uiShortName: "firestrike_demox",
            descriptionResourceDictionaryCode: "workload.FireStrikeDemoX");

        public static readonly WorkloadType FireStrikeGt1X = new WorkloadType(
            name: "FireStrikeGt1X",
            uiName: "FireStrike Gt1X",
            uiShortName: "firestrike_gt1x",
            descriptionResourceDictionaryCode: "workload.FireStrikeGt1X"
            );

        public static readonly WorkloadType FireStrikeGt2X = new WorkloadType(
            name: "FireStrikeGt2X",
            uiName: "FireStrike Gt2X",
            uiShortName: "firestrike_gt2x",
            descriptionResourceDictionaryCode: "workload.FireStrikeGt2X"
            );

        public static readonly WorkloadType FireStrikePhysicsX = new WorkloadType(
            name: "FireStrikePhysicsX",
            uiName: "FireStrike PhysicsX",
            uiShortName: "firestrike_physicsx",
            descriptionResourceDictionaryCode: "workload.FireStrikePhysicsX"
            );

        /// <summary>
        /// R group of FireStrike, again appending the letter to Name and UiName and its lower-case
        /// form to the short name, here firestrike_combinedr.
        /// </summary>
        public static readonly WorkloadType FireStrikeCombinedR = new WorkloadType(
            name: "FireStrikeCombinedR",
            uiName: "FireStrike CombinedR",
            uiShortName: "firestrike_combinedr",
            descriptionResourceDictionaryCode: "workload.FireStrikeCombinedR"
            );

        public static readonly WorkloadType FireStrikeDemoR = new WorkloadType(
            name: "FireStrikeDemoR",
            uiName: "FireStrike DemoR",
            uiShortName: "firestrike_demor",
            descriptionResourceDictionaryCode: "workload.FireStrikeDemoR");

        public static readonly WorkloadType FireStrikeGt1R = new WorkloadType(
            name: "FireStrikeGt1R",
            uiName: "FireStrike Gt1R",
            uiShortName: "firestrike_gt1r",
            descriptionResourceDictionaryCode: "workload.FireStrikeGt1R"
            );

        public static readonly WorkloadType FireStrikeGt2R = new WorkloadType(
            name: "FireStrikeGt2R",
            uiName: "FireStrike Gt2R",
            uiShortName: "firestrike_gt2r",
            descriptionResourceDictionaryCode: "workload.FireStrikeGt2R"
            );

        public static readonly WorkloadType FireStrikePhysicsR = new WorkloadType(
            name: "FireStrikePhysicsR",
            uiName: "FireStrike PhysicsR",
            uiShortName: "firestrike_physicsr",
            descriptionResourceDictionaryCode: "workload.FireStrikePhysicsR"
            );

        public static readonly WorkloadType FireStrikeCombinedC = new WorkloadType(
            name: "FireStrikeCombinedC",
            uiName: "FireStrike CombinedC",
            uiShortName: "firestrike_combinedx",
            descriptionResourceDictionaryCode: "workload.FireStrikeCombinedC"
            );

        public static readonly WorkloadType FireStrikeDemoC = new WorkloadType(
            name: "FireStrikeDemoC",
            uiName: "FireStrike DemoC",
            uiShortName: "firestrike_demox",
            descriptionResourceDictionaryCode: "workload.FireStrikeDemoC");

        public static readonly WorkloadType FireStrikeGt1C = new WorkloadType(
            name: "FireStrikeGt1C",
            uiName: "FireStrike Gt1C",
            uiShortName: "firestrike_gt1x",
            descriptionResourceDictionaryCode: "workload.FireStrikeGt1C"
            );

        public static readonly WorkloadType FireStrikeGt2C = new WorkloadType(
            name: "FireStrikeGt2C",
            uiName: "FireStrike Gt2C",
            uiShortName: "firestrike_gt2x",
            descriptionResourceDictionaryCode: "workload.FireStrikeGt2C"
            );

        public static readonly WorkloadType FireStrikePhysicsC = new WorkloadType(
            name: "FireStrikePhysicsC",
            uiName: "FireStrike PhysicsC",
            uiShortName: "firestrike_physicsx",
            descriptionResourceDictionaryCode: "workload.FireStrikePhysicsC"
            );

        /// <summary>
        /// IceStorm entries follow the CloudGate layout: a space in UiName, an underscore in
        /// UiShortName, and "workload." plus Name as the description key. Here that gives "IceStorm
        /// Demo" and workload.IceStormDemo.
        /// </summary>
        public static readonly WorkloadType IceStormDemo = new WorkloadType(
            name: "IceStormDemo",
            uiName: "IceStorm Demo",
            uiShortName: "icestorm_demo",
            descriptionResourceDictionaryCode: "workload.IceStormDemo");

        public static readonly WorkloadType IceStormGt1 = new WorkloadType(
            name: "IceStormGt1",
            uiName: "IceStorm Gt1",
            uiShortName: "icestorm_gt1",
            descriptionResourceDictionaryCode: "workload.IceStormGt1"
            );

        public static readonly WorkloadType IceStormGt2 = new WorkloadType(
            name: "IceStormGt2",
            uiName: "IceStorm Gt2",
            uiShortName: "icestorm_gt2",
            descriptionResourceDictionaryCode: "workload.IceStormGt2"
            );

        public static readonly WorkloadType IceStormPhysics = new WorkloadType(
            name: "IceStormPhysics",
            uiName: "IceStorm Physics",
            uiShortName: "icestrom_physics",
            descriptionResourceDictionaryCode: "workload.IceStormPhysics"
            );

        /// <summary>
        /// U group of IceStorm. U is appended to Name and UiName, and a lower-case u ends the short
        /// name, so IceStormDemoU shows as "IceStorm DemoU" with short name icestorm_demou.
        /// </summary>
        public static readonly WorkloadType IceStormDemoU = new WorkloadType(
            name: "IceStormDemoU",
            uiName: "IceStorm DemoU",
            uiShortName: "icestorm_demou",
            descriptionResourceDictionaryCode: "workload.IceStormDemoU");

        public static readonly WorkloadType IceStormGt1U = new WorkloadType(
            name: "IceStormGt1U",
            uiName: "IceStorm Gt1U",
            uiShortName: "icestorm_gt1u",
            descriptionResourceDictionaryCode: "workload.IceStormGt1U"
            );

        public static readonly WorkloadType IceStormGt2U = new WorkloadType(
            name: "IceStormGt2U",
            uiName: "IceStorm Gt2U",
            uiShortName: "icestorm_gt2u",
            descriptionResourceDictionaryCode: "workload.IceStormGt2U"
            );

        public static readonly WorkloadType IceStormPhysicsU = new WorkloadType(
            name: "IceStormPhysicsU",
            uiName: "IceStorm PhysicsU",
            uiShortName: "icestorm_physicsu",
            descriptionResourceDictionaryCode: "workload.IceStormPhysicsU"
            );

        /// <summary>
        /// X group of IceStorm, using a lower-case x at the end of the short name, here
        /// icestorm_demox.
        /// </summary>
        public static readonly WorkloadType IceStormDemoX = new WorkloadType(
            name: "IceStormDemoX",
            uiName: "IceStorm DemoX",
            uiShortName: "icestorm_demox",
            descriptionResourceDictionaryCode: "workload.IceStormDemoX");

        public static readonly WorkloadType IceStormGt1X = new WorkloadType(
            name: "IceStormGt1X",
            uiName: "IceStorm Gt1X",
            uiShortName: "icestorm_gt1x",
            descriptionResourceDictionaryCode: "workload.IceStormGt1X"
            );

        public static readonly WorkloadType IceStormGt2X = new WorkloadType(
            name: "IceStormGt2X",
            uiName: "IceStorm Gt2X",
            uiShortName: "icestorm_gt2x",
            descriptionResourceDictionaryCode: "workload.IceStormGt2X"
            );

        public static readonly WorkloadType IceStormPhysicsX = new WorkloadType(
            name: "IceStormPhysicsX",
            uiName: "IceStorm PhysicsX",
            uiShortName: "icestorm_physicsx",
            descriptionResourceDictionaryCode: "workload.IceStormPhysicsX"
            );

        /// <summary>
        /// Unlike the IceStorm X and U groups, the C group keeps an upper-case C in its short
        /// names, as in icestorm_demoC. A case-sensitive comparison on UiShortName must use that
        /// exact casing to match these four entries.
        /// </summary>
        public static readonly WorkloadType IceStormDemoC = new WorkloadType(
            name: "IceStormDemoC",
            uiName: "IceStorm DemoC",
            uiShortName: "icestorm_demoC",
            descriptionResourceDictionaryCode: "workload.IceStormDemoC");

        public static readonly WorkloadType IceStormGt1C = new WorkloadType(
            name: "IceStormGt1C",
            uiName: "IceStorm Gt1C",
            uiShortName: "icestorm_gt1C",
            descriptionResourceDictionaryCode: "workload.IceStormGt1C"
            );

        public static readonly WorkloadType IceStormGt2C = new WorkloadType(
            name: "IceStormGt2C",
            uiName: "IceStorm Gt2C",
            uiShortName: "icestorm_gt2C",
            descriptionResourceDictionaryCode: "workload.IceStormGt2C"
            );

        public static readonly WorkloadType IceStormPhysicsC = new WorkloadType(
            name: "IceStormPhysicsC",
            uiName: "IceStorm PhysicsC",
            uiShortName: "icestorm_physicsC",
            descriptionResourceDictionaryCode: "workload.IceStormPhysicsC"
            );

        /// <summary>
        /// SkyDiver entries spell the group letter out in UiName: C becomes Custom, P Performance
        /// and U Unlimited, so SkyDiverCombinedC shows as "Sky Diver Combined Custom". Their short
        /// names start with SkyDiver_ in mixed case, followed by the lower-case test and the
        /// lower-case group letter, here SkyDiver_combinedc.
        /// </summary>
        public static readonly WorkloadType SkyDiverCombinedC = new WorkloadType(
            name: "SkyDiverCombinedC",
            uiName: "Sky Diver Combined Custom",
            uiShortName: "SkyDiver_combinedc",
            descriptionResourceDictionaryCode: "workload.SkyDiverCombinedC"
            );

        /// <summary>
        /// Same pattern with P: the UiName ends in Performance and the short name ends in p. The
        /// description key is still "workload." plus the unchanged Name,
        /// workload.SkyDiverCombinedP.
        /// </summary>
        public static readonly WorkloadType SkyDiverCombinedP = new WorkloadType(
            name: "SkyDiverCombinedP",
            uiName: "Sky Diver Combined Performance",
            uiShortName: "SkyDiver_combinedp",
            descriptionResourceDictionaryCode: "workload.SkyDiverCombinedP"
            );

        public static readonly WorkloadType SkyDiverCombinedU = new WorkloadType(
            name: "SkyDiverCombinedU",
            uiName: "Sky Diver Combined Unlimited",
            uiShortName: "SkyDiver_combinedu",
            descriptionResourceDictionaryCode: "workload.SkyDiverCombinedU"
            );

        public static readonly WorkloadType SkyDiverDemoC = new WorkloadType(
            name: "SkyDiverDemoC",
            uiName: "Sky Diver Demo Custom",
            uiShortName: "SkyDiver_democ",
            descriptionResourceDictionaryCode: "workload.SkyDiverDemoC"
            );

        public static readonly WorkloadType SkyDiverDemoP = new WorkloadType(
            name: "SkyDiverDemoP",
            uiName: "Sky Diver Demo Performance",
            uiShortName: "SkyDiver_demop",
            descriptionResourceDictionaryCode: "workload.SkyDiverDemoP"
            );

        public static readonly WorkloadType SkyDiverDemoU = new WorkloadType(
            name: "SkyDiverDemoU",
            uiName: "Sky Diver Demo Unlimited",
            uiShortName: "SkyDiver_demou",
            descriptionResourceDictionaryCode: "workload.SkyDiverDemoU"
            );

        public static readonly WorkloadType SkyDiverGt1C = new WorkloadType(
            name: "SkyDiverGt1C",
            uiName: "Sky Diver Gt1 Custom",
            uiShortName: "SkyDiver_gt1c",
            descriptionResourceDictionaryCode: "workload.SkyDiverGt1C"
            );

        public static readonly WorkloadType SkyDiverGt1P = new WorkloadType(
            name: "SkyDiverGt1P",
            uiName: "Sky Diver Gt1 Performance",
            uiShortName: "SkyDiver_gt1p",
            descriptionResourceDictionaryCode: "workload.SkyDiverGt1P"
            );

        public static readonly WorkloadType SkyDiverGt1U = new WorkloadType(
            name: "SkyDiverGt1U",
            uiName: "Sky Diver Gt1 Unlimited",
            uiShortName: "SkyDiver_gt1u",
            descriptionResourceDictionaryCode: "workload.SkyDiverGt1U"
            );

        public static readonly WorkloadType SkyDiverGt2C = new WorkloadType(
            name: "SkyDiverGt2C",
            uiName: "Sky Diver Gt2 Custom",
            uiShortName: "SkyDiver_gt2c",
            descriptionResourceDictionaryCode: "workload.SkyDiverGt2C"
            );

        public static readonly WorkloadType SkyDiverGt2P = new WorkloadType(
            name: "SkyDiverGt2P",
            uiName: "Sky Diver Gt2 Performance",
            uiShortName: "SkyDiver_gt2p",
            descriptionResourceDictionaryCode: "workload.SkyDiverGt2P"
            );

        public static readonly WorkloadType SkyDiverGt2U = new WorkloadType(
            name: "SkyDiverGt2U",
            uiName: "Sky Diver Gt2 Unlimited",
            uiShortName: "SkyDiver_gt2u",
            descriptionResourceDictionaryCode: "workload.SkyDiverGt2U"
            );

        public static readonly WorkloadType SkyDiverPhysicsC = new WorkloadType(
            name: "SkyDiverPhysicsC",
            uiName: "Sky Diver Physics Custom",
            uiShortName: "SkyDiver_physicsc",
            descriptionResourceDictionaryCode: "workload.SkyDiverPhysicsC"
            );

        public static readonly WorkloadType SkyDiverPhysicsP = new WorkloadType(
            name: "SkyDiverPhysicsP",
            uiName: "Sky Diver Physics Performance",
            uiShortName: "SkyDiver_physicsp",
            descriptionResourceDictionaryCode: "workload.SkyDiverPhysicsP"
            );

        public static readonly WorkloadType SkyDiverPhysicsU = new WorkloadType(
            name: "SkyDiverPhysicsU",
            uiName: "Sky Diver Physics Unlimited",
            uiShortName: "SkyDiver_physicsu",
            descriptionResourceDictionaryCode: "workload.SkyDiverPhysicsU"
            );

        /// <summary>
        /// Farandole entries use long descriptive UiName values. For this entry the description key
        /// puts a dot after FarandoleDx11, giving workload.FarandoleDx11.MultiThreadedC, so the key
        /// here is not simply "workload." plus Name.
        /// </summary>
        public static readonly WorkloadType FarandoleDx11MultiThreadedC = new WorkloadType(
            name: "FarandoleDx11MultiThreadedC",
            uiName: "Farandole Feature Test - DirectX 11 - Multi-Threaded",
            uiShortName: "Farandole_dx11_multi_threadedc",
            descriptionResourceDictionaryCode: "workload.FarandoleDx11.MultiThreadedC");

        public static readonly WorkloadType FarandoleDx11SingleThreadedC = new WorkloadType(
            name: "FarandoleDx11SingleThreadedC",
            uiName: "Farandole Feature Test - DirectX 11 - Single-Threaded",
            uiShortName: "Farandole_dx11_single_threadedc",
            descriptionResourceDictionaryCode: "workload.FarandoleDx11.SingleThreaded");

        /// <summary>
        /// Here the key is "workload." plus Name, workload.FarandoleDx12C, the same pattern the
        /// families above use.
        /// </summary>
        public static readonly WorkloadType FarandoleDx12C = new WorkloadType(
            name: "FarandoleDx12C",
            uiName: "Farandole Feature Test - DirectX 12",
            uiShortName: "Farandole_dx12c",
            descriptionResourceDictionaryCode: "workload.FarandoleDx12C");

        public static readonly WorkloadType FarandoleMantleC = new WorkloadType(
            name: "FarandoleMantleC",
            uiName: "Farandole Feature Test - Mantle",
            uiShortName: "Farandole_mantlec",
            descriptionResourceDictionaryCode: "workload.FarandoleMantleC");

        /// <summary>
        /// From here to Unknown every entry passes a null description key, so
        /// DescriptionResourceDictionaryCode is null for all of them. Their Name keeps the Pcm8 or
        /// Pcm85 prefix, but UiName drops it, so two entries from different prefixes are told apart
        /// in UiName only by wording such as a trailing v2.
        /// </summary>
        public static readonly WorkloadType Pcm85AdvancedPhotoEditing1 = new WorkloadType(
           name: "Pcm85AdvancedPhotoEditing1",
           uiName: "Advanced Photo Editing part 1",
           uiShortName: "advanced_photo_editing_1",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85AdvancedPhotoEditing2 = new WorkloadType(
           name: "Pcm85AdvancedPhotoEditing2",
           uiName: "Advanced Photo Editing part 2",
           uiShortName: "advanced_photo_editing_2",
           descriptionResourceDictionaryCode: null);


		   public static readonly WorkloadType Pcm85LibreOfficeCalc = new WorkloadType(
           name: "Pcm85LibreOfficeCalc",
           uiName: "LibreOffice Calc",
           uiShortName: "libreoffice_calc",
           descriptionResourceDictionaryCode: null);

        /// <summary>
        /// The Pcm85 entries whose UiName starts with "OpenCL test - " use opencl_ as their
        /// short-name prefix, here opencl_advanced_photo_editing. So the prefix is visible in every
        /// one of the three strings.
        /// </summary>
        public static readonly WorkloadType Pcm85OpenCLPhotoEditing = new WorkloadType(
           name: "Pcm85OpenCLPhotoEditing",
           uiName: "OpenCL test - Advanced Photo Editing",
           uiShortName: "opencl_advanced_photo_editing",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85OpenCLVideoChatVideoEncoding = new WorkloadType(
           name: "Pcm85OpenCLVideoChatVideoEncoding",
           uiName: "OpenCL test - Video Chat encoding",
           uiShortName: "opencl_video_chat_encoding",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85OpenCLVideoChatVideoPlayback1 = new WorkloadType(
           name: "Pcm85OpenCLVideoChatVideoPlayback1",
           uiName: "OpenCL test - Video Chat playback 1",
           uiShortName: "opencl_video_chat_1",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85OpenCLVideoEditing4k1 = new WorkloadType(
           name: "Pcm85OpenCLVideoEditing4k1",
           uiName: "OpenCL test - Video Editing 4k part 1",
           uiShortName: "opencl_video_editing_4k_1",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85OpenCLVideoEditing4k2 = new WorkloadType(
           name: "Pcm85OpenCLVideoEditing4k2",
           uiName: "OpenCL test - Video Editing 4k part 2",
           uiShortName: "opencl_video_editing_4k_2",
           descriptionResourceDictionaryCode: null);

        /// <summary>
        /// The Pcm85 OpenCL group chat entries end both UiName and UiShortName with v2, as in
        /// opencl_video_group_chat_encoding_v2. The matching Pcm8 entry uses
        /// opencl_video_group_chat_encoding.
        /// </summary>
        public static readonly WorkloadType Pcm85OpenCLVideoGroupChatVideoEncoding = new WorkloadType(
           name: "Pcm85OpenCLVideoGroupChatVideoEncoding",
           uiName: "OpenCL test - Video Group Chat encoding v2",
           uiShortName: "opencl_video_group_chat_encoding_v2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85OpenCLVideoGroupChatVideoPlayback1 = new WorkloadType(
           name: "Pcm85OpenCLVideoGroupChatVideoPlayback1",
           uiName: "OpenCL test - Video Group Chat playback 1 v2",
           uiShortName: "opencl_video_group_chat_1_v2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85OpenCLVideoGroupChatVideoPlayback2 = new WorkloadType(
           name: "Pcm85OpenCLVideoGroupChatVideoPlayback2",
           uiName: "OpenCL test - Video Group Chat playback 2 v2",
           uiShortName: "opencl_video_group_chat_2_v2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85OpenCLVideoGroupChatVideoPlayback3 = new WorkloadType(
           name: "Pcm85OpenCLVideoGroupChatVideoPlayback3",
           uiName: "OpenCL test - Video Group Chat playback 3 v2",
           uiShortName: "opencl_video_group_chat_3_v2",
           descriptionResourceDictionaryCode: null);

        /// <summary>
        /// The Name carries no version suffix, while its sibling Pcm85StorageAdaptivityv2 does.
        /// Both are separate instances, and AllObjects yields them in separate places.
        /// </summary>
        public static readonly WorkloadType Pcm85StorageAdaptivity = new WorkloadType(
           name: "Pcm85StorageAdaptivity",
           uiName: "Storage Adaptivity",
           uiShortName: "storage_adaptivity",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85StorageConsistency = new WorkloadType(
           name: "Pcm85StorageConsistency",
           uiName: "Storage Consistency",
           uiShortName: "storage_consistency",
           descriptionResourceDictionaryCode: null);

        /// <summary>
        /// UiName is the unversioned display name plus " v2", and the short name adds _v2:
        /// storage_adaptivity becomes storage_adaptivity_v2.
        /// </summary>
        public static readonly WorkloadType Pcm85StorageAdaptivityv2 = new WorkloadType(
           name: "Pcm85StorageAdaptivityv2",
           uiName: "Storage Adaptivity v2",
           uiShortName: "storage_adaptivity_v2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85StorageConsistencyv2 = new WorkloadType(
           name: "Pcm85StorageConsistencyv2",
           uiName: "Storage Consistency v2",
           uiShortName: "storage_consistency_v2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85Tesseract = new WorkloadType(
           name: "Pcm85Tesseract",
           uiName: "Tesseract OCR",
           uiShortName: "tesseract_ocr",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85VideoChatVideoEncoding = new WorkloadType(
           name: "Pcm85VideoChatVideoEncoding",
           uiName: "Video Chat encoding v2",
           uiShortName: "video_chat_encoding_v2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85VideoChatVideoPlayback1 = new WorkloadType(
           name: "Pcm85VideoChatVideoPlayback1",
           uiName: "Video Chat playback 1 v2",
           uiShortName: "video_chat_v2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85VideoEditing4k1 = new WorkloadType(
           name: "Pcm85VideoEditing4k1",
           uiName: "Video Editing 4k part 1",
           uiShortName: "video_editing_4k_1",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85VideoEditing4k2 = new WorkloadType(
           name: "Pcm85VideoEditing4k2",
           uiName: "Video Editing 4k part 2",
           uiShortName: "video_editing_4k_2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85VideoGroupChatVideoEncoding = new WorkloadType(
           name: "Pcm85VideoGroupChatVideoEncoding",
           uiName: "Video Group Chat encoding v2",
           uiShortName: "video_group_chat_encoding_v2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85VideoGroupChatVideoPlayback1 = new WorkloadType(
           name: "Pcm85VideoGroupChatVideoPlayback1",
           uiName: "Video Group Chat playback 1 v2",
           uiShortName: "video_group_chat_1_v2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85VideoGroupChatVideoPlayback2 = new WorkloadType(
           name: "Pcm85VideoGroupChatVideoPlayback2",
           uiName: "Video Group Chat playback 2 v2",
           uiShortName: "video_group_chat_2_v2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85VideoGroupChatVideoPlayback3 = new WorkloadType(
           name: "Pcm85VideoGroupChatVideoPlayback3",
           uiName: "Video Group Chat playback 3 v2",
           uiShortName: "video_group_chat_3_v2",
           descriptionResourceDictionaryCode: null);


        public static readonly WorkloadType Pcm8AdobeAfterEffects = new WorkloadType(
           name: "Pcm8AdobeAfterEffects",
           uiName: "Adobe After Effects",
           uiShortName: "after_effects",
           descriptionResourceDictionaryCode: null);

		/// <summary>
		/// Declared among the Pcm8 application entries and yielded among them too, right after
		/// Pcm8AdobeAfterEffects. Its short name is that entry's after_effects plus _v2.
		/// </summary>
		public static readonly WorkloadType Pcm85AdobeAfterEffectsv2 = new WorkloadType(
           name: "Pcm85AdobeAfterEffectsv2",
           uiName: "Adobe After Effects CC",
           uiShortName: "after_effects_v2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8AdobeIllustrator = new WorkloadType(
           name: "Pcm8AdobeIllustrator",
           uiName: "Adobe Illustrator",
           uiShortName: "illustrator",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8AdobeInDesign = new WorkloadType(
           name: "Pcm8AdobeInDesign",
           uiName: "Adobe InDesign",
           uiShortName: "indesign",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8AdobePhotoshopHeavy = new WorkloadType(
           name: "Pcm8AdobePhotoshopHeavy",
           uiName: "Adobe Photoshop heavy",
           uiShortName: "photoshop_heavy",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8AdobePhotoshopLight = new WorkloadType(
           name: "Pcm8AdobePhotoshopLight",
           uiName: "Adobe Photoshop light",
           uiShortName: "photoshop_light",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8BatchPhotoEditing = new WorkloadType(
           name: "Pcm8BatchPhotoEditing",
           uiName: "Batch Photo Editing",
           uiShortName: "batch_photo_editing",
           descriptionResourceDictionaryCode: null);

        /// <summary>
        /// UiName drops the word Batch, so Pcm8BatchVideoEditing1 shows as "Video Editing part 1".
        /// Only the Name tells it apart from the 4k video editing entries, whose UiName adds 4k.
        /// </summary>
        public static readonly WorkloadType Pcm8BatchVideoEditing1 = new WorkloadType(
           name: "Pcm8BatchVideoEditing1",
           uiName: "Video Editing part 1",
           uiShortName: "video_editing_1",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8BatchVideoEditing2 = new WorkloadType(
           name: "Pcm8BatchVideoEditing2",
           uiName: "Video Editing part 2",
           uiShortName: "video_editing_ 2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8CasualGaming = new WorkloadType(
           name: "Pcm8CasualGaming",
           uiName: "Casual Gaming",
           uiShortName: "casual_gaming",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8ExpandedStorageAdaptivity = new WorkloadType(
           name: "Pcm8ExpandedStorageAdaptivity",
           uiName: "Expanded Storage - Adaptivity (placeholder workload)",
           uiShortName: "expanded_storage_adaptivity",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8ExpandedStorageConsistency = new WorkloadType(
           name: "Pcm8ExpandedStorageConsistency",
           uiName: "Expanded Storage - Consistency",
           uiShortName: "expanded_storage_consistency",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85ExpandedStorageAdaptivityv2 = new WorkloadType(
           name: "Pcm85ExpandedStorageAdaptivityv2",
           uiName: "Expanded Storage - Adaptivity v2 (placeholder workload)",
           uiShortName: "expanded_storage_adaptivity_v",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85ExpandedStorageConsistencyv2 = new WorkloadType(
           name: "Pcm85ExpandedStorageConsistencyv2",
           uiName: "Expanded Storage - Consistency v2",
           uiShortName: "expanded_storage_consistency_v2",
           descriptionResourceDictionaryCode: null);

        /// <summary>
        /// Shown simply as "Photo Editing" with short name photo_editing. The word Interactive
        /// appears only in the Name.
        /// </summary>
        public static readonly WorkloadType Pcm8InteractivePhotoEditing = new WorkloadType(
           name: "Pcm8InteractivePhotoEditing",
           uiName: "Photo Editing",
           uiShortName: "photo_editing",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8MainstreamGaming1 = new WorkloadType(
           name: "Pcm8MainstreamGaming1",
           uiName: "Mainstream Gaming part 1",
           uiShortName: "mainstream_gaming_1",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8MainstreamGaming2 = new WorkloadType(
           name: "Pcm8MainstreamGaming2",
           uiName: "Mainstream Gaming part 2",
           uiShortName: "mainstream_gaming_2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8MicrosoftExcel = new WorkloadType(
           name: "Pcm8MicrosoftExcel",
           uiName: "Microsoft Excel",
           uiShortName: "excel",
           descriptionResourceDictionaryCode: null);

        /// <summary>
        /// The short name keeps an upper-case P, powerPoint, and the storage entries do the same
        /// with storage_powerPoint and storage_powerPoint_v2. A case-sensitive match has to use
        /// this exact text.
        /// </summary>
        public static readonly WorkloadType Pcm8MicrosoftPowerPoint = new WorkloadType(
           name: "Pcm8MicrosoftPowerPoint",
           uiName: "Microsoft PowerPoint",
           uiShortName: "powerPoint",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8MicrosoftWord = new WorkloadType(
           name: "Pcm8MicrosoftWord",
           uiName: "Microsoft Word",
           uiShortName: "word",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8MusicToGo = new WorkloadType(
           name: "Pcm8MusicToGo",
           uiName: "Music To Go",
           uiShortName: "music_to_go",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8OpenCLBatchVideoEditing2 = new WorkloadType(
           name: "Pcm8OpenCLBatchVideoEditing2",
           uiName: "OpenCL test - Video Editing part 2",
           uiShortName: "opencl_video_editing_2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8OpenCLVideoChatVideoEncoding = new WorkloadType(
           name: "Pcm8OpenCLVideoChatVideoEncoding",
           uiName: "OpenCL test - Video Chat encoding",
           uiShortName: "opencl_video_chat_eencoding",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8OpenCLVideoChatVideoPlayback1 = new WorkloadType(
           name: "Pcm8OpenCLVideoChatVideoPlayback1",
           uiName: "OpenCL test - Video Chat playback 1",
           uiShortName: "opencl_video_chat_playback_1",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8OpenCLVideoGroupChatVideoEncoding = new WorkloadType(
           name: "Pcm8OpenCLVideoGroupChatVideoEncoding",
           uiName: "OpenCL test - Video Group Chat encoding",
           uiShortName: "opencl_video_group_chat_encoding",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8OpenCLVideoGroupChatVideoPlayback1 = new WorkloadType(
           name: "Pcm8OpenCLVideoGroupChatVideoPlayback1",
           uiName: "OpenCL test - Video Group Chat playback 1",
           uiShortName: "opencl_video_group_chat_1",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8OpenCLVideoGroupChatVideoPlayback2 = new WorkloadType(
           name: "Pcm8OpenCLVideoGroupChatVideoPlayback2",
           uiName: "OpenCL test - Video Group Chat playback 2",
           uiShortName: "opencl_video_group_chat_2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8OpenCLVideoGroupChatVideoPlayback3 = new WorkloadType(
           name: "Pcm8OpenCLVideoGroupChatVideoPlayback3",
           uiName: "OpenCL test - Video Group Chat playback 3",
           uiShortName: "opencl_video_group_chat_3",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8StorageAdobeAfterEffects = new WorkloadType(
           name: "Pcm8StorageAdobeAfterEffects",
           uiName: "Storage - Adobe After Effects",
           uiShortName: "storage_after_effects",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8StorageAdobeIllustrator = new WorkloadType(
           name: "Pcm8StorageAdobeIllustrator",
           uiName: "Storage - Adobe Illustrator",
           uiShortName: "storage_illustrator",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8StorageAdobeInDesign = new WorkloadType(
           name: "Pcm8StorageAdobeInDesign",
           uiName: "Storage - Adobe InDesign",
           uiShortName: "storage_inDesign",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8StorageAdobePhotoshopHeavy = new WorkloadType(
           name: "Pcm8StorageAdobePhotoshopHeavy",
           uiName: "Storage - Adobe Photoshop heavy",
           uiShortName: "storage_photoshop_heavy",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8StorageAdobePhotoshopLight = new WorkloadType(
           name: "Pcm8StorageAdobePhotoshopLight",
           uiName: "Storage - Adobe Photoshop light",
           uiShortName: "storage_photoshop_light",
           descriptionResourceDictionaryCode: null);

        /// <summary>
        /// Storage short names abbreviate some titles, here storage_bf_3, so a short name cannot be
        /// built from the Name by rule. Lookups have to use the stored UiShortName.
        /// </summary>
        public static readonly WorkloadType Pcm8StorageBattlefield3 = new WorkloadType(
           name: "Pcm8StorageBattlefield3",
           uiName: "Storage - Battlefield 3",
           uiShortName: "storage_bf_3",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8StorageMicrosoftExcel = new WorkloadType(
           name: "Pcm8StorageMicrosoftExcel",
           uiName: "Storage - Microsoft Excel",
           uiShortName: "storage_excel",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8StorageMicrosoftPowerPoint = new WorkloadType(
           name: "Pcm8StorageMicrosoftPowerPoint",
           uiName: "Storage - Microsoft PowerPoint",
           uiShortName: "storage_powerPoint",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8StorageMicrosoftWord = new WorkloadType(
           name: "Pcm8StorageMicrosoftWord",
           uiName: "Storage - Microsoft Word",
           uiShortName: "storage_word",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8StorageWorldOfWarcraft = new WorkloadType(
           name: "Pcm8StorageWorldOfWarcraft",
           uiName: "Storage - World of Warcraft",
           uiShortName: "storage_wow",
           descriptionResourceDictionaryCode: null);


        /// <summary>
        /// The v2 storage entries here append _v2 to the matching Pcm8 storage short name, so
        /// storage_after_effects becomes storage_after_effects_v2. Their Name and UiName both end
        /// in v2.
        /// </summary>
        public static readonly WorkloadType Pcm85StorageAdobeAfterEffectsv2 = new WorkloadType(
           name: "Pcm85StorageAdobeAfterEffectsv2",
           uiName: "Storage - Adobe After Effects v2",
           uiShortName: "storage_after_effects_v2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85StorageAdobeIllustratorv2 = new WorkloadType(
           name: "Pcm85StorageAdobeIllustratorv2",
           uiName: "Storage - Adobe Illustrator v2",
           uiShortName: "storage_illustrator_v2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85StorageAdobeInDesignv2 = new WorkloadType(
           name: "Pcm85StorageAdobeInDesignv2",
           uiName: "Storage - Adobe InDesign v2",
           uiShortName: "storage_inDesign_v2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85StorageAdobePhotoshopHeavyv2 = new WorkloadType(
           name: "Pcm85StorageAdobePhotoshopHeavyv2",
           uiName: "Storage - Adobe Photoshop heavy v2",
           uiShortName: "storage_photoshop_heavy_v2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85StorageAdobePhotoshopLightv2 = new WorkloadType(
           name: "Pcm85StorageAdobePhotoshopLightv2",
           uiName: "Storage - Adobe Photoshop light v2",
           uiShortName: "storage_photoshop_light_v2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85StorageBattlefield3v2 = new WorkloadType(
           name: "Pcm85StorageBattlefield3v2",
           uiName: "Storage - Battlefield 3 v2",
           uiShortName: "storage_bf_3_v2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85StorageMicrosoftExcelv2 = new WorkloadType(
           name: "Pcm85StorageMicrosoftExcelv2",
           uiName: "Storage - Microsoft Excel v2",
           uiShortName: "storage_excel_v2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85StorageMicrosoftPowerPointv2 = new WorkloadType(
           name: "Pcm85StorageMicrosoftPowerPointv2",
           uiName: "Storage - Microsoft PowerPoint v2",
           uiShortName: "storage_powerPoint_v2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85StorageMicrosoftWordv2 = new WorkloadType(
           name: "Pcm85StorageMicrosoftWordv2",
           uiName: "Storage - Microsoft Word v2",
           uiShortName: "storage_word_v2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm85StorageWorldOfWarcraftv2 = new WorkloadType(
           name: "Pcm85StorageWorldOfWarcraftv2",
           uiName: "Storage - World of Warcraft v2",
           uiShortName: "storage_wow_v2",
           descriptionResourceDictionaryCode: null);


        /// <summary>
        /// The Name has TheWeb, while UiName reads "Web Browsing - Amazonia" and the short name is
        /// web_amazonia. AllObjects yields JunglePin before Amazonia, although Amazonia is declared
        /// first.
        /// </summary>
        public static readonly WorkloadType Pcm8TheWebAmazonia = new WorkloadType(
           name: "Pcm8TheWebAmazonia",
           uiName: "Web Browsing - Amazonia",
           uiShortName: "web_amazonia",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8TheWebJunglePin = new WorkloadType(
           name: "Pcm8TheWebJunglePin",
           uiName: "Web Browsing - JunglePin",
           uiShortName: "web_junglepin",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8VideoChatVideoEncoding = new WorkloadType(
           name: "Pcm8VideoChatVideoEncoding",
           uiName: "Video Chat encoding",
           uiShortName: "video_chat_encoding",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8VideoChatVideoPlayback1 = new WorkloadType(
           name: "Pcm8VideoChatVideoPlayback1",
           uiName: "Video Chat playback 1",
           uiShortName: "video_chat_1",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8VideoGroupChatVideoEncoding = new WorkloadType(
           name: "Pcm8VideoGroupChatVideoEncoding",
           uiName: "Video Group Chat encoding",
           uiShortName: "video_group_chat_encoding",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8VideoGroupChatVideoPlayback1 = new WorkloadType(
           name: "Pcm8VideoGroupChatVideoPlayback1",
           uiName: "Video Group Chat playback 1",
           uiShortName: "video_group_chat_1",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8VideoGroupChatVideoPlayback2 = new WorkloadType(
           name: "Pcm8VideoGroupChatVideoPlayback2",
           uiName: "Video Group Chat playback 2",
           uiShortName: "video_group_chat_2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8VideoGroupChatVideoPlayback3 = new WorkloadType(
           name: "Pcm8VideoGroupChatVideoPlayback3",
           uiName: "Video Group Chat playback 3",
           uiShortName: "video_group_chat_3",
           descriptionResourceDictionaryCode: null);

        /// <summary>
        /// Declared before the 720p entry but yielded after it. Its UiName "Video To Go part 2" and
        /// short name video_to_go_2 carry a part number instead of the resolution in the Name.
        /// </summary>
        public static readonly WorkloadType Pcm8VideoToGo1080p = new WorkloadType(
           name: "Pcm8VideoToGo1080p",
           uiName: "Video To Go part 2",
           uiShortName: "video_to_go_2",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8VideoToGo720p = new WorkloadType(
           name: "Pcm8VideoToGo720p",
           uiName: "Video To Go part 1",
           uiShortName: "video_to_go_1",
           descriptionResourceDictionaryCode: null);

        public static readonly WorkloadType Pcm8Writing = new WorkloadType(
           name: "Pcm8Writing",
           uiName: "Writing",
           uiShortName: "writing",
           descriptionResourceDictionaryCode: null);

        /// <summary>
        /// All four strings are empty. The constructor's fallback therefore leaves UiShortName
        /// empty, and ToString returns "Workload:" with nothing after the colon. Its description
        /// key is string.Empty rather than null, unlike the Pcm entries. It is the last static
        /// field declared, so it is initialized last, which does not affect AllObjects because the
        /// iterator reads fields only when enumerated.
        /// </summary>
        public static readonly WorkloadType Unknown = new WorkloadType(
           name: string.Empty,
           uiName: string.Empty,
           uiShortName: string.Empty,
           descriptionResourceDictionaryCode: string.Empty);


        /// <summary>
        /// Set once in the constructor; readonly together with immutable strings means an
        /// instance's values never change afterwards. Null for the Pcm entries, empty for Unknown,
        /// and a key starting with "workload." for every other entry.
        /// </summary>
        public readonly string DescriptionResourceDictionaryCode;
        /// <summary>
        /// Internal identifier read by ToString. It is non-empty for every named entry and empty
        /// only for Unknown.
        /// </summary>
        public readonly string Name;
        /// <summary>
        /// Display text. For the 3D families it repeats the Name with a space, or with the group
        /// letter spelled out for SkyDiver; for the Pcm entries it is a separate descriptive
        /// phrase.
        /// </summary>
        public readonly string UiName;
        /// <summary>
        /// Short identifier. No entry here ends with a null value, because each initializer passes
        /// a non-null literal; it is empty only for Unknown, through the constructor's fallback.
        /// </summary>
        public readonly string UiShortName;

        /// <summary>
        /// Uses only Name, so the output does not reflect UiName or UiShortName. Example:
        /// IceStormGt1 gives "Workload:IceStormGt1", and Unknown gives "Workload:".
        /// </summary>
        public override string ToString()
        {
            // String + treats a null operand as empty, so a null Name would also print as
            // "Workload:". Every shown initializer passes a non-null name, so that case does not
            // arise here.
            return "Workload:" + Name;
        }
    }
}
