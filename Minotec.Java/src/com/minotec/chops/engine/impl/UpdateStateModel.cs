/*
 * Holds the progress record of one update: a state, an optional key and a list of downloaded
 * file-system chunks. Callers append chunks one at a time or replace the whole list, and reads
 * return an immutable snapshot. The copy constructor builds its own list, so later additions to
 * either object do not reach the other.
 */
using System;
using System.Runtime.CompilerServices;
using com.minotec.chops.model;
using com.minotec.chops.values;
using com.google.common.@base;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace com.minotec.chops.engine.impl
{
	public class UpdateStateModel : java.lang.Object
	{
		/// <summary>
		/// Every constructor and setter allocates a fresh ArrayList here, so no caller's collection
		/// is aliased.
		/// </summary>
		[Signature("Ljava/util/List<Lcom/minotec/chops/model/FileSystemChunk;>;")]
		private List downloadedChunks;

		private UpdateCallback.UpdateState state;

		private ChopsDlcKey key;

		public virtual void setState(UpdateCallback.UpdateState state)
		{
			this.state = state;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/chops/model/FileSystemChunk;>;")]
		[LineNumberTable(51)]
		public virtual ImmutableList getDownloadedChunks()
		{
			// Guava copies the elements, so chunks added afterwards do not appear in the returned
			// list; a null chunk added earlier makes this copy throw.
			return ImmutableList.copyOf((Collection) this.downloadedChunks);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		                 {
			                 159, 167, 232, 60, 107, 203
		                 })]
		public UpdateStateModel()
		{
			this.downloadedChunks = new ArrayList();
			// A new model starts as completed with no chunks and, from this constructor, a null
			// key.
			this.state = UpdateCallback.UpdateState.CompletedValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		                 {
			                 159, 170, 232, 57, 107, 235, 71, 108, 113, 108
		                 })]
		public UpdateStateModel(UpdateStateModel copyOf)
		{
			this.downloadedChunks = new ArrayList();
			this.state = UpdateCallback.UpdateState.CompletedValue;
			this.state = copyOf.state;
			// Goes through the immutable snapshot into a new mutable list; the key reference is
			// shared, not copied.
			this.downloadedChunks = Lists.newArrayList((Iterable) copyOf.getDownloadedChunks());
			this.key = copyOf.key;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		                 {
			                 159, 176, 232, 51, 107, 235, 77, 103
		                 })]
		public UpdateStateModel(ChopsDlcKey key)
		{
			this.downloadedChunks = new ArrayList();
			this.state = UpdateCallback.UpdateState.CompletedValue;
			this.key = key;
		}

		public virtual UpdateCallback.UpdateState getState()
		{
			return this.state;
		}

		public virtual ChopsDlcKey getKey()
		{
			return this.key;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Collection<Lcom/minotec/chops/model/FileSystemChunk;>;)V")]
		[LineNumberTable(new byte[]
		                 {
			                 5, 108
		                 })]
		public virtual void setDownloadedChunks(Collection chunks)
		{
			// Replaces rather than merges the existing chunks; a null collection throws from the
			// ArrayList constructor.
			this.downloadedChunks = new ArrayList(chunks);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		                 {
			                 9, 109
		                 })]
		public virtual void addDownloadedChunk(FileSystemChunk fsc)
		{
			this.downloadedChunks.add((object) fsc);
		}
	}
}
