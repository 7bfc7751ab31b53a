/*
 * Names a lock by a plain string so that locks can be compared and kept in hash-based collections.
 * Equality and hash code both use only lockKey. Two ChopsLock objects built from the same name, or
 * from DLC keys with the same name, therefore count as the same lock.
 */
using IKVM.Attributes;
using com.minotec.chops.values;
using com.google.common.@base;
using java.lang;

namespace com.minotec.chops.engine.impl{
    public sealed class ChopsLock : java.lang.Object
    {
        /// <summary>
        /// The only state; it is set by the constructors and read through lockName.
        /// </summary>
        internal global::System.String lockKey;
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            159, 154, 104, 103
        })]
        internal ChopsLock(global::System.String name)
        {
            lockKey = name;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            159, 160, 100, 130, 113,
            194
        })]
        public override bool equals(global::System.Object o)
        {
            // Equal when the other object is exactly this type and holds an equal key string; null
            // and other types are unequal.
            if (this == o)
                return true;
            if (o == null || GetType() != o.GetType())
                return false;
            return java.lang.String.instancehelper_equals(lockKey, (global::System.Object)((ChopsLock)o).lockKey);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(32)]
        public override int hashCode()
        {
            // Hashes the same string that equals compares, which keeps the two consistent.
            return java.lang.String.instancehelper_hashCode(lockKey);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            159, 177, 104, 108
        })]
        public ChopsLock(ChopsDlcKey dlcKey)
        {
            // Only the key's name is used, so DLC keys that differ elsewhere but share a name map
            // to the same lock.
            lockKey = dlcKey.getName();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            159, 183, 108, 101
        })]
        public override global::System.String toString()
        {
            // Yields the class name with the key in braces, for example ChopsLock{abc}.
            return Objects.toStringHelper((global::System.Object)this).addValue((global::System.Object)lockKey).toString();
        }

        [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Final)]
        public global::System.String lockName
        {
            [HideFromJava]
            get { return lockKey; }
            [HideFromJava]
            private set { lockKey = value; }
        }
    }
}
