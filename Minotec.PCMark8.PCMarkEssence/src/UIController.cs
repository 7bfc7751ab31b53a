/*
 * Coordinates a benchmark front end with services built from a utility factory: it starts a
 * planned run, relays and logs run events, holds the current result package, and exports, views or
 * submits that result online. The parameterised constructor builds most collaborators and
 * registers one server address per ServerChoice, and the other members rely on them. Result XML
 * flows from the package into a cached ResultParser, which is dropped whenever the package changes
 * by load, clear or finalize. Exports reparse the package XML and either write an exporter-shaped
 * XML file or render an HTML bundle that an external process converts to PDF. Online submission
 * first asks the server whether the run's GUID is already known, and posts only when it is not and
 * validation is requested.
 */
using com.minotec.arielle.benchmarkresult;
using com.minotec.arielle.benchmarkresult.impl;
using com.minotec.arielle.model.types;
using com.minotec.arielle.resultpackage;
using com.minotec.arielle.resultpackage.impl;
using com.google.common.collect;
using Minotec.BenchmarkUtility;
using Minotec.PCMark8.PCMarkEssence.Properties;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Product = com.minotec.arielle.model.types.Product;
using WorkloadSetTypeEnum = Minotec.BenchmarkUtility.WorkloadSetTypeEnum;

namespace Minotec.PCMark8.PCMarkEssence {
	public class UIController {
		/// <summary>
		/// Chooses the branch in ExportFiles: XML merges every loaded result into one file, while
		/// PDF writes one file per result.
		/// </summary>
		private enum ExportFormat {
			PDF, XML
		} 

		/// <summary>
		/// Passed to the log on each BeginBenchmark as the number of run logs to keep.
		/// </summary>
		private const int m_LogCountToKeep = 10;
		private IBenchmarkUtilityFactory m_BenchmarkUtilityFactory;
		private ISystemInfo m_SystemInfo;
		private IResultPackage m_ResultPackage;
		private IResultExporter m_ResultExporter;
		private ResultParser m_ResultParser;
		private IBenchmarkRun m_BenchmarkRun;
		private SystemManager m_SystemManager;
		private IApplicationInfoBuilder m_ApplicationInfo;
		private BenchmarkPlanner m_Planner;
		private LicenseManager m_LicenseManager;
		private IOnlineMessenger m_OnlineMessenger;
		private IBenchmarkLog m_BenchmarkLog;
		/// <summary>
		/// Cleared at the start of each Run and replaced by every error event, so it holds the
		/// latest error of the current run.
		/// </summary>
		private IError m_RunError;
		/// <summary>
		/// Cleared at the start of each Run and set once a cancel event arrives; nothing else
		/// resets it.
		/// </summary>
		private bool m_HasRunCanceled;

		/// <summary>
		/// Set when an online error is reported and cleared at the start of each SubmitThrowError,
		/// so it describes only the latest submission.
		/// </summary>
		public IError LastOnlineValidationError { get; private set; }

		/// <summary>
		/// The parsed JSON from the server's lookup by run GUID; it stays null when the lookup
		/// returns 404 or has not yet run.
		/// </summary>
		public object BenchmarkRunJson { get; private set; }

		/// <summary>
		/// Filled by the GUID lookup or by a successful post; SubmitThrowError uses a non-null
		/// value to decide that the run is already online.
		/// </summary>
		public string ViewResultOnlineUrl { get; set; }

		public event EventHandler<BenchmarkRunEventArgs> OnBenchmarkRunEvent;

		/// <summary>
		/// Detail level that ExportPdfFiles passes to ExportFiles; it combines five flags.
		/// </summary>
		public static readonly ResultExporterDetailLevel DefaultResultExporterDetailLevel =
			ResultExporterDetailLevel.PrimaryResults |
			ResultExporterDetailLevel.SystemInfo |
			ResultExporterDetailLevel.BenchmarkInfo |
			ResultExporterDetailLevel.Scores |
			ResultExporterDetailLevel.CompoundResults;

		/// <summary>
		/// Leaves every collaborator unset; only the factory constructor wires them up.
		/// </summary>
		public UIController() {}

