/*
 * Builds and fills in BenchmarkRunState objects. A run state owns workload sets, each set owns
 * workloads, and each of these levels holds local settings that lower levels reach through
 * getParent. The main complementBenchmarkRunState pass works in stages. It resolves test versions
 * and gathers workload templates from a BenchmarkTestDefRepository. It adds missing sets and
 * workloads, and drops the workloads the WorkloadSelector rejects. It then merges template
 * settings, environment values from createEnvironmentParameters and fixed per-type rules into each
 * workload. Finally it compacts the tree: it removes duplicated or unreferenced settings and lifts
 * settings that siblings share up to their parent.
 */
using com.minotec.arielle.license;
using com.minotec.arielle.license.model;
using com.minotec.arielle.model;
using com.minotec.arielle.model.impl;
using com.minotec.arielle.model.structure;
using com.minotec.arielle.model.testdb;
using com.minotec.arielle.model.types;
using com.minotec.arielle.productdb;
using com.google.common.collect;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.nio.file;
using java.util;
using org.slf4j;

namespace com.minotec.arielle.util {
    /// <summary>
    /// Holds only static members. The private constructor blocks instances, and the static
    /// constructor sets log.
    /// </summary>
    public sealed class BenchmarkRunStateBuilder : Object {

        /// <summary>
        /// Set in the static constructor. Every method here logs through it.
        /// </summary>
        private static Logger log;
        /// <summary>
        /// Caller identity passed to getClassLoader in loadDependencies. getCallerId creates it on
        /// first use and reuses it afterwards.
        /// </summary>
        private static ikvm.@internal.CallerID callerId;

        /// <summary>
        /// Has no body. Calling it still makes the static constructor run first, if it has not run
        /// yet, so log is set.
        /// </summary>
        public static void DoNothing() {
        }

        /// <summary>
        /// Picks the version used to build test lookup keys. It returns the run state's product
        /// version unless that equals Version("0"), in which case it returns the item's own test
        /// version. Example: a run state built with "0" and an item holding 2.1 give 2.1.
        /// </summary>
        private static Version getProductVersion(BenchmarkRunState benchmarkRunState, BenchmarkTestInfoItem testInfoItem) {
            Version version = benchmarkRunState.getProductVersion();
            log.debug("version number from applicationInfo {}", version.toString());
            if (version.equals(new Version("0"))) {
                log.debug("no version number from applicationInfo because it was 0");
                version = testInfoItem.getBenchmarkTestVersion().getVersion();
                log.debug("version number from testInfoItem {}", version.toString());
            }
            return version;
        }

        /// <summary>
        /// Shortest overload. It passes a basic license, -1 for nvb, a 0 by 0 desktop, a false
        /// device flag, UnknownProduct and no temp path. As a result nvo falls back to
        /// java.io.tmpdir, and fixDisplayResolutionOnSmallScreens later leaves resolutions
        /// unchanged.
        /// </summary>
        public static Map createEnvironmentParameters(int availableProcessors, string chopsDataDirectory) {
            return createEnvironmentParameters(availableProcessors, chopsDataDirectory, LicenseType.BasicLicense, -1, 0, 0, false, Product.UnknownProduct);
        }

        /// <summary>
        /// Gives every selected workload its full, validated settings and then compacts settings up
        /// the tree. The order of steps matters. Test versions are set before templates are looked
        /// up. Workloads are added before the map of workloads to run is taken. The temp directory
        /// is fixed before it is copied into each workload. environmentVariables must hold nvo, nvc
        /// and nvd, which createEnvironmentParameters provides. IllegalArgumentException is thrown
        /// when there are no test info items, when a workload has no template, or when a merged
        /// value is rejected.
        /// </summary>
        public static void complementBenchmarkRunState(BenchmarkRunState benchmarkRunState, BenchmarkTestDefRepository dlcProvider, WorkloadSelector workloadSelector, Version.Bitness runtimeBitness, Map environmentVariables) {
            ArrayList arrayList = Lists.newArrayList();
            Product product = benchmarkRunState.getProduct();
            Version productVersion = benchmarkRunState.getProductVersion();
            // Throws before anything else is touched when the run state has no test info items.
            List testInfoItems = getTestInfoItems(benchmarkRunState);
            // Rewrites each item's test version in place from its preset template. The template
            // lookup and the workload complement below then see those versions.
            setTestVersions(testInfoItems, dlcProvider, product, productVersion);
            // Maps each workload type of the selected tests to its template. A type listed by two
            // templates makes the Guava builder throw when build is called.
            Map listOfFriendlyWorkloads = getListOfFriendlyWorkloads(product, productVersion, testInfoItems, dlcProvider);
            ImmutableSet selectedWorkloadSetTypes = benchmarkRunState.getSelectedWorkloadSetTypes();
            // Read before the loop so the run-level nsi value can be pushed onto ozi and oze
            // workloads after their other settings are merged.
            ConcreteSetting cpuInstructionSetSetting = getTimeSpyCpuInstructionSetSetting(benchmarkRunState.getSettings());
            // Must run before getListOfWorkloadsToRun, so that newly created sets and workloads
            // are part of the loop below.
            complementWithWorkloads(testInfoItems, selectedWorkloadSetTypes, benchmarkRunState, dlcProvider);
            ImmutableMap listOfWorkloadsToRun = getListOfWorkloadsToRun(benchmarkRunState);
            // One UUID per call. It names the temp subdirectory and is stored as ngt on each
            // selected workload, which ties both to this run.
            string uuid = UUID.randomUUID().toString();
            createOrSetTempDirSetting(benchmarkRunState, environmentVariables, uuid);
            Iterator iterator = listOfWorkloadsToRun.values().iterator();
            while (iterator.hasNext())
            {
                Workload workload = (Workload) iterator.next();
                // A rejected workload is removed from the run state and gets no settings.
                if (!workloadSelector.inSelectedToRun(workload.getType()))
                {
                    log.trace("removing workload {} as it is not selected to run", workload.getType());
                    benchmarkRunState.removeWorkload(workload);
                }
                else
                {
                    // A non-empty run-level nvo, or a run-level ntv, is copied onto each workload.
                    // Without one, the workload gets the temp directory, so both settings are
                    // always present on a selected workload.
                    if (benchmarkRunState.getSettingByType(SettingType.nvo) != null && benchmarkRunState.getSettingByType(SettingType.nvo).getStringValue().Length > 0)
                    {
                        workload.setSetting(benchmarkRunState.getSettingByType(SettingType.nvo));
                    }
                    else
                    {
                        workload.setSetting(new ConcreteSetting(SettingType.nvo, (object) benchmarkRunState.getTempDirectory()));
                    }
                    if (benchmarkRunState.getSettingByType(SettingType.ntv) != null)
                    {
                        workload.setSetting(benchmarkRunState.getSettingByType(SettingType.ntv));
                    }
                    else
                    {
                        workload.setSetting(new ConcreteSetting(SettingType.ntv, (object) benchmarkRunState.getTempDirectory()));
                    }
                    // Throws IllegalArgumentException when the workload's type has no template
                    // among the selected tests.
                    WorkloadTemplate friendlyWorkload = getFriendlyWorkload(listOfFriendlyWorkloads, workload.getType());
                    // The workload's settings as they stand after nvo and ntv are set. This list
                    // is what the unknown-setting removal and the list merge below work against.
                    ImmutableList settings = workload.getSettings();
                    // The merge steps below change these entries through trySetString and trySet.
                    // The changed values then reach the workload through toModelSetting.
                    List friendlyWorkloadSettings = copy(friendlyWorkload.getSettings());
                    // Set to 1 for ozi and oze, the two types that receive the run-level nsi
                    // setting further down.
                    int customTimeSpyCpu = isCustomTimeSpyCpu(workload) ? 1 : 0;
                    // Base directory for downloaded content: the noz entry followed by dlc.
                    // Example: noz C:\data gives C:\data\dlc\ on Windows.
                    string friendlyDlcDataDirectory = (string) environmentVariables.get(SettingType.noz) + File.separator + "dlc" + File.separator;
                    // The minimum path template is npd when the workload defines it, otherwise
                    // npa. The next line does the same for npb. findFriendly throws a
                    // RuntimeException when npa is missing as well.
                    SettingTemplate setPresentMinimumTemplate = findFriendlyOr(SettingType.npd, friendlyWorkloadSettings, SettingType.npa);
                    SettingTemplate setPresentAmbientTemplate = findFriendlyOr(SettingType.npb, friendlyWorkloadSettings, SettingType.npa);
                    // A plain string: the dlc directory plus the ambient template value. It is
                    // stored below as nou.
                    string stringBuilder = friendlyDlcDataDirectory + setPresentAmbientTemplate.getStringValue();
                    string s = friendlyDlcDataDirectory + setPresentMinimumTemplate.getStringValue();
                    // A 64-bit runtime reads the binary path from nfy. A 32-bit or Unknown runtime
                    // reads it from nfz.
                    var bitness = runtimeBitness != Version.Bitness.Bit64 ? SettingType.nfz : SettingType.nfy;
                    // Null when the workload defines no binary for this bitness. In that case nfx,
                    // ngx and ntu are not added.
                    SettingTemplate binaryTemplate = findFriendlyOrNull(bitness, friendlyWorkloadSettings);
                    ImmutableMap.Builder builder = ImmutableMap.builder();
                    if (binaryTemplate != null)
                    {
                        // Joins the minimum directory with the template's relative path, turning
                        // its forward slashes into the platform separator. Example: dlc directory
                        // C:\data\dlc\, npd value X and binary bin/app.exe give
                        // C:\data\dlc\X\bin\app.exe. ngx gets the same value.
                        builder.put(SettingType.nfx, (object) (s + File.separator + String.instancehelper_replace(binaryTemplate.getStringValue(), '/', File.separatorChar)));
                        builder.put(SettingType.ngx, (object) (s + File.separator + String.instancehelper_replace(binaryTemplate.getStringValue(), '/', File.separatorChar)));
                        builder.put(SettingType.ntu, (object) friendlyDlcDataDirectory);
                    }
                    // Environment entries are added after the binary keys. Guava's builder throws
                    // on build if environmentVariables also holds nfx, ngx, ntu or any of the keys
                    // put below.
                    builder.putAll(environmentVariables);
                    // The string "true" only for a 32-bit runtime. Unknown bitness gives "false".
                    builder.put(SettingType.nuc, (object) Boolean.toString(runtimeBitness == Version.Bitness.Bit32));
                    builder.put(SettingType.ngt, (object) uuid);
                    builder.put(SettingType.nou, (object) stringBuilder);
                    // Types in pex do not get their own name as ngs.
                    if (!WorkloadType.pex.contains(workload.getType()))
                    {
                        builder.put(SettingType.ngs, (object) workload.getType().getName());
                    }
                    // Every workload gets its parent set's type name as ngr. This needs a parent
                    // workload, which each workload created here has.
                    builder.put(SettingType.ngr, (object) workload.getParentWorkload().getType().getName());
                    if (workload.getType().getPreset() != null)
                    {
                        // Added only when the workload type carries a preset.
                        builder.put(SettingType.nnk, (object) workload.getType().getPreset().getShortName());
                    }
                    // Runs before the merges. A setting whose type has no template for this
                    // workload is stripped from the workload and its ancestors wherever the value
                    // matches, so it cannot pass into the merged result.
                    removeUnknownSettings(friendlyWorkloadSettings, settings, workload);
                    // The first merge pushes environment values into the templates, clamping
                    // numbers and throwing on immutable or refused values. The second merge then
                    // reconciles the workload's own settings with those templates.
                    validateAndMerge(friendlyWorkloadSettings, builder.build());
                    validateAndMerge(friendlyWorkloadSettings, settings, workload);
                    // The per-type handlers run after both merges, so their fixed values override
                    // merged ones. Several of them write nrk, and for a given workload the last
                    // one to write it wins.
                    handleHaswellDeviceSettings(workload, environmentVariables);
                    handleApiOverheadSettings(workload);
                    // Builds the same environment map again, this time as input for the templates'
                    // value sources.
                    handleValueSources(friendlyWorkloadSettings, builder.build(), workload);
                    handleTimeSpySettings(benchmarkRunState, workload, friendlyWorkloadSettings);
                    // The run-level nsi value is copied as a string onto ozi and oze workloads
                    // only.
                    if (cpuInstructionSetSetting != null && customTimeSpyCpu == 1)
                    {
                        workload.setSetting(new ConcreteSetting(SettingType.nsi, (object) cpuInstructionSetSetting.getStringValue()));
                    }
                    handleVRMarkSettings(benchmarkRunState, workload, environmentVariables);
                    handleCyanRoomSettings(workload, environmentVariables);
                    handleBlueRoomAndOrangeRoomSettings(workload);
                    handlePcmark10FireStrikeSettings(benchmarkRunState, workload);
                    handleImageQualitySettings(benchmarkRunState, workload);
                }
            }
            // Compaction starts here. A run-level local setting removes deep-equal copies from
            // every workload and set below it, since they would see the same value anyway.
            iterator = benchmarkRunState.getLocalSettings().iterator();
            while (iterator.hasNext())
            {
                ConcreteSetting concreteSetting = (ConcreteSetting) iterator.next();
                Iterator iterator2 = benchmarkRunState.getAllWorkloads().iterator();
                while (iterator2.hasNext())
                {
                    Workload workload2 = (Workload) iterator2.next();
                    clearDeepEqualSettingFrom(concreteSetting, workload2);
                }
                iterator2 = benchmarkRunState.getSets().iterator();
                while (iterator2.hasNext())
                {
                    WorkloadSet workloadSet = (WorkloadSet) iterator2.next();
                    clearDeepEqualSettingFrom(concreteSetting, workloadSet);
                }
            }
            // Next, each set's local settings remove deep-equal copies from that set's own
            // workloads.
            iterator = benchmarkRunState.getSets().iterator();
            while (iterator.hasNext())
            {
                WorkloadSet workloadSet2 = (WorkloadSet) iterator.next();
                Iterator iterator3 = workloadSet2.getLocalSettings().iterator();
                while (iterator3.hasNext())
                {
                    ConcreteSetting concreteSetting3 = (ConcreteSetting) iterator3.next();
                    Iterator iterator4 = workloadSet2.getWorkloads().iterator();
                    while (iterator4.hasNext())
                    {
                        Workload workload3 = (Workload) iterator4.next();
                        clearDeepEqualSettingFrom(concreteSetting3, workload3);
                    }
                }
            }
            // Drops run-level settings that no workload resolves to by identity. The loop below
            // does the same for each set against its workloads.
            clearNotNeededSettings(benchmarkRunState, benchmarkRunState.getAllWorkloads());
            // Default nuj for the run state: an empty string array. It is used when no workload
            // holds a local nuj.
            ConcreteSetting concreteSetting4 = new ConcreteSetting(SettingType.nuj, (object) new string[0]);
            iterator = benchmarkRunState.getSets().iterator();
            while (iterator.hasNext())
            {
                WorkloadSet workloadSet3 = (WorkloadSet) iterator.next();
                clearNotNeededSettings(workloadSet3, workloadSet3.getWorkloads());
            }
            // Works in the reverse direction. Each workload's local setting clears a deep-equal
            // copy from the run state and from its set. The last local nuj found in this loop
            // becomes the run-level nuj.
            iterator = benchmarkRunState.getAllWorkloads().iterator();
            while (iterator.hasNext())
            {
                Workload workload = (Workload) iterator.next();
                Iterator iterator3 = workload.getLocalSettings().iterator();
                while (iterator3.hasNext())
                {
                    ConcreteSetting concreteSetting5 = (ConcreteSetting) iterator3.next();
                    if (concreteSetting5.getType() == SettingType.nuj)
                        {
                            concreteSetting4 = concreteSetting5;
                        }
                    clearDeepEqualSettingFrom(concreteSetting5, benchmarkRunState);
                    clearDeepEqualSettingFrom(concreteSetting5, workload.getParentWorkload());
                }
            }
            // Set-level settings likewise clear deep-equal copies from the run state.
            iterator = benchmarkRunState.getSets().iterator();
            while (iterator.hasNext())
            {
                WorkloadSet workloadSet = (WorkloadSet) iterator.next();
                Iterator iterator2 = workloadSet.getLocalSettings().iterator();
                while (iterator2.hasNext())
                {
                    ConcreteSetting concreteSetting6 = (ConcreteSetting) iterator2.next();
                    clearDeepEqualSettingFrom(concreteSetting6, benchmarkRunState);
                }
            }
            // Lifting goes bottom-up. Settings shared by all workloads of a set move to the set
            // first. Then the next line moves settings shared by all sets to the run state.
            iterator = benchmarkRunState.getSets().iterator();
            while (iterator.hasNext())
            {
                WorkloadSet workloadSet4 = (WorkloadSet) iterator.next();
                restructureSettingToParent(workloadSet4.getWorkloads());
            }
            restructureSettingToParent(benchmarkRunState.getSets());
            // Set after all clearing and lifting, so none of those steps can remove it.
            benchmarkRunState.setSetting(concreteSetting4);
            if (log.isTraceEnabled())
            {
                // Logs each level's local settings at trace level.
                printAllSettings(benchmarkRunState);
            }
            // Records installed workload versions from the product's dependencies file.
            addVersionInformation(benchmarkRunState);
            if (arrayList.isEmpty())
            {
                return;
            }
            string concreteSettingString = arrayList.toString();
            throw new IllegalArgumentException(concreteSettingString);
        }

