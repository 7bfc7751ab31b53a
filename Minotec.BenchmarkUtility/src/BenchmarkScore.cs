/*
 * Defines a fixed catalogue of score identifiers. Each one pairs an internal key (Name) with a
 * display key (UiName) and a shorter display label (UiShortName). Because the constructor is
 * private, the only instances are the static readonly fields at the end of the class, and callers
 * pass these shared objects around. AllObjects yields those fields in a hand-kept order, and every
 * lookup walks that sequence from the start. GetByName and GetByUIName throw KeyNotFoundException
 * on a miss, while FindByUiName turns that miss into null. A field that is declared but not
 * yielded from AllObjects can still be used directly, but no lookup will ever return it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Minotec.BenchmarkUtility {
    /// <summary>
    /// Class defining a result from BenchmarkResult with UINames. 
    /// The Upper case UiName/UiShortName values should only be used for accessing the localized name within User Interface. 
    /// UiShortName is used in UIs like "small" result view, and it can be the same as full UiName if short name is not given to constructor. 
    /// </summary>
    public class BenchmarkScore {
        /// <summary>
        /// Private, so a new score can only be added as a static field inside this class. That
        /// keeps each score a single shared instance. Equals is not overridden, so two references
        /// to a score compare equal only by identity; this works because no second copy of a score
        /// can be built.
        /// </summary>
        private BenchmarkScore(string name , string uiName , string uiShortName) {
            this.UiName = uiName;
            // An empty short name falls back to the full UI name. Pcm8BatteryChargeAtBegin passes
            // string.Empty, so its UiShortName becomes "Battery charge at begin", while
            // Pcm85CreativeScore passes "Creative" and keeps it. The test is only against
            // string.Empty, so a null argument would leave UiShortName null; each declaration
            // below passes either string.Empty or a non-empty literal.
            this.UiShortName = uiShortName != string.Empty ? uiShortName : uiName;
            this.Name = name;
        }

        /// <summary>
        /// Key matched by GetByName and printed by ToString. Each declaration below passes the
        /// field's own identifier here; for example, the field CloudGateGt1 has Name
        /// "CloudGateGt1".
        /// </summary>
        public readonly string Name;
        /// <summary>
        /// Key matched by GetByUIName and FindByUiName. For most scores it is the same string as
        /// Name, but the Pcm8 and Pcm85 entries use readable text. So
        /// GetByUIName("Pcm85CreativeScore") throws, while GetByUIName("Creative 3.0 score")
        /// returns Pcm85CreativeScore.
        /// </summary>
        public readonly string UiName;
        /// <summary>
        /// Never used as a lookup key, and not unique: Pcm85CreativeScore and Pcm8CreativeScore
        /// both have "Creative", and both storage bandwidth entries have "Storage bandwidth". Code
        /// that must tell scores apart has to use Name or UiName instead.
        /// </summary>
        public readonly string UiShortName;

        /// <summary>
        /// Builds a fresh iterator on each access and yields the static fields in the order listed.
        /// That order is also the order the lookups search and the order any caller listing scores
        /// sees. The fields are read lazily during enumeration, and the runtime initializes them
        /// before the iterator first reads them, so declaring them further down is harmless. A new
        /// score field must be yielded here too, or GetByName and GetByUIName will never find it.
        /// </summary>
        public static IEnumerable<BenchmarkScore> AllObjects {
            get {
                    // The yield order is not the declaration order: CloudGateOverallScore is
                    // yielded first, though CloudGateGraphicsScore is declared first. Only this
                    // sequence decides which entry a lookup reaches first.
                    yield return CloudGateOverallScore;
                    yield return CloudGateGraphicsScore;
                    yield return CloudGatePhysicsScore;
                    yield return CloudGateGt1;
                    yield return CloudGateGt2;
                    yield return CloudGatePhysics;
                    yield return CloudGateOverallScoreC;
                    yield return CloudGateGraphicsScoreC;
                    yield return CloudGatePhysicsScoreC;
                    yield return CloudGateGt1C;
                    yield return CloudGateGt2C;
                    yield return CloudGatePhysicsC;
                    // The FireStrike block yields four suffix groups of eight entries each, with
                    // the overall score first in each group. A caller iterating AllObjects
                    // therefore sees related scores together, even though the fields are declared
                    // in another order.
                    yield return FireStrikeOverallScoreP;
                    yield return FireStrikeGraphicsScoreP;
                    yield return FireStrikeCombinedScoreP;
                    yield return FireStrikePhysicsScoreP;
                    yield return FireStrikeGt1P;
                    yield return FireStrikeGt2P;
                    yield return FireStrikePhysicsP;
                    yield return FireStrikeCombinedP;
                    yield return FireStrikeOverallScoreX;
                    yield return FireStrikeGraphicsScoreX;
                    yield return FireStrikeCombinedScoreX;
                    yield return FireStrikePhysicsScoreX;
                    yield return FireStrikeGt1X;
                    yield return FireStrikeGt2X;
                    yield return FireStrikePhysicsX;
                    yield return FireStrikeCombinedX;
                    yield return FireStrikeOverallScoreR;
                    yield return FireStrikeGraphicsScoreR;
                    yield return FireStrikeCombinedScoreR;
                    yield return FireStrikePhysicsScoreR;
                    yield return FireStrikeGt1R;
                    yield return FireStrikeGt2R;
                    yield return FireStrikePhysicsR;
                    yield return FireStrikeCombinedR;
                    yield return FireStrikeOverallScoreC;
                    yield return FireStrikeGraphicsScoreC;
                    yield return FireStrikeCombinedScoreC;
                    yield return FireStrikePhysicsScoreC;
                    yield return FireStrikeGt1C;
                    yield return FireStrikeGt2C;
                    yield return FireStrikePhysicsC;
                    yield return FireStrikeCombinedC;
                    // IceStorm yields an unsuffixed group followed by X, U and C groups of six.
                    // Here X is yielded before U, while the field declarations list U before X.
                    yield return IceStormOverallScore;
                    yield return IceStormGraphicsScore;
                    yield return IceStormPhysicsScore;
                    yield return IceStormGt1;
                    yield return IceStormGt2;
                    yield return IceStormPhysics;
                    yield return IceStormOverallScoreX;
                    yield return IceStormGraphicsScoreX;
                    yield return IceStormPhysicsScoreX;
                    yield return IceStormGt1X;
                    yield return IceStormGt2X;
                    yield return IceStormPhysicsX;
                    yield return IceStormOverallScoreU;
                    yield return IceStormGraphicsScoreU;
                    yield return IceStormPhysicsScoreU;
                    yield return IceStormGt1U;
                    yield return IceStormGt2U;
                    yield return IceStormPhysicsU;
                    yield return IceStormOverallScoreC;
                    yield return IceStormGraphicsScoreC;
                    yield return IceStormPhysicsScoreC;
                    yield return IceStormGt1C;
                    yield return IceStormGt2C;
                    yield return IceStormPhysicsC;
                    // These Pcm entries are the ones with readable UI names. A list built from
                    // AllObjects that shows UiName will show labels like "Home 3.0 score" for them
                    // and raw identifiers such as "CloudGateGt1" for the rest.
                    yield return Pcm85CreativeScore;
                    yield return Pcm85HomeScore;
                    yield return Pcm85WorkScore;
                    yield return Pcm85WorkHeavyScore;
                    // Pcm85 and Pcm8 entries are interleaved here rather than grouped by prefix,
                    // and enumeration shows them in exactly this mixed order.
                    yield return Pcm85AdobeCreativeCloudScorev2;
                    yield return Pcm8AdobeCreativeSuiteScore;
                    yield return Pcm8BatteryChargeAtBegin;
                    yield return Pcm8BatteryChargeAtEnd;
                    yield return Pcm8BatteryConsumption;
                    yield return Pcm8BenchmarkDuration;
                    yield return Pcm8CreativeScore;
                    yield return Pcm8EstimatedBatteryLife;
                    yield return Pcm8HomeScore;
                    yield return Pcm8MicrosoftOfficeScore;
                    yield return Pcm85StorageBandwidthv2;
                    yield return Pcm8StorageBandwidth;
                    yield return Pcm85StorageScorev2;
                    yield return Pcm8StorageScore;
                    yield return Pcm8WorkScore;
                    // SkyDiver yields three groups of eleven, for the P, U and C suffixes. In each
                    // group the physics section entries 0 to 3 come last.
                    yield return SkyDiverOverallScoreP;
                    yield return SkyDiverGraphicsScoreP;
                    yield return SkyDiverPhysicsScoreP;
                    yield return SkyDiverCombinedScoreP;
                    yield return SkyDiverGt1P;
                    yield return SkyDiverGt2P;
                    yield return SkyDiverCombinedP;
                    yield return SkyDiverPhysicsSection0P;
                    yield return SkyDiverPhysicsSection1P;
                    yield return SkyDiverPhysicsSection2P;
                    yield return SkyDiverPhysicsSection3P;
                    yield return SkyDiverOverallScoreU;
                    yield return SkyDiverGraphicsScoreU;
                    yield return SkyDiverPhysicsScoreU;
                    yield return SkyDiverCombinedScoreU;
                    yield return SkyDiverGt1U;
                    yield return SkyDiverGt2U;
                    yield return SkyDiverCombinedU;
                    yield return SkyDiverPhysicsSection0U;
                    yield return SkyDiverPhysicsSection1U;
                    yield return SkyDiverPhysicsSection2U;
                    yield return SkyDiverPhysicsSection3U;
                    yield return SkyDiverOverallScoreC;
                    yield return SkyDiverGraphicsScoreC;
                    yield return SkyDiverPhysicsScoreC;
                    yield return SkyDiverCombinedScoreC;
                    yield return SkyDiverGt1C;
                    yield return SkyDiverGt2C;
                    yield return SkyDiverCombinedC;
                    yield return SkyDiverPhysicsSection0C;
                    yield return SkyDiverPhysicsSection1C;
                    yield return SkyDiverPhysicsSection2C;
                    yield return SkyDiverPhysicsSection3C;
                    // The Farandole entries are yielded by measurement kind: first the per-second
                    // entries, then the per-frame entries, then the final fps entries. Within each
                    // kind the same four variants appear in the same order.
                    yield return FarandoleDx11MultiThreadedDrawcallsPerSecondC;
                    yield return FarandoleDx11SingleThreadedDrawcallsPerSecondC;
                    yield return FarandoleDx12DrawcallsPerSecondC;
                    yield return FarandoleMantleDrawcallsPerSecondC;
                    yield return FarandoleDx11MultiThreadedDrawcallsPerFrameC;
                    yield return FarandoleDx11SingleThreadedDrawcallsPerFrameC;
                    yield return FarandoleDx12DrawcallsPerFrameC;
                    yield return FarandoleMantleDrawcallsPerFrameC;
                    yield return FarandoleDx11MultiThreadedFinalFpsC;
                    yield return FarandoleDx11SingleThreadedFinalFpsC;
                    yield return FarandoleDx12FinalFpsC;
                    yield return FarandoleMantleFinalFpsC;
            }
        }

        /// <summary>
        /// Finds the bechmarkresult  object from our list based on the ui name.
        /// 
        /// If not found returns null.
        /// 
        /// </summary>
        public static BenchmarkScore FindByUiName(string scoreUIName) {
            // Delegates to GetByUIName and converts its KeyNotFoundException into null, so every
            // miss throws and catches an exception inside this call. A null argument also ends as
            // null: String.Equals(null) is false for each entry, so GetByUIName scans to the end
            // and throws.
            try {
                return GetByUIName(scoreUIName);
            } catch (KeyNotFoundException) {
                // Only KeyNotFoundException is caught; any other exception from the lookup reaches
                // the caller.
                return null;
            }
        }

        /// <summary>
        /// Finds the bechmarkresult  object from our list based on the name value.
        /// 
        /// </summary>
        public static BenchmarkScore GetByName(string scoreName) {
            // Linear scan over the 132 yielded entries. The iterator is re-run on each call, so
            // the cost grows with the position of the match, and a miss visits every entry.
            foreach (BenchmarkScore obj in AllObjects) {
                // String.Equals here is ordinal and case-sensitive, so "cloudgategt1" does not
                // match CloudGateGt1. A null scoreName matches nothing and falls through to the
                // exception.
                if (obj.Name.Equals(scoreName)) {
                    // Returns the first match in AllObjects order and stops. The result is the
                    // shared field instance itself, so it compares by reference with the
                    // corresponding static field.
                    return obj;
                }
            }
            // Throws rather than returning null; there is no null-returning variant keyed by Name.
            // For example, GetByName("Foo") throws with the message "Could not find BenchmarkScore
            // with name: Foo".
            throw new KeyNotFoundException("Could not find BenchmarkScore with name: " + scoreName);
        }

        /// <summary>
        /// Finds the bechmarkresult  object from our list based on the ui name.
        /// 
        /// </summary>
        public static BenchmarkScore GetByUIName(string scoreUIName) {
            // Same linear scan as GetByName, but over UiName. Passing a Name such as
            // "Pcm8WorkScore" here throws, while "Work 1.0 score" finds that same entry.
            foreach (BenchmarkScore obj in AllObjects) {
                // Exact ordinal match on the full UI name. UiShortName is never consulted, so
                // "Work" finds nothing, even though it is the short label of two entries.
                if (obj.UiName.Equals(scoreUIName)) {
                    return obj;
                }
            }
            // FindByUiName catches exactly this exception type to produce null. If a different
            // type were thrown here, misses would escape from FindByUiName instead of becoming
            // null.
            throw new KeyNotFoundException("Could not find BenchmarkScore with ui name: " + scoreUIName);
        }

        /// <summary>
        /// Uses Name, not the UI strings. For example, Pcm85CreativeScore prints as
        /// "BenchmarkScore:Pcm85CreativeScore", not as its label "Creative 3.0 score".
        /// </summary>
        public override string ToString() {
            return "BenchmarkScore:" + Name;
        }

        /// <summary>
        /// In the CloudGate, FireStrike and IceStorm declarations, UiName is the same string as
        /// Name and the short name is string.Empty. So all three keys end up equal; CloudGateGt1
        /// has Name, UiName and UiShortName all "CloudGateGt1".
        /// </summary>
        public static readonly BenchmarkScore CloudGateGraphicsScore = new BenchmarkScore("CloudGateGraphicsScore", "CloudGateGraphicsScore", string.Empty);
        public static readonly BenchmarkScore CloudGateGt1 = new BenchmarkScore("CloudGateGt1", "CloudGateGt1", string.Empty);
        public static readonly BenchmarkScore CloudGateGt2 = new BenchmarkScore("CloudGateGt2", "CloudGateGt2", string.Empty);
        public static readonly BenchmarkScore CloudGateOverallScore = new BenchmarkScore("CloudGateOverallScore", "CloudGateOverallScore", string.Empty);
        public static readonly BenchmarkScore CloudGatePhysics = new BenchmarkScore("CloudGatePhysics", "CloudGatePhysics", string.Empty);
        public static readonly BenchmarkScore CloudGatePhysicsScore = new BenchmarkScore("CloudGatePhysicsScore", "CloudGatePhysicsScore", string.Empty);
        public static readonly BenchmarkScore CloudGateGraphicsScoreC = new BenchmarkScore("CloudGateGraphicsScoreC", "CloudGateGraphicsScoreC", string.Empty);
        public static readonly BenchmarkScore CloudGateGt1C = new BenchmarkScore("CloudGateGt1C", "CloudGateGt1C", string.Empty);
        public static readonly BenchmarkScore CloudGateGt2C = new BenchmarkScore("CloudGateGt2C", "CloudGateGt2C", string.Empty);
        public static readonly BenchmarkScore CloudGateOverallScoreC = new BenchmarkScore("CloudGateOverallScoreC", "CloudGateOverallScoreC", string.Empty);
        public static readonly BenchmarkScore CloudGatePhysicsC = new BenchmarkScore("CloudGatePhysicsC", "CloudGatePhysicsC", string.Empty);
        public static readonly BenchmarkScore CloudGatePhysicsScoreC = new BenchmarkScore("CloudGatePhysicsScoreC", "CloudGatePhysicsScoreC", string.Empty);
        /// <summary>
        /// One set of scores is repeated under several one-letter suffixes, and each suffix gives a
        /// separate instance with its own keys. FireStrikeGt1P and FireStrikeGt1X never match each
        /// other in any lookup.
        /// </summary>
        public static readonly BenchmarkScore FireStrikeCombinedP = new BenchmarkScore("FireStrikeCombinedP", "FireStrikeCombinedP", string.Empty);
        public static readonly BenchmarkScore FireStrikeCombinedScoreP = new BenchmarkScore("FireStrikeCombinedScoreP", "FireStrikeCombinedScoreP", string.Empty);
        public static readonly BenchmarkScore FireStrikeGraphicsScoreP = new BenchmarkScore("FireStrikeGraphicsScoreP", "FireStrikeGraphicsScoreP", string.Empty);
        public static readonly BenchmarkScore FireStrikeGt1P = new BenchmarkScore("FireStrikeGt1P", "FireStrikeGt1P", string.Empty);
        public static readonly BenchmarkScore FireStrikeGt2P = new BenchmarkScore("FireStrikeGt2P", "FireStrikeGt2P", string.Empty);
        public static readonly BenchmarkScore FireStrikeOverallScoreP = new BenchmarkScore("FireStrikeOverallScoreP", "FireStrikeOverallScoreP", string.Empty);
        public static readonly BenchmarkScore FireStrikePhysicsP = new BenchmarkScore("FireStrikePhysicsP", "FireStrikePhysicsP", string.Empty);
        public static readonly BenchmarkScore FireStrikePhysicsScoreP = new BenchmarkScore("FireStrikePhysicsScoreP", "FireStrikePhysicsScoreP", string.Empty);
        public static readonly BenchmarkScore FireStrikeCombinedScoreX = new BenchmarkScore("FireStrikeCombinedScoreX", "FireStrikeCombinedScoreX", string.Empty);
        public static readonly BenchmarkScore FireStrikeCombinedX = new BenchmarkScore("FireStrikeCombinedX", "FireStrikeCombinedX", string.Empty);
        public static readonly BenchmarkScore FireStrikeGraphicsScoreX = new BenchmarkScore("FireStrikeGraphicsScoreX", "FireStrikeGraphicsScoreX", string.Empty);
        public static readonly BenchmarkScore FireStrikeGt1X = new BenchmarkScore("FireStrikeGt1X", "FireStrikeGt1X", string.Empty);
        public static readonly BenchmarkScore FireStrikeGt2X = new BenchmarkScore("FireStrikeGt2X", "FireStrikeGt2X", string.Empty);
        public static readonly BenchmarkScore FireStrikeOverallScoreX = new BenchmarkScore("FireStrikeOverallScoreX", "FireStrikeOverallScoreX", string.Empty);
        public static readonly BenchmarkScore FireStrikePhysicsScoreX = new BenchmarkScore("FireStrikePhysicsScoreX", "FireStrikePhysicsScoreX", string.Empty);
        public static readonly BenchmarkScore FireStrikePhysicsX = new BenchmarkScore("FireStrikePhysicsX", "FireStrikePhysicsX", string.Empty);
        public static readonly BenchmarkScore FireStrikeCombinedScoreR = new BenchmarkScore("FireStrikeCombinedScoreR", "FireStrikeCombinedScoreR", string.Empty);
        public static readonly BenchmarkScore FireStrikeCombinedR = new BenchmarkScore("FireStrikeCombinedR", "FireStrikeCombinedR", string.Empty);
        public static readonly BenchmarkScore FireStrikeGraphicsScoreR = new BenchmarkScore("FireStrikeGraphicsScoreR", "FireStrikeGraphicsScoreR", string.Empty);
        public static readonly BenchmarkScore FireStrikeGt1R = new BenchmarkScore("FireStrikeGt1R", "FireStrikeGt1R", string.Empty);
        public static readonly BenchmarkScore FireStrikeGt2R = new BenchmarkScore("FireStrikeGt2R", "FireStrikeGt2R", string.Empty);
        public static readonly BenchmarkScore FireStrikeOverallScoreR = new BenchmarkScore("FireStrikeOverallScoreR", "FireStrikeOverallScoreR", string.Empty);
        public static readonly BenchmarkScore FireStrikePhysicsScoreR = new BenchmarkScore("FireStrikePhysicsScoreR", "FireStrikePhysicsScoreR", string.Empty);
        public static readonly BenchmarkScore FireStrikePhysicsR = new BenchmarkScore("FireStrikePhysicsR", "FireStrikePhysicsR", string.Empty);
        public static readonly BenchmarkScore FireStrikeCombinedScoreC = new BenchmarkScore("FireStrikeCombinedScoreC", "FireStrikeCombinedScoreC", string.Empty);
        public static readonly BenchmarkScore FireStrikeCombinedC = new BenchmarkScore("FireStrikeCombinedC", "FireStrikeCombinedC", string.Empty);
        public static readonly BenchmarkScore FireStrikeGraphicsScoreC = new BenchmarkScore("FireStrikeGraphicsScoreC", "FireStrikeGraphicsScoreC", string.Empty);
        public static readonly BenchmarkScore FireStrikeGt1C = new BenchmarkScore("FireStrikeGt1C", "FireStrikeGt1C", string.Empty);
        public static readonly BenchmarkScore FireStrikeGt2C = new BenchmarkScore("FireStrikeGt2C", "FireStrikeGt2C", string.Empty);
        public static readonly BenchmarkScore FireStrikeOverallScoreC = new BenchmarkScore("FireStrikeOverallScoreC", "FireStrikeOverallScoreC", string.Empty);
        public static readonly BenchmarkScore FireStrikePhysicsScoreC = new BenchmarkScore("FireStrikePhysicsScoreC", "FireStrikePhysicsScoreC", string.Empty);
        public static readonly BenchmarkScore FireStrikePhysicsC = new BenchmarkScore("FireStrikePhysicsC", "FireStrikePhysicsC", string.Empty);
        /// <summary>
        /// Unsuffixed IceStorm entries sit alongside the suffixed ones. Because matching is exact,
        /// "IceStormGt1" is its own key and never matches "IceStormGt1U", "IceStormGt1X" or
        /// "IceStormGt1C".
        /// </summary>
        public static readonly BenchmarkScore IceStormOverallScore = new BenchmarkScore("IceStormOverallScore", "IceStormOverallScore", string.Empty);
        public static readonly BenchmarkScore IceStormPhysicsScore = new BenchmarkScore("IceStormPhysicsScore", "IceStormPhysicsScore", string.Empty);
        public static readonly BenchmarkScore IceStormGraphicsScore = new BenchmarkScore("IceStormGraphicsScore", "IceStormGraphicsScore", string.Empty);
        public static readonly BenchmarkScore IceStormPhysics = new BenchmarkScore("IceStormPhysics", "IceStormPhysics", string.Empty);
        public static readonly BenchmarkScore IceStormGt1 = new BenchmarkScore("IceStormGt1", "IceStormGt1", string.Empty);
        public static readonly BenchmarkScore IceStormGt2 = new BenchmarkScore("IceStormGt2", "IceStormGt2", string.Empty);
        public static readonly BenchmarkScore IceStormGraphicsScoreU = new BenchmarkScore("IceStormGraphicsScoreU", "IceStormGraphicsScoreU", string.Empty);
        public static readonly BenchmarkScore IceStormGt1U = new BenchmarkScore("IceStormGt1U", "IceStormGt1U", string.Empty);
        public static readonly BenchmarkScore IceStormGt2U = new BenchmarkScore("IceStormGt2U", "IceStormGt2U", string.Empty);
        public static readonly BenchmarkScore IceStormOverallScoreU = new BenchmarkScore("IceStormOverallScoreU", "IceStormOverallScoreU", string.Empty);
        public static readonly BenchmarkScore IceStormPhysicsScoreU = new BenchmarkScore("IceStormPhysicsScoreU", "IceStormPhysicsScoreU", string.Empty);
        public static readonly BenchmarkScore IceStormPhysicsU = new BenchmarkScore("IceStormPhysicsU", "IceStormPhysicsU", string.Empty);
        public static readonly BenchmarkScore IceStormGraphicsScoreX = new BenchmarkScore("IceStormGraphicsScoreX", "IceStormGraphicsScoreX", string.Empty);
        public static readonly BenchmarkScore IceStormGt1X = new BenchmarkScore("IceStormGt1X", "IceStormGt1X", string.Empty);
        public static readonly BenchmarkScore IceStormGt2X = new BenchmarkScore("IceStormGt2X", "IceStormGt2X", string.Empty);
        public static readonly BenchmarkScore IceStormOverallScoreX = new BenchmarkScore("IceStormOverallScoreX", "IceStormOverallScoreX", string.Empty);
        public static readonly BenchmarkScore IceStormPhysicsScoreX = new BenchmarkScore("IceStormPhysicsScoreX", "IceStormPhysicsScoreX", string.Empty);
        public static readonly BenchmarkScore IceStormPhysicsX = new BenchmarkScore("IceStormPhysicsX", "IceStormPhysicsX", string.Empty);
        public static readonly BenchmarkScore IceStormGraphicsScoreC = new BenchmarkScore("IceStormGraphicsScoreC", "IceStormGraphicsScoreC", string.Empty);
        public static readonly BenchmarkScore IceStormGt1C = new BenchmarkScore("IceStormGt1C", "IceStormGt1C", string.Empty);
        public static readonly BenchmarkScore IceStormGt2C = new BenchmarkScore("IceStormGt2C", "IceStormGt2C", string.Empty);
        public static readonly BenchmarkScore IceStormOverallScoreC = new BenchmarkScore("IceStormOverallScoreC", "IceStormOverallScoreC", string.Empty);
        public static readonly BenchmarkScore IceStormPhysicsScoreC = new BenchmarkScore("IceStormPhysicsScoreC", "IceStormPhysicsScoreC", string.Empty);
        public static readonly BenchmarkScore IceStormPhysicsC = new BenchmarkScore("IceStormPhysicsC", "IceStormPhysicsC", string.Empty);
        /// <summary>
        /// From here on, each UiName is readable text that differs from Name, and most entries give
        /// a short label. Several Pcm8 and Pcm85 pairs share a short label, such as "Creative",
        /// "Home", "Work" and "Storage".
        /// </summary>
        public static readonly BenchmarkScore Pcm85CreativeScore = new BenchmarkScore("Pcm85CreativeScore", "Creative 3.0 score", "Creative");
        public static readonly BenchmarkScore Pcm85HomeScore = new BenchmarkScore("Pcm85HomeScore", "Home 3.0 score", "Home");
        public static readonly BenchmarkScore Pcm85WorkScore = new BenchmarkScore("Pcm85WorkScore", "Work 2.0 score", "Work");
        public static readonly BenchmarkScore Pcm85WorkHeavyScore = new BenchmarkScore("Pcm85WorkHeavyScore", "Work heavy 2.0 score", "WorkHeavy");
        public static readonly BenchmarkScore Pcm8AdobeCreativeSuiteScore = new BenchmarkScore("Pcm8AdobeCreativeSuiteScore", "Adobe Creative Suite 1.0 score", "Adobe Creative Suite");
        public static readonly BenchmarkScore Pcm85AdobeCreativeCloudScorev2 = new BenchmarkScore("Pcm85AdobeCreativeCloudScorev2", "Adobe Creative Cloud 2.0 score", "Adobe Creative Cloud");
        /// <summary>
        /// The battery, duration and battery life entries pass string.Empty, so the constructor
        /// copies the full label into UiShortName. For example, Pcm8BenchmarkDuration ends with
        /// UiName and UiShortName both "Benchmark duration".
        /// </summary>
        public static readonly BenchmarkScore Pcm8BatteryChargeAtBegin = new BenchmarkScore("Pcm8BatteryChargeAtBegin", "Battery charge at begin", string.Empty);
        public static readonly BenchmarkScore Pcm8BatteryChargeAtEnd = new BenchmarkScore("Pcm8BatteryChargeAtEnd", "Battery charge at end", string.Empty);
        public static readonly BenchmarkScore Pcm8BatteryConsumption = new BenchmarkScore("Pcm8BatteryConsumption", "Battery consumption", string.Empty);
        public static readonly BenchmarkScore Pcm8BenchmarkDuration = new BenchmarkScore("Pcm8BenchmarkDuration", "Benchmark duration", string.Empty);
        public static readonly BenchmarkScore Pcm8CreativeScore = new BenchmarkScore("Pcm8CreativeScore", "Creative 2.0 score", "Creative");
        public static readonly BenchmarkScore Pcm8EstimatedBatteryLife = new BenchmarkScore("Pcm8EstimatedBatteryLife", "Battery life", string.Empty);
        public static readonly BenchmarkScore Pcm8HomeScore = new BenchmarkScore("Pcm8HomeScore", "Home 2.0 score", "Home");
        public static readonly BenchmarkScore Pcm8MicrosoftOfficeScore = new BenchmarkScore("Pcm8MicrosoftOfficeScore", "Microsoft Office score", "Microsoft Office");
        /// <summary>
        /// This entry and Pcm85StorageBandwidthv2 differ only in their full UI names ("1.0" versus
        /// "2.0"). The two storage score entries below follow the same pattern. Their short labels
        /// are identical, so only Name or UiName tells them apart.
        /// </summary>
        public static readonly BenchmarkScore Pcm8StorageBandwidth = new BenchmarkScore("Pcm8StorageBandwidth", "Storage 1.0 bandwidth", "Storage bandwidth");
        public static readonly BenchmarkScore Pcm85StorageBandwidthv2 = new BenchmarkScore("Pcm85StorageBandwidthv2", "Storage 2.0 bandwidth", "Storage bandwidth");
        public static readonly BenchmarkScore Pcm8StorageScore = new BenchmarkScore("Pcm8StorageScore", "Storage 1.0 score", "Storage");
        public static readonly BenchmarkScore Pcm85StorageScorev2 = new BenchmarkScore("Pcm85StorageScorev2", "Storage 2.0 score", "Storage");
        public static readonly BenchmarkScore Pcm8WorkScore = new BenchmarkScore("Pcm8WorkScore", "Work 1.0 score", "Work");
        /// <summary>
        /// The SkyDiver entries return to the plain pattern, where Name, UiName and UiShortName are
        /// the same string. They are declared in a different order than AllObjects yields them.
        /// </summary>
        public static readonly BenchmarkScore SkyDiverCombinedC = new BenchmarkScore("SkyDiverCombinedC", "SkyDiverCombinedC", string.Empty);
        public static readonly BenchmarkScore SkyDiverCombinedP = new BenchmarkScore("SkyDiverCombinedP", "SkyDiverCombinedP", string.Empty);
        public static readonly BenchmarkScore SkyDiverCombinedScoreC = new BenchmarkScore("SkyDiverCombinedScoreC", "SkyDiverCombinedScoreC", string.Empty);
        public static readonly BenchmarkScore SkyDiverCombinedScoreP = new BenchmarkScore("SkyDiverCombinedScoreP", "SkyDiverCombinedScoreP", string.Empty);
        public static readonly BenchmarkScore SkyDiverCombinedScoreU = new BenchmarkScore("SkyDiverCombinedScoreU", "SkyDiverCombinedScoreU", string.Empty);
        public static readonly BenchmarkScore SkyDiverCombinedU = new BenchmarkScore("SkyDiverCombinedU", "SkyDiverCombinedU", string.Empty);
        public static readonly BenchmarkScore SkyDiverGraphicsScoreC = new BenchmarkScore("SkyDiverGraphicsScoreC", "SkyDiverGraphicsScoreC", string.Empty);
        public static readonly BenchmarkScore SkyDiverGraphicsScoreP = new BenchmarkScore("SkyDiverGraphicsScoreP", "SkyDiverGraphicsScoreP", string.Empty);
        public static readonly BenchmarkScore SkyDiverGraphicsScoreU = new BenchmarkScore("SkyDiverGraphicsScoreU", "SkyDiverGraphicsScoreU", string.Empty);
        public static readonly BenchmarkScore SkyDiverGt1C = new BenchmarkScore("SkyDiverGt1C", "SkyDiverGt1C", string.Empty);
        public static readonly BenchmarkScore SkyDiverGt1P = new BenchmarkScore("SkyDiverGt1P", "SkyDiverGt1P", string.Empty);
        public static readonly BenchmarkScore SkyDiverGt1U = new BenchmarkScore("SkyDiverGt1U", "SkyDiverGt1U", string.Empty);
        public static readonly BenchmarkScore SkyDiverGt2C = new BenchmarkScore("SkyDiverGt2C", "SkyDiverGt2C", string.Empty);
        public static readonly BenchmarkScore SkyDiverGt2P = new BenchmarkScore("SkyDiverGt2P", "SkyDiverGt2P", string.Empty);
        public static readonly BenchmarkScore SkyDiverGt2U = new BenchmarkScore("SkyDiverGt2U", "SkyDiverGt2U", string.Empty);
        public static readonly BenchmarkScore SkyDiverOverallScoreC = new BenchmarkScore("SkyDiverOverallScoreC", "SkyDiverOverallScoreC", string.Empty);
        public static readonly BenchmarkScore SkyDiverOverallScoreP = new BenchmarkScore("SkyDiverOverallScoreP", "SkyDiverOverallScoreP", string.Empty);
        public static readonly BenchmarkScore SkyDiverOverallScoreU = new BenchmarkScore("SkyDiverOverallScoreU", "SkyDiverOverallScoreU", string.Empty);
        public static readonly BenchmarkScore SkyDiverPhysicsScoreC = new BenchmarkScore("SkyDiverPhysicsScoreC", "SkyDiverPhysicsScoreC", string.Empty);
        public static readonly BenchmarkScore SkyDiverPhysicsScoreP = new BenchmarkScore("SkyDiverPhysicsScoreP", "SkyDiverPhysicsScoreP", string.Empty);
        public static readonly BenchmarkScore SkyDiverPhysicsScoreU = new BenchmarkScore("SkyDiverPhysicsScoreU", "SkyDiverPhysicsScoreU", string.Empty);
        public static readonly BenchmarkScore SkyDiverPhysicsSection0C = new BenchmarkScore("SkyDiverPhysicsSection0C", "SkyDiverPhysicsSection0C", string.Empty);
        public static readonly BenchmarkScore SkyDiverPhysicsSection0P = new BenchmarkScore("SkyDiverPhysicsSection0P", "SkyDiverPhysicsSection0P", string.Empty);
        public static readonly BenchmarkScore SkyDiverPhysicsSection0U = new BenchmarkScore("SkyDiverPhysicsSection0U", "SkyDiverPhysicsSection0U", string.Empty);
        public static readonly BenchmarkScore SkyDiverPhysicsSection1C = new BenchmarkScore("SkyDiverPhysicsSection1C", "SkyDiverPhysicsSection1C", string.Empty);
        public static readonly BenchmarkScore SkyDiverPhysicsSection1P = new BenchmarkScore("SkyDiverPhysicsSection1P", "SkyDiverPhysicsSection1P", string.Empty);
        public static readonly BenchmarkScore SkyDiverPhysicsSection1U = new BenchmarkScore("SkyDiverPhysicsSection1U", "SkyDiverPhysicsSection1U", string.Empty);
        public static readonly BenchmarkScore SkyDiverPhysicsSection2C = new BenchmarkScore("SkyDiverPhysicsSection2C", "SkyDiverPhysicsSection2C", string.Empty);
        public static readonly BenchmarkScore SkyDiverPhysicsSection2P = new BenchmarkScore("SkyDiverPhysicsSection2P", "SkyDiverPhysicsSection2P", string.Empty);
        public static readonly BenchmarkScore SkyDiverPhysicsSection2U = new BenchmarkScore("SkyDiverPhysicsSection2U", "SkyDiverPhysicsSection2U", string.Empty);
        public static readonly BenchmarkScore SkyDiverPhysicsSection3C = new BenchmarkScore("SkyDiverPhysicsSection3C", "SkyDiverPhysicsSection3C", string.Empty);
        public static readonly BenchmarkScore SkyDiverPhysicsSection3P = new BenchmarkScore("SkyDiverPhysicsSection3P", "SkyDiverPhysicsSection3P", string.Empty);
        public static readonly BenchmarkScore SkyDiverPhysicsSection3U = new BenchmarkScore("SkyDiverPhysicsSection3U", "SkyDiverPhysicsSection3U", string.Empty);
        /// <summary>
        /// The Farandole entries follow the same plain pattern, and each one carries the C suffix.
        /// Their keys differ only in the middle of the string, so a lookup must spell the variant
        /// and measurement kind exactly.
        /// </summary>
        public static readonly BenchmarkScore FarandoleDx11MultiThreadedDrawcallsPerSecondC = new BenchmarkScore("FarandoleDx11MultiThreadedDrawcallsPerSecondC", "FarandoleDx11MultiThreadedDrawcallsPerSecondC", string.Empty);
        public static readonly BenchmarkScore FarandoleDx11SingleThreadedDrawcallsPerSecondC = new BenchmarkScore("FarandoleDx11SingleThreadedDrawcallsPerSecondC", "FarandoleDx11SingleThreadedDrawcallsPerSecondC", string.Empty);
        public static readonly BenchmarkScore FarandoleDx12DrawcallsPerSecondC = new BenchmarkScore("FarandoleDx12DrawcallsPerSecondC", "FarandoleDx12DrawcallsPerSecondC", string.Empty);
        public static readonly BenchmarkScore FarandoleMantleDrawcallsPerSecondC = new BenchmarkScore("FarandoleMantleDrawcallsPerSecondC", "FarandoleMantleDrawcallsPerSecondC", string.Empty);
        public static readonly BenchmarkScore FarandoleDx11MultiThreadedDrawcallsPerFrameC = new BenchmarkScore("FarandoleDx11MultiThreadedDrawcallsPerFrameC", "FarandoleDx11MultiThreadedDrawcallsPerFrameC", string.Empty);
        public static readonly BenchmarkScore FarandoleDx11SingleThreadedDrawcallsPerFrameC = new BenchmarkScore("FarandoleDx11SingleThreadedDrawcallsPerFrameC", "FarandoleDx11SingleThreadedDrawcallsPerFrameC", string.Empty);
        public static readonly BenchmarkScore FarandoleDx12DrawcallsPerFrameC = new BenchmarkScore("FarandoleDx12DrawcallsPerFrameC", "FarandoleDx12DrawcallsPerFrameC", string.Empty);
        public static readonly BenchmarkScore FarandoleMantleDrawcallsPerFrameC = new BenchmarkScore("FarandoleMantleDrawcallsPerFrameC", "FarandoleMantleDrawcallsPerFrameC", string.Empty);
        public static readonly BenchmarkScore FarandoleDx11MultiThreadedFinalFpsC = new BenchmarkScore("FarandoleDx11MultiThreadedFinalFpsC", "FarandoleDx11MultiThreadedFinalFpsC", string.Empty);
        public static readonly BenchmarkScore FarandoleDx11SingleThreadedFinalFpsC = new BenchmarkScore("FarandoleDx11SingleThreadedFinalFpsC", "FarandoleDx11SingleThreadedFinalFpsC", string.Empty);
        public static readonly BenchmarkScore FarandoleDx12FinalFpsC = new BenchmarkScore("FarandoleDx12FinalFpsC", "FarandoleDx12FinalFpsC", string.Empty);
        /// <summary>
        /// Being declared last has no effect on search order, which comes only from AllObjects.
        /// This entry is also yielded last there, so a lookup for it scans the whole sequence.
        /// </summary>
        public static readonly BenchmarkScore FarandoleMantleFinalFpsC = new BenchmarkScore("FarandoleMantleFinalFpsC", "FarandoleMantleFinalFpsC", string.Empty);
    }
}