		/// <summary>
		/// Sets the process-wide Identifier values, then builds the services from the factory. The
		/// run's events are routed through BenchmarkRunEvent, and the run shares the controller's
		/// SystemInfo instance.
		/// </summary>
		public UIController(IBenchmarkUtilityFactory benchmarkUtilityFactory) {
			m_BenchmarkUtilityFactory = benchmarkUtilityFactory;
			Identifier.ApplicationId	= "PCMark8";
			Identifier.ProductKeyFile	= "PCMark8_key.dat";
			Identifier.InstallIdFile	= "PCMark8_install_id.dat";

			m_SystemInfo = benchmarkUtilityFactory.CreateSystemInfo();

			m_ResultPackage = benchmarkUtilityFactory.CreateResultPackage();
			m_ResultPackage.SetUrl(ServerChoice.Official,	"http://www.benchresults.example/receiver/pcm8");
			m_ResultPackage.SetUrl(ServerChoice.Development,		"http://dev.benchresults.example/receiver/pcm8");
			m_ResultPackage.SetUrl(ServerChoice.Localhost,		"http://localhost/receiver/pcm8");

			m_OnlineMessenger = benchmarkUtilityFactory.CreateOnlineMessenger();
			m_OnlineMessenger.SetUrl(ServerChoice.Official,	"http://www.benchresults.example/messaging/pcm8");
			m_OnlineMessenger.SetUrl(ServerChoice.Development,	"http://dev.benchresults.example/messaging/pcm8");
			m_OnlineMessenger.SetUrl(ServerChoice.Localhost,	"http://localhost/messaging/pcm8");

			// Starts with a parser over no XML. Because the field is non-null, the lazy
			// ResultParser getter does not parse the package until LoadResult, ClearResult or
			// FinalizeResult resets the field.
			m_ResultParser = new ResultParser(benchmarkUtilityFactory, null);

			m_BenchmarkRun = benchmarkUtilityFactory.CreateBenchmarkRun();
			m_BenchmarkRun.OnBenchmarkRunEvent += BenchmarkRunEvent;
			m_BenchmarkRun.SystemInfo = m_SystemInfo;

			m_ResultExporter = benchmarkUtilityFactory.CreateResultExporter();
			m_ApplicationInfo = benchmarkUtilityFactory.CreateApplicationInfoBuilder();
			m_LicenseManager = new LicenseManager(m_OnlineMessenger);

			m_BenchmarkLog = benchmarkUtilityFactory.CreateBenchmarkLog();
		}

		/// <summary>
		/// Options are saved first unless the caller declines. Temp-file errors are reported rather
		/// than thrown. Afterwards SystemInfo returns null, so nothing that needs it should run
		/// after Close.
		/// </summary>
		public void Close(bool saveSettings = true) {
			if (saveSettings)
				Options.Save();

			ClearTempFiles();
			m_SystemInfo.Deinit();
			m_SystemInfo = null;
		}

		public IBenchmarkLog Log {
			get { return m_BenchmarkLog; }
		}
		public IBenchmarkRun BenchmarkRun {
			get { return m_BenchmarkRun; }
		}
		public ISystemInfo SystemInfo {
			get { return m_SystemInfo; /* NOTE: can be null */ }
		}
		public Options Options {
			get { return Options.Default; }
		}
		public IResultPackage ResultPackage {
			get { return m_ResultPackage; }
		}
		/// <summary>
		/// Parses the run id stored in the result's application info; a missing or malformed value
		/// makes the Guid constructor throw.
		/// </summary>
		public Guid ResultGuid {
			get { return new Guid(ResultParser.ApplicationInfo.GetInfo(ApplicationInfoName.BenchmarkRunId)); }
		}
		/// <summary>
		/// Built on first access from the package's result XML and cached. If parsing fails, the
		/// error is reported once and an empty parser is cached, so later reads don't report it
		/// again until the field is reset.
		/// </summary>
		public ResultParser ResultParser {
			get {
				if (m_ResultParser == null) {
					try {
						m_ResultParser = new ResultParser(m_BenchmarkUtilityFactory, XElement.Parse(m_ResultPackage.Result));
					} catch (Exception e) {
						SimpleErrorHandler.Instance.Handle(new GeneralError(this, MessageCodeEnum.ResultLoadFailed, "Failed to parse result XML.", e));
						m_ResultParser = new ResultParser(m_BenchmarkUtilityFactory, null);
					}
				}
				return m_ResultParser ?? new ResultParser(m_BenchmarkUtilityFactory, null);
			}
		}
		public LicenseManager LicenseManager {
			get {
				// Copies the current Options.Server into the messenger on every access, so a
				// server change in the options takes effect on the next use; the license manager
				// shares this messenger.
				m_OnlineMessenger.Server = Options.Server;
				return m_LicenseManager;
			}
		}
		public IOnlineMessenger OnlineMessenger {
			get {
				m_OnlineMessenger.Server = Options.Server;
				return m_OnlineMessenger;
			}
		}

		/// <summary>
		/// Read in BenchmarkRunEvent. Turning it off only stops new SystemManager instances; one
		/// already running is still stopped at EndMainTest, because that check ignores the flag.
		/// </summary>
		private bool m_EnableSystemManager = true;
		public bool EnableSystemManager {
			get {
				return m_EnableSystemManager;
			}
			set {
				m_EnableSystemManager = value;
			}
		}