        /// <summary>
        /// Returns the run state's items and throws IllegalArgumentException when there are none.
        /// This makes complementBenchmarkRunState fail before any lookup.
        /// </summary>
        private static List getTestInfoItems(BenchmarkRunState benchmarkRunState) {
            if (benchmarkRunState.getBenchmarkTestInfoItems().isEmpty())
            {
                string concreteSettingString = "No BenchmarkTestInfoItems found! You should define at least one with an EXPLICIT testRunType to complement a BenchmarkRunState";
                throw new IllegalArgumentException(concreteSettingString);
            }
            return benchmarkRunState.getBenchmarkTestInfoItems();
        }

        /// <summary>
        /// Overwrites each item's test version with the one its preset template declares. An item
        /// whose test has no preset template keeps its version and is only traced. The lookup key
        /// uses the run's product version as given.
        /// </summary>
        private static void setTestVersions(List testInfoItems, BenchmarkTestDefRepository dlcProvider, Product product, Version version) {
            Iterator iterator = testInfoItems.iterator();
            while (iterator.hasNext())
            {
                BenchmarkTestInfoItem benchmarkTestInfoItem = (BenchmarkTestInfoItem) iterator.next();
                BenchmarkTest benchmarkTest = dlcProvider.get(new BenchmarkTestKey(product, version, benchmarkTestInfoItem.getTestAndPresetType()));
                PresetTemplate presetTemplate = benchmarkTest.getPresetTemplate(benchmarkTestInfoItem.getTestAndPresetType());
                if (presetTemplate == null)
                {
                    log.trace("Preset template is null for test {}", benchmarkTestInfoItem.getTestAndPresetType().getJavaConstantName());
                }
                else
                {
                    // Changes the version object held by the item's BenchmarkTestVersion. Later
                    // lookups read it from there.
                    benchmarkTestInfoItem.getBenchmarkTestVersion().setVersion(presetTemplate.getTestVersion());
                }
            }
        }

        /// <summary>
        /// Collects templates only for items selected to run. An item uses its own version when the
        /// product version is "0". A workload whose type comes from no selected item has no entry
        /// here, so getFriendlyWorkload throws for it.
        /// </summary>
        private static Map getListOfFriendlyWorkloads(Product product, Version version, List testInfoItems, BenchmarkTestDefRepository dlcProvider) {
            ImmutableMap.Builder builder = ImmutableMap.builder();
            Iterator iterator1 = testInfoItems.iterator();
            while (iterator1.hasNext())
            {
                BenchmarkTestInfoItem benchmarkTestInfoItem = (BenchmarkTestInfoItem) iterator1.next();
                if (!benchmarkTestInfoItem.getTestRunType().isSelectedToRun())
                {
                    continue;
                }
                Version version1 = version;
                if (version1.equals(new Version("0")))
                {
                    version1 = benchmarkTestInfoItem.getBenchmarkTestVersion().getVersion();
                }
                TestAndPresetType testAndPresetType = benchmarkTestInfoItem.getTestAndPresetType();
                BenchmarkTestKey testKey = new BenchmarkTestKey(product, version1, testAndPresetType);
                PresetTemplate presetTemplate = dlcProvider.findPresetRuns(testKey);
                Iterator iterator2 = presetTemplate.getWorkloadSets().iterator();
                while (iterator2.hasNext())
                {
                    var workloadSetTemplate = (WorkloadSetTemplate) iterator2.next();
                    Iterator iterator3 = workloadSetTemplate.getWorkloads().iterator();
                    while (iterator3.hasNext())
                    {
                        WorkloadTemplate workloadTemplate = (WorkloadTemplate) iterator3.next();
                        // Keyed by workload type. The same type from two presets makes build
                        // throw.
                        builder.put(workloadTemplate.getType(), workloadTemplate);
                    }
                }
            }
            return builder.build();
        }

        /// <summary>
        /// Returns the first nsi setting in the list, or null when there is none.
        /// </summary>
        private static ConcreteSetting getTimeSpyCpuInstructionSetSetting(List concreteSettings) {
            ConcreteSetting concreteSetting = null;
            Iterator iterator = concreteSettings.iterator();
            while (iterator.hasNext())
            {
                ConcreteSetting concreteSetting2 = (ConcreteSetting) iterator.next();
                if (concreteSetting2.getType() != SettingType.nsi)
                    continue;
                concreteSetting = concreteSetting2;
                break;
            }
            return concreteSetting;
        }

