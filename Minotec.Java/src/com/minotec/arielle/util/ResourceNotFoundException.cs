/*
 * Unchecked exception that ResourceUtil throws when a resource path cannot be found from the given
 * base class.
 */
using System;
using System.Runtime.Serialization;
using java.lang;

namespace com.minotec.arielle.util
{
	[Serializable]
	public class ResourceNotFoundException : RuntimeException
	{
		public ResourceNotFoundException(string message) : base(message)
		{
		}

		protected ResourceNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
