/*
 * Turns a parsed benchmark result package into a display-ready BenchmarkResult: hardware sections,
 * score rows, run details and an OpenCL or encoder device list. extractBenchmarkResult drives
 * everything and first reduces the raw monitoring series to per-device peak clocks with
 * getClockData. Those peaks are shared state for the later steps: they feed the GPU detail rows
 * and the CPU "Max Frequency" row, where getMaxClock and getMaxCpuClockFromMonitoringData merge
 * them with the clocks the hardware reported. Score rows are limited to result types picked from
 * the run's tests and the BenchmarkResultConfig, then collected for every pass index. The config's
 * settings extractor runs last and receives the filled result.
 */
using com.minotec.arielle.model;
using com.minotec.arielle.model.device;
using com.minotec.arielle.model.scores;
using com.minotec.arielle.model.si;
using com.minotec.arielle.model.systeminfo;
using com.minotec.arielle.model.systeminfoservermark;
using com.minotec.arielle.model.testdb;
using com.minotec.arielle.model.types;
using com.minotec.arielle.model.types.@internal;
using com.minotec.arielle.resultpackage;
using com.minotec.arielle.resultpackage.impl;
using com.minotec.arielle.serialization;
using com.minotec.arielle.serialization.xml.impl;
using com.minotec.arielle.util;
using com.google.common.collect;
using ikvm.@internal;
using java.lang;
using java.util;
using org.joda.time;
using org.slf4j;

namespace com.minotec.arielle.benchmarkresult.impl
{
    /// <summary>
    /// Keeps no per-instance state; the only fields are the static logger and the five-decimal
    /// formatter, so one instance can serve repeated extractBenchmarkResult calls.
    /// </summary>
    public class BenchmarkResultServiceImpl : object, BenchmarkResultService
    {
        private static Logger log;

        /// <summary>
        /// Formats the values of custom scores that have no ResultType and so no formatter of their
        /// own; it uses five decimals and no unit.
        /// </summary>
        private static SimpleDecimalFormatter simple5DecimalFormatter;

        /// <summary>
        /// Reduces each monitoring series to its largest sample and stores the results in a
        /// ClockData. Series are grouped by substring of their key: GPU core and GPU memory series
        /// are keyed by the GPU number taken from the name, and CPU series are only listed in
        /// order. A null map produces an empty ClockData, so every lookup on it later returns 0.
        /// </summary>
        private ClockData getClockData(ImmutableMap monitoringData)
        {
            ClockData clockData = new ClockData();
            // These maps are keyed by GPU number, so two series whose names give the same number
            // (including names that fall back to 0) leave only the one seen last.
            LinkedHashMap gpuCoreSeries = new LinkedHashMap();
            LinkedHashMap gpuMemorySeries = new LinkedHashMap();
            ArrayList cpuSeries = new ArrayList();
            if (monitoringData != null)
            {
                Iterator entries = monitoringData.entrySet().iterator();
                while (entries.hasNext())
                {
                    Map.Entry entry = (Map.Entry)entries.next();
                    string name = (string)entry.getKey();
                    // Tests run in this order, so a key that contains both "GpuCoreClock" and
                    // another marker counts as core clock. Keys that match none of the three
                    // markers are ignored.
                    if (name.Contains("GpuCoreClock"))
                    {
                        gpuCoreSeries.put(Integer.valueOf(getGpuNumFromName((string)entry.getKey())), entry.getValue());
                    }
                    else if (name.Contains("GpuMemoryClock"))
                    {
                        gpuMemorySeries.put(Integer.valueOf(getGpuNumFromName((string)entry.getKey())), entry.getValue());
                    }
                    else if (name.Contains("ProcessorCoreClockFrequency"))
                    {
                        // CPU series carry no index. Each matching series adds one entry, so the
                        // later CPU maximum is taken over all of them.
                        cpuSeries.add(entry.getValue());
                    }
                }
            }

            Iterator seriesIterator = gpuCoreSeries.entrySet().iterator();
            while (seriesIterator.hasNext())
            {
                Map.Entry entry = (Map.Entry)seriesIterator.next();
                ImmutableList values = (ImmutableList)entry.getValue();
                // The running maximum starts at 0, so an empty series or one with only negative
                // samples gives 0. For example, samples 1500.4 and 1822.6 give 1822.6, which is
                // rounded to 1823.
                double maxValue = 0d;
                for (int index = 0; index < values.size(); index++)
                {
                    double value = ((Double)values.get(index)).doubleValue();
                    maxValue = (value > maxValue) ? value : maxValue;
                }
                // A peak of exactly 12750 is stored as 0 rather than rounded. Because getMaxClock
                // later takes the maximum, a 0 here falls back to the clocks the GPU reports.
                clockData.addGpuCoreClock(((Integer)entry.getKey()).intValue(), (maxValue != 12750d) ? (int)Math.round(maxValue) : 0);
            }

            seriesIterator = gpuMemorySeries.entrySet().iterator();
            while (seriesIterator.hasNext())
            {
                Map.Entry entry = (Map.Entry)seriesIterator.next();
                ImmutableList values = (ImmutableList)entry.getValue();
                double maxValue = 0d;
                for (int index = 0; index < values.size(); index++)
                {
                    double value = ((Double)values.get(index)).doubleValue();
                    maxValue = (value > maxValue) ? value : maxValue;
                }
                clockData.addGpuMemoryClock(((Integer)entry.getKey()).intValue(), (maxValue != 12750d) ? (int)Math.round(maxValue) : 0);
            }

            seriesIterator = cpuSeries.iterator();
            while (seriesIterator.hasNext())
            {
                ImmutableList values = (ImmutableList)seriesIterator.next();
                double maxValue = 0d;
                for (int index = 0; index < values.size(); index++)
                {
                    double value = ((Double)values.get(index)).doubleValue();
                    maxValue = (value > maxValue) ? value : maxValue;
                }
                // CPU peaks get no special-value check and are rounded straight to an int.
                clockData.addCpuClock((int)Math.round(maxValue));
            }

            return clockData;
        }

