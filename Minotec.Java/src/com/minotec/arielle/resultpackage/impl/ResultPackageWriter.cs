/*
 * Packs one benchmark run into a zip archive and works out where such archives go by default.
 * Callers fill the instance through its setters, then call writeTo, which checks that the target
 * is writable and then writes a fixed series of entries. The series is run-state XML, exported
 * result XML, system info, an optional hash and log, two monitoring files, and any extra output
 * files named by the run state. A failure in any one entry is logged and skipped, so a returned
 * file can lack entries. Only access problems or a failure to create or close the archive give
 * null. The static helpers build the default path from the user's home directory, the product name
 * and a timestamp.
 */
namespace com.minotec.arielle.resultpackage.impl
{
	using System;
	
	public class ResultPackageWriter : java.lang.Object
	{
		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		private static org.slf4j.Logger logger;
		
		/// <summary>
		/// Created once in the static constructor and shared by every instance; it turns the run
		/// state into the Arielle.xml entry.
		/// </summary>
		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		private static com.minotec.arielle.serialization.xml.impl.JavaxDomResultXmlSerializerImpl reader;
		
		/// <summary>
		/// Hyphens take the place of the usual ISO colons, because FAT file systems reject colons
		/// in file names. The pattern is in Joda-Time syntax and is used by
		/// getFatFriendlyTimestamp.
		/// </summary>
		private const string ISO_TIMESTAMP_FORMAT_FAT_FRIENDLY = "yyyy-MM-dd\'T\'HH-mm-ss-SSS";
		
		private const string RESULT_FILE_SUFFIX = ".zip";
		
		/// <summary>
		/// Needed by writeTo: it feeds Arielle.xml and Result.xml, and its temp directory and
		/// workload outputs feed the extra files.
		/// </summary>
		private com.minotec.arielle.model.BenchmarkRunState runState;
		
		private java.io.File monitoringCsv;
		
		private java.io.File rawMonitoringData;
		
		private org.w3c.dom.Document systemInfoDocument;
		
		/// <summary>
		/// When set, these bytes are written as SI.xml in place of systemInfoDocument.
		/// </summary>
		private byte[] systemInfoBytes;
		
		/// <summary>
		/// Optional; when null, no hash.txt entry is written.
		/// </summary>
		private byte[] resultPackageHashBytes;
		
