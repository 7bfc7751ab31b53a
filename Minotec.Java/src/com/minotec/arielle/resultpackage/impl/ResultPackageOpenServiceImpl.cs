/*
 * Opens a zipped result package from a byte source at one of three levels: raw files, raw XML
 * built over those files, or full models built from both. The full path goes from openZip to
 * openZipAsRawFiles, wraps the raw files in a raw-XML view, then calls getModels. getModels first
 * collects monitoring series, from JSON if that parses and otherwise from CSV, and hands them to
 * the models package. The models package also gets the static serializers and the instance's
 * quirks mode. The static serializers and default quirks mode are created once and shared by every
 * instance, while the quirks mode used can be changed per instance.
 */
using System;
using com.minotec.arielle.resultpackage.impl;
using com.minotec.arielle.model.types;
using com.google.common.io;
using com.minotec.arielle.serialization.xml.impl;
using com.minotec.arielle.serialization.json.impl;
using com.minotec.arielle.serialization;
using com.minotec.arielle.quirks.impl;
using com.fasterxml.jackson.databind;
using com.fasterxml.jackson.core.type;
using org.slf4j;
using com.minotec.arielle.util;
using com.minotec.arielle.monitoring;
using com.google.common.collect;

namespace com.minotec.arielle.resultpackage.impl {
	using java.lang;
	
	using System = global::System;