		/// <summary>
		/// With file logging on, opens a timestamped log under the base log path, using the
		/// buffering and verbosity options. With it off, ends any log in progress, so no file is
		/// written for the run.
		/// </summary>
		public void BeginBenchmark() {
			if (Options.FileLog) {
				m_BenchmarkLog.BeginBenchmark(PathManager.BaseLogPath(), DateTime.Now.ToString("yyyyMMdd_HHmmss"), "PCMark_8_benchmark_run.log", Options.BufferedFileLog, m_LogCountToKeep, new BenchmarkRunEventTranslator(Options.VerboseLog));
			} else {
				m_BenchmarkLog.EndBenchmark();
			}
		}

		public void EndBenchmark() {
			m_BenchmarkLog.EndBenchmark();
		}

		/// <summary>
		/// The planner takes the log path from the benchmark log, so BeginBenchmark comes first for
		/// the path to belong to this run.
		/// </summary>
		public void Run(BenchmarkPlanner planner) {
			m_Planner = planner;
			m_Planner.CurrentLogPath = m_BenchmarkLog.CurrentLogPath;

			XElement benchmarkXml = m_Planner.GetDefinition();
			BenchmarkRun.SetBenchmarkXml(benchmarkXml);

			// Reset before the run starts so that only this run's events set the error and cancel
			// state.
			m_RunError = null;
			m_HasRunCanceled = false;
			bool speedRun = Settings.Default.SpeedRun;
			// Runs started from the command line skip waits; the SpeedRun setting picks
			// DeveloperSpeedRun instead of the normal Run.
			BenchmarkRun.DisableWaits = planner.StartedFromCmdLine;
			if (speedRun) {
				BenchmarkRun.DeveloperSpeedRun();
			} else {
				BenchmarkRun.Run();
			}
		}

		/// <summary>
		/// Handles every run event. It forwards the event to subscribers first, then records errors
		/// and cancels, manages the SystemManager lifetime, logs the event and, on EndOpenCLTest,
		/// fills the best-device map. Subscribers are therefore called before this handler fills
		/// the map.
		/// </summary>
		public void BenchmarkRunEvent(object sender, BenchmarkRunEventArgs args) {
			OnBenchmarkRunEvent?.Invoke(sender, args);
			if (args.EventType == BenchmarkRunEventArgs.Type.Error) {
				m_RunError = new WorkloadError(sender, MessageCodeEnum.UnknownErrorDuringBenchmarkRun, args.Message, "");
			}
			if (args.EventType == BenchmarkRunEventArgs.Type.Cancel) {
				m_HasRunCanceled = true;
			}

			if (args.EventType == BenchmarkRunEventArgs.Type.BeginOpenCLTest || args.EventType == BenchmarkRunEventArgs.Type.BeginMainTest) {
				// One SystemManager spans from the first BeginOpenCLTest or BeginMainTest to EndMainTest;
				// the null check keeps a second begin event from starting another.
				if (m_EnableSystemManager && m_SystemManager == null) {
					m_SystemManager = new SystemManager();
					m_SystemManager.Start();
				}
			}

			// Logging happens after a SystemManager is started and before it is stopped, so begin
			// and end events are both logged while it is active.
			m_BenchmarkLog.AddRunEvent(args);

			if (args.EventType == BenchmarkRunEventArgs.Type.EndMainTest && m_SystemManager != null) {
				m_SystemManager.Stop();
				m_SystemManager = null;
			}

			// Pick the best OpenCL device for each workload type
			if (args.EventType == BenchmarkRunEventArgs.Type.EndOpenCLTest) {
				// Relies on m_Planner set by the latest Run call.
				IOpenCLDeviceTest openCLDeviceTest = m_Planner.OpenCLDeviceTest;
				openCLDeviceTest.ProcessBestDevices(OpenCLDeviceScanner.Instance, args.BenchmarkXml);
				args.BestOpenCLDevices[WorkloadSetTypeEnum.Pcm8VideoChat] = openCLDeviceTest.GetBestVideoChatDevice();
				args.BestOpenCLDevices[WorkloadSetTypeEnum.Pcm8VideoGroupChat] = openCLDeviceTest.GetBestVideoGroupChatDevice(); 
				args.BestOpenCLDevices[WorkloadSetTypeEnum.Pcm85VideoChat] = openCLDeviceTest.GetBestVideoChat2Device();
				args.BestOpenCLDevices[WorkloadSetTypeEnum.Pcm85VideoGroupChat] = openCLDeviceTest.GetBestVideoGroupChat2Device();
				args.BestOpenCLDevices[WorkloadSetTypeEnum.Pcm8BatchVideoEditing2] = openCLDeviceTest.GetBestVideoEditingDevice();
				args.BestOpenCLDevices[WorkloadSetTypeEnum.Pcm85VideoEditing4k1] = openCLDeviceTest.GetBestVideoEditing4k1Device();
				args.BestOpenCLDevices[WorkloadSetTypeEnum.Pcm85VideoEditing4k2] = openCLDeviceTest.GetBestVideoEditing4k2Device();
				args.BestOpenCLDevices[WorkloadSetTypeEnum.Pcm85AdvancedPhotoEditing1] = openCLDeviceTest.GetBestPhotoEditingDevice();
				// Both advanced photo editing slots receive the same device from
				// GetBestPhotoEditingDevice.
				args.BestOpenCLDevices[WorkloadSetTypeEnum.Pcm85AdvancedPhotoEditing2] = openCLDeviceTest.GetBestPhotoEditingDevice();
			}
		}

