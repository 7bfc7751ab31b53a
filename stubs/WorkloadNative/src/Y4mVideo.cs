// Part of the stand-ins for the media libraries: reads and writes raw YUV 4:2:0 video in the
// YUV4MPEG2 (.y4m) format, the format the stand-in transcoders take and give.
using System;
using System.IO;
using System.Text;

internal sealed class Y4mReader : IDisposable
{
    private readonly Stream m_stream;

    public Y4mReader(string path)
    {
        m_stream = File.OpenRead(path);
        string header = ReadLine();
        string[] tokens = header == null ? new string[0] : header.Split(' ');
        if (tokens.Length == 0 || tokens[0] != "YUV4MPEG2")
        {
            m_stream.Dispose();
            throw new InvalidDataException(path + " is not a YUV4MPEG2 file");
        }
        RateNumerator = 25;
        RateDenominator = 1;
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
                    RateNumerator = int.Parse(rate[0]);
                    RateDenominator = int.Parse(rate[1]);
                    break;
                case 'C':
                    if (!value.StartsWith("420"))
                    {
                        m_stream.Dispose();
                        throw new InvalidDataException(path + ": only 4:2:0 video is taken, not " + value);
                    }
                    break;
            }
        }
        if (Width <= 0 || Height <= 0 || Width % 2 != 0 || Height % 2 != 0 || RateNumerator <= 0 || RateDenominator <= 0)
        {
            m_stream.Dispose();
            throw new InvalidDataException(path + ": bad frame size or rate");
        }
        Frame = new byte[Width * Height * 3 / 2];
    }

    public int Width { get; private set; }
    public int Height { get; private set; }
    public int RateNumerator { get; private set; }
    public int RateDenominator { get; private set; }

    /// <summary>
    /// The frame last read: the Y plane, then Cb and Cr at half size each way.
    /// </summary>
    public byte[] Frame { get; private set; }

    public double FrameRate
    {
        get { return (double)RateNumerator / RateDenominator; }
    }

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

internal sealed class Y4mWriter : IDisposable
{
    private readonly Stream m_stream;
    private static readonly byte[] FrameMarker = Encoding.ASCII.GetBytes("FRAME\n");

    public Y4mWriter(string path, int width, int height, int rateNumerator, int rateDenominator)
    {
        m_stream = File.Create(path);
        byte[] header = Encoding.ASCII.GetBytes("YUV4MPEG2 W" + width + " H" + height + " F" + rateNumerator + ":" + rateDenominator + " Ip A1:1 C420jpeg\n");
        m_stream.Write(header, 0, header.Length);
    }

    public void WriteFrame(byte[] frame)
    {
        m_stream.Write(FrameMarker, 0, FrameMarker.Length);
        m_stream.Write(frame, 0, frame.Length);
    }

    public void Dispose()
    {
        m_stream.Dispose();
    }
}
