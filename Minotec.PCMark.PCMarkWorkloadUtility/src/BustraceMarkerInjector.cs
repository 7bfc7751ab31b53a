using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Win32.SafeHandles;
using System.IO;
using System.Runtime.InteropServices;

namespace Minotec.PCMark.PCMarkWorkloadUtility
{
    /// <summary>
    /// Sends text markers to the bus tracing driver so that trace captures can be matched with
    /// workload phases.
    /// </summary>
    public class BustraceMarkerInjector
    {
        public static void InjectMarker(string message, bool includeBustraceMarkers)
        {
            if (!includeBustraceMarkers)
            {
                return;
            }
            // Opening the driver fails quietly when it is not installed: the handle is invalid and
            // no marker gets sent.
            using (SafeFileHandle safeFileHandle = UnsafeNativeMethods.CreateFile(@"\\.\bustrc10", FileAccess.ReadWrite, FileShare.ReadWrite, IntPtr.Zero, FileMode.Open, 0, IntPtr.Zero))
            {
                if (!safeFileHandle.IsInvalid)
                {
                    byte[] messageBytes = System.Text.Encoding.ASCII.GetBytes(message);
                    // One byte longer than the ASCII text, so the last byte is a zero terminator
                    // for the driver.
                    byte[] arr = new byte[messageBytes.Length + 1];
                    messageBytes.CopyTo(arr, 0);
                    arr[arr.Length-1] = 0x0;
                    // The size passed is the full array length, including the zero terminator.
                    bool result = UnsafeNativeMethods.DeviceIoControl(safeFileHandle, 0x80002024, arr, (uint)arr.Length, null, 0, out _, IntPtr.Zero);
                    if (!result)
                    {
                        // A failed call is not reported; marker injection never throws for driver
                        // errors.
                        Marshal.GetLastWin32Error();
                    }
                }
            }
        }
        internal static class UnsafeNativeMethods
        {
            [DllImport("kernel32.dll", EntryPoint = "CreateFile", CharSet = CharSet.Unicode, SetLastError = true)]
            internal static extern SafeFileHandle CreateFile(string fileName, [MarshalAs(UnmanagedType.U4)] FileAccess desiredAccess, [MarshalAs(UnmanagedType.U4)] FileShare shareMode, IntPtr securityAttributes, [MarshalAs(UnmanagedType.U4)] FileMode creationDisposition, [MarshalAs(UnmanagedType.U4)] FileAttributes flagsAndAttributes, IntPtr templateFile);

            /// <summary>
            /// This declaration has no SetLastError, so the last-error value read after a failed
            /// call may not come from this call. The input is a byte array, as Mono marshals no
            /// array as AsAny.
            /// </summary>
            [DllImport("Kernel32.dll", EntryPoint = "DeviceIoControl", CharSet = CharSet.Auto)]
            internal static extern bool DeviceIoControl(SafeFileHandle device, uint controlCode, [In] byte[] inBuffer, uint inBufferSize, [MarshalAs(UnmanagedType.AsAny)][Out] object outBuffer, uint outBufferSize, out uint bytesReturned, [In] IntPtr overlapped);
        }
    }
}
