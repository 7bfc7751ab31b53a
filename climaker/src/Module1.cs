/*
 * Helpers for contiguous arrays whose owner keeps three 32-bit pointer words at offsets 0, 4 and
 * 8: start, end and a third word. Constructors zero all three words. Accessors copy the start or
 * end word into an iterator slot. Size functions divide the end-minus-start distance by the
 * element stride. Release functions destroy each element in [start, end), delete the block and
 * zero the words. Allocators return null for a zero count and compare the count against a
 * per-stride limit chosen so that count times stride fits in 32 bits. A count over the limit, or a
 * null result from @new, makes them call dxa and return null. Two further helpers set the length
 * of a 16-bit character buffer that is stored either inside the object or in a separate block.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Frees an array of OUString handles. When the start word is nonzero, it calls dvu on the
    /// object, releases every handle in [start, end) through cdh, deletes the block and zeroes all
    /// three words. Because the words end up zero, a second call sees a zero start and does
    /// nothing.
    /// </summary>
    internal static unsafe void bxn(std.gw* @this)
    {
        if (*(int*)@this != 0) {
            dvu((std._Container_base0*)@this);
            // The range is half-open, so an allocated but empty array releases no handles and
            // still has its block deleted below.
            cdh(@this, (rtl.OUString*)(*(int*)@this), (rtl.OUString*)(*(int*)((byte*)@this + 4)));
            // This deletion must come after cdh, because cdh reads each handle out of this same
            // block.
            delete((void*)(*(int*)@this));
            *(int*)@this = 0;
            *(int*)((byte*)@this + 4) = 0;
            *(int*)((byte*)@this + 8) = 0;
        }
    }

    internal static unsafe void bxo(std.gw* @this, rtl.OUString* first, rtl.OUString* last)
    {
    }

    internal static unsafe std.ml* bxp(std.ml* @this)
    {
        return @this;
    }

    /// <summary>
    /// Sets the start, end and third words to zero, which every release function reads as an array
    /// owning no block. The allocator argument is never read.
    /// </summary>
    internal static unsafe std.mm* bxq(std.mm* @this, std.ml* allocator)
    {
        *(int*)@this = 0;
        *(int*)((byte*)@this + 4) = 0;
        *(int*)((byte*)@this + 8) = 0;
        return @this;
    }

    internal static unsafe std.mn* bxr(std.mm* @this, std.mn* other)
    {
        return other;
    }

    internal static unsafe std.mn* bxs(std.mn* @this, std.mn* other)
    {
        return other;
    }

    /// <summary>
    /// Copies the start word into the iterator at result and returns result, so the caller's buffer
    /// is also the return value.
    /// </summary>
    internal static unsafe std.ef* bxt(std.lh* @this, std.ef* result)
    {
        *(int*)result = *(int*)@this;
        return result;
    }

    /// <summary>
    /// Like bxt, but it copies the end word, which gives the one-past-last position used to stop
    /// loops.
    /// </summary>
    internal static unsafe std.ef* bxu(std.lh* @this, std.ef* result)
    {
        *(int*)result = *(int*)((byte*)@this + 4);
        return result;
    }

    internal static unsafe uint bxv(std.lh* @this)
    {
        // Counts elements as the byte distance from start to end divided by a 20-byte stride. For
        // example, start 0x1000 and end 0x103C give 60 / 20 = 3. The subtraction is signed and is
        // cast to uint only after the division.
        return (uint)((*(int*)((byte*)@this + 4) - *(int*)@this) / 20);
    }

    /// <summary>
    /// Zeroes the three words, as bxq does, for the array handled by byb, byc, byd and byf.
    /// </summary>
    internal static unsafe std.mq* bxy(std.mq* @this, std.mr* allocator)
    {
        *(int*)@this = 0;
        *(int*)((byte*)@this + 4) = 0;
        *(int*)((byte*)@this + 8) = 0;
        return @this;
    }

    internal static unsafe std.ms* bxz(std.mq* @this, std.ms* other)
    {
        return other;
    }

    internal static unsafe std.ms* bya(std.ms* @this, std.ms* other)
    {
        return other;
    }

    internal static unsafe std.eg* byb(std.li* @this, std.eg* result)
    {
        *(int*)result = *(int*)@this;
        return result;
    }

    internal static unsafe std.eg* byc(std.li* @this, std.eg* result)
    {
        *(int*)result = *(int*)((byte*)@this + 4);
        return result;
    }

    internal static unsafe uint byd(std.li* @this)
    {
        // Uses the same 20-byte stride as bxv, for the array that byf tears down.
        return (uint)((*(int*)((byte*)@this + 4) - *(int*)@this) / 20);
    }

    /// <summary>
    /// Destroys each 20-byte PlainStructTypeEntity.Member in [start, end) by calling dct with a
    /// second argument of 0. It then deletes the block and zeroes the three words. Nothing happens
    /// when the start word is zero.
    /// </summary>
    internal static unsafe void byf(std.li* @this)
    {
        if (*(int*)@this != 0) {
            dvu((std._Container_base0*)@this);
            unoidl.PlainStructTypeEntity.Member* p;
            unoidl.PlainStructTypeEntity.Member* i;
            // The end word serves as the fixed bound p, while i walks forward from the start word.
            p = (unoidl.PlainStructTypeEntity.Member*)(*(int*)((byte*)@this + 4));
            i = (unoidl.PlainStructTypeEntity.Member*)(*(int*)@this);
            // This check comes before the do-while so that an empty range never calls dct on the
            // end position.
            if (i != p) {
                do {
                    dct(i, 0U);
                    // The 20-byte step must land exactly on p, so end minus start has to be a
                    // multiple of 20. Otherwise i would step past p and the loop would never stop.
                    i = (unoidl.PlainStructTypeEntity.Member*)((byte*)i + 20);
                } while (i != p);
            }
            delete((void*)(*(int*)@this));
            *(int*)@this = 0;
            *(int*)((byte*)@this + 4) = 0;
            *(int*)((byte*)@this + 8) = 0;
        }
    }

    internal static unsafe std.mv* byg(std.mv* @this, std.mw* allocator)
    {
        *(int*)@this = 0;
        *(int*)((byte*)@this + 4) = 0;
        *(int*)((byte*)@this + 8) = 0;
        return @this;
    }

    internal static unsafe std.mx* byh(std.mv* @this, std.mx* other)
    {
        return other;
    }

    internal static unsafe std.mx* byi(std.mx* @this, std.mx* other)
    {
        return other;
    }

    internal static unsafe std.eh* byj(std.lj* @this, std.eh* result)
    {
        *(int*)result = *(int*)@this;
        return result;
    }

    internal static unsafe std.eh* byk(std.lj* @this, std.eh* result)
    {
        *(int*)result = *(int*)((byte*)@this + 4);
        return result;
    }

    internal static unsafe uint byl(std.lj* @this)
    {
        // Here the stride is 24 bytes; for example, a 72-byte span gives 3 elements.
        return (uint)((*(int*)((byte*)@this + 4) - *(int*)@this) / 24);
    }

    /// <summary>
    /// Follows the same pattern as byf, but walks 24-byte
    /// PolymorphicStructTypeTemplateEntity.Member entries and calls dcu with 0 on each one before
    /// deleting the block.
    /// </summary>
    internal static unsafe void byn(std.lj* @this)
    {
        if (*(int*)@this != 0) {
            dvu((std._Container_base0*)@this);
            unoidl.PolymorphicStructTypeTemplateEntity.Member* p;
            unoidl.PolymorphicStructTypeTemplateEntity.Member* i;
            p = (unoidl.PolymorphicStructTypeTemplateEntity.Member*)(*(int*)((byte*)@this + 4));
            i = (unoidl.PolymorphicStructTypeTemplateEntity.Member*)(*(int*)@this);
            if (i != p) {
                do {
                    dcu(i, 0U);
                    i = (unoidl.PolymorphicStructTypeTemplateEntity.Member*)((byte*)i + 24);
                } while (i != p);
            }
            delete((void*)(*(int*)@this));
            *(int*)@this = 0;
            *(int*)((byte*)@this + 4) = 0;
            *(int*)((byte*)@this + 8) = 0;
        }
    }

    internal static unsafe std.na* byo(std.na* @this, std.nb* allocator)
    {
        *(int*)@this = 0;
        *(int*)((byte*)@this + 4) = 0;
        *(int*)((byte*)@this + 8) = 0;
        return @this;
    }

    internal static unsafe std.nc* byp(std.na* @this, std.nc* other)
    {
        return other;
    }

    internal static unsafe std.nc* byq(std.nc* @this, std.nc* other)
    {
        return other;
    }

    internal static unsafe std.ei* byr(std.lk* @this, std.ei* result)
    {
        *(int*)result = *(int*)@this;
        return result;
    }

    internal static unsafe std.ei* bys(std.lk* @this, std.ei* result)
    {
        *(int*)result = *(int*)((byte*)@this + 4);
        return result;
    }

    internal static unsafe uint byt(std.lk* @this)
    {
        // Here the stride is 20 bytes, matching the 20-byte ExceptionTypeEntity.Member step in
        // byv.
        return (uint)((*(int*)((byte*)@this + 4) - *(int*)@this) / 20);
    }

    /// <summary>
    /// Follows the same pattern as byf, but calls dcv with 0 on each 20-byte
    /// ExceptionTypeEntity.Member, then deletes the block and zeroes the words.
    /// </summary>
    internal static unsafe void byv(std.lk* @this)
    {
        if (*(int*)@this != 0) {
            dvu((std._Container_base0*)@this);
            unoidl.ExceptionTypeEntity.Member* p;
            unoidl.ExceptionTypeEntity.Member* i;
            p = (unoidl.ExceptionTypeEntity.Member*)(*(int*)((byte*)@this + 4));
            i = (unoidl.ExceptionTypeEntity.Member*)(*(int*)@this);
            if (i != p) {
                do {
                    dcv(i, 0U);
                    i = (unoidl.ExceptionTypeEntity.Member*)((byte*)i + 20);
                } while (i != p);
            }
            delete((void*)(*(int*)@this));
            *(int*)@this = 0;
            *(int*)((byte*)@this + 4) = 0;
            *(int*)((byte*)@this + 8) = 0;
        }
    }

    internal static unsafe std.nf* byw(std.nf* @this, std.ng* allocator)
    {
        *(int*)@this = 0;
        *(int*)((byte*)@this + 4) = 0;
        *(int*)((byte*)@this + 8) = 0;
        return @this;
    }

    internal static unsafe std.nh* byx(std.nf* @this, std.nh* other)
    {
        return other;
    }

    internal static unsafe std.nh* byy(std.nh* @this, std.nh* other)
    {
        return other;
    }

    internal static unsafe std.ej* byz(std.ll* @this, std.ej* result)
    {
        *(int*)result = *(int*)@this;
        return result;
    }

    internal static unsafe std.ej* bza(std.ll* @this, std.ej* result)
    {
        *(int*)result = *(int*)((byte*)@this + 4);
        return result;
    }

    internal static unsafe uint bzb(std.ll* @this)
    {
        // Here the stride is 12 bytes; for example, 36 bytes give 3 elements.
        return (uint)((*(int*)((byte*)@this + 4) - *(int*)@this) / 12);
    }

    internal static unsafe std.nk* bze(std.nk* @this, std.nl* allocator)
    {
        *(int*)@this = 0;
        *(int*)((byte*)@this + 4) = 0;
        *(int*)((byte*)@this + 8) = 0;
        return @this;
    }

    internal static unsafe std.nm* bzf(std.nk* @this, std.nm* other)
    {
        return other;
    }

    internal static unsafe std.nm* bzg(std.nm* @this, std.nm* other)
    {
        return other;
    }

    internal static unsafe std.ek* bzh(std.lm* @this, std.ek* result)
    {
        *(int*)result = *(int*)@this;
        return result;
    }

    internal static unsafe std.ek* bzi(std.lm* @this, std.ek* result)
    {
        *(int*)result = *(int*)((byte*)@this + 4);
        return result;
    }

    internal static unsafe uint bzj(std.lm* @this)
    {
        // Divides by 16 with a shift, which applies to the whole difference because subtraction
        // binds tighter than >>. For example, 48 bytes >> 4 gives 3.
        return (uint)(*(int*)((byte*)@this + 4) - *(int*)@this >> 4);
    }

    internal static unsafe std.np* bzm(std.np* @this, std.nq* allocator)
    {
        *(int*)@this = 0;
        *(int*)((byte*)@this + 4) = 0;
        *(int*)((byte*)@this + 8) = 0;
        return @this;
    }

    internal static unsafe std.nr* bzn(std.np* @this, std.nr* other)
    {
        return other;
    }

    internal static unsafe std.nr* bzo(std.nr* @this, std.nr* other)
    {
        return other;
    }

    internal static unsafe std.el* bzp(std.ln* @this, std.el* result)
    {
        *(int*)result = *(int*)@this;
        return result;
    }

    internal static unsafe std.el* bzq(std.ln* @this, std.el* result)
    {
        *(int*)result = *(int*)((byte*)@this + 4);
        return result;
    }

    internal static unsafe uint bzr(std.ln* @this)
    {
        // Here the stride is 48 bytes, matching the step cfn uses when it destroys
        // InterfaceTypeEntity.Attribute entries.
        return (uint)((*(int*)((byte*)@this + 4) - *(int*)@this) / 48);
    }

    /// <summary>
    /// Passes [start, end) of the 48-byte Attribute array to cfn, which calls ddl on each element,
    /// and only then deletes the block and zeroes the words.
    /// </summary>
    internal static unsafe void bzt(std.ln* @this)
    {
        if (*(int*)@this != 0) {
            dvu((std._Container_base0*)@this);
            cfn(@this, (unoidl.InterfaceTypeEntity.Attribute*)(*(int*)@this), (unoidl.InterfaceTypeEntity.Attribute*)(*(int*)((byte*)@this + 4)));
            delete((void*)(*(int*)@this));
            *(int*)@this = 0;
            *(int*)((byte*)@this + 4) = 0;
            *(int*)((byte*)@this + 8) = 0;
        }
    }

    internal static unsafe std.nu* bzu(std.nu* @this, std.nv* allocator)
    {
        *(int*)@this = 0;
        *(int*)((byte*)@this + 4) = 0;
        *(int*)((byte*)@this + 8) = 0;
        return @this;
    }

    internal static unsafe std.nw* bzv(std.nu* @this, std.nw* other)
    {
        return other;
    }

    internal static unsafe std.nw* bzw(std.nw* @this, std.nw* other)
    {
        return other;
    }

    internal static unsafe std.em* bzx(std.lo* @this, std.em* result)
    {
        *(int*)result = *(int*)@this;
        return result;
    }

    internal static unsafe std.em* bzy(std.lo* @this, std.em* result)
    {
        *(int*)result = *(int*)((byte*)@this + 4);
        return result;
    }

    internal static unsafe uint bzz(std.lo* @this)
    {
        // Here the stride is 44 bytes; for example, an 88-byte span gives 2 elements.
        return (uint)((*(int*)((byte*)@this + 4) - *(int*)@this) / 44);
    }

    /// <summary>
    /// Hands the InterfaceBasedServiceEntity.Constructor range to cfv before deleting the block and
    /// zeroing the words, and skips all of it when the start word is zero.
    /// </summary>
    internal static unsafe void cab(std.lo* @this)
    {
        if (*(int*)@this != 0) {
            dvu((std._Container_base0*)@this);
            cfv(@this, (unoidl.InterfaceBasedServiceEntity.Constructor*)(*(int*)@this), (unoidl.InterfaceBasedServiceEntity.Constructor*)(*(int*)((byte*)@this + 4)));
            delete((void*)(*(int*)@this));
            *(int*)@this = 0;
            *(int*)((byte*)@this + 4) = 0;
            *(int*)((byte*)@this + 8) = 0;
        }
    }

    internal static unsafe std.nz* cac(std.nz* @this, std.oa* allocator)
    {
        *(int*)@this = 0;
        *(int*)((byte*)@this + 4) = 0;
        *(int*)((byte*)@this + 8) = 0;
        return @this;
    }

    internal static unsafe std.ob* cad(std.nz* @this, std.ob* other)
    {
        return other;
    }

    internal static unsafe std.ob* cae(std.ob* @this, std.ob* other)
    {
        return other;
    }

    internal static unsafe std.en* caf(std.lp* @this, std.en* result)
    {
        *(int*)result = *(int*)@this;
        return result;
    }

    internal static unsafe std.en* cag(std.lp* @this, std.en* result)
    {
        *(int*)result = *(int*)((byte*)@this + 4);
        return result;
    }

    internal static unsafe uint cah(std.lp* @this)
    {
        // Here the stride is 40 bytes; for example, an 80-byte span gives 2 elements.
        return (uint)((*(int*)((byte*)@this + 4) - *(int*)@this) / 40);
    }

    internal static unsafe std.oe* cak(std.oe* @this, std.of* allocator)
    {
        *(int*)@this = 0;
        *(int*)((byte*)@this + 4) = 0;
        *(int*)((byte*)@this + 8) = 0;
        return @this;
    }

    internal static unsafe std.og* cal(std.oe* @this, std.og* other)
    {
        return other;
    }

    internal static unsafe std.og* cam(std.og* @this, std.og* other)
    {
        return other;
    }

    internal static unsafe std.eo* can(std.lq* @this, std.eo* result)
    {
        *(int*)result = *(int*)@this;
        return result;
    }

    internal static unsafe std.eo* cao(std.lq* @this, std.eo* result)
    {
        *(int*)result = *(int*)((byte*)@this + 4);
        return result;
    }

    internal static unsafe uint cap(std.lq* @this)
    {
        // Here the stride is 12 bytes, the same as bzb.
        return (uint)((*(int*)((byte*)@this + 4) - *(int*)@this) / 12);
    }

    internal static unsafe std.oj* cas(std.oj* @this)
    {
        return @this;
    }

    internal static unsafe std.ok* cat(std.ok* @this, std.oj* allocator)
    {
        *(int*)@this = 0;
        *(int*)((byte*)@this + 4) = 0;
        *(int*)((byte*)@this + 8) = 0;
        return @this;
    }

    internal static unsafe std.ol* cau(std.ok* @this, std.ol* other)
    {
        return other;
    }

    internal static unsafe std.ol* cav(std.ol* @this, std.ol* other)
    {
        return other;
    }

    internal static unsafe std.ep* caw(std.lr* @this, std.ep* result)
    {
        *(int*)result = *(int*)@this;
        return result;
    }

    internal static unsafe std.ep* cax(std.lr* @this, std.ep* result)
    {
        *(int*)result = *(int*)((byte*)@this + 4);
        return result;
    }

    internal static unsafe uint cay(std.lr* @this)
    {
        // Here the stride is 44 bytes, the same as bzz.
        return (uint)((*(int*)((byte*)@this + 4) - *(int*)@this) / 44);
    }

    /// <summary>
    /// Hands the InterfaceBasedSingletonEntity.MandatoryBase range to cgt, then deletes the block
    /// and zeroes the words.
    /// </summary>
    internal static unsafe void cba(std.lr* @this)
    {
        if (*(int*)@this != 0) {
            dvu((std._Container_base0*)@this);
            cgt(@this, (unoidl.InterfaceBasedSingletonEntity.MandatoryBase*)(*(int*)@this), (unoidl.InterfaceBasedSingletonEntity.MandatoryBase*)(*(int*)((byte*)@this + 4)));
            delete((void*)(*(int*)@this));
            *(int*)@this = 0;
            *(int*)((byte*)@this + 4) = 0;
            *(int*)((byte*)@this + 8) = 0;
        }
    }

    internal static unsafe std.op* cbb(std.op* @this, std.oq* allocator)
    {
        *(int*)@this = 0;
        *(int*)((byte*)@this + 4) = 0;
        *(int*)((byte*)@this + 8) = 0;
        return @this;
    }

    internal static unsafe std.os* cbc(std.op* @this, std.os* other)
    {
        return other;
    }

    internal static unsafe std.os* cbd(std.os* @this, std.os* other)
    {
        return other;
    }

    internal static unsafe std.eq* cbe(std.ls* @this, std.eq* result)
    {
        *(int*)result = *(int*)@this;
        return result;
    }

    internal static unsafe std.eq* cbf(std.ls* @this, std.eq* result)
    {
        *(int*)result = *(int*)((byte*)@this + 4);
        return result;
    }

    internal static unsafe uint cbg(std.ls* @this)
    {
        // Here the stride is 24 bytes, matching the step used in cbi.
        return (uint)((*(int*)((byte*)@this + 4) - *(int*)@this) / 24);
    }

    /// <summary>
    /// Calls ddd with 0 on each 24-byte AccumulationBasedServiceEntity.Property in [start, end),
    /// then deletes the block and zeroes the words. The same check as in byf keeps an empty range
    /// from being touched.
    /// </summary>
    internal static unsafe void cbi(std.ls* @this)
    {
        if (*(int*)@this != 0) {
            dvu((std._Container_base0*)@this);
            unoidl.AccumulationBasedServiceEntity.Property* p;
            unoidl.AccumulationBasedServiceEntity.Property* i;
            p = (unoidl.AccumulationBasedServiceEntity.Property*)(*(int*)((byte*)@this + 4));
            i = (unoidl.AccumulationBasedServiceEntity.Property*)(*(int*)@this);
            if (i != p) {
                do {
                    ddd(i, 0U);
                    i = (unoidl.AccumulationBasedServiceEntity.Property*)((byte*)i + 24);
                } while (i != p);
            }
            delete((void*)(*(int*)@this));
            *(int*)@this = 0;
            *(int*)((byte*)@this + 4) = 0;
            *(int*)((byte*)@this + 8) = 0;
        }
    }

    internal static unsafe std.ov* cbj(std.ov* @this, std.ow* allocator)
    {
        *(int*)@this = 0;
        *(int*)((byte*)@this + 4) = 0;
        *(int*)((byte*)@this + 8) = 0;
        return @this;
    }

    internal static unsafe std.ox* cbk(std.ov* @this, std.ox* other)
    {
        return other;
    }

    internal static unsafe std.ox* cbl(std.ox* @this, std.ox* other)
    {
        return other;
    }

    /// <summary>
    /// Tests whether _Ptr lies in the half-open range [start, end) by comparing the pointer values
    /// as unsigned numbers. With start 0x2000 and end 0x2010, _Ptr 0x200C gives true and _Ptr
    /// 0x2010 gives false. The result is marshalled as a one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cbm(std.lt* @this, rtl.lv* _Ptr)
    {
        return (uint)_Ptr < (uint)(*(int*)((byte*)@this + 4)) && (uint)(*(int*)@this) <= (uint)_Ptr;
    }

    /// <summary>
    /// Passes the rtl.lv range to chl before deleting the block and zeroing the words, and skips
    /// everything when the start word is zero.
    /// </summary>
    internal static unsafe void cbo(std.lt* @this)
    {
        if (*(int*)@this != 0) {
            dvu((std._Container_base0*)@this);
            chl(@this, (rtl.lv*)(*(int*)@this), (rtl.lv*)(*(int*)((byte*)@this + 4)));
            delete((void*)(*(int*)@this));
            *(int*)@this = 0;
            *(int*)((byte*)@this + 4) = 0;
            *(int*)((byte*)@this + 8) = 0;
        }
    }

    internal static unsafe void cbp(std.lt* @this, rtl.lv* first, rtl.lv* last)
    {
    }

    internal static unsafe std.pa* cbq(std.pa* @this)
    {
        return @this;
    }

    /// <summary>
    /// Zeroes the three words; the allocator argument is not read.
    /// </summary>
    internal static unsafe std.pb* cbr(std.pb* @this, std.pa* allocator)
    {
        *(int*)@this = 0;
        *(int*)((byte*)@this + 4) = 0;
        *(int*)((byte*)@this + 8) = 0;
        return @this;
    }

    internal static unsafe std.pc* cbs(std.pb* @this, std.pc* other)
    {
        return other;
    }

    /// <summary>
    /// Stores _Parg as the iterator's position. _Pvector is accepted but not stored.
    /// </summary>
    internal static unsafe std.lg* cbt(std.lg* @this, rtl.OUString* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)@this = (int)_Parg;
        return @this;
    }

    /// <summary>
    /// Reads the iterator's stored position and returns it as the element pointer.
    /// </summary>
    internal static unsafe rtl.OUString* cbu(std.ee* @this)
    {
        return (rtl.OUString*)(*(int*)@this);
    }

    /// <summary>
    /// Moves the iterator forward one 4-byte slot, which is the size of one stored OUString handle.
    /// It returns the same iterator.
    /// </summary>
    internal static unsafe std.ee* cbv(std.ee* @this)
    {
        *(int*)@this = *(int*)@this + 4;
        return @this;
    }

    /// <summary>
    /// Two iterators are equal only when their stored position words match; nothing else is
    /// compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cbw(std.ee* @this, std.ee* _Right)
    {
        return *(int*)@this == *(int*)_Right;
    }

    /// <summary>
    /// Stores _Parg as the position, as cbt does; _Pvector is ignored here too.
    /// </summary>
    internal static unsafe std.lu* cbx(std.lu* @this, rtl.lv* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)@this = (int)_Parg;
        return @this;
    }

    internal static unsafe rtl.lv* cby(std.lx* @this)
    {
        return (rtl.lv*)(*(int*)@this);
    }

    /// <summary>
    /// Moves forward 4 bytes per step, the same stride as cbv.
    /// </summary>
    internal static unsafe std.lx* cbz(std.lx* @this)
    {
        *(int*)@this = *(int*)@this + 4;
        return @this;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cca(std.lx* @this, std.lx* _Right)
    {
        return *(int*)@this == *(int*)_Right;
    }

    internal static unsafe std.mb* ccs(std.mb* @this, std.mb* other)
    {
        return other;
    }

    internal static unsafe std.mb* cct(std.mb* @this)
    {
        return @this;
    }

    /// <summary>
    /// Deletes the block at _Ptr; _Count is not used.
    /// </summary>
    internal static unsafe void ccu(std.mb* @this, sbyte* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Zeroes only the words at offsets 16 and 20 and leaves the first 16 bytes as they were.
    /// </summary>
    internal static unsafe std.me* ccv(std.me* @this)
    {
        *(int*)((byte*)@this + 16) = 0;
        *(int*)((byte*)@this + 20) = 0;
        return @this;
    }

    /// <summary>
    /// Sets the length word at offset 16 to _Newsize and writes a 16-bit zero just past the last
    /// character. The buffer receiving that zero depends on the word at offset 20.
    /// </summary>
    internal static unsafe void ccy(std.fy* @this, uint _Newsize)
    {
        *(int*)((byte*)@this + 16) = (int)_Newsize;
        ushort* buffer;
        // When the word at offset 20 is 8 or more, the characters sit in a separate block whose
        // pointer is the first word. Below 8, the object itself serves as the buffer. For example,
        // _Newsize 5 with offset 20 holding 7 writes the zero at byte 10 of the object. _Newsize
        // 20 with 31 there writes it at byte 40 of the separate block.
        if (8u <= (uint)(*(int*)((byte*)@this + 20))) {
            buffer = (ushort*)(*(int*)@this);
        } else {
            buffer = (ushort*)@this;
        }
        *(short*)((byte*)buffer + _Newsize * 2u) = 0;
    }

    internal static unsafe std.mh* cdb(std.mh* @this, std.mh* other)
    {
        return other;
    }

    internal static unsafe std.mh* cdc(std.mh* @this)
    {
        return @this;
    }

    /// <summary>
    /// Deletes the 16-bit character block; _Count is not read.
    /// </summary>
    internal static unsafe void cdd(std.mh* @this, ushort* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Like ccv, it clears only the words at offsets 16 and 20.
    /// </summary>
    internal static unsafe std.mk* cde(std.mk* @this)
    {
        *(int*)((byte*)@this + 16) = 0;
        *(int*)((byte*)@this + 20) = 0;
        return @this;
    }

    internal static unsafe uint cdf(std.gw* @this)
    {
        // Counts 4-byte slots from the end word to the third word. For example, 0x1010 - 0x1008 =
        // 8 bytes gives 2.
        return (uint)(*(int*)((byte*)@this + 8) - *(int*)((byte*)@this + 4) >> 2);
    }

    internal static unsafe uint cdg(std.gw* @this)
    {
        // 1073741823 is the largest count for which count times 4 still fits in 32 bits, since it
        // gives 4294967292. cdi and cdm use the same bound.
        return 1073741823u;
    }

    /// <summary>
    /// Passes each 4-byte handle in [_First, _Last) to rtl_uString_release in ascending order; an
    /// empty range makes no calls.
    /// </summary>
    internal static unsafe void cdh(std.gw* @this, rtl.OUString* _First, rtl.OUString* _Last)
    {
        rtl.OUString* i;
        for (i = _First; i != _Last; i = (rtl.OUString*)((byte*)i + 4)) rtl_uString_release((_rtl_uString*)(*(int*)i));
    }

    /// <summary>
    /// Picks a new slot count: the larger of _Count and one and a half times the current
    /// start-to-third span. A span of 10 slots gives half 5 and a candidate of 15, so _Count 12
    /// returns 15 and _Count 20 returns 20.
    /// </summary>
    internal static unsafe uint cdi(std.gw* @this, uint _Count)
    {
        // This span is measured from the start word to the third word, in 4-byte slots.
        uint size = (uint)(*(int*)((byte*)@this + 8) - *(int*)@this >> 2);
        uint half = size >> 1;
        // When adding half would pass 1073741823, the candidate becomes 0, so _Count is returned
        // as given. For example, a span of 1000000000 has half 500000000, and 573741823 <
        // 1000000000 triggers this.
        uint capacity = 1073741823u - half < size ? 0u : half + size;
        return capacity < _Count ? _Count : capacity;
    }

    internal static unsafe std.mn* cdl(std.mn* @this)
    {
        return @this;
    }

    internal static unsafe std.mn* cdl(std.mn* @this, std.ml* _Right)
    {
        return @this;
    }

    internal static unsafe rtl.OUString* cdm(std.mn* @this, uint _Count)
    {
        void* p = null;
        if (_Count != 0)
        {
            // This limit keeps _Count << 2 within 32 bits; for larger counts p stays null and goes
            // to the failure branch.
            if (1073741823u >= _Count) {
                p = @new(_Count << 2);
            }
            // This check sits inside the nonzero branch, so only a failed nonzero request calls
            // dxa.
            if (p == null) {
                dxa();
                return null;
            }
        }
        return (rtl.OUString*)p;
    }

    internal static unsafe void cdn(std.mn* @this, rtl.OUString* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.ml* cdo(std.ml* @this, std.ml* _Al)
    {
        return @this;
    }

    /// <summary>
    /// Zeroes the three words, giving an empty array.
    /// </summary>
    internal static unsafe std.qk* cdp(std.qk* @this)
    {
        *(int*)@this = 0;
        *(int*)((byte*)@this + 4) = 0;
        *(int*)((byte*)@this + 8) = 0;
        return @this;
    }

    internal static unsafe uint cdq(std.lh* @this)
    {
        // 214748364 is the largest count for which count times 20 fits in 32 bits, since it gives
        // 4294967280. cdu, cdy, cec, ceo and ces use the same bound.
        return 214748364u;
    }

    internal static unsafe std.ms* cdt(std.ms* @this)
    {
        return @this;
    }

    internal static unsafe std.ms* cdt(std.ms* @this, std.mr* _Right)
    {
        return @this;
    }

    internal static unsafe unoidl.EnumTypeEntity.Member* cdu(std.ms* @this, uint _Count)
    {
        void* p = null;
        if (_Count != 0)
        {
            if (214748364u >= _Count) {
                p = @new(_Count * 20u);
            }
            if (p == null) {
                dxa();
                return null;
            }
        }
        return (unoidl.EnumTypeEntity.Member*)p;
    }

    internal static unsafe void cdv(std.ms* @this, unoidl.EnumTypeEntity.Member* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.mr* cdw(std.mr* @this, std.mr* _Al)
    {
        return @this;
    }

    internal static unsafe std.qo* cdx(std.qo* @this)
    {
        *(int*)@this = 0;
        *(int*)((byte*)@this + 4) = 0;
        *(int*)((byte*)@this + 8) = 0;
        return @this;
    }

    internal static unsafe uint cdy(std.li* @this)
    {
        return 214748364u;
    }

    /// <summary>
    /// Calls dct with 0 on each 20-byte PlainStructTypeEntity.Member in [_First, _Last). This is
    /// the same loop byf runs inline.
    /// </summary>
    internal static unsafe void cdz(std.li* @this, unoidl.PlainStructTypeEntity.Member* _First, unoidl.PlainStructTypeEntity.Member* _Last)
    {
        unoidl.PlainStructTypeEntity.Member* i;
        for (i = _First; i != _Last; i = (unoidl.PlainStructTypeEntity.Member*)((byte*)i + 20)) dct(i, 0U);
    }

    internal static unsafe std.mx* ceb(std.mx* @this)
    {
        return @this;
    }

    internal static unsafe std.mx* ceb(std.mx* @this, std.mw* _Right)
    {
        return @this;
    }

    /// <summary>
    /// Allocates _Count 20-byte PlainStructTypeEntity.Member slots, with the same zero, limit and
    /// failure rules as cdu.
    /// </summary>
    internal static unsafe unoidl.PlainStructTypeEntity.Member* cec(std.mx* @this, uint _Count)
    {
        void* p = null;
        if (_Count != 0)
        {
            if (214748364u >= _Count) {
                p = @new(_Count * 20u);
            }
            if (p == null) {
                dxa();
                return null;
            }
        }
        return (unoidl.PlainStructTypeEntity.Member*)p;
    }

    /// <summary>
    /// Deletes the block at _Ptr; _Count is not read.
    /// </summary>
    internal static unsafe void ced(std.mx* @this, unoidl.PlainStructTypeEntity.Member* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.mw* cee(std.mw* @this, std.mw* _Al)
    {
        return @this;
    }

    internal static unsafe std.qs* cef(std.qs* @this)
    {
        *(int*)@this = 0;
        *(int*)((byte*)@this + 4) = 0;
        *(int*)((byte*)@this + 8) = 0;
        return @this;
    }

    internal static unsafe uint ceg(std.lj* @this)
    {
        // 178956970 times 24 equals 4294967280, the largest multiple of the 24-byte stride that
        // fits in 32 bits.
        return 178956970u;
    }

    /// <summary>
    /// Calls dcu with 0 on each 24-byte member in [_First, _Last), the same work byn does inline.
    /// </summary>
    internal static unsafe void ceh(std.lj* @this, unoidl.PolymorphicStructTypeTemplateEntity.Member* _First, unoidl.PolymorphicStructTypeTemplateEntity.Member* _Last)
    {
        unoidl.PolymorphicStructTypeTemplateEntity.Member* i;
        for (i = _First; i != _Last; i = (unoidl.PolymorphicStructTypeTemplateEntity.Member*)((byte*)i + 24)) dcu(i, 0U);
    }

    internal static unsafe std.nc* cej(std.nc* @this)
    {
        return @this;
    }

    internal static unsafe std.nc* cej(std.nc* @this, std.nb* _Right)
    {
        return @this;
    }

    internal static unsafe unoidl.PolymorphicStructTypeTemplateEntity.Member* cek(std.nc* @this, uint _Count)
    {
        void* p = null;
        if (_Count != 0)
        {
            if (178956970u >= _Count) {
                p = @new(_Count * 24u);
            }
            if (p == null) {
                dxa();
                return null;
            }
        }
        return (unoidl.PolymorphicStructTypeTemplateEntity.Member*)p;
    }

    internal static unsafe void cel(std.nc* @this, unoidl.PolymorphicStructTypeTemplateEntity.Member* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.nb* cem(std.nb* @this, std.nb* _Al)
    {
        return @this;
    }

    internal static unsafe std.qw* cen(std.qw* @this)
    {
        *(int*)@this = 0;
        *(int*)((byte*)@this + 4) = 0;
        *(int*)((byte*)@this + 8) = 0;
        return @this;
    }

    internal static unsafe uint ceo(std.lk* @this)
    {
        return 214748364u;
    }

    /// <summary>
    /// Calls dcv with 0 on each 20-byte ExceptionTypeEntity.Member in [_First, _Last); an empty
    /// range makes no calls.
    /// </summary>
    internal static unsafe void cep(std.lk* @this, unoidl.ExceptionTypeEntity.Member* _First, unoidl.ExceptionTypeEntity.Member* _Last)
    {
        unoidl.ExceptionTypeEntity.Member* i;
        for (i = _First; i != _Last; i = (unoidl.ExceptionTypeEntity.Member*)((byte*)i + 20)) dcv(i, 0U);
    }

    internal static unsafe std.nh* cer(std.nh* @this)
    {
        return @this;
    }

    internal static unsafe std.nh* cer(std.nh* @this, std.ng* _Right)
    {
        return @this;
    }

    /// <summary>
    /// Allocates _Count 20-byte ExceptionTypeEntity.Member slots, limited to 214748364 like cdu.
    /// </summary>
    internal static unsafe unoidl.ExceptionTypeEntity.Member* ces(std.nh* @this, uint _Count)
    {
        void* p = null;
        if (_Count != 0)
        {
            if (214748364u >= _Count) {
                p = @new(_Count * 20u);
            }
            if (p == null) {
                dxa();
                return null;
            }
        }
        return (unoidl.ExceptionTypeEntity.Member*)p;
    }

    internal static unsafe void cet(std.nh* @this, unoidl.ExceptionTypeEntity.Member* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.ng* ceu(std.ng* @this, std.ng* _Al)
    {
        return @this;
    }

    internal static unsafe std.ra* cev(std.ra* @this)
    {
        *(int*)@this = 0;
        *(int*)((byte*)@this + 4) = 0;
        *(int*)((byte*)@this + 8) = 0;
        return @this;
    }

    internal static unsafe uint cew(std.ll* @this)
    {
        // 357913941 times 12 equals 4294967292, so this is the largest count whose 12-byte total
        // fits in 32 bits.
        return 357913941u;
    }

    internal static unsafe std.nm* cez(std.nm* @this)
    {
        return @this;
    }

    internal static unsafe std.nm* cez(std.nm* @this, std.nl* _Right)
    {
        return @this;
    }

    internal static unsafe unoidl.InterfaceTypeEntity.Method.Parameter* cfa(std.nm* @this, uint _Count)
    {
        void* p = null;
        if (_Count != 0)
        {
            if (357913941u >= _Count) {
                p = @new(_Count * 12u);
            }
            if (p == null) {
                dxa();
                return null;
            }
        }
        return (unoidl.InterfaceTypeEntity.Method.Parameter*)p;
    }

    internal static unsafe void cfb(std.nm* @this, unoidl.InterfaceTypeEntity.Method.Parameter* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.nl* cfc(std.nl* @this, std.nl* _Al)
    {
        return @this;
    }

    internal static unsafe std.re* cfd(std.re* @this)
    {
        *(int*)@this = 0;
        *(int*)((byte*)@this + 4) = 0;
        *(int*)((byte*)@this + 8) = 0;
        return @this;
    }

    internal static unsafe uint cfe(std.lm* @this)
    {
        // 268435455 times 16 equals 4294967280, so this is the largest 16-byte count that fits in
        // 32 bits.
        return 268435455u;
    }

    internal static unsafe std.nr* cfh(std.nr* @this)
    {
        return @this;
    }

    internal static unsafe std.nr* cfh(std.nr* @this, std.nq* _Right)
    {
        return @this;
    }

    /// <summary>
    /// Allocates _Count 16-byte AnnotatedReference slots, following the same null-for-zero and
    /// dxa-on-failure rules, with a limit of 268435455.
    /// </summary>
    internal static unsafe unoidl.AnnotatedReference* cfi(std.nr* @this, uint _Count)
    {
        void* p = null;
        if (_Count != 0)
        {
            if (268435455u >= _Count) {
                p = @new(_Count * 16u);
            }
            if (p == null) {
                dxa();
                return null;
            }
        }
        return (unoidl.AnnotatedReference*)p;
    }

    internal static unsafe void cfj(std.nr* @this, unoidl.AnnotatedReference* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.nq* cfk(std.nq* @this, std.nq* _Al)
    {
        return @this;
    }

    internal static unsafe std.ri* cfl(std.ri* @this)
    {
        *(int*)@this = 0;
        *(int*)((byte*)@this + 4) = 0;
        *(int*)((byte*)@this + 8) = 0;
        return @this;
    }

    internal static unsafe uint cfm(std.ln* @this)
    {
        // 89478485 times 48 equals 4294967280, the limit for the 48-byte Attribute stride.
        return 89478485u;
    }

    /// <summary>
    /// Calls ddl on each 48-byte InterfaceTypeEntity.Attribute in [_First, _Last). It is the
    /// destroy step that bzt runs before it deletes the block.
    /// </summary>
    internal static unsafe void cfn(std.ln* @this, unoidl.InterfaceTypeEntity.Attribute* _First, unoidl.InterfaceTypeEntity.Attribute* _Last)
    {
        unoidl.InterfaceTypeEntity.Attribute* i;
        for (i = _First; i != _Last; i = (unoidl.InterfaceTypeEntity.Attribute*)((byte*)i + 48)) ddl(i);
    }

    internal static unsafe std.nw* cfp(std.nw* @this)
    {
        return @this;
    }

    internal static unsafe std.nw* cfp(std.nw* @this, std.nv* _Right)
    {
        return @this;
    }

    internal static unsafe unoidl.InterfaceTypeEntity.Attribute* cfq(std.nw* @this, uint _Count)
    {
        void* p = null;
        if (_Count != 0)
        {
            if (89478485u >= _Count) {
                p = @new(_Count * 48u);
            }
            if (p == null) {
                dxa();
                return null;
            }
        }
        return (unoidl.InterfaceTypeEntity.Attribute*)p;
    }

    /// <summary>
    /// Deletes the Attribute block at _Ptr without destroying its elements, so cfn has to run first
    /// on any elements that were built. _Count is unused.
    /// </summary>
    internal static unsafe void cfr(std.nw* @this, unoidl.InterfaceTypeEntity.Attribute* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.nv* cfs(std.nv* @this, std.nv* _Al)
    {
        return @this;
    }

    internal static unsafe std.rm* cft(std.rm* @this)
    {
        *(int*)@this = 0;
        *(int*)((byte*)@this + 4) = 0;
        *(int*)((byte*)@this + 8) = 0;
        return @this;
    }

    internal static unsafe uint cfu(std.lo* @this)
    {
        // 97612893 times 44 equals 4294967292, the largest 44-byte count that fits in 32 bits, for
        // the Constructor array measured by bzz.
        return 97612893u;
    }
}
