/*
 * A Jackson deserializer that turns the current JSON token's text into a Joda DateTime. The text
 * is parsed with FormatUtil.DateTimeTzFormatter, so the accepted layout, including the offset, is
 * whatever that shared formatter defines.
 */
using System.Runtime.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using cli = global::System;
using ikvm = global::IKVM;


namespace com.minotec.arielle.util
{
	public partial class JsonUtil : global::java.lang.Object
	{
		[global::IKVM.Attributes.InnerClass((string) null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static)]
		[global::IKVM.Attributes.Signature("Lcom/fasterxml/jackson/databind/JsonDeserializer<Lorg/joda/time/DateTime;>;")]
		[global::IKVM.Attributes.SourceFile("JsonUtil.java")]
		public class OffsetDateTimeDeserializer : global::com.fasterxml.jackson.databind.JsonDeserializer
		{
			/// <summary>
			/// generator is the parser being read, and the context argument is not used. Text the
			/// formatter cannot parse makes Joda's parseDateTime throw, and the exception
			/// propagates to Jackson.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException", "com.fasterxml.jackson.core.JsonProcessingException" })]
			[global::IKVM.Attributes.LineNumberTable((ushort) 244)]
			public virtual global::org.joda.time.DateTime deserialize(global::com.fasterxml.jackson.core.JsonParser generator, global::com.fasterxml.jackson.databind.DeserializationContext deserializer)
			{
				return global::com.minotec.arielle.util.FormatUtil.DateTimeTzFormatter.parseDateTime(generator.getText());
			}
			
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable((ushort) 241)]
			public OffsetDateTimeDeserializer() : base()
			{
			}
			
			/// <summary>
			/// Untyped entry point that returns the DateTime from deserialize as object.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException", "com.fasterxml.jackson.core.JsonProcessingException" })]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::IKVM.Attributes.LineNumberTable((ushort) 241)]
			public virtual object DeserializeObject(global::com.fasterxml.jackson.core.JsonParser jp, global::com.fasterxml.jackson.databind.DeserializationContext dc)
			{
				return this.deserialize(jp, dc);
			}
		}
	}
}