	/// <summary>
	/// Each public open method starts over from the given bytes, so separate calls on one instance
	/// share only the static serializers and the current quirks-mode setting.
	/// </summary>
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "com.minotec.arielle.resultpackage.ResultPackageOpenService" })]
	public class ResultPackageOpenServiceImpl : object, global::com.minotec.arielle.resultpackage.ResultPackageOpenService {
		
		public static void InitializeStatics() {
		}
		
		private static global::org.slf4j.Logger log;
		// The four serializers below are created once in the static constructor and passed
		// unchanged into every models package that getModels builds.
		private static global::com.minotec.arielle.serialization.SystemInfoXmlSerializer systemInfoSerializer;
		private static global::com.minotec.arielle.serialization.SystemInfoSerializer mobileSystemInfoSerializer;
		private static global::com.minotec.arielle.serialization.SystemInfoSerializer servermarkSystemInfoSerializer;
		private static global::com.minotec.arielle.serialization.ResultSerializer resultSerializer;
		// Shared default quirks mode, which the constructor copies into each new instance.
		private static global::com.minotec.arielle.quirks.QuirksMode quirksMode;
		
		// Quirks mode for this instance, read by getModels at the time of each call, so a
		// setUsedQuirksMode call affects only packages opened after it.
		private global::com.minotec.arielle.quirks.QuirksMode usedQuirksMode;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 174, 232, 71 })]
		public ResultPackageOpenServiceImpl() {
			this.usedQuirksMode = quirksMode;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(54)]
		public virtual global::com.minotec.arielle.resultpackage.impl.ResultPackageAsRawFilesFromZip openZipAsRawFiles(global::com.google.common.io.ByteSource zipFileBytes, string sourceId) {
			com.minotec.arielle.resultpackage.impl.ResultPackageAsRawFilesFromZip.ClassInitializer();
			// This overload has no product argument, so the raw files are always tagged as
			// UnknownProduct.
			return new global::com.minotec.arielle.resultpackage.impl.ResultPackageAsRawFilesFromZip(zipFileBytes, com.minotec.arielle.model.types.Product.UnknownProduct, sourceId);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 45, 104 })]
		private global::com.minotec.arielle.resultpackage.impl.ResultPackageAsModelsFromZip getModels(global::com.minotec.arielle.resultpackage.ResultPackageAsRawFiles rawFiles, global::com.minotec.arielle.resultpackage.ResultPackageAsRawXml rawXml) {
			// This can be null when neither the JSON nor the CSV monitoring data could be read,
			// and the models package is still built in that case.
			global::com.google.common.collect.ImmutableMap rawMonitoringData = this.getRawMonitoringData(rawFiles);
			global::com.minotec.arielle.resultpackage.impl.ResultPackageAsModelsFromZip.ClassInitializer();
			return new global::com.minotec.arielle.resultpackage.impl.ResultPackageAsModelsFromZip(rawFiles, rawXml, rawMonitoringData, this.usedQuirksMode, systemInfoSerializer, mobileSystemInfoSerializer, servermarkSystemInfoSerializer, resultSerializer);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Obsolete]
		[global::IKVM.Attributes.LineNumberTableAttribute(81)]
		[global::java.lang.DeprecatedAttribute]
		public virtual global::com.minotec.arielle.resultpackage.impl.ResultPackageAsRawFilesFromZip openZipAsRawFiles(global::com.google.common.io.ByteSource zipFileBytes, global::com.minotec.arielle.model.types.Product product, string sourceId) {
			return new global::com.minotec.arielle.resultpackage.impl.ResultPackageAsRawFilesFromZip(zipFileBytes, product, sourceId);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/minotec/arielle/resultpackage/ResultPackageAsRawFiles;)Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;>;")]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 50, 104, 99, 136 })]
		private global::com.google.common.collect.ImmutableMap getRawMonitoringData(global::com.minotec.arielle.resultpackage.ResultPackageAsRawFiles rawFiles) {
			// JSON is tried first, and CSV is read only when the JSON step returns null, either
			// because parsing failed or because the content deserialized to null.
			global::com.google.common.collect.ImmutableMap result = this.getRawMonitoringDataFromJson(rawFiles);
			if (object.ReferenceEquals(result, null)) {
				result = this.getRawMonitoringDataFromCsv(rawFiles);
			}
			return result;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/minotec/arielle/resultpackage/ResultPackageAsRawFiles;)Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;>;")]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 58, 130, 135, 191, 15, 2, 97, 144 })]
		private global::com.google.common.collect.ImmutableMap getRawMonitoringDataFromJson(global::com.minotec.arielle.resultpackage.ResultPackageAsRawFiles rawFiles) {
			global::com.google.common.collect.ImmutableMap result = null;
			try {
				// The type reference gives the JSON mapper the generic target type, a map from
				// string to an immutable list of doubles, which a plain class argument could not
				// express.
				RawMonitoringDataTypeReference typeRef = new RawMonitoringDataTypeReference(this);
				result = (global::com.google.common.collect.ImmutableMap)global::com.minotec.arielle.util.JsonUtil.getCommonCommonMapper().readValue(rawFiles.getRawMonitoringData(), (global::com.fasterxml.jackson.core.type.TypeReference)typeRef);
			}
			catch (global::System.Exception exception) {
				// Exceptions that do not map to java.lang.Exception are rethrown, and only mapped
				// ones are logged and swallowed.
				global::java.lang.Exception e = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exception, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if (e == null)
					throw;
				// This is logged only at trace level and null is returned, so a failed JSON read
				// quietly leads to the CSV fallback.
				log.trace("Failed to deserialize raw monitoring data json", (global::System.Exception)e);
			}
			return result;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/minotec/arielle/resultpackage/ResultPackageAsRawFiles;)Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;>;")]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 71, 134, 135, 103, 127, 38, 243, 70, 107, 108, 171, 103, 139, 110, 159, 18, 108, 105, 215, 31, 4, 225, 58, 235, 74, 133, 135, 127, 5, 127, 1, 130, 127, 8, 98, 113 })]
		private global::com.google.common.collect.ImmutableMap getRawMonitoringDataFromCsv(global::com.minotec.arielle.resultpackage.ResultPackageAsRawFiles rawFiles) {
			try {
				// The series are keyed by basename, so the output map's entry order follows
				// HashMap iteration rather than the order of the source series.
				global::java.util.Map seriesListMap = (global::java.util.Map)new global::java.util.HashMap();
				byte[] monitoringRawData = rawFiles.getMonitoringData();
				// Every failure from here on ends in the catch below, including one from
				// getMonitoringData or fromRawData, and makes the whole method return null.
				global::com.minotec.arielle.monitoring.MonitoringData monitoringData = global::com.minotec.arielle.monitoring.MonitoringData.fromRawData(monitoringRawData);
				global::java.util.Iterator seriesMapIter = (global::java.util.Iterator)monitoringData.getSeriesMap().entrySet().iterator();
				while (seriesMapIter.hasNext()) {
					global::java.util.Map.Entry seriesEntry = (global::java.util.Map.Entry)seriesMapIter.next();
					string seriesKey = ((global::com.minotec.arielle.monitoring.SeriesKey)seriesEntry.getKey()).getName();
					// Example: if the separator character sits at index 3 of a key, the basename
					// is the first 4 characters with the separator included, and a key without it
					// is used whole.
					int lastColonIndex = global::java.lang.String.instancehelper_lastIndexOf(seriesKey, 58);
					string seriesBasename = 0 <= lastColonIndex ? global::java.lang.String.instancehelper_substring(seriesKey, 0, lastColonIndex + 1) : seriesKey;
					global::com.google.common.collect.ImmutableList.Builder series = (global::com.google.common.collect.ImmutableList.Builder)seriesListMap.get((object)seriesBasename);
					// A later entry with the same basename appends to the earlier builder, so all
					// series read for that basename are kept in the result.
					if (series == null) {
						series = global::com.google.common.collect.ImmutableList.builder();
						seriesListMap.put((object)seriesBasename, (object)series);
					}
					global::com.minotec.arielle.monitoring.Series srcSeries = (global::com.minotec.arielle.monitoring.Series)seriesEntry.getValue();
					// Each value is read on its own, so one bad cell does not end the series, and
					// NaN results are dropped as well. The built list can therefore be shorter
					// than the source series, and its positions no longer match source indices.
					for (int i = 0; i < srcSeries.size(); i++) {
						try {
							double val = (double)srcSeries.getDoubleValue(i);
							if (!global::java.lang.Double.isNaN(val)) {
								series.add((object)global::java.lang.Double.valueOf(val));
							}
						}
						catch (global::java.lang.NumberFormatException) {
							// values that are not numbers are skipped
						}
					}
				}
				// Keys come from a HashMap and so are unique, which means the immutable map
				// builder is never given a duplicate key.
				global::com.google.common.collect.ImmutableMap.Builder monitoring = global::com.google.common.collect.ImmutableMap.builder();
				global::java.util.Iterator seriesListMapIter = (global::java.util.Iterator)((global::java.util.Set)seriesListMap.entrySet()).iterator();
				while (seriesListMapIter.hasNext()) {
					global::java.util.Map.Entry entry = (global::java.util.Map.Entry)seriesListMapIter.next();
					monitoring.put((object)entry.getKey(), (object)((global::com.google.common.collect.ImmutableList.Builder)entry.getValue()).build());
				}
				return monitoring.build();
			}
			catch (global::System.Exception exception) {
				global::java.lang.Exception e = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exception, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if (e == null)
					throw;
				// This is logged at error level, unlike the JSON failure, and returns null, so
				// getMonitoringData ends up null.
				log.error("Failed to parse monitoring data csv", (global::System.Exception)e);
				return null;
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 185, 105, 103 })]
		public virtual global::com.minotec.arielle.resultpackage.impl.ResultPackageAsModelsFromZip openZip(global::com.google.common.io.ByteSource zipFileBytes, string sourceId) {
			// The raw files get UnknownProduct here, and the raw-XML view is built without a
			// product.
			global::com.minotec.arielle.resultpackage.impl.ResultPackageAsRawFilesFromZip rawFiles = this.openZipAsRawFiles(zipFileBytes, sourceId);
			com.minotec.arielle.resultpackage.impl.ResultPackageAsRawXmlFromFiles rawXml = new global::com.minotec.arielle.resultpackage.impl.ResultPackageAsRawXmlFromFiles((global::com.minotec.arielle.resultpackage.ResultPackageAsRawFiles)rawFiles);
			return this.getModels(rawFiles, (global::com.minotec.arielle.resultpackage.ResultPackageAsRawXml)rawXml);
		}
		
		// This replaces the default copied in by the constructor. It has no effect on packages
		// already opened.
		public virtual void setUsedQuirksMode(global::com.minotec.arielle.quirks.QuirksMode usedQuirksMode) {
			this.usedQuirksMode = usedQuirksMode;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 9, 105 })]
		public virtual global::com.minotec.arielle.resultpackage.impl.ResultPackageAsRawXmlFromFiles openZipAsRawXml(global::com.google.common.io.ByteSource zipFileBytes, string sourceId) {
			// This follows the same first two steps as openZip but stops before monitoring data
			// and models are built.
			com.minotec.arielle.resultpackage.impl.ResultPackageAsRawFilesFromZip rawFiles = this.openZipAsRawFiles(zipFileBytes, sourceId);
			return new global::com.minotec.arielle.resultpackage.impl.ResultPackageAsRawXmlFromFiles((global::com.minotec.arielle.resultpackage.ResultPackageAsRawFiles)rawFiles);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Obsolete]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 19, 106, 104 })]
		public virtual global::com.minotec.arielle.resultpackage.impl.ResultPackageAsModelsFromZip openZip(global::com.google.common.io.ByteSource zipFileBytes, global::com.minotec.arielle.model.types.Product product, string sourceId) {
			com.minotec.arielle.resultpackage.impl.ResultPackageAsRawFilesFromZip rawFiles = this.openZipAsRawFiles(zipFileBytes, product, sourceId);
			// In this deprecated path the product reaches both the raw files and the raw-XML view.
			com.minotec.arielle.resultpackage.impl.ResultPackageAsRawXmlFromFiles rawXml = new global::com.minotec.arielle.resultpackage.impl.ResultPackageAsRawXmlFromFiles((global::com.minotec.arielle.resultpackage.ResultPackageAsRawFiles)rawFiles, product);
			return this.getModels(rawFiles, (global::com.minotec.arielle.resultpackage.ResultPackageAsRawXml)rawXml);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Obsolete]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 40, 106 })]
		public virtual global::com.minotec.arielle.resultpackage.impl.ResultPackageAsRawXmlFromFiles openZipAsRawXml(global::com.google.common.io.ByteSource zipFileBytes, global::com.minotec.arielle.model.types.Product product, string sourceId) {
			// The product goes only to the raw files here, and the raw-XML view is built with the
			// single-argument constructor.
			com.minotec.arielle.resultpackage.impl.ResultPackageAsRawFilesFromZip rawFiles = this.openZipAsRawFiles(zipFileBytes, product, sourceId);
			return new global::com.minotec.arielle.resultpackage.impl.ResultPackageAsRawXmlFromFiles((global::com.minotec.arielle.resultpackage.ResultPackageAsRawFiles)rawFiles);
		}
		
		// This runs once, before the first use of the class, so all instances and calls share
		// these objects.
		static ResultPackageOpenServiceImpl() {
			log = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<ResultPackageOpenServiceImpl>.Value);
			systemInfoSerializer = new global::com.minotec.arielle.serialization.xml.impl.SystemInfoXmlSerializerImpl();
			mobileSystemInfoSerializer = new global::com.minotec.arielle.serialization.json.impl.SystemInfoSerializerImpl();
			// This is a separate instance of the same JSON serializer type as the mobile one, so
			// the two fields never refer to the same object.
			servermarkSystemInfoSerializer = new global::com.minotec.arielle.serialization.json.impl.SystemInfoSerializerImpl();
			resultSerializer = new global::com.minotec.arielle.serialization.xml.impl.JavaxDomResultXmlSerializerImpl();
			quirksMode = new global::com.minotec.arielle.quirks.impl.QuirksModeImpl();
		}
	}
}
