/*
 * A Jackson SimpleModule that hands its own abstract-type resolver, deserializers, key
 * deserializers and serializers to any mapper it is registered with. Two shared instances are
 * built at type initialisation, one with false and one with true. The INSTANCE and
 * INSTANCE_INGORE_ERRORS properties return those two objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using com.fasterxml.jackson.databind.module;
using IKVM.Attributes;

namespace com.minotec.arielle.json
{
	[Serializable]
	public partial class ArielleModelModule : SimpleModule
	{
		/// <summary>
		/// Both instances are created once, and the property getters below return these same
		/// objects on every call.
		/// </summary>
		internal static ArielleModelModule DefaultModule = new ArielleModelModule(false);
		internal static ArielleModelModule IgnoreErrorsModule = new ArielleModelModule(true);
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private SimpleDeserializers deserializers;
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private SimpleSerializers serializers;
		private SimpleAbstractTypeResolver resolver;
		private SimpleKeyDeserializers keyDeserializers;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void EnsureInitialized()
		{
		}

		[LineNumberTable(new byte[] {3, 108, 108, 108, 110})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void setupModule(com.fasterxml.jackson.databind.Module.SetupContext context)
		{
			// Jackson calls setupModule when the module is registered, and each of the four
			// collections is added to the context as it stands at that moment.
			context.addAbstractTypeResolver(this.resolver);
			context.addDeserializers(this.deserializers);
			context.addKeyDeserializers(this.keyDeserializers);
			context.addSerializers(this.serializers);
		}

		/// <summary>
		/// This deserialization constructor passes the serialization data straight to the base
		/// class and sets none of the fields declared here.
		/// </summary>
		[HideFromJava]
		protected ArielleModelModule(SerializationInfo serializationinfo, StreamingContext streamingcontext)
			: base(serializationinfo, streamingcontext)
		{
		}

		[Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Static)]
		public static ArielleModelModule INSTANCE
		{
			[HideFromJava] get { return DefaultModule; }
		}

		[Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Static)]
		public static ArielleModelModule INSTANCE_INGORE_ERRORS
		{
			[HideFromJava] get { return IgnoreErrorsModule; }
		}
	}
}
