using System;
using System.Runtime.InteropServices;

using Minotec.BenchmarkUtility;

/// <summary>
/// The phases of the firefly workload: Init loads the renderer with its scene, Work renders pass
/// after pass, Results reports the frame rate of the measured passes.
/// </summary>
public unsafe partial class FireflyWorkloadContent
{
	[DllImport("avrt.dll", CharSet = CharSet.Unicode)]
	private static extern IntPtr AvSetMmThreadCharacteristics(string taskName, ref uint taskIndex);

	[DllImport("avrt.dll")]
	private static extern bool AvRevertMmThreadCharacteristics(IntPtr avrtHandle);

	/// <summary>
	/// Reads the settings, opens the log spool when the workload logs to a file, and loads the
	/// renderer with the scene named by source_file (inside the archive when one is set).
	/// </summary>
	public virtual WorkloadContentResult Init()
	{
		m_runtime = (int)m_settings_parser.GetLongValue(SettingName.RunTime);
		m_MMCSSTask = m_settings_parser.GetValue(SettingName.MmcssTask);
		m_archive_file = m_settings_parser.GetDataFilePath(SettingName.Archive);
		m_source_file = m_settings_parser.GetArchiveFilePath("source_file");
		m_log_to_file = m_settings_parser.GetBoolValue(SettingName.WorkloadFileLog, false);
		m_log_path = m_settings_parser.GetValue(SettingName.LogPath);
		m_result_builder.VerboseLog = m_settings_parser.GetBoolValue(SettingName.VerboseLog, false);

		if (m_log_to_file && m_log_spool == null)
		{
			m_log_spool = log_spool.create_log(m_log_path);
		}

		m_test_dll = (firefly_dll*)NativeMethods.LoadDll(m_archive_file, m_source_file, m_log_spool);
		if (m_test_dll == null)
		{
			raise_LogEntry(this, new WorkloadLogEventArgs(false, "Loading the renderer with scene " + m_source_file + " failed"));
			return WorkloadContentResult.Error;
		}

		return m_cancel ? WorkloadContentResult.Cancel : WorkloadContentResult.OK;
	}

	/// <summary>
	/// Renders passes of target_time seconds each. Once run_time milliseconds have passed, the
	/// mean frame rate of the passes so far is the result and the workload enters its extra
	/// phase, rendering on until it is told to finish. Finish or Cancel takes effect after the
	/// current pass; at least one pass is rendered.
	/// </summary>
	public virtual WorkloadContentResult Work()
	{
		if (m_test_dll == null)
		{
			return WorkloadContentResult.Error;
		}

		RunWorkloadFunction run_workload = Marshal.GetDelegateForFunctionPointer<RunWorkloadFunction>(m_test_dll->fn_run_workload);
		int subtest_idx = (int)m_settings_parser.GetLongValue("subtest_idx", 0);
		double scene_complexity = m_settings_parser.GetDoubleValue("scene_complexity", 1.0);
		double scene_detail = m_settings_parser.GetDoubleValue("scene_detail", 1.0);
		double target_time = m_settings_parser.GetDoubleValue("target_time", 1.0);

		uint task_index = 0;
		IntPtr mmcss = string.IsNullOrEmpty(m_MMCSSTask) ? IntPtr.Zero : AvSetMmThreadCharacteristics(m_MMCSSTask, ref task_index);
		try
		{
			double sum = 0.0;
			bool extra = false;
			m_loops = 0;
			m_timer.Start();
			do
			{
				double fps = run_workload(subtest_idx, scene_complexity, scene_detail, target_time);
				long time = m_timer.Elapsed();
				m_result_builder.LogVerbose("fps", time, fps);
				if (m_log_spool != null)
				{
					m_log_spool->write_log("Pass at " + time + " ms: " + fps + " fps");
				}

				if (!extra)
				{
					m_loops++;
					sum += fps;
					m_result = sum / m_loops;
					if (time >= m_runtime)
					{
						extra = true;
						raise_EnterWorkExtra(this, EventArgs.Empty);
					}
				}
			}
			while (!m_cancel && !m_finish);
			m_timer.Stop();
		}
		finally
		{
			if (mmcss != IntPtr.Zero)
			{
				AvRevertMmThreadCharacteristics(mmcss);
			}
		}

		return m_cancel ? WorkloadContentResult.Cancel : WorkloadContentResult.OK;
	}

	public virtual string Results()
	{
		m_result_builder.AddQuantity("loops", "Rendering passes in the measured time");
		m_result_builder.AddPrimaryResult("fps", m_result);
		m_result_builder.AddSecondaryResultValue("loops", null, m_loops);
		return m_result_builder.GetXMLString();
	}
}