        /// <summary>
        /// Fills a BenchmarkResultImpl in a fixed order: source id, one hardware section chosen by
        /// the kind of system info present, header and overall score, selected scores for every
        /// pass, run details, then settings and OpenCL devices. The package must contain a run
        /// state with an explicitly selected test, because the header, the test version and the
        /// OpenCL list all start from it.
        /// </summary>
        public virtual BenchmarkResult extractBenchmarkResult(ResultPackageAsModels resultPackage, BenchmarkResultConfig config)
        {
            SystemInfoXmlModel systemInfoModel = resultPackage.getSystemInfoModel();
            MobileSystemInfo mobileSystemInfo = resultPackage.getMobileSystemInfo();
            SystemInfoServermark servermarkSystemInfo = resultPackage.getServermarkSystemInfo();
            BenchmarkRunState runState = resultPackage.getBenchmarkRunState();
            BenchmarkResultImpl result = new BenchmarkResultImpl();
            // Clock data is built before the branch, even for mobile results, because it does not
            // depend on which system info is present. Only the PC branch reads it.
            ClockData clockData = getClockData(resultPackage.getRawMonitoringDataModel());
            result.setSourceId(resultPackage.getSourceId());
            // Mobile system info takes precedence. The PC sections, including the servermark info,
            // are filled only when mobile info is absent and a system info model exists. If both
            // are null, the result gets no hardware section at all.
            if (mobileSystemInfo != null)
            {
                result.setMobileSystemInfo(mobileSystemInfo);
            }
            else if (systemInfoModel != null)
            {
                result.setServermarkSystemInfo(servermarkSystemInfo);
                SystemInfo systemInfo = new SystemInfo();
                result.setSystemInfo(systemInfo);
                GpuzInfoXmlModel gpuzInfo = systemInfoModel.getGpuZInfo();
                // The PC branch assumes GPU-Z info, a first GPU, CPU-ID info, a first processor
                // and a motherboard all exist. None of these is checked for null.
                GpuXmlModel firstGpu = gpuzInfo.getFirstGpu();
                string gpuName = firstGpu.getCardName();
                CpuIdInfoXmlModel cpuIdInfo = systemInfoModel.getCpuIdInfo();
                CpuIdProcessorXmlModel firstProcessor = cpuIdInfo.getFirstProcessor();
                string cpuName = firstProcessor.getProcessorSpecification();
                CpuIdMotherboardXmlModel motherboard = cpuIdInfo.getMotherboard();
                string motherboardName = new StringBuilder().append(motherboard.getMainboardVendor()).append(" ").append(motherboard.getMainboardModel()).toString();
                string biosName = new StringBuilder().append(motherboard.getBiosVendor()).append(" ").append(motherboard.getBiosVersion()).toString();
                // Produces a title such as "<gpu> video card benchmark result - <cpu>,<vendor
                // model>". There is no space after the comma.
                result.setTitle(new StringBuilder().append(gpuName).append(" video card benchmark result - ").append(cpuName).append(",")
                .append(motherboardName).toString());
                systemInfo.setCpuLogicalCoreCount(cpuIdInfo.getLogicalCoreCount());
                systemInfo.setCpuPhysicalCoreCount(cpuIdInfo.getPhysicalCoreCount());
                result.setGpu(gpuName);
                result.setCpu(cpuName);
                ImmutableList.Builder cpus = new ImmutableList.Builder();
                Iterator processors = cpuIdInfo.getProcessors().iterator();
                while (processors.hasNext())
                {
                    CpuIdProcessorXmlModel processor = (CpuIdProcessorXmlModel)processors.next();
                    CpuData cpuData = new CpuData();
                    cpuData.setName(processor.getProcessorSpecification());
                    cpuData.setStockClockFrequency(processor.getStockClockFrequency());
                    // Each processor's maximum is its highest reported core clock, starting from
                    // 0. A processor with no cores records 0.
                    int maxClockFrequency = 0;
                    Iterator cores = processor.getCores().iterator();
                    while (cores.hasNext())
                    {
                        CoreXmlModel core = (CoreXmlModel)cores.next();
                        maxClockFrequency = Math.max(maxClockFrequency, core.getCoreClockFrequency());
                    }
                    cpuData.setMaxClockFrequency(maxClockFrequency);
                    cpuData.setPhysicalCoreCount(processor.getCoreCount());
                    cpuData.setLogicalCoreCount(processor.getThreadCount());
                    cpus.add(cpuData);
                }

                systemInfo.setCpus(cpus.build());
                ImmutableList.Builder gpuInfos = ImmutableList.builder();
                // The label numbers start at 1, while ClockData is read with gpuIndex - 1. The
                // first GPU in the GPU-Z list is therefore matched to monitoring GPU number 0, the
                // second to 1, and so on, by list position.
                int gpuIndex = 1;
                Iterator gpus = gpuzInfo.getGpus().iterator();
                while (gpus.hasNext())
                {
                    GpuXmlModel gpu = (GpuXmlModel)gpus.next();
                    int measuredCoreClock = clockData.getGpuCoreClock(gpuIndex - 1);
                    int measuredMemoryClock = clockData.getGpuMemoryClock(gpuIndex - 1);
                    ImmutableList.Builder gpuDetails = ImmutableList.builder();
                    // Every GPU after the first starts with an empty name/value pair, which acts
                    // as a separator between GPU blocks in the rendered list.
                    if (gpuIndex > 1)
                    {
                        gpuDetails.add(new FormattedNameValue("", ""));
                    }
                    gpuDetails.add(new FormattedNameValue("GPU", gpu.getCardName()));
                    gpuDetails.add(new FormattedNameValue("Manufacturer", gpu.getVendorName()));
                    gpuDetails.add(new FormattedNameValue("Dedicated Video Memory", new StringBuilder().append(gpu.getMemSize()).append(" MB ")
                    .append(gpu.getMemType()).toString()));
                    gpuDetails.add(new FormattedNameValue("Total Available Graphics Memory", new StringBuilder().append(gpu.getAvailableMemSize())
                    .append(" MB").toString()));
                    // The core clock shown is the largest of the measured peak, the current clock
                    // and the default clock. For example, measured 1823, clock "1755" and default
                    // "1500" give "1823 MHz". Unparsable strings count as 0.
                    gpuDetails.add(new FormattedNameValue("Core Clock", new StringBuilder().append(getMaxClock(measuredCoreClock, gpu.getClockGpu(), gpu.getClockGpuDefault())).append(" MHz").toString()));
                    // A measured value of 0 is passed, so only the reported boost clocks are
                    // considered. When neither parses to a positive number, the row keeps its
                    // label with an empty value.
                    int boostClock = getMaxClock(0, gpu.getBoostClockGpu(), gpu.getBoostClockGpuDefault());
                    gpuDetails.add(new FormattedNameValue("Boost Clock", (boostClock <= 0) ? "" : new StringBuilder().append(boostClock).append(" MHz").toString()));
                    gpuDetails.add(new FormattedNameValue("Memory Clock", new StringBuilder().append(getMaxClock(measuredMemoryClock, gpu.getClockMem(), gpu.getClockMemDefault())).append(" MHz").toString()));
                    gpuDetails.add(new FormattedNameValue("Driver Version", gpu.getDriverVer()));
                    // Display numbering restarts at 1 for each GPU.
                    int displayIndex = 1;
                    Iterator displays = gpu.getDisplays().iterator();
                    while (displays.hasNext())
                    {
                        DisplayXmlModel display = (DisplayXmlModel)displays.next();
                        gpuDetails.add(new FormattedNameValue(new StringBuilder().append("Display ").append(displayIndex).toString(), new StringBuilder().append(display.getName())
                        .append(" (").append(display.getResolution()).append(")").toString()));
                        displayIndex++;
                    }
                    gpuInfos.add(new FormattedNameValueObject(new StringBuilder().append("#").append(gpuIndex).toString(), gpuDetails.build()));
                    gpuIndex++;
                }

                result.setGpuInfo(gpuInfos.build());
                ImmutableList.Builder storageInfos = ImmutableList.builder();
                int storageIndex = 1;
                Iterator storageDevices = systemInfoModel.getStorageDevices().iterator();
                while (storageDevices.hasNext())
                {
                    StorageDeviceXmlModel storageDevice = (StorageDeviceXmlModel)storageDevices.next();
                    ImmutableList.Builder storageDetails = ImmutableList.builder();
                    storageDetails.add(new FormattedNameValue("Device name", storageDevice.getName()));
                    // Integer division by 1024 three times truncates. For example, 500107862016
                    // bytes becomes 465 GB, not 466.
                    long sizeInGigabytes = storageDevice.getSizeInBytes() / 1024L / 1024L / 1024L;
                    storageDetails.add(new FormattedNameValue("Size", new StringBuilder().append(sizeInGigabytes).append(" GB").toString()));
                    storageDetails.add(new FormattedNameValue("Write caching", storageDevice.isWriteCacheEnabled() ? "Enabled" : "Disabled"));
                    storageDetails.add(new FormattedNameValue("Write cache buffer flush", storageDevice.isWriteCachePowerProtected() ? "Enabled" : "Disabled"));
                    storageInfos.add(new FormattedNameValueObject(new StringBuilder().append("#").append(storageIndex).toString(), storageDetails.build()));
                    storageIndex++;
                }

                result.setStorageInfo(storageInfos.build());
                ImmutableList.Builder cpuInfo = ImmutableList.builder();
                cpuInfo.add(new FormattedNameValue("CPU", cpuName));
                cpuInfo.add(new FormattedNameValue("Clock Frequency", new StringBuilder().append(firstProcessor.getStockClockFrequency()).append(" MHz").toString()));
                // Reports the larger of the peak CPU clock seen in monitoring and the first
                // processor's reported maximum. It falls back to the reported value when
                // monitoring data has no CPU series.
                cpuInfo.add(new FormattedNameValue("Max Frequency", new StringBuilder().append(Math.max(getMaxCpuClockFromMonitoringData(clockData), firstProcessor.getMaxClockFrequency())).append(" MHz").toString()));
                cpuInfo.add(new FormattedNameValue("Processors", new StringBuilder().append("").append(cpuIdInfo.getProcessors().size()).toString()));
                // With more than one processor, the count is prefixed. For example, 2 processors
                // with 8 cores and 16 threads each give "2x 8 (16)", and a single processor gives
                // "8 (16)". The core and thread figures always come from the first processor.
                cpuInfo.add(new FormattedNameValue("Cores", new StringBuilder().append((cpuIdInfo.getProcessors().size() <= 1) ? "" : new StringBuilder().append(cpuIdInfo.getProcessors().size())
                .append("x ").toString()).append(firstProcessor.getCoreCount()).append(" (").append(firstProcessor.getThreadCount()).append(")").toString()));
                // A package string that is null, empty or only whitespace is shown as "-".
                cpuInfo.add(new FormattedNameValue("Package", (firstProcessor.getProcessorPackage() != null) && firstProcessor.getProcessorPackage().Trim().Length != 0 ? firstProcessor.getProcessorPackage() : "-"));
                result.setCpuInfo(cpuInfo.build());
                ImmutableList.Builder generalInfo = ImmutableList.builder();
                OperatingSystemInfoXmlModel operatingSystemInfo = systemInfoModel.getOperatingSystemInfo();
                generalInfo.add(new FormattedNameValue("Operating System", new StringBuilder().append(operatingSystemInfo.getName()).append(" ")
                .append(operatingSystemInfo.getWindowsEnvironment()).append(" ").append(operatingSystemInfo.getWindowsVersion()).toString()));
                generalInfo.add(new FormattedNameValue("Motherboard", motherboardName));
                ImmutableList.Builder memoryModules = ImmutableList.builder();
                int totalMemory = 0;
                string memoryClockText = "";
                string memoryTypeName = "";
                int moduleIndex = 1;
                Iterator spdModules = cpuIdInfo.getSpdInfo().getSpdModules().iterator();
                while (spdModules.hasNext())
                {
                    CpuIdSpdModuleXmlModel spdModule = (CpuIdSpdModuleXmlModel)spdModules.next();
                    // Module sizes are summed as whole megabytes. Each module size must be an
                    // integer string, because Integer.parseInt throws otherwise and nothing here
                    // catches it.
                    totalMemory += Integer.parseInt(spdModule.getModuleSize());
                    memoryModules.add(new FormattedNameValue(new StringBuilder().append("Memory ").append(moduleIndex).toString(), renderCpuModuleString(cpuIdInfo, spdModule)));
                    moduleIndex++;
                }

                // Fallback used only when no SPD modules were found and the package came from a
                // zip. Total memory, clock and type are then read from the raw system info XML
                // through the serializer instead of from the SPD list.
                if ((totalMemory == 0) && cpuIdInfo.getSpdInfo().getSpdModules().isEmpty() && resultPackage is ResultPackageAsModelsFromZip)
                {
                    ResultPackageAsModelsFromZip zipPackage = (ResultPackageAsModelsFromZip)resultPackage;
                    SystemInfoXmlSerializer serializer = new SystemInfoXmlSerializerImpl();
                    totalMemory = serializer.getTotalSystemMemoryForDevice(zipPackage.getSystemInfoXml());
                    Pair clockSpeedAndType = serializer.getMemoryClockSpeedAndType(zipPackage.getSystemInfoXml());
                    int memoryClockSpeed = ((Integer)clockSpeedAndType.First).intValue();
                    MemoryType memoryType = (MemoryType)clockSpeedAndType.Second;
                    // An unknown memory type leaves the type name empty, and a clock of 0 or less
                    // leaves the clock text empty. For example, 3200 becomes " @3200 Mhz".
                    if (!memoryType.equals(MemoryType.UnknownValue))
                    {
                        memoryTypeName = memoryType.getName();
                    }

                    if (memoryClockSpeed > 0)
                    {
                        memoryClockText = new StringBuilder().append(" @").append(memoryClockSpeed).append(" Mhz").toString();
                    }

                }

                // With SPD modules, the row shows only the total, such as "16384 MB", and lists
                // the modules as children. Without modules, the flat form is used, such as "16384
                // MB DDR4 @3200 Mhz", which keeps a trailing space when both extras are empty.
                if (memoryModules.build().size() > 0)
                {
                    generalInfo.add(new FormattedNameValue("Memory", new StringBuilder().append(totalMemory).append(" MB").toString(), memoryModules.build()));
                }
                else
                {
                    generalInfo.add(new FormattedNameValue("Memory", new StringBuilder().append(totalMemory).append(" MB ").append(memoryTypeName).append(memoryClockText).toString()));
                }

                generalInfo.add(new FormattedNameValue("BIOS", biosName));
                generalInfo.add(new FormattedNameValue("System Drive Model", systemInfoModel.getSystemDrive().getName()));
                // Desktop size is shown as, for example, "1920 x 1080 px".
                generalInfo.add(new FormattedNameValue("Resolution", java.lang.String.format("%s x %s px", new object[]
                {
                    Integer.valueOf(systemInfoModel.getOperatingSystemInfo().getDesktopWidth()),
                    Integer.valueOf(systemInfoModel.getOperatingSystemInfo().getDesktopHeight())
                })));
                generalInfo.add(new FormattedNameValue("Power plan", systemInfoModel.getPowerSchemeInfo().getName()));
                result.setGeneralInfo(generalInfo.build());
            }

            // The header and the overall score both come from the first explicitly selected test.
            // The score is set only when TestDb maps that test to a real overall result type, that
            // is, one whose constant name is not "UNKNOWN".
            TestAndPresetType testAndPresetType = runState.findFirstExplicitBenchmarkTestInfoitem().getTestAndPresetType();
            result.setHeader(testAndPresetType.getUiName());
            ResultType overallResultType = TestDb.findResultTypeByTestAndLevel(testAndPresetType, ResultLevelType.OverallInstance);
            if (!overallResultType.getJavaConstantName().Equals("UNKNOWN"))
            {
                result.setScore(runState.getResult(overallResultType));
            }

            ApplicationInfo applicationInfo = runState.getApplicationInfo();
            InfoItem nameItem = applicationInfo.getInfoItem(InfoItemType.ResultName);
            // Name, description and workload default to empty strings when their info item or
            // setting is missing.
            result.setName((nameItem == null) ? "" : nameItem.getValue());
            InfoItem descriptionItem = applicationInfo.getInfoItem(InfoItemType.ResultDescription);
            result.setDescription((descriptionItem == null) ? "" : descriptionItem.getValue());
            ConcreteSetting workloadSetting = runState.getSettingsFromWorkloads(SettingType.WorkloadSetting);
            result.setWorkload((workloadSetting == null) ? "" : workloadSetting.getValue().ToString());
            ImmutableMap.Builder scores = ImmutableMap.builder();
            ImmutableSet.Builder selectedResultTypesBuilder = ImmutableSet.builder();
            // AVERAGE_FPS is dropped only from each test's own result types. The extra PCMark 10
            // candidates added below are not checked against this list.
            ImmutableList excludedResultTypes = ImmutableList.of(TestDb.findResultTypeByJavaConstantName("AVERAGE_FPS"));
            Iterator testInfoItems = runState.getBenchmarkTestInfoItems().iterator();
            while (testInfoItems.hasNext())
            {
                BenchmarkTestInfoItem testInfoItem = (BenchmarkTestInfoItem)testInfoItems.next();
                bool notExplicitlySelected = !testInfoItem.isExplicitlySelectedToRun();
                // When the config accepts only explicitly run tests, tests that were merely part
                // of the run contribute no result types.
                if (config.isAcceptOnlyExplicitlyRunTests() && notExplicitlySelected)
                {
                    continue;
                }
                ImmutableList.Builder candidateResultTypes = ImmutableList.builder();
                ImmutableCollection testResultTypes = TestDb.findResultTypes(testInfoItem.getTestAndPresetType());
                ImmutableCollection extraResultTypes;
                Iterator resultTypeIterator;
                // PCMark 10 tests widen the candidate set. A custom preset also adds the default
                // preset's result types that the test itself lacks. A battery test adds the
                // battery life family's default result types. Any other PCMark 10 test adds the
                // fixed list of named result types below.
                if (testInfoItem.getTestAndPresetType().getProducts().contains(Product.PcMark10Product))
                {
                    if (testInfoItem.getTestAndPresetType().isCustom())
                    {
                        extraResultTypes = TestDb.findResultTypes(TestDb.findTest(testInfoItem.getTestAndPresetType().getBenchmarkTestFamily(), Preset.DefaultPreset));
                        resultTypeIterator = extraResultTypes.iterator();
                        while (resultTypeIterator.hasNext())
                        {
                            ResultType resultType = (ResultType)resultTypeIterator.next();
                            if (!testResultTypes.contains(resultType))
                            {
                                candidateResultTypes.add(resultType);
                            }

                        }

                    }

                    if (testInfoItem.getTestAndPresetType().isBattery())
                    {
                        extraResultTypes = TestDb.findResultTypes(TestDb.findTest(BenchmarkTestFamily.Pcm10BatteryLifeBenchmarkFamily, Preset.DefaultPreset));
                        resultTypeIterator = extraResultTypes.iterator();
                        while (resultTypeIterator.hasNext())
                        {
                            ResultType resultType = (ResultType)resultTypeIterator.next();
                            if (!testResultTypes.contains(resultType))
                            {
                                candidateResultTypes.add(resultType);
                            }

                        }

                    }
                    else
                    {
                        candidateResultTypes.add(TestDb.findResultTypeByJavaConstantName("FIRE_STRIKE_GRAPHICS_SCORE_CUSTOM_FOR_PASS"));
                        candidateResultTypes.add(TestDb.findResultTypeByJavaConstantName("FIRE_STRIKE_GRAPHICS_SCORE_P_FOR_PASS"));
                        candidateResultTypes.add(TestDb.findResultTypeByJavaConstantName("FIRE_STRIKE_GRAPHICS_SCORE_CUSTOM"));
                        candidateResultTypes.add(TestDb.findResultTypeByJavaConstantName("FIRE_STRIKE_GRAPHICS_SCORE_P"));
                        candidateResultTypes.add(TestDb.findResultTypeByJavaConstantName("FIRE_STRIKE_PHYSICS_SCORE_CUSTOM_FOR_PASS"));
                        candidateResultTypes.add(TestDb.findResultTypeByJavaConstantName("FIRE_STRIKE_PHYSICS_SCORE_P_FOR_PASS"));
                        candidateResultTypes.add(TestDb.findResultTypeByJavaConstantName("FIRE_STRIKE_PHYSICS_SCORE_CUSTOM"));
                        candidateResultTypes.add(TestDb.findResultTypeByJavaConstantName("FIRE_STRIKE_PHYSICS_SCORE_P"));
                        candidateResultTypes.add(TestDb.findResultTypeByJavaConstantName("FIRE_STRIKE_COMBINED_SCORE_CUSTOM_FOR_PASS"));
                        candidateResultTypes.add(TestDb.findResultTypeByJavaConstantName("FIRE_STRIKE_COMBINED_SCORE_P_FOR_PASS"));
                        candidateResultTypes.add(TestDb.findResultTypeByJavaConstantName("FIRE_STRIKE_COMBINED_SCORE_CUSTOM"));
                        candidateResultTypes.add(TestDb.findResultTypeByJavaConstantName("FIRE_STRIKE_COMBINED_SCORE_P"));
                        candidateResultTypes.add(TestDb.findResultTypeByJavaConstantName("FIRE_STRIKE_GT1_P"));
                        candidateResultTypes.add(TestDb.findResultTypeByJavaConstantName("FIRE_STRIKE_GT1_CUSTOM"));
                        candidateResultTypes.add(TestDb.findResultTypeByJavaConstantName("FIRE_STRIKE_GT2_P"));
                        candidateResultTypes.add(TestDb.findResultTypeByJavaConstantName("FIRE_STRIKE_GT2_CUSTOM"));
                        candidateResultTypes.add(TestDb.findResultTypeByJavaConstantName("FIRE_STRIKE_PHYSICS_P"));
                        candidateResultTypes.add(TestDb.findResultTypeByJavaConstantName("FIRE_STRIKE_PHYSICS_CUSTOM"));
                        candidateResultTypes.add(TestDb.findResultTypeByJavaConstantName("FIRE_STRIKE_COMBINED_P"));
                        candidateResultTypes.add(TestDb.findResultTypeByJavaConstantName("FIRE_STRIKE_COMBINED_CUSTOM"));
                    }

                }

                Iterator testResultTypeIterator = testResultTypes.iterator();
                while (testResultTypeIterator.hasNext())
                {
                    ResultType resultType = (ResultType)testResultTypeIterator.next();
                    if (!excludedResultTypes.contains(resultType))
                    {
                        candidateResultTypes.add(resultType);
                    }

                }

                // The candidate list can contain the same type more than once. Duplicates collapse
                // in the set builder, and only types whose level is in the config's level types
                // are kept.
                extraResultTypes = candidateResultTypes.build();
                resultTypeIterator = extraResultTypes.iterator();
                while (resultTypeIterator.hasNext())
                {
                    ResultType resultType = (ResultType)resultTypeIterator.next();
                    if (config.getLevelTypes().contains(resultType.getResultLevelType()))
                    {
                        selectedResultTypesBuilder.add(resultType);
                    }

                }

            }

            ImmutableSet selectedResultTypes = selectedResultTypesBuilder.build();
            // Pass indices run from -1 up to and including getRunCount(). For example, a run count
            // of 3 visits -1, 0, 1, 2 and 3, which is five passes.
            int passIndex = -1;
            while (passIndex <= runState.getRunCount())
            {
                ImmutableMap passScores = runState.getScoresForPassIndex(passIndex);
                Iterator scoreEntries = passScores.entrySet().iterator();
                while (scoreEntries.hasNext())
                {
                    Map.Entry scoreEntry = (Map.Entry)scoreEntries.next();
                    ResultType resultType = (ResultType)scoreEntry.getKey();
                    // Scores whose type was not selected above are skipped, even when the run
                    // recorded them.
                    if (!selectedResultTypes.contains(resultType))
                    {
                        continue;
                    }
                    ResultValueFormatter formatter;
                    // The formatter is chosen in a fixed order: XML export first, then PDF export,
                    // then the default UI formatter. If both flags are set, XML wins.
                    if (config.isXmlExportFormatting())
                    {
                        formatter = resultType.getXmlExportFormatter();
                    }
                    else if (config.isPdfExportFormatting())
                    {
                        formatter = resultType.getPdfExportFormatter();
                    }
                    else
                    {
                        formatter = resultType.getFormatter();
                    }

                    string formattedValue = formatter.formatForUiWithoutSuffixUnit(((Score)scoreEntry.getValue()).getValue());
                    string unit = formatter.getUnitForUi().getEnglishUnit();
                    // Every key put into this builder must be distinct over all passes and custom
                    // results, because ImmutableMap.Builder.build throws on duplicate keys. The
                    // value is stored without its unit suffix, and the unit is kept separately.
                    scores.put(new PassResultTypeKeyImpl(passIndex, resultType), new FormattedNameValueUnit(resultType.getUiName(), formattedValue, unit));
                }

                // Custom results are keyed by pass index and their own name rather than by a
                // ResultType. They are formatted with the five-decimal formatter and keep the unit
                // the score carries.
                if (config.isUnknownScoresIncluded())
                {
                    Iterator workloads = runState.getAllWorkloads().iterator();
                    while (workloads.hasNext())
                    {
                        Workload workload = (Workload)workloads.next();
                        Iterator customResults = workload.findCustomResults(passIndex).iterator();
                        while (customResults.hasNext())
                        {
                            Score customScore = (Score)customResults.next();
                            scores.put(new UntypedPassResultTypeKeyImpl(passIndex, customScore.getName()), new FormattedNameValueUnit(customScore.getName(), simple5DecimalFormatter.formatForUiWithoutSuffixUnit(customScore.getValue()), customScore.getUnit()));
                        }

                    }

                }

                passIndex++;
            }

            result.setScores(scores.build());
            ImmutableList.Builder resultDetails = ImmutableList.builder();
            // The SystemInfo version row appears only for PC results with a valid model. The UI
            // Version row below always appears and is empty when the item is missing.
            if ((systemInfoModel != null) && systemInfoModel.isValid())
            {
                resultDetails.add(new FormattedNameValue("SystemInfo Version", systemInfoModel.getVersion().toString()));
            }

            InfoItem uiVersionItem = applicationInfo.getInfoItem(InfoItemType.UiVersion);
            if (uiVersionItem != null)
            {
                resultDetails.add(new FormattedNameValue("UI Version", uiVersionItem.getValue()));
            }
            else
            {
                resultDetails.add(new FormattedNameValue("UI Version", ""));
            }

            // Test version is looked up for the same test type that set the header. The run state
            // must have an info item for that type.
            resultDetails.add(new FormattedNameValue("Test Version", runState.getBenchmarkTestInfoItem(testAndPresetType).getBenchmarkTestVersion().getVersion().toString()));
            InfoItem endTimeItem = applicationInfo.getInfoItem(InfoItemType.BenchmarkEndTime);
            DateTime endTime = null;
            if (endTimeItem == null)
            {
                resultDetails.add(new FormattedNameValue("Date", ""));
            }
            else
            {
                // The end time string is parsed once for the duration, once for the run date and
                // once for the English date text. A value that cannot be parsed throws from
                // DateTime.parse.
                endTime = DateTime.parse(endTimeItem.getValue()).toDateTime();
                result.setRunDate(DateTime.parse(endTimeItem.getValue()).toDate());
                resultDetails.add(new FormattedNameValue("Date", DateUtils.minotecDateFormat(DateTime.parse(endTimeItem.getValue()), Locale.ENGLISH)));
            }

            InfoItem startTimeItem = applicationInfo.getInfoItem(InfoItemType.BenchmarkStartTime);
            // Duration is added only when both start and end times exist. A missing end time
            // leaves endTime null and skips it.
            if ((startTimeItem != null) && (endTime != null))
            {
                DateTime startTime = DateTime.parse(startTimeItem.getValue()).toDateTime();
                if (startTime != null)
                {
                    Duration duration = new Duration(startTime, endTime);
                    // Hours are shown only when positive, minutes only when positive, and seconds
                    // always. For example, 3907 seconds gives hours 1, minutes 3907 % 3600 / 60 =
                    // 5 and seconds 3907 % 60 = 7, producing "1 h 5 m 7 s " with a trailing space.
                    long hours = duration.toStandardHours().getHours() % 60;
                    int minutes = duration.toStandardSeconds().getSeconds() % 3600 / 60;
                    int seconds = duration.toStandardSeconds().getSeconds() % 60;
                    string durationText = "";
                    if (hours > 0)
                    {
                        durationText = new StringBuilder().append(durationText).append(hours).append(" h ").toString();
                    }

                    if (minutes > 0)
                    {
                        durationText = new StringBuilder().append(durationText).append(minutes).append(" m ").toString();
                    }

                    durationText = new StringBuilder().append(durationText).append(seconds).append(" s ").toString();
                    resultDetails.add(new FormattedNameValue("Duration", durationText));
                }

            }

            // The primary run id is preferred, and the alternate id is tried only if it is
            // missing. With neither, the Id row and the run id are omitted and only a warning is
            // logged.
            InfoItem runIdItem = applicationInfo.getInfoItem(InfoItemType.BenchmarkRunId);
            if (runIdItem == null)
            {
                runIdItem = applicationInfo.getInfoItem(InfoItemType.AlternateBenchmarkRunId);
            }

            if (runIdItem == null)
            {
                log.warn("Benchmark result does not have benchmark_run_id GUID!");
            }
            else
            {
                resultDetails.add(new FormattedNameValue("Id", runIdItem.getValue()));
                result.setBenchmarkRunId(runIdItem.getValue());
            }

            result.setResultDetails(resultDetails.build());
            InfoItem resultNameItem = applicationInfo.getInfoItem(InfoItemType.ResultName);
            InfoItem resultDescriptionItem = applicationInfo.getInfoItem(InfoItemType.ResultDescription);
            if (resultNameItem != null)
            {
                result.setName(applicationInfo.getInfoItem(InfoItemType.ResultName).getValue());
            }

            if (resultDescriptionItem != null)
            {
                result.setDescription(applicationInfo.getInfoItem(InfoItemType.ResultDescription).getValue());
            }

            // The config's settings extractor runs after every other field is set, with both the
            // package and the filled result.
            config.getSettingsExtractor().extractSettings(resultPackage, result);
            result.setOpenCLs(getOpenClDevicesForTests(runState));
            return result;
        }

