/*
 * Holds a fixed, two-way mapping between workload types and the workload sets they belong to, and
 * answers lookups over it. A hand-written table maps each workload to one set, and the static
 * constructor inverts it into per-set workload lists. Two set kinds appear: WorkloadSetTypeEnum,
 * where most sets hold one workload, and WorkloadSetTypeOpenClOff. Lookup, display-name and
 * membership methods all read these tables and never change them after type initialisation.
 * Unknown workloads, names or root sets surface as exceptions rather than null results.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Serialization;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Has only static members, so every caller shares the same tables; they are built once when
    /// the type is first touched and are only read afterwards.
    /// </summary>
    public class WorkloadTypeUtil
    {
        /// <summary>
        /// Built with ToDictionary over WorkloadType.AllObjects, so two workloads with the same
        /// Name would throw during type initialisation. Keys use the default string comparer, which
        /// makes lookups case-sensitive.
        /// </summary>
        private static readonly Dictionary<string, WorkloadType> ByName = WorkloadType.AllObjects.ToDictionary(x => x.Name, x => x);
        /// <summary>
        /// Filled by the static constructor, never by a field initialiser, because it is derived
        /// from WorkloadSetByWorkload. Keys are set objects from the AllObjects lists of both set
        /// kinds, and GetWorkloads reads it through a set's RootType.
        /// </summary>
        private static readonly Dictionary<IWorkloadSetType, ReadOnlyCollection<WorkloadType>> WorkloadsBySet = new Dictionary<IWorkloadSetType, ReadOnlyCollection<WorkloadType>>();

        /// <summary>
        /// The single source of truth for membership: each workload appears once as a key, because
        /// a repeated key would make the collection initialiser's Add throw. Several workloads can
        /// share one set, as the video chat and group chat entries do, while most sets here have
        /// exactly one workload. A workload missing from this table makes GetWorkloadSet,
        /// CanContain, GetWorkloadDisplayName and IsWorkloadSetUnique throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<WorkloadType, IWorkloadSetType> WorkloadSetByWorkload =
            new Dictionary<WorkloadType, IWorkloadSetType>
            {
                {WorkloadType.CloudGateGt1, WorkloadSetTypeEnum.CloudGateGt1},
                {WorkloadType.CloudGateGt2, WorkloadSetTypeEnum.CloudGateGt2},
                {WorkloadType.CloudGatePhysics, WorkloadSetTypeEnum.CloudGatePhysics},
                {WorkloadType.CloudGateDemo, WorkloadSetTypeEnum.CloudGateDemo},
                {WorkloadType.CloudGateGt1C, WorkloadSetTypeEnum.CloudGateGt1C},
                {WorkloadType.CloudGateGt2C, WorkloadSetTypeEnum.CloudGateGt2C},
                {WorkloadType.CloudGatePhysicsC, WorkloadSetTypeEnum.CloudGatePhysicsC},
                {WorkloadType.CloudGateDemoC, WorkloadSetTypeEnum.CloudGateDemoC},

                {WorkloadType.IceStormGt1, WorkloadSetTypeEnum.IceStormGt1},
                {WorkloadType.IceStormGt2, WorkloadSetTypeEnum.IceStormGt2},
                {WorkloadType.IceStormPhysics, WorkloadSetTypeEnum.IceStormPhysics},
                {WorkloadType.IceStormDemo, WorkloadSetTypeEnum.IceStormDemo},
                {WorkloadType.IceStormGt1X, WorkloadSetTypeEnum.IceStormGt1X},
                {WorkloadType.IceStormGt2X, WorkloadSetTypeEnum.IceStormGt2X},
                {WorkloadType.IceStormPhysicsX, WorkloadSetTypeEnum.IceStormPhysicsX},
                {WorkloadType.IceStormDemoX, WorkloadSetTypeEnum.IceStormDemoX},
                {WorkloadType.IceStormGt1C, WorkloadSetTypeEnum.IceStormGt1C},
                {WorkloadType.IceStormGt2C, WorkloadSetTypeEnum.IceStormGt2C},
                {WorkloadType.IceStormPhysicsC, WorkloadSetTypeEnum.IceStormPhysicsC},
                {WorkloadType.IceStormDemoC, WorkloadSetTypeEnum.IceStormDemoC},
                {WorkloadType.IceStormGt1U, WorkloadSetTypeEnum.IceStormGt1U},
                {WorkloadType.IceStormGt2U, WorkloadSetTypeEnum.IceStormGt2U},
                {WorkloadType.IceStormPhysicsU, WorkloadSetTypeEnum.IceStormPhysicsU},
                {WorkloadType.IceStormDemoU, WorkloadSetTypeEnum.IceStormDemoU},

                {WorkloadType.FireStrikeGt1P, WorkloadSetTypeEnum.FireStrikeGt1P},
                {WorkloadType.FireStrikeGt2P, WorkloadSetTypeEnum.FireStrikeGt2P},
                {WorkloadType.FireStrikePhysicsP, WorkloadSetTypeEnum.FireStrikePhysicsP},
                {WorkloadType.FireStrikeCombinedP, WorkloadSetTypeEnum.FireStrikeCombinedP},
                {WorkloadType.FireStrikeDemoP, WorkloadSetTypeEnum.FireStrikeDemoP},

                {WorkloadType.FireStrikeGt1X, WorkloadSetTypeEnum.FireStrikeGt1X},
                {WorkloadType.FireStrikeGt2X, WorkloadSetTypeEnum.FireStrikeGt2X},
                {WorkloadType.FireStrikePhysicsX, WorkloadSetTypeEnum.FireStrikePhysicsX},
                {WorkloadType.FireStrikeCombinedX, WorkloadSetTypeEnum.FireStrikeCombinedX},
                {WorkloadType.FireStrikeDemoX, WorkloadSetTypeEnum.FireStrikeDemoX},

                {WorkloadType.FireStrikeGt1R, WorkloadSetTypeEnum.FireStrikeGt1R},
                {WorkloadType.FireStrikeGt2R, WorkloadSetTypeEnum.FireStrikeGt2R},
                {WorkloadType.FireStrikePhysicsR, WorkloadSetTypeEnum.FireStrikePhysicsR},
                {WorkloadType.FireStrikeCombinedR, WorkloadSetTypeEnum.FireStrikeCombinedR},
                {WorkloadType.FireStrikeDemoR, WorkloadSetTypeEnum.FireStrikeDemoR},
                
                {WorkloadType.FireStrikeGt1C, WorkloadSetTypeEnum.FireStrikeGt1C},
                {WorkloadType.FireStrikeGt2C, WorkloadSetTypeEnum.FireStrikeGt2C},
                {WorkloadType.FireStrikePhysicsC, WorkloadSetTypeEnum.FireStrikePhysicsC},
                {WorkloadType.FireStrikeCombinedC, WorkloadSetTypeEnum.FireStrikeCombinedC},
                {WorkloadType.FireStrikeDemoC, WorkloadSetTypeEnum.FireStrikeDemoC},
                
                {WorkloadType.SkyDiverDemoP, WorkloadSetTypeEnum.SkyDiverDemoP},
                {WorkloadType.SkyDiverGt1P, WorkloadSetTypeEnum.SkyDiverGt1P},
                {WorkloadType.SkyDiverGt2P, WorkloadSetTypeEnum.SkyDiverGt2P},
                {WorkloadType.SkyDiverPhysicsP, WorkloadSetTypeEnum.SkyDiverPhysicsP},
                {WorkloadType.SkyDiverCombinedP, WorkloadSetTypeEnum.SkyDiverCombinedP},

                {WorkloadType.SkyDiverDemoU, WorkloadSetTypeEnum.SkyDiverDemoU},
                {WorkloadType.SkyDiverGt1U, WorkloadSetTypeEnum.SkyDiverGt1U},
                {WorkloadType.SkyDiverGt2U, WorkloadSetTypeEnum.SkyDiverGt2U},
                {WorkloadType.SkyDiverPhysicsU, WorkloadSetTypeEnum.SkyDiverPhysicsU},
                {WorkloadType.SkyDiverCombinedU, WorkloadSetTypeEnum.SkyDiverCombinedU},

                {WorkloadType.SkyDiverDemoC, WorkloadSetTypeEnum.SkyDiverDemoC},
                {WorkloadType.SkyDiverGt1C, WorkloadSetTypeEnum.SkyDiverGt1C},
                {WorkloadType.SkyDiverGt2C, WorkloadSetTypeEnum.SkyDiverGt2C},
                {WorkloadType.SkyDiverPhysicsC, WorkloadSetTypeEnum.SkyDiverPhysicsC},
                {WorkloadType.SkyDiverCombinedC, WorkloadSetTypeEnum.SkyDiverCombinedC},
                
                {WorkloadType.FarandoleDx11MultiThreadedC, WorkloadSetTypeEnum.FarandoleDx11MultiThreadedC},
                {WorkloadType.FarandoleDx11SingleThreadedC, WorkloadSetTypeEnum.FarandoleDx11SingleThreadedC},
                {WorkloadType.FarandoleDx12C, WorkloadSetTypeEnum.FarandoleDx12C},
                {WorkloadType.FarandoleMantleC, WorkloadSetTypeEnum.FarandoleMantleC},
                

                {WorkloadType.Pcm8TheWebJunglePin, WorkloadSetTypeEnum.Pcm8TheWebJunglePin},
                {WorkloadType.Pcm8TheWebAmazonia, WorkloadSetTypeEnum.Pcm8TheWebAmazonia},
                {WorkloadType.Pcm8Writing, WorkloadSetTypeEnum.Pcm8Writing},
                {WorkloadType.Pcm8VideoToGo720p, WorkloadSetTypeEnum.Pcm8VideoToGo720p},
                {WorkloadType.Pcm8VideoToGo1080p, WorkloadSetTypeEnum.Pcm8VideoToGo1080p},
                {WorkloadType.Pcm8MusicToGo, WorkloadSetTypeEnum.Pcm8MusicToGo},
                {WorkloadType.Pcm8CasualGaming, WorkloadSetTypeEnum.Pcm8CasualGaming},
                {WorkloadType.Pcm8InteractivePhotoEditing, WorkloadSetTypeEnum.Pcm8InteractivePhotoEditing},
                {WorkloadType.Pcm8BatchPhotoEditing, WorkloadSetTypeEnum.Pcm8BatchPhotoEditing},
                {WorkloadType.Pcm8BatchVideoEditing1, WorkloadSetTypeEnum.Pcm8BatchVideoEditing1},
                {WorkloadType.Pcm8BatchVideoEditing2, WorkloadSetTypeEnum.Pcm8BatchVideoEditing2},
                {WorkloadType.Pcm8MainstreamGaming1, WorkloadSetTypeEnum.Pcm8MainstreamGaming1},
                {WorkloadType.Pcm8MainstreamGaming2, WorkloadSetTypeEnum.Pcm8MainstreamGaming2},
                {WorkloadType.Pcm8VideoChatVideoPlayback1, WorkloadSetTypeEnum.Pcm8VideoChat},
                {WorkloadType.Pcm8VideoChatVideoEncoding, WorkloadSetTypeEnum.Pcm8VideoChat},
                {WorkloadType.Pcm8VideoGroupChatVideoPlayback1, WorkloadSetTypeEnum.Pcm8VideoGroupChat},
                {WorkloadType.Pcm8VideoGroupChatVideoPlayback2, WorkloadSetTypeEnum.Pcm8VideoGroupChat},
                {WorkloadType.Pcm8VideoGroupChatVideoPlayback3, WorkloadSetTypeEnum.Pcm8VideoGroupChat},
                {WorkloadType.Pcm8VideoGroupChatVideoEncoding, WorkloadSetTypeEnum.Pcm8VideoGroupChat},

                {WorkloadType.Pcm85VideoChatVideoPlayback1, WorkloadSetTypeEnum.Pcm85VideoChat},
                {WorkloadType.Pcm85VideoChatVideoEncoding, WorkloadSetTypeEnum.Pcm85VideoChat},
                {WorkloadType.Pcm85VideoGroupChatVideoPlayback1, WorkloadSetTypeEnum.Pcm85VideoGroupChat},
                {WorkloadType.Pcm85VideoGroupChatVideoPlayback2, WorkloadSetTypeEnum.Pcm85VideoGroupChat},
                {WorkloadType.Pcm85VideoGroupChatVideoPlayback3, WorkloadSetTypeEnum.Pcm85VideoGroupChat},
                {WorkloadType.Pcm85VideoGroupChatVideoEncoding, WorkloadSetTypeEnum.Pcm85VideoGroupChat},

                {WorkloadType.Pcm8StorageWorldOfWarcraft, WorkloadSetTypeEnum.Pcm8StorageWorldOfWarcraft},
                {WorkloadType.Pcm8StorageBattlefield3, WorkloadSetTypeEnum.Pcm8StorageBattlefield3},
                {WorkloadType.Pcm8StorageAdobePhotoshopLight, WorkloadSetTypeEnum.Pcm8StorageAdobePhotoshopLight},
                {WorkloadType.Pcm8StorageAdobePhotoshopHeavy, WorkloadSetTypeEnum.Pcm8StorageAdobePhotoshopHeavy},
                {WorkloadType.Pcm8StorageAdobeInDesign, WorkloadSetTypeEnum.Pcm8StorageAdobeInDesign},
                {WorkloadType.Pcm8StorageAdobeAfterEffects, WorkloadSetTypeEnum.Pcm8StorageAdobeAfterEffects},
                {WorkloadType.Pcm8StorageAdobeIllustrator, WorkloadSetTypeEnum.Pcm8StorageAdobeIllustrator},
                {WorkloadType.Pcm8StorageMicrosoftWord, WorkloadSetTypeEnum.Pcm8StorageMicrosoftWord},
                {WorkloadType.Pcm8StorageMicrosoftExcel, WorkloadSetTypeEnum.Pcm8StorageMicrosoftExcel},
                {WorkloadType.Pcm8StorageMicrosoftPowerPoint, WorkloadSetTypeEnum.Pcm8StorageMicrosoftPowerPoint},
                {WorkloadType.Pcm8ExpandedStorageConsistency, WorkloadSetTypeEnum.Pcm8ExpandedStorageConsistency},
                {WorkloadType.Pcm8ExpandedStorageAdaptivity, WorkloadSetTypeEnum.Pcm8ExpandedStorageAdaptivity},

                {WorkloadType.Pcm85StorageConsistency, WorkloadSetTypeEnum.Pcm85StorageConsistency},
                {WorkloadType.Pcm85StorageAdaptivity, WorkloadSetTypeEnum.Pcm85StorageAdaptivity},

                {WorkloadType.Pcm85StorageWorldOfWarcraftv2, WorkloadSetTypeEnum.Pcm85StorageWorldOfWarcraftv2},
                {WorkloadType.Pcm85StorageBattlefield3v2, WorkloadSetTypeEnum.Pcm85StorageBattlefield3v2},
                {WorkloadType.Pcm85StorageAdobePhotoshopLightv2, WorkloadSetTypeEnum.Pcm85StorageAdobePhotoshopLightv2},
                {WorkloadType.Pcm85StorageAdobePhotoshopHeavyv2, WorkloadSetTypeEnum.Pcm85StorageAdobePhotoshopHeavyv2},
                {WorkloadType.Pcm85StorageAdobeInDesignv2, WorkloadSetTypeEnum.Pcm85StorageAdobeInDesignv2},
                {WorkloadType.Pcm85StorageAdobeAfterEffectsv2, WorkloadSetTypeEnum.Pcm85StorageAdobeAfterEffectsv2},
                {WorkloadType.Pcm85StorageAdobeIllustratorv2, WorkloadSetTypeEnum.Pcm85StorageAdobeIllustratorv2},
                {WorkloadType.Pcm85StorageMicrosoftWordv2, WorkloadSetTypeEnum.Pcm85StorageMicrosoftWordv2},
                {WorkloadType.Pcm85StorageMicrosoftExcelv2, WorkloadSetTypeEnum.Pcm85StorageMicrosoftExcelv2},
                {WorkloadType.Pcm85StorageMicrosoftPowerPointv2, WorkloadSetTypeEnum.Pcm85StorageMicrosoftPowerPointv2},
                {WorkloadType.Pcm85ExpandedStorageConsistencyv2, WorkloadSetTypeEnum.Pcm85ExpandedStorageConsistencyv2},
                {WorkloadType.Pcm85ExpandedStorageAdaptivityv2, WorkloadSetTypeEnum.Pcm85ExpandedStorageAdaptivityv2},
                {WorkloadType.Pcm85StorageConsistencyv2, WorkloadSetTypeEnum.Pcm85StorageConsistencyv2},
                {WorkloadType.Pcm85StorageAdaptivityv2, WorkloadSetTypeEnum.Pcm85StorageAdaptivityv2},
                
                {WorkloadType.Pcm8AdobePhotoshopLight, WorkloadSetTypeEnum.Pcm8AdobePhotoshopLight},
                {WorkloadType.Pcm8AdobePhotoshopHeavy, WorkloadSetTypeEnum.Pcm8AdobePhotoshopHeavy},
                {WorkloadType.Pcm8AdobeInDesign, WorkloadSetTypeEnum.Pcm8AdobeInDesign},
                {WorkloadType.Pcm8AdobeAfterEffects, WorkloadSetTypeEnum.Pcm8AdobeAfterEffects},
                {WorkloadType.Pcm85AdobeAfterEffectsv2, WorkloadSetTypeEnum.Pcm85AdobeAfterEffectsv2},
                {WorkloadType.Pcm8AdobeIllustrator, WorkloadSetTypeEnum.Pcm8AdobeIllustrator},
                {WorkloadType.Pcm8MicrosoftWord, WorkloadSetTypeEnum.Pcm8MicrosoftWord},
                {WorkloadType.Pcm8MicrosoftExcel, WorkloadSetTypeEnum.Pcm8MicrosoftExcel},
                {WorkloadType.Pcm8MicrosoftPowerPoint, WorkloadSetTypeEnum.Pcm8MicrosoftPowerPoint},
                {WorkloadType.Pcm85LibreOfficeCalc, WorkloadSetTypeEnum.Pcm85LibreOfficeCalc},
                {WorkloadType.Pcm85Tesseract, WorkloadSetTypeEnum.Pcm85Tesseract},
                {WorkloadType.Pcm85VideoEditing4k1, WorkloadSetTypeEnum.Pcm85VideoEditing4k1},
                {WorkloadType.Pcm85VideoEditing4k2, WorkloadSetTypeEnum.Pcm85VideoEditing4k2},
                {WorkloadType.Pcm85AdvancedPhotoEditing1, WorkloadSetTypeEnum.Pcm85AdvancedPhotoEditing1},
                {WorkloadType.Pcm85AdvancedPhotoEditing2, WorkloadSetTypeEnum.Pcm85AdvancedPhotoEditing2},
                

                {WorkloadType.Pcm8OpenCLVideoChatVideoPlayback1, WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoChatDeviceOff},
                {WorkloadType.Pcm8OpenCLVideoChatVideoEncoding, WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoChatDeviceOff},
                {WorkloadType.Pcm8OpenCLVideoGroupChatVideoPlayback1, WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoGroupChatDeviceOff},
                {WorkloadType.Pcm8OpenCLVideoGroupChatVideoPlayback2, WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoGroupChatDeviceOff},
                {WorkloadType.Pcm8OpenCLVideoGroupChatVideoPlayback3, WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoGroupChatDeviceOff},
                {WorkloadType.Pcm8OpenCLVideoGroupChatVideoEncoding, WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoGroupChatDeviceOff},

                {WorkloadType.Pcm85OpenCLVideoChatVideoPlayback1, WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoChatDeviceOff},
                {WorkloadType.Pcm85OpenCLVideoChatVideoEncoding, WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoChatDeviceOff},
                {WorkloadType.Pcm85OpenCLVideoGroupChatVideoPlayback1, WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoGroupChatDeviceOff},
                {WorkloadType.Pcm85OpenCLVideoGroupChatVideoPlayback2, WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoGroupChatDeviceOff},
                {WorkloadType.Pcm85OpenCLVideoGroupChatVideoPlayback3, WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoGroupChatDeviceOff},
                {WorkloadType.Pcm85OpenCLVideoGroupChatVideoEncoding, WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoGroupChatDeviceOff},
                
                {WorkloadType.Pcm85OpenCLPhotoEditing, WorkloadSetTypeOpenClOff.Pcm85OpenCLPhotoEditingDeviceOff},
                {WorkloadType.Pcm8OpenCLBatchVideoEditing2, WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoEditing2DeviceOff},
                {WorkloadType.Pcm85OpenCLVideoEditing4k1, WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoEditing4k1DeviceOff},
                {WorkloadType.Pcm85OpenCLVideoEditing4k2, WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoEditing4k2DeviceOff},
            };

        /// <summary>
        /// Runs after all static field initialisers, so WorkloadSetByWorkload is already populated
        /// when it inverts that table. The build rescans the whole table once per set, which is a
        /// one-time cost.
        /// </summary>
        static WorkloadTypeUtil()
        {
            // Sets that no entry maps to still receive an entry, holding an empty collection, so
            // GetWorkloads returns an empty list for them instead of throwing.
            foreach (IWorkloadSetType workloadSet in WorkloadSetTypeEnum.AllObjects)
            {
                // Both operands are typed as the interface, so == here compares references. A set
                // matches only if the table holds that exact object. Workloads come out in the
                // dictionary's enumeration order.
                var workloads =
                    WorkloadSetByWorkload.Where(it => it.Value == workloadSet).Select(it => it.Key).ToList();
                // AsReadOnly wraps the list without copying it. Each set's list has no other
                // reference, so the collection handed out by GetWorkloads cannot change.
                WorkloadsBySet[workloadSet] = workloads.AsReadOnly();
            }

            // Repeats the same inversion for the OpenCL-off set kind, whose objects are the values
            // of the last block of table entries; without this loop GetWorkloads would throw for
            // those sets.
            foreach (IWorkloadSetType workloadSet in WorkloadSetTypeOpenClOff.AllObjects)
            {
                var workloads =
                    WorkloadSetByWorkload.Where(it => it.Value == workloadSet).Select(it => it.Key).ToList();
                WorkloadsBySet[workloadSet] = workloads.AsReadOnly();
            }
        }

        /// <summary>
        /// Answers membership by comparing the workload's own set with the given set's RootType.
        /// Any set whose root is the workload's set can therefore contain it. A null set throws
        /// before the comparison runs, and an unmapped workload throws KeyNotFoundException from
        /// GetWorkloadSet.
        /// </summary>
        public static bool CanContain(IWorkloadSetType workloadSetType, WorkloadType workloadType)
        {
            // Uses reference comparison through the interface type, so it relies on RootType
            // returning the same object that was placed in WorkloadSetByWorkload.
            return GetWorkloadSet(workloadType) == workloadSetType.RootType;
        }

        /// <summary>
        /// Resolves a workload from its exact, case-sensitive Name and never returns null.
        /// </summary>
        public static WorkloadType GetByName(string name)
        {
            // ContainsKey followed by the indexer does two hash lookups; a null name throws
            // ArgumentNullException from ContainsKey before the custom message can be built.
            if (ByName.ContainsKey(name))
            {
                return ByName[name];
            }
            // Unknown names raise ArgumentException with the requested name in the message, so
            // callers must catch it rather than test for null.
            throw new ArgumentException("No workload type found with name " + name);
        }

        /// <summary>
        /// Returns a new list on every call, one WorkloadKey per table entry, so its count always
        /// equals the number of mapped workloads and callers may modify it freely.
        /// </summary>
        public static List<WorkloadKey> GetNonVariableWorkloadKeys()
        {
            var keys =  new List<WorkloadKey>();
            // Each key pairs a workload with the set it is mapped to, so a set holding several
            // workloads, such as a video chat set with a playback and an encoding workload,
            // contributes one key per workload.
            foreach (var pair in WorkloadSetByWorkload)
            {
                // Argument order is set first, then workload, matching the WorkloadKey constructor
                // call and not the table's key/value order.
                keys.Add(new WorkloadKey(pair.Value, pair.Key));
            }
            return keys;
        }

        /// <summary>
        /// Finds a workload by the display names of both the workload and its set through a linear
        /// scan of the table. Matching both names tells apart workloads that share a UiName but sit
        /// in different sets.
        /// </summary>
        public static WorkloadType GetWorkloadBySetAndWorkloadUiNames(string setUiName, string workloadUiName)
        {
            foreach (var pair in WorkloadSetByWorkload)
            {
                // string.Equals(string) is an ordinal, case-sensitive comparison, so UiName text
                // must match exactly. The first matching pair wins if more than one pair has the
                // same two names.
                if (pair.Key.UiName.Equals(workloadUiName) && pair.Value.UiName.Equals(setUiName))
                {
                    return pair.Key;
                }
            }
            // Raises KeyNotFoundException with both names in the message instead of returning a
            // default, so a lookup miss never yields a null workload.
            throw new KeyNotFoundException("Workload with workloadUiName: " + workloadUiName + " and setUiName: " + setUiName + " not found.");
        }

        /// <summary>
        /// Builds the label a user sees for a workload from its set's UiName and, when needed, its
        /// own. A workload whose Name equals its set's Name shows only the set's UiName. For
        /// example, a set with UiName "A" holding a workload with a different Name and UiName "B"
        /// yields "A / B".
        /// </summary>
        public static string GetWorkloadDisplayName(WorkloadType workload)
        {
            var workloadSet = WorkloadTypeUtil.GetWorkloadSet(workload);
            // Compares the Name fields, not the UiName fields, so the choice between a short and a
            // combined label depends only on the internal names.
            if (workloadSet.Name == workload.Name)
            {
                return workloadSet.UiName;
            }
            // The separator is a space, slash, space, and the set part always comes first.
            return workloadSet.UiName + " / " + workload.UiName;
        }

        /// <summary>
        /// Returns the cached read-only workload list for a set's root. Every call for the same
        /// root returns the same collection object, without rebuilding it.
        /// </summary>
        public static ReadOnlyCollection<WorkloadType> GetWorkloads(IWorkloadSetType set)
        {
            // The text passed here becomes the exception's parameter name, because the
            // single-string ArgumentNullException constructor treats its argument that way.
            if (set == null)
            {
                throw new ArgumentNullException("WorkloadSet was null");
            }
            // Going through RootType lets any set that reports a root share the root's workload
            // list, since WorkloadsBySet only holds sets from the two AllObjects lists.
            var rootType = set.RootType;
            // Throws KeyNotFoundException if the root is not in either AllObjects list, because
            // the static constructor only adds entries for those sets.
            return WorkloadsBySet[rootType];
        }

        /// <summary>
        /// Direct indexer lookup: an unmapped workload throws KeyNotFoundException, and a null
        /// workload throws ArgumentNullException from the dictionary.
        /// </summary>
        public static IWorkloadSetType GetWorkloadSet(WorkloadType workload)
        {
            // Each workload has exactly one set, because the table's keys are unique.
            return WorkloadSetByWorkload[workload];
        }

        /// <summary>
        /// Takes a workload, not a set, and classifies the workload's set by its concrete runtime
        /// type.
        /// </summary>
        public static bool IsWorkloadSetUnique(WorkloadType workloadInsideSet)
        {
            var set = WorkloadTypeUtil.GetWorkloadSet(workloadInsideSet);
            // Exact type equality: entries mapped to WorkloadSetTypeEnum give true, entries mapped
            // to WorkloadSetTypeOpenClOff give false, and a subclass of WorkloadSetTypeEnum would
            // also give false.
            return set.GetType() == typeof(WorkloadSetTypeEnum);
        }
    }
}
