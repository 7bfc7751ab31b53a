/*
 * Holds one server's description: an id, a name, CPU, operating system and memory parts, and two
 * Integer arrays for datastores and virtual machines. The scalar and part accessors store and
 * return the given references as they are. Both arrays are copied when set and again when read, so
 * no caller ever holds the array this object keeps.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.minotec.arielle.model.systeminfoservermark
{
	public class ServerServermark : global::java.lang.Object
	{
		/// <summary>
		/// Boxed Integer, so the id stays null until setId runs.
		/// </summary>
		private java.lang.Integer id;

		private string name;

		private CpuServermark cpus;

		private OperationSystemServermark operationSystem;

		private MemoryServermark memory;

		/// <summary>
		/// Private to this object; only copies of this array and the virtual machine array are
		/// handed in or out.
		/// </summary>
		private global::java.lang.Integer[] datastores;

		private global::java.lang.Integer[] virtualmachines;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(12)]
		public ServerServermark()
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

		public virtual CpuServermark getCpus()
		{
			return cpus;
		}

		public virtual void setCpus(CpuServermark cpus)
		{
			this.cpus = cpus;
		}

		public virtual OperationSystemServermark getOperationSystem()
		{
			return operationSystem;
		}

		public virtual void setOperationSystem(OperationSystemServermark operationSystem)
		{
			this.operationSystem = operationSystem;
		}

		public virtual MemoryServermark getMemory()
		{
			return memory;
		}

		public virtual void setMemory(MemoryServermark memory)
		{
			this.memory = memory;
		}

		[LineNumberTable(new byte[] { 12, 104, 130 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::java.lang.Integer[] getDatastores()
		{
			// An array that was never set stays null and is returned as null, not as an empty
			// array.
			if (datastores == null)
			{
				return null;
			}
			// Arrays.copyOf over the full length gives a new array holding the same Integer
			// references, e.g. three entries in and three out; overwriting a slot in the result
			// leaves this object's array unchanged.
			return (global::java.lang.Integer[])global::java.util.Arrays.copyOf((object[])datastores, datastores.Length);
		}

		[LineNumberTable(new byte[] { 20, 115 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setDatastores(global::java.lang.Integer[] datastores)
		{
			// The caller's array is copied, so later writes to it don't reach this object.
			this.datastores = (global::java.lang.Integer[])global::java.util.Arrays.copyOf((object[])datastores, datastores.Length);
		}

		[LineNumberTable(new byte[] { 24, 104, 130 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::java.lang.Integer[] getVirtualmachines()
		{
			if (virtualmachines == null)
			{
				return null;
			}
			return (global::java.lang.Integer[])global::java.util.Arrays.copyOf((object[])virtualmachines, virtualmachines.Length);
		}

		[LineNumberTable(new byte[] { 32, 115 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setVirtualmachines(global::java.lang.Integer[] virtualmachines)
		{
			this.virtualmachines = (global::java.lang.Integer[])global::java.util.Arrays.copyOf((object[])virtualmachines, virtualmachines.Length);
		}
	}
}
