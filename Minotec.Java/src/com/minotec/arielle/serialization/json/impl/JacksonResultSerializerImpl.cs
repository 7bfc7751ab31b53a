/*
 * Converts BenchmarkRunState to and from JSON with one mapper that all instances share, obtained
 * once from JsonUtil.getCommonMapper when the class is initialized. The caught Jackson exceptions
 * are rethrown as the unchecked SerializationException, with the original as cause.
 */
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.core;
using com.fasterxml.jackson.databind;
using com.minotec.arielle.model;
using com.minotec.arielle.serialization;
using com.minotec.arielle.util;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
namespace com.minotec.arielle.serialization.json.impl
{
	public partial class JacksonResultSerializerImpl : object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(16)]
		public JacksonResultSerializerImpl()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 164, 127, 2, 97
		})]
		public virtual string serializeJson(BenchmarkRunState bmRunState)
		{
			// Only JsonProcessingException is caught and wrapped here; the message names the
			// direction that failed.
			try
			{
				return JacksonResultSerializerImpl.mapper.writeValueAsString(bmRunState);
			}
			catch (JsonProcessingException ex)
			{
				JsonProcessingException cause = ByteCodeHelper.MapException<JsonProcessingException>(ex, ByteCodeHelper.MapFlags.NoRemapping);
				string message = "Could not serialize BenchmarkRunState to JSON.";
				throw new SerializationException(message, cause);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 172, 127, 12, 97
		})]
		public virtual BenchmarkRunState deserializeJson(string jsonString)
		{
			// readValue's parse and mapping failures are JsonProcessingException, a subclass of
			// IOException, so they land in this catch too.
			try
			{
				return (BenchmarkRunState)JacksonResultSerializerImpl.mapper.readValue(jsonString, ClassLiteral<BenchmarkRunState>.Value);
			}
			catch (java.io.IOException ex)
			{
				java.io.IOException cause = ByteCodeHelper.MapException<java.io.IOException>(ex, ByteCodeHelper.MapFlags.NoRemapping);
				string message = "Could not deserialize BenchmarkRunState from JSON";
				throw new SerializationException(message, cause);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void InitializeClassMarker()
		{
		}

		[LineNumberTable(18)]
		static JacksonResultSerializerImpl()
		{
			// Runs before any instance method, so mapper is set before serializeJson or
			// deserializeJson uses it.
			JacksonResultSerializerImpl.mapper = JsonUtil.getCommonMapper();
		}
	}
}
