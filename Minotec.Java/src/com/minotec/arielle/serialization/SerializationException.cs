/*
 * Unchecked exception that JacksonResultSerializerImpl throws to wrap Jackson failures, keeping
 * the original exception as its cause.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
namespace com.minotec.arielle.serialization
{
	[Serializable]
	public class SerializationException : java.lang.RuntimeException
	{
		private const long serialVersionUID = 6927588239363545990L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 156, 105
		})]
		public SerializationException(string message) : base(message)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 160, 106
		})]
		public SerializationException(string message, Exception cause) : base(message, cause)
		{
		}

		/// <summary>
		/// Lets .NET serialization rebuild the exception. It is hidden from Java callers, who use
		/// the two public constructors.
		/// </summary>
		[HideFromJava]
		protected SerializationException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
