/*
 * Unchecked exception that hands a message, a cause or both straight to RuntimeException, adding
 * no state of its own.
 */
using System;
using System.Runtime;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace com.minotec.chops.service
{
	[Serializable]
	public class ChopsDataFetchingError : java.lang.RuntimeException
	{
		/// <summary>
		/// Used when .NET serialization rebuilds the exception.
		/// </summary>
		[HideFromJava]
		protected ChopsDataFetchingError(SerializationInfo a, StreamingContext b)
			: base(a, b)
		{
		}

		public ChopsDataFetchingError(string message, System.Exception cause)
			: base(message, cause)
		{
		}

		public ChopsDataFetchingError(string message)
			: base(message)
		{
		}

		public ChopsDataFetchingError(System.Exception cause)
			: base(cause)
		{
		}

		private const long serialVersionUID = 4930504950447551422L;
	}
}