        /// <summary>
        /// Builds the device rows. For PCMark 10, there is one row per output of each set's first
        /// workload result. For other products, rows are produced only for the accelerated preset
        /// and are built from per-set OpenCL info items.
        /// </summary>
        private static List getOpenClDevicesForTests(BenchmarkRunState runState)
        {
            ImmutableList.Builder devices = ImmutableList.builder();
            if (runState.getProduct() == Product.PcMark10Product)
            {
                Iterator workloadSets = runState.getSets().iterator();
                while (workloadSets.hasNext())
                {
                    WorkloadSet workloadSet = (WorkloadSet)workloadSets.next();
                    // Sets whose first workload has no result are skipped. The first workload
                    // itself must exist.
                    WorkloadResult firstResult = workloadSet.getFirstWorkload().getFirstResult();
                    if (firstResult == null)
                    {
                        continue;
                    }
                    Iterator outputs = firstResult.getOutputs().iterator();
                    while (outputs.hasNext())
                    {
                        WorkloadOutput output = (WorkloadOutput)outputs.next();
                        // Outputs that are neither OpenCL nor video encoder still produce a row,
                        // with an empty kind. Such rows read ", <device>".
                        string outputKind = "";
                        if (output.getType() == OutputItemType.OpenclDeviceItem)
                        {
                            outputKind = "OpenCL";
                        }
                        else if (output.getType() == OutputItemType.VideoEncoderItem)
                        {
                            outputKind = "Video Encoder";
                        }

                        string deviceName = output.getValue();
                        // The replacement begins with a space, so an empty OpenCL device renders
                        // as "OpenCL,  Unknown" with two spaces.
                        if (deviceName.Length == 0)
                        {
                            deviceName = " Unknown";
                        }

                        devices.add(new FormattedNameValue(workloadSet.getType().getUiName(), new StringBuilder().append(outputKind).append(", ").append(deviceName).toString()));
                    }

                }

            }
            else
            {
                TestAndPresetType testAndPresetType = runState.findFirstExplicitBenchmarkTestInfoitem().getTestAndPresetType();
                if (Preset.AcceleratedPreset == testAndPresetType.getPreset())
                {
                    Iterator workloadSets = runState.getSets().iterator();
                    while (workloadSets.hasNext())
                    {
                        WorkloadSet workloadSet = (WorkloadSet)workloadSets.next();
                        string[] deviceAndHeader = getTestDeviceAndHeader(workloadSet.getType(), runState);
                        // Sets with no matching device, or with a missing info item, return a null
                        // or empty device and are left out. The row label is the set's UI name
                        // followed by the header, such as "<set> OpenCL 1.1 Device".
                        if (StringUtils.isNotEmpty(deviceAndHeader[0]))
                        {
                            devices.add(new FormattedNameValue(new StringBuilder().append(workloadSet.getType().getUiName()).append(deviceAndHeader[1]).toString(), deviceAndHeader[0]));
                        }
                    }

                }

            }

            return devices.build();
        }

