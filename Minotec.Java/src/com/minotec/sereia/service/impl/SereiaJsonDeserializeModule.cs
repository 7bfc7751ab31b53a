/*
 * Registers a Jackson module that, once added to an ObjectMapper, attaches the annotations of a
 * private mix-in class to ResultType. This lets deserialization of ResultType use a JSON creator
 * that ResultType itself does not declare.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind;
using com.fasterxml.jackson.databind.module;
using com.minotec.arielle.model.types;
using ikvm.@internal;
using ikvm.lang;
using IKVM.Attributes;
using IKVM.Runtime;


namespace com.minotec.sereia.service.impl
{
	[Serializable]
	public class SereiaJsonDeserializeModule : SimpleModule
	{
		[LineNumberTable(12)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SereiaJsonDeserializeModule()
		{
		}

		[LineNumberTable(new byte[]
		{
			159,
			158,
			114
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void setupModule(Module.SetupContext context)
		{
			// Mix-ins are applied here during module setup, so they take effect only in mappers
			// this module is registered with.
			context.setMixInAnnotations(ClassLiteral<ResultType>.Value, ClassLiteral<SereiaJsonDeserializeModule.ResultTypeMixin>.Value);
		}

		/// <summary>
		/// Used by .NET serialization to restore the module, since the class is marked
		/// Serializable.
		/// </summary>
		[HideFromJava]
		protected SereiaJsonDeserializeModule(SerializationInfo arg_0, StreamingContext arg_1) : base(arg_0, arg_1)
		{
		}

		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		[SourceFile("SereiaJsonDeserializeModule.java")]
		[Modifiers(Modifiers.Super)]
		internal sealed class ResultTypeMixin : java.lang.Object
		{
			[LineNumberTable(19)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			private ResultTypeMixin()
			{
			}

			/// <summary>
			/// Jackson copies this annotation onto a ResultType method with the same name and
			/// parameter list. That method, not this body, builds ResultType from a single JSON
			/// string value.
			/// </summary>
			[JsonCreator]
			internal static ResultType getByJavaConstantName(string value)
			{
				return null;
			}
		}
	}
}