		public bool HasRunErred {
			get { return m_RunError != null; }
		}

		public IError RunError {
			get { return m_RunError; }
		}
		public bool HasRunCanceled {
			get { return m_HasRunCanceled; }
		}

		/// <summary>
		/// Drops the parser first, so the next ResultParser access parses the newly loaded XML
		/// instead of returning the old result.
		/// </summary>
		public void LoadResult(string filename) {
			m_ResultParser = null;
			m_ResultPackage.Clear();
			m_ResultPackage.Load(filename);
		}

		public void SaveResult(string filename) {
			m_ResultPackage.Save(filename);
		}

		/// <summary>
		/// Saves under the name returned by PathManager and returns that name, so the caller learns
		/// the path actually written.
		/// </summary>
		public string SaveResultNormalized(string filename) {
			string normalizedFilename = PathManager.NormalizeDefaultDirResultFileName(filename);
			m_ResultPackage.Save(normalizedFilename);
			return normalizedFilename;
		}

		public void ClearResult() {
			m_ResultPackage.Clear();
			m_ResultParser = null;
		}

		/// <summary>
		/// The name passes through PathManager.UniquifyFileName before saving; the returned name is
		/// the one written.
		/// </summary>
		public string SaveUnique(string filename) {
			filename = PathManager.UniquifyFileName(filename, "pcmark-8-result");
			SaveResult(filename);
			return filename;
		}

		/// <summary>
		/// Writes the element through a UTF-8 XmlWriter; closing the writer flushes the file.
		/// </summary>
		private void WriteOutXml(XElement xml, string outputFileName) {
			var settings = new XmlWriterSettings();
			settings.Encoding = new System.Text.UTF8Encoding();
			XmlWriter writer = XmlWriter.Create(outputFileName, settings);
			xml.WriteTo(writer);
			writer.Close();
		}

		/// <summary>
		/// Reparses the package's result text on every call rather than using the cached parser,
		/// then lets the exporter shape it to the detail flags.
		/// </summary>
		public void Export(string outputFileName, ResultExporterDetailLevel details) {
			XElement resultXml = XElement.Parse(m_ResultPackage.Result);

			XElement fullXml = m_ResultExporter.Export(resultXml, details);

			WriteOutXml(fullXml, outputFileName);
		}

		public void ExportPdf(string outputFileName) {
			XElement resultXml = XElement.Parse(m_ResultPackage.Result);
			// First throws if no info entry is named usersetting_systeminfo. A value of "0" sends
			// an empty System_Info element instead of the package's system info; any other value
			// uses the package's system info.
			XElement info = resultXml.Element("application_info").Elements("info")
				.First(a => "usersetting_systeminfo".Equals(a.Element("name").Value));
			if (!"0".Equals(info.Element("value").Value)) {
				ExportPdf(outputFileName, resultXml, m_ResultPackage.SystemInfoXml);
			} else {
				AddGlobalLogMessage("No system info present");
				XElement emptySystemInfo = new XElement("System_Info");
				ExportPdf(outputFileName, resultXml, emptySystemInfo);
			}
		}