		/// <summary>
		/// Optional; written as product-info-level.log only when writeTo is also asked to include
		/// the log.
		/// </summary>
		private byte[] resultPackageLogBytes;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual java.io.File writeTo(java.io.File resultFile, bool addLogFile)
		{
			// Held as 0 or 1 and tested with a non-zero check together with the log bytes further
			// down.
			int includeLog = addLogFile ? 1 : 0;
			ResultPackageWriter.logger.trace("storing result to {} with monitoring csv from {} and monitoring json from {}", new object[]
			{
				resultFile,
				this.monitoringCsv,
				this.rawMonitoringData
			});

			// checkAccess may create missing parent directories as a side effect, even when the
			// archive later fails.
			bool noAccess = !com.minotec.arielle.resultpackage.impl.ResultPackageWriter.checkAccess(resultFile);
			java.io.File result;
			
			if (noAccess)
			{
				result = null;
			}
			else
			{
				java.io.FileOutputStream fo;
				java.util.zip.ZipOutputStream zipOutputStream;
				
				try
				{
					// Opening the file truncates any existing archive at this path; an IOException
					// here falls to the outer catch and yields null.
					fo = new java.io.FileOutputStream(resultFile);
					zipOutputStream = new java.util.zip.ZipOutputStream(fo);
					
					// Each entry has its own catch, so one broken part (for example a null
					// monitoring file) is logged while later entries are still written.
					try
					{
						com.minotec.arielle.resultpackage.impl.ResultPackageWriter.writeEntry(zipOutputStream, "Arielle.xml", com.minotec.arielle.resultpackage.impl.ResultPackageWriter.reader.serializeDocument(this.runState));
					}
					catch (System.Exception exception)
					{
						ResultPackageWriter.logger.error("could not write Arielle.xml", exception);
					}
					
					try
					{
						MobileResultPackageAsModels resultModels = new MobileResultPackageAsModels(this.runState);
						com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl exportServiceImpl = new com.minotec.arielle.benchmarkresult.impl.ExportServiceImpl();
						// The run is exported as a one-element list; the second argument is passed
						// as null.
						byte[] array = ((com.minotec.arielle.benchmarkresult.ExportService)exportServiceImpl).exportAsXml(com.google.common.collect.ImmutableList.of((object)resultModels), null);

                        com.minotec.arielle.resultpackage.impl.ResultPackageWriter.writeEntry(zipOutputStream, "Result.xml", new java.io.ByteArrayInputStream(array));
					}
					catch (System.Exception exception2)
					{
						ResultPackageWriter.logger.error("could not write Result.xml", exception2);
					}

					try
					{
						if (this.systemInfoBytes != null)
						{
							com.minotec.arielle.resultpackage.impl.ResultPackageWriter.writeEntry(zipOutputStream, "SI.xml", this.systemInfoBytes);
						}
						else
						{
							com.minotec.arielle.resultpackage.impl.ResultPackageWriter.writeEntry(zipOutputStream, "SI.xml", this.systemInfoDocument);
						}
					}
					catch (System.Exception exception3)
					{
						ResultPackageWriter.logger.error("could not write SI.xml", exception3);
					}

					// The optional parts are only attempted when their bytes were supplied, so
					// leaving them unset just leaves them out of the archive.
					if (this.resultPackageHashBytes != null)
					{
						try
						{
							com.minotec.arielle.resultpackage.impl.ResultPackageWriter.writeEntry(zipOutputStream, "hash.txt", com.google.common.io.ByteSource.wrap(this.resultPackageHashBytes).openStream());
						}
						catch (System.Exception exception4)
						{
							ResultPackageWriter.logger.error("could not write hash.txt", exception4);
						}
					}

					if (this.resultPackageLogBytes != null & includeLog != 0)
					{
						try
						{
							com.minotec.arielle.resultpackage.impl.ResultPackageWriter.writeEntry(zipOutputStream, "product-info-level.log", com.google.common.io.ByteSource.wrap(this.resultPackageLogBytes).openStream());
						}
						catch (System.Exception exception5)
						{
							ResultPackageWriter.logger.error("could not write product-info-level.log", exception5);
						}
					}

					java.io.FileInputStream fileInputStream;
					
					// The input stream is handed to writeEntry, which closes it after copying.
					try
					{
						fileInputStream = new java.io.FileInputStream(this.monitoringCsv);
						com.minotec.arielle.resultpackage.impl.ResultPackageWriter.writeEntry(zipOutputStream, "Monitoring.csv", fileInputStream);
						fileInputStream.close();
					}
					catch (System.Exception exception6)
					{
						ResultPackageWriter.logger.error("could not write Monitoring.csv", exception6);
					}
					
					try
					{
						fileInputStream = new java.io.FileInputStream(this.rawMonitoringData);
						com.minotec.arielle.resultpackage.impl.ResultPackageWriter.writeEntry(zipOutputStream, "RawMonitoringData.json", fileInputStream);
						fileInputStream.close();
					}
					catch (System.Exception exception7)
					{
						ResultPackageWriter.logger.error("could not write RawMonitoringData.json", exception7);
					}
					
					// Only this block decides success: finish writes the zip central directory,
					// and the flushes and closes must follow it. An IOException here turns the
					// whole result into null even though entries were written.
					try
					{
						this.WriteExtraFilesToZip(zipOutputStream);
						zipOutputStream.finish();
						((java.util.zip.DeflaterOutputStream)zipOutputStream).flush();
						((java.io.OutputStream)fo).flush();
						zipOutputStream.close();
						((java.io.OutputStream)fo).close();
						// The size is read after both streams are closed, so it reflects the
						// complete archive on disk.
						ResultPackageWriter.logger.trace("stored result to {}, total size {} bytes", resultFile, java.lang.Long.valueOf(resultFile.length()));
						result = resultFile;
					}
					catch (java.io.IOException exception8)
					{
						ResultPackageWriter.logger.error("failed to write result file", exception8);
						result = null;
					}
				}
				catch (java.io.IOException exception9)
				{
					ResultPackageWriter.logger.error("failed to write result file", exception9);
					result = null;
				}
			}
			
			return result;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static bool checkAccess(java.io.File file)
		{
			// For a new file, the parent directory must exist or be creatable and be writable. For
			// an existing file, only the file's own write flag is checked.
			bool missing = !file.exists();
			bool result;
			
			if (missing)
			{
				// Taking the absolute file first gives a bare relative name such as "r.zip" the
				// working directory as its parent instead of null.
				java.io.File parentFile = file.getAbsoluteFile().getParentFile();
				bool parentUnavailable = !parentFile.exists() && !parentFile.mkdirs();
				
				if (parentUnavailable)
				{
					com.minotec.arielle.resultpackage.impl.ResultPackageWriter.logger.warn("unable to create result.zip, could not create parent path: {}", parentFile.getAbsolutePath());
					result = false;
					return result;
				}
				
				bool parentNotWritable = !parentFile.canWrite();
				
				if (parentNotWritable)
				{
					com.minotec.arielle.resultpackage.impl.ResultPackageWriter.logger.warn("unable to create result.zip, can not write to given path (parent directory write access denied): {}", file.getAbsolutePath());
					result = false;
					return result;
				}
			}
			else
			{
				bool notWritable = !file.canWrite();
				
				if (notWritable)
				{
					com.minotec.arielle.resultpackage.impl.ResultPackageWriter.logger.warn("unable to create result.zip, can not write to given path: {}", file.getAbsolutePath());
					result = false;
					return result;
				}
			}
			
			result = true;
			return result;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws("java.io.IOException")]
		private static void writeEntry(java.util.zip.ZipOutputStream zip, string entryName, org.w3c.dom.Document document)
		{
			// Each overload opens a new entry, writes its whole payload, and closes the entry
			// before the next one can start. ZipOutputStream rejects a second entry with the same
			// name with a ZipException.
			zip.putNextEntry(new java.util.zip.ZipEntry(entryName));
			((java.io.FilterOutputStream)zip).write(com.minotec.arielle.util.XmlUtil.documentToByteArray(document));
			((java.util.zip.DeflaterOutputStream)zip).flush();
			zip.closeEntry();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws("java.io.IOException")]
		private static void writeEntry(java.util.zip.ZipOutputStream zip, string entryName, java.io.InputStream inputStream)
		{
			zip.putNextEntry(new java.util.zip.ZipEntry(entryName));
			// The caller's stream is copied to its end and then closed here, so ownership of the
			// stream passes to this method.
			com.google.common.io.ByteStreams.copy(inputStream, zip);
			((java.util.zip.DeflaterOutputStream)zip).flush();
			zip.closeEntry();
			inputStream.close();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws("java.io.IOException")]
		private static void writeEntry(java.util.zip.ZipOutputStream zip, string entryName, byte[] data)
		{
			zip.putNextEntry(new java.util.zip.ZipEntry(entryName));
			((java.io.FilterOutputStream)zip).write(data);
			((java.util.zip.DeflaterOutputStream)zip).flush();
			zip.closeEntry();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws("java.io.IOException")]
		private void WriteExtraFilesToZip(java.util.zip.ZipOutputStream zip)
		{
			// Walks sets, then workloads, then results, then outputs, and copies every output
			// typed as an extra file. Each failure is caught per file, so one bad file does not
			// stop the rest.
			com.google.common.collect.UnmodifiableIterator unmodifiableIterator = this.runState.getSets().iterator();
			while (unmodifiableIterator.hasNext())
			{
				com.minotec.arielle.model.WorkloadSet workloadSet = (com.minotec.arielle.model.WorkloadSet)unmodifiableIterator.next();
				com.google.common.collect.UnmodifiableIterator unmodifiableIterator2 = workloadSet.getWorkloads().iterator();
				while (unmodifiableIterator2.hasNext())
				{
					com.minotec.arielle.model.Workload workload = (com.minotec.arielle.model.Workload)unmodifiableIterator2.next();
					com.google.common.collect.UnmodifiableIterator unmodifiableIterator3 = workload.getResults().iterator();
					while (unmodifiableIterator3.hasNext())
					{
						com.minotec.arielle.model.WorkloadResult workloadResult = (com.minotec.arielle.model.WorkloadResult)unmodifiableIterator3.next();
						com.google.common.collect.UnmodifiableIterator unmodifiableIterator4 = workloadResult.getOutputs().iterator();
						while (unmodifiableIterator4.hasNext())
						{
							com.minotec.arielle.model.WorkloadOutput workloadOutput = (com.minotec.arielle.model.WorkloadOutput)unmodifiableIterator4.next();
							bool isExtraFile = workloadOutput.getType() == com.minotec.arielle.model.types.OutputItemType.ExtraFileItem;
							if (isExtraFile)
							{
								// The output value does two jobs: it is the path relative to the
								// run's temp directory and also the entry name. A value with
								// subfolders therefore keeps that folder layout inside the
								// archive.
								string path = new java.lang.StringBuilder().append(this.runState.getTempDirectory()).append(java.io.File.separator).append(workloadOutput.getValue()).toString();
								// The stream is opened inside the try block, so a missing extra
								// file is logged and skipped like any other failed entry.
								java.io.FileInputStream fileInputStream = null;
								try
								{
									fileInputStream = new java.io.FileInputStream(path);
									// Two outputs with the same value give a duplicate entry name;
									// the second is rejected and logged by the catch below.
									com.minotec.arielle.resultpackage.impl.ResultPackageWriter.writeEntry(zip, workloadOutput.getValue(), fileInputStream);
								}
								catch (System.Exception exception)
								{
									ResultPackageWriter.logger.error(new java.lang.StringBuilder().append("could not write ").append(path).toString(), exception);
								}
								finally
								{
									if (fileInputStream != null) fileInputStream.close();
								}
							}
						}
					}
				}
			}
		}
		
		public virtual com.minotec.arielle.model.BenchmarkRunState getRunState()
		{
			return runState;
		}
		
		public virtual void setRunState(com.minotec.arielle.model.BenchmarkRunState runState)
		{
			this.runState = runState;
		}
		
		public virtual java.io.File getMonitoringCsv()
		{
			return monitoringCsv;
		}
		
		public virtual void setMonitoringCsv(java.io.File monitoringCsv)
		{
			this.monitoringCsv = monitoringCsv;
		}

		public virtual java.io.File getRawMonitoringData()
		{
			return rawMonitoringData;
		}
		
		public virtual void setRawMonitoringData(java.io.File rawMonitoringData)
		{
			this.rawMonitoringData = rawMonitoringData;
		}
		
		public virtual org.w3c.dom.Document getSystemInfoDocument()
		{
			return systemInfoDocument;
		}
		
		public virtual void setSystemInfoDocument(org.w3c.dom.Document systemInfoDocument)
		{
			this.systemInfoDocument = systemInfoDocument;
		}
		
		public virtual void setSystemInfoBytes(byte[] systemInfoBytes)
		{
			this.systemInfoBytes = systemInfoBytes;
		}
		
		public virtual void setResultPackageLogBytes(byte[] logBytes)
		{
			this.resultPackageLogBytes = logBytes;
		}
		
		public virtual void setResultPackageHashBytes(byte[] hashBytes)
		{
			this.resultPackageHashBytes = hashBytes;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual java.io.File writeTo(java.io.File resultFile)
		{
			// Same as writeTo(resultFile, true) except that the log entry is never included.
			return this.writeTo(resultFile, false);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static java.io.File getDefaultAutomationResultFile(com.minotec.arielle.model.types.Product product)
		{
			// Stamps the file name with the current time, so calls made at different times give
			// different archive names.
			return com.minotec.arielle.resultpackage.impl.ResultPackageWriter.getDefaultAutomationResultFile(product, org.joda.time.DateTime.now());
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static java.io.File getDefaultAutomationResultFile(com.minotec.arielle.model.types.Product product, org.joda.time.DateTime time)
		{
			// Builds the path "<home>/<product name>/<short name>-result-<timestamp>.zip". For a
			// short name "X", the file name is "X-result-" plus the timestamp plus ".zip".
			return new java.io.File(com.minotec.arielle.resultpackage.impl.ResultPackageWriter.getAutomationResultFileStoreCanonical(product), new java.lang.StringBuilder().append(product.getShortName()).append("-result-").append(com.minotec.arielle.resultpackage.impl.ResultPackageWriter.getFatFriendlyTimestamp(time)).append(ResultPackageWriter.RESULT_FILE_SUFFIX).toString());
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static java.io.File getAutomationResultFileStoreCanonical(com.minotec.arielle.model.types.Product product)
		{
			// The folder is named after the product's full name under the user.home system
			// property, then made canonical.
			return ResultPackageWriter.ensureTrailingSeparator(com.minotec.arielle.resultpackage.impl.ResultPackageWriter.canonicalize(new java.io.File(java.lang.System.getProperty("user.home"), product.getName())));
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static string getFatFriendlyTimestamp(org.joda.time.DateTime time)
		{
			return time.toString(ResultPackageWriter.ISO_TIMESTAMP_FORMAT_FAT_FRIENDLY);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static java.io.File canonicalize(java.io.File input)
		{
			try
			{
				// Canonical form resolves "." and ".." segments and symbolic links, so equal
				// locations give equal paths.
				return input.getCanonicalFile();
			}
			catch (java.io.IOException ex)
			{
				string text = new java.lang.StringBuilder().append("Failed to canonicalize file path ").append(input).toString();
				ResultPackageWriter.logger.error(text);
				// The checked IOException is logged and rethrown unchecked, so the path helpers
				// above need no throws clause.
				throw new java.lang.RuntimeException(text, ex);
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static java.io.File ensureTrailingSeparator(java.io.File file)
		{
			string path = file.ToString();
			// Looks only at the last character; the separator is appended only when the path does
			// not already end in one, so it is never doubled.
			bool missingSeparator = java.lang.String.instancehelper_charAt(path, java.lang.String.instancehelper_length(path) - 1) != java.io.File.separatorChar;
			
			if (missingSeparator)
			{
				path = new java.lang.StringBuilder().append(path).append(java.io.File.separator).toString();
			}
			
			return new java.io.File(path);
		}
		
		static ResultPackageWriter()
		{
			// Runs once before any use of the class, so the logger and the shared serializer exist
			// before writeTo or any static helper runs.
			ResultPackageWriter.logger = (org.slf4j.Logger)org.slf4j.LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<com.minotec.arielle.resultpackage.impl.ResultPackageWriter>.Value);
			ResultPackageWriter.reader = new com.minotec.arielle.serialization.xml.impl.JavaxDomResultXmlSerializerImpl();
		}
	}
}
