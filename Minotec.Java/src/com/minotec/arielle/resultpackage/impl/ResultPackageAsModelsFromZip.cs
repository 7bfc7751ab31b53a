/*
 * Presents a zipped result package in two forms: as raw bytes and documents, and as parsed models.
 * Raw requests pass straight to the supplied files and xmls delegates. The benchmark run state is
 * parsed from the main XML on first request, after the quirks mode, if there is one, has patched
 * that document. The system info model is also parsed on first request and falls back to an empty
 * model when parsing fails. Both parsed models stay in fields until evictCaches clears them
 * together with the delegates' caches. The monitoring-data model is supplied at construction and
 * kept as given.
 */
using com.minotec.arielle.model;
using com.minotec.arielle.model.device;
using com.minotec.arielle.model.si;
using com.minotec.arielle.model.systeminfoservermark;
using com.minotec.arielle.model.types;
using com.minotec.arielle.quirks;
using com.minotec.arielle.serialization;
using com.minotec.arielle.util;
using com.google.common.collect;
using com.google.common.io;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using org.slf4j;
using org.w3c.dom;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.resultpackage.impl
{
	[Implements(new string[]
	{
		"com.minotec.arielle.resultpackage.ResultPackageAsModels",
		"com.minotec.arielle.resultpackage.ResultPackageAsRawXml",
		"com.minotec.arielle.resultpackage.ResultPackageAsRawFiles"
	})]
	public class ResultPackageAsModelsFromZip : Object, ResultPackageAsModels, BaseResultPackage, ResultPackageAsRawXml, ResultPackageAsRawFiles
	{
		// Written for the build: callers invoke this to make sure the class is initialised before use;
		// the method itself is missing from the sources.
		public static void ClassInitializer()
		{
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Logger log;

		// Source of the parsed documents and of the source id returned by getSourceId.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ResultPackageAsRawXml xmls;

		// Source of the raw byte arrays and the original stream. toString uses this delegate's
		// source id, not the one from xmls.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ResultPackageAsRawFiles files;

		// May be null, in which case the run state is parsed from the document without any quirk
		// patching.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private QuirksMode quirksMode;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private SystemInfoXmlSerializer systemInfoSerializer;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private SystemInfoSerializer mobileSystemInfoSerializer;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private SystemInfoSerializer servermarkSystemInfoSerializer;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ResultSerializer resultSerializer;

		// Filled on the first getBenchmarkRunState call and reset to null by evictCaches.
		private BenchmarkRunState bmRunModel;

		// Filled on the first getSystemInfoModel call, with either the parsed model or the empty
		// fallback. Reset by evictCaches.
		private SystemInfoXmlModel systemInfo;

		// Set only in the constructor. evictCaches does not clear it.
		[Signature("Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;>;")]
		private ImmutableMap rawMonitoringDataModel;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(190)]
		public virtual Document getSystemInfoXml()
		{
			return xmls.getSystemInfoXml();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(134)]
		public virtual string getSourceId()
		{
			return xmls.getSourceId();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/minotec/arielle/resultpackage/ResultPackageAsRawFiles;Lcom/minotec/arielle/resultpackage/ResultPackageAsRawXml;Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;>;Lcom/minotec/arielle/quirks/QuirksMode;Lcom/minotec/arielle/serialization/SystemInfoXmlSerializer;Lcom/minotec/arielle/serialization/SystemInfoSerializer;Lcom/minotec/arielle/serialization/SystemInfoSerializer;Lcom/minotec/arielle/serialization/ResultSerializer;)V")]
		[LineNumberTable(new byte[]
		{
			159, 186, 104, 103, 103, 104, 104, 104,
			104, 103, 104
		})]
		public ResultPackageAsModelsFromZip(ResultPackageAsRawFiles rawFiles, ResultPackageAsRawXml xmls, ImmutableMap rawMonitoringDataModel, QuirksMode quirksMode, SystemInfoXmlSerializer systemInfoSerializer, SystemInfoSerializer mobileSystemInfoSerializer, SystemInfoSerializer servermarkSystemInfoSerializer, ResultSerializer resultSerializer)
		{
			// None of the arguments are checked. Only quirksMode is tested for null later.
			files = rawFiles;
			this.xmls = xmls;
			this.quirksMode = quirksMode;
			this.systemInfoSerializer = systemInfoSerializer;
			this.mobileSystemInfoSerializer = mobileSystemInfoSerializer;
			this.resultSerializer = resultSerializer;
			this.rawMonitoringDataModel = rawMonitoringDataModel;
			this.servermarkSystemInfoSerializer = servermarkSystemInfoSerializer;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(57)]
		public virtual InputStream getOriginalStream()
		{
			return files.getOriginalStream();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			15, 140, 139, 191, 10, 2, 97, 223,
			21, 104, 171
		})]
		public virtual SystemInfoXmlModel getSystemInfoModel()
		{
			// The document is fetched on every call, even when a cached model is returned.
			Document systemInfoXml = xmls.getSystemInfoXml();
			if (systemInfo == null)
			{
				try
				{
					// If parsing throws, the field stays null and the empty fallback below is used
					// instead.
					systemInfo = systemInfoSerializer.deserializeDocument(systemInfoXml);
				}
				catch (global::System.Exception ex)
				{
					Exception exception = ByteCodeHelper.MapException<Exception>(ex, ByteCodeHelper.MapFlags.None);
					if (exception == null)
					{
						// Only failures that map to a Java Exception are absorbed. Anything else
						// is rethrown to the caller.
						throw;
					}
					log.warn("Invalid SystemInfo XML found!\n" + getSourceId() + "\nContinuing with only result data.", exception);
				}
			}
			if (systemInfo == null)
			{
				// The empty model is cached like a parsed one, so a failed parse is not retried
				// until evictCaches runs. Callers never get null from this method.
				systemInfo = SystemInfoXmlModel.EmptyInfo;
			}
			return systemInfo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			34, 108
		})]
		public virtual MobileSystemInfo getMobileSystemInfo()
		{
			byte[] mobileSystemInfoBytes = files.getMobileSystemInfoBytes();
			// Mobile system info is not cached: the bytes are fetched and parsed again on every
			// call.
			return mobileSystemInfoSerializer.deserialize(mobileSystemInfoBytes);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			40, 140, 98, 100, 130, 118
		})]
		public virtual SystemInfoServermark getServermarkSystemInfo()
		{
			byte[] servermarkSystemInfoBytes = files.getServermarkSystemInfoBytes();
			SystemInfoServermark result;
			// A zero-length byte array means the package has no servermark info, so null is
			// returned instead of parsing. Any non-empty content is parsed as JSON.
			if (servermarkSystemInfoBytes.Length == 0)
			{
				result = null;
			}
			else
			{
				SystemInfoServermark systemInfoServermark = (SystemInfoServermark)JsonUtil.deserialize(ikvm.@internal.ClassLiteral<SystemInfoServermark>.Value, ByteSource.wrap(servermarkSystemInfoBytes));
				result = systemInfoServermark;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			53, 104, 140, 136, 183, 178
		})]
		public virtual BenchmarkRunState getBenchmarkRunState()
		{
			if (bmRunModel == null)
			{
				Document arielleXml = xmls.getArielleXml();
				// The quirks patch the fetched document in place before the serializer reads it.
				// The product comes from xmls because the run state does not exist yet at this
				// point.
				if (quirksMode != null)
				{
					quirksMode.handleQuirks(arielleXml, xmls.getProduct());
				}
				// The result is cached, so the quirks and deserialization run once per cache fill.
				// After evictCaches they run again on the document the delegate supplies next.
				bmRunModel = resultSerializer.deserializeDocument(arielleXml);
			}
			return bmRunModel;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(119)]
		public virtual Product getProduct()
		{
			// Reads the product from the benchmark run state, deserializing it first if it is
			// not cached yet or was cleared by evictCaches.
			return getBenchmarkRunState().getProduct();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			75, 103, 135, 107, 109
		})]
		public virtual void evictCaches()
		{
			// Both parsed models and both delegates' caches are cleared together, so the next
			// model request reparses from fresh data. The monitoring-data model is kept.
			bmRunModel = null;
			systemInfo = null;
			xmls.evictCaches();
			files.evictCaches();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(139)]
		public virtual byte[] getSystemInfoXmlBytes()
		{
			return files.getSystemInfoXmlBytes();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(144)]
		public virtual byte[] getArielleXmlBytes()
		{
			return files.getArielleXmlBytes();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(149)]
		public virtual byte[] getMobileSystemInfoBytes()
		{
			return files.getMobileSystemInfoBytes();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(154)]
		public virtual byte[] getServermarkSystemInfoBytes()
		{
			return files.getServermarkSystemInfoBytes();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(159)]
		public virtual byte[] getMonitoringData()
		{
			return files.getMonitoringData();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(164)]
		public virtual byte[] getMonitoringDataSpecificFile(string fileToOpen)
		{
			return files.getMonitoringDataSpecificFile(fileToOpen);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(170)]
		public virtual byte[] getRawMonitoringData()
		{
			return files.getRawMonitoringData();
		}

		[Signature("()Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;>;")]
		public virtual ImmutableMap getRawMonitoringDataModel()
		{
			// Returns the map supplied at construction, unchanged and without parsing.
			return rawMonitoringDataModel;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(180)]
		public virtual byte[] getHashBytes()
		{
			return files.getHashBytes();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(185)]
		public virtual byte[] getLogFilesBytes()
		{
			return files.getLogFilesBytes();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(195)]
		public virtual Document getArielleXml()
		{
			return xmls.getArielleXml();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(200)]
		public override string toString()
		{
			// Uses the files delegate's source id, whereas getSourceId reads it from xmls.
			return new StringBuilder().append("Result file ").append(files.getSourceId()).toString();
		}

		public virtual ResultPackageAsRawFiles getFiles()
		{
			// Returns the delegate itself, so calls made on it go around this wrapper's cached
			// models.
			return files;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(29)]
		static ResultPackageAsModelsFromZip()
		{
			// This logger reports the fallback when system info parsing fails.
			ResultPackageAsModelsFromZip.log = LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<ResultPackageAsModelsFromZip>.Value);
		}
	}
}
