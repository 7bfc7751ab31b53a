// Stand-in for the native side of the video chat workload library: the C runtime's allocator, the
// Windows library loader, the log spool calls and the media SDK's transcoder with video quality
// statistics (msdk_CTranscodeVqApi). The transcoder encodes a YUV4MPEG2 clip by quantizing its
// samples and writes the decoded result as a YUV4MPEG2 clip.
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

using Minotec.BenchmarkUtility;

public static unsafe class Module1
{
    public const int MFX_ERR_NONE = 0;
    public const int MFX_ERR_UNKNOWN = -1;
    public const int MFX_ERR_NULL_PTR = -2;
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
    /// Encodes the source clip with the parameters of the config file ("name=value" lines; qp,
    /// the quantizer step from 1 to 64, is 4 when not given). Fills in the clip's size, rate and
    /// frame count and the encoding time in microseconds; with nStatisticsLevel above 0 also the
    /// sums over all frames of the luma PSNR in hundredths of a dB and of the luma SSIM in
    /// ten-thousandths. Each frame goes through the face detection transform when one is given.
    /// </summary>
    public static int msdk_transcode(EncoderParams.msdk_CTranscodeVqApi* api, string source, string config, string destination, faceDetectLibrary* faceDetect, log_spool* log)
    {
        if (api == null)
            return MFX_ERR_NULL_PTR;

        int qp = 4;
        try
        {
            foreach (string line in File.ReadAllLines(config))
            {
                string[] pair = line.Split('=');
                if (pair.Length == 2 && pair[0].Trim() == "qp")
                    qp = int.Parse(pair[1].Trim());
            }
        }
        catch (Exception e)
        {
            if (log != null)
                log->write_log("Encoder parameters " + config + " could not be read: " + e.Message);
            return MFX_ERR_INVALID_VIDEO_PARAM;
        }
        if (qp < 1 || qp > 64)
        {
            if (log != null)
                log->write_log("Quantizer " + qp + " is out of range");
            return MFX_ERR_INVALID_VIDEO_PARAM;
        }

        DetectFacesFunction detectFaces = null;
        if (faceDetect != null && faceDetect->pDetectFaces != null)
            detectFaces = Marshal.GetDelegateForFunctionPointer<DetectFacesFunction>((IntPtr)faceDetect->pDetectFaces);

        try
        {
            using (var reader = new Y4mReader(source))
            using (var writer = new Y4mWriter(destination, reader.Width, reader.Height, reader.RateNumerator, reader.RateDenominator))
            {
                api->nSrcWidth = (uint)reader.Width;
                api->nSrcHeight = (uint)reader.Height;
                api->fFrameRate = (float)reader.FrameRate;
                api->nNumFrames = 0;
                api->ui64SumPSNR = api->ui64SumSSIM = 0;
                api->ui64EncodingTime = 0;

                var decoded = new byte[reader.Frame.Length];
                int luma = reader.Width * reader.Height;
                long faceFrames = 0;
                var clock = new Stopwatch();
                while (reader.ReadFrame())
                {
                    clock.Start();
                    if (detectFaces != null)
                    {
                        fixed (byte* frame = reader.Frame)
                        {
                            if (detectFaces(frame, reader.Width, reader.Height, faceDetect->platformIndex, faceDetect->deviceIndex) > 0)
                                faceFrames++;
                        }
                    }
                    for (int i = 0; i < decoded.Length; i++)
                        decoded[i] = qp == 1 ? reader.Frame[i] : (byte)Math.Min(255, reader.Frame[i] / qp * qp + qp / 2);
                    clock.Stop();

                    if (api->nStatisticsLevel > 0)
                    {
                        api->ui64SumPSNR += (ulong)Math.Round(LumaPsnr(reader.Frame, decoded, luma) * 100);
                        api->ui64SumSSIM += (ulong)Math.Round(Math.Max(0, LumaSsim(reader.Frame, decoded, luma)) * 10000);
                    }
                    writer.WriteFrame(decoded);
                    api->nNumFrames++;
                }
                api->ui64EncodingTime = (ulong)(clock.ElapsedTicks * 1000000 / Stopwatch.Frequency);

                if (log != null)
                    log->write_log("Encoded " + api->nNumFrames + " frames " + reader.Width + "x" + reader.Height + " at qp " + qp
                        + (api->nGpuEncMode != 0 ? " (hardware mode)" : " (software mode)")
                        + (detectFaces != null ? ", faces in " + faceFrames + " frames" : string.Empty));
            }
            return MFX_ERR_NONE;
        }
        catch (Exception e)
        {
            if (log != null)
                log->write_log("Encoding " + source + " failed: " + e.Message);
            return MFX_ERR_UNKNOWN;
        }
    }

    /// <summary>
    /// 100 dB for identical planes.
    /// </summary>
    private static double LumaPsnr(byte[] original, byte[] decoded, int luma)
    {
        double error = 0;
        for (int i = 0; i < luma; i++)
        {
            double d = original[i] - decoded[i];
            error += d * d;
        }
        return error == 0 ? 100 : 10 * Math.Log10(255.0 * 255.0 * luma / error);
    }

    /// <summary>
    /// SSIM over the whole luma plane taken as one window.
    /// </summary>
    private static double LumaSsim(byte[] original, byte[] decoded, int luma)
    {
        double meanX = 0, meanY = 0;
        for (int i = 0; i < luma; i++)
        {
            meanX += original[i];
            meanY += decoded[i];
        }
        meanX /= luma;
        meanY /= luma;
        double varX = 0, varY = 0, cov = 0;
        for (int i = 0; i < luma; i++)
        {
            double dx = original[i] - meanX, dy = decoded[i] - meanY;
            varX += dx * dx;
            varY += dy * dy;
            cov += dx * dy;
        }
        varX /= luma;
        varY /= luma;
        cov /= luma;
        const double c1 = (0.01 * 255) * (0.01 * 255), c2 = (0.03 * 255) * (0.03 * 255);
        return (2 * meanX * meanY + c1) * (2 * cov + c2) / ((meanX * meanX + meanY * meanY + c1) * (varX + varY + c2));
    }
}
