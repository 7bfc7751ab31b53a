/*
 * Holds the separate parts of one result package as lazily readable byte sources, together with
 * its product and source id. Each getter reads its whole source again on every call and turns an
 * IOException into an unchecked RuntimeException, so callers need no checked-exception handling.
 * Nothing is cached, so evicting caches has nothing to do.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.minotec.arielle.model.types;
using com.google.common.io;
using java.io;
using java.lang;

#pragma warning disable 1591

namespace com.minotec.arielle.resultpackage.impl
{
	[Implements(new string[] {"com.minotec.arielle.resultpackage.ResultPackageAsRawFiles"})]
	public class ResultPackageAsRawFilesToZip : java.lang.Object, ResultPackageAsRawFiles, BaseResultPackage
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Product product;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ByteSource arielleXmlBytes;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ByteSource siXmlBytes;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ByteSource mobileJsonBytes;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ByteSource servermarkJsonBytes;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ByteSource logFilesBytes;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ByteSource monitoringCsv;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ByteSource monitoringJson;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string sourceId;

		// Parameter order differs from the field order: system-info XML comes first and the main
		// result XML fourth, so callers must pass the sources in this exact sequence to keep them
		// apart.
		[LineNumberTable(new byte[] { 159, 167, 104, 104, 104, 103, 103, 103, 104, 104, 104, 104 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ResultPackageAsRawFilesToZip(ByteSource siXmlBytes, ByteSource mobileSiJsonBytes, ByteSource servermarkSiJsonBytes, ByteSource arielleXmlBytes, ByteSource logFilesBytes, Product product, ByteSource monitoringCsv, ByteSource monitoringJson, string sourceId)
		{
			this.product = product;
			this.arielleXmlBytes = arielleXmlBytes;
			this.siXmlBytes = siXmlBytes;
			mobileJsonBytes = mobileSiJsonBytes;
			servermarkJsonBytes = servermarkSiJsonBytes;
			this.monitoringCsv = monitoringCsv;
			this.monitoringJson = monitoringJson;
			this.sourceId = sourceId;
			this.logFilesBytes = logFilesBytes;
		}

		// Opening the package as one original stream is not supported here, so every call throws.
		[LineNumberTable(39)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual InputStream getOriginalStream()
		{
			string message = "not implemented";
			throw new RuntimeException(message);
		}

		// ByteSource.read loads the entire content into a new array, so two calls give two
		// separate reads of the source.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 187, 122, 97 })]
		public virtual byte[] getSystemInfoXmlBytes()
		{
			try
			{
				return siXmlBytes.read();
			}
			catch (IOException)
			{
				throw new RuntimeException();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 4, 122, 97 })]
		public virtual byte[] getMobileSystemInfoBytes()
		{
			try
			{
				return mobileJsonBytes.read();
			}
			catch (IOException)
			{
				throw new RuntimeException();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 13, 122, 97 })]
		public virtual byte[] getServermarkSystemInfoBytes()
		{
			try
			{
				return servermarkJsonBytes.read();
			}
			catch (IOException)
			{
				throw new RuntimeException();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 22, 122, 97 })]
		public virtual byte[] getMonitoringData()
		{
			try
			{
				return monitoringCsv.read();
			}
			catch (IOException)
			{
				throw new RuntimeException();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 31, 122, 97 })]
		public virtual byte[] getMonitoringDataSpecificFile(string fileToOpen)
		{
			try
			{
				return monitoringCsv.read();
			}
			catch (IOException)
			{
				throw new RuntimeException();
			}
		}

		// Returns an empty array rather than null, so callers can check Length without a null
		// check.
		[LineNumberTable(89)]
		public virtual byte[] getRawMonitoringData()
		{
			return new byte[0];
		}

		[LineNumberTable(new byte[] { 45, 122, 97 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual byte[] getArielleXmlBytes()
		{
			try
			{
				return arielleXmlBytes.read();
			}
			catch (IOException)
			{
				throw new RuntimeException();
			}
		}

		// Always null, so any caller that hashes or compares these bytes must handle a missing
		// value.
		public virtual byte[] getHashBytes()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 59, 122, 97 })]
		public virtual byte[] getLogFilesBytes()
		{
			try
			{
				return logFilesBytes.read();
			}
			catch (IOException)
			{
				throw new RuntimeException();
			}
		}

		public virtual Product getProduct()
		{
			return product;
		}

		// Has nothing to clear, because every getter reads straight from its ByteSource.
		public virtual void evictCaches()
		{
		}

		// The id as given to the constructor, which may be null.
		public virtual string getSourceId()
		{
			return sourceId;
		}
	}
}

#pragma warning restore 1591
