/*
 * Static helpers that change what Windows holds in its file cache and memory: deleting prefetch
 * files, starting or stopping the SuperFetch service, flushing the file cache and purging the
 * standby list, and reading a directory tree so its files pass through the cache.
 * ClearPrefetchData and FillCache bracket their work with optional bus-trace markers through
 * BustraceMarkerInjector.InjectMarker. FlushFileSystemCache opens the process token and uses
 * SetPrivilege to enable one privilege before each of its two NtSetSystemInformation calls. Those
 * calls are declared in the nested UnsafeMethods class along with the native structs and enums
 * they need. No state is kept between calls.
 */
using Microsoft.Win32.SafeHandles;
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceProcess;

namespace Minotec.PCMark.PCMarkWorkloadUtility
{
    public static class FileSystemCacheTools
    {
        public static void ClearPrefetchData(bool includeBustraceMarkers = false)
        {
            // Nothing here catches exceptions, so a failed deletion below leaves the end marker
            // unwritten.
            BustraceMarkerInjector.InjectMarker("ClearPrefetchData start", includeBustraceMarkers);
            //Delete all the existing prefetcher files
            string prefetchDirectory =
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "Prefetch");
            // Only files directly in the Prefetch folder are listed and subfolders are left alone;
            // File.Delete throws on a file that is in use or read-only, which stops the loop at
            // that file.
            foreach (var testFile in Directory.EnumerateFiles(prefetchDirectory))
            {
                File.Delete(testFile);
            }
            BustraceMarkerInjector.InjectMarker("ClearPrefetchData end", includeBustraceMarkers);
        }

