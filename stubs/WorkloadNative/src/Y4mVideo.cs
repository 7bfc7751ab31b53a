// Part of the stand-ins for the media libraries: reads raw YUV 4:2:0 video in the YUV4MPEG2 (.y4m)
// format, the format the stand-in transcoders take.
using System;
using System.IO;
using System.Text;

internal sealed class Y4mReader : IDisposable
{
    private readonly Stream m_stream;

    public Y4mReader(string path)
    {
        m_stream = File.OpenRead(path);
        try
        {
            string header = ReadLine();
            string[] tokens = header == null ? new string[0] : header.Split(' ');
            if (tokens.Length == 0 || tokens[0] != "YUV4MPEG2")
                throw new InvalidDataException(path + " is not a YUV4MPEG2 file");
            FrameRate = 25;
            foreach (string token in tokens)
            {
                if (token.Length < 2)
                    continue;
                string value = token.Substring(1);
                switch (token[0])
                {
                    case 'W': Width = int.Parse(value); break;
                    case 'H': Height = int.Parse(value); break;
                    case 'F':
                        string[] rate = value.Split(':');
                        FrameRate = double.Parse(rate[0]) / double.Parse(rate[1]);
                        break;
                    case 'C':
                        if (!value.StartsWith("420"))
                            throw new InvalidDataException(path + ": only 4:2:0 video is taken, not " + value);
                        break;
                }
            }
            if (Width <= 0 || Height <= 0 || FrameRate <= 0)
                throw new InvalidDataException(path + ": bad frame size or rate");
        }
        catch
        {
            m_stream.Dispose();
            throw;
        }
        Frame = new byte[Width * Height * 3 / 2];
    }

    public int Width { get; private set; }
    public int Height { get; private set; }
    public double FrameRate { get; private set; }

    /// <summary>
    /// The frame last read: the Y plane, then Cb and Cr at half size each way.
    /// </summary>
    public byte[] Frame { get; private set; }

    /// <summary>
    /// False at the end of the file; a cut-off frame throws.
    /// </summary>
    public bool ReadFrame()
    {
        string marker = ReadLine();
        if (marker == null)
            return false;
        if (!marker.StartsWith("FRAME"))
            throw new InvalidDataException("Frame marker expected");
        int read = 0;
        while (read < Frame.Length)
        {
            int count = m_stream.Read(Frame, read, Frame.Length - read);
            if (count == 0)
                throw new InvalidDataException("Frame cut off");
            read += count;
        }
        return true;
    }

    private string ReadLine()
    {
        var line = new StringBuilder();
        int b;
        while ((b = m_stream.ReadByte()) != -1 && b != '\n')
            line.Append((char)b);
        return b == -1 && line.Length == 0 ? null : line.ToString();
    }

    public void Dispose()
    {
        m_stream.Dispose();
    }
}
