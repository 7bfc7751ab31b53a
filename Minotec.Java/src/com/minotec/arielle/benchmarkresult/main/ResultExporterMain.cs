/*
 * Command-line tool that reads result package zip files and writes one combined XML or HTML
 * report. The static main wraps the string array in an ImmutableList and calls the instance main.
 * The instance main parses options with commons-cli and resolves an optional product. It then
 * gathers input paths, expands directories through scanForFiles, opens each file with the package
 * open service, passes the list to the export service, logs any per-file errors that service
 * reports, and writes the bytes to --output. Parse failures and --help print usage and return,
 * while a bad product, stray arguments, missing files, unknown formats and write failures throw
 * RuntimeException.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.io;
using java.lang;
using java.util;
using com.google.common.@base;
using com.google.common.io;
using com.google.common.collect;
using com.minotec.arielle.model.types;
using com.minotec.arielle.benchmarkresult.impl;
using com.minotec.arielle.resultpackage;
using com.minotec.arielle.resultpackage.impl;
using org.apache.commons.cli;
using org.slf4j;

namespace com.minotec.arielle.benchmarkresult.main {
	
	
	/// <summary>
	/// The same export service instance does the export and is then asked for its errors, so both
	/// calls must use this field.
	/// </summary>
	public class ResultExporterMain : Object {
		
		internal Logger log;
		
		private ResultPackageOpenService packageOpenService;
		
		private ExportService exportService;
		
		[LineNumberTable(new byte[] {159, 172, 104, 144, 107})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ResultExporterMain() {
			log = LoggerFactory.getLogger(ClassLiteral<ResultExporterMain>.Value);
			
			packageOpenService = new ResultPackageOpenServiceImpl();
			
			exportService = new ExportServiceImpl();
		}
		
		[LineNumberTable(new byte[] {3, 167, 255, 28, 74, 226, 55, 98, 113, 106, 103, 97, 98, 114, 103, 161, 109, 103, 161, 131, 109, 109, 105, 105, 103, 223, 7, 135, 112, 119, 138, 106, 135, 159, 26, 98, 125, 47, 232, 69, 105, 111, 167, 136, 159, 22, 215, 191, 22, 2, 98, 191, 9, 167, 127, 1, 169, 100, 184, 184, 106, 133, 109, 205, 159, 63, 110, 118, 130, 110, 118, 130, 191, 7, 109, 109, 112, 127, 6, 119, 98, 112, 112, 112, 112, 112, 176, 132, 191, 9, 2, 98, 191, 9})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/google/common/collect/ImmutableList<Ljava/lang/String;>;)V")]
		public virtual void main(ImmutableList args) {
			
			// One Options object is used both for parsing and for every help printout below.
			Options options = this.getOptions();
			
			CommandLine line;
			try {
				
				CommandLineParser parser = new PosixParser();
				
				// Converts the list to String[] for commons-cli; the zero-length array only
				// supplies the element type.
				string[] args2 = (string[]) (object) ((ImmutableCollection) args).toArray((object[]) new string[0]);
				line = parser.parse(options, args2);
			}
			catch (MissingOptionException ex2) {
				MissingOptionException missingOptionEx = ByteCodeHelper.MapException<MissingOptionException>(ex2, ByteCodeHelper.MapFlags.NoRemapping);
				java.lang.System.@out.println(Throwable.instancehelper_getMessage(missingOptionEx));
				java.lang.System.@out.println();
				this.printHelp(options);
				return;
			}
			catch (ParseException ex4) {
				ParseException ex = ByteCodeHelper.MapException<ParseException>(ex4, ByteCodeHelper.MapFlags.NoRemapping);
				this.log.error("Parsing args", ex);
				this.printHelp(options);
				return;
			}
			
			// --help takes effect even when the other options are valid, and no file is touched.
			if (line.hasOption("help")) {
				
				this.printHelp(options);
				return;
			}
			
			// Stays null when --product is not given, which selects the openZip overload without a
			// product below.
			Product product = null;
			
			if (line.hasOption("product")) {
				
				string productShortName = line.getOptionValue("product");
				
				product = Product.parseShortName(productShortName);
				
				// A short name that Product.parseShortName does not recognise yields
				// UnknownProduct. Help is printed before the throw.
				if (product == Product.UnknownProduct) {
					
					this.printHelp(options);
					RuntimeException exception = new RuntimeException("Failed to parse product short name. " + productShortName);
					throw exception;
				}
			}
			
			ArrayList inputFiles = new ArrayList();
			
			// With --input exactly one path is used and any positional argument is an error.
			// Without it, each positional argument becomes a path, so "a.zip dir" gives two
			// entries.
			if (line.hasOption("input")) {
				
				File file = new File(line.getOptionValue("input"));
				inputFiles.add((object) file);
				if (line.getArgs().Length > 0) {
					
					this.printHelp(options);
					RuntimeException exception2 = new RuntimeException("Unrecognized arguments: " + Joiner.on(" ").join((object[]) line.getArgs()));
					throw exception2;
				}
			}
			else {
				
				string[] args3 = line.getArgs();
				string[] array = args3;
				int num = array.Length;
				for (int i = 0; i < num; i++) {
					string arg = array[i];
					inputFiles.add((object) new File(arg));
				}
			}
			
			// Only prints a notice and help; the steps below still run with an empty list.
			if (inputFiles.size() == 0) {
				java.lang.System.@out.println("No input files or folders were given.");
				
				this.printHelp(options);
			}
			
			// Afterwards the list holds only existing regular files, because directories are
			// replaced by their contents. The logged count is therefore files found, not arguments
			// given.
			this.scanForFiles(inputFiles);
			string str = "Processing " + inputFiles.size() + " files";
			
			Logger logger = this.log;
			logger.info(str);
			
			
			// --output is a required option, so a value is present once parsing has succeeded.
			File outputFile = new File(line.getOptionValue("output"));
			try {
				
				// Writes the bytes of "exporting" before any package is opened, so an unwritable
				// output path fails before any work is done. On success the file keeps this text
				// until the final write replaces it.
				Files.asByteSink(outputFile, new FileWriteMode[0]).write(java.lang.String.instancehelper_getBytes("exporting", Charsets.UTF_8));
			}
			catch (IOException ex6) {
				IOException e = ByteCodeHelper.MapException<IOException>(ex6, ByteCodeHelper.MapFlags.NoRemapping);
				string str2 = "Failed to write " + outputFile;
				
				RuntimeException ex8 = new RuntimeException(str2, e);
				throw ex8;
			}
			
			ImmutableList.Builder resultPackagesBuilder = new ImmutableList.Builder();
			
			// Packages are opened in the order scanForFiles left the files, and the builder keeps
			// that order.
			Iterator enumerator = inputFiles.iterator();
			while (enumerator.hasNext()) {
				File file2 = (File) enumerator.next();
				
				
				ByteSource bytes = Files.asByteSource(file2);
				
				ResultPackageAsModelsFromZip resultPackage;
				if (product == null) {
					
					resultPackage = this.packageOpenService.openZip(bytes, file2.getAbsolutePath());
				}
				else {
					
					resultPackage = this.packageOpenService.openZip(bytes, product, file2.getAbsolutePath());
				}
				resultPackagesBuilder.add((object) resultPackage);
			}
			
			
			// --format is required. Any value other than exactly "xml" or "html" (case-sensitive)
			// reaches the default branch and throws.
			string format = line.getOptionValue("format");
			bool includeUntyped = line.hasOption("export-untyped");
			
			byte[] fileBytes;
			switch (format) {
				case "xml": {
					// The export-untyped flag decides whether unknown scores are included in the
					// preset config handed to the exporter.
					BenchmarkResultConfig config = BenchmarkResultConfig.AllTestsXmlConfig.withUnknownScoresIncluded(includeUntyped);
					
					fileBytes = this.exportService.exportAsXml(resultPackagesBuilder.build(), config);
					break;
				}
				case "html": {
					BenchmarkResultConfig config = BenchmarkResultConfig.AllTestsHtmlConfig.withUnknownScoresIncluded(includeUntyped);
					
					fileBytes = this.exportService.exportAsHtml(resultPackagesBuilder.build(), config);
					break;
				}
				default: {
					RuntimeException exception3 = new RuntimeException("Unknown format " + format);
					throw exception3;
				}
			}
			
			// Errors recorded by the export service during the call above are read afterwards.
			// Each map value is logged on its own line, followed by the short names accepted by
			// --product.
			ImmutableMap imageTypeErrors = this.exportService.getErrors();
			
			if (imageTypeErrors.size() > 0) {
				
				Logger logger2 = this.log;
				logger2.info("Export failed for following files:");
				
				Iterator enumerator2 = imageTypeErrors.entrySet().iterator();
				while (enumerator2.hasNext()) {
					Map.Entry resultError = (Map.Entry) enumerator2.next();
					
					Logger logger3 = this.log;
					logger3.info("   * {}", resultError.getValue());
				}
				
				Logger logger4 = this.log;
				logger4.info("You can try to define the product (--product option) from the following list:");
				
				Logger logger5 = this.log;
				logger5.info("   * 3dm (3DMark)");
				
				Logger logger6 = this.log;
				logger6.info("   * 3dma (3DMark Android)");
				
				Logger logger7 = this.log;
				logger7.info("   * pcm8 (PCMark 8)");
				
				Logger logger8 = this.log;
				logger8.info("   * pcma (PCMark for Android)");
				
				Logger logger9 = this.log;
				logger9.info("eg. define the product by giving option such as --product pcm8");
			}
			
			// The export bytes replace the marker text. If the exporter returns null, the output
			// keeps "exporting".
			if (fileBytes != null) {
				try {
					
					Files.asByteSink(outputFile, new FileWriteMode[0]).write(fileBytes);
				}
				catch (IOException ex9) {
					IOException e2 = ByteCodeHelper.MapException<IOException>(ex9, ByteCodeHelper.MapFlags.NoRemapping);
					string str3 = "Failed to write " + outputFile;
					
					RuntimeException ex11 = new RuntimeException(str3, e2);
					throw ex11;
				}
			}
		}
		
		[LineNumberTable(new byte[] {159, 179, 102, 127, 5, 127, 20, 159, 26, 127, 26, 127, 3})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Options getOptions() {
			Options result = new Options();
			
			
			OptionBuilder.withLongOpt("help");
			OptionBuilder.withDescription("Print this help");
			result.addOption(OptionBuilder.create('h'));
			
			
			OptionBuilder.withLongOpt("product");
			OptionBuilder.withDescription("This is only required when opening some legacy result files. Product short name eg. pcm8, 3dm, 3dma, pcma may be needed to open some old broken result files.");
			OptionBuilder.hasArg();
			OptionBuilder.withType(ClassLiteral<java.lang.String>.Value);
			result.addOption(OptionBuilder.create());
			
			
			OptionBuilder.withLongOpt("format");
			OptionBuilder.withDescription("Format to output: xml or html");
			OptionBuilder.hasArg();
			OptionBuilder.isRequired();
			OptionBuilder.withType(ClassLiteral<java.lang.String>.Value);
			result.addOption(OptionBuilder.create());
			
			
			OptionBuilder.withLongOpt("output");
			OptionBuilder.withDescription("Where to write the output file");
			OptionBuilder.hasArg();
			OptionBuilder.isRequired();
			OptionBuilder.withType(ClassLiteral<java.lang.String>.Value);
			result.addOption(OptionBuilder.create());
			
			
			OptionBuilder.withLongOpt("export-untyped");
			OptionBuilder.withDescription("If defined, untyped measurements are exported in addition to normal measurements");
			result.addOption(OptionBuilder.create());
			
			
			return result;
		}
		
		[LineNumberTable(new byte[] {160, 88, 134, 103, 110})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void printHelp(Options options) {
			HelpFormatter hf = new HelpFormatter();
			hf.setOptionComparator(null);
			hf.printHelp("arielle-result-exporter [OPTIONS]... [INPUT]...\nExport Minotec result files into XML or HTML formats. Input can be result files or directories containing result files.\n", options);
		}
		
		[LineNumberTable(new byte[] {160, 64, 130, 108, 141, 104, 191, 21, 104, 104, 103, 99, 142, 130, 164, 101})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/ArrayList<Ljava/io/File;>;)V")]
		private void scanForFiles(ArrayList files) {
			
			
			// The index advances only past regular files. A directory at index i is removed and
			// its entries are inserted at i, so they are checked next and nested directories
			// expand the same way. For example, [a.zip, d] with d holding c.zip and b.zip becomes
			// [a.zip, b.zip, c.zip].
			for (int i = 0; i < files.size();) {
				File file = (File) files.get(i);
				// A missing path aborts the whole run, including entries found inside directories.
				if (!file.exists()) {
					string text = "File " + file.getAbsolutePath() + " does not exist.";
					RuntimeException exception = new RuntimeException(text);
					throw exception;
				}
				if (file.isDirectory()) {
					files.remove(i);
					// listFiles returns null when the directory cannot be read; the directory is
					// then dropped with nothing added, the same as an empty one.
					File[] fileArray = file.listFiles();
					if (fileArray != null) {
						// ImmutableSortedSet orders the entries by File's natural order, which
						// compares pathnames.
						files.addAll(i, (Collection) ImmutableSortedSet.copyOf((System.IComparable[]) fileArray));
					}
				}
				else {
					i++;
				}
			}
		}
		
		[LineNumberTable(new byte[] {159, 190, 114})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void main(string[] args) {
			
			// Process entry point: a new exporter with fresh services is made for each run.
			ResultExporterMain resultExporter = new ResultExporterMain();
			
			
			resultExporter.main(ImmutableList.copyOf((object[]) args));
		}
	}
}
