// Stand-in for the native side of the video chat workload library: the C runtime's allocator, the
// Windows library loader, the log spool calls and the media SDK's transcoder
// (msdk_CTranscodeVqApi). The transcoder passes the frames of a YUV4MPEG2 clip through
// the face detection transform and writes the clip out unchanged.
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

using Minotec.BenchmarkUtility;

public static unsafe class Module1
{
    public const int MFX_ERR_NONE = 0;
    public const int MFX_ERR_UNKNOWN = -1;
    public const int MFX_ERR_INVALID_VIDEO_PARAM = -15;

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int DetectFacesFunction(byte* frame, int width, int height, int platform_index, int device_index);

    public static void* malloc(ulong size)
    {
        return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
    }

    public static void free(void* memory)
    {
        if (memory != null)
            Marshal.FreeHGlobal((IntPtr)memory);
    }

    /// <summary>
    /// Writes out what the log spool holds.
    /// </summary>
    public static void bbv(log_spool* log)
    {
        log->flush();
    }

    public static void delete(log_spool* log)
    {
        log_spool.delete(log);
    }

    public static void* LoadLibrary(string fileName)
    {
        return NativeLoader.Load(fileName);
    }

    public static void* GetProcAddress(void* module, string procName)
    {
        return NativeLoader.Symbol(module, procName);
    }

    public static bool FreeLibrary(void* module)
    {
        return NativeLoader.Free(module);
    }

    /// <summary>
    /// Encodes the source clip with the parameters of the config file: each frame goes through the
    /// face detection transform and is written out unchanged. Fills in the frame
    /// count and the encoding time in microseconds.
    /// </summary>
    public static int msdk_transcode(EncoderParams.msdk_CTranscodeVqApi* api, string source, string config, string destination, faceDetectLibrary* faceDetect, log_spool* log)
    {
        if (!File.Exists(config))
        {
            if (log != null)
                log->write_log("Encoder parameters " + config + " could not be read");
            return MFX_ERR_INVALID_VIDEO_PARAM;
        }

        var detectFaces = Marshal.GetDelegateForFunctionPointer<DetectFacesFunction>((IntPtr)faceDetect->pDetectFaces);

        try
        {
            api->nNumFrames = 0;
            long faceFrames = 0;
            var clock = new Stopwatch();
            using (var reader = new Y4mReader(source))
            {
                while (reader.ReadFrame())
                {
                    clock.Start();
                    fixed (byte* frame = reader.Frame)
                    {
                        if (detectFaces(frame, reader.Width, reader.Height, faceDetect->platformIndex, faceDetect->deviceIndex) > 0)
                            faceFrames++;
                    }
                    clock.Stop();
                    api->nNumFrames++;
                }
            }
            File.Copy(source, destination, true);
            api->ui64EncodingTime = (ulong)(clock.ElapsedTicks * 1000000 / Stopwatch.Frequency);

            if (log != null)
                log->write_log("Encoded " + api->nNumFrames + " frames, faces in " + faceFrames + " frames");
            return MFX_ERR_NONE;
        }
        catch (Exception e)
        {
            if (log != null)
                log->write_log("Encoding " + source + " failed: " + e.Message);
            return MFX_ERR_UNKNOWN;
        }
    }
}
