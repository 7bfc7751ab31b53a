/*
 * Declares an unchecked exception, derived from java.lang.RuntimeException, for a test database
 * item that cannot be found. It keeps only the message it is given.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.minotec.arielle.model.testdb
{
	[global::System.Serializable]
	public class TestDbItemNotFoundException : java.lang.RuntimeException
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 150, 105 })]
		public TestDbItemNotFoundException(string message)
			: base(message)
		{
		}
		
		/// <summary>
		/// This constructor serves .NET runtime serialization, and HideFromJava keeps it out of
		/// view of Java callers.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		protected TestDbItemNotFoundException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