        /// <summary>
        /// Returns the largest of the measured clock and the two reported clock strings. A string
        /// that is null or not an integer counts as 0. For example, measured 0, clock "abc" and
        /// default "1500" give 1500.
        /// </summary>
        private static int getMaxClock(int measuredClock, string clock, string defaultClock)
        {
            int parsedClock = 0;
            int parsedDefaultClock = 0;
            try
            {
                parsedClock = Integer.parseInt(clock);
            }
            catch (System.Exception)
            {
            }
            try
            {
                parsedDefaultClock = Integer.parseInt(defaultClock);
            }
            catch (System.Exception)
            {
            }
            return Math.max(measuredClock, Math.max(parsedClock, parsedDefaultClock));
        }

        /// <summary>
        /// Returns the highest CPU peak from monitoring, or 0 when there were no CPU series.
        /// </summary>
        private int getMaxCpuClockFromMonitoringData(ClockData clockData)
        {
            int maxClock = 0;
            Iterator cpuClocks = clockData.getCpuClocks().iterator();
            while (cpuClocks.hasNext())
            {
                int cpuClock = ((Integer)cpuClocks.next()).intValue();
                maxClock = (cpuClock <= maxClock) ? maxClock : cpuClock;
            }
            return maxClock;
        }

        /// <summary>
        /// Renders one SPD module as "&lt;maker&gt; &lt;size&gt;MB &lt;type&gt; (&lt;clock&gt;MHz
        /// &lt;timings&gt;) &lt;marketing&gt;MHz &lt;rate&gt;MB/s". Any exception while building
        /// it, such as a missing memory block or an unparsable CAS latency, is logged at trace
        /// level and produces "N/A" instead.
        /// </summary>
        private string renderCpuModuleString(CpuIdInfoXmlModel cpuIdInfo, CpuIdSpdModuleXmlModel module)
        {
            try
            {
                string memoryTypeName = "";
                // A null module type leaves the type name empty. A non-numeric type gives the
                // unknown type's name rather than "N/A".
                if (module.getModuleType() != null)
                {
                    try
                    {
                        MemoryType memoryType = MemoryType.getByCpuZConstant(Integer.parseInt(module.getModuleType()));
                        memoryTypeName = memoryType.getName();
                    }
                    catch (NumberFormatException)
                    {
                        memoryTypeName = MemoryType.UnknownValue.getName();
                    }
                }
                // The timings come from the shared memory block, not from the module, so every
                // module shows the same timings. CAS latency is parsed as a double and truncated.
                // For example, "16.0", 18, 18, 36 and "2" give "16-18-18-36-2T".
                string timings = java.lang.String.format("%s-%s-%s-%s-%sT", new object[]
                {
                    Integer.valueOf((int)Double.parseDouble(cpuIdInfo.getMemory().getCasLatency())),
                    cpuIdInfo.getMemory().getRasToCasDelay(),
                    cpuIdInfo.getMemory().getRasPrecharge(),
                    cpuIdInfo.getMemory().getTras(),
                    cpuIdInfo.getMemory().getCommandRate()
                });
                return java.lang.String.format("%s %sMB %s (%sMHz %s) %sMHz %sMB/s", new object[]
                {
                    module.getManufacturer(),
                    module.getModuleSize(),
                    memoryTypeName,
                    cpuIdInfo.getMemory().getClockFrequency(),
                    timings,
                    module.getMarketingFrequency(),
                    module.getMaxTransferRate()
                });
            }
            catch (System.Exception)
            {
            }
            log.trace("Parsing CpuIdSpdModule failed");
            return "N/A";
        }

