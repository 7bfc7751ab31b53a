using System;
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

using Minotec.BenchmarkUtility;

/// <summary>
/// The phases of the file transcoding workload: Init sets up the set of source files, Work
/// transcodes the set over and over on several threads, Results reports the time of one pass.
/// </summary>
public unsafe partial class MFFXCWorkloadContent
{
    [DllImport("avrt.dll", CharSet = CharSet.Unicode)]
    private static extern IntPtr AvSetMmThreadCharacteristics(string taskName, ref uint taskIndex);

    [DllImport("avrt.dll")]
    private static extern bool AvRevertMmThreadCharacteristics(IntPtr avrtHandle);

    /// <summary>
    /// Reads the settings, opens the log spool when the workload logs to a file, extracts the
    /// source file when an archive is set, and queues it source_count times as the set to
    /// transcode.
    /// </summary>
    public virtual WorkloadContentResult Init()
    {
        m_runtime = (int)m_settings_parser.GetLongValue(SettingName.RunTime);
        m_MMCSSTask = m_settings_parser.GetValue(SettingName.MmcssTask);
        m_log_to_file = m_settings_parser.GetBoolValue(SettingName.WorkloadFileLog, false);
        m_log_path = m_settings_parser.GetValue(SettingName.LogPath);
        m_verbose_log = m_settings_parser.GetBoolValue(SettingName.VerboseLog, false);
        m_result_builder.VerboseLog = m_verbose_log;
        m_leave_files = m_settings_parser.GetBoolValue("leave_files", false);
        m_thread_count = (int)m_settings_parser.GetLongValue("thread_count", 1);
        m_source_count = (int)m_settings_parser.GetLongValue("source_count", 1);
        m_enable_hardware_mfts = m_settings_parser.GetBoolValue("enable_hardware_mfts", false);
        m_realtime = m_settings_parser.GetBoolValue("realtime", false);
        m_source_file = m_settings_parser.GetArchiveFilePath("source_file");

        if(m_log_to_file && m_log == null)
        {
            m_log = log_spool.create_log(m_log_path);
        }

        if(m_settings_parser.GetValue(SettingName.Archive) != string.Empty)
        {
            m_archive_reader = BenchmarkUtilityFactory.Instance.CreateArchiveReader();
            m_archive_reader.AddArchiveFile(m_settings_parser.GetDataFilePath(SettingName.Archive));
            m_source_file = m_archive_reader.Extract(m_source_file, m_settings_parser.GetValue(SettingName.BaseTempPath));
        }

        for(int i = 0; i < m_source_count; i++)
        {
            m_source_files.Enqueue(m_source_file);
        }

        m_transcoding_ok = true;
        return m_cancel ? WorkloadContentResult.Cancel : WorkloadContentResult.OK;
    }

    /// <summary>
    /// Transcodes the whole set on thread_count threads, pass after pass, until run_time
    /// milliseconds have passed (at least one pass), Finish is called or a file fails. The
    /// result is the mean time of one pass in seconds.
    /// </summary>
    public virtual WorkloadContentResult Work()
    {
        string destination_path = m_settings_parser.GetValue(SettingName.BaseTempPath);

        uint task_index = 0;
        IntPtr mmcss = string.IsNullOrEmpty(m_MMCSSTask) ? IntPtr.Zero : AvSetMmThreadCharacteristics(m_MMCSSTask, ref task_index);
        try
        {
            m_loops = 0;
            m_timer.Start();
            do
            {
                m_work_queue_files = new ConcurrentQueue<string>(m_source_files);
                var threads = new Thread[m_thread_count];
                for(int i = 0; i < threads.Length; i++)
                {
                    threads[i] = new Thread(TranscodeQueuedFiles);
                    threads[i].Start(destination_path);
                }
                foreach(Thread thread in threads)
                {
                    thread.Join();
                }

                if(!m_transcoding_ok || m_cancel)
                {
                    break;
                }
                m_loops++;
            }
            while(!m_finish && m_timer.Elapsed() < m_runtime);
            m_timer.Stop();
        }
        finally
        {
            if(mmcss != IntPtr.Zero)
            {
                AvRevertMmThreadCharacteristics(mmcss);
            }
        }

        if(m_cancel)
        {
            return WorkloadContentResult.Cancel;
        }
        if(!m_transcoding_ok)
        {
            RaiseLogEntry(this, new WorkloadLogEventArgs(false, "Transcoding " + m_source_file + " failed"));
            return WorkloadContentResult.Error;
        }

        m_result = m_timer.Elapsed() / 1000.0 / m_loops;
        return WorkloadContentResult.OK;
    }

    /// <summary>
    /// One transcoding thread: takes files from the work queue until it is empty, the run is
    /// cancelled or a file has failed. Each output is a new file in the temp folder and is queued
    /// for Deinit to delete.
    /// </summary>
    private void TranscodeQueuedFiles(object destination_path)
    {
        string source;
        while(!m_cancel && m_transcoding_ok && m_work_queue_files.TryDequeue(out source))
        {
            long number = Interlocked.Increment(ref m_transcoded_count);
            string destination = Path.Combine((string)destination_path, Path.GetFileNameWithoutExtension(source) + "_" + number + Path.GetExtension(source));
            m_destination_files.Enqueue(destination);

            ITimer timer = BenchmarkUtilityFactory.Instance.CreateTimer();
            timer.Start();
            long content_duration;
            bool ok = MFTranscoder.TranscodeFile(source, destination, m_enable_hardware_mfts, m_realtime, m_log, out content_duration);
            long transcoding_time = timer.Elapsed();
            if(!ok)
            {
                m_transcoding_ok = false;
                return;
            }

            Interlocked.Add(ref m_total_transcoding_time, transcoding_time);
            Interlocked.Add(ref m_total_content_duration, content_duration);
            lock(m_result_builder)
            {
                m_result_builder.LogVerbose("transcoding_time", "ms", m_timer.Elapsed(), transcoding_time);
            }
        }
    }

    public virtual string Results()
    {
        m_result_builder.AddQuantity("transcoded_files", "Files transcoded");
        m_result_builder.AddQuantity("transcoding_time", "Total transcoding time of the files");
        m_result_builder.AddQuantity("content_duration", "Total duration of the transcoded content");
        m_result_builder.AddPrimaryResult("s", m_result);
        m_result_builder.AddSecondaryResultValue("transcoded_files", null, m_transcoded_count);
        m_result_builder.AddSecondaryResultValue("transcoding_time", "ms", m_total_transcoding_time);
        m_result_builder.AddSecondaryResultValue("content_duration", "ms", m_total_content_duration);
        return m_result_builder.GetXMLString();
    }
}