        /// <summary>
        /// Makes sure the run state holds every workload set and workload that the selected items'
        /// templates define. The BenchmarkRunState parameter is the run state that gets changed.
        /// </summary>
        private static void complementWithWorkloads(List testInfoItems, ImmutableSet selectedWorkloadSetTypes, BenchmarkRunState productVersion, BenchmarkTestDefRepository dlcProvider) {
            Iterator iterator = testInfoItems.iterator();
            while (iterator.hasNext())
            {
                BenchmarkTestInfoItem testInfoItem = (BenchmarkTestInfoItem) iterator.next();
                if (!testInfoItem.getTestRunType().isSelectedToRun())
                {
                    continue;
                }
                TestAndPresetType testAndPresetType = testInfoItem.getTestAndPresetType();
                BenchmarkTestKey testKey = new BenchmarkTestKey(productVersion.getProduct(), getProductVersion(productVersion, testInfoItem), testAndPresetType);
                // Each selected item's key is built with getProductVersion, so a "0" product
                // version falls back to the item's version.
                Iterator iterator2 = dlcProvider.findWorkloadSetRuns(testKey).iterator();
                while (iterator2.hasNext())
                {
                    WorkloadSetTemplate workloadSetTemplate = (WorkloadSetTemplate) iterator2.next();
                    WorkloadSet workloadSet = null;
                    // getWorkloadSet throws IllegalArgumentException for an absent type. That case
                    // is treated like null, meaning the set must be created.
                    try
                    {
                        workloadSet = productVersion.getWorkloadSet(workloadSetTemplate.getType());
                    }
                    catch (IllegalArgumentException)
                    {
                    }
                            // An empty selection takes every set from the templates. Otherwise a
                            // set outside the selection is skipped, even one already in the run
                            // state, and then gets no missing workloads added.
                            if (!selectedWorkloadSetTypes.isEmpty())
                            {
                                if (!selectedWorkloadSetTypes.contains(workloadSetTemplate.getType()))
                                {
                                    continue;
                                }

                            }
                    if (workloadSet == null)
                    {
                        // A new set gets one workload per template. Its type is also added to the
                        // run's selection, so later reads of the selection include it.
                        workloadSet = new WorkloadSet(workloadSetTemplate.getType(), productVersion);
                        Iterator iterator3 = workloadSetTemplate.getWorkloads().iterator();
                        while (iterator3.hasNext())
                        {
                            WorkloadTemplate workloadTemplate = (WorkloadTemplate) iterator3.next();
                            var workload = new Workload(workloadTemplate.getType(), workloadSet);
                            workloadSet.addWorkload(workload);
                        }
                        productVersion.addSelectedWorkloadSetType(workloadSet.getType());
                        productVersion.addSet(workloadSet);
                    }
                    else
                    {
                        // An existing set only gains workloads whose type it lacks. Workloads
                        // already present keep their settings.
                        Iterator iterator3 = workloadSetTemplate.getWorkloads().iterator();
                        while (iterator3.hasNext())
                        {
                            WorkloadTemplate workloadTemplate2 = (WorkloadTemplate) iterator3.next();
                            if (workloadSet.getWorkloadByType(workloadTemplate2.getType()) != null)
                            {
                                continue;
                            }
                            Workload workload2 = new Workload(workloadTemplate2.getType(), workloadSet);
                            workloadSet.addWorkload(workload2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every workload in the run state, keyed by type.
        /// </summary>
        private static ImmutableMap getListOfWorkloadsToRun(BenchmarkRunState benchmarkRunState) {
            return benchmarkRunState.getAllWorkloadsMap();
        }

        /// <summary>
        /// Decides the run's temp directory. A non-empty run-level nvo becomes the directory itself
        /// and is also copied into ntv. An absent or empty nvo gives the environment's nvo path
        /// plus the UUID as a subdirectory: for example, /tmp and uuid abc give /tmp/abc. The
        /// environment map must hold nvo for those two cases.
        /// </summary>
        private static void createOrSetTempDirSetting(BenchmarkRunState benchmarkRunState, Map environmentVariables, string uuid) {
            ConcreteSetting setting = benchmarkRunState.getSettingByType(SettingType.nvo);
            if (setting != null)
            {
                if (setting.getStringValue().Length > 0)
                {
                    benchmarkRunState.setSetting(new ConcreteSetting(SettingType.ntv, (object) setting.getStringValue()));
                    benchmarkRunState.setTempDirectory(Paths.get(setting.getStringValue(), new string[0]).toFile());
                }
                else
                {
                    benchmarkRunState.setTempDirectory(Paths.get((string) environmentVariables.get(SettingType.nvo), new string[] { uuid }).toFile());
                }
            }
            else
            {
                benchmarkRunState.setTempDirectory(Paths.get((string) environmentVariables.get(SettingType.nvo), new string[] { uuid }).toFile());
            }
            
        }

        /// <summary>
        /// Looks up the template for a workload type. It throws IllegalArgumentException naming the
        /// type when there is none.
        /// </summary>
        private static WorkloadTemplate getFriendlyWorkload(Map friendlyWorkloads, WorkloadType workloadName) {
            var workloadTemplate = (WorkloadTemplate) friendlyWorkloads.get(workloadName);
            if (workloadTemplate == null)
            {
                string concreteSettingString = "Could not find allowed workload with type " + workloadName + "!";
                throw new IllegalArgumentException(concreteSettingString);
            }
            return workloadTemplate;
        }

        /// <summary>
        /// Builds a new immutable list of each template's copy(), keeping the original order. The
        /// merge steps change these results.
        /// </summary>
        private static List copy(ImmutableList settingTemplates) {
            ImmutableList.Builder builder = ImmutableList.builder();
            Iterator iterator = settingTemplates.iterator();
            while (iterator.hasNext())
            {
                SettingTemplate settingTemplate = (SettingTemplate) iterator.next();
                builder.add(settingTemplate.copy());
            }
            return builder.build();
        }

        /// <summary>
        /// True for ozi and oze.
        /// </summary>
        private static bool isCustomTimeSpyCpu(Workload workload) {
            return (!workload.getType().equals(WorkloadType.ozi) && !workload.getType().equals(WorkloadType.oze) ? 0 : 1) != 0;
        }

        /// <summary>
        /// Returns the template of the given type, or else the one of defaultType. It throws
        /// through findFriendly when neither exists.
        /// </summary>
        private static SettingTemplate findFriendlyOr(SettingType type, List friendlySettings, SettingType defaultType) {
            SettingTemplate friendlyOrNull = findFriendlyOrNull(type, friendlySettings);
            if (friendlyOrNull != null)
            {
                return friendlyOrNull;
            }
            return findFriendly(defaultType, friendlySettings);
        }

        /// <summary>
        /// Returns the first template of the given type, or null. It does not throw.
        /// </summary>
        private static SettingTemplate findFriendlyOrNull(SettingType type, List friendlySettings) {
            Iterator iterator = friendlySettings.iterator();
            while (iterator.hasNext())
            {
                SettingTemplate settingTemplate = (SettingTemplate) iterator.next();
                if (settingTemplate.getType() == type)
                {
                    return settingTemplate;
                }
            }
            return null;
        }

        /// <summary>
        /// For each concrete setting whose type no friendly template lists, this walks from the
        /// workload up through getParent until it reaches null. At each level whose local value
        /// matches the concrete value as a string, it removes that type. Levels holding a different
        /// value for the type are left alone, as are settings whose type has a template.
        /// </summary>
        private static void removeUnknownSettings(List friendlySettings, List concreteSettings, Workload workload) {
            Iterator iterator = concreteSettings.iterator();
            while (iterator.hasNext()) {
                ConcreteSetting concreteSetting = (ConcreteSetting) iterator.next();
                bool known = false;
                Iterator iterator2 = friendlySettings.iterator();
                while (iterator2.hasNext())
                {
                    SettingTemplate settingTemplate = (SettingTemplate) iterator2.next();
                    if (settingTemplate.getType() == concreteSetting.getType())
                    {
                        known = true;
                        break;
                    }
                }
                if (known)
                {
                    continue;
                }
                object target = workload;
                while (target != null)
                {
                    // Each level reached through getParent is used as a SettingSource.
                    object settingSource = (SettingSource) target;
                    ConcreteSetting localSettingByType = SettingUtil.findSettingByType(((SettingSource) settingSource).getLocalSettings(), (SettingSource) null, concreteSetting.getType());
                    // The comparison is on string form. A local value that differs keeps its
                    // place.
                    if (localSettingByType != null && String.instancehelper_equals(localSettingByType.getStringValue(), concreteSetting.getStringValue()))
                    {
                        object settingSource2 = target;
                        SettingType concreteSettingType = concreteSetting.getType();
                        ((SettingSource)settingSource2).removeSettingByType(concreteSettingType);
                    }
                    object settingSource3 = target;
                    target = ((SettingSource) settingSource3).getParent();
                }
            }
        }

        /// <summary>
        /// Pushes map values into the matching friendly templates. Keys without a template are
        /// ignored, and equal values are skipped. A differing value on an immutable template throws
        /// IllegalArgumentException. A value the value set refuses throws through
        /// trySetFriendlySetting.
        /// </summary>
        private static void validateAndMerge(List friendlySettings, Map concreteSettings) {
            Iterator iterator = concreteSettings.entrySet().iterator();
            while (iterator.hasNext())
            {
                Map.Entry entry = (Map.Entry) iterator.next();
                SettingTemplate settingTemplate = findFriendlyOrNull((SettingType) entry.getKey(), friendlySettings);
                if (settingTemplate == null)
                {
                    continue;
                }
                if (settingTemplate.getType() == SettingType.nvg)
                {
                    log.info("boo");
                }
                // Compares the template's string with the map value. A value already in place is
                // therefore accepted even for an immutable template.
                if (Object.instancehelper_equals(settingTemplate.getStringValue(), entry.getValue()))
                {
                    continue;
                }
                if (settingTemplate.isImmutable())
                {
                    string concreteSettingString = "Not allowed to change immutable setting " + settingTemplate.getType() + "!";
                    throw new IllegalArgumentException(concreteSettingString);
                }
                // Numeric value sets are clamped. With a maximum of 8, the value "12" is stored as
                // "8". A maximum of int.MaxValue is not clamped against. Integer.parseInt throws
                // NumberFormatException when a numeric template receives non-numeric text.
                if (settingTemplate.getValueSet().getValue() is Number && Integer.parseInt((string) entry.getValue()) > settingTemplate.getValueSet().getMaxValue().intValue() && settingTemplate.getValueSet().getMaxValue().intValue() != int.MaxValue)
                {
                    trySetFriendlySetting(Object.instancehelper_toString(settingTemplate.getValueSet().getMaxValue()), settingTemplate);
                }
                else if (settingTemplate.getValueSet().getValue() is Number && Integer.parseInt((string) entry.getValue()) < settingTemplate.getValueSet().getMinValue().intValue() && settingTemplate.getValueSet().getMaxValue().intValue() != int.MinValue)
                {
                    // Below the minimum, the minimum's string form is stored. Example: minimum 1
                    // and "0" give "1".
                    trySetFriendlySetting(Object.instancehelper_toString(settingTemplate.getValueSet().getMinValue()), settingTemplate);
                }
                else
                {
                    // A value that is in range or not numeric is stored as given, subject to the
                    // value set's own check.
                    trySetFriendlySetting((string) entry.getValue(), settingTemplate);
                }
            }
        }

        /// <summary>
        /// Reconciles each friendly template with the workload's settings list. A type missing from
        /// the list is set on the workload from the template. A type that is present follows the
        /// branches below: it is either reset to the template value, forced back to it, or
        /// validated through the template's value set and written back into the concrete setting.
        /// </summary>
        private static void validateAndMerge(List friendlySettings, List concreteSettings, Workload workload) {
            Iterator enumerator = friendlySettings.iterator();
            while (enumerator.hasNext())
            {
                var settingTemplate = (SettingTemplate) enumerator.next();
                // The first setting of this type in the list captured before the merges began, or
                // null.
                ConcreteSetting hostileSetting = findHostile(settingTemplate.getType(), concreteSettings);
                if (hostileSetting == null)
                {
                    // A missing type takes the template value. This gives the value-source step
                    // below a setting to read for every template type.
                    workload.setSetting(settingTemplate.toModelSetting());
                    continue;
                }

                // For nqc, nrf and nqe, the concrete value is replaced by the template's before
                // the comparison. The comparison below then sees the template's value.
                if (settingTemplate.getType() == SettingType.nqc ||
                    settingTemplate.getType() == SettingType.nrf ||
                    settingTemplate.getType() == SettingType.nqe)
                {
                    hostileSetting.setValue(settingTemplate.getValue());
                }

                string s;
                // Equal values: the template re-parses its own string through trySetString, and
                // the concrete setting takes the parsed value. A refused value is only traced.
                if (Object.instancehelper_equals(settingTemplate.getStringValue(), hostileSetting.getStringValue()))
                {
                    if (settingTemplate.getValueSet().trySetString(hostileSetting.getStringValue()))
                    {
                        hostileSetting.setValue(settingTemplate.getValue());
                    }
                    else
                    {
                        s = String.format("could not use invalid value '%s' for %s setting %s!", new object[] { hostileSetting.getStringValue(), !settingTemplate.isImmutable() ? "mutable" : "immutable", settingTemplate.getType() });
                        log.trace(s);
                    }
                    // The workload gets the template's model setting in either case.
                    workload.setSetting(settingTemplate.toModelSetting());
                }
                else if (settingTemplate.isImmutable())
                {
                    // Immutable template with a different value. The setting is removed from the
                    // workload and its ancestors through parent resolution and replaced with the
                    // template value. The mismatch is only traced, unlike in the environment
                    // merge.
                    s = String.format("not allowed to use '%s' as value for immutable setting %s; the only allowed value is '%s'!", new object[] { hostileSetting.getStringValue(), hostileSetting.getType(), settingTemplate.getStringValue() });
                    workload.removeSettingByTypeWithParentResolution(settingTemplate.getType());
                    workload.setSetting(settingTemplate.toModelSetting());
                    log.trace("skipping parameter definition due to: {}", s);
                }
                else
                {
                    // For pet workloads, a requested nog of "stretched" becomes "scaled" before
                    // validation.
                    if (settingTemplate.getType().equals(SettingType.nog) && WorkloadType.pet.contains(workload.getType()) && Object.instancehelper_equals(hostileSetting.getValue(), "stretched"))
                    {
                        hostileSetting.setValue("scaled");
                    }
                    // On ozi and oxg, types outside nwl take the template value and override what
                    // the workload had.
                    if (!SettingType.nwl.contains(settingTemplate.getType()) && (workload.getType().equals(WorkloadType.ozi) ||
                        workload.getType().equals(WorkloadType.oxg)))
                    {
                        updateWorkloadSetting(workload, settingTemplate.toModelSetting());
                        continue;
                    }
                    // On other workloads, nrk and nrl outside nwl keep the workload's setting as
                    // it is and skip value-set validation.
                    if (!SettingType.nwl.contains(settingTemplate.getType()))
                    {
                        if (settingTemplate.getType() == SettingType.nrk || settingTemplate.getType() == SettingType.nrl)
                        {
                            updateWorkloadSetting(workload, hostileSetting);
                            continue;
                        }
                    }
                    // Every other mutable setting: an accepted value is stored back in parsed
                    // form. A refused value is logged as an error, and the concrete setting keeps
                    // its raw value.
                    if (settingTemplate.getValueSet().trySetString(hostileSetting.getStringValue()))
                    {
                        hostileSetting.setValue(settingTemplate.getValue());
                    }
                    else
                    {
                        s = String.format("could not use invalid value '%s' for %s setting %s!", new object[] { hostileSetting.getStringValue(), !settingTemplate.isImmutable() ? "mutable" : "immutable", settingTemplate.getType() });
                        log.error(s);
                    }
                }
            }
        }

        /// <summary>
        /// Runs only for ozf and oyw workloads, and only when the environment's nve entry parses as
        /// true. It then fixes nrk at 1920x1080 and nre at "demo_low". Boolean.parseBoolean counts
        /// anything but true, in any letter case, as false.
        /// </summary>
        private static void handleHaswellDeviceSettings(Workload workload, Map environmentVariables) {
            if (!workload.getType().equals(WorkloadType.ozf) && !workload.getType().equals(WorkloadType.oyw) || !(environmentVariables.containsKey(SettingType.nve) && Boolean.parseBoolean((string) environmentVariables.get(SettingType.nve))))
            {
                return;
            }
            var integers = new Integer[] { Integer.valueOf(1920), Integer.valueOf(1080) };
            workload.removeSettingByType(SettingType.nrk);
            workload.setSetting(new ConcreteSetting(SettingType.nrk, (object) integers));
            workload.removeSettingByType(SettingType.nre);
            workload.setSetting(new ConcreteSetting(SettingType.nre, (object) "demo_low"));
        }

        /// <summary>
        /// Applies to the types isApiOverheadWorkload accepts and normalises nmp on the workload,
        /// its set and the run state together. Empty text removes nmp at all three levels. "false"
        /// in any case becomes "0", and "true" becomes "1". Any other text is left unchanged. The
        /// workload must sit two levels below the run state.
        /// </summary>
        private static void handleApiOverheadSettings(Workload workload) {
            if (!isApiOverheadWorkload(workload))
            {
                return;
            }
            ConcreteSetting concreteSettingByType = workload.getSettingByType(SettingType.nmp);
            if (concreteSettingByType == null)
            {
                return;
            }
            if (String.instancehelper_isEmpty(concreteSettingByType.getStringValue()))
            {
                // Clears nmp at all three levels, so no level still passes an empty value down.
                workload.removeSettingByType(SettingType.nmp);
                workload.getParent().removeSettingByType(SettingType.nmp);
                workload.getParent().getParent().removeSettingByType(SettingType.nmp);
            }
            else if (String.instancehelper_equals(String.instancehelper_toLowerCase(concreteSettingByType.getStringValue(), Locale.ROOT), "false"))
            {
                workload.setSetting(new ConcreteSetting(SettingType.nmp, "0"));
                workload.getParent().setSetting(new ConcreteSetting(SettingType.nmp, "0"));
                workload.getParent().getParent().setSetting(new ConcreteSetting(SettingType.nmp, "0"));
            }
            else
            {
                // Text other than true or false, compared after lowercasing with Locale.ROOT,
                // leaves nmp untouched.
                if (!String.instancehelper_equals(String.instancehelper_toLowerCase(concreteSettingByType.getStringValue(), Locale.ROOT), "true"))
                    return;
                workload.setSetting(new ConcreteSetting(SettingType.nmp, "1"));
                workload.getParent().setSetting(new ConcreteSetting(SettingType.nmp, "1"));
                workload.getParent().getParent().setSetting(new ConcreteSetting(SettingType.nmp, "1"));
            }
        }

        /// <summary>
        /// For each template with an onChange value source, computes a new value from the
        /// workload's current value and the environment map. nrk and nrl are rebuilt as new
        /// settings. Other types go through the template's value set and are written only if trySet
        /// accepts them.
        /// </summary>
        private static void handleValueSources(List friendlyWorkloadSettings, ImmutableMap modelEnvironment, Workload workload) {
            Iterator iterator = friendlyWorkloadSettings.iterator();
            while (iterator.hasNext())
            {
                SettingTemplate settingTemplate = (SettingTemplate) iterator.next();
                ChangeBehaviour changeBehaviour = settingTemplate.getOnChange();
                if (changeBehaviour == null)
                    continue;
                if (changeBehaviour.getValueSource() == null)
                    continue;
                // Needs a setting of this type reachable from the workload. The list merge above
                // sets one from the template whenever the workload had none.
                object settingValue = workload.getSettingByType(settingTemplate.getType()).getValue();
                ValueSource valueSource = changeBehaviour.getValueSource();
                settingValue = valueSource.valueFor(settingValue, modelEnvironment);
                if (settingTemplate.getType().equals(SettingType.nrk) || settingTemplate.getType().equals(SettingType.nrl))
                {
                    // The old nrk or nrl is removed before the check below. If the first number is
                    // under 1, for example [0, 720], nothing replaces it. A null first element
                    // skips the check, and the setting is set.
                    workload.removeSettingByTypeWithParentResolution(settingTemplate.getType());
                    var concreteSetting = new ConcreteSetting(settingTemplate.getType(), settingValue);
                    if (concreteSetting.getIntegerArrayValue()[0] != null && concreteSetting.getIntegerArrayValue()[0].intValue() < 1)
                        continue;
                    workload.setSetting(concreteSetting);
                }
                else if (settingTemplate.getValueSet().trySet(settingValue))
                {
                    // The accepted value is held in the template's value set, so toModelSetting
                    // carries it onto the workload.
                    workload.removeSettingByTypeWithParentResolution(settingTemplate.getType());
                    workload.setSetting(settingTemplate.toModelSetting());
                }
            }
        }

        /// <summary>
        /// Applies only to pet workloads. ozi takes ngi from the run-level nvg and a 1920x1080 nrk,
        /// but only when both the workload and the run state have nvg. oza gets 3840x2160. oze and
        /// ozd get 1920x1080, nnt 30, and their current nns value set again on the workload itself.
        /// After that, an npt of false is turned to true on any pet workload.
        /// </summary>
        private static void handleTimeSpySettings(BenchmarkRunState benchmarkRunState, Workload workload, List friendlySettings) {
            if (!WorkloadType.pet.contains(workload.getType()))
            {
                return;
            }
            if (workload.getType().equals(WorkloadType.ozi) && workload.getSettingByType(SettingType.nvg) != null && benchmarkRunState.getSettingByType(SettingType.nvg) != null)
            {
                // Both ngi and nrk must be reachable from the workload. setValue changes the
                // existing setting objects.
                workload.getSettingByType(SettingType.ngi).setValue(benchmarkRunState.getSettingByType(SettingType.nvg).getStringValue());
                ConcreteSetting localSetting = workload.getSettingByType(SettingType.nrk);
                localSetting.setValue(new Integer[] { Integer.valueOf(1920), Integer.valueOf(1080) });
            }
            else if (workload.getType().equals(WorkloadType.oza))
            {
                var concreteSetting = new ConcreteSetting(SettingType.nrk, new Integer[] { Integer.valueOf(3840), Integer.valueOf(2160) });
                updateWorkloadSetting(workload, concreteSetting);
            }
            else if (workload.getType().equals(WorkloadType.oze) || workload.getType().equals(WorkloadType.ozd))
            {
                var concreteSetting = new ConcreteSetting(SettingType.nrk, new Integer[] { Integer.valueOf(1920), Integer.valueOf(1080) });
                updateWorkloadSetting(workload, concreteSetting);
                // Re-creates nns from the value the workload currently sees and sets it on the
                // workload.
                var concreteSetting2 = new ConcreteSetting(SettingType.nns, workload.getSettingByType(SettingType.nns).getValue());
                updateWorkloadSetting(workload, concreteSetting2);
                var concreteSetting3 = new ConcreteSetting(SettingType.nnt, Integer.valueOf(30));
                updateWorkloadSetting(workload, concreteSetting3);
            }
            // A missing npt stays missing. Only an explicit false is replaced.
            if (workload.getSettingByType(SettingType.npt) != null && !workload.getSettingByType(SettingType.npt).getBooleanValue())
            {
                workload.removeSettingByType(SettingType.npt);
                workload.setSetting(new ConcreteSetting(SettingType.npt, Boolean.valueOf(true)));
            }
        }

        /// <summary>
        /// Acts only when the workload has nrl. That setting is copied to the run state, and then
        /// every workload's nrk is fitted to 90% of the desktop. This runs once for each workload
        /// with nrl. Because the scale factor is capped at 1.0, an nrk that is already fitted stays
        /// the same on later calls.
        /// </summary>
        private static void handleVRMarkSettings(BenchmarkRunState benchmarkRunState, Workload workload, Map environmentVariables) {
            if (workload.getSettingByType(SettingType.nrl) == null)
            {
                return;
            }
            benchmarkRunState.setSetting(workload.getSettingByType(SettingType.nrl));
            fixDisplayResolutionOnSmallScreens(benchmarkRunState, environmentVariables);
            if (!WorkloadType.peu.contains(workload.getType()))
            {
                return;
            }
            // For peu workloads, nrq is read from the workload, or from the run state when the
            // workload has none. Without it, nsr is not set.
            ConcreteSetting concreteSetting =  workload.getSettingByType(SettingType.nrq) != null ? workload.getSettingByType(SettingType.nrq) : benchmarkRunState.getSettingByType(SettingType.nrq);
            if (concreteSetting == null)
            {
                return;
            }
            // nsr takes nrq's boolean value as it is now. The image-quality step later may set nrq
            // to false, but that does not reach nsr.
            var concreteSetting2 = new ConcreteSetting(SettingType.nsr, Boolean.valueOf(concreteSetting.getBooleanValue()));
            workload.setSetting(concreteSetting2);
        }

        /// <summary>
        /// For pca, nrl is copied into nrk and nrp is forced to false. For pcb, nrp is forced to
        /// false. For pbu, and for pbw unless nri is true, nrk becomes the desktop size from nvc
        /// and nvd.
        /// </summary>
        private static void handleCyanRoomSettings(Workload workload, Map environmentVariables) {
            bool booleanValue = true;
            ConcreteSetting concreteSettingByType = workload.getSettingByType(SettingType.nri);
            int num = concreteSettingByType != null && concreteSettingByType.getBooleanValue() == booleanValue ? 1 : 0;
            if (workload.getType().equals(WorkloadType.pca))
            {
                ConcreteSetting concreteSetting1 = workload.getSettingByType(SettingType.nrl);
                if (concreteSetting1 != null)
                {
                    workload.removeSettingByType(SettingType.nrk);
                    workload.setSetting(new ConcreteSetting(SettingType.nrk, concreteSetting1.getValue()));
                }
                workload.removeSettingByType(SettingType.nrp);
                workload.setSetting(new ConcreteSetting(SettingType.nrp, Boolean.valueOf(false)));
            }
            else if (workload.getType().equals(WorkloadType.pcb))
            {
                workload.removeSettingByType(SettingType.nrp);
                workload.setSetting(new ConcreteSetting(SettingType.nrp, Boolean.valueOf(false)));
            }
            else if (workload.getType().equals(WorkloadType.pbu) || workload.getType().equals(WorkloadType.pbw) && num == 0)
            {
                try
                {
                    var d = (double) Double.parseDouble((string) environmentVariables.get(SettingType.nvc));
                    var d2 = (double) Double.parseDouble((string) environmentVariables.get(SettingType.nvd));
                    // Both sizes must be above 0. ByteCodeHelper.d2i truncates, so nvc "1920.7"
                    // and nvd "1080" give [1920, 1080]. The default 0 by 0 desktop leaves nrk
                    // untouched, and a parse failure is swallowed with the same result.
                    if (d > 0.0 && d2 > 0.0) {
                        Integer[] array = new Integer[] { Integer.valueOf(ByteCodeHelper.d2i(d)), Integer.valueOf(ByteCodeHelper.d2i(d2)) };
                        workload.removeSettingByType(SettingType.nrk);
                        workload.setSetting(new ConcreteSetting(SettingType.nrk, array));
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// pbm and pbo copy nrl's value into nrk when nrl exists. Otherwise nothing changes.
        /// </summary>
        private static void handleBlueRoomAndOrangeRoomSettings(Workload workload) {
            if (!workload.getType().equals(WorkloadType.pbm) && !workload.getType().equals(WorkloadType.pbo))
            {
                return;
            }
            ConcreteSetting concreteSetting1 = workload.getSettingByType(SettingType.nrl);
            if (concreteSetting1 == null)
            {
                return;
            }
            workload.removeSettingByType(SettingType.nrk);
            workload.setSetting(new ConcreteSetting(SettingType.nrk, concreteSetting1.getValue()));
        }

        /// <summary>
        /// For the product constant compared here and the ott workload type, forces nph and npi to
        /// 0.
        /// </summary>
        private static void handlePcmark10FireStrikeSettings(BenchmarkRunState benchmarkRunState, Workload workload) {
            if (benchmarkRunState.getProduct() == Product.PcMark10Product && workload.getType() == WorkloadType.ott)
            {
                var concreteSetting = new ConcreteSetting(SettingType.nph, (object) Integer.valueOf(0));
                workload.setSetting(concreteSetting);
                var concreteSetting2 = new ConcreteSetting(SettingType.npi, (object) Integer.valueOf(0));
                workload.setSetting(concreteSetting2);
            }
        }

        /// <summary>
        /// If any of nqx, nqy, ngd or nge holds a positive integer on the workload or the run
        /// state, nrq and ngm are both set to false on the workload.
        /// </summary>
        private static void handleImageQualitySettings(BenchmarkRunState benchmarkRunState, Workload workload) {
            ConcreteSetting settingByType1 = workload.getSettingByType(SettingType.nqx);
            ConcreteSetting settingByType2 = workload.getSettingByType(SettingType.nqy);
            ConcreteSetting settingByType3 = workload.getSettingByType(SettingType.ngd);
            ConcreteSetting settingByType4 = workload.getSettingByType(SettingType.nge);
            ConcreteSetting settingByType5 = benchmarkRunState.getSettingByType(SettingType.nqx);
            ConcreteSetting settingByType6 = benchmarkRunState.getSettingByType(SettingType.nqy);
            ConcreteSetting settingByType7 = benchmarkRunState.getSettingByType(SettingType.ngd);
            ConcreteSetting settingByType8 = benchmarkRunState.getSettingByType(SettingType.nge);
            if (!settingHasNonZeroValue(settingByType5) && !settingHasNonZeroValue(settingByType6) && !settingHasNonZeroValue(settingByType7) && !settingHasNonZeroValue(settingByType8) && !settingHasNonZeroValue(settingByType1) && !settingHasNonZeroValue(settingByType2) && !settingHasNonZeroValue(settingByType3) && !settingHasNonZeroValue(settingByType4))
            {
                return;
            }
            workload.setSetting(new ConcreteSetting(SettingType.nrq, Boolean.valueOf(false)));
            workload.setSetting(new ConcreteSetting(SettingType.ngm, Boolean.valueOf(false)));
        }

        /// <summary>
        /// Removes from the target's local settings, by type, each setting that deepEquals source.
        /// A setting of the same type with a different value stays.
        /// </summary>
        private static void clearDeepEqualSettingFrom(ConcreteSetting source, AbstractWorkloadSettingSource target) {
            Iterator iterator = target.getLocalSettings().iterator();
            while (iterator.hasNext())
            {
                ConcreteSetting concreteSetting = (ConcreteSetting) iterator.next();
                if (concreteSetting.deepEquals(source))
                {
                    target.removeSettingByType(concreteSetting.getType());
                }
            }
        }

        /// <summary>
        /// Keeps a local setting of the target only if at least one child in settingSources lists
        /// that exact object through getSettings. The check is reference identity, not equality.
        /// All other local settings are removed. Example: if each workload's getSettings lists its
        /// own nrk object, the set's nrk is dropped.
        /// </summary>
        private static void clearNotNeededSettings(AbstractWorkloadSettingSource target, ImmutableList settingSources) {
            Iterator iterator1 = target.getLocalSettings().iterator();
            while (iterator1.hasNext())
            {
                ConcreteSetting concreteSetting = (ConcreteSetting) iterator1.next();
                bool needed = false;
                Iterator iterator2 = settingSources.iterator();
                while (!needed && iterator2.hasNext())
                {
                    AbstractWorkloadSettingSource workloadSettingSource = (AbstractWorkloadSettingSource) iterator2.next();
                    Iterator iterator3 = workloadSettingSource.getSettings().iterator();
                    while (iterator3.hasNext())
                    {
                        ConcreteSetting settings = (ConcreteSetting) iterator3.next();
                        // Reference comparison: an equal but separate object does not count as
                        // needed.
                        if ((object) settings == (object) concreteSetting)
                        {
                            needed = true;
                            break;
                        }
                    }
                }
                if (needed)
                {
                    continue;
                }
                target.removeSettingByType(concreteSetting.getType());
            }
        }

        /// <summary>
        /// Moves a local setting from a source to its parent when every other source in the list
        /// currently holds a setting that equals it and deepEquals it. In a list with one source,
        /// all of its settings move. Example: if sets A and B both hold nnt 30, A's nnt moves to
        /// the run state. pet workloads keep settings whose type is outside nwl.
        /// </summary>
        private static void restructureSettingToParent(ImmutableList settingSources) {
            Iterator iterator = settingSources.iterator();
            while (iterator.hasNext())
            {
                SettingSource settingSource = (SettingSource) iterator.next();
                SettingSource parent = settingSource.getParent();
                Iterator iterator2 = settingSource.getLocalSettings().iterator();
                while (iterator2.hasNext())
                {
                    ConcreteSetting concreteSetting = (ConcreteSetting) iterator2.next();
                    int num = 0;
                    bool conflicting = false;
                    Iterator iterator3 = settingSources.iterator();
                    while (!conflicting && iterator3.hasNext())
                    {
                        SettingSource settingSource2 = (SettingSource) iterator3.next();
                        if (settingSource2 == settingSource)
                        {
                            continue;
                        }
                        int num2 = 1;
                        Iterator iterator4 = settingSource2.getLocalSettings().iterator();
                        while (iterator4.hasNext())
                        {
                            ConcreteSetting concreteSetting2 = (ConcreteSetting) iterator4.next();
                            // A setting that equals this one but does not deepEquals it is a
                            // conflict, and the setting stays where it is.
                            if (concreteSetting2.equals(concreteSetting))
                            {
                                num2 = 0;
                                if (!concreteSetting2.deepEquals(concreteSetting))
                                {
                                    conflicting = true;
                                    break;
                                }
                            }
                        }
                        // num turns to 1 as soon as one sibling lacks an equal setting. It then
                        // stays 1, which blocks the move.
                        num = num == 0 && num2 == 0 ? 0 : 1;
                    }
                    if (conflicting || num != 0)
                    {
                        continue;
                    }
                    int num3 = settingSource is Workload && WorkloadType.pet.contains(((Workload) settingSource).getType()) ? 1 : 0;
                    if (num3 != 0 && !SettingType.nwl.contains(concreteSetting.getType()))
                    {
                        continue;
                    }
                    settingSource.removeSettingByType(concreteSetting.getType());
                    // The parent receives the same setting object that was removed from the child.
                    parent.setSetting(concreteSetting);
                }
            }
        }

        /// <summary>
        /// Logs run-level, then each set's, then each workload's local settings at trace level, in
        /// tree order.
        /// </summary>
        private static void printAllSettings(BenchmarkRunState benchmarkRunState) {
            log.trace("BenchmarkRunState settings: ");
            printSettings(benchmarkRunState);
            Iterator iterator = benchmarkRunState.getSets().iterator();
            while (iterator.hasNext())
            {
                WorkloadSet workloadSet = (WorkloadSet) iterator.next();
                log.trace("Set {} settings: ", workloadSet.getType());
                printSettings(workloadSet);
                Iterator iterator2 = workloadSet.getWorkloads().iterator();
                while (iterator2.hasNext())
                {
                    Workload workload = (Workload) iterator2.next();
                    log.trace("workload {} settings: ", workload.getType());
                    printSettings(workload);
                }
            }
        }

        /// <summary>
        /// Reads the product's dependencies file and uses each key of the form a/B/version. The
        /// workload type name is the product short name with its first letter uppercased, followed
        /// by the middle part. Example: short name abc and key x/Def/version give AbcDef. Every
        /// type other than onw is recorded as installed, with the key's value as its version.
        /// </summary>
        private static void addVersionInformation(BenchmarkRunState benchmarkRunState) {
            Product product = benchmarkRunState.getProduct();
            var dependenciesProps = loadDependencies(product);
            Iterator iterator = dependenciesProps.stringPropertyNames().iterator();
            while (iterator.hasNext())
            {
                var key = (string) iterator.next();
                if (!String.instancehelper_endsWith(key, "/version"))
                {
                    continue;
                }
                string[] strArr = String.instancehelper_split(key, "/");
                // Keys with more or fewer than three parts are skipped.
                if (strArr.Length != 3)
                {
                    continue;
                }
                string testType = strArr[1];
                string shortName = product.getShortName();
                var shortNameUpperCaseFirst = Character.toUpperCase(String.instancehelper_charAt(shortName, 0)) + String.instancehelper_substring(shortName, 1) + testType;
                WorkloadType workloadType = WorkloadType.findByName(shortNameUpperCaseFirst);
                if (workloadType != WorkloadType.onw)
                {
                    benchmarkRunState.addInstalledWorkload(workloadType, new Version(dependenciesProps.getProperty(key)));
                }
            }
        }

        /// <summary>
        /// For every workload with nrk, fits the resolution into 90% of the desktop from nvc and
        /// nvd and writes it back. Example: a 1920x1080 desktop leaves about 1728x972, so nrk
        /// 3840x2160 is scaled by about 0.45. nvc and nvd must parse as doubles, or
        /// Double.parseDouble throws.
        /// </summary>
        public static void fixDisplayResolutionOnSmallScreens(BenchmarkRunState benchmarkRunState, Map environmentVariables) {
            Iterator iterator = benchmarkRunState.getAllWorkloads().iterator();
            while (iterator.hasNext())
            {
                Workload workload = (Workload) iterator.next();
                ConcreteSetting concreteSetting = workload.getSettingByType(SettingType.nrk);
                var widthAndHeight = getUsableAreaOfDesktop(Double.parseDouble((string) environmentVariables.get(SettingType.nvc)), Double.parseDouble((string) environmentVariables.get(SettingType.nvd)), 0.9);
                if (concreteSetting == null)
                    continue;
                Integer[] scaledResolution = getScaledResolution(concreteSetting.getIntegerArrayValue(), widthAndHeight);
                concreteSetting.setValue(scaledResolution);
                // Removing and setting again makes the rescaled object the workload's nrk.
                workload.removeSettingByType(concreteSetting.getType());
                workload.setSetting(concreteSetting);
            }
        }

        /// <summary>
        /// True for nine workload types: oyq, oyr, oyk, oyl, oym, oyn, oyo, oxx and oyp.
        /// </summary>
        private static bool isApiOverheadWorkload(Workload workload) {
            return (workload.getType() != WorkloadType.oyq && (workload.getType() != WorkloadType.oyr && workload.getType() != WorkloadType.oyk) && (workload.getType() != WorkloadType.oyl && workload.getType() != WorkloadType.oym && (workload.getType() != WorkloadType.oyn && workload.getType() != WorkloadType.oyo) && workload.getType() != WorkloadType.oxx) && workload.getType() != WorkloadType.oyp ? 0 : 1) != 0;
        }

        /// <summary>
        /// False for null, zero or negative integer values.
        /// </summary>
        private static bool settingHasNonZeroValue(ConcreteSetting setting) {
            return (setting == null || setting.getIntValue() <= 0 ? 0 : 1) != 0;
        }

        /// <summary>
        /// Any existing setting of the new setting's type is removed before the new one is set.
        /// </summary>
        private static void updateWorkloadSetting(Workload workload, ConcreteSetting newSetting) {
            var type = newSetting.getType();
            if (workload.getSettingByType(type) != null)
            {
                workload.removeSettingByType(type);
            }
            workload.setSetting(newSetting);
        }

        /// <summary>
        /// The template's value set parses and stores the value. A refusal throws
        /// IllegalArgumentException naming the type and the value, which ends the whole complement
        /// run.
        /// </summary>
        private static void trySetFriendlySetting(string value, SettingTemplate target) {
            if (!target.getValueSet().trySetString(value))
            {
                string concreteSettingString = "Not allowed to set " + (!target.isImmutable() ? "mutable" : "immutable") + " setting " + target.getType() + " to '" + value + "'!";
                throw new IllegalArgumentException(concreteSettingString);
            }
        }

        /// <summary>
        /// Like findFriendlyOrNull, but throws RuntimeException when no template has the type.
        /// </summary>
        private static SettingTemplate findFriendly(SettingType type, List friendlySettings) {
            Iterator iterator = friendlySettings.iterator();
            while (iterator.hasNext())
            {
                SettingTemplate settingTemplate = (SettingTemplate) iterator.next();
                if (settingTemplate.getType() == type)
                {
                    return settingTemplate;
                }
            }
            string concreteSettingString = "Could not find friendly setting " + type;
            throw new RuntimeException(concreteSettingString);
        }

        /// <summary>
        /// Returns the first concrete setting of the type in the list, or null.
        /// </summary>
        private static ConcreteSetting findHostile(SettingType type, List concreteSettings) {
            Iterator iterator = concreteSettings.iterator();
            while (iterator.hasNext()) {
                ConcreteSetting concreteSetting = (ConcreteSetting) iterator.next();
                if (concreteSetting.getType() == type)
                {
                    return concreteSetting;
                }
            }
            return null;
        }

        /// <summary>
        /// Logs each local setting as type -&gt; string value.
        /// </summary>
        private static void printSettings(AbstractWorkloadSettingSource target) {
            Iterator iterator = target.getLocalSettings().iterator();
            while (iterator.hasNext())
            {
                ConcreteSetting concreteSetting = (ConcreteSetting) iterator.next();
                log.trace("    {} -> {}", concreteSetting.getType(), concreteSetting.getStringValue());
            }
        }

        /// <summary>
        /// Loads the product short name plus -dependencies.properties through this class's class
        /// loader. A missing resource gives empty Properties. An IOException is logged, and
        /// whatever was read before it is returned.
        /// </summary>
        private static Properties loadDependencies(Product product) {
            InputStream resourceAsStream = ikvm.@internal.ClassLiteral<BenchmarkRunStateBuilder>.Value.getClassLoader(getCallerId()).getResourceAsStream(product.getShortName() + "-dependencies.properties");
            if (resourceAsStream == null)
            {
                log.debug("could not find dependency properties, unable to report dependencies and versions in the result file");
                return new Properties();
            }
            Properties properties = new Properties();
            try
            {
                properties.load(resourceAsStream);
            }
            catch (IOException ex)
            {
                log.error("failed to load dependency properties, unable to report dependencies and versions in the result file", ex);
            }
            return properties;
        }

        /// <summary>
        /// Reads the dependencies file of the product constant used here. It looks for keys whose
        /// middle part matches the literal below. The last matching key wins, and its version is
        /// rebuilt from getVersionString(2). Returns null when no key matches.
        /// </summary>
        private static Version getWorkVersion() {
            Product product = Product.PcmAndroidProduct;
            Properties properties = loadDependencies(product);
            Version version = null;
            Iterator iterator = properties.stringPropertyNames().iterator();
            while (iterator.hasNext())
            {
                string key = (string) iterator.next();
                if (!String.instancehelper_endsWith(key, "/version"))
                {
                    continue;
                }

                string[] array2 = String.instancehelper_split(key, "/");
                if (array2.Length != 3)
                {
                    continue;
                }
                string testType = array2[1];
			    if (String.instancehelper_equals(testType, "PCMarkAndroidWork"))
                {
                    Version version2 = new Version(properties.getProperty(key));
                    if (version2 != null)
                    {
                        version = new Version(version2.getVersionString(2));
                    }
                }
            }
            return version;
        }

        /// <summary>
        /// A one-item list: the preset type with the test's version, marked ExplicitInstance.
        /// </summary>
        private static ImmutableList buildTestVersions(BenchmarkTest test, TestAndPresetType presetType) {
            ImmutableList.Builder builder = ImmutableList.builder();
            BenchmarkTestVersion benchmarkTestVersion = new BenchmarkTestVersion(presetType, test.getBenchmarkTestVersion());
            builder.add((Object) new BenchmarkTestInfoItem(benchmarkTestVersion, TestRunType.ExplicitInstance));
            return builder.build();
        }

        /// <summary>
        /// Application info with mqr set to the preset's camel-case name, and both mqq and mmo set
        /// to the version string.
        /// </summary>
        private static ApplicationInfo buildApplicationInfo(BenchmarkTest test, TestAndPresetType presetType, string version) {
            var applicationInfo = new ApplicationInfo();
            applicationInfo.setInfo(new InfoItemImpl(InfoItemType.mqr, presetType.getCamelCaseName()));
            applicationInfo.setInfo(new InfoItemImpl(InfoItemType.mqq, version));
            applicationInfo.setInfo(new InfoItemImpl(InfoItemType.mmo, version));
            return applicationInfo;
        }

        /// <summary>
        /// Builds sets and workloads from a preset, copying template model settings at both levels.
        /// </summary>
        private static ImmutableList buildWorkloadSets(BenchmarkRunState runState, PresetTemplate preset, bool allowDemoItems) {
            var runDemo = allowDemoItems ? 1 : 0;
            ImmutableList.Builder builder = ImmutableList.builder();
            Iterator iterator = preset.getWorkloadSets().iterator();
            while (iterator.hasNext())
            {
                WorkloadSetTemplate workloadSetTemplate = (WorkloadSetTemplate) iterator.next();
                int num = 1;
                WorkloadSet workloadSet = new WorkloadSet(workloadSetTemplate.getType(), runState);
                workloadSet.setSettings(workloadSetTemplate.getModelSettings());
                ImmutableList.Builder builder2 = ImmutableList.builder();
                Iterator iterator2 = workloadSetTemplate.getWorkloads().iterator();
                    while (iterator2.hasNext())
                    {
                        WorkloadTemplate workloadTemplate = (WorkloadTemplate) iterator2.next();
                        Workload workload = new Workload(workloadTemplate.getType(), workloadSet);
                        workload.setSettings(workloadTemplate.getModelSettings());
                        // If demos are not allowed and any workload in the set is a demo, num
                        // drops to 0 and the whole set is left out, not just that workload.
                        if (workload.isDemo() && runDemo == 0)
                        {
                            num = 0;
                        }
                        else
                        {
                            builder2.add((Object) workload);
                        }
                    }
                if (num != 0)
                {
                    workloadSet.setWorkloads(builder2.build());
                    builder.add((Object) workloadSet);
                }
            }
            return builder.build();
        }

        /// <summary>
        /// Adds a null temp path, so nvo takes java.io.tmpdir.
        /// </summary>
        public static Map createEnvironmentParameters(int availableProcessors, string chopsDataDirectory, LicenseType license, int dx12MemoryMb, int desktopWidth, int desktopHeight, bool isHaswellDevice, Product product) {
            int num = isHaswellDevice ? 1 : 0;
            return createEnvironmentParameters(availableProcessors, chopsDataDirectory, license, dx12MemoryMb, desktopWidth, desktopHeight, num != 0, product, null);
        }

        /// <summary>
        /// Builds the environment map with every value stored as a string. nlp, nvb, nvc, nvd, nve
        /// and nvo are present on every call. noz is added only for a non-null directory. nod holds
        /// the license name, except for the product constant checked below. Example: 8 processors
        /// and a 2560x1440 desktop give nlp "8", nvc "2560" and nvd "1440".
        /// </summary>
        public static Map createEnvironmentParameters(int availableProcessors, string chopsDataDirectory, LicenseType license, int dx12MemoryMb, int desktopWidth, int desktopHeight, bool isHaswellDevice, Product product, string tempDirpath) {
            int num = isHaswellDevice ? 1 : 0;
            ImmutableMap.Builder builder = ImmutableMap.builder();
            builder.put(SettingType.nlp, (object) ("" + availableProcessors));
            builder.put(SettingType.nvb, (object) ("" + dx12MemoryMb));
            builder.put(SettingType.nvc, (object) ("" + desktopWidth));
            builder.put(SettingType.nvd, (object) ("" + desktopHeight));
            // Stored as "true" or "false". handleHaswellDeviceSettings parses it back with
            // Boolean.parseBoolean.
            builder.put(SettingType.nve, (object) ("" + Boolean.toString(num != 0)));
            if (chopsDataDirectory != null)
            {
                builder.put(SettingType.noz, (object) chopsDataDirectory);
            }
            if (tempDirpath != null)
            {
                builder.put(SettingType.nvo, (object) tempDirpath);
            }
            else
            {
                builder.put(SettingType.nvo, (object) java.lang.System.getProperty("java.io.tmpdir"));
            }
            if (product != Product.PcMark10Product)
            {
                builder.put(SettingType.nod, (object) license.getLicenseName());
            }
            return builder.build();
        }

        /// <summary>
        /// Scales both dimensions by scalingFactor and returns them as a pair of Doubles. Example:
        /// 1920x1080 and 0.9 give about 1728x972.
        /// </summary>
        public static Pair getUsableAreaOfDesktop(double width, double height, double scalingFactor) {
            var doubleValue = (double)((double) width * scalingFactor);
            var d2 = (double)((double) height * scalingFactor);
            return Pair.makePair(Double.valueOf(doubleValue), Double.valueOf(d2));
        }

        /// <summary>
        /// Shrinks the resolution uniformly to fit desktopSize. It uses the smaller of the width
        /// and height ratios, capped at 1.0, so the resolution never grows. Example: room of
        /// 1728x972 and a 1280x720 resolution give ratios of 1.35, which are capped to 1.0, so
        /// 1280x720 comes back. resolution must hold two non-null elements.
        /// </summary>
        public static Integer[] getScaledResolution(Integer[] resolution, Pair desktopSize) {
            var num3 = (double)(((Double) desktopSize.pwp).doubleValue() / resolution[0].intValue());
            var num4 = (double)(((Double) desktopSize.pwq).doubleValue() / resolution[1].intValue());
            double val3;
            if (num3 < num4)
            {
                val3 = num3;
            }
            else
            {
                val3 = num4;
            }
            // The cap at 1.0 means a resolution that already fits comes back unchanged.
            val3 = (double)Math.min(val3, 1.0);
            // A 0 by 0 desktop gives a ratio of 0. A dimension whose scaled value is 0 keeps its
            // original value, and d2i truncates the others toward zero.
            var integerResolution3 = resolution[0].intValue() * val3 == 0.0 ? resolution[0].intValue() : ByteCodeHelper.d2i(resolution[0].intValue() * val3);
            var integerResolution4 = resolution[1].intValue() * val3 == 0.0 ? resolution[1].intValue() : ByteCodeHelper.d2i(resolution[1].intValue() * val3);
            return new Integer[] { Integer.valueOf(integerResolution3), Integer.valueOf(integerResolution4) };
        }

        /// <summary>
        /// Blocks instances.
        /// </summary>
        private BenchmarkRunStateBuilder() {}

        /// <summary>
        /// Creates a run state for the product and version. It adds one test info item per test and
        /// per custom test that the classpath DLC definitions provide, each marked NoneInstance and
        /// carrying the DLC test version. Pairs go through an ImmutableSet builder, so pairs that
        /// are equal under Pair's equals are listed once.
        /// </summary>
        public static BenchmarkRunState getIntialBenchmarkRunState(Product product, Version productVersion) {
            BenchmarkRunState runState = new BenchmarkRunState(product, productVersion);
            ImmutableList.Builder testVersionListDlc = ImmutableList.builder();

            var classpathBenchmarkTestDefRepository = new ClasspathBenchmarkTestDefRepository(ikvm.@internal.ClassLiteral<BenchmarkRunStateBuilder>.Value);
            ImmutableList findDlcDefinitions = ((BenchmarkTestDefRepository) classpathBenchmarkTestDefRepository).findDlcDefinitions(new ProductVersionKey(product, productVersion));
            ImmutableSet.Builder builderVersionTestList = ImmutableSet.builder();
            Iterator iteratorDlcDefinition = findDlcDefinitions.iterator();
            while (iteratorDlcDefinition.hasNext())
            {
                DlcDefinition dlcDefinition = (DlcDefinition) iteratorDlcDefinition.next();
                Iterator iteratorDlcProvidedBenchmarketTest = dlcDefinition.getProvidedBenchmarkTests().iterator();
                while (iteratorDlcProvidedBenchmarketTest.hasNext())
                {
                    DlcProvidedBenchmarkTest dlcProvidedBenchmarkTest = (DlcProvidedBenchmarkTest) iteratorDlcProvidedBenchmarketTest.next();
                    Version testVersion = new Version(dlcProvidedBenchmarkTest.getVersion());
                    builderVersionTestList.add(Pair.makePair(dlcProvidedBenchmarkTest.getBenchmarkTest(), testVersion));
                    if (dlcProvidedBenchmarkTest.getCustomTest() != null)
                    {
                        builderVersionTestList.add(Pair.makePair(dlcProvidedBenchmarkTest.getCustomTest(), testVersion));
                    }
                }
            }

            Iterator iteratorTestVersionPair = builderVersionTestList.build().iterator();
            while (iteratorTestVersionPair.hasNext())
            {
                Pair testVersionPair = (Pair) iteratorTestVersionPair.next();
                BenchmarkTestVersion benchmarkTestVersion = new BenchmarkTestVersion((TestAndPresetType) testVersionPair.pwp, (Version) testVersionPair.pwq);
                var benchmarkInfoItem = new BenchmarkTestInfoItem(benchmarkTestVersion, TestRunType.NoneInstance);
                testVersionListDlc.add(benchmarkInfoItem);
            }
            ImmutableList bmTestInfoItemAsImmutableList = testVersionListDlc.build();
            runState.setBenchmarkTestInfoItems(bmTestInfoItemAsImmutableList);

            return runState;
        }

        /// <summary>
        /// For each selected item, adds any workload set its templates define that the run state
        /// lacks, with all template workloads, and marks it selected. Existing sets are left as
        /// they are, unlike in complementWithWorkloads. Throws IllegalArgumentException when there
        /// are no test info items.
        /// </summary>
        public static void addDefaultWorkloadSets(BenchmarkRunState benchmarkRunState, BenchmarkTestDefRepository dlcProvider, bool runDemo) {
            var num = runDemo ? 1 : 0;
            ImmutableList benchmarkTestInfoItems = benchmarkRunState.getBenchmarkTestInfoItems();
            if (benchmarkTestInfoItems.isEmpty())
            {
                string concreteSettingString = "No BenchmarkTestInfoItems found! You should define at least one with an EXPLICIT testRunType to complement a BenchmarkRunState";
                throw new IllegalArgumentException(concreteSettingString);
            }
            Iterator iterator = ((List) benchmarkTestInfoItems).iterator();
            while (iterator.hasNext())
            {
                BenchmarkTestInfoItem benchmarkTestInfoItem = (BenchmarkTestInfoItem) iterator.next();
                if (!benchmarkTestInfoItem.getTestRunType().isSelectedToRun())
                {
                    continue;
                }
                TestAndPresetType testAndPresetType = benchmarkTestInfoItem.getTestAndPresetType();
                BenchmarkTestKey testKey = new BenchmarkTestKey(benchmarkRunState.getProduct(), getProductVersion(benchmarkRunState, benchmarkTestInfoItem), testAndPresetType);
                Iterator iterator2 = dlcProvider.findWorkloadSetRuns(testKey).iterator();
                while (iterator2.hasNext())
                {
                    WorkloadSetTemplate workloadSetTemplate = (WorkloadSetTemplate) iterator2.next();
                    WorkloadSet test = null;
                    try
                    {
                        test = benchmarkRunState.getWorkloadSet(workloadSetTemplate.getType());
                    }
                    catch (IllegalArgumentException)
                    {
                        log.trace("WorkloadSetType not found, complementing set {}", workloadSetTemplate.getType());
                    }
                    if (test == null)
                    {
                        var newSet = new WorkloadSet(workloadSetTemplate.getType(), benchmarkRunState);
                        string workloadSetTypeName = String.instancehelper_toUpperCase(workloadSetTemplate.getType().getName());
                        // A set whose type name contains DEMO in any letter case is skipped unless
                        // runDemo is true.
                        if (workloadSetTypeName.Contains("DEMO") && num == 0)
                        {
                            log.info("skipping demo workload set {}, because not demo", workloadSetTemplate.getType());
                        }
                        else
                        {
                            Iterator iterator3 = workloadSetTemplate.getWorkloads().iterator();
                            while (iterator3.hasNext())
                            {
                                WorkloadTemplate workloadTemplate = (WorkloadTemplate) iterator3.next();
                                Workload workload = new Workload(workloadTemplate.getType(), newSet);
                                newSet.addWorkload(workload);
                            }
                            benchmarkRunState.addSelectedWorkloadSetType(newSet.getType());
                            benchmarkRunState.addSet(newSet);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Obsolete wrapper. It uses DemoWorkloadSelector, Unknown bitness (so binaries come from
        /// nfz and nuc is "false") and the minimal environment map from the two-argument
        /// createEnvironmentParameters.
        /// </summary>
        [System.Obsolete]
        public static void complementBenchmarkRunState(BenchmarkRunState benchmarkRunState, BenchmarkTestDefRepository dlcProvider, bool runDemo, int threadCount, string chopsDataDirectory) {
            int num = runDemo ? 1 : 0;
            complementBenchmarkRunState(benchmarkRunState, dlcProvider, new DemoWorkloadSelector(num != 0), Version.Bitness.Unknown, createEnvironmentParameters(threadCount, chopsDataDirectory));
        }

        /// <summary>
        /// Returns the run's workload map reordered by the key order of friendlyWorkloads through
        /// WorkloadTypeOrderComparer. Guava's ImmutableMap keeps insertion order, so iteration
        /// follows the sorted order.
        /// </summary>
        private static ImmutableMap getSortedListOfWorkloadsToRun(BenchmarkRunState benchmarkRunState, Map friendlyWorkloads) {
            ImmutableMap immutableMap = getListOfWorkloadsToRun(benchmarkRunState);
            ImmutableList orderedKeys = ImmutableList.copyOf((Collection)friendlyWorkloads.keySet());
            var arrayList = new ArrayList((Collection) ((Map) immutableMap).keySet());
            Collections.sort((List)arrayList, new WorkloadTypeOrderComparer(orderedKeys));

            ImmutableMap.Builder builder = ImmutableMap.builder();
            Iterator iterator = ((List) arrayList).iterator();
            while (iterator.hasNext())
            {
                WorkloadType workloadType = (WorkloadType) iterator.next();
                builder.put(workloadType, ((Map) immutableMap).get(workloadType));
            }
            return builder.build();
        }

        /// <summary>
        /// Stores the hashed license key as mqd, creating application info if it is missing. It
        /// also replaces nkx with the key on the run state and on any workload where
        /// getSettingByType finds nkx. nkx is not added where it is absent.
        /// </summary>
        private static void addLicenseKey(BenchmarkRunState benchmarkRunState) {
            ApplicationInfo applicationInfo = benchmarkRunState.getApplicationInfo();
            if (applicationInfo == null)
            {
                applicationInfo = new ApplicationInfo();
                benchmarkRunState.setApplicationInfo(applicationInfo);
            }
            string hashedKey = LicenseManagerFactory.getLicenseManager().getLicenseInfo().getLicenseKey().getHashedKey();
            applicationInfo.setInfo(new InfoItemImpl(InfoItemType.mqd, hashedKey));
            if (benchmarkRunState.getSettingByType(SettingType.nkx) != null)
            {
                benchmarkRunState.setSetting(new ConcreteSetting(SettingType.nkx, hashedKey));
            }
            Iterator iterator = benchmarkRunState.getAllWorkloads().iterator();
                while (iterator.hasNext())
                {
                    Workload workload = (Workload) iterator.next();
                    if (workload.getSettingByType(SettingType.nkx) != null)
                    {
                        workload.setSetting(new ConcreteSetting(SettingType.nkx, hashedKey));
                    }
                }
        }

        /// <summary>
        /// For each item, brings the TestDb complementary tests into the run. An existing item that
        /// is not selected becomes ImplicitInstance. A missing one is added as ImplicitInstance
        /// with the base item's version. Items already selected are left unchanged.
        /// </summary>
        public static void complementBenchmarkTests(BenchmarkRunState runState) {
            Iterator iterator = runState.getBenchmarkTestInfoItems().iterator();
            while (iterator.hasNext())
            {
                BenchmarkTestInfoItem baseBenchmarkTestInfoItem = (BenchmarkTestInfoItem) iterator.next();
                TestAndPresetType testAndPresetType = baseBenchmarkTestInfoItem.getTestAndPresetType();
                Iterator iterator2 = TestDb.findComplementaryTestBaseTests(testAndPresetType).iterator();
                while (iterator2.hasNext())
                {
                    TestAndPresetType complementaryTestBaseTest = (TestAndPresetType) iterator2.next();
                    BenchmarkTestInfoItem benchmarkTestInfoItem2 = runState.findBenchmarkTestInfoItem(complementaryTestBaseTest);
                    if (benchmarkTestInfoItem2 != null)
                    {
                        if (!benchmarkTestInfoItem2.isSelectedToRun())
                        {
                            benchmarkTestInfoItem2.setTestRunType(TestRunType.ImplicitInstance);
                        }
                    }
                    else
                    {
                        Version version = baseBenchmarkTestInfoItem.getBenchmarkTestVersion().getVersion();
                        var benchmarkTestVersion2 = new BenchmarkTestVersion(complementaryTestBaseTest, version);
                        var benchmarkTestInfoItem3 = new BenchmarkTestInfoItem(benchmarkTestVersion2, TestRunType.ImplicitInstance);
                        runState.addBenchmarkTestInfoitem(benchmarkTestInfoItem3);
                    }
                }
            }
        }

        /// <summary>
        /// Applies only to the product constant checked below. It sets each of that product's
        /// tests, when looked up in the run state, to the version from getWorkVersion. Lookups that
        /// throw are skipped silently, and a null version changes nothing.
        /// </summary>
        private static void updateTestVersions(BenchmarkRunState benchmarkRunState) {
            Product product = benchmarkRunState.getProduct();
            if (product != Product.PcmAndroidProduct)
            {
                return;
            }
            Version version = getWorkVersion();
            ImmutableCollection testsByProduct = TestDb.findTestsByProduct(product);
            Iterator iterator = testsByProduct.iterator();
            while (iterator.hasNext())
            {
                TestAndPresetType testAndPresetType = (TestAndPresetType) iterator.next();
                try
                {
                    BenchmarkTestInfoItem benchmarkTestInfoItem = benchmarkRunState.getBenchmarkTestInfoItem(testAndPresetType);
                    if (version != null)
                    {
                        benchmarkTestInfoItem.setBenchmarkTestVersion(new BenchmarkTestVersion(testAndPresetType, version));
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// Obsolete. Builds a run state from the first preset template whose type is preset. It
        /// copies model settings to the run state, each set and each workload, selects every set
        /// type of the preset and takes the product version from bmTestVersion. Demo workloads are
        /// kept. Returns null when no template matches.
        /// </summary>
        [System.Obsolete]
        public static BenchmarkRunState build(Product product, Version productVersion, BenchmarkTest benchmarkTest, Preset preset, BenchmarkTestVersion bmTestVersion) {
            Iterator iterator = benchmarkTest.getPresetTemplates().iterator();
            while (iterator.hasNext())
            {
                PresetTemplate presetTemplate = (PresetTemplate) iterator.next();
                if (presetTemplate.getType() == preset)
                {
                    BenchmarkRunState runState = new BenchmarkRunState(product, productVersion);
                    runState.setSettings(presetTemplate.getModelSettings());

                    ImmutableList.Builder infoBuilder = ImmutableList.builder();
                    var testVersion = new BenchmarkTestInfoItem(bmTestVersion, TestRunType.ExplicitInstance);
                    infoBuilder.add((Object) testVersion);
                    runState.setBenchmarkTestInfoItems(infoBuilder.build());
                    var appInfo = new ApplicationInfo();
                    appInfo.setInfo(new InfoItemImpl(InfoItemType.mqr,
                                                                bmTestVersion.getTestAndPresetType().getCamelCaseName()));
                    runState.setApplicationInfo(appInfo);

                    ImmutableList.Builder workloadBuilderSet = ImmutableList.builder();
                    Iterator iterator2 = presetTemplate.getWorkloadSets().iterator();
                    while (iterator2.hasNext())
                    {
                        WorkloadSetTemplate workloadSetTemplate = (WorkloadSetTemplate) iterator2.next();
                        WorkloadSet workloadSet = new WorkloadSet(workloadSetTemplate.getType(), runState);
                        workloadSet.setSettings(workloadSetTemplate.getModelSettings());
                        ImmutableList.Builder workloadBuilder = ImmutableList.builder();
                        Iterator iterator3 = workloadSetTemplate.getWorkloads().iterator();
                            while (iterator3.hasNext())
                            {
                                WorkloadTemplate workloadTemplate = (WorkloadTemplate) iterator3.next();
                                Workload workload = new Workload(workloadTemplate.getType(), workloadSet);
                                workload.setSettings(workloadTemplate.getModelSettings());

                                workloadBuilder.add((Object) workload);
                            }
                        workloadSet.setWorkloads(workloadBuilder.build());
                        workloadBuilderSet.add((Object) workloadSet);
                    }
                    runState.setSets(workloadBuilderSet.build());
                    runState.setSelectedWorkloadSetTypes(presetTemplate.getWorkloadSetTypes());
                    runState.setProductVersion(bmTestVersion.getVersion());
                    return runState;
                }
            }
            return null;
        }

        /// <summary>
        /// Obsolete. Like build, but the loop continues after a match, so the last matching preset
        /// template wins. The version comes from versionName. Demo sets and demo set types are
        /// dropped unless runDemo is true. Returns null when nothing matches.
        /// </summary>
        [System.Obsolete]
        public static BenchmarkRunState buildState(BenchmarkTest benchmarkTest, Preset preset, string versionName, bool runDemo) {
            var runDemoInt = runDemo ? 1 : 0;
            BenchmarkRunState runState1 = null;
            Iterator iterator = benchmarkTest.getPresetTemplates().iterator();
            while (iterator.hasNext())
            {
                PresetTemplate presetTemplate = (PresetTemplate) iterator.next();
                if (presetTemplate.getType() == preset)
                {
                    TestAndPresetType testAndPresetType = presetTemplate.getTestAndPresetType();
                    runState1 = new BenchmarkRunState(benchmarkTest.getProduct(), new Version(versionName));
                    runState1.setProduct(benchmarkTest.getProduct());
                    runState1.setSettings(presetTemplate.getModelSettings());

                    var infoItems = buildTestVersions(benchmarkTest, testAndPresetType);

                    runState1.setBenchmarkTestInfoItems(infoItems);
                    runState1.setApplicationInfo(buildApplicationInfo(benchmarkTest, testAndPresetType, versionName));

                    var workloadSets = buildWorkloadSets(runState1, presetTemplate, runDemoInt != 0);
                    runState1.setSets(workloadSets);

                    ImmutableSet.Builder workloadSetTypes = ImmutableSet.builder();
                    Iterator iterator2 = presetTemplate.getWorkloadSetTypes().iterator();
                    while (iterator2.hasNext())
                    {
                        WorkloadSetType workloadSetType = (WorkloadSetType) iterator2.next();
                        // Demo set types are left out of the selection unless runDemo is true.
                        // This matches buildWorkloadSets, which drops such sets.
                        if (workloadSetType.isDemo() && runDemoInt == 0)
                        {
                            continue;
                        }
                        workloadSetTypes.add(workloadSetType);
                    }

                    runState1.setSelectedWorkloadSetTypes(workloadSetTypes.build());
                }
            }
            return runState1;
        }

        /// <summary>
        /// Creates application info if it is absent and stores two separate random UUIDs, under mms
        /// and mqb.
        /// </summary>
        public static void addUuidsToBenchmarkRunState(BenchmarkRunState bmRunState) {
            if (bmRunState.getApplicationInfo() == null)
            {
                bmRunState.setApplicationInfo(new ApplicationInfo());
            }
            bmRunState.getApplicationInfo().setInfo(new InfoItemImpl(InfoItemType.mms,
                                                                                UUID.randomUUID().toString()));
            bmRunState.getApplicationInfo().setInfo(new InfoItemImpl(InfoItemType.mqb,
                                                                                UUID.randomUUID().toString()));
        }

        /// <summary>
        /// Three-argument overload with the same defaults as the shortest one, but using the given
        /// license.
        /// </summary>
        public static Map createEnvironmentParameters(int availableProcessors, string chopsDataDirectory, LicenseType license) {
            return createEnvironmentParameters(availableProcessors, chopsDataDirectory, license, -1, 0, 0, false,
                                               Product.UnknownProduct);
        }

        /// <summary>
        /// Sets log before any static member of the class runs.
        /// </summary>
        static BenchmarkRunStateBuilder() {
            log = LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<BenchmarkRunStateBuilder>.Value);
        }

        /// <summary>
        /// Creates the DefaultCallerId on the first call and returns the same one afterwards.
        /// </summary>
        private static ikvm.@internal.CallerID getCallerId() {
            if (callerId == null)
            {
                callerId = new DefaultCallerId();
            }
            return callerId;
        }

        /// <summary>
        /// Empty CallerID subclass. Its only use here is to be passed to getClassLoader.
        /// </summary>
        private sealed class DefaultCallerId : ikvm.@internal.CallerID {
            internal DefaultCallerId() {
            }
        }
    }
}
