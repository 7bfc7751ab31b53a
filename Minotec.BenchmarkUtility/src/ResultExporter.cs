/*
 * Flattens one or more benchmark result XML trees into a single export document: a benchmark root
 * holding a results element with one result child per input, each filled with flat leaf elements.
 * Export walks each input's scores, then its sets, workloads and per-repeat results, building
 * element names through CleanElementName and collecting set data in a sorted dictionary before
 * writing it out. A single application info builder is shared across inputs and repointed at each
 * one before system and benchmark info are read from it. The detail flags decide which groups
 * appear, and the two private helpers add storage and OpenCL device entries while swallowing their
 * own errors.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Keeps no fields, so all working state lives in the locals of each Export call.
    /// </summary>
    internal class ResultExporter : IResultExporter
    {
        public ResultExporter()
        {
        }

        /// <summary>
        /// Wraps the single result in a list and passes null tags, so the output has one populated
        /// result element, no tag element, and the trailing empty result.
        /// </summary>
        public XElement Export(XElement result, ResultExporterDetailLevel details)
        {
            var results = new List<XElement> { result };
            var exportXml = Export(results, null, details);
            return exportXml;
        }

        /// <summary>
        /// Each detail flag is tested as (flag &amp; details) == flag, so flags combine bitwise;
        /// with details of zero only tags and empty result elements are produced. resultTags may be
        /// null, and since XElement compares by reference as a dictionary key, a tag is found only
        /// for the very object passed in results.
        /// </summary>
        public XElement Export(IEnumerable<XElement> results, Dictionary<XElement, string> resultTags, ResultExporterDetailLevel details)
        {
            var exportRoot = new XElement("benchmark");
            var resultsElement = new XElement("results");
            exportRoot.Add(resultsElement);

            var bUtilityFactory = BenchmarkUtilityFactory.Instance;
            // The builder is created once here and reused for every input, which is why it has to
            // be repointed per result further down.
            var appInfo = bUtilityFactory.CreateApplicationInfoBuilder();

            // Looked up once per export; only its Name is used, to recognise the battery entry
            // among the score results.
            var batteryScore = BenchmarkScore.GetByName("Pcm8EstimatedBatteryLife");
            var batteryScoreName = batteryScore.Name;
            
            foreach (var res in results)
            {
                // A result element is created and attached for every input, even when no flag
                // selects any content for it.
                var xResult = new XElement("result");
                resultsElement.Add(xResult);

                // Add result metadata
                if (resultTags != null && resultTags.ContainsKey(res))
                {
                    xResult.Add(new XElement("tag", resultTags[res]));
                }

                // Add test scores if requested
                if ((ResultExporterDetailLevel.Scores & details) == ResultExporterDetailLevel.Scores && res.Element("results") != null && res.Element("results").Elements("result") != null)
                {
                    var scoreElements = res.Element("results").Elements("result");

                    foreach (var scoreRes in scoreElements)
                    {
                        string scoreValue = scoreRes.Element("value") != null ? scoreRes.Element("value").Value : string.Empty;
                        // Scores with a missing or empty value element produce no output element
                        // at all, and their residual is skipped too.
                        if (scoreValue == string.Empty)
                        {
                            continue;
                        }

                        string scoreName = scoreRes.Element("name") != null ? scoreRes.Element("name").Value : string.Empty;

                        // Must be computed from the raw name before the UI-name substitution
                        // below, because scoreName is overwritten with UiName there.
                        bool batteryScoreExported = scoreName.Equals(batteryScoreName);

                        // Encode score name and value for battery to minutes
                        var scoreObj = BenchmarkScore.GetByName(scoreName);
                        // Unknown score names keep their raw text and are only cleaned.
                        if (scoreObj != null)
                        {
                            scoreName = scoreObj.UiName;
                        }

                        if (batteryScoreExported)
                        {
                            scoreName += "_minutes";
                            // Convert.ToInt64 needs plain integer text, so a value such as 7259.5
                            // throws here and aborts the whole export; integer division truncates,
                            // e.g. 7259 becomes 120.
                            scoreValue = (Convert.ToInt64(scoreValue) / 60).ToString();
                        }

                        // Score names are not checked for collisions: two scores that clean to the
                        // same name become two sibling elements with that name.
                        scoreName = CleanElementName(scoreName);

                        var scoreElement = new XElement(scoreName);
                        xResult.Add(scoreElement);

                        scoreElement.Value = scoreValue;

                        var residual = scoreRes.Element("residual") != null ? scoreRes.Element("residual").Value : string.Empty;
                        // The residual text is parsed only to decide whether to write it.
                        var residualValue = ResultValueConversion.ParseToDouble(residual);
                        // A residual is written only when it parses and its magnitude is at least
                        // 0.0001: 0.00005 is dropped, -0.002 is kept, and the element holds the
                        // original text rather than the parsed number.
                        if (residualValue.HasValue && !(Math.Abs(residualValue.Value) < 0.0001))
                        {
                            var residualName = scoreName;
                            residualName += "_residual";
                            residualName = CleanElementName(residualName);
                            var residualElement = new XElement(residualName);
                            xResult.Add(residualElement);
                            residualElement.Value = residual;
                        }
                    }
                }

                // Add test specific results from workload sets
                var setDataDict = new SortedDictionary<string, string>();
                // setDataDict is new for each input but shared by all its sets and workloads, so
                // names from different sets can meet: compound and primary entries overwrite,
                // while secondary and log entries probe for a free index. Everything up to the end
                // of this block, including the flattened set data and the system and benchmark
                // info, is emitted only when the input has a sets element.
                if (res.Element("sets") != null && res.Element("sets").Elements("set") != null) 
                {
                    var setElements = res.Element("sets").Elements("set");
                    foreach (var setElement in setElements)
                    {
                        var setName = setElement.Element("name") != null ? setElement.Element("name").Value : string.Empty;
                        // The raw set name is kept because the decision whether to include the
                        // workload name compares raw names, not UI names.
                        var setNameOriginal = setName;

                        // Name resolution tries three lookups in turn: the main set table, the
                        // OpenCL-off table, then the OpenCL identifier map; the last only replaces
                        // the text and yields no set object.
                        var workloadSet = WorkloadSetTypeEnum.GetByName(setName);

                        string openclUiString = null;

                        if (workloadSet == null)
                        {
                            workloadSet = WorkloadSetTypeOpenClOff.GetByName(setName);
                            if (workloadSet == null)
                            {
                                // Check was this opencl title using OpenCL Off workload type
                                openclUiString = WorkloadSetTypeOpenClOff.GetUINameForOpenCLIdentifier(setName);

                                if(openclUiString != null)
                                {
                                    setName = openclUiString;
                                }
                            }
                        }

                        // A set object from either table replaces the name with its UiName; a name
                        // found by none of the lookups stays as given apart from cleaning.
                        if (workloadSet != null) 
                        {                            
                            // Convert programmatic card name to UI version.
                            setName = workloadSet.UiName;
                        }

                        // Encode the name
                        setName = CleanElementName(setName);

                        if (setElement.Element("workloads") != null && setElement.Element("workloads").Elements("workload") != null)
                        {
                            var workloadElements = setElement.Element("workloads").Elements("workload");

                            foreach (var workloadElement in workloadElements)
                            {
                                // Workloads are mandatory. If it's empty, something is wrong.
                                if (workloadElement.Element("results") != null && workloadElement.Element("results").Elements("result") != null)
                                {
                                    var workloadName = workloadElement.Element("name") != null ? workloadElement.Element("name").Value : string.Empty;
                                    var workloadNameOriginal = workloadName;

                                    // Convert programmatic card name to UI version.
                                    var workload = WorkloadTypeUtil.GetByName(workloadName);                                    
                                    if (workload != null)
                                    {
                                        // Workloads use the short UI name; unknown workloads keep
                                        // their raw name.
                                        workloadName = workload.UiShortName;
                                    }

                                    // Encode the name
                                    workloadName = CleanElementName(workloadName);

                                    // Export the compound result
                                    if ((details & ResultExporterDetailLevel.CompoundResults) == ResultExporterDetailLevel.CompoundResults)
                                    {
                                        // Compound results sit on the workload element rather than
                                        // on each repeat, so there is at most one compound entry
                                        // per workload.
                                        var compoundResult = workloadElement.Element("compound_result");
                                        if (compoundResult != null)
                                        {
                                            var unitXmlName = compoundResult.Attribute("unit") != null ? compoundResult.Attribute("unit").Value : string.Empty;
                                            string valueAsString = string.Empty;
                                            var value = ResultValueConversion.ParseToDouble(compoundResult.Value);

                                            // Text that does not parse is stored as an empty value
                                            // rather than skipped.
                                            if (value.HasValue)
                                            {
                                                valueAsString = ResultValueConversion.FormatStandardResult(value.Value);
                                            }

                                            // The workload part is dropped when the raw set and
                                            // workload names are equal: with unmapped names, set
                                            // Web with workload Web and unit ms gives
                                            // web_compound_ms, while workload Load in set Web
                                            // gives web_load_compound_ms.
                                            var dataName = (setNameOriginal != workloadNameOriginal) ? CleanElementName(setName + "_" + workloadName + "_compound_" + unitXmlName) : CleanElementName(setName + "_compound_" + unitXmlName);                                            

                                            // Indexer assignment replaces any earlier entry with
                                            // the same name.
                                            setDataDict[dataName] = valueAsString;
                                        }
                                    }

                                    // Export the workload results
                                    foreach (var workloadResultElement in workloadElement.Element("results").Elements("result"))
                                    {
                                        string repeatAsString = string.Empty;
                                        // With RepeatIndices every result must carry a repeat
                                        // attribute or .Value throws. Without the flag the repeat
                                        // part is empty, so all repeats of a workload share one
                                        // prefix: their primary values overwrite each other and
                                        // the last repeat wins, while secondary and log entries
                                        // stay apart through their probe index.
                                        if ((details & ResultExporterDetailLevel.RepeatIndices) == ResultExporterDetailLevel.RepeatIndices)
                                        {
                                            repeatAsString = workloadResultElement.Attribute("repeat").Value;
                                        }

                                        // With an empty repeat the name ends in an underscore that
                                        // CleanElementName trims, and the underscore added before
                                        // the quantity restores the separator; e.g. set and
                                        // workload Web with repeat 2 gives web_2, with no repeat
                                        // just web.
                                        var attributeResultWorkloadName = (setNameOriginal != workloadNameOriginal) ? CleanElementName(setName + "_" + workloadName + "_" + repeatAsString) : CleanElementName(setName + "_" + repeatAsString);
                                        
                                        // Export the primary result
                                        var primary = workloadResultElement.Element("primary_result");
                                        if (primary != null)
                                        {
                                            var primaryUnitXmlName = primary.Attribute("unit") != null ? primary.Attribute("unit").Value : string.Empty;
                                            var primaryQuantityXmlName = primary.Attribute("quantity") != null ? primary.Attribute("quantity").Value : string.Empty;
                                            string valueAsString = string.Empty;
                                            var value = ResultValueConversion.ParseToDouble(primary.Value);

                                            if (value.HasValue)
                                            {
                                                valueAsString = ResultValueConversion.FormatStandardResult(value.Value);
                                            }

                                            // Built even when PrimaryResults is off, but stored
                                            // only with that flag; prefix web_2 with quantity time
                                            // and unit ms gives web_2_time_ms.
                                            var dataName = CleanElementName(attributeResultWorkloadName + "_" + primaryQuantityXmlName + "_" + primaryUnitXmlName);

                                            if ((details & ResultExporterDetailLevel.PrimaryResults) == ResultExporterDetailLevel.PrimaryResults)
                                            {
                                                setDataDict[dataName] = valueAsString;
                                            }
                                        }

                                        // Export secondary results
                                        if ((details & ResultExporterDetailLevel.SecondaryResults) == ResultExporterDetailLevel.SecondaryResults)
                                        {
                                            if (workloadResultElement.Element("secondary_results") != null && workloadResultElement.Element("secondary_results") != null && workloadResultElement.Element("secondary_results").Elements("secondary_result") != null)
                                            {
                                                var secondaryResultElements = workloadResultElement.Element("secondary_results").Elements("secondary_result");
                                                foreach (var secondaryResultElement in secondaryResultElements)
                                                {
                                                    var secondaryUnitXmlName = secondaryResultElement.Attribute("unit") != null ? secondaryResultElement.Attribute("unit").Value : string.Empty;
                                                    
                                                    var secondaryQuantityXmlName = secondaryResultElement.Attribute("quantity") != null ? secondaryResultElement.Attribute("quantity").Value : string.Empty;
                                                    
                                                    var repindex = 0;
                                                    string dataName;

                                                    // Probes _sr_1, _sr_2 and so on until the name is
                                                    // unused in setDataDict, so repeated quantity and
                                                    // unit pairs are all kept: two fps/fps entries under
                                                    // prefix web become web_sr_1_fps_fps and
                                                    // web_sr_2_fps_fps. The counter restarts at 1 for
                                                    // each entry.
                                                    do
                                                    {
                                                        repindex++;
                                                        dataName = CleanElementName(attributeResultWorkloadName + "_sr_" + repindex + "_" + secondaryQuantityXmlName + "_" + secondaryUnitXmlName);                                                        
                                                    }
                                                    while(setDataDict.ContainsKey(dataName));

                                                    // Unlike primary and compound values, the raw text
                                                    // is stored without numeric parsing or formatting.
                                                    setDataDict[dataName] = secondaryResultElement.Value;
                                                }
                                            }
                                        }

                                        // Export 'log' metadata from workloads
                                        if ((details & ResultExporterDetailLevel.Log) == ResultExporterDetailLevel.Log)
                                        {
                                            if (workloadResultElement.Element("log") != null && workloadResultElement.Element("log") != null && workloadResultElement.Element("log").Elements("entry") != null)
                                            {
                                                var logEntryElements = workloadResultElement.Element("log").Elements("entry");
                                                foreach (var logEntryElement in logEntryElements)
                                                {
                                                    // Log entries carry unit and quantity in the short
                                                    // attributes u and q.
                                                    var logUnit = logEntryElement.Attribute("u") != null ? logEntryElement.Attribute("u").Value : string.Empty;
                                                    var logQuantity = logEntryElement.Attribute("q") != null ? logEntryElement.Attribute("q").Value : string.Empty;
                                                    var repindex = 0;
                                                    string dataName;

                                                    // Same free-index probe as for secondary results,
                                                    // with _log_ in the name, e.g. web_log_1_temp_c then
                                                    // web_log_2_temp_c.
                                                    do
                                                    {
                                                        repindex++;

                                                        dataName = CleanElementName(attributeResultWorkloadName + "_log_" + repindex + "_" + logQuantity + "_" + logUnit);                                                       
                                                    }
                                                    while(setDataDict.ContainsKey(dataName));

                                                    // Stored as raw text, like secondary results.
                                                    setDataDict[dataName] = logEntryElement.Value;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Export data from the full loop
                    foreach(var key in setDataDict.Keys)
                    {
                        // Keys come out in the SortedDictionary's default string order, not
                        // insertion order, so web_sr_10_x sorts before web_sr_2_x; every key was
                        // already cleaned when stored.
                        var dataElement = new XElement(key);
                        xResult.Add(dataElement);
                        dataElement.Value = setDataDict[key];
                    }


                    // One builder instance is reused for all results. It must be repointed at
                    // each result before anything is read from it, otherwise the previous
                    // result's data would leak into the SystemInfo and BenchmarkInfo blocks.
                    appInfo.SetBenchmarkXml(res);

                    // Add system specs if requested
                    if ((details & ResultExporterDetailLevel.SystemInfo) == ResultExporterDetailLevel.SystemInfo)
                    {
                        // A null value from GetInfo yields an empty element, since XElement
                        // ignores null content; of these system fields only the run id is left out
                        // when null or empty.
                        xResult.Add(new XElement(ApplicationInfoName.SystemCPU, appInfo.GetInfo(ApplicationInfoName.SystemCPU)));
                        xResult.Add(new XElement(ApplicationInfoName.SystemGPU, appInfo.GetInfo(ApplicationInfoName.SystemGPU)));
                        xResult.Add(new XElement(ApplicationInfoName.SystemOS, appInfo.GetInfo(ApplicationInfoName.SystemOS)));
                        xResult.Add(new XElement(ApplicationInfoName.SystemMemory, appInfo.GetInfo(ApplicationInfoName.SystemMemory)));
                        xResult.Add(new XElement(ApplicationInfoName.ApplicationVersion, appInfo.GetInfo(ApplicationInfoName.ApplicationVersion)));
                        if(!string.IsNullOrEmpty(appInfo.GetInfo(ApplicationInfoName.BenchmarkRunId)))
                        {
                            xResult.Add(new XElement(ApplicationInfoName.BenchmarkRunId, appInfo.GetInfo(ApplicationInfoName.BenchmarkRunId)));
                        }

                        // Storage entries follow the fixed system fields; the helper swallows its
                        // own exceptions, so a failure there cannot stop the export.
                        AddStorageDrives(xResult, appInfo);
                    }

                    // Add benchmark info if requested
                    if ((details & ResultExporterDetailLevel.BenchmarkInfo) == ResultExporterDetailLevel.BenchmarkInfo)
                    {
                        var benchmarkEndDate = appInfo.GetTimeInfo(ApplicationInfoName.BenchmarkFinishTime);
                        if(benchmarkEndDate.HasValue)
                        {       
                            // The finish time uses the round-trip o format and is omitted when the
                            // builder has no value.
                            xResult.Add(new XElement(ApplicationInfoName.BenchmarkFinishTime, benchmarkEndDate.Value.ToString("o")));
                        }

                        // Default settings
                        var defaultSettings = appInfo.GetInfo(ApplicationInfoName.DefaultSettings);
                        // Only the exact text 1 counts as default settings; null, empty or any
                        // other value gives no.
                        xResult.Add(new XElement(ApplicationInfoName.DefaultSettings, defaultSettings == "1" ? "yes" : "no"));
                        
                        // Info from benchmark system information
                        var pathOS = appInfo.GetInfo(ApplicationInfoName.SystemStoragePath);
                        // The system storage path comes from system information and is omitted
                        // when empty.
                        if (!string.IsNullOrEmpty(pathOS)) 
                        {
                            xResult.Add(new XElement(ApplicationInfoName.SystemStoragePath, pathOS));
                        }

                        // Info from benchmark settings
                        var pathStorage = appInfo.GetUserSetting(ApplicationInfoName.StoragePath);
						if (!string.IsNullOrEmpty(pathStorage))
						{
							xResult.Add(new XElement(ApplicationInfoName.StoragePath, pathStorage));
						}

                        // Unlike the storage paths, these device-name fields are written even
                        // without a value, as empty elements.
                        xResult.Add(new XElement(ApplicationInfoName.VideoChatOpenCL11DeviceName, appInfo.GetInfo(ApplicationInfoName.VideoChatOpenCL11DeviceName)));
                        xResult.Add(new XElement(ApplicationInfoName.VideoGroupChatOpenCL11DeviceName, appInfo.GetInfo(ApplicationInfoName.VideoGroupChatOpenCL11DeviceName)));
                        xResult.Add(new XElement(ApplicationInfoName.VideoEditingOpenCL12DeviceName, appInfo.GetInfo(ApplicationInfoName.VideoEditingOpenCL12DeviceName)));
                        
                        // v2.2
                        xResult.Add(new XElement(ApplicationInfoName.VideoChat2OpenCL11DeviceName, appInfo.GetInfo(ApplicationInfoName.VideoChat2OpenCL11DeviceName)));
                        xResult.Add(new XElement(ApplicationInfoName.VideoGroupChat2OpenCL11DeviceName, appInfo.GetInfo(ApplicationInfoName.VideoGroupChat2OpenCL11DeviceName)));
                        xResult.Add(new XElement(ApplicationInfoName.VideoEditing4k1OpenCL12DeviceName, appInfo.GetInfo(ApplicationInfoName.VideoEditing4k1OpenCL12DeviceName)));
                        xResult.Add(new XElement(ApplicationInfoName.VideoEditing4k2OpenCL12DeviceName, appInfo.GetInfo(ApplicationInfoName.VideoEditing4k2OpenCL12DeviceName)));
                        xResult.Add(new XElement(ApplicationInfoName.LibreOfficeCalcOpenCL11DeviceName, appInfo.GetInfo(ApplicationInfoName.LibreOfficeCalcOpenCL11DeviceName)));

                        // v3.0
                        xResult.Add(new XElement(ApplicationInfoName.PhotoEditingOpenCL11DeviceName, appInfo.GetInfo(ApplicationInfoName.PhotoEditingOpenCL11DeviceName)));

                        // OpenCL scores v2.x
                        AddOpenCLDevices(xResult, appInfo);
                    }
                }
            }

            // Add empty result at the end.
            resultsElement.Add(new XElement("result"));
            
            // The trailing empty result is appended even when results is empty, so the output has
            // at least one result child.
            return exportRoot;
        }

        /// <summary>
        /// Reads the OpenCL device info XML, gathers device names by id and score values by score
        /// identifier and device id, then writes all device-name elements followed by all score
        /// elements. A missing name becomes empty text, a missing id or score name becomes unknown.
        /// Any exception is caught and ignored, so elements already added to xresult before a
        /// failure stay in place.
        /// </summary>
        private void AddOpenCLDevices(XElement xresult, IApplicationInfoBuilder appInfo)
        {
            try
            {
                // Get all available OpenCL devices
                var deviceNames = new SortedDictionary<string, string>();
                var deviceResults = new SortedDictionary<string, IDictionary<string, string>>();

                var devicesXml = appInfo.GetInfoXml(ApplicationInfoName.OpenCLDeviceInfo);
                if (devicesXml == null)
                {
                    return;
                }

                // Descendants finds device elements at any depth; a repeated id overwrites the
                // earlier name and the earlier value for each score.
                foreach (var deviceXml in devicesXml.Descendants("device"))
                {
                    var deviceName = deviceXml.Element("name") != null ? deviceXml.Element("name").Value : string.Empty;
                    var deviceId = deviceXml.Element("id") != null ? deviceXml.Element("id").Value : "unknown";

                    deviceNames[deviceId] = deviceName;

                    var deviceScores = deviceXml.Element("scores");
                    if (deviceScores != null)
                    {
                        foreach (var deviceScore in deviceScores.Elements())
                        {
                            var scoreOpenClIdentifier = deviceScore.Attribute("name") != null ? deviceScore.Attribute("name").Value : "unknown";
                            var scoreValue = deviceScore.Value;

                            if (!deviceResults.ContainsKey(scoreOpenClIdentifier))
                            {
                                // The inner dictionary is created on first sight of a score
                                // identifier and keeps device ids sorted.
                                deviceResults[scoreOpenClIdentifier] = new SortedDictionary<string, string>();
                            }

                            deviceResults[scoreOpenClIdentifier][deviceId] = scoreValue;
                        }
                    }
                }

                // Insert all available device names to result.
                foreach(var deviceId in deviceNames.Keys)
                {
                    // A device with id 0 yields an element named opencl_device_0 holding its name.
                    var dataElement = new XElement(CleanElementName("opencl_device_" + deviceId), deviceNames[deviceId]);
                    xresult.Add(dataElement);
                }

                // Insert all available score values with every available device ID.
                foreach(var scoreName in deviceResults.Keys)
                {
                    var scores = deviceResults[scoreName];

                    foreach(var deviceId in scores.Keys)
                    {
                        // The identifier is shown by its UI name when the OpenCL-off map knows it,
                        // otherwise as is. The element name carries no device id, so when two
                        // devices report the same score the result gets two sibling elements with
                        // one name, ordered by device id.
                        var scorevalueDataValue = WorkloadSetTypeOpenClOff.GetUINameForOpenCLIdentifier(scoreName);
                        if(scorevalueDataValue == null) 
                        {
                            scorevalueDataValue = scoreName;
                        }

                        var scorevalueData = new XElement(CleanElementName("opencl_score_" + scorevalueDataValue), scores[deviceId]);
                        xresult.Add(scorevalueData);                        
                    }
                }
            }
            catch(Exception)
            {
                // Quite fail
            }            
        }

        /// <summary>
        /// Builds one storage_device_ entry per Drive element, whose text lists its drive letters
        /// in parentheses followed by the model caption; errors are swallowed as in the OpenCL
        /// helper.
        /// </summary>
        private void AddStorageDrives(XElement xresult, IApplicationInfoBuilder appInfo)
        {
            try
            {
                var deviceNames = new SortedDictionary<string, string>();

                var devicesXml = appInfo.GetInfoXml(ApplicationInfoName.SystemStorage);
                if (devicesXml == null)
                {
                    return;
                }

                // Parse storage information xml

                // <Drive>
                //  <DeviceID>
                //  <Caption>
                //   <Partition>
                //       <LogicalDisk>
                //           <DeviceID (drive letter)>
                foreach (var deviceXml in devicesXml.Descendants("Drive"))
                {
                    string deviceName = string.Empty;
                    string modelName = string.Empty;
                    string driveLetters = string.Empty;

                    // Only leaf children are checked; if Caption or DeviceID appears more than
                    // once, the last one wins.
                    foreach (var el1 in deviceXml.Elements())
                    {
                        if (el1.HasElements == false)
                        {
                            if (el1.Name == "Caption") 
                            {                                
                                modelName = el1.Value;
                            }

                            if (el1.Name == "DeviceID")
                            {
                                deviceName = el1.Value;

                                // Backslashes and dots are stripped before lowercasing, so a
                                // DeviceID such as \\.\PHYSICALDRIVE0 becomes physicaldrive0.
                                deviceName = deviceName.Replace(@"\", string.Empty);
                                deviceName = deviceName.Replace(".", string.Empty);
                                deviceName = deviceName.ToLowerInvariant();
                            }
                        }
                    }

                    // Letters are gathered from every LogicalDisk of every Partition, each
                    // followed by a space that is trimmed once at the end.
                    foreach (var el0 in deviceXml.Elements("Partition"))
                    {
                        foreach (var el1 in el0.Elements("LogicalDisk"))
                        {
                            foreach (var el2 in el1.Elements())
                            {
                                if (el2.HasElements == false)
                                {
                                    if (el2.Name == "DeviceID")
                                    {
                                        driveLetters = driveLetters + el2.Value + " ";
                                    }
                                }
                            }
                        }
                    }

                    string entryValue = string.Empty;
                    
                    if (driveLetters != string.Empty)
                    {
                        // Letters C: and D: with caption Disk A give (C: D:) Disk A; without
                        // letters the value is the caption alone.
                        entryValue = entryValue + "(" + driveLetters.TrimEnd(new char[] { ' ' }) + ") ";
                    }

                    entryValue += modelName;

                    // Drives with equal cleaned DeviceIDs, including two without one, share a key,
                    // and the later drive replaces the earlier.
                    deviceNames[deviceName] = entryValue;
                }

                // Insert all available device names to result.
                foreach (var deviceId in deviceNames.Keys)
                {
                    // A drive without DeviceID gets storage_device_, which cleaning trims to
                    // storage_device.
                    var dataElement = new XElement(CleanElementName("storage_device_" + deviceId), deviceNames[deviceId]);
                    xresult.Add(dataElement);
                }
            }
            catch (Exception)
            {
                // Quite fail
            }
        }

        /// <summary>
        /// Turns display text into an element name: slash becomes p, space, hyphen, opening
        /// parenthesis and dot become underscores, closing parentheses and commas are dropped,
        /// three passes then collapse underscore runs (each pass roughly halves a run, so runs of
        /// up to eight shrink to one), outer underscores and spaces are trimmed, an underscore is
        /// prefixed to empty or digit-led text, and all is lowercased. Other characters pass
        /// through, and XElement throws for names invalid in XML.
        /// </summary>
        private string CleanElementName(string name_)
        {
            var sb = new StringBuilder(name_);
            sb.Replace('/', 'p');
            sb.Replace(' ', '_');
            sb.Replace('-', '_');
            sb.Replace('(', '_');
            sb.Replace(")", string.Empty);
            sb.Replace(",", string.Empty);
            sb.Replace(".", "_");
            // Example: 3D Mark - Test becomes 3D_Mark___Test; the first pass turns the triple
            // underscore into two, the second into one, giving 3D_Mark_Test, and the leading digit
            // then yields _3d_mark_test.
            sb.Replace("__", "_");
            sb.Replace("__", "_");
            sb.Replace("__", "_");

            char[] charactersToRemove = new char[]{ '_', ' ' };
            string ret = sb.ToString().Trim(charactersToRemove);

            char[] forbiddenFirstChars = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', '.', ',', ':', ';' };
            // The prefix also covers empty input, so an empty or all-underscore name comes out as
            // a single underscore.
            if (ret.Length < 1 || forbiddenFirstChars.Contains(ret[0]))
            {
                ret = '_' + ret;
            }

            // Lowercasing comes last and uses the invariant culture, so names do not depend on the
            // current culture.
            ret = ret.ToLowerInvariant();

            return ret;
        }

        /// <summary>
        /// Returns the text of the first child of wlresult's units element whose id attribute
        /// equals unitId, or an empty string when none matches. A missing units element, or a child
        /// without an id attribute reached before a match, throws NullReferenceException.
        /// </summary>
        private string GetUnitName(XElement wlresult, string unitId)
        {
            var mf = wlresult.Element("units").Elements().Where(u => u.Attribute("id").Value == unitId);
            string fileName = (mf.FirstOrDefault() == null) ? string.Empty : mf.FirstOrDefault().Value;
            return fileName;
        }
    }
}
