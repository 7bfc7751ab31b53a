// Stand-in for the video chat library's record of the loaded face detection transform
// (native/FaceDetectMFT.c): its module handle, its entry point and the OpenCL platform and device
// it runs on (-1 for none).
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public unsafe struct faceDetectLibrary
{
    public void* hLibrary;
    public void* pDetectFaces;
    public int platformIndex;
    public int deviceIndex;
}
