/*
 * Holds a host and a port, both as strings, with a setter for each. equals and hashCode are both
 * built from these two fields, and a null field matches only another null.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace com.minotec.arielle.model.structure
{
	public class ClientValue : Object
	{
		private string host;

		private string port;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 152, 104, 103, 103 })]
		public ClientValue(string host, string port)
		{
			this.host = host;
			this.port = port;
		}

		public virtual string getHost()
		{
			return host;
		}

		public virtual void setHost(string host)
		{
			this.host = host;
		}

		public virtual string getPort()
		{
			return port;
		}

		public virtual void setPort(string port)
		{
			this.port = port;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 175, 102, 147, 135,
			127, 8
		})]
		public override bool equals(object o)
		{
			ClientValue clientValue = this;
			if (this == o)
			{
				return true;
			}
			// Comparing runtime types means an instance of a subclass never equals a ClientValue,
			// even when host and port match.
			if (o == null || clientValue.GetType() != o.GetType())
			{
				return false;
			}
			ClientValue clientValue2 = (ClientValue)o;
			if (host != null)
			{
				if (!String.instancehelper_equals(host, clientValue2.host))
				{
					return false;
				}
			}
			else if (clientValue2.host != null)
			{
				return false;
			}
			if (!((port != null) ? String.instancehelper_equals(port, clientValue2.port) : (clientValue2.port == null)))
			{
				return false;
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 187, 119, 124
		})]
		public override int hashCode()
		{
			// The hash is 31 times the host hash plus the port hash, with null counting as 0. The
			// setters change both inputs, so an instance should not be changed while it is a key
			// in a hash-based collection.
			int num = (host == null) ? 0 : String.instancehelper_hashCode(host);
			num = 31 * num + ((port != null) ? String.instancehelper_hashCode(port) : 0);
			return num;
		}
	}
}
