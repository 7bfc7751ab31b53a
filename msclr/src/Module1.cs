using System;
using System.Runtime.InteropServices;

/// <summary>
/// The module's native functions: the C heap (malloc/free, new/delete) over the process heap, and
/// the xorshift_rng members.
/// </summary>
internal static unsafe class Module1
{
    public static void* malloc(uint size)
    {
        return Marshal.AllocHGlobal((IntPtr)size).ToPointer();
    }

    public static void free(void* block)
    {
        Marshal.FreeHGlobal((IntPtr)block);
    }

    public static void* @new(uint size)
    {
        return malloc(size);
    }

    public static void delete(void* block)
    {
        free(block);
    }

    // xorshift_rng::xorshift_rng(): the generator's standard non-zero start words.
    public static xorshift_rng* baf(xorshift_rng* rng)
    {
        rng->x = 123456789u;
        rng->y = 362436069u;
        rng->z = 521288629u;
        return rng;
    }

    // xorshift_rng::~xorshift_rng(): wipes the state.
    public static void bag(xorshift_rng* rng)
    {
        rng->x = 0;
        rng->y = 0;
        rng->z = 0;
    }

    // xorshift_rng::seed(): mixes the clock into the first word; y and z stay non-zero, so the
    // state never becomes all zero.
    public static void bah(xorshift_rng* rng)
    {
        rng->x ^= (uint)Environment.TickCount;
    }
}