        /// <summary>
        /// Maps an OpenCL workload set type to the info item holding its device name and to a
        /// header suffix. The result is always a two-element array of device and header. Types that
        /// match no branch leave both null.
        /// </summary>
        private static string[] getTestDeviceAndHeader(WorkloadSetType type, BenchmarkRunState runState)
        {
            ApplicationInfo applicationInfo = runState.getApplicationInfo();
            string device = null;
            string header = null;
            try
            {
                // Several set types can share one info item, so the set number and the device
                // number do not always match. The header version is fixed per set type, not read
                // from the data.
                if (WorkloadSetTypeEnum.OpenclSet1 == type)
                {
                    device = applicationInfo.getInfoItem(InfoItemType.OpenclDevice1).getValue();
                    header = " OpenCL 1.1 Device";
                }
                else if (WorkloadSetTypeEnum.OpenclSet2 == type)
                {
                    device = applicationInfo.getInfoItem(InfoItemType.OpenclDevice2).getValue();
                    header = " OpenCL 1.1 Device";
                }
                else if (WorkloadSetTypeEnum.OpenclSet3 == type)
                {
                    device = applicationInfo.getInfoItem(InfoItemType.OpenclDevice3).getValue();
                    header = " OpenCL 1.1 Device";
                }
                else if (WorkloadSetTypeEnum.OpenclSet4 == type)
                {
                    device = applicationInfo.getInfoItem(InfoItemType.OpenclDevice4).getValue();
                    header = " OpenCL 1.2 Device";
                }
                else if (WorkloadSetTypeEnum.OpenclSet5 == type)
                {
                    device = applicationInfo.getInfoItem(InfoItemType.OpenclDevice4).getValue();
                    header = " OpenCL 1.2 Device";
                }
                else if (WorkloadSetTypeEnum.OpenclSet6 == type)
                {
                    device = applicationInfo.getInfoItem(InfoItemType.OpenclDevice5).getValue();
                    header = " OpenCL 1.1 Device";
                }
                else if (WorkloadSetTypeEnum.OpenclSet7 == type)
                {
                    device = applicationInfo.getInfoItem(InfoItemType.OpenclDevice6).getValue();
                    header = " OpenCL 1.1 Device";
                }
                else if (WorkloadSetTypeEnum.OpenclSet8 == type)
                {
                    device = applicationInfo.getInfoItem(InfoItemType.OpenclDevice7).getValue();
                    header = " OpenCL 1.2 Device";
                }
                else if ((WorkloadSetTypeEnum.OpenclSet9 == type) || (WorkloadSetTypeEnum.OpenclSet10 == type))
                {
                    device = applicationInfo.getInfoItem(InfoItemType.OpenclDevice8).getValue();
                    header = " OpenCL 1.1 Device";
                }

            }
            catch (System.NullReferenceException ex)
            {
                log.warn("unable to get test and header data", ex);
            }
            catch (NullPointerException ex)
            {
                log.warn("unable to get test and header data", ex);
            }

            // The literal device value "Disabled" is shown as "Not in use".
            if ("Disabled".Equals(device))
            {
                device = "Not in use";
            }

            return new string[]
            {
                device,
                header
            };
        }

