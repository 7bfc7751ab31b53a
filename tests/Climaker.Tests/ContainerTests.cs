/*
 * Exercises Module1's native container routines on memory the tests build by hand. Pointers are
 * stored as 32-bit ints in the _Myfirst, _Mylast and _Myend fields. String handles are 12-byte
 * blocks with a reference count, so a release can be seen as a lower count. The tests cover
 * destroying string and member lists, capacity growth, allocation of zero or too many elements, a
 * half-open range check, and setting a string's length.
 */
using System;
using NativeRuntime;
using Xunit;

namespace Climaker.Tests
{
    public unsafe class ContainerTests
    {
        /// <summary>
        /// Allocates a bare 12-byte string block with the given count and zero length. The tests
        /// never free it.
        /// </summary>
        static _rtl_uString* NewString(int refCount)
        {
            var s = (_rtl_uString*)Native.@new(12);
            s->refCount = refCount;
            s->length = 0;
            return s;
        }

        [Fact]
        public void StringListDestroyReleasesEveryHandleAndEmptiesTheList()
        {
            _rtl_uString* s = NewString(3), t = NewString(2);
            std.mn alloc;
            rtl.OUString* block = Module1.cdm(&alloc, 3);
            // s is stored twice and starts at 3, so two releases leave it at 1. t is stored once
            // and goes from 2 to 1.
            block[0].pData = (int)s;
            block[1].pData = (int)t;
            block[2].pData = (int)s;
            var list = new std.gw { _Myfirst = (int)block, _Mylast = (int)(block + 3), _Myend = (int)(block + 3) };

            Module1.bxn(&list);
            // A second destroy of the emptied list must release nothing more; the counts stay at
            // 1.
            Module1.bxn(&list);

            Assert.Equal(1, s->refCount);
            Assert.Equal(1, t->refCount);
            Assert.Equal(0, list._Myfirst | list._Mylast | list._Myend);
        }

        [Fact]
        public void MemberListDestroyWalksEachTwentyByteMember()
        {
            _rtl_uString* a = NewString(3), b = NewString(3);
            std.mx alloc;
            unoidl.PlainStructTypeEntity.Member* block = Module1.cec(&alloc, 2);
            for (int k = 0; k < 2; k++)
            {
                block[k] = new unoidl.PlainStructTypeEntity.Member();
                // Both members point at a and at b, so two members take each count from 3 to 1.
                block[k].name.pData = (int)a;
                block[k].type.pData = (int)b;
            }
            var list = new std.li { _Myfirst = (int)block, _Mylast = (int)(block + 2), _Myend = (int)(block + 2) };

            Module1.byf(&list);

            Assert.Equal(1, a->refCount);
            Assert.Equal(1, b->refCount);
            Assert.Equal(0, list._Myfirst);
        }

        [Theory]
        [InlineData(10u, 11u, 15u)]
        [InlineData(10u, 20u, 20u)]
        public void GrowthAddsHalfTheCapacityUnlessMoreIsAsked(uint capacity, uint request, uint grown)
        {
            // Capacity is (_Myend - _Myfirst) / 4. For 10, half is added to give 15, which covers
            // a request of 11. A request of 20 is more than 15, so 20 is returned.
            var list = new std.gw { _Myfirst = 0x1000, _Mylast = 0x1004, _Myend = 0x1000 + (int)capacity * 4 };
            Assert.Equal(grown, Module1.cdi(&list, request));
        }

        [Fact]
        public void AllocationOfZeroGivesNullAndPastTheLimitFails()
        {
            std.mn alloc;
            // A count of zero gives a null block. A count of 1073741824 is past the limit and
            // throws OutOfMemoryException.
            Assert.True(Module1.cdm(&alloc, 0) == null);
            Assert.Throws<OutOfMemoryException>(() => { std.mn a; Module1.cdm(&a, 1073741824u); });
        }

        [Theory]
        [InlineData(0, true)]
        [InlineData(4, true)]
        [InlineData(8, false)]
        [InlineData(-4, false)]
        public void InsideIsHalfOpen(int offset, bool inside)
        {
            // The range is [_Myfirst, _Mylast). Offsets 0 and 4 are inside; 8 equals _Mylast, and
            // -4 is below the start. _Myend plays no part.
            var list = new std.lt { _Myfirst = 0x2000, _Mylast = 0x2008, _Myend = 0x2010 };
            Assert.Equal(inside, Module1.cbm(&list, (rtl.lv*)(0x2000 + offset)));
        }

        [Theory]
        [InlineData(7, false)]
        [InlineData(8, true)]
        public void NewSizeTerminatesInlineOrHeapCharacters(int reserved, bool onHeap)
        {
            // A _Myres of 7 keeps the characters in the inline _Buf. With 8, the first int of the
            // string is set to point at this heap block.
            var heap = (ushort*)Native.@new(32);
            var text = new std.fy { _Myres = reserved };
            ushort* chars = onHeap ? heap : text._Buf;
            for (int k = 0; k < 8; k++) chars[k] = 'x';
            if (onHeap) *(int*)&text = (int)heap;

            // Sets the size to 3 and writes the terminator at index 3 in whichever storage is in
            // use, leaving the earlier characters as they were.
            Module1.ccy(&text, 3);

            Assert.Equal(3, text._Mysize);
            Assert.Equal('x', chars[2]);
            Assert.Equal(0, chars[3]);
            Native.delete(heap);
        }
    }
}