        public static void EnableSuperfetch(bool enable)
        {
            // Reading Status throws InvalidOperationException if no service with this name exists
            // on the machine.
            String serviceName = "SuperFetch";
            // Create new ServiceController instance.
            ServiceController services = new ServiceController(serviceName);

            // Display the status of the service.
            Console.WriteLine("The ServiceController() status for {0} is currently set to {1}", serviceName, services.Status.ToString());
            // Enabling starts the service only from Stopped or StopPending, and other states such
            // as StartPending or Paused are left as they are. Disabling acts only on Running.
            // WaitForStatus throws System.ServiceProcess.TimeoutException if the target state
            // isn't reached within 30 seconds.
            if (enable)
            {
                if (services.Status == ServiceControllerStatus.Stopped || services.Status == ServiceControllerStatus.StopPending)
                {
                    services.Start();
                    services.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 30)); //Wait up to 30 seconds
                }
            }
            else if (services.Status == ServiceControllerStatus.Running)
            {
                services.Stop();
                services.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 30)); //Wait up to 30 seconds
            }
        }

        public static bool FlushFileSystemCache()
        {
            // The token must be opened with TOKEN_ADJUST_PRIVILEGES so SetPrivilege can change it.
            // Each step below returns false at the first failure, and a privilege enabled by an
            // earlier step stays enabled.
            if (!UnsafeMethods.OpenProcessToken(UnsafeMethods.GetCurrentProcess(), UnsafeMethods.TOKEN_ADJUST_PRIVILEGES | UnsafeMethods.TOKEN_QUERY, out SafeFileHandle tokenHandle))
            {
                return false;
            }

            // The file-cache call below needs this privilege enabled on the token, not merely
            // held.
            if (!SetPrivilege(tokenHandle, "SeIncreaseQuotaPrivilege", true))
            {
                return false;
            }

            // Flush the file cache
            UnsafeMethods.SYSTEM_FILECACHE_INFORMATION fileCacheInformation =
                default;
            // Setting both working set limits to all ones tells the kernel to trim the file cache.
            // The mask is pointer-sized, so it matches the process bitness.
            fileCacheInformation.MinimumWorkingSet = new UIntPtr(UIntPtr.Size == 8 ? ulong.MaxValue : uint.MaxValue);
            fileCacheInformation.MaximumWorkingSet = new UIntPtr(UIntPtr.Size == 8 ? ulong.MaxValue : uint.MaxValue);
            // The struct is passed by reference with its marshaled size as the length. That size
            // differs between 32-bit and 64-bit processes because most of its fields are
            // pointer-sized.
            int NTSetSystemInformationResult = UnsafeMethods.NtSetSystemInformationFileCache(
                    UnsafeMethods.SYSTEM_INFORMATION_CLASS.SystemFileCacheInformation, ref fileCacheInformation, Marshal.SizeOf(fileCacheInformation));

            // The result is an NTSTATUS: error codes have the top bit set and so read as negative
            // ints, while success and informational codes are zero or positive.
            if (NTSetSystemInformationResult < 0)
            {
                return false;
            }

            // Purging the standby list needs this second privilege, which is enabled only after
            // the cache flush has succeeded.
            if (!SetPrivilege(tokenHandle, "SeProfileSingleProcessPrivilege", true))
            {
                return false;
            }

            // The enum counts from zero, so MemoryPurgeStandbyList, its fifth member, passes the
            // value 4 in a 4-byte buffer.
            uint dwSysMemCmd = (uint)UnsafeMethods.SYSTEM_MEMORY_LIST_COMMAND.MemoryPurgeStandbyList;
            NTSetSystemInformationResult = UnsafeMethods.NtSetSystemInformationMemoryList(
                UnsafeMethods.SYSTEM_INFORMATION_CLASS.SystemMemoryListInformation, ref dwSysMemCmd, Marshal.SizeOf(dwSysMemCmd));

            if (NTSetSystemInformationResult < 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Looks up the privilege's LUID on the local system (the system name is null) and applies
        /// a one-entry TOKEN_PRIVILEGES. That entry either enables the privilege or, with
        /// attributes 0, disables it. Returns false if the lookup or the adjustment fails.
        /// </summary>
        private static bool SetPrivilege(SafeFileHandle handle, string privilege, bool enable)
        {
            if (!UnsafeMethods.LookupPrivilegeValue(null, privilege, out UnsafeMethods.LUID luid))
            {
                return false;
            }

            var tokenPrivileges = new UnsafeMethods.TOKEN_PRIVILEGES();
            tokenPrivileges.PrivilegeCount = 1;
            tokenPrivileges.Privileges.Luid = luid;
            tokenPrivileges.Privileges.Attributes = enable ? UnsafeMethods.SE_PRIVILEGE_ENABLED : 0;
            if (!UnsafeMethods.AdjustTokenPrivileges(handle, false, ref tokenPrivileges, 0, IntPtr.Zero, IntPtr.Zero))
            {
                return false;
            }

            // AdjustTokenPrivileges still returns true when the token lacks the privilege. In that
            // case the last error, which is kept because the import sets SetLastError, is
            // ERROR_NOT_ALL_ASSIGNED.
            if (Marshal.GetLastWin32Error() == UnsafeMethods.ERROR_NOT_ALL_ASSIGNED)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads every file in the top directory and each subdirectory so that the file cache
        /// holds them.
        /// </summary>
        public static void FillCache(string directory, bool includeBustraceMarkers = false)
        {
            BustraceMarkerInjector.InjectMarker("FillCache start", includeBustraceMarkers);
            DateTime start = DateTime.Now;
            int totalFileAmount = 0;
            long totalSizeInBytes = 0;
            // The sequence is the top directory followed by every subdirectory at any depth.
            // EnumerateFiles looks only at each directory's own files, so every file is read
            // exactly once. An inaccessible directory throws and ends the walk.
            foreach (var dir in new[] { directory }.Concat(Directory.EnumerateDirectories(directory, "*", SearchOption.AllDirectories)))
            {
                int fileAmount = 0;
                long sumFileSizes = 0;
                foreach (var file in Directory.EnumerateFiles(dir))
                {
                    // Each file is read whole into memory only to pull it through the cache, so
                    // one file needs as much free memory as its size, and a locked file throws.
                    byte[] tempBytes = File.ReadAllBytes(file);
                    sumFileSizes += tempBytes.LongLength;
                    fileAmount++;
                }
                if (fileAmount > 0)
                {
                    totalSizeInBytes += sumFileSizes;
                    totalFileAmount += fileAmount;
                }
            }

            TimeSpan tt = DateTime.Now - start;
            BustraceMarkerInjector.InjectMarker("Fill cache end", includeBustraceMarkers);
        }

        internal static class UnsafeMethods
        {
            internal const uint ERROR_NOT_ALL_ASSIGNED = 1300;

            internal const uint SE_PRIVILEGE_ENABLED = 0x2;
            internal const uint TOKEN_ADJUST_PRIVILEGES = 0x20;
            internal const uint TOKEN_QUERY = 0x8;


            [DllImport("Advapi32.dll", EntryPoint = "AdjustTokenPrivileges", CharSet = CharSet.Unicode, SetLastError = true)]
            internal static extern bool AdjustTokenPrivileges(
                SafeFileHandle TokenHandle,
                [MarshalAs(UnmanagedType.Bool)] bool DisableAllPrivileges,
                ref TOKEN_PRIVILEGES NewState,
                uint BufferLength,
                IntPtr PreviousState,
                IntPtr ReturnLength);

            [DllImport("kernel32.dll", EntryPoint = "GetCurrentProcess", CharSet = CharSet.Unicode, SetLastError = true)]
            internal static extern SafeFileHandle GetCurrentProcess();

            [DllImport("Advapi32.dll", EntryPoint = "LookupPrivilegeValue", CharSet = CharSet.Unicode, SetLastError = true)]
            [return: MarshalAs(UnmanagedType.Bool)]
            internal static extern bool LookupPrivilegeValue(string systemName, string name, out LUID luid);

            /// <summary>
            /// These two imports bind the same NtSetSystemInformation entry point with different
            /// ref parameter types. One passes the file-cache struct and the other a single uint
            /// command, and both return the NTSTATUS as an int.
            /// </summary>
            [DllImport("ntdll.dll", EntryPoint = "NtSetSystemInformation", CharSet = CharSet.Auto)]
            internal static extern int NtSetSystemInformationFileCache(
                SYSTEM_INFORMATION_CLASS SystemInformationClass,
                ref SYSTEM_FILECACHE_INFORMATION SystemInformation,
                int SystemInformationLength);

            [DllImport("ntdll.dll", EntryPoint = "NtSetSystemInformation", CharSet = CharSet.Auto)]
            internal static extern int NtSetSystemInformationMemoryList(
                SYSTEM_INFORMATION_CLASS SystemInformationClass,
                ref uint SystemInformation,
                int SystemInformationLength);

            [DllImport("kernel32.dll", EntryPoint = "OpenProcessToken", CharSet = CharSet.Unicode, SetLastError = true)]
            [return: MarshalAs(UnmanagedType.Bool)]
            internal static extern bool OpenProcessToken(
                SafeFileHandle ProcessHandle, uint DesiredAccess, out SafeFileHandle TokenHandle);

            /// <summary>
            /// A 64-bit locally unique identifier split into low and high halves, filled in by
            /// LookupPrivilegeValue.
            /// </summary>
            internal struct LUID
            {
                internal uint LowPart;
                internal int HighPart;
            }

            internal struct LUID_AND_ATTRIBUTES
            {
                internal LUID Luid;
                [MarshalAs(UnmanagedType.U4)]
                internal uint Attributes;
            }

            /// <summary>
            /// Marshaled as a sequential struct in declaration order. FlushFileSystemCache sets
            /// only the two working-set fields and leaves the rest zero.
            /// </summary>
            internal struct SYSTEM_FILECACHE_INFORMATION
            {
                internal nuint CurrentSize;
                internal nuint CurrentSizeIncludingTransitionInPages;

                [MarshalAs(UnmanagedType.U4)]
                internal uint Flags;

                internal nuint MaximumWorkingSet;

                internal nuint MinimumWorkingSet;

                [MarshalAs(UnmanagedType.U4)]
                internal uint PageFaultCount;

                internal nuint PeakSize;

                internal nuint PeakSizeIncludingTransitionInPages;

                [MarshalAs(UnmanagedType.U4)]
                internal uint TransitionRePurposeCount;
            }

            internal enum SYSTEM_INFORMATION_CLASS
            {
                SystemFileCacheInformation = 21,
                SystemMemoryListInformation = 80,
            }

            internal enum SYSTEM_MEMORY_LIST_COMMAND : uint
            {
                MemoryCaptureAccessedBits,
                MemoryCaptureAndResetAccessedBits,
                MemoryEmptyWorkingSets,
                MemoryFlushModifiedList,
                MemoryPurgeStandbyList,
                MemoryPurgeLowPriorityStandbyList,
                MemoryCommandMax
            }

            /// <summary>
            /// Holds exactly one LUID_AND_ATTRIBUTES inline, which matches the native
            /// variable-length layout only when PrivilegeCount is 1, as SetPrivilege sets it.
            /// </summary>
            internal struct TOKEN_PRIVILEGES
            {
                internal uint PrivilegeCount;
                internal LUID_AND_ATTRIBUTES Privileges;
            }
        }
    }
}