		/// <summary>
		/// The export service renders the result and system info as a zipped HTML bundle. The
		/// bundle is extracted to a scratch folder, and an external converter turns its index.html
		/// into the PDF. The folder is deleted in finally, whether or not conversion succeeded.
		/// </summary>
		private void ExportPdf(string outputFileName, XElement result, XElement systemInfo) {
			ExportService service = new ExportServiceImpl(Product.PCMARK_8);
			var rpFactory = new ResultPackageFactoryImpl();
			ResultPackageAsModels pkg = rpFactory.getPackage(
                systemInfo.ToString(),
                result.ToString(),
                Product.PCMARK_8);
			byte[] exported = service.exportAsHtml(
                ImmutableList.of(pkg),
			    BenchmarkResultConfig.HTML_DEFAULTS);

			using (var memoryStream = new MemoryStream(exported)) {
				// Uses the machine-level TEMP variable, not the per-user one, so the scratch
				// folder is shared across users; the random name keeps concurrent exports from
				// colliding. Where there is no machine-level variable (not Windows), the user's
				// temporary folder is used.
				string tempDir = Path.Combine(Environment.GetEnvironmentVariable("temp", EnvironmentVariableTarget.Machine) ?? Path.GetTempPath(), Path.GetRandomFileName());
				Directory.CreateDirectory(tempDir);
				try {
					// The archive reads straight from the in-memory bytes, which stay open for the
					// whole using block.
					var archive = new ZipArchive(memoryStream);
					archive.ExtractToDirectory(tempDir);

					Process p = new Process();
					p.StartInfo = new ProcessStartInfo() {
						// Named without ".exe", which Windows adds, so other systems find it on the PATH;
						// newer converters load the page's linked assets only with local file access.
						FileName = "wkhtmltopdf", Arguments = "--enable-local-file-access \"" + Path.Combine(tempDir, "index.html") + "\" \"" + outputFileName + "\"",
						RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false, CreateNoWindow = true
					};
					p.Start();
					// Both redirected streams are drained asynchronously, so heavy output on either
					// cannot fill its pipe before WaitForExit returns.
					p.BeginOutputReadLine();
					p.BeginErrorReadLine();
					p.WaitForExit();
					// The exit code is the only success check; the converter's output lines are
					// read but not kept.
					if (p.ExitCode != 0) {
						throw new SystemException("failed to produce pdf file.");
					}
				}
				finally {
					Directory.Delete(tempDir, true);
				}
			}
		}

		/// <summary>
		/// The name passes through PathManager.UniquifyFileName with an xml argument, and the
		/// returned name is the file written.
		/// </summary>
		public string ExportUnique(string outputFileName, ResultExporterDetailLevel details) {
			outputFileName = PathManager.UniquifyFileName(outputFileName, "xml");
			Export(outputFileName, details);
			return outputFileName;
		}

		/// <summary>
		/// Same as ExportUnique but with a pdf argument and the PDF export path.
		/// </summary>
		public string ExportUniquePdf(string outputFileName) {
			outputFileName = PathManager.UniquifyFileName(outputFileName, "pdf");
			ExportPdf(outputFileName);
			return outputFileName;
		}

		/// <summary>
		/// Uses one fixed name in the temp folder, so each call overwrites the previous temporary
		/// export.
		/// </summary>
		public string ExportTemporary(ResultExporterDetailLevel details) {
			string outputFileName = Path.Combine(PathManager.BaseTempPath(), "PCMark_8_result.xml");
			Export(outputFileName, details);
			return outputFileName;
		}

		public bool ExportPdfFiles(IEnumerable<string> resultFiles, string exportFile) {
			return ExportFiles(resultFiles, exportFile, ExportFormat.PDF, DefaultResultExporterDetailLevel);
		}

		public bool ExportXmlFiles(IEnumerable<string> resultFiles, string exportFile, ResultExporterDetailLevel details) {
			return ExportFiles(resultFiles, exportFile, ExportFormat.XML, details);
		}

