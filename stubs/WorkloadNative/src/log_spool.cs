// Stand-in for the native log spool of the workload libraries: log lines are held in memory and
// appended to the log file when the spool is flushed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public unsafe struct log_spool
{
    private IntPtr m_buffer;

    private sealed class Buffer
    {
        public string Path;
        public readonly List<string> Lines = new List<string>();
    }

    public static log_spool* create_log(string path)
    {
        var spool = (log_spool*)Marshal.AllocHGlobal(sizeof(log_spool));
        spool->m_buffer = GCHandle.ToIntPtr(GCHandle.Alloc(new Buffer { Path = path }));
        return spool;
    }

    private Buffer Lines
    {
        get { return (Buffer)GCHandle.FromIntPtr(m_buffer).Target; }
    }

    public void write_log(string line)
    {
        Buffer buffer = Lines;
        lock (buffer)
        {
            buffer.Lines.Add(DateTime.Now.ToString("HH:mm:ss.fff") + " " + line);
        }
    }

    public void flush()
    {
        Buffer buffer = Lines;
        lock (buffer)
        {
            if (buffer.Lines.Count > 0)
            {
                File.AppendAllLines(buffer.Path, buffer.Lines);
                buffer.Lines.Clear();
            }
        }
    }

    /// <summary>
    /// Flushes the spool and frees it; the pointer is not valid afterwards.
    /// </summary>
    public void destroy_log()
    {
        flush();
        fixed (log_spool* self = &this)
        {
            delete(self);
        }
    }

    /// <summary>
    /// Frees the spool without flushing it.
    /// </summary>
    public static void delete(log_spool* spool)
    {
        if (spool != null)
        {
            GCHandle.FromIntPtr(spool->m_buffer).Free();
            Marshal.FreeHGlobal((IntPtr)spool);
        }
    }
}
