/*
 * Holds the workload's settings, cancel and finish flags, result builder, timer and native
 * handles, and releases them. Cancel and Finish only set volatile flags. Deinit deletes extracted
 * archive files unless m_leave_files is true, then unloads the OpenCL library. Dispose frees the
 * transcode object, the log spool and the face detection module.
 */
using System;
using System.Collections.Concurrent;
using Minotec.BenchmarkUtility;
using static Minotec.BenchmarkUtility.EncoderParams;

public partial class MFVCWorkloadContent : IWorkloadContent, IDisposable
{
  private ISettingsParser m_settings_parser;
  private IWorkloadResultBuilder m_result_builder;
  private IArchiveReader m_archive_reader;
  /// <summary>
  /// Volatile because Cancel writes this from another thread, so the write is seen by readers on
  /// other threads without a lock.
  /// </summary>
  private volatile bool m_cancel;
  private volatile bool m_finish;
  private int m_runtime;
  private string m_MMCSSTask;
  private ITimer m_timer;
  private double m_result;
  private long m_elapsed;
  private string m_source_file;
  private string m_config_file;
  private string m_destination_file;
  private ConcurrentQueue<string> m_work_queue_files;
  private unsafe log_spool* m_log;
  private bool m_log_to_file;
  private string m_log_path;
  private bool m_log_verbose;
  private bool m_leave_files;
  private bool m_enable_hardware_mfts;
  private string m_enable_opencl;
  private string m_opencl_device;
  private int m_opencl_platform_index;
  private int m_opencl_device_index;
  private unsafe msdk_CTranscodeVqApi *m_video_chat_obj;
  private readonly openCLLibrary m_openCL;
  private unsafe faceDetectLibrary* mFaceDetectMFT;
  public unsafe MFVCWorkloadContent()
  {
    this.m_openCL = new openCLLibrary();
    this.m_cancel = false;
    this.m_finish = false;
    this.m_timer = Minotec.BenchmarkUtility.BenchmarkUtilityFactory.Instance.CreateTimer();
    this.m_result_builder = Minotec.BenchmarkUtility.BenchmarkUtilityFactory.Instance.CreateWorkloadResultBuilder();
    this.m_source_file = "";
    this.m_log = null;
  }
  void ReleaseNativeResources()
  {
    unsafe
    {
      // The pointer is cleared after freeing so later code never holds a freed address.
      Module1.free(this.m_video_chat_obj);
      this.m_video_chat_obj = null;
      // The constructor starts the spool at null, so this check skips bbv and delete when no spool
      // was made.
      if (this.m_log != null)
      {
        Module1.bbv(this.m_log);
        Module1.delete(this.m_log);
        this.m_log = null;
      }
      unloadFaceDetectMFT(false);
    }
  }
  public virtual void Settings(ISettingsParser settings)
  {
    this.m_settings_parser = settings;
  }
  public virtual WorkloadContentResult SingleInit()
  {
    return WorkloadContentResult.OK;
  }

  public virtual event EventHandler EnterWorkExtra;

	protected virtual void raise_EnterWorkExtra(object value0, EventArgs value1)
	{
    // Copying the delegate to a local keeps a handler removed on another thread between the check
    // and the call from causing a null invocation.
    EventHandler temp_handler = EnterWorkExtra;
    if (temp_handler != null)
			temp_handler(value0, value1);
	}
  public virtual void Finish()
  {
    this.m_finish = true;
  }
  public virtual bool Deinit()
  {
    // Extracted files are deleted only when an archive reader exists and m_leave_files is false.
    if (this.m_archive_reader != null)
    {
      if (!this.m_leave_files)
      {
        this.m_archive_reader.DeleteExtractedFiles();
      }
    }
    unloadOpenCL();
    return true;
  }
  public virtual void Cancel()
  {
    // This method runs in different thread.
    this.m_cancel = true;
  }
  public virtual void Cleanup()
  {
  }

  public virtual event EventHandler<WorkloadLogEventArgs> LogEntry;

	protected virtual void raise_LogEntry(object value0, WorkloadLogEventArgs value1)
	{
    EventHandler<WorkloadLogEventArgs> temp_handler = LogEntry;
    if (temp_handler != null)
			temp_handler(value0, value1);
	}
  public unsafe void unloadOpenCL()
  {
    // The loaded flag, the handle and the three entry points are all cleared, so the object reads
    // as unloaded. FreeLibrary runs only for a non-null handle.
    this.m_openCL.isLoaded = false;
    if (this.m_openCL.hLibrary != null)
    {
      Module1.FreeLibrary(this.m_openCL.hLibrary);
    }
    this.m_openCL.hLibrary = null;
    this.m_openCL.pClGetPlatformIDs = null;
    this.m_openCL.pClGetDeviceIDs = null;
    this.m_openCL.pClGetDeviceInfo = null;
  }
  protected virtual void Dispose(bool disposing)
  {
    // With disposing false, nothing is released.
    if (disposing)
    {
      ReleaseNativeResources();
    }
  }
  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}