		/// <summary>
		/// Each resultFiles entry is a directory plus a file-name pattern; an entry without a
		/// directory is searched in DefaultSavePath, and every match is loaded. Index i of
		/// resultExportList lines up with systemInfoList[i]. Returns false when nothing matched or
		/// when the multi-result PDF check fails, and true otherwise, even when some PDFs failed.
		/// Any other exception is reported and gives false.
		/// </summary>
		private bool ExportFiles(IEnumerable<string> resultFiles, string exportFile, ExportFormat format, ResultExporterDetailLevel details) {
			try {
				List<XElement> resultExportList = new List<XElement>();
				List<XElement> systemInfoList = new List<XElement>();
				Dictionary<XElement, string> xmlOutputNames = new Dictionary<XElement, string>();
				foreach (string filename in resultFiles) {
					string savePath = Path.GetDirectoryName(filename);
					if (savePath == "")
						savePath = Options.DefaultSavePath;
					string loadFileName = Path.GetFileName(filename);
					// GetFiles matches the pattern within that one directory; a missing directory
					// throws and ends the export through the outer catch.
					string[] files = Directory.GetFiles(savePath, loadFileName);
					// One package serves every match; its Result and SystemInfoXml are read right
					// after each Load, before the next file loads.
					var loaderResultPackage = m_BenchmarkUtilityFactory.CreateResultPackage();
					foreach (string file in files) {
						loaderResultPackage.Load(file);
						XElement element = XElement.Parse(loaderResultPackage.Result);
						resultExportList.Add(element);
						XElement info = element.Element("application_info").Elements("info")
							.First(a => "usersetting_systeminfo".Equals(a.Element("name").Value));
						if (!"0".Equals(info.Element("value").Value)) {
							systemInfoList.Add(loaderResultPackage.SystemInfoXml);
						} else {
							AddGlobalLogMessage("No system info present");
							XElement emptySystemInfo = new XElement("System_Info");
							systemInfoList.Add(emptySystemInfo);
						}
						// Keyed by element reference, since XElement keeps reference equality, so
						// two identical files still get separate entries that point to their own
						// source paths.
						xmlOutputNames[element] = file;
					}
				}

				string outputDirectory = Path.GetDirectoryName(exportFile);
				// A bare export name is placed in DefaultSavePath.
				if (outputDirectory == "") {
					exportFile = Path.Combine(Options.DefaultSavePath, Path.GetFileName(exportFile));
				}

				if (resultExportList.Count != 0) {
					switch (format) {
						case ExportFormat.XML:
							exportFile = PathManager.EnsureExtension(exportFile, "xml");
							XElement fullXml = m_ResultExporter.Export(resultExportList, xmlOutputNames, details);
							WriteOutXml(fullXml, exportFile);
							break;

						// With one result, exportFile is the PDF path itself unless it names an
						// existing directory, in which case the PDF goes inside it. With several
						// results, exportFile must be a directory, created if missing; an existing
						// file there ends the export with an error.
						case ExportFormat.PDF:
							bool noDirectory = false;
							if (resultExportList.Count == 1) {
								if (!Directory.Exists(exportFile)) {
									noDirectory = true;
								}
							} else {
								if (File.Exists(exportFile)) {
									SimpleErrorHandler.Instance.Handle(new GeneralError(
										this, MessageCodeEnum.ResultXmlExportFailed,
										"Failed to export result files",
										"Exporting multiple result files into single PDF is not supported."));
									return false;
								} else if (!Directory.Exists(exportFile)) {
									Directory.CreateDirectory(exportFile);
								}
							}

							int failedToExportCount = 0;
							for (int i = 0; i < resultExportList.Count; ++i) {
								string combinedPathForResult = exportFile;
								if (!noDirectory) {
									// Inside a directory, each PDF is named after its source file,
									// with the pdf extension applied by EnsureExtension.
									combinedPathForResult = Path.Combine(exportFile, Path.GetFileName(PathManager.EnsureExtension(xmlOutputNames[resultExportList[i]], "pdf")));
								}
								try {
									// The path is made absolute before it is handed to the
									// converter as a command-line argument.
									ExportPdf(Path.GetFullPath(combinedPathForResult), resultExportList[i], systemInfoList[i]);
								} catch (Exception e) {
									Console.WriteLine("Problem while exporting PDF: " + e.Message);
									++failedToExportCount;
								}
							}
							if (failedToExportCount > 0) {
								string message =
									"Export failed for " + failedToExportCount + " results of " +
									resultExportList.Count + ". Did you have hardware information in result files?";
								SimpleErrorHandler.Instance.Handle(new GeneralError(this,
									MessageCodeEnum.ResultXmlExportFailed, "Failed to export result files", message));
							}
							break;
					}
					return resultExportList.Count > 0;
				}
			} catch (Exception e) {
				SimpleErrorHandler.Instance.Handle(new GeneralError(this,
					MessageCodeEnum.ResultXmlExportFailed, "Failed to export result files.", e));
				return false;
			}
			return false;
		}

		/// <summary>
		/// Always returns true; errors from the export propagate to the caller.
		/// </summary>
		public bool View(ResultExporterDetailLevel details) {
			string fileName = ExportTemporary(details);
			OpenFileShellExecute(fileName);
			return true;
		}

		/// <summary>
		/// Opens the file or URL with the shell's associated handler; any exception is discarded,
		/// so a missing handler just shows nothing.
		/// </summary>
		public void OpenFileShellExecute(string fileName) {
			try {
				new Process {StartInfo = {UseShellExecute = true, FileName = fileName}}.Start();
			} catch (Exception) {
			}
		}

		/// <summary>
		/// The result is reserialized through WriteOutXml, while the system info bytes are written
		/// unchanged.
		/// </summary>
		public void ViewRawResult() {
			string tempPath = Path.Combine(PathManager.BaseTempPath(), "PCMark_8_raw_result.xml");
			XElement rawResultXml = XElement.Parse(m_ResultPackage.Result);
			WriteOutXml(rawResultXml, tempPath);
			OpenFileShellExecute(tempPath);
		}

		public void ViewRawSystemInfo() {
			string tempPath = Path.Combine(PathManager.BaseTempPath(), "PCMark_8_raw_systeminfo.xml");
			File.WriteAllBytes(tempPath, m_ResultPackage.SystemInfoData);
			OpenFileShellExecute(tempPath);
		}

