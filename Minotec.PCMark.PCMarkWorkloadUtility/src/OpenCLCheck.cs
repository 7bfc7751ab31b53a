/*
 * Makes OpenCL.dll loadable by appending a fallback folder to the Path variable when the normal
 * DLL search can't find it. It probes with LoadLibrary, then edits either the given
 * ProcessStartInfo's environment or this process's own. It returns a one-line report, which stays
 * empty when the DLL is already found.
 */
using System;
using System.Threading;

namespace Minotec.PCMark.PCMarkWorkloadUtility
{
    public class OpenCLCheck
    {
        public static string SetOpenCLFallback(string absolutePath,
                                               System.Diagnostics.ProcessStartInfo startInfo = null)
        {
            IntPtr pDll = IntPtr.Zero;
            String report = String.Empty;
            try
            {
                //Test if OpenCL can be found
                pDll = NativeMethods.LoadLibrary("OpenCL.dll");
                //If we did not find OpenCL, we will try to find it in the fallback location
                if (pDll == IntPtr.Zero)
                {
                    //Modify process environmental variables only
                    if (startInfo != null)
                    {
                        // Only a process started from startInfo sees this change. A missing Path
                        // entry reads as null and concatenates as empty, giving a leading
                        // semicolon.
                        startInfo.EnvironmentVariables["Path"] = startInfo.EnvironmentVariables["Path"] + ";" + absolutePath;
                    }
                    else
                    {
                        string originalpath = Environment.GetEnvironmentVariable("Path");
                        // Changing this process's Path affects later DLL searches here and the
                        // environment inherited by processes started afterwards.
                        Environment.SetEnvironmentVariable("Path", originalpath + ";" + absolutePath);
                    }
                    report = "OpenCL.dll fallback path: " + absolutePath;
                }
            }
            catch (Exception ex)
            {
                // Any exception is turned into the returned report instead of being thrown to the
                // caller.
                report = "OpenCL.dll fallback exception message: " + ex.Message;
            }
            finally
            {
                NativeMethods.FreeLibrary(pDll);
                Thread.Sleep(50);
            }
            return report;
        }

        private static class NativeMethods
        {
            [System.Runtime.InteropServices.DllImport("kernel32.dll")]
            public static extern IntPtr LoadLibrary(string dllToLoad);
            [System.Runtime.InteropServices.DllImport("kernel32.dll")]
            public static extern bool FreeLibrary(IntPtr hModule);
        }
    }
}
