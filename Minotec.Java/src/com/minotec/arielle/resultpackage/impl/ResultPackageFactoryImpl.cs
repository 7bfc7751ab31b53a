/*
 * Builds model result packages from the result XML and its system-info data, given either as
 * strings or as bytes. Each public overload parses the XML into DOM documents and hands them to
 * one private routine. That routine first applies quirk handling to the result document, then
 * deserializes the three system-info forms, and finally deserializes the result itself. All
 * serializers and the quirk handler are static, so every factory instance shares them once the
 * static constructor has set them up.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using com.minotec.arielle.model;
using com.minotec.arielle.model.device;
using com.minotec.arielle.model.si;
using com.minotec.arielle.model.systeminfoservermark;
using com.minotec.arielle.model.testdb;
using com.minotec.arielle.model.types;
using com.minotec.arielle.quirks;
using com.minotec.arielle.quirks.impl;
using com.minotec.arielle.serialization;
using com.minotec.arielle.serialization.json.impl;
using com.minotec.arielle.serialization.xml.impl;
using com.minotec.arielle.util;
using ikvm.@internal;
using java.lang;
using org.slf4j;
using org.w3c.dom;

#pragma warning disable 1591

namespace com.minotec.arielle.resultpackage.impl
{
	[Implements(new string[] {"com.minotec.arielle.resultpackage.ResultPackageFactory"})]
	public class ResultPackageFactoryImpl : java.lang.Object, ResultPackageFactory
	{
		// The static fields are set once in the static constructor and shared by all instances.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Logger log;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static SystemInfoXmlSerializer systemInfoSerializer;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static SystemInfoSerializer mobileSystemInfoSerializer;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static SystemInfoSerializer servermarkSystemInfoSerializer;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static ResultSerializer resultSerializer;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static QuirksMode quirksMode;

		// Its body is empty, but referencing any static member runs the static constructor first,
		// so calling it forces the shared serializers to be created up front.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void EnsureInitialized()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(29)]
		public ResultPackageFactoryImpl()
		{
		}

		// Quirk handling runs first because it works on resultXml before the result is
		// deserialized from it. If a system-info form fails with SerializationException, only a
		// warning is logged and that part stays null in the package. A failure while reading the
		// result itself is not caught and reaches the caller.
		[LineNumberTable(new byte[] { 26, 173, 130, 183, 2, 97, 143, 130, 183, 2, 97, 143, 130, 184, 2, 97, 175, 172 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private ResultPackageAsModels getResultPackageAsModels(Document resultXml, Document siXml, byte[] mobileSystemInfoData, byte[] servermarkSystemInfoData, Product product, string sourceId)
		{
			quirksMode.handleQuirks(resultXml, product);
			SystemInfoXmlModel SystemInfo = null;
			try
			{
				SystemInfo = systemInfoSerializer.deserializeDocument(siXml);
			}
			catch (SerializationException)
			{
				log.warn("Invalid SystemInfo XML found! Continuing export with only result data.");
			}
			MobileSystemInfo MobileSystemInfo = null;
			try
			{
				MobileSystemInfo = mobileSystemInfoSerializer.deserialize(mobileSystemInfoData);
			}
			catch (SerializationException)
			{
				log.warn("Invalid Mobile SystemInfo json found! Continuing export with only result data.");
			}
			SystemInfoServermark ServermarkSystemInfo = null;
			try
			{
				ServermarkSystemInfo = servermarkSystemInfoSerializer.deserializeServermarkSysteminfo(servermarkSystemInfoData);
			}
			catch (SerializationException)
			{
				log.warn("Invalid Mobile SystemInfo json found! Continuing export with only result data.");
			}
			BenchmarkRunState BenchmarkRunState = resultSerializer.deserializeDocument(resultXml);
			return new SimpleResultPackageAsModels(BenchmarkRunState, SystemInfo, MobileSystemInfo, ServermarkSystemInfo, sourceId);
		}

		// Deprecated string form. Both strings are parsed to documents, and then it behaves like
		// the byte-array overload.
		[Obsolete]
		[LineNumberTable(new byte[] { 2, 103, 104 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Deprecated]
		public virtual ResultPackageAsModels getPackage(string siXml, byte[] mobileSystemInfoData, byte[] servermarkSystemInfoData, string resultXml, Product product, string sourceId)
		{
			Document siDocument = XmlUtil.stringToDocument(siXml);
			Document resultDocument = XmlUtil.stringToDocument(resultXml);
			return getResultPackageAsModels(resultDocument, siDocument, mobileSystemInfoData, servermarkSystemInfoData, product, sourceId);
		}

		// Both XML arrays are parsed before any quirk handling. The mobile and server system-info
		// bytes go through unparsed to their own serializers.
		[LineNumberTable(new byte[] { 9, 103, 104 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ResultPackageAsModels getPackage(byte[] siXml, byte[] mobileSystemInfoData, byte[] servermarkSystemInfoData, byte[] resultXml, Product product, string sourceId)
		{
			Document siDocument = XmlUtil.byteArrayToDocument(siXml);
			Document resultDocument = XmlUtil.byteArrayToDocument(resultXml);
			return getResultPackageAsModels(resultDocument, siDocument, mobileSystemInfoData, servermarkSystemInfoData, product, sourceId);
		}

		// Loads all benchmark test definitions before parsing. Mobile and server system-info data
		// and the source id are all passed as null.
		[LineNumberTable(new byte[] { 17, 101, 103, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[Deprecated]
		public virtual ResultPackageAsModels getPackage(string siXml, string resultXml, Product product)
		{
			TestDb.loadAllBenchmarkTests();
			Document siDocument = XmlUtil.stringToDocument(siXml);
			Document resultDocument = XmlUtil.stringToDocument(resultXml);
			return getResultPackageAsModels(resultDocument, siDocument, null, null, product, null);
		}

		// Mobile and server system info each get their own SystemInfoSerializerImpl instance even
		// though they share one type. Each is read through a different method: deserialize for
		// mobile, deserializeServermarkSysteminfo for the server data.
		[LineNumberTable(new byte[] { 159, 173, 143, 106, 106, 106, 106 })]
		static ResultPackageFactoryImpl()
		{
			log = LoggerFactory.getLogger(ClassLiteral<ResultPackageFactoryImpl>.Value);
			systemInfoSerializer = new SystemInfoXmlSerializerImpl();
			mobileSystemInfoSerializer = new SystemInfoSerializerImpl();
			servermarkSystemInfoSerializer = new SystemInfoSerializerImpl();
			resultSerializer = new JavaxDomResultXmlSerializerImpl();
			quirksMode = new QuirksModeImpl();
		}
	}
}

#pragma warning restore 1591