		/// <summary>
		/// Wraps SubmitThrowError and turns any exception into a reported validation error and a
		/// false result.
		/// </summary>
		public bool Submit(OnlineInstructions onlineInstructions) {
			try {
				SubmitThrowError(onlineInstructions);
				return true;
			} catch (Exception e) {
				SimpleErrorHandler.Instance.Handle(new OnlineValidationError(this,
					MessageCodeEnum.OnlineValidationFailed, "Online validation failed", e, onlineInstructions));
				return false;
			}
		}

		/// <summary>
		/// Resets the URL and error, then looks up the run's GUID on the server chosen in the
		/// options. A known run yields a landing URL and is only viewed, never reposted. An unknown
		/// run with Validate off stops here. Otherwise the result is posted to the server in the
		/// instructions, and on failure the error is reported and thrown.
		/// </summary>
		public void SubmitThrowError(OnlineInstructions onlineInstructions) {
			ViewResultOnlineUrl = null;
			ClearOnlineValidationError();
			m_ResultPackage.Server = Options.Server;

			AttemptLoadingBenchmarkRunJsonByGuid(onlineInstructions);
			if (ViewResultOnlineUrl != null) {
				ViewResultOnline(onlineInstructions);
				return;
			} else if (!onlineInstructions.Validate) {
				return;
			}

			m_ResultPackage.Server = onlineInstructions.ServerChoice;
			m_ResultPackage.HideResult = onlineInstructions.HideResult;
			m_ResultPackage.Post();

			// Polls every 10 ms with no timeout, so this waits as long as the post takes.
			while (m_ResultPackage.IsPosting) {
				Thread.Sleep(10);
			}

			if (!m_ResultPackage.GetPostSuccess()) {
				string responseUrl = m_ResultPackage.GetPostResponseUrl();
				// When the server returned a response URL, it is attached to the reported error.
				if (responseUrl != null && responseUrl != "") {
					HandleOnlineValidationError(new OnlineValidationError(
						this, MessageCodeEnum.OnlineValidationFailed,
						"Posting result to www.benchresults.example failed", m_ResultPackage.GetPostError(), new Uri(responseUrl),
						onlineInstructions));
				} else {
					HandleOnlineValidationError(new OnlineValidationError(
						this, MessageCodeEnum.OnlineValidationFailed,
						"Posting result to www.benchresults.example failed", m_ResultPackage.GetPostError(), onlineInstructions));
				}
				throw new Exception("Posting result to www.benchresults.example failed: " + m_ResultPackage.GetPostError());
			} else {
				// Repeats the lookup against the server just posted to, which refreshes
				// BenchmarkRunJson; the landing URL it sets is then replaced by the post's
				// response URL.
				AttemptLoadingBenchmarkRunJsonByGuid(onlineInstructions);
				ViewResultOnlineUrl = m_ResultPackage.GetPostResponseUrl();
				ViewResultOnline(onlineInstructions);
			}
		}

		/// <summary>
		/// Opens the URL only when ViewOnline is set and the URL is absolute http or https; null or
		/// other schemes do nothing.
		/// </summary>
		private void ViewResultOnline(OnlineInstructions onlineInstructions) {
			if (onlineInstructions.ViewOnline) {
				Uri uri;
				if (Uri.TryCreate(ViewResultOnlineUrl, UriKind.Absolute, out uri) &&
					(uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)) {
					OpenFileShellExecute(uri.AbsoluteUri);
				}
			}
		}

		/// <summary>
		/// Loads each match into the controller's own package, replacing the current result, and
		/// submits it. Submit reports its own errors, so a failure does not stop the loop. An empty
		/// landing URL skips the rest of that pattern's matches. Afterward the controller holds the
		/// last file loaded.
		/// </summary>
		public IEnumerable<string> SubmitSaved(IEnumerable<string> resultFiles, OnlineInstructions onlineInstructions) {
			var viewUrls = new List<string>();

			m_ResultPackage.Server = Options.Server;

			foreach (string filename in resultFiles) {
				string savePath = Path.GetDirectoryName(filename);
				if (savePath == "")
					savePath = Options.DefaultSavePath;
				string loadFileName = Path.GetFileName(filename);
				string[] files = Directory.GetFiles(savePath, loadFileName);
				foreach (string file in files) {
					LoadResult(file);
					Submit(onlineInstructions);

					while (IsPosting) {
						Thread.Sleep(100);
					}

					if (ViewResultOnlineUrl == null || ViewResultOnlineUrl == "")
						break;
					viewUrls.Add(ViewResultOnlineUrl);
				}
			}
			return viewUrls;
		}

		public bool IsPosting {
			get { return m_ResultPackage.IsPosting; }
		}

		public void ClearTempFiles() {
			try {
				PathManager.ClearTemp();
			} catch (Exception e) {
				SimpleErrorHandler.Instance.Handle(new GeneralError(this,
					MessageCodeEnum.ClearingTempFilesFailed, "Failed to clear temporary files.", e));
			}
		}