        /// <summary>
        /// Takes the third '/'-separated segment of a series name as the GPU number. For example,
        /// "a/b/2/c" gives 2. Names with fewer than three segments or a non-integer segment give 0.
        /// </summary>
        private int getGpuNumFromName(string name)
        {
            int gpuNumber = 0;
            try
            {
                gpuNumber = Integer.parseInt(name.Split('/')[2]);
            }
            catch (System.Exception)
            {
            }
            return gpuNumber;
        }

        /// <summary>
        /// Sums the thread counts of every core across all processors and returns the total as a
        /// decimal string. For example, two processors with 8 cores of 2 threads each give "32".
        /// </summary>
        private static string countLogicalProcessors(CpuIdInfoXmlModel cpuIdInfo)
        {
            int logicalProcessors = 0;
            Iterator processors = cpuIdInfo.getProcessors().iterator();
            while (processors.hasNext())
            {
                CpuIdProcessorXmlModel processor = (CpuIdProcessorXmlModel)processors.next();
                Iterator cores = processor.getCores().iterator();
                while (cores.hasNext())
                {
                    CoreXmlModel core = (CoreXmlModel)cores.next();
                    logicalProcessors += core.getThreadCount();
                }

            }

            return java.lang.String.valueOf(logicalProcessors);
        }

