/*
 * Serves as the base for chunks whose identity is their hash. Subclasses supply the length,
 * compressed length and hash, and equals, hashCode and toString are all derived from the hash
 * alone.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;
using Iterator = java.util.Iterator;
using Serializable = java.io.Serializable;

namespace com.minotec.chops.model
{
    [Implements(new string[] { "com.minotec.chops.model.Chunk" })]
    public abstract class AbstractChunk : Object, Chunk
    {
        [LineNumberTable((ushort)4)]
        public AbstractChunk()
        {
        }

        [HideFromReflection]
        public abstract int getLength();

        [HideFromReflection]
        public abstract int getCompressedLength();

        [HideFromReflection]
        public abstract com.minotec.chops.values.ChunkHash getHash();

        [LineNumberTable(new byte[] { 159, 150, 104, 153 })]
        public override bool equals(object other)
        {
            // Any Chunk with an equal hash counts as equal, even one of another class or with
            // different lengths. A null or a non-Chunk argument gives false.
            return other is Chunk && this.getHash().equals((Object)((Chunk)other).getHash());
        }

        [LineNumberTable(17)]
        public override int hashCode()
        {
            return this.getHash().hashCode();
        }

        [LineNumberTable(22)]
        public override string toString()
        {
            // The text is the runtime class's full name, then "-", then the hash's own text.
            return new StringBuilder().append(Object.instancehelper_getClass((object)this).getName()).append("-").append(this.getHash().toString()).toString();
        }
    }
}
