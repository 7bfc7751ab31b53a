/*
 * Writes values as pretty-printed JSON through one Jackson generator bound to an output stream.
 * Each constructor stores the mapper and stream, creates the generator from the mapper's factory
 * and attaches the custom pretty printer; writeValue then serializes into that generator and turns
 * Jackson's checked exceptions into unchecked ones. The deprecated constructor targets an
 * in-memory buffer that toByteArray and toString read back.
 */
using System;
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.core;
using com.fasterxml.jackson.databind;
using IKVM.Attributes;
using IKVM.Runtime;


namespace com.minotec.arielle.util
{
	public partial class JacksonPrettyPrintingGenerator : global::java.lang.Object
	{
		[Modifiers(Modifiers.Final)]
		private java.io.OutputStream outputStream;

		/// <summary>
		/// Created once per instance and reused by every writeValue call.
		/// </summary>
		private JsonGenerator jsonGenerator;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[LineNumberTable(new byte[]
		{
			159, 182, 104, 103, 107, 102, 113
		})]
		[global::java.lang.Deprecated]
		public JacksonPrettyPrintingGenerator(ObjectMapper mapper)
		{
			this.mapper = mapper;
			outputStream = new global::java.io.ByteArrayOutputStream();
			// Must come after the mapper is assigned, since it reads the mapper's factory, and
			// before setPrettyPrinter, which needs the generator.
			initWithStringWriter();
			jsonGenerator.setPrettyPrinter(global::com.minotec.arielle.util.JacksonPrettyPrinterUtil.getPrettyPrinter());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			7, 255, 29, 71, 226, 58, 97, 113,
			98, 114, 98, 146
		})]
		public virtual void writeValue(object data)
		{
			try
			{
				// Repeated calls write successive root values into the same generator and stream.
				mapper.writeValue(jsonGenerator, data);
			}
			catch (JsonGenerationException ex)
			{
				throw new global::java.lang.RuntimeException("Jackson writeValue failed", ex);
			}
			catch (JsonMappingException ex3)
			{
				throw new global::java.lang.RuntimeException("Jackson writeValue failed", ex3);
			}
			catch (global::java.io.IOException ex5)
			{
				// JsonGenerationException and JsonMappingException are IOException subclasses, so
				// they are caught before it; all three are wrapped the same way.
				throw new global::java.lang.RuntimeException("Jackson writeValue failed", ex5);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[LineNumberTable(new byte[]
		{
			19, 108
		})]
		[global::java.lang.Deprecated]
		public virtual byte[] toByteArray()
		{
			return ((global::java.io.ByteArrayOutputStream)(object)outputStream).toByteArray();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 173, 104, 103, 103, 102, 113
		})]
		public JacksonPrettyPrintingGenerator(ObjectMapper mapper, global::java.io.OutputStream outputStream)
		{
			this.mapper = mapper;
			this.outputStream = outputStream;
			initWithStringWriter();
			jsonGenerator.setPrettyPrinter(global::com.minotec.arielle.util.JacksonPrettyPrinterUtil.getPrettyPrinter());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 191, 191, 15, 2, 97, 145
		})]
		private void initWithStringWriter()
		{
			try
			{
				jsonGenerator = mapper.getFactory().createGenerator(outputStream);
			}
			catch (global::java.io.IOException ex)
			{
				// A failure to open the generator surfaces as an unchecked exception from the
				// constructor.
				throw new global::java.lang.RuntimeException("Creating Jackson JsonGenerator failed", ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[LineNumberTable(new byte[]
		{
			25, 108
		})]
		[global::java.lang.Deprecated]
		public override string toString()
		{
			// Decodes the buffered bytes as UTF-8.
			return global::java.lang.String.newhelper(((global::java.io.ByteArrayOutputStream)(object)outputStream).toByteArray(), global::com.google.common.@base.Charsets.UTF_8);
		}
	}
}