        /// <summary>
        /// The logger is obtained with ExportServiceImpl's class literal, so this class's log lines
        /// appear under that logger's name.
        /// </summary>
        static BenchmarkResultServiceImpl()
        {
            log = LoggerFactory.getLogger(ClassLiteral<ExportServiceImpl>.Value);
            simple5DecimalFormatter = new SimpleDecimalFormatter(Unit.UnitlessUnit, 5);
        }

        /// <summary>
        /// Holds the per-device peak clocks that getClockData computes. It is filled once per
        /// extraction and then only read.
        /// </summary>
        internal sealed class ClockData : object
        {
            /// <summary>
            /// CPU peaks are kept in the order their series were met. They are only ever read
            /// together, as a maximum.
            /// </summary>
            private List cpuClocks;

            /// <summary>
            /// Keyed by GPU number. Adding a clock for a number that is already present replaces
            /// the earlier value.
            /// </summary>
            private Map gpuCoreClocks;

            private Map gpuMemoryClocks;

            internal ClockData()
            {
                cpuClocks = new ArrayList();
                gpuCoreClocks = new TreeMap();
                gpuMemoryClocks = new TreeMap();
            }

            public void addCpuClock(int clock)
            {
                cpuClocks.add(Integer.valueOf(clock));
            }

            public void addGpuCoreClock(int gpuNumber, int clock)
            {
                gpuCoreClocks.put(Integer.valueOf(gpuNumber), Integer.valueOf(clock));
            }

            public void addGpuMemoryClock(int gpuNumber, int clock)
            {
                gpuMemoryClocks.put(Integer.valueOf(gpuNumber), Integer.valueOf(clock));
            }

            public List getCpuClocks()
            {
                return cpuClocks;
            }

            /// <summary>
            /// Returns 0 for a GPU number with no series. getMaxClock then falls back to the
            /// reported clocks.
            /// </summary>
            public int getGpuCoreClock(int gpuNumber)
            {
                if (gpuCoreClocks.containsKey(Integer.valueOf(gpuNumber)))
                {
                    return ((Integer)gpuCoreClocks.get(Integer.valueOf(gpuNumber))).intValue();
                }
                return 0;
            }

            public int getGpuMemoryClock(int gpuNumber)
            {
                if (gpuMemoryClocks.containsKey(Integer.valueOf(gpuNumber)))
                {
                    return ((Integer)gpuMemoryClocks.get(Integer.valueOf(gpuNumber))).intValue();
                }
                return 0;
            }
        }

        public BenchmarkResultServiceImpl()
        {
        }
    }
}
