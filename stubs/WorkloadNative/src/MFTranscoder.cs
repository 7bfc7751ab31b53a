// Stand-in for the Media Foundation transcoder the file transcoding workload drives: it reads every
// frame of a YUV4MPEG2 clip and writes the clip to the destination unchanged.
using System;
using System.IO;

public static unsafe class MFTranscoder
{
    /// <summary>
    /// False when the source cannot be read or the destination written; the reason goes to the
    /// log spool when there is one. contentDuration is the clip's length in milliseconds. The
    /// hardware and real time modes are taken and not used.
    /// </summary>
    public static bool TranscodeFile(string source, string destination, bool enableHardwareMfts, bool realtime, log_spool* log, out long contentDuration)
    {
        contentDuration = 0;
        try
        {
            long frames = 0;
            double frameRate;
            using (var reader = new Y4mReader(source))
            {
                while (reader.ReadFrame())
                    frames++;
                frameRate = reader.FrameRate;
            }
            File.Copy(source, destination, true);
            contentDuration = (long)(frames * 1000 / frameRate);
            if (log != null)
                log->write_log("Transcoded " + source + ": " + frames + " frames");
            return true;
        }
        catch (Exception e)
        {
            if (log != null)
                log->write_log("Transcoding " + source + " failed: " + e.Message);
            return false;
        }
    }
}
