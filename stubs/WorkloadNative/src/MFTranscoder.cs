// Stand-in for the Media Foundation transcoder the file transcoding workload drives: it turns a
// YUV4MPEG2 clip into one at half the width and height (each output sample is the mean of four).
using System;
using System.Diagnostics;
using System.Threading;

public static unsafe class MFTranscoder
{
    /// <summary>
    /// False when the source cannot be read or the destination written; the reason goes to the
    /// log spool when there is one. contentDuration is the clip's length in milliseconds. In
    /// real time mode no frame is done before its time in the clip has come.
    /// </summary>
    public static bool TranscodeFile(string source, string destination, bool enableHardwareMfts, bool realtime, log_spool* log, out long contentDuration)
    {
        contentDuration = 0;
        try
        {
            using (var reader = new Y4mReader(source))
            using (var writer = new Y4mWriter(destination, reader.Width / 2, reader.Height / 2, reader.RateNumerator, reader.RateDenominator))
            {
                if (reader.Width % 4 != 0 || reader.Height % 4 != 0)
                    throw new System.IO.InvalidDataException("the frame size must divide by four");
                int width = reader.Width / 2, height = reader.Height / 2;
                var output = new byte[width * height * 3 / 2];
                var clock = Stopwatch.StartNew();
                long frames = 0;
                while (reader.ReadFrame())
                {
                    if (realtime)
                    {
                        long due = (long)(frames * 1000 / reader.FrameRate);
                        long wait = due - clock.ElapsedMilliseconds;
                        if (wait > 0)
                            Thread.Sleep((int)wait);
                    }
                    Halve(reader.Frame, 0, reader.Width, reader.Height, output, 0);
                    int lumaIn = reader.Width * reader.Height, lumaOut = width * height;
                    Halve(reader.Frame, lumaIn, reader.Width / 2, reader.Height / 2, output, lumaOut);
                    Halve(reader.Frame, lumaIn + lumaIn / 4, reader.Width / 2, reader.Height / 2, output, lumaOut + lumaOut / 4);
                    writer.WriteFrame(output);
                    frames++;
                }
                contentDuration = (long)(frames * 1000 / reader.FrameRate);
                if (log != null)
                    log->write_log("Transcoded " + source + ": " + frames + " frames, " + reader.Width + "x" + reader.Height + " to " + width + "x" + height
                        + (enableHardwareMfts ? ", hardware transforms allowed" : ", software transforms") + " in " + clock.ElapsedMilliseconds + " ms");
            }
            return true;
        }
        catch (Exception e)
        {
            if (log != null)
                log->write_log("Transcoding " + source + " failed: " + e.Message);
            return false;
        }
    }

    private static void Halve(byte[] input, int inputOffset, int width, int height, byte[] output, int outputOffset)
    {
        int halfWidth = width / 2;
        for (int y = 0; y < height / 2; y++)
        {
            for (int x = 0; x < halfWidth; x++)
            {
                int i = inputOffset + 2 * y * width + 2 * x;
                output[outputOffset + y * halfWidth + x] = (byte)((input[i] + input[i + 1] + input[i + width] + input[i + width + 1] + 2) / 4);
            }
        }
    }
}
