/*
 * Calls the native Steam API through P/Invoke, choosing steam_api64.dll or steam_api.dll on every
 * call. It fetches the user's Steam ID and an authentication ticket by reading the ISteamUser
 * interface's function table and invoking its slots through thiscall delegates. On failure both
 * calls report through SimpleErrorHandler and return a fallback, null for the ticket and 0 for the
 * ID.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System;
using System.IO;

namespace Minotec.BenchmarkUtility
{
    public static class Steam
    {
        #region internals

        /// <summary>
        /// Binds to steam_api.dll. Its ISteamUser struct maps the interface's function table with
        /// 4-byte slots, so GetAuthSessionTicket lies eleven slots (44 bytes) after GetSteamID.
        /// </summary>
        private class Steam32Imports
        {
            public const string SteamApiDll = "steam_api.dll";

            [DllImport(SteamApiDll, EntryPoint = "SteamAPI_Init", CallingConvention = CallingConvention.StdCall)]
            public static extern bool Init();

            [DllImport(SteamApiDll, EntryPoint = "SteamAPI_IsSteamRunning", CallingConvention = CallingConvention.StdCall)]
            public static extern bool IsSteamRunning();

            [DllImport(SteamApiDll, EntryPoint = "SteamAPI_RunCallbacks", CallingConvention = CallingConvention.StdCall)]
            public static extern bool RunCallbacks();

            [DllImport(SteamApiDll, EntryPoint = "SteamAPI_Shutdown", CallingConvention = CallingConvention.StdCall)]
            public static extern bool Shutdown();

            [DllImport(SteamApiDll, EntryPoint = "SteamUser", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr SteamUser();

            /// <summary>
            /// Only the two slots that are read are declared, so PtrToStructure copies the table
            /// only up to the end of the last field.
            /// </summary>
            [StructLayout(LayoutKind.Explicit)]
            public struct ISteamUser
            {
                [FieldOffset(8)]
                public IntPtr GetSteamID;

                [FieldOffset(8 + 4 * 11)]
                public IntPtr GetAuthSessionTicket;
            }
        }

        /// <summary>
        /// Binds the same entry points from steam_api64.dll. With 8-byte slots, both offsets are
        /// exactly double the 32-bit ones: 16 and 16 + 88.
        /// </summary>
        private class Steam64Imports
        {
            public const string SteamApiDll = "steam_api64.dll";

            [DllImport(SteamApiDll, EntryPoint = "SteamAPI_Init", CallingConvention = CallingConvention.StdCall)]
            public static extern bool Init();

            [DllImport(SteamApiDll, EntryPoint = "SteamAPI_IsSteamRunning", CallingConvention = CallingConvention.StdCall)]
            public static extern bool IsSteamRunning();

            [DllImport(SteamApiDll, EntryPoint = "SteamAPI_RunCallbacks", CallingConvention = CallingConvention.StdCall)]
            public static extern bool RunCallbacks();

            [DllImport(SteamApiDll, EntryPoint = "SteamAPI_Shutdown", CallingConvention = CallingConvention.StdCall)]
            public static extern bool Shutdown();

            [DllImport(SteamApiDll, EntryPoint = "SteamUser", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr SteamUser();

            [StructLayout(LayoutKind.Explicit)]
            public struct ISteamUser
            {
                [FieldOffset(16)]
                public IntPtr GetSteamID;

                [FieldOffset(16 + 8 * 11)]
                public IntPtr GetAuthSessionTicket;
            }
        }

        /// <summary>
        /// With ThisCall the interface pointer goes in as the hidden first argument, and the native
        /// method writes the 64-bit ID through the ref parameter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        private delegate void GetSteamIdDelegate(IntPtr iSteamUser, ref ulong id);

        /// <summary>
        /// The native method fills pTicket with at most cbMaxTicket bytes and stores the number
        /// written in pcbTicket. The caller never reads the IntPtr it returns.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        delegate IntPtr GetAuthSessionTicketDelegate(IntPtr user, byte[] pTicket, Int32 cbMaxTicket, ref UInt32 pcbTicket);

        #endregion

        #region API

        /// <summary>
        /// This attribute is what lets the catch below see an AccessViolationException from a bad
        /// native pointer; otherwise the runtime would not deliver it to this catch.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public static string GetAuthSessionTicket()
        {
            try
            {
                var steam64 = IsSteam64();

                var steamUser = steam64 ? Steam64Imports.SteamUser() : Steam32Imports.SteamUser();
                // The first pointer-sized value at the interface address is its function table, so
                // the struct is read from that address rather than from steamUser itself.
                var iSteamUserAddress = Marshal.ReadIntPtr(steamUser);
                var iSteamUserType = steam64 ? typeof(Steam64Imports.ISteamUser) : typeof(Steam32Imports.ISteamUser);

                var iSteamUser = Marshal.PtrToStructure(iSteamUserAddress, iSteamUserType);
                var getSessionPtr = steam64 ?
                    ((Steam64Imports.ISteamUser)iSteamUser).GetAuthSessionTicket :
                    ((Steam32Imports.ISteamUser)iSteamUser).GetAuthSessionTicket;

                var deleg = Marshal.GetDelegateForFunctionPointer(getSessionPtr, typeof(GetAuthSessionTicketDelegate));
                var func = (GetAuthSessionTicketDelegate)deleg;

                var buffer = new byte[2048];
                uint length = 0;

                // steamUser goes in as the this pointer. If 234 bytes are written, length becomes
                // 234 and the resize trims the 2048-byte buffer to exactly those bytes.
                func.Invoke(steamUser, buffer, buffer.Length, ref length);
                Array.Resize(ref buffer, (int)length);

                var encoded = UrlSafeBase64Encode(buffer);
                return encoded;
            }
            catch (AccessViolationException exception)
            {
                // An access violation is only logged as LogOnlyError, while any other exception is
                // raised as GeneralError.
                SimpleErrorHandler.Instance.Handle(new LogOnlyError(typeof(Steam), MessageCodeEnum.UnknownGenericError, "Error calling Steam API GetAuthSessionTicket.", exception));
            }
            catch (Exception exception)
            {
                SimpleErrorHandler.Instance.Handle(new GeneralError(typeof(Steam), MessageCodeEnum.UnknownGenericError, "Error getting Steam session authentication ticket", exception));
            }

            // Reached only after an exception, so null marks a failed ticket request.
            return null;
        }

        [HandleProcessCorruptedStateExceptions]
        public static ulong GetSteamUser()
        {
            try
            {
                var steam64 = IsSteam64();

                var steamUser = steam64 ? Steam64Imports.SteamUser() : Steam32Imports.SteamUser();
                var iSteamUserAddress = Marshal.ReadIntPtr(steamUser);
                var iSteamUserType = steam64 ? typeof(Steam64Imports.ISteamUser) : typeof(Steam32Imports.ISteamUser);

                var iSteamUser = Marshal.PtrToStructure(iSteamUserAddress, iSteamUserType);
                var getIdPtr = steam64 ?
                    ((Steam64Imports.ISteamUser)iSteamUser).GetSteamID :
                    ((Steam32Imports.ISteamUser)iSteamUser).GetSteamID;

                var deleg = Marshal.GetDelegateForFunctionPointer(getIdPtr, typeof(GetSteamIdDelegate));
                var func = (GetSteamIdDelegate)deleg;

                // The ID starts at 0, and callers see that same 0 whenever the call throws.
                ulong id = 0;
                func.Invoke(steamUser, ref id);
                return id;
            }
            catch (AccessViolationException exception)
            {
                SimpleErrorHandler.Instance.Handle(new LogOnlyError(typeof(Steam), MessageCodeEnum.UnknownGenericError, "Error calling Steam API GetSteamID.", exception));
            }
            catch (Exception exception)
            {
                SimpleErrorHandler.Instance.Handle(new GeneralError(typeof(Steam), MessageCodeEnum.UnknownGenericError, "Error getting Steam ID", exception));
            }

            return 0;
        }

        /// <summary>
        /// SteamAPI_Init has to succeed before SteamUser returns a usable interface, so this runs
        /// ahead of GetSteamUser and GetAuthSessionTicket.
        /// </summary>
        public static bool Initialize()
        {
            return IsSteam64() ? 
                Steam64Imports.Init() :
                Steam32Imports.Init();
        }

        public static bool IsRunning()
        {
            return IsSteam64() ?
                Steam64Imports.IsSteamRunning() :
                Steam32Imports.IsSteamRunning();
        }

        /// <summary>
        /// The bool result from the native call is discarded.
        /// </summary>
        public static void RunCallbacks()
        {
            if (IsSteam64())
                Steam64Imports.RunCallbacks();
            else
                Steam32Imports.RunCallbacks();
        }

        #endregion

        #region Utility functions
        /// <summary>
        /// Checked on every API call. The 64-bit imports are used only when the OS is 64-bit and
        /// steam_api64.dll sits in the assembly's directory; otherwise the 32-bit imports are used.
        /// </summary>
        private static bool IsSteam64()
        {
            var steam64Path = Path.Combine(PathUtil.GetAssemblyDirectory(), Steam64Imports.SteamApiDll);
            return Environment.Is64BitOperatingSystem && File.Exists(steam64Path);
        }

        /// <summary>
        /// Produces URL-safe Base64: output such as "ab+/cQ==" becomes "ab-_cQ". Splitting on '='
        /// keeps everything before the first pad, and Base64 output only has padding at the end.
        /// </summary>
        private static string UrlSafeBase64Encode(byte[] arg)
        {
            var base64Arg = Convert.ToBase64String(arg);

            // remove padding
            base64Arg = base64Arg.Split('=')[0];

            base64Arg = base64Arg.Replace('+', '-');
            base64Arg = base64Arg.Replace('/', '_');

            return base64Arg;
        }

        #endregion

    }
}
