/*
 * Converts mobile system info to and from JSON and reads servermark system info, each instance
 * using its own default-configured ObjectMapper. Caught deserialization errors are logged at trace
 * level, and caught serialization errors at error level. In both cases the method returns null
 * instead of throwing. The byte-array overloads return null for null input; otherwise they decode
 * the bytes as UTF-8 and delegate to the string overloads.
 */
using System;
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.core;
using com.fasterxml.jackson.core.type;
using com.fasterxml.jackson.databind;
using com.minotec.arielle.model.device;
using com.minotec.arielle.model.systeminfoservermark;
using com.minotec.arielle.serialization;
using com.google.common.@base;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.io;
using org.slf4j;
namespace com.minotec.arielle.serialization.json.impl
{
	[Implements(new string[] { "com.minotec.arielle.serialization.SystemInfoSerializer" })]
	public partial class SystemInfoSerializerImpl : object, SystemInfoSerializer
	{
		// Shared by all instances and set in the static constructor.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Logger log;

		[LineNumberTable(new byte[]
		{
			159, 162, 136
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SystemInfoSerializerImpl()
		{
			// A fresh mapper with default settings, separate from the common mapper used for
			// benchmark results.
			this.objectMapper = new ObjectMapper();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 169, 162, 255, 22, 69, 226, 60, 97, 191,
			10, 2, 98, 191, 11
		})]
		public virtual MobileSystemInfo deserialize(string jsonString)
		{
			MobileSystemInfo result = null;
			// Both catches log the failure and leave result null. JsonParseException is a subclass
			// of IOException, so it must be caught first; mapping and other I/O errors reach the
			// second handler.
			try
			{
				// Jackson builds the concrete MobileSystemInfoImpl class, and the result is
				// returned as MobileSystemInfo.
				result = (MobileSystemInfo)this.objectMapper.readValue(jsonString, ClassLiteral<MobileSystemInfoImpl>.Value);
			}
			catch (JsonParseException ex)
			{
				JsonParseException parseException = ByteCodeHelper.MapException<JsonParseException>(ex, ByteCodeHelper.MapFlags.NoRemapping);
				SystemInfoSerializerImpl.log.trace(new java.lang.StringBuilder().append("Systeminfo deserializing failed: ").append(((JsonProcessingException)parseException).getMessage()).toString());
			}
			catch (IOException ex2)
			{
				IOException ioException = ByteCodeHelper.MapException<IOException>(ex2, ByteCodeHelper.MapFlags.NoRemapping);
				SystemInfoSerializerImpl.log.trace(new java.lang.StringBuilder().append("Systeminfo deserializing failed: ").append(java.lang.Throwable.instancehelper_getMessage(ioException)).toString());
			}
			return result;
		}

		// Follows the same pattern as deserialize but reads directly into SystemInfoServermark; a
		// caught failure returns null after a trace log.
		public virtual SystemInfoServermark deserializeServermarkSysteminfo(string jsonString)
		{
			SystemInfoServermark result = null;
			try
			{
				result = (SystemInfoServermark)this.objectMapper.readValue(jsonString, ClassLiteral<SystemInfoServermark>.Value);
			}
			catch (JsonParseException ex)
			{
				SystemInfoSerializerImpl.log.trace(new java.lang.StringBuilder().append("Systeminfo deserializing failed: ").append(((JsonProcessingException)ByteCodeHelper.MapException<JsonParseException>(ex, ByteCodeHelper.MapFlags.NoRemapping)).getMessage()).toString());
			}
			catch (IOException ex2)
			{
				SystemInfoSerializerImpl.log.trace(new java.lang.StringBuilder().append("Systeminfo deserializing failed: ").append(java.lang.Throwable.instancehelper_getMessage(ByteCodeHelper.MapException<IOException>(ex2, ByteCodeHelper.MapFlags.NoRemapping))).toString());
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 184, 99, 130
		})]
		public virtual MobileSystemInfo deserialize(byte[] jsonBytes)
		{
			// Null input returns null without touching the mapper.
			if (jsonBytes == null)
			{
				return null;
			}
			return this.deserialize(java.lang.String.newhelper(jsonBytes, Charsets.UTF_8));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			7, 99, 130
		})]
		public virtual SystemInfoServermark deserializeServermarkSysteminfo(byte[] jsonBytes)
		{
			if (jsonBytes == null)
			{
				return null;
			}
			// The bytes are decoded with the Charsets.UTF_8 charset before the string overload is
			// called.
			return this.deserializeServermarkSysteminfo(java.lang.String.newhelper(jsonBytes, Charsets.UTF_8));
		}

		// Returns the JSON text, or null after an error-level log if Jackson cannot write the
		// object.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			15, 162, 191, 0, 2, 97, 191, 10
		})]
		public virtual string serialize(MobileSystemInfo systemInfo)
		{
			string text = null;
			try
			{
				text = this.objectMapper.writeValueAsString(systemInfo);
			}
			catch (JsonProcessingException ex)
			{
				SystemInfoSerializerImpl.log.error(new java.lang.StringBuilder().append("Systeminfo serializing failed: ").append(ByteCodeHelper.MapException<JsonProcessingException>(ex, ByteCodeHelper.MapFlags.NoRemapping).getMessage()).toString());
			}
			return text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void InitializeClassMarker()
		{
		}

		[LineNumberTable(23)]
		static SystemInfoSerializerImpl()
		{
			// Logger named after this class.
			SystemInfoSerializerImpl.log = LoggerFactory.getLogger(ClassLiteral<SystemInfoSerializerImpl>.Value);
		}
	}
}
