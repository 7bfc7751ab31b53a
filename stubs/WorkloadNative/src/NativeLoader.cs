// Part of the stand-ins for the workloads' native libraries: stands in for the Windows library
// loader. A library "Name.dll" is the stand-in shared library libName.so beside this assembly, or
// else the machine's libName.so.1 (OpenCL.dll: the OpenCL ICD loader libOpenCL.so.1).
using System;
using System.IO;
using System.Runtime.InteropServices;

internal static unsafe class NativeLoader
{
    private const int RTLD_NOW = 2;

    [DllImport("libdl.so.2")]
    private static extern IntPtr dlopen(string fileName, int flags);

    [DllImport("libdl.so.2")]
    private static extern IntPtr dlsym(IntPtr handle, string name);

    [DllImport("libdl.so.2")]
    private static extern int dlclose(IntPtr handle);

    /// <summary>
    /// Null when the library is not there, as LoadLibrary gives.
    /// </summary>
    internal static void* Load(string libraryName)
    {
        // CodeBase, not Location: a test runner that shadow-copies assemblies leaves the libraries behind.
        string directory = Path.GetDirectoryName(new Uri(typeof(NativeLoader).Assembly.CodeBase).LocalPath);
        string path = Path.Combine(directory, "lib" + Path.GetFileNameWithoutExtension(libraryName) + ".so");
        return (void*)dlopen(File.Exists(path) ? path : "lib" + Path.GetFileNameWithoutExtension(libraryName) + ".so.1", RTLD_NOW);
    }

    internal static void* Symbol(void* library, string name)
    {
        return library == null ? null : (void*)dlsym((IntPtr)library, name);
    }

    internal static bool Free(void* library)
    {
        return library != null && dlclose((IntPtr)library) == 0;
    }
}
