/*
 * Presents a raw-file result package as parsed DOM documents. The main result XML and the
 * system-info XML are parsed on first request and cached per instance, and the instance lock
 * serialises every method that touches those caches. The product is taken from the constructor or,
 * if that was null, read once from the result document. Evicting the caches drops both documents
 * and passes the eviction on to the raw files, so the next getter parses them again.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.minotec.arielle.model.types;
using com.minotec.arielle.util;
using ikvm.@internal;
using org.slf4j;
using org.w3c.dom;

#pragma warning disable 1591

namespace com.minotec.arielle.resultpackage.impl
{
	[Implements(new string[] {"com.minotec.arielle.resultpackage.ResultPackageAsRawXml"})]
	public class ResultPackageAsRawXmlFromFiles : java.lang.Object, ResultPackageAsRawXml, BaseResultPackage
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ResultPackageAsRawFiles rawFiles;

		// Both documents stay null until their getter first runs, and again after evictCaches.
		private Document systemInfoXml;

		private Document arielleXml;

		private Product product;

		private Logger log;

		[LineNumberTable(new byte[] { 159, 173, 232, 58, 240, 71, 103, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ResultPackageAsRawXmlFromFiles(ResultPackageAsRawFiles rawFiles, Product product)
		{
			log = LoggerFactory.getLogger(ClassLiteral<ResultPackageAsRawXmlFromFiles>.Value);
			this.rawFiles = rawFiles;
			this.product = product;
		}

		// The raw bytes are fetched on every call, but they are parsed only when no cached
		// document exists.
		[LineNumberTable(new byte[] { 9, 108, 104, 172 })]
		[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public virtual Document getArielleXml()
		{
			byte[] bytes = rawFiles.getArielleXmlBytes();
			if (arielleXml == null)
			{
				arielleXml = XmlUtil.byteArrayToDocument(bytes);
			}
			return arielleXml;
		}

		// With a null product, getProduct later works it out from the result XML.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 170, 106 })]
		public ResultPackageAsRawXmlFromFiles(ResultPackageAsRawFiles rawFiles) : this(rawFiles, null)
		{
		}

		// Never returns null. If the bytes are empty or fail to parse, the failure is logged only
		// at trace level, and a new document with just a System_Info root is cached and returned
		// instead.
		[LineNumberTable(new byte[] { 159, 180, 108, 205, 191, 2, 2, 97, 208, 136, 176 })]
		[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		public virtual Document getSystemInfoXml()
		{
			byte[] bytes = rawFiles.getSystemInfoXmlBytes();
			if (systemInfoXml == null && bytes.Length > 0)
			{
				try
				{
					systemInfoXml = XmlUtil.byteArrayToDocument(bytes);
				}
				catch (java.lang.Exception)
				{
					log.trace("Failed to load system info from result file");
				}
			}
			if (systemInfoXml == null)
			{
				systemInfoXml = XmlUtil.newDocument("System_Info");
			}
			return systemInfoXml;
		}

		// With no product given, a matching /benchmark/product element is parsed from its
		// short-name text. For example, `<product>X</product>` becomes
		// Product.parseShortName("X"). With no such element, the value is UnknownProduct. Either
		// way it is cached, and evictCaches does not reset it.
		[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 19, 104, 113, 99, 141, 177 })]
		public virtual Product getProduct()
		{
			if (product == null)
			{
				Element productElement = XmlUtil.findSingleOrNoElementXpath(getArielleXml(), "/benchmark/product");
				if (productElement == null)
				{
					product = Product.UnknownProduct;
				}
				else
				{
					product = Product.parseShortName(productElement.getTextContent());
				}
			}
			return product;
		}

		// Product is kept, since it comes from the constructor or the document's stable content.
		[LineNumberTable(new byte[] { 32, 103, 103, 109 })]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public virtual void evictCaches()
		{
			systemInfoXml = null;
			arielleXml = null;
			rawFiles.evictCaches();
		}

		// Delegates to the wrapped raw files; this class stores no id of its own.
		[LineNumberTable(89)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getSourceId()
		{
			return rawFiles.getSourceId();
		}
	}
}

#pragma warning restore 1591
