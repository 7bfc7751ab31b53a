/// <summary>
/// The marshalling helpers' native functions.
/// </summary>
internal static unsafe class NativeModule
{
    // The native delete: releases a block from Module1.@new; a null pointer is left alone.
    public static void delete_memory(void* block)
    {
        Module1.delete(block);
    }
}
