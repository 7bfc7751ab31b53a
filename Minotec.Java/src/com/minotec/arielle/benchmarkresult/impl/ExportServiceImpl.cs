/*
 * Turns benchmark result packages into downloadable reports, either as a ZIP of HTML pages or as
 * XML rows for spreadsheet use. Every export first passes through getExportModels. It extracts one
 * result model per package and records per-package failures in the instance's errors map, which
 * getErrors reads after the call. The HTML path renders each model into a copy of the bundled
 * index.html template and zips the pages with the support files. The XML path first splits each
 * model into one copy per pass, then flattens each copy through the XML JSON mapper into key/value
 * rows. The static constructor must run first: it sets up the logger, the factory, the score table
 * and both JSON mappers that later calls use.
 */
using System;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind;
using com.minotec.arielle.benchmarkresult;
using com.minotec.arielle.benchmarkresult.impl;
using com.minotec.arielle.model;
using com.minotec.arielle.model.testdb;
using com.minotec.arielle.model.types;
using com.minotec.arielle.resultpackage;
using com.minotec.arielle.resultpackage.impl;
using com.minotec.arielle.util;
using com.google.common.@base;
using com.google.common.collect;
using com.google.common.io;
using IKVM.Runtime;
using ikvm.@internal;
using java.io;
using java.lang;
using java.util;
using java.util.zip;
using org.slf4j;
using org.w3c.dom;
namespace com.minotec.arielle.benchmarkresult.impl
{
	public partial class ExportServiceImpl : global::java.lang.Object, ExportService
	{
		private static global::org.slf4j.Logger log;
		private static global::com.minotec.arielle.resultpackage.ResultPackageFactory resultPackageFactory;
		private static global::com.google.common.collect.ImmutableMap.Builder builder;
		/// <summary>
		/// Built from the static builder in each constructor, so every instance holds the same
		/// overall-score to subscore-list table.
		/// </summary>
		internal global::com.google.common.collect.ImmutableMap SCORES_SUBSCORES;
		/// <summary>
		/// Shared by all instances; created once in the static constructor and used by
		/// getExportModels for every package.
		/// </summary>
		private static BenchmarkResultService BENCHMARK_RESULT_SERVICE;
		[Obsolete]
		private global::com.minotec.arielle.model.types.Product product;
		/// <summary>
		/// Keyed by the package object whose extraction failed, valued by the logged message. Each
		/// getExportModels call replaces it, so it reflects only the latest export.
		/// </summary>
		private global::com.google.common.collect.ImmutableMap errors;

		public static void DoNothing()
		{
		}

		public virtual byte[] exportAsHtml(global::com.google.common.collect.ImmutableList resultPackages, global::com.minotec.arielle.benchmarkresult.impl.BenchmarkResultConfig config)
		{
			// A null config falls back to the HTML default. The XML path in exportAsMaps falls
			// back to a different default instead.
			if (config == null)
			{
				config = global::com.minotec.arielle.benchmarkresult.impl.BenchmarkResultConfig.HtmlDefaultConfig;
			}
			global::com.google.common.collect.ImmutableList exportModels = getExportModels(resultPackages, config);
			return exportAsHtmlZip(exportModels);
		}