		/// <summary>
		/// The finalizer writes into the package, so the parser is dropped and the next access
		/// reads the finalized XML.
		/// </summary>
		public void FinalizeResult() {
			ResultFinalizer.FinalizeResult(this, m_Planner, m_ResultPackage);
			m_ResultParser = null;
		}

		/// <summary>
		/// Clears the previous JSON and URL, then requests the run by GUID from the host of the
		/// package's current server. ResultGuid throws before any request if the run id is missing.
		/// A 200 response is parsed, and a 404 means the run is unknown and is not an error. Other
		/// HTTP statuses are reported and thrown, and other network failures are reported and
		/// rethrown.
		/// </summary>
		private void AttemptLoadingBenchmarkRunJsonByGuid(OnlineInstructions onlineInstructions) {
			BenchmarkRunJson = null;
			ViewResultOnlineUrl = null;

			// The host of the server the package is set to, as the constructor's SetUrl lines choose it.
			string url = (m_ResultPackage.Server == ServerChoice.Development ? "http://dev.benchresults.example" :
				m_ResultPackage.Server == ServerChoice.Localhost ? "http://localhost" : "http://www.benchresults.example") +
				"/proxycon/api/v0001/pcm8/benchmarkRun?resultUuid=" + ResultGuid.ToString();
			// HttpWebRequest throws a WebException for non-success statuses, so those normally
			// reach the catch below rather than the else branch.
			HttpWebRequest req = (HttpWebRequest) WebRequest.Create(url);

			try {
				using (var response = (HttpWebResponse) req.GetResponse()) {
					if (response.StatusCode == HttpStatusCode.OK) {
						HandleBmRunJsonOkResponse(response);
					} else {
						HandleBmRunJsonProtocolError(response, onlineInstructions);
					}
				}
			} catch (WebException e) {
				if (e.Status == WebExceptionStatus.ProtocolError) {
					HandleBmRunJsonProtocolError((HttpWebResponse) e.Response, onlineInstructions);
				} else {
					HandleOnlineValidationError(new OnlineValidationError(this,
						MessageCodeEnum.ConnectionToMinotecComFailed,
						"Connecting to www.benchresults.example failed. Are you connected to network?",
						e.ToString(), onlineInstructions));
					throw e;
				}
			}
		}

		private void HandleOnlineValidationError(OnlineValidationError error) {
			LastOnlineValidationError = error;
			SimpleErrorHandler.Instance.Handle(error);
		}

		private void ClearOnlineValidationError() {
			SimpleErrorHandler.Instance.ClearErrors(ErrorTopic.OnlineValidation);
			LastOnlineValidationError = null;
		}

		/// <summary>
		/// Parses the body as a JSON object and reads landingUri dynamically; an empty string is
		/// turned into null so the caller's null test treats it as no URL.
		/// </summary>
		private void HandleBmRunJsonOkResponse(HttpWebResponse response) {
			var reader = new StreamReader(response.GetResponseStream());
			string responseString = reader.ReadToEnd();
			BenchmarkRunJson = JObject.Parse(responseString);
			ViewResultOnlineUrl = ((dynamic) BenchmarkRunJson).landingUri;
			if (ViewResultOnlineUrl != null && ViewResultOnlineUrl.Length == 0)
				ViewResultOnlineUrl = null;
		}

		/// <summary>
		/// A 404 leaves BenchmarkRunJson null without an error, so submission goes on to post. Any
		/// other status is reported and thrown, which ends the submission.
		/// </summary>
		private void HandleBmRunJsonProtocolError(HttpWebResponse response, OnlineInstructions onlineInstructions) {
			if (response.StatusCode == HttpStatusCode.NotFound) {
				BenchmarkRunJson = null;
			} else {
				HandleOnlineValidationError(new OnlineValidationError(this,
					MessageCodeEnum.OnlineValidationFailed,
					"Connecting to www.benchresults.example failed. Please try again later. ",
					response.StatusCode + " " + response.StatusDescription, onlineInstructions));
				throw new Exception("Connecting to www.benchresults.example failed");
			}
		}

		/// <summary>
		/// Adds a timed entry to the current run log.
		/// </summary>
		private void AddGlobalLogMessage(string message) {
			Log.AddTimedEntry(message);
		}

		/// <summary>
		/// Builds instructions from the options: the server and ViewOnline come from Options, and
		/// HideResult is on when the license is upgraded; Validate keeps its default.
		/// </summary>
		public OnlineInstructions OnlineInstructionsFromOptions => new OnlineInstructions {ServerChoice = Options.Server, HideResult = m_LicenseManager.IsLicenseUpgraded(), ViewOnline = Options.AutoSubmit};
	}
}
