// Stand-in for the video chat library's record of the loaded OpenCL library
// (the machine's libOpenCL.so.1): its module handle and the entry points the workload calls.
public unsafe class openCLLibrary
{
    public bool isLoaded;
    public void* hLibrary;
    public void* pClGetPlatformIDs;
    public void* pClGetDeviceIDs;
    public void* pClGetDeviceInfo;
}
