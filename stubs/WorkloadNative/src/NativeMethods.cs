// Stand-in for the native half of the firefly workload library: it loads the renderer library
// (native/firefly_renderer.c), hands it the scene and owns the log spool the workload writes to.
using System;
using System.IO;
using System.Runtime.InteropServices;

using Minotec.BenchmarkUtility;

public static unsafe class NativeMethods
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int LoadSceneFunction(byte[] data, int size);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void UnloadSceneFunction();

    /// <summary>
    /// The loaded library as the workload sees it: the first field is firefly_dll's
    /// fn_run_workload, the module handle follows it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    private struct loaded_dll
    {
        public IntPtr fn_run_workload;
        public IntPtr module;
    }

    /// <summary>
    /// Loads the renderer and its scene, read from the archive when one is named, else from the
    /// source file. Null when the renderer or the scene cannot be loaded; the reason goes to the
    /// log spool when there is one.
    /// </summary>
    public static void* LoadDll(string archive_file, string source_file, log_spool* log)
    {
        byte[] scene;
        try
        {
            if (!string.IsNullOrEmpty(archive_file))
            {
                IArchiveReader reader = BenchmarkUtilityFactory.Instance.CreateArchiveReader();
                reader.AddArchiveFile(archive_file);
                scene = reader.ReadFileBytes(source_file);
            }
            else
            {
                scene = File.ReadAllBytes(source_file);
            }
        }
        catch (Exception e)
        {
            if (log != null)
                log->write_log("Scene " + source_file + " could not be read: " + e.Message);
            return null;
        }

        void* module = NativeLoader.Load("firefly_renderer.dll");
        void* run = NativeLoader.Symbol(module, "run_workload");
        void* load = NativeLoader.Symbol(module, "load_scene");
        if (run == null || load == null)
        {
            if (log != null)
                log->write_log("Renderer library could not be loaded");
            NativeLoader.Free(module);
            return null;
        }

        var loadScene = Marshal.GetDelegateForFunctionPointer<LoadSceneFunction>((IntPtr)load);
        if (loadScene(scene, scene.Length) == 0)
        {
            if (log != null)
                log->write_log("Scene " + source_file + " is empty");
            NativeLoader.Free(module);
            return null;
        }

        var dll = (loaded_dll*)Marshal.AllocHGlobal(sizeof(loaded_dll));
        dll->fn_run_workload = (IntPtr)run;
        dll->module = (IntPtr)module;
        if (log != null)
            log->write_log("Renderer loaded with scene " + source_file + " (" + scene.Length + " bytes)");
        return dll;
    }

    public static void DeleteDll(void* dll)
    {
        var loaded = (loaded_dll*)dll;
        void* unload = NativeLoader.Symbol((void*)loaded->module, "unload_scene");
        if (unload != null)
            Marshal.GetDelegateForFunctionPointer<UnloadSceneFunction>((IntPtr)unload)();
        NativeLoader.Free((void*)loaded->module);
        Marshal.FreeHGlobal((IntPtr)dll);
    }

    public static void FlushLogSpool(log_spool* spool)
    {
        spool->flush();
    }

    public static void Delete(log_spool* spool)
    {
        log_spool.delete(spool);
    }
}