		/// <summary>
		/// Returns one result per input package, in input order, even when extraction fails.
		/// Callers can therefore match outputs to inputs by position.
		/// </summary>
		public virtual global::com.google.common.collect.ImmutableList getExportModels(global::com.google.common.collect.ImmutableList resultPackages, global::com.minotec.arielle.benchmarkresult.impl.BenchmarkResultConfig config)
		{
			global::com.google.common.collect.ImmutableList.Builder builder = new global::com.google.common.collect.ImmutableList.Builder();
			global::com.google.common.collect.ImmutableMap.Builder builder2 = new global::com.google.common.collect.ImmutableMap.Builder();
			global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator = resultPackages.iterator();
			while (((global::java.util.Iterator)(object)unmodifiableIterator).hasNext())
			{
				global::com.minotec.arielle.resultpackage.ResultPackageAsModels resultPackageAsModels = (global::com.minotec.arielle.resultpackage.ResultPackageAsModels)(object)((global::java.util.Iterator)(object)unmodifiableIterator).next();
				object benchmarkResult;
				try
				{
					global::com.google.common.collect.ImmutableSet benchmarkTestFamilies = resultPackageAsModels.getBenchmarkRunState().getBenchmarkTestFamilies();
					// Loads the package's test families into the shared TestDb before extraction
					// runs against it.
					global::com.minotec.arielle.model.testdb.TestDb.LoadFamilies((global::java.util.Collection)(object)benchmarkTestFamilies);
					benchmarkResult = BENCHMARK_RESULT_SERVICE.extractBenchmarkResult(resultPackageAsModels, config);
					// Runs only when extraction succeeded; a throwing package skips this call.
					resultPackageAsModels.evictCaches();
				}
				catch (global::System.Exception thrown)
				{
					// Converts the caught exception to java.lang.Exception. A null result means it
					// is not an Exception (for example a Java Error), so it is rethrown rather
					// than turned into an error row.
					global::java.lang.Exception cause = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(thrown, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					if (cause == null)
					{
						throw;
					}
					// Example message: a package with source id "a.zip" and cause message "bad
					// xml" yields "Failed to export result file a.zip:bad xml".
					string text = new global::java.lang.StringBuilder().append("Failed to export result file ").append(resultPackageAsModels.getSourceId()).append(":").append(global::java.lang.Throwable.instancehelper_getMessage(cause)).toString();
					global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.log.error(text, cause);
					// A placeholder result carrying only the error text takes the failed package's
					// slot, so the HTML and XML outputs still get a row for it.
					BenchmarkResultImpl failedResult = new BenchmarkResultImpl();
					((BenchmarkResult)failedResult).setError(text);
					benchmarkResult = failedResult;
					// ImmutableMap.build rejects duplicate keys. If the same package object
					// appears twice and fails both times, building the map at the next step
					// throws.
					builder2.put((object)resultPackageAsModels, (object)text);
				}
				builder.add(benchmarkResult);
			}
			errors = builder2.build();
			return builder.build();
		}

		/// <summary>
		/// Wraps the checked IOException from building the ZIP in an unchecked RuntimeException, so
		/// public callers need not declare it.
		/// </summary>
		private byte[] exportAsHtmlZip(global::com.google.common.collect.ImmutableList globalResults)
		{
			try
			{
				return createReportZip(globalResults);
			}
			catch (global::java.io.IOException ex)
			{
				throw new global::java.lang.RuntimeException("Could not create the report ZIP!", ex);
			}
		}

		/// <summary>
		/// Splits each result into one row per pass before flattening. A result without usable pass
		/// indices stays a single row.
		/// </summary>
		private global::com.google.common.collect.ImmutableList exportAsMaps(global::com.google.common.collect.ImmutableList rp, global::com.minotec.arielle.benchmarkresult.impl.BenchmarkResultConfig switches)
		{
			if (switches == null)
			{
				switches = global::com.minotec.arielle.benchmarkresult.impl.BenchmarkResultConfig.AllTestsXmlConfig;
			}
			global::com.google.common.collect.ImmutableList exportModels = getExportModels(rp, switches);
			global::com.google.common.collect.ImmutableList.Builder builder = global::com.google.common.collect.ImmutableList.builder();
			global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator = exportModels.iterator();
			while (((global::java.util.Iterator)(object)unmodifiableIterator).hasNext())
			{
				BenchmarkResult benchmarkResult = (BenchmarkResult)(object)((global::java.util.Iterator)(object)unmodifiableIterator).next();
				global::java.util.LinkedHashSet linkedHashSet = new global::java.util.LinkedHashSet();
				global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator2 = benchmarkResult.getScores().keySet().iterator();
				while (((global::java.util.Iterator)(object)unmodifiableIterator2).hasNext())
				{
					global::com.minotec.arielle.model.PassResultTypeKey passResultTypeKey = (global::com.minotec.arielle.model.PassResultTypeKey)(object)((global::java.util.Iterator)(object)unmodifiableIterator2).next();
					// In Excel-friendly mode, score keys with pass index -1 are not given a row of
					// their own. Other modes keep -1 as a pass.
					if (switches.isExcelFriendly() && passResultTypeKey.getPassIndex() == -1)
					{
						continue;
					}
					((global::java.util.Set)linkedHashSet).add((object)global::java.lang.Integer.valueOf(passResultTypeKey.getPassIndex()));
				}
				// Example: pass indices -1, 0 and 1 with Excel-friendly mode produce copies for
				// passes 0 and 1. Scores keyed only by -1 leave the set empty, so the whole result
				// is kept as one row.
				if (((global::java.util.Collection)linkedHashSet).isEmpty())
				{
					builder.add((object)benchmarkResult);
				}
				else
				{
					// The LinkedHashSet keeps first-seen order, and the immutable copy keeps that
					// order, so pass copies appear in the order their keys were met.
					global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator3 = global::com.google.common.collect.ImmutableSet.copyOf((global::java.util.Collection)linkedHashSet).iterator();
					while (((global::java.util.Iterator)(object)unmodifiableIterator3).hasNext())
					{
						global::java.lang.Integer integer = (global::java.lang.Integer)(object)((global::java.util.Iterator)(object)unmodifiableIterator3).next();
						builder.add((object)benchmarkResult.copyWithOnlyPass(integer.intValue()));
					}
				}
			}
			return convertExportModelsToMaps(builder.build());
		}

		/// <summary>
		/// Builds a benchmark/results/result tree: one result element per row map, each entry
		/// becoming a child element.
		/// </summary>
		private byte[] exportMapsToXml(global::com.google.common.collect.ImmutableList results)
		{
			global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.log.trace(new global::java.lang.StringBuilder().append("Exporting ").append(results.size()).append(" rows to XML.").toString());
			global::org.w3c.dom.Document document = global::com.minotec.arielle.util.XmlUtil.newDocument();
			global::org.w3c.dom.Element element = global::com.minotec.arielle.util.XmlUtil.addElement(document, "benchmark");
			global::org.w3c.dom.Element element2 = global::com.minotec.arielle.util.XmlUtil.addElement(element, "results");
			global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator = results.iterator();
			while (((global::java.util.Iterator)(object)unmodifiableIterator).hasNext())
			{
				global::com.google.common.collect.ImmutableMap immutableMap = (global::com.google.common.collect.ImmutableMap)(object)((global::java.util.Iterator)(object)unmodifiableIterator).next();
				global::org.w3c.dom.Element element3 = global::com.minotec.arielle.util.XmlUtil.addElement(element2, "result");
				// A row that fails to serialize still keeps its result element, but gets an
				// error_message child with the cause and the row data. Rows already added to that
				// element stay in place.
				try
				{
					addMap(element3, immutableMap);
				}
				catch (global::System.Exception thrown)
				{
					global::java.lang.Exception cause = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(thrown, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					if (cause == null)
					{
						throw;
					}
					global::org.w3c.dom.Element element4 = global::com.minotec.arielle.util.XmlUtil.addElement(element3, "error_message");
					string text = new global::java.lang.StringBuilder().append("Failed to export data:\n").append(global::java.lang.Throwable.instancehelper_getMessage(cause)).append("\ndata:\n").append((object)immutableMap).toString();
					global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.log.error(text, cause);
					((global::org.w3c.dom.Node)(object)element4).setTextContent(text);
				}
			}
			// With zero or one data row, an empty extra result element is appended. One row
			// therefore yields two result elements, and no rows yields one empty element.
			if (global::com.minotec.arielle.util.XmlUtil.getElementChildren(element2).size() <= 1)
			{
				global::org.w3c.dom.Element root = global::com.minotec.arielle.util.XmlUtil.addElement(element2, "result");
				global::com.minotec.arielle.util.XmlUtil.addComment(root, "Empty results element to give Excel a hint that there can be multiple result rows\nand element names should be treated as column labels.");
			}
			global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.log.trace("Generating XML.");
			return global::com.minotec.arielle.util.XmlUtil.documentToByteArray(document);
		}

		/// <summary>
		/// Each result becomes a flat map by serializing it to a JSON tree with the XML mapper and
		/// flattening that tree. The map keys are FlatKey objects, which addMap converts to element
		/// names.
		/// </summary>
		private global::com.google.common.collect.ImmutableList convertExportModelsToMaps(global::com.google.common.collect.ImmutableList unpivotedGlobalResults)
		{
			global::com.google.common.collect.ImmutableList.Builder builder = new global::com.google.common.collect.ImmutableList.Builder();
			global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator = unpivotedGlobalResults.iterator();
			while (((global::java.util.Iterator)(object)unmodifiableIterator).hasNext())
			{
				BenchmarkResult benchmarkResult = (BenchmarkResult)(object)((global::java.util.Iterator)(object)unmodifiableIterator).next();
				global::com.google.common.collect.ImmutableMap immutableMap;
				try
				{
					global::com.google.common.collect.ImmutableMap.Builder builder2 = global::com.google.common.collect.ImmutableMap.builder();
					builder2.put((object)"name", (object)benchmarkResult.getName());
					builder2.put((object)"description", (object)benchmarkResult.getDescription());
					global::java.util.Iterator iterator = benchmarkResult.getResultDetails().iterator();
					while (iterator.hasNext())
					{
						FormattedNameValue formattedNameValue = (FormattedNameValue)(object)iterator.next();
						builder2.put((object)formattedNameValue.getName(), (object)formattedNameValue.getValue());
					}
					global::com.fasterxml.jackson.databind.JsonNode jsonNode = global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.xmlJsonMapper.valueToTree((object)benchmarkResult);
					immutableMap = global::com.minotec.arielle.util.JsonFlattener.getMap(jsonNode);
				}
				catch (global::System.Exception thrown)
				{
					global::java.lang.Exception cause = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(thrown, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					if (cause == null)
					{
						throw;
					}
					string text = new global::java.lang.StringBuilder().append("Failed to export data:\n").append(global::java.lang.Throwable.instancehelper_getMessage(cause)).append("\ndata:\n").append((object)benchmarkResult).toString();
					global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.log.error(text, cause);
					// A failed result becomes a single-entry row keyed by error_message. It still
					// flows through addMap like any other row, so the XML row count stays equal to
					// the input count.
					immutableMap = global::com.google.common.collect.ImmutableMap.of((object)new global::com.minotec.arielle.util.FlatKey(global::com.google.common.collect.ImmutableList.of((object)"error_message")), (object)text);
				}
				builder.add((object)immutableMap);
			}
			return builder.build();
		}

		private void addMap(global::org.w3c.dom.Element xmlRow, global::com.google.common.collect.ImmutableMap row)
		{
			global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator = row.entrySet().iterator();
			while (((global::java.util.Iterator)(object)unmodifiableIterator).hasNext())
			{
				global::java.util.Map.Entry entry = (global::java.util.Map.Entry)(object)((global::java.util.Iterator)(object)unmodifiableIterator).next();
				// Keys starting with "Pcma" get a "result_" prefix, so "PcmaScore" becomes the
				// element "result_PcmaScore". Other keys are used as returned by getXmlKey.
				string text = ((global::com.minotec.arielle.util.FlatKey)(object)entry.getKey()).getXmlKey();
				if (global::java.lang.String.instancehelper_startsWith(text, "Pcma"))
				{
					text = new global::java.lang.StringBuilder().append("result_").append(text).toString();
				}
				global::org.w3c.dom.Element element = global::com.minotec.arielle.util.XmlUtil.addElement(xmlRow, text);
				// Values are written as their toString text, so a null value throws here and
				// exportMapsToXml turns it into an error_message element.
				global::com.minotec.arielle.util.XmlUtil.addText(element, global::java.lang.Object.instancehelper_toString(entry.getValue()));
			}
		}

		/// <summary>
		/// Pass splitting and flattening happen in exportAsMaps; this method only serializes the
		/// resulting rows to XML bytes.
		/// </summary>
		public virtual byte[] exportAsXml(global::com.google.common.collect.ImmutableList resultPackages, global::com.minotec.arielle.benchmarkresult.impl.BenchmarkResultConfig config)
		{
			global::com.google.common.collect.ImmutableList results = exportAsMaps(resultPackages, config);
			return exportMapsToXml(results);
		}

		private byte[] createReportZip(global::com.google.common.collect.ImmutableList globalResults)
		{
			// The ZIP is assembled wholly in memory; 16384 is only the initial buffer size, and
			// the buffer grows as entries are written.
			global::java.io.ByteArrayOutputStream byteArrayOutputStream = new global::java.io.ByteArrayOutputStream(16384);
			global::java.util.zip.ZipOutputStream zipOutputStream = new global::java.util.zip.ZipOutputStream((global::java.io.OutputStream)(object)byteArrayOutputStream);
			global::System.Exception primary = null;
			try
			{
				// Level 9 asks the deflater for maximum compression.
				zipOutputStream.setLevel(9);
				int num = 1;
				global::com.google.common.collect.UnmodifiableIterator unmodifiableIterator = globalResults.iterator();
				while (((global::java.util.Iterator)(object)unmodifiableIterator).hasNext())
				{
					BenchmarkResult benchmarkResult = (BenchmarkResult)(object)((global::java.util.Iterator)(object)unmodifiableIterator).next();
					byte[] exportHtml = getExportHtml(benchmarkResult);
					string text;
					// The first result is named index.html and later ones index_<n>.html, so three
					// results give index.html, index_2.html and index_3.html.
					if (num > 1)
					{
						text = global::java.lang.String.format(global::java.util.Locale.ROOT, "index_%s.html", new object[] { global::java.lang.Integer.valueOf(num) });
					}
					else
					{
						text = "index.html";
					}
					global::com.minotec.arielle.util.ZipUtil.writeEntry(zipOutputStream, text, global::com.google.common.io.ByteSource.wrap(exportHtml));
					num++;
				}
				// Support files are added after all pages. Each file's path serves both as the
				// resource path next to this class and as its entry name in the ZIP.
				unmodifiableIterator = ExportConstants.HTML_SUPPORT_FILE_PATHS.iterator();
				while (((global::java.util.Iterator)(object)unmodifiableIterator).hasNext())
				{
					string text2 = (string)(object)((global::java.util.Iterator)(object)unmodifiableIterator).next();
					global::com.google.common.io.ByteSource byteSource = global::com.minotec.arielle.util.ResourceUtil.getByteSource(global::ikvm.@internal.ClassLiteral<global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl>.Value, text2);
					global::com.minotec.arielle.util.ZipUtil.writeEntry(zipOutputStream, text2, byteSource);
				}
			}
			catch (global::System.Exception ex)
			{
				// The failure is remembered so the finally block can attach a close error to it as
				// suppressed. The original exception then still propagates.
				primary = ex;
				throw;
			}
			finally
			{
				if (primary != null)
				{
					try
					{
						zipOutputStream.close();
					}
					catch (global::System.Exception closeFailure)
					{
						global::java.lang.Throwable.instancehelper_addSuppressed(primary, closeFailure);
					}
				}
				else
				{
					// On success the stream is closed before the bytes are read. Closing finishes
					// the ZIP, so toByteArray sees the complete archive.
					zipOutputStream.close();
				}
			}
			return byteArrayOutputStream.toByteArray();
		}

		/// <summary>
		/// Each call re-reads the template and substitutes the result's pretty-printed JSON for
		/// every literal "${jsonData}" occurrence. The page is returned as UTF-8 bytes.
		/// </summary>
		internal static byte[] getExportHtml(BenchmarkResult exportResult)
		{
			string resourceUtf8String = global::com.minotec.arielle.util.ResourceUtil.getResourceUtf8String(global::ikvm.@internal.ClassLiteral<global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl>.Value, "index.html");
			string text = global::com.minotec.arielle.util.JsonUtil.serializeObjectToPrettyJsonString(global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.htmlJsonMapper, (object)exportResult);
			// The full JSON of each exported result is logged at info level.
			global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.log.info(text);
			return global::java.lang.String.instancehelper_getBytes(global::java.lang.String.instancehelper_replace(resourceUtf8String, "${jsonData}", text), global::com.google.common.@base.Charsets.UTF_8);
		}

		/// <summary>
		/// The default constructor uses UnknownProduct, which matters only for the legacy
		/// overloads. errors starts empty, so getErrors before any export returns an empty map.
		/// </summary>
		public ExportServiceImpl()
		{
			SCORES_SUBSCORES = builder.build();
			errors = global::com.google.common.collect.ImmutableMap.of();
			product = global::com.minotec.arielle.model.types.Product.UnknownProduct;
		}

		[Obsolete]
		public ExportServiceImpl(global::com.minotec.arielle.model.types.Product product)
		{
			SCORES_SUBSCORES = builder.build();
			errors = global::com.google.common.collect.ImmutableMap.of();
			this.product = product;
		}

		[Obsolete]
		public virtual byte[] exportAsHtml(string siXml, string mobileSiJson, string servermarkSiJson, string resultXml)
		{
			// Both JSON inputs are encoded as UTF-8 before packaging. The null config passed below
			// selects the HTML default config.
			global::com.minotec.arielle.resultpackage.ResultPackageAsModels result = global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.resultPackageFactory.getPackage(siXml, global::java.lang.String.instancehelper_getBytes(mobileSiJson, global::com.google.common.@base.Charsets.UTF_8), global::java.lang.String.instancehelper_getBytes(servermarkSiJson, global::com.google.common.@base.Charsets.UTF_8), resultXml, this.product, "legacy export api");
			return exportAsHtml(global::com.google.common.collect.ImmutableList.of((object)result), null);
		}

		[Obsolete]
		public virtual byte[] exportAsHtml(string siXml, string resultXml)
		{
			// Builds a package from the system-info and result XML only, then exports it like a
			// single-element list with the default HTML config.
			global::com.minotec.arielle.resultpackage.ResultPackageAsModels result = global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.resultPackageFactory.getPackage(siXml, resultXml, this.product);
			return exportAsHtml(global::com.google.common.collect.ImmutableList.of((object)result), null);
		}

		/// <summary>
		/// Returns failures from the most recent getExportModels call only, keyed by the failing
		/// package object.
		/// </summary>
		public virtual global::com.google.common.collect.ImmutableMap getErrors()
		{
			return errors;
		}

		/// <summary>
		/// Excel export produces exactly the same bytes as exportAsXml for the same inputs.
		/// </summary>
		public virtual byte[] exportAsExcel(global::com.google.common.collect.ImmutableList resultPackages, global::com.minotec.arielle.benchmarkresult.impl.BenchmarkResultConfig config)
		{
			return exportAsXml(resultPackages, config);
		}

		/// <summary>
		/// Runs before any instance exists, so the builder is filled before the constructors build
		/// SCORES_SUBSCORES from it.
		/// </summary>
		static ExportServiceImpl()
		{
			global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.log = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl>.Value);
			global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.resultPackageFactory = new global::com.minotec.arielle.resultpackage.impl.ResultPackageFactoryImpl();
			// Maps each overall score key to the ordered list of its subscore keys.
			global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.builder = global::com.google.common.collect.ImmutableMap.builder();
			((global::com.google.common.collect.ImmutableMap.Builder)global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.builder).put((object)"PCM10_ESSENTIALS_OVERALL_SCORE", (object)global::com.google.common.collect.ImmutableList.of((object)"PCM10_APPS_SCORE", (object)"PCM10_CHAT_SCORE", (object)"PCM10_WEB_SCORE"));
			((global::com.google.common.collect.ImmutableMap.Builder)global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.builder).put((object)"PCM10_GAMING_OVERALL_SCORE", (object)global::com.google.common.collect.ImmutableList.of((object)"FIRE_STRIKE_GRAPHICS_SCORE_P", (object)"FIRE_STRIKE_PHYSICS_SCORE_P", (object)"FIRE_STRIKE_COMBINED_SCORE_P"));
			((global::com.google.common.collect.ImmutableMap.Builder)global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.builder).put((object)"PCM10_PRODUCTIVITY_OVERALL_SCORE", (object)global::com.google.common.collect.ImmutableList.of((object)"PCM10_SPREADSHEET_SCORE", (object)"PCM10_WRITING_SCORE"));
			((global::com.google.common.collect.ImmutableMap.Builder)global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.builder).put((object)"PCM10_DCC_OVERALL_SCORE", (object)global::com.google.common.collect.ImmutableList.of((object)"PCM10_PHOTO_SCORE", (object)"PCM10_PROGRAPHICS_SCORE", (object)"PCM10_VIDEO_SCORE"));
			((global::com.google.common.collect.ImmutableMap.Builder)global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.builder).put((object)"PCM10_ESSENTIALS_OVERALL_SCORE_CUSTOM", (object)global::com.google.common.collect.ImmutableList.of((object)"PCM10_APPS_SCORE", (object)"PCM10_CHAT_SCORE", (object)"PCM10_WEB_SCORE"));
			((global::com.google.common.collect.ImmutableMap.Builder)global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.builder).put((object)"PCM10_GAMING_OVERALL_SCORE_CUSTOM", (object)global::com.google.common.collect.ImmutableList.of((object)"FIRE_STRIKE_GRAPHICS_SCORE_CUSTOM", (object)"FIRE_STRIKE_PHYSICS_SCORE_CUSTOM", (object)"FIRE_STRIKE_COMBINED_SCORE_CUSTOM"));
			((global::com.google.common.collect.ImmutableMap.Builder)global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.builder).put((object)"PCM10_PRODUCTIVITY_OVERALL_SCORE_CUSTOM", (object)global::com.google.common.collect.ImmutableList.of((object)"PCM10_SPREADSHEET_SCORE", (object)"PCM10_WRITING_SCORE"));
			((global::com.google.common.collect.ImmutableMap.Builder)global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.builder).put((object)"PCM10_DCC_OVERALL_SCORE_CUSTOM", (object)global::com.google.common.collect.ImmutableList.of((object)"PCM10_PHOTO_SCORE", (object)"PCM10_PROGRAPHICS_SCORE", (object)"PCM10_VIDEO_SCORE"));
			((global::com.google.common.collect.ImmutableMap.Builder)global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.builder).put((object)"SERVERMARK_SCORE", (object)global::com.google.common.collect.ImmutableList.of((object)"SERVERMARK_VDI_STANDARD_DEVIATION", (object)"SERVERMARK_VDI_MINIMUM_SCORE", (object)"SERVERMARK_VDI_AVERAGE_SCORE", (object)"SERVERMARK_VDI_MEDIAN_SCORE", (object)"SERVERMARK_VDI_90_PERCENT_OF_SCORES_WERE_ABOVE", (object)"SERVERMARK_VDI_MAXIMUM_SCORE"));
			((global::com.google.common.collect.ImmutableMap.Builder)global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.builder).put((object)"PCM10_BATTERYLIFE_PERFORMANCE", (object)global::com.google.common.collect.ImmutableList.of((object)""));
			// The HTML and XML paths each get their own mapper reference, and each is configured
			// with a different export module below.
			global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.htmlJsonMapper = global::com.minotec.arielle.util.JsonUtil.getCommonMapper();
			global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.xmlJsonMapper = global::com.minotec.arielle.util.JsonUtil.getCommonMapper();
			global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.BENCHMARK_RESULT_SERVICE = new BenchmarkResultServiceImpl();
			global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.htmlJsonMapper.registerModule(new HtmlExportJacksonModule());
			global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.xmlJsonMapper.registerModule(new XmlExportJacksonModule());
			// ALWAYS tells Jackson to serialize every property whatever its value, so null fields
			// still produce keys in the flattened XML rows.
			global::com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl.xmlJsonMapper.setSerializationInclusion(global::com.fasterxml.jackson.annotation.JsonInclude.Include.ALWAYS);
		}

		/// <summary>
		/// Collects CPU clock, GPU core clock and GPU memory clock values in three separate lists,
		/// appended in call order. The getters return the live lists, not copies.
		/// </summary>
		internal sealed class ClockData : global::java.lang.Object
		{
			private global::java.util.List cpuClocks;
			private global::java.util.List gpuCoreClocks;
			private global::java.util.List gpuMemoryClocks;

			internal ClockData()
			{
				cpuClocks = new global::java.util.ArrayList();
				gpuCoreClocks = new global::java.util.ArrayList();
				gpuMemoryClocks = new global::java.util.ArrayList();
			}

			public void addCpuClock(int hz)
			{
				cpuClocks.add((object)global::java.lang.Integer.valueOf(hz));
			}

			public void addGpuCoreClock(int hz)
			{
				gpuCoreClocks.add((object)global::java.lang.Integer.valueOf(hz));
			}

			public void addGpuMemoryClock(int hz)
			{
				gpuMemoryClocks.add((object)global::java.lang.Integer.valueOf(hz));
			}

			public global::java.util.List getCpuClocks()
			{
				return cpuClocks;
			}

			public global::java.util.List getGpuCoreClocks()
			{
				return gpuCoreClocks;
			}

			public global::java.util.List getGpuMemoryClocks()
			{
				return gpuMemoryClocks;
			}
		}
	}
}
