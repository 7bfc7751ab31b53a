/*
 * Declares the native interop shapes: a cdecl workload function signature and a struct carrying
 * its raw entry address.
 */
using System;
using System.Runtime.InteropServices;

[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate double RunWorkloadFunction(int subtest_idx, double scene_complexity, double scene_detail, double target_time);

[StructLayout(LayoutKind.Sequential)]
internal struct firefly_dll
{
	public IntPtr fn_run_workload;
}
