/*
 * Collects downloaded chunks in memory as a list of InMemoryChunk objects and counts the hash,
 * fetch and length failures reported to it. The constructor fixes the expected chunk total. Each
 * write must carry that same total and the next index in sequence, so chunks have to arrive in
 * order starting at zero.
 */
using com.minotec.chops.model;
using com.minotec.chops.service;
using com.minotec.chops.values;
using com.google.common.@base;
using java.io;
using java.lang;
using java.util;
using Object = java.lang.Object;

namespace com.minotec.chops.service.impl
{
    public class InMemoryChunkOutputStream : Object, ChunkOutputStream
    {
        public InMemoryChunkOutputStream(int expectedCount)
        {
            chunks = new ArrayList();
            this.expectedCount = expectedCount;
            chunks.ensureCapacity(expectedCount);
        }

        /// <summary>
        /// Guava's checkArgument throws IllegalArgumentException when the total differs or the
        /// index is not the current list size; for example, after three writes only index 3 is
        /// accepted. downloadedBytes and bytesPerSecond are not used, and a write that passes the
        /// checks always returns true.
        /// </summary>
        public virtual bool write(byte[] data, int downloadedBytes, ChunkHash hash, int index, int count, double bytesPerSecond)
        {
            Preconditions.checkArgument(count == expectedCount);
            Preconditions.checkArgument(index == chunks.size());
            chunks.add(new InMemoryChunk(data, hash));
            return true;
        }

        /// <summary>
        /// Returns the live list rather than a copy, so callers also see chunks written later.
        /// </summary>
        public virtual ArrayList getChunks()
        {
            return chunks;
        }

        public virtual void registerHashFailure()
        {
            hashFailures++;
        }

        public virtual void registerFetchFailure(IOException e)
        {
            fetchFailures++;
        }

        public virtual int getHashFailures()
        {
            return hashFailures;
        }

        public virtual int getFetchFailures()
        {
            return fetchFailures;
        }

        public virtual void registerLengthFailure()
        {
            lengthFailures++;
        }

        public virtual int getLengthFailures()
        {
            return lengthFailures;
        }

        /// <summary>
        /// Interrupts are not counted, unlike the three failure kinds above.
        /// </summary>
        public virtual void registerInterrupt(InterruptedException e)
        {
        }

        private readonly ArrayList chunks;

        private readonly int expectedCount;

        private int hashFailures;

        private int fetchFailures;

        private int lengthFailures;
    }
}
