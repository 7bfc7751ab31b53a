/*
 * Holds the state and lifecycle of a benchmark workload that works through unmanaged pointers to a
 * native library and a native log spool. The constructor clears every field and gets a timer and a
 * result builder from the shared utility factory. Settings only stores the parser. Cancel and
 * Finish only raise volatile flags, so a loop on another thread sees the new value. Deinit
 * releases the native library, and Dispose flushes and then deletes the log spool.
 */
using System;

using Minotec.BenchmarkUtility;

public unsafe partial class FireflyWorkloadContent : IWorkloadContent, IDisposable
{
	public FireflyWorkloadContent()
	{
		m_test_dll = null;
		m_cancel = false;
		m_finish = false;
		m_settings_parser = null;
		m_runtime = 0;

		m_MMCSSTask = null;
		m_action = null;

		m_timer = BenchmarkUtilityFactory.Instance.CreateTimer();
		m_result_builder = BenchmarkUtilityFactory.Instance.CreateWorkloadResultBuilder();

		m_loops = 0;
		m_result = 0.0;

		m_archive_file = null;
		m_source_file = null;
		m_log_spool = null;
	}

	#region IWorkloadContent Members

	public virtual void Settings(ISettingsParser settings)
	{
		m_settings_parser = settings;
	}

	public virtual WorkloadContentResult SingleInit()
	{
		return WorkloadContentResult.OK;
	}

	public virtual event EventHandler EnterWorkExtra;

	protected virtual void raise_EnterWorkExtra(object sender, EventArgs args)
	{
		// Copying the delegate to a local first keeps the null check and the call on the same
		// value, even if another thread unsubscribes in between.
		EventHandler handler = EnterWorkExtra;
		if (handler != null)
			handler(sender, args);
	}

	public virtual void Finish()
	{
		m_finish = true;
	}

	public virtual bool Deinit()
	{
		// When no library was loaded there is nothing to free; the method returns true in both
		// cases.
		if (m_test_dll != null)
		{
			NativeMethods.DeleteDll(m_test_dll);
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

	protected virtual void raise_LogEntry(object sender, WorkloadLogEventArgs args)
	{
		EventHandler<WorkloadLogEventArgs> handler = LogEntry;
		if (handler != null)
			handler(sender, args);
	}

	#endregion

	private void FreeLogSpool()
	{
		log_spool* spool = m_log_spool;
		if (spool != null)
		{
			// The spool is flushed before it is deleted, so buffered entries are written out
			// before the native memory goes away.
			NativeMethods.FlushLogSpool(spool);
			NativeMethods.Delete(spool);
			// Clearing the field makes a second call do nothing, so repeated Dispose calls do not
			// delete the spool twice.
			m_log_spool = null;
		}
	}

	protected virtual void Dispose(bool disposing)
	{
		// The native spool is freed only when Dispose is called explicitly; a call with false does
		// nothing.
		if (disposing)
		{
			FreeLogSpool();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	private volatile bool m_cancel;
	private volatile bool m_finish;

	private int m_runtime;

	private string m_MMCSSTask;
	private string m_action;

	private ITimer m_timer;

	private int m_loops;
	private double m_result;

	private string m_archive_file;
	private string m_source_file;

	private firefly_dll* m_test_dll;

	private log_spool* m_log_spool;
	private bool m_log_to_file;
	private string m_log_path;

	private ISettingsParser m_settings_parser;
	private IWorkloadResultBuilder m_result_builder;
}
