/*
 * Describes one virtual machine by id and name plus an Integer array of datastores; the array is
 * copied both when set and when read, so callers never share it with this object.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.minotec.arielle.model.systeminfoservermark
{
	public class VirtualMachineServermark : global::java.lang.Object
	{
		private java.lang.Integer id;

		private string name;

		private global::java.lang.Integer[] datastores;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(12)]
		public VirtualMachineServermark()
		{
		}

		public virtual java.lang.Integer getId()
		{
			return id;
		}

		public virtual void setId(java.lang.Integer id)
		{
			this.id = id;
		}

		public virtual string getName()
		{
			return name;
		}

		public virtual void setName(string name)
		{
			this.name = name;
		}

		[LineNumberTable(new byte[] { 159, 176, 104, 130 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::java.lang.Integer[] getDatastores()
		{
			// An array that was never set comes back as null rather than empty.
			if (datastores == null)
			{
				return null;
			}
			return (global::java.lang.Integer[])global::java.util.Arrays.copyOf((object[])datastores, datastores.Length);
		}

		[LineNumberTable(new byte[] { 159, 184, 115 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setDatastores(global::java.lang.Integer[] datastores)
		{
			// Shallow copy: a new array of the same Integer references, detached from the caller's
			// array.
			this.datastores = (global::java.lang.Integer[])global::java.util.Arrays.copyOf((object[])datastores, datastores.Length);
		}
	}
}
