/*
 * Defines a fixed set of named workload descriptors that act like an enumeration. The constructors
 * are private, so the only instances are the public static readonly fields declared below, and
 * callers can compare them by reference. Each instance holds an internal name, a display name, an
 * optional short name, an image file name, a minimum and maximum run-time estimate and a version
 * string, all exposed through IWorkloadSetType. AllObjects yields the instances in a fixed order
 * ending with Unknown. GetByName scans that sequence to turn a stored name back into its instance,
 * and UiRunTimeEstimate builds display text from the two estimates by dividing each by 60.
 */
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Serves as its own root type and declares no Equals or GetHashCode override, so two
    /// references are equal only when they point to the same static instance.
    /// </summary>
    public class WorkloadSetTypeEnum : IWorkloadSetType
    {
        /// <summary>
        /// All seven instance fields are readonly and are set only in the constructors, so an
        /// instance never changes after the static initializer has built it.
        /// </summary>
        private readonly double maxRunTimeEstimate;
        private readonly double minRunTimeEstimate;
        private readonly string name;
        /// <summary>
        /// Holds a bare file name such as "K.jpg". It stays null for every instance built with the
        /// two-argument constructor.
        /// </summary>
        private readonly string uiImage;
        private readonly string uiName;
        /// <summary>
        /// Never empty when the seven-argument constructor is used, because an empty argument is
        /// replaced by uiName. It stays null under the two-argument constructor.
        /// </summary>
        private readonly string uiShortName;
        /// <summary>
        /// Receives the current value of newVersion or oldVersion when the instance is constructed.
        /// Later changes to those static strings do not reach instances that already exist.
        /// </summary>
        private readonly string version;

        /// <summary>
        /// Sets only the internal and display names. uiShortName, uiImage and version are left null
        /// and both estimates are left at 0, so UiShortName returns null and UiRunTimeEstimate
        /// returns "0" for these instances.
        /// </summary>
        private WorkloadSetTypeEnum(string name, string uiName)
        {
            this.uiName = uiName;
            this.name = name;
        }

        /// <summary>
        /// Used for the benchmark-suite entries, which take an image, a run-time range and a
        /// version. Callers pass min before max, and every shown call keeps min less than or equal
        /// to max.
        /// </summary>
        private WorkloadSetTypeEnum(string name, string uiName, string uiShortName, string uiImage,
            double minRuntimeEstimate, double maxRuntimeEstimate, string version)
        {
            this.name = name;
            this.uiName = uiName;
            // Only string.Empty triggers the fallback to the display name: Pcm85LibreOfficeCalc
            // gets "Spreadsheet" as its short name. A null argument would not equal string.Empty
            // and would be stored as null.
            this.uiShortName = uiShortName == string.Empty ? uiName : uiShortName;
            this.uiImage = uiImage;
            minRunTimeEstimate = minRuntimeEstimate;
            maxRunTimeEstimate = maxRuntimeEstimate;
            this.version = version;
        }

        /// <summary>
        /// An iterator, so each enumeration runs the body again from the top and reads the static
        /// fields lazily. Because the fields are already initialized by the time anyone can
        /// enumerate, their declaration order does not affect this sequence.
        /// </summary>
        public static IEnumerable<WorkloadSetTypeEnum> AllObjects
        {
            get
            {
                // The yield order here, not the declaration order below, fixes the order callers
                // see and the order GetByName scans. A new instance must be added here as well, or
                // GetByName will never find it.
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
                yield return CloudGateGt1;
                yield return CloudGateGt2;
                yield return CloudGatePhysics;
                yield return CloudGateDemo;
                yield return CloudGateGt1C;
                yield return CloudGateGt2C;
                yield return CloudGatePhysicsC;
                yield return CloudGateDemoC;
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
                yield return SkyDiverDemoP;
                yield return SkyDiverGt1P;
                yield return SkyDiverGt2P;
                yield return SkyDiverPhysicsP;
                yield return SkyDiverCombinedP;
                yield return SkyDiverDemoU;
                yield return SkyDiverGt1U;
                yield return SkyDiverGt2U;
                yield return SkyDiverPhysicsU;
                yield return SkyDiverCombinedU;
                yield return SkyDiverDemoC;
                yield return SkyDiverGt1C;
                yield return SkyDiverGt2C;
                yield return SkyDiverPhysicsC;
                yield return SkyDiverCombinedC;
                yield return FarandoleDx11MultiThreadedC;
                yield return FarandoleDx11SingleThreadedC;
                yield return FarandoleDx12C;
                yield return FarandoleMantleC;
                yield return Pcm8TheWebJunglePin;
                yield return Pcm8TheWebAmazonia;
                yield return Pcm8Writing;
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
                yield return Pcm8VideoChat;
                yield return Pcm8VideoGroupChat;
                yield return Pcm85VideoChat;
                yield return Pcm85VideoGroupChat;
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
                yield return Pcm85StorageConsistency;
                yield return Pcm85StorageAdaptivity;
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
                yield return Pcm85StorageConsistencyv2;
                yield return Pcm85StorageAdaptivityv2;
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
                yield return Pcm85VideoEditing4k1;
                yield return Pcm85VideoEditing4k2;
                // Unknown comes last, so a caller that takes the final element, or filters on the
                // empty name, reaches it only after all the real workloads.
                yield return Unknown;
            }
        }

        /// <summary>
        /// Hard-wired to false for every instance of this type, regardless of which constructor
        /// built it.
        /// </summary>
        public bool IsOpenClDetect
        {
            get { return false; }
        }

        public double MaxRunTimeEstimate
        {
            get { return maxRunTimeEstimate; }
        }

        public double MinRunTimeEstimate
        {
            get { return minRunTimeEstimate; }
        }

        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Returns the instance itself, so code that walks from a workload set to its root stops
        /// immediately at a WorkloadSetTypeEnum.
        /// </summary>
        public IWorkloadSetType RootType
        {
            get { return this; }
        }

        public string UiImage
        {
            get { return uiImage; }
        }

        public string UiName
        {
            get { return uiName; }
        }

        /// <summary>
        /// Formats the range as min/60 and max/60. For example, 120 and 180 give "2 - 3", and 60
        /// and 90 give "1 - 1.5". Both branches format with the current culture, so the decimal
        /// separator can differ between machines.
        /// </summary>
        public string UiRunTimeEstimate
        {
            get
            {
                // Exact double comparison is reliable here because every estimate passed to the
                // constructors is a whole-number literal. Pcm8AdobePhotoshopHeavy (300, 300) takes
                // this branch and shows a single "5" rather than "5 - 5".
                if (minRunTimeEstimate == maxRunTimeEstimate)
                {
                    // Also reached for both-zero instances, including every two-argument instance
                    // and the storage adaptivity and consistency entries, which therefore display
                    // "0".
                    return (minRunTimeEstimate / 60d).ToString();
                }
                // String concatenation converts each quotient with its default ToString, so 30 and
                // 120 render as "0.5 - 2" under a culture that uses a dot.
                return (minRunTimeEstimate / 60d) + " - " + (maxRunTimeEstimate / 60d);
            }
        }

        /// <summary>
        /// Callers that display this value need to handle null for the 3D and API overhead entries,
        /// because the two-argument constructor never assigns it.
        /// </summary>
        public string UiShortName
        {
            get { return uiShortName; }
        }

        public string Version
        {
            get { return version; }
        }

        /// <summary>
        /// The Cloud Gate entries, like all the 3D and API overhead groups below, use the
        /// two-argument constructor. They carry no image, version or run-time estimate.
        /// </summary>
        public static readonly WorkloadSetTypeEnum CloudGateDemo =
            new WorkloadSetTypeEnum("CloudGateDemo", "Cloud Gate Demo");
        public static readonly WorkloadSetTypeEnum CloudGateGt1 =
            new WorkloadSetTypeEnum("CloudGateGt1", "Cloud Gate Graphics test 1");
        public static readonly WorkloadSetTypeEnum CloudGateGt2 =
            new WorkloadSetTypeEnum("CloudGateGt2", "Cloud Gate Graphics test 2");
        public static readonly WorkloadSetTypeEnum CloudGatePhysics =
            new WorkloadSetTypeEnum("CloudGatePhysics", "Cloud Gate Physics test");
        public static readonly WorkloadSetTypeEnum CloudGateDemoC =
            new WorkloadSetTypeEnum("CloudGateDemoC", "Cloud Gate Custom Demo");
        public static readonly WorkloadSetTypeEnum CloudGateGt1C =
            new WorkloadSetTypeEnum("CloudGateGt1C", "Cloud Gate Custom Graphics test 1");
        public static readonly WorkloadSetTypeEnum CloudGateGt2C =
            new WorkloadSetTypeEnum("CloudGateGt2C", "Cloud Gate Custom Graphics test 2");
        public static readonly WorkloadSetTypeEnum CloudGatePhysicsC =
            new WorkloadSetTypeEnum("CloudGatePhysicsC", "Cloud Gate Custom Physics test");

        /// <summary>
        /// The Fire Strike groups differ only by suffix and display text. P, X, R and C each form
        /// one five-member family of Combined, Demo, Gt1, Gt2 and Physics.
        /// </summary>
        public static readonly WorkloadSetTypeEnum FireStrikeCombinedP =
            new WorkloadSetTypeEnum("FireStrikeCombinedP", "Fire Strike Performance Combined test");
        public static readonly WorkloadSetTypeEnum FireStrikeDemoP =
            new WorkloadSetTypeEnum("FireStrikeDemoP", "Fire Strike Performance Demo");
        public static readonly WorkloadSetTypeEnum FireStrikeGt1P =
            new WorkloadSetTypeEnum("FireStrikeGt1P", "Fire Strike Performance Graphics test 1");
        public static readonly WorkloadSetTypeEnum FireStrikeGt2P =
            new WorkloadSetTypeEnum("FireStrikeGt2P", "Fire Strike Performance Graphics test 2");
        public static readonly WorkloadSetTypeEnum FireStrikePhysicsP =
            new WorkloadSetTypeEnum("FireStrikePhysicsP", "Fire Strike Performance Physics test");
        public static readonly WorkloadSetTypeEnum FireStrikeCombinedX =
            new WorkloadSetTypeEnum("FireStrikeCombinedX", "Fire Strike Extreme Combined test");
        public static readonly WorkloadSetTypeEnum FireStrikeDemoX =
            new WorkloadSetTypeEnum("FireStrikeDemoX", "Fire Strike Extreme Demo");
        public static readonly WorkloadSetTypeEnum FireStrikeGt1X =
            new WorkloadSetTypeEnum("FireStrikeGt1X", "Fire Strike Extreme Graphics test 1");
        public static readonly WorkloadSetTypeEnum FireStrikeGt2X =
            new WorkloadSetTypeEnum("FireStrikeGt2X", "Fire Strike Extreme Graphics test 2");
        public static readonly WorkloadSetTypeEnum FireStrikePhysicsX =
            new WorkloadSetTypeEnum("FireStrikePhysicsX", "Fire Strike Extreme Physics test");
        public static readonly WorkloadSetTypeEnum FireStrikeCombinedR =
            new WorkloadSetTypeEnum("FireStrikeCombinedR", "Fire Strike Ultra Combined test");
        public static readonly WorkloadSetTypeEnum FireStrikeDemoR =
            new WorkloadSetTypeEnum("FireStrikeDemoR", "Fire Strike Ultra Demo");
        public static readonly WorkloadSetTypeEnum FireStrikeGt1R =
            new WorkloadSetTypeEnum("FireStrikeGt1R", "Fire Strike Ultra Graphics test 1");
        public static readonly WorkloadSetTypeEnum FireStrikeGt2R =
            new WorkloadSetTypeEnum("FireStrikeGt2R", "Fire Strike Ultra Graphics test 2");
        public static readonly WorkloadSetTypeEnum FireStrikePhysicsR =
            new WorkloadSetTypeEnum("FireStrikePhysicsR", "Fire Strike Ultra Physics test");
        public static readonly WorkloadSetTypeEnum FireStrikeCombinedC =
            new WorkloadSetTypeEnum("FireStrikeCombinedC", "Fire Strike Custom Combined test");
        public static readonly WorkloadSetTypeEnum FireStrikeDemoC =
            new WorkloadSetTypeEnum("FireStrikeDemoC", "Fire Strike Custom Demo");
        public static readonly WorkloadSetTypeEnum FireStrikeGt1C =
            new WorkloadSetTypeEnum("FireStrikeGt1C", "Fire Strike Custom Graphics test 1");
        public static readonly WorkloadSetTypeEnum FireStrikeGt2C =
            new WorkloadSetTypeEnum("FireStrikeGt2C", "Fire Strike Custom Graphics test 2");
        public static readonly WorkloadSetTypeEnum FireStrikePhysicsC =
            new WorkloadSetTypeEnum("FireStrikePhysicsC", "Fire Strike Custom Physics test");

        /// <summary>
        /// The Ice Storm families have no Combined member, so each suffix group holds four
        /// instances. AllObjects yields them as Gt1, Gt2, Physics, Demo.
        /// </summary>
        public static readonly WorkloadSetTypeEnum IceStormDemo =
            new WorkloadSetTypeEnum("IceStormDemo", "Ice Storm Performance Demo");
        public static readonly WorkloadSetTypeEnum IceStormGt1 =
            new WorkloadSetTypeEnum("IceStormGt1", "Ice Storm Performance Graphics test 1");
        public static readonly WorkloadSetTypeEnum IceStormGt2 =
            new WorkloadSetTypeEnum("IceStormGt2", "Ice Storm Performance Graphics test 2");
        public static readonly WorkloadSetTypeEnum IceStormPhysics =
            new WorkloadSetTypeEnum("IceStormPhysics", "Ice Storm Performance Physics test");
        public static readonly WorkloadSetTypeEnum IceStormDemoU =
            new WorkloadSetTypeEnum("IceStormDemoU", "Ice Storm Unlimited Demo");
        public static readonly WorkloadSetTypeEnum IceStormGt1U =
            new WorkloadSetTypeEnum("IceStormGt1U", "Ice Storm Unlimited Graphics test 1");
        public static readonly WorkloadSetTypeEnum IceStormGt2U =
            new WorkloadSetTypeEnum("IceStormGt2U", "Ice Storm Unlimited Graphics test 2");
        public static readonly WorkloadSetTypeEnum IceStormPhysicsU =
            new WorkloadSetTypeEnum("IceStormPhysicsU", "Ice Storm Unlimited Physics test");
        public static readonly WorkloadSetTypeEnum IceStormDemoX =
            new WorkloadSetTypeEnum("IceStormDemoX", "Ice Storm Extreme Demo");
        public static readonly WorkloadSetTypeEnum IceStormGt1X =
            new WorkloadSetTypeEnum("IceStormGt1X", "Ice Storm Extreme Graphics test 1");
        public static readonly WorkloadSetTypeEnum IceStormGt2X =
            new WorkloadSetTypeEnum("IceStormGt2X", "Ice Storm Extreme Graphics test 2");
        public static readonly WorkloadSetTypeEnum IceStormPhysicsX =
            new WorkloadSetTypeEnum("IceStormPhysicsX", "Ice Storm Extreme Physics test");
        public static readonly WorkloadSetTypeEnum IceStormDemoC =
            new WorkloadSetTypeEnum("IceStormDemoC", "Ice Storm Custom Demo");
        public static readonly WorkloadSetTypeEnum IceStormGt1C =
            new WorkloadSetTypeEnum("IceStormGt1C", "Ice Storm Custom Graphics test 1");
        public static readonly WorkloadSetTypeEnum IceStormGt2C =
            new WorkloadSetTypeEnum("IceStormGt2C", "Ice Storm Custom Graphics test 2");
        public static readonly WorkloadSetTypeEnum IceStormPhysicsC =
            new WorkloadSetTypeEnum("IceStormPhysicsC", "Ice Storm Custom Physics test");

        /// <summary>
        /// Sky Diver follows the same five-member pattern as Fire Strike, with C, P and U suffixes.
        /// AllObjects yields Demo first in each Sky Diver family.
        /// </summary>
        public static readonly WorkloadSetTypeEnum SkyDiverCombinedC =
            new WorkloadSetTypeEnum("SkyDiverCombinedC", "Sky Diver Custom Combined test");
        public static readonly WorkloadSetTypeEnum SkyDiverDemoC =
            new WorkloadSetTypeEnum("SkyDiverDemoC", "Sky Diver Custom Demo");
        public static readonly WorkloadSetTypeEnum SkyDiverGt1C =
            new WorkloadSetTypeEnum("SkyDiverGt1C", "Sky Diver Custom Graphics test 1");
        public static readonly WorkloadSetTypeEnum SkyDiverGt2C =
            new WorkloadSetTypeEnum("SkyDiverGt2C", "Sky Diver Custom Graphics test 2");
        public static readonly WorkloadSetTypeEnum SkyDiverPhysicsC =
            new WorkloadSetTypeEnum("SkyDiverPhysicsC", "Sky Diver Custom Physics test");
        public static readonly WorkloadSetTypeEnum SkyDiverCombinedP =
            new WorkloadSetTypeEnum("SkyDiverCombinedP", "Sky Diver Performance Combined test");
        public static readonly WorkloadSetTypeEnum SkyDiverDemoP =
            new WorkloadSetTypeEnum("SkyDiverDemoP", "Sky Diver Performance Demo");
        public static readonly WorkloadSetTypeEnum SkyDiverGt1P =
            new WorkloadSetTypeEnum("SkyDiverGt1P", "Sky Diver Performance Graphics test 1");
        public static readonly WorkloadSetTypeEnum SkyDiverGt2P =
            new WorkloadSetTypeEnum("SkyDiverGt2P", "Sky Diver Performance Graphics test 2");
        public static readonly WorkloadSetTypeEnum SkyDiverPhysicsP =
            new WorkloadSetTypeEnum("SkyDiverPhysicsP", "Sky Diver Performance Physics test");
        public static readonly WorkloadSetTypeEnum SkyDiverCombinedU =
            new WorkloadSetTypeEnum("SkyDiverCombinedU", "Sky Diver Unlimited Combined test");
        public static readonly WorkloadSetTypeEnum SkyDiverDemoU =
            new WorkloadSetTypeEnum("SkyDiverDemoU", "Sky Diver Unlimited Demo");
        public static readonly WorkloadSetTypeEnum SkyDiverGt1U =
            new WorkloadSetTypeEnum("SkyDiverGt1U", "Sky Diver Unlimited Graphics test 1");
        public static readonly WorkloadSetTypeEnum SkyDiverGt2U =
            new WorkloadSetTypeEnum("SkyDiverGt2U", "Sky Diver Unlimited Graphics test 2");
        public static readonly WorkloadSetTypeEnum SkyDiverPhysicsU =
            new WorkloadSetTypeEnum("SkyDiverPhysicsU", "Sky Diver Unlimited Physics test");

        /// <summary>
        /// These four instances are yielded in AllObjects after the Sky Diver entries and before
        /// the web-browsing entries.
        /// </summary>
        public static readonly WorkloadSetTypeEnum FarandoleDx11SingleThreadedC =
            new WorkloadSetTypeEnum("FarandoleDx11SingleThreadedC", "API Overhead Test DirectX 11 Single Threaded");
        public static readonly WorkloadSetTypeEnum FarandoleDx11MultiThreadedC =
            new WorkloadSetTypeEnum("FarandoleDx11MultiThreadedC", "API Overhead Test DirectX 11 Multi Threaded");
        public static readonly WorkloadSetTypeEnum FarandoleDx12C =
            new WorkloadSetTypeEnum("FarandoleDx12C", "API Overhead Test DirectX 12");
        public static readonly WorkloadSetTypeEnum FarandoleMantleC =
            new WorkloadSetTypeEnum("FarandoleMantleC", "API Overhead Test Mantle");

        /// <summary>
        /// Static field initializers run in textual order, so these two strings must stay above the
        /// fields that pass them to the constructor. If they were moved below, those fields would
        /// capture null as their version.
        /// </summary>
        private static string newVersion = "2.0.0";
        /// <summary>
        /// Shared by the entries named with the Pcm8 prefix. The Pcm85 entries use newVersion, with
        /// Pcm85AdobeAfterEffectsv2 and the v2 storage entries among them.
        /// </summary>
        private static string oldVersion = "1.2.0";
        //PcMark 8.5 workloads
        public static readonly WorkloadSetTypeEnum Pcm85AdvancedPhotoEditing1 = new WorkloadSetTypeEnum("Pcm85AdvancedPhotoEditing1", "Photo Editing v2", "Photo Editing", "K.jpg", 120, 180, newVersion);
        /// <summary>
        /// Here the short name differs from the display name: the UI gets "Batch Photo Editing v2"
        /// in full and "Batch Photo Editing" in short. Its range of 120 to 180 gives "2 - 3".
        /// </summary>
        public static readonly WorkloadSetTypeEnum Pcm85AdvancedPhotoEditing2 = new WorkloadSetTypeEnum("Pcm85AdvancedPhotoEditing2", "Batch Photo Editing v2", "Batch Photo Editing", "K.jpg", 120, 180, newVersion);
        /// <summary>
        /// Passes string.Empty as the short name, so UiShortName returns "Spreadsheet". The range
        /// of 120 to 300 is shown as "2 - 5".
        /// </summary>
        public static readonly WorkloadSetTypeEnum Pcm85LibreOfficeCalc = new WorkloadSetTypeEnum("Pcm85LibreOfficeCalc", "Spreadsheet", string.Empty, "X2.jpg", 120, 300, newVersion);
        /// <summary>
        /// A zero-to-zero range takes the equal-estimate branch and displays "0". The four storage
        /// adaptivity and consistency entries here share this, as do the expanded storage entries
        /// further down.
        /// </summary>
        public static readonly WorkloadSetTypeEnum Pcm85StorageAdaptivity = new WorkloadSetTypeEnum("Pcm85StorageAdaptivity", "Storage Adaptivity", string.Empty, "V3.jpg", 0, 0, newVersion);
        public static readonly WorkloadSetTypeEnum Pcm85StorageConsistency = new WorkloadSetTypeEnum("Pcm85StorageConsistency", "Storage Consistency", string.Empty, "V2.jpg", 0, 0, newVersion);
        public static readonly WorkloadSetTypeEnum Pcm85StorageAdaptivityv2 = new WorkloadSetTypeEnum("Pcm85StorageAdaptivityv2", "Storage Adaptivity v2", string.Empty, "V3.jpg", 0, 0, newVersion);
        public static readonly WorkloadSetTypeEnum Pcm85StorageConsistencyv2 = new WorkloadSetTypeEnum("Pcm85StorageConsistencyv2", "Storage Consistency v2", string.Empty, "V2.jpg", 0, 0, newVersion);
        public static readonly WorkloadSetTypeEnum Pcm85Tesseract = new WorkloadSetTypeEnum("Pcm85Tesseract", "Tesseract OCR", string.Empty, "X2.jpg", 120, 240, newVersion);
        /// <summary>
        /// Reuses the image file and the 60 to 120 range of Pcm8VideoChat, differing from it only
        /// in name, display text and version.
        /// </summary>
        public static readonly WorkloadSetTypeEnum Pcm85VideoChat = new WorkloadSetTypeEnum("Pcm85VideoChat", "Video Chat v2", string.Empty, "N.jpg", 60, 120, newVersion);
        public static readonly WorkloadSetTypeEnum Pcm85VideoEditing4k1 = new WorkloadSetTypeEnum("Pcm85VideoEditing4k1", "Video Editing part 1 v2", "Video Editing part 1", "J.jpg", 60, 120, newVersion);
        public static readonly WorkloadSetTypeEnum Pcm85VideoEditing4k2 = new WorkloadSetTypeEnum("Pcm85VideoEditing4k2", "Video Editing part 2 v2", "Video Editing part 2", "K.jpg", 120, 180, newVersion);
        public static readonly WorkloadSetTypeEnum Pcm85VideoGroupChat = new WorkloadSetTypeEnum("Pcm85VideoGroupChat", "Video Group Chat v2", string.Empty, "P.jpg", 60, 120, newVersion);
        /// <summary>
        /// The old-version and new-version After Effects entries share the image and the 120 to 180
        /// range. Only their names, display text and version tell them apart.
        /// </summary>
        public static readonly WorkloadSetTypeEnum Pcm8AdobeAfterEffects = new WorkloadSetTypeEnum("Pcm8AdobeAfterEffects", "Adobe After Effects", string.Empty, "W3.jpg", 120, 180, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm85AdobeAfterEffectsv2 = new WorkloadSetTypeEnum("Pcm85AdobeAfterEffectsv2", "Adobe After Effects CC", string.Empty, "W3.jpg", 120, 180, newVersion);
        public static readonly WorkloadSetTypeEnum Pcm8AdobeIllustrator = new WorkloadSetTypeEnum("Pcm8AdobeIllustrator", "Adobe Illustrator", string.Empty, "X.jpg", 120, 180, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm8AdobeInDesign = new WorkloadSetTypeEnum("Pcm8AdobeInDesign", "Adobe InDesign", string.Empty, "W2.jpg", 120, 180, oldVersion);
        /// <summary>
        /// The only entry here with equal non-zero estimates, so its run-time text is the single
        /// value "5".
        /// </summary>
        public static readonly WorkloadSetTypeEnum Pcm8AdobePhotoshopHeavy = new WorkloadSetTypeEnum("Pcm8AdobePhotoshopHeavy", "Adobe Photoshop heavy", string.Empty, "W1.jpg", 300, 300, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm8AdobePhotoshopLight = new WorkloadSetTypeEnum("Pcm8AdobePhotoshopLight", "Adobe Photoshop light", string.Empty, "W.jpg", 120, 180, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm8BatchPhotoEditing = new WorkloadSetTypeEnum("Pcm8BatchPhotoEditing", "Batch Photo Editing", string.Empty, "I.jpg", 60, 120, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm8BatchVideoEditing1 = new WorkloadSetTypeEnum("Pcm8BatchVideoEditing1", "Video Editing part 1", string.Empty, "J.jpg", 60, 120, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm8BatchVideoEditing2 = new WorkloadSetTypeEnum("Pcm8BatchVideoEditing2", "Video Editing part 2", string.Empty, "K.jpg", 120, 180, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm8CasualGaming = new WorkloadSetTypeEnum("Pcm8CasualGaming", "Casual Gaming", string.Empty, "G.jpg", 60, 120, oldVersion);
        /// <summary>
        /// Its display text carries the word placeholder, and with zero estimates it shows "0" like
        /// the other expanded storage entries.
        /// </summary>
        public static readonly WorkloadSetTypeEnum Pcm8ExpandedStorageAdaptivity = new WorkloadSetTypeEnum("Pcm8ExpandedStorageAdaptivity", "Expanded Storage - Adaptivity (placeholder workload)", string.Empty, "V3.jpg", 0, 0, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm85ExpandedStorageAdaptivityv2 = new WorkloadSetTypeEnum("Pcm85ExpandedStorageAdaptivityv2", "Expanded Storage - Adaptivity v2 (placeholder workload)", string.Empty, "V3.jpg", 0, 0, newVersion);
        public static readonly WorkloadSetTypeEnum Pcm8ExpandedStorageConsistency = new WorkloadSetTypeEnum("Pcm8ExpandedStorageConsistency", "Expanded Storage - Consistency", string.Empty, "V2.jpg", 0, 0, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm85ExpandedStorageConsistencyv2 = new WorkloadSetTypeEnum("Pcm85ExpandedStorageConsistencyv2", "Expanded Storage - Consistency v2", string.Empty, "V2.jpg", 0, 0, newVersion);
        public static readonly WorkloadSetTypeEnum Pcm8InteractivePhotoEditing = new WorkloadSetTypeEnum("Pcm8InteractivePhotoEditing", "Photo Editing", string.Empty, "H.jpg", 60, 120, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm8MainstreamGaming1 = new WorkloadSetTypeEnum("Pcm8MainstreamGaming1", "Mainstream Gaming part 1", string.Empty, "L.jpg", 60, 120, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm8MainstreamGaming2 = new WorkloadSetTypeEnum("Pcm8MainstreamGaming2", "Mainstream Gaming part 2", string.Empty, "M.jpg", 60, 120, oldVersion);
        /// <summary>
        /// The minimum of 30 divides to a fraction, so its range renders as "0.5 - 2", with the
        /// separator depending on the current culture.
        /// </summary>
        public static readonly WorkloadSetTypeEnum Pcm8MicrosoftExcel = new WorkloadSetTypeEnum("Pcm8MicrosoftExcel", "Microsoft Excel", string.Empty, "X2.jpg", 30, 120, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm8MicrosoftPowerPoint = new WorkloadSetTypeEnum("Pcm8MicrosoftPowerPoint", "Microsoft PowerPoint", string.Empty, "X3.jpg", 60, 120, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm8MicrosoftWord = new WorkloadSetTypeEnum("Pcm8MicrosoftWord", "Microsoft Word", string.Empty, "X1.jpg", 120, 180, oldVersion);
        /// <summary>
        /// 90 divided by 60 is 1.5, so the range appears as "1 - 1.5" rather than as whole numbers.
        /// </summary>
        public static readonly WorkloadSetTypeEnum Pcm8MusicToGo = new WorkloadSetTypeEnum("Pcm8MusicToGo", "Music To Go", string.Empty, "F.jpg", 60, 90, oldVersion);
        /// <summary>
        /// Each storage entry from here on is paired with a v2 twin that copies its image and range
        /// and changes only the name, the display text and the version.
        /// </summary>
        public static readonly WorkloadSetTypeEnum Pcm8StorageAdobeAfterEffects = new WorkloadSetTypeEnum("Pcm8StorageAdobeAfterEffects", "Storage - Adobe After Effects", string.Empty, "T2.jpg", 120, 240, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm85StorageAdobeAfterEffectsv2 = new WorkloadSetTypeEnum("Pcm85StorageAdobeAfterEffectsv2", "Storage - Adobe After Effects v2", string.Empty, "T2.jpg", 120, 240, newVersion);
        public static readonly WorkloadSetTypeEnum Pcm8StorageAdobeIllustrator = new WorkloadSetTypeEnum("Pcm8StorageAdobeIllustrator", "Storage - Adobe Illustrator", string.Empty, "T3.jpg", 120, 240, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm85StorageAdobeIllustratorv2 = new WorkloadSetTypeEnum("Pcm85StorageAdobeIllustratorv2", "Storage - Adobe Illustrator v2", string.Empty, "T3.jpg", 120, 240, newVersion);
        public static readonly WorkloadSetTypeEnum Pcm8StorageAdobeInDesign = new WorkloadSetTypeEnum("Pcm8StorageAdobeInDesign", "Storage - Adobe InDesign", string.Empty, "T1.jpg", 120, 240, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm85StorageAdobeInDesignv2 = new WorkloadSetTypeEnum("Pcm85StorageAdobeInDesignv2", "Storage - Adobe InDesign v2", string.Empty, "T1.jpg", 120, 240, newVersion);
        /// <summary>
        /// The widest storage range: 360 to 600 divides to "6 - 10". Its v2 twin on the next line
        /// reports the same.
        /// </summary>
        public static readonly WorkloadSetTypeEnum Pcm8StorageAdobePhotoshopHeavy = new WorkloadSetTypeEnum("Pcm8StorageAdobePhotoshopHeavy", "Storage - Adobe Photoshop heavy", string.Empty, "T.jpg", 360, 600, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm85StorageAdobePhotoshopHeavyv2 = new WorkloadSetTypeEnum("Pcm85StorageAdobePhotoshopHeavyv2", "Storage - Adobe Photoshop heavy v2", string.Empty, "T.jpg", 360, 600, newVersion);
        public static readonly WorkloadSetTypeEnum Pcm8StorageAdobePhotoshopLight = new WorkloadSetTypeEnum("Pcm8StorageAdobePhotoshopLight", "Storage - Adobe Photoshop light", string.Empty, "S3.jpg", 180, 300, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm85StorageAdobePhotoshopLightv2 = new WorkloadSetTypeEnum("Pcm85StorageAdobePhotoshopLightv2", "Storage - Adobe Photoshop light v2", string.Empty, "S3.jpg", 180, 300, newVersion);
        /// <summary>
        /// 300 to 480 divides to "5 - 8". This is shared by the old and v2 Battlefield 3 storage
        /// entries.
        /// </summary>
        public static readonly WorkloadSetTypeEnum Pcm8StorageBattlefield3 = new WorkloadSetTypeEnum("Pcm8StorageBattlefield3", "Storage - Battlefield 3", string.Empty, "S2.jpg", 300, 480, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm85StorageBattlefield3v2 = new WorkloadSetTypeEnum("Pcm85StorageBattlefield3v2", "Storage - Battlefield 3 v2", string.Empty, "S2.jpg", 300, 480, newVersion);
        public static readonly WorkloadSetTypeEnum Pcm8StorageMicrosoftExcel = new WorkloadSetTypeEnum("Pcm8StorageMicrosoftExcel", "Storage - Microsoft Excel", string.Empty, "V.jpg", 30, 60, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm85StorageMicrosoftExcelv2 = new WorkloadSetTypeEnum("Pcm85StorageMicrosoftExcelv2", "Storage - Microsoft Excel v2", string.Empty, "V.jpg", 30, 60, newVersion);
        public static readonly WorkloadSetTypeEnum Pcm8StorageMicrosoftPowerPoint = new WorkloadSetTypeEnum("Pcm8StorageMicrosoftPowerPoint", "Storage - Microsoft PowerPoint", string.Empty, "V1.jpg", 30, 60, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm85StorageMicrosoftPowerPointv2 = new WorkloadSetTypeEnum("Pcm85StorageMicrosoftPowerPointv2", "Storage - Microsoft PowerPoint v2", string.Empty, "V1.jpg", 30, 60, newVersion);
        public static readonly WorkloadSetTypeEnum Pcm8StorageMicrosoftWord = new WorkloadSetTypeEnum("Pcm8StorageMicrosoftWord", "Storage - Microsoft Word", string.Empty, "U.jpg", 60, 120, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm85StorageMicrosoftWordv2 = new WorkloadSetTypeEnum("Pcm85StorageMicrosoftWordv2", "Storage - Microsoft Word v2", string.Empty, "U.jpg", 60, 120, newVersion);
        /// <summary>
        /// 60 to 180 divides to "1 - 3".
        /// </summary>
        public static readonly WorkloadSetTypeEnum Pcm8StorageWorldOfWarcraft = new WorkloadSetTypeEnum("Pcm8StorageWorldOfWarcraft", "Storage - World of Warcraft", string.Empty, "S1.jpg", 60, 180, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm85StorageWorldOfWarcraftv2 = new WorkloadSetTypeEnum("Pcm85StorageWorldOfWarcraftv2", "Storage - World of Warcraft v2", string.Empty, "S1.jpg", 60, 180, newVersion);
        public static readonly WorkloadSetTypeEnum Pcm8TheWebAmazonia = new WorkloadSetTypeEnum("Pcm8TheWebAmazonia", "Web Browsing - Amazonia", string.Empty, "Y1.jpg", 60, 120, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm8TheWebJunglePin = new WorkloadSetTypeEnum("Pcm8TheWebJunglePin", "Web Browsing - JunglePin", string.Empty, "Y.jpg", 60, 120, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm8VideoChat = new WorkloadSetTypeEnum("Pcm8VideoChat", "Video Chat", string.Empty, "N.jpg", 60, 120, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm8VideoGroupChat = new WorkloadSetTypeEnum("Pcm8VideoGroupChat", "Video Group Chat", string.Empty, "P.jpg", 60, 120, oldVersion);
        /// <summary>
        /// Declared before the 720p entry but yielded after it by AllObjects, so its display text
        /// "part 2" matches the position callers see.
        /// </summary>
        public static readonly WorkloadSetTypeEnum Pcm8VideoToGo1080p = new WorkloadSetTypeEnum("Pcm8VideoToGo1080p", "Video To Go part 2", string.Empty, "E.jpg", 60, 120, oldVersion);
        public static readonly WorkloadSetTypeEnum Pcm8VideoToGo720p = new WorkloadSetTypeEnum("Pcm8VideoToGo720p", "Video To Go part 1", string.Empty, "D.jpg", 60, 120, oldVersion);
        /// <summary>
        /// 180 to 240 divides to "3 - 4". In AllObjects it comes third among the PCMark entries,
        /// right after the two web-browsing entries.
        /// </summary>
        public static readonly WorkloadSetTypeEnum Pcm8Writing = new WorkloadSetTypeEnum("Pcm8Writing", "Writing", string.Empty, "Y2.jpg", 180, 240, oldVersion);
        /// <summary>
        /// Built with empty name and display text through the two-argument constructor, so its
        /// short name, image and version are null. It is the instance GetByName returns for an
        /// empty-string argument.
        /// </summary>
        public static readonly WorkloadSetTypeEnum Unknown = new WorkloadSetTypeEnum(string.Empty, string.Empty);

        /// <summary>
        /// Gets the WorkloadSetTypeEnum corresponding to the given name.
        /// </summary>
        public static IWorkloadSetType GetByName(string name)
        {
            // Stays null when nothing matches, so callers get null rather than Unknown for an
            // unrecognized name.
            IWorkloadSetType type = null;

            // Runs the AllObjects iterator from the start on every call and never breaks early, so
            // each lookup costs one full pass over the list.
            foreach(var set in AllObjects)
            {
                // String equality here is ordinal and case-sensitive: "icestormgt1" does not match
                // IceStormGt1. No instance has a null Name, so a null argument matches nothing and
                // returns null.
                if(set.Name == name)
                {
                    // Without a break, a later match overwrites an earlier one. If two instances
                    // ever shared a name, the one yielded later in AllObjects would win.
                    type = set;
                }
            }

            return type;
        }

        public override string ToString()
        {
            // The prefix is prepended to the internal name, so Unknown renders as
            // "WorkloadSetTypeEnum:" with nothing after the colon.
            return "WorkloadSetTypeEnum:" + Name;
        }
    }
}
