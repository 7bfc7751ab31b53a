// Stand-in for the native runtime's heap and string release: operator new/delete, rtl_uString_release,
// std::_Xbad_alloc and the release build's empty iterator bookkeeping (_Orphan_all).
// The module keeps pointers in 32-bit words, so on a 64-bit process the blocks are mapped below 2 GB.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NativeRuntime
{
    public static unsafe partial class Native
    {
        const int PROT_READ = 0x1, PROT_WRITE = 0x2;
        const int MAP_PRIVATE = 0x02, MAP_ANONYMOUS = 0x20, MAP_FIXED_NOREPLACE = 0x100000;
        const long LowBase = 0x10000000, LowTop = 0x80000000, Granule = 0x10000;

        [DllImport("libc", SetLastError = true)]
        static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

        [DllImport("libc", SetLastError = true)]
        static extern int munmap(IntPtr addr, UIntPtr length);

        static readonly Dictionary<long, long> blocks = new Dictionary<long, long>();
        static long next = LowBase;

        /// <summary>operator new: a block the 32-bit words can hold, or null when none is left.</summary>
        public static void* @new(uint size)
        {
            if (IntPtr.Size == 4)
            {
                return (void*)Marshal.AllocHGlobal((int)Math.Max(size, 1u));
            }
            long length = ((long)Math.Max(size, 1u) + Granule - 1) & ~(Granule - 1);
            lock (blocks)
            {
                bool wrapped = false;
                while (true)
                {
                    if (next + length > LowTop)
                    {
                        if (wrapped || length > LowTop - LowBase)
                        {
                            return null;
                        }
                        wrapped = true;
                        next = LowBase;
                    }
                    long hint = next;
                    next += length;
                    IntPtr p = mmap((IntPtr)hint, (UIntPtr)(ulong)length, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, IntPtr.Zero);
                    if ((long)p == hint)
                    {
                        blocks[hint] = length;
                        return (void*)p;
                    }
                    if ((long)p != -1)
                    {
                        munmap(p, (UIntPtr)(ulong)length);
                    }
                }
            }
        }

        /// <summary>operator delete: returns a block from @new; null is ignored.</summary>
        public static void delete(void* p)
        {
            if (p == null)
            {
                return;
            }
            if (IntPtr.Size == 4)
            {
                Marshal.FreeHGlobal((IntPtr)p);
                return;
            }
            lock (blocks)
            {
                long length;
                if (blocks.TryGetValue((long)p, out length))
                {
                    blocks.Remove((long)p);
                    munmap((IntPtr)p, (UIntPtr)(ulong)length);
                }
            }
        }

        /// <summary>Drops one reference; the string is freed when the count reaches zero.</summary>
        public static void rtl_uString_release(_rtl_uString* str)
        {
            if (--str->refCount == 0)
            {
                delete(str);
            }
        }

        /// <summary>std::_Xbad_alloc: raises the allocation failure.</summary>
        public static void dxa()
        {
            throw new OutOfMemoryException("bad allocation");
        }

        /// <summary>_Container_base0::_Orphan_all: a release build keeps no iterator list, so nothing to do.</summary>
        public static void dvu(std._Container_base0* @this)
        {
        }
    }
}
