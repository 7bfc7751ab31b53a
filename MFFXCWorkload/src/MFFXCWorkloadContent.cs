/*
 * Tracks a benchmark workload's cancel and finish flags, a native log spool, and queues of source
 * and destination file paths, along with the settings parser, timer and result builder. The
 * constructor creates the queues, timer and result builder. Deinit deletes the produced files and
 * the archive reader's extracted files unless m_leave_files is set. Dispose separately frees the
 * native log.
 */
using System;
using System.Collections.Concurrent;
using System.IO;

using Minotec.BenchmarkUtility;

public unsafe partial class MFFXCWorkloadContent : IWorkloadContent, IDisposable
{
    #region Members
    private ISettingsParser m_settings_parser;
    private IWorkloadResultBuilder m_result_builder;
    private IArchiveReader m_archive_reader;

    /// <summary>
    /// Volatile, so a write made by Cancel or Finish on one thread is seen by reads on other
    /// threads without locking.
    /// </summary>
    private volatile bool m_cancel;
    private volatile bool m_finish;

    private int m_runtime;
    private string m_MMCSSTask;
    private string m_action;

    private ITimer m_timer;
    private int m_loops;
    private double m_result;

    private long m_total_transcoding_time;
    private long m_total_content_duration;
    private bool m_transcoding_ok;

    private string m_source_file;
    private readonly ConcurrentQueue<string> m_source_files;
    private ConcurrentQueue<string> m_work_queue_files;
    private readonly ConcurrentQueue<string> m_destination_files;

    /// <summary>
    /// Raw pointer to a native log spool; null means no log is held, and ReleaseLog is the only
    /// place it is destroyed.
    /// </summary>
    private log_spool* m_log;
    private bool m_log_to_file;
    private string m_log_path;
    private bool m_leave_files;

    private int m_thread_count;
    private int m_source_count;
    private long m_transcoded_count;

    private bool m_enable_hardware_mfts;
    private bool m_realtime;
    private bool m_verbose_log;
    #endregion

    #region Constructors
    public MFFXCWorkloadContent()
    {
        m_source_files = new ConcurrentQueue<string>();
        m_destination_files = new ConcurrentQueue<string>();

        m_cancel = false;
        m_finish = false;

        m_timer = BenchmarkUtilityFactory.Instance.CreateTimer();
        m_result_builder = BenchmarkUtilityFactory.Instance.CreateWorkloadResultBuilder();

        // The chained assignment gives both strings the same empty value, so neither is null
        // before settings are applied.
        m_action = m_source_file = "";

        m_log = null;
    }
    #endregion

    #region Destructors
    private void ReleaseLog()
    {
        // Nulling after destroy_log makes a second ReleaseLog or Dispose call do nothing.
        if(m_log != null)
        {
            m_log->destroy_log();
            m_log = null;
        }
    }

    protected virtual void Dispose(bool disposing)
    {
        // With disposing false nothing is released, including the native log.
        if(disposing)
        {
            ReleaseLog();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
    #endregion

    #region IWorkloadContent
    public virtual void Settings(ISettingsParser settings)
    {
        m_settings_parser = settings;
    }

    public virtual WorkloadContentResult SingleInit()
    {
        return WorkloadContentResult.OK;
    }

    public virtual event EventHandler EnterWorkExtra;
    protected virtual void RaiseEnterWorkExtra(object sender, EventArgs e)
    {
        // Copying to a local keeps the null check and the call on the same delegate if a handler
        // unsubscribes in between.
        var handler = EnterWorkExtra;
        if (handler != null) handler(sender, e);
    }

    public virtual void Finish()
    {
        m_finish = true;
    }

    public virtual bool Deinit()
    {
        string file = null;

        if(!m_leave_files)
        {
            // Dequeuing drains the queue, so a repeated Deinit finds nothing left to delete.
            if(m_destination_files.TryDequeue(out file))
            {
                do
                {
                    System.IO.File.Delete(file);
                }
                while(m_destination_files.TryDequeue(out file));
            }
        }

        // Extracted files are removed only if an archive reader was set and files are not being
        // kept.
        if(m_archive_reader != null)
        {
            if(!m_leave_files)
            {
                m_archive_reader.DeleteExtractedFiles();
            }
        }

        return true;
    }

    public virtual void Cancel()
    {
        m_cancel = true;
    }

    public virtual void Cleanup()
    {
    }

    public virtual event EventHandler<WorkloadLogEventArgs> LogEntry;
    protected virtual void RaiseLogEntry(object sender, WorkloadLogEventArgs e)
    {
        var handler = LogEntry;
        if (handler != null) handler(sender, e);
    }
    #endregion
}
