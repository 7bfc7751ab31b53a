/*
 * Collects three lists, servers, datastores and virtual machines, into one system description.
 * Each list starts as an empty Guava ImmutableList. When its setter runs, the list is replaced by
 * a private ArrayList copy, and its getter returns a fresh ImmutableList copy. So neither the list
 * a caller passed in nor the one it got back is tied to the stored list, and returned lists reject
 * changes.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.minotec.arielle.model.systeminfoservermark
{
	public class SystemInfoServermark : global::java.lang.Object
	{
		[Signature("Ljava/util/List<Lcom/minotec/arielle/model/systeminfoservermark/ServerServermark;>;")]
		private global::java.util.List servers;

		[Signature("Ljava/util/List<Lcom/minotec/arielle/model/systeminfoservermark/DatastoreServermark;>;")]
		private global::java.util.List datastores;

		[Signature("Ljava/util/List<Lcom/minotec/arielle/model/systeminfoservermark/VirtualMachineServermark;>;")]
		private global::java.util.List virtualmachines;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 150, 104, 107, 107 })]
		public SystemInfoServermark()
		{
			// Empty lists at the start let all three getters succeed before any setter has run.
			servers = global::com.google.common.collect.ImmutableList.of();
			datastores = global::com.google.common.collect.ImmutableList.of();
			virtualmachines = global::com.google.common.collect.ImmutableList.of();
		}

		[Signature("()Ljava/util/List<Lcom/minotec/arielle/model/systeminfoservermark/ServerServermark;>;")]
		[LineNumberTable(14)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::java.util.List getServers()
		{
			// ImmutableList.copyOf builds a new list on each call: after setServers with two
			// servers, each call returns a separate two-element list whose add throws
			// UnsupportedOperationException. Guava's copyOf refuses null elements, so the stored
			// list must hold none for this call to succeed.
			return global::com.google.common.collect.ImmutableList.copyOf((global::java.util.Collection)servers);
		}

		[Signature("(Ljava/util/List<Lcom/minotec/arielle/model/systeminfoservermark/ServerServermark;>;)V")]
		[LineNumberTable(new byte[] { 159, 159, 108 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setServers(global::java.util.List servers)
		{
			// Copying into a new ArrayList means later changes to the caller's list don't reach
			// this object.
			this.servers = (global::java.util.List)new global::java.util.ArrayList((global::java.util.Collection)servers);
		}

		[Signature("()Ljava/util/List<Lcom/minotec/arielle/model/systeminfoservermark/DatastoreServermark;>;")]
		[LineNumberTable(21)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::java.util.List getDatastores()
		{
			// Same copy-on-read rule as getServers, including the ban on null elements.
			return global::com.google.common.collect.ImmutableList.copyOf((global::java.util.Collection)datastores);
		}

		[Signature("(Ljava/util/List<Lcom/minotec/arielle/model/systeminfoservermark/DatastoreServermark;>;)V")]
		[LineNumberTable(new byte[] { 159, 167, 108 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setDatastores(global::java.util.List datastores)
		{
			this.datastores = (global::java.util.List)new global::java.util.ArrayList((global::java.util.Collection)datastores);
		}

		[Signature("()Ljava/util/List<Lcom/minotec/arielle/model/systeminfoservermark/VirtualMachineServermark;>;")]
		[LineNumberTable(29)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::java.util.List getVirtualmachines()
		{
			// Each call returns a new immutable copy, so two calls never yield the same list
			// object.
			return global::com.google.common.collect.ImmutableList.copyOf((global::java.util.Collection)virtualmachines);
		}

		[Signature("(Ljava/util/List<Lcom/minotec/arielle/model/systeminfoservermark/VirtualMachineServermark;>;)V")]
		[LineNumberTable(new byte[] { 159, 175, 108 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setVirtualmachines(global::java.util.List virtualmachines)
		{
			this.virtualmachines = (global::java.util.List)new global::java.util.ArrayList((global::java.util.Collection)virtualmachines);
		}
	}
}
