/*
 * Wraps a COM system-information object so that it is created, called and released only on one
 * dedicated worker thread that runs a WPF Dispatcher loop. Init starts that thread, waits until it
 * publishes its dispatcher, then creates the COM object and casts it to six interfaces there
 * through ThreadInit. Most public getters, and every Update method, forward to a matching private
 * Thread method with a synchronous Dispatcher.Invoke and unbox the result. Collect is the
 * asynchronous exception: it queues ThreadCollect with BeginInvoke and reports through the
 * collecting and collected flags. Deinit shuts the dispatcher down, after which the worker thread
 * clears the flags and releases the COM object.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Threading;

namespace Minotec.BenchmarkUtility
{
	class SystemInfo2 : ISystemInfo
	{
		#region Delegates

		/// <summary>
		/// These delegate types exist so the Thread methods can be passed to Dispatcher.Invoke and
		/// BeginInvoke. Invoke returns the delegate's result boxed as object, and the caller casts
		/// it back.
		/// </summary>
		public delegate void BoolParameterDelegate(bool par);

		public delegate void Int32ParameterDelegate(int par);

		public delegate void Int64ParameterDelegate(long par);

		public delegate void NoParametersDelegate();

		public delegate int ReturnIntDelegate();

		public delegate string ReturnStringDelegate();

		public delegate ulong ReturnUlongDelegate();

		public delegate string StringParameterReturnStringDelegate(string par);

		#endregion

		#region Fields

		/// <summary>
		/// Set to true only by ThreadCollect after collect succeeds. GetXML and GetStyledXML return
		/// the empty placeholder while it is false.
		/// </summary>
		volatile bool collected;

		/// <summary>
		/// Set to true by Collect before ThreadCollect is queued, and cleared in ThreadCollect's
		/// finally block, so a failed collection still ends with false.
		/// </summary>
		volatile bool collecting;

		/// <summary>
		/// Written on the worker thread and read by callers. It is volatile so other threads see
		/// the value the worker publishes.
		/// </summary>
		volatile Dispatcher dispatcher;

		/// <summary>
		/// Set only after dispatcher has been assigned, so once Init sees true it can use
		/// dispatcher.
		/// </summary>
		volatile bool dispatcherReady;

		/// <summary>
		/// Holds the COM object itself and also serves as the lock object around every call made
		/// into it.
		/// </summary>
		volatile object fmsi;

		/// <summary>
		/// This and the five interface fields below are casts of fmsi. ThreadInit assigns all six,
		/// and WorkerThreadProc clears them.
		/// </summary>
		dalvatro.IMinotecSystemInfo2 minotecSystemInfo;

		dalvatro.IMinotecSystemInfoLegacyQuery minotecSystemInfoLegacyQuery;

		dalvatro.IMinotecSystemInfoMultiGPU minotecSystemInfoMultiGPU;

		dalvatro.IMinotecSystemInfoQuery minotecSystemInfoQuery;

		dalvatro.IMinotecSystemInfoQueryStorage minotecSystemInfoQueryStorage;

		dalvatro.IMinotecSystemInfoVersion minotecSystemInfoVersion;

		/// <summary>
		/// True only when ThreadInit created the object and all six casts succeeded.
		/// WorkerThreadProc resets it after the dispatcher stops.
		/// </summary>
		volatile bool initialized;

		/// <summary>
		/// Init starts no second worker while this field or dispatcher is non-null.
		/// </summary>
		Thread thread;

		#endregion

		#region Constructors and Destructors

		internal SystemInfo2()
		{
		}
		#endregion

		#region ISystemInfo Members

		public bool Collecting
		{
			get
			{
				return this.collecting;
			}
		}
		/// <summary>
		/// Returns without waiting. collected is cleared first, so GetXML returns the empty
		/// placeholder until ThreadCollect succeeds; callers can poll Collecting to see when the
		/// work has ended.
		/// </summary>
		public void Collect()
		{
			if (this.initialized == false)
			{
				this.Init();
			}

			if (this.collecting == true)
			{
				throw new SystemInfoException("SystemInfo is already collecting information.");
			}

			this.collected = false;
			this.collecting = true;

			this.dispatcher.BeginInvoke(DispatcherPriority.Normal, new NoParametersDelegate(this.ThreadCollect));
		}

		/// <summary>
		/// InvokeShutdown makes Dispatcher.Run return on the worker thread, which then releases the
		/// COM object. The Join gives that cleanup up to 500 ms. Nulling both fields lets a later
		/// Init start a fresh worker.
		/// </summary>
		public void Deinit()
		{
			if (this.dispatcher != null)
			{
				this.dispatcher.InvokeShutdown();
				this.dispatcher = null;
			}

			if (this.thread != null)
			{
				// If thread is already stopped, this does nothing
				this.thread.Join(500);

				// If thread is still alive, kill it
				if (this.thread.IsAlive)
				{
					this.thread.Abort();
				}

				this.thread = null;
			}
		}

		/// <summary>
		/// The getters share one pattern: Init if needed, run the Thread method synchronously on
		/// the worker, then map a null result to a default. Trace.Assert reports the null through
		/// the Trace listeners and execution continues.
		/// </summary>
		public string GetBinaryVersion()
		{
			if (this.initialized == false)
			{
				this.Init();
			}

			var temp = (string)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnStringDelegate(this.ThreadBinaryVersion));

			Trace.Assert(temp != null, "GetBinaryVersion() got null from thread");
			if (temp != null)
			{
				return temp;
			}
			else
			{
				return string.Empty;
			}
		}

		public ulong GetCPUIdleClock()
		{
			if (this.initialized == false)
			{
				this.Init();
			}

			// The cast unboxes the object returned by Invoke, so the type must be exactly ulong,
			// matching ReturnUlongDelegate.
			return (ulong)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnUlongDelegate(this.ThreadCPUIdleClock));
		}

		public ulong GetCPUMaxClock()
		{
			if (this.initialized == false)
			{
				this.Init();
			}

			return (ulong)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnUlongDelegate(this.ThreadCPUMaxClock));
		}

		public string GetCPUName()
		{
			if (this.initialized == false)
			{
				this.Init();
			}

			var temp = (string)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnStringDelegate(this.ThreadCPUName));

			Trace.Assert(temp != null, "GetCPUName() got null from thread");
			if (temp != null)
			{
				return temp;
			}
			else
			{
				return string.Empty;
			}
		}

		public string GetCPUVendor()
		{
			if (this.initialized == false)
			{
				this.Init();
			}

			var temp = (string)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnStringDelegate(this.ThreadCPUVendor));

			Trace.Assert(temp != null, "GetCPUVendor() got null from thread");
			if (temp != null)
			{
				return temp;
			}
			else
			{
				return string.Empty;
			}
		}

		public ulong GetGPUEngineClock()
		{
			if (this.initialized == false)
			{
				this.Init();
			}

			return (ulong)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnUlongDelegate(this.ThreadGPUEngineClock));
		}

		public ulong GetGPUMemoryClock()
		{
			if (this.initialized == false)
			{
				this.Init();
			}

			return (ulong)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnUlongDelegate(this.ThreadGPUMemoryClock));
		}

		public string GetGPUName()
		{
			if (this.initialized == false)
			{
				this.Init();
			}

			var temp = (string)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnStringDelegate(this.ThreadGPUName));

			Trace.Assert(temp != null, "GetGPUName() got null from thread");
			if (temp != null)
			{
				return temp;
			}
			else
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Returns an empty string without initializing or calling the worker thread.
		/// </summary>
		public string GetGuid()
		{
			return string.Empty;
		}

		public ulong GetMemory()
		{
			if (this.initialized == false)
			{
				this.Init();
			}

			return (ulong)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnUlongDelegate(this.ThreadMemory));
		}

		/// <summary>
		/// Returns an empty array without initializing or calling the worker thread.
		/// </summary>
		public byte[] GetMonitoringData()
		{
			return new byte[0];
		}
		public int GetMultiGPUCount()
		{
			if (this.initialized == false)
			{
				this.Init();
			}

			// ThreadMultiGPUCount already returns int, so this unboxing cast matches that type.
			return (int)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnIntDelegate(this.ThreadMultiGPUCount));
		}

		public string GetOperatingSystem()
		{
			if (this.initialized == false)
			{
				this.Init();
			}

			var temp = (string)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnStringDelegate(this.ThreadOperatingSystem));

			Trace.Assert(temp != null, "GetOperatingSystem() got null from thread");
			if (temp != null)
			{
				return temp;
			}
			else
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Unlike most getters, this one does not call Init; before initialization it returns the
		/// empty storage placeholder.
		/// </summary>
		public string GetStorageInfo()
		{
			if (this.initialized == false)
			{
				return "<Storage_Info></Storage_Info>";
			}

			var temp = (string)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnStringDelegate(this.ThreadStorageInfo));

			Trace.Assert(temp != null, "GetStorageInfo() got null from thread");
			if (temp != null)
			{
				return temp;
			}
			else
			{
				return "<Storage_Info></Storage_Info>";
			}
		}

		public string GetStyledXML(string style)
		{
			if (!this.initialized || !this.collected)
			{
				return "<SystemInfo></SystemInfo>";
			}

			// The style string travels as Invoke's argument and is passed on to ThreadStyledXML on
			// the worker thread.
			var temp = (string)this.dispatcher.Invoke(DispatcherPriority.Normal, new StringParameterReturnStringDelegate(this.ThreadStyledXML), style);

			Trace.Assert(temp != null, "GetStyledXml() got null from thread");
			if (temp != null)
			{
				return temp;
			}
			else
			{
				return "<SystemInfo></SystemInfo>";
			}
		}

		public byte[] GetUTF8XML()
		{
			// Inherits GetXML's placeholder, so this returns the placeholder's UTF-8 bytes until a
			// collection has succeeded.
			string temp = this.GetXML();
			return Encoding.UTF8.GetBytes(temp);
		}

		public string GetXML()
		{
			if (this.initialized == false || this.collected == false)
			{
				return "<SystemInfo></SystemInfo>";
			}

			var temp = (string)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnStringDelegate(this.ThreadXML));


			Trace.Assert(temp != null, "GetXML() got null from thread");
			if (temp != null)
			{
				return temp;
			}
			else
			{
				return "<SystemInfo></SystemInfo>";
			}
		}

		public string GetXMLVersion()
		{
			if (this.initialized == false)
			{
				this.Init();
			}

			var temp = (string)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnStringDelegate(this.ThreadXMLVersion));

			Trace.Assert(temp != null, "GetXMLVersion() got null from thread");
			if (temp != null)
			{
				return temp;
			}
			else
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// A second call returns here while a worker thread or dispatcher exists. The first call
		/// starts the worker, polls every 10 ms until the dispatcher is published, then runs
		/// ThreadInit synchronously so the COM object is created on the worker thread.
		/// </summary>
		public void Init()
		{
			if (this.thread != null || this.dispatcher != null)
			{
				return;
			}

			this.thread = new Thread(this.WorkerThreadProc);
			this.thread.Name = "Minotec SystemInfo v2";
			this.thread.Start();

			while (!dispatcherReady)
			{
				Thread.Sleep(10);
			}

			this.dispatcher.Invoke(DispatcherPriority.Normal, new NoParametersDelegate(this.ThreadInit));

			// Reached when the created object was null or one of the casts threw. The worker
			// thread started above is still running at that point.
			if (this.initialized == false)
			{
				throw new SystemInfoException("SystemInfo initialization failed.");
			}
		}

		public void UpdateApplications()
		{
			if (this.initialized == false)
			{
				this.Init();
			}

			// The Update methods block until the worker thread has finished the refresh.
			this.dispatcher.Invoke(DispatcherPriority.Normal, new NoParametersDelegate(this.ThreadUpdateApplications));
		}

		public void UpdateCPU()
		{
			if (this.initialized == false)
			{
				this.Init();
			}

			this.dispatcher.Invoke(DispatcherPriority.Normal, new NoParametersDelegate(this.ThreadUpdateCPU));
		}

		public void UpdateGPU()
		{
			if (this.initialized == false)
			{
				this.Init();
			}

			this.dispatcher.Invoke(DispatcherPriority.Normal, new NoParametersDelegate(this.ThreadUpdateGPU));
		}

		public void UpdateProcesses()
		{
			if (this.initialized == false)
			{
				this.Init();
			}

			this.dispatcher.Invoke(DispatcherPriority.Normal, new NoParametersDelegate(this.ThreadUpdateProcesses));
		}

		#endregion

		#region Methods

		/// <summary>
		/// The Thread methods run only on the worker thread through the dispatcher, and each holds
		/// the fmsi lock around its COM call.
		/// </summary>
		private string ThreadBinaryVersion()
		{
			string temp = string.Empty;

			Trace.Assert(this.fmsi != null, "FMSI is null");
			Trace.Assert(this.minotecSystemInfo != null, "MinotecSystemInfo is null");

			lock (this.fmsi)
			{
				// The out argument replaces the initial value of temp.
				this.minotecSystemInfoVersion.getBinVersion(out temp);
			}
			Trace.Assert(temp != null, "SystemInfoVersion.getBinVersion() returned null");

			return temp;
		}

		/// <summary>
		/// Any exception from collect is swallowed and shows only as collected staying false. The
		/// finally block clears collecting on success and on failure alike.
		/// </summary>
		private void ThreadCollect()
		{
			Trace.Assert(this.fmsi != null);
			lock (this.fmsi)
			{
				Trace.Assert(this.minotecSystemInfo != null, "SystemInfo is null");
				try
				{
					this.minotecSystemInfo.collect(string.Empty);
					this.collected = true;
				}
				catch (Exception)
				{
					this.collected = false;
				}
				finally
				{
					this.collecting = false;
				}
			}
		}
		private ulong ThreadCPUIdleClock()
		{
			ulong temp = 0;

			Trace.Assert(this.fmsi != null, "FMSI is null");
			Trace.Assert(this.minotecSystemInfoLegacyQuery != null, "SystemInfoLegacyQuery is null");
			lock (this.fmsi)
			{
				this.minotecSystemInfoLegacyQuery.getCPUIdleClock(0, 0, out temp);
			}

			return temp;
		}

		private ulong ThreadCPUMaxClock()
		{
			ulong temp = 0;

			Trace.Assert(this.fmsi != null, "FMSI is null");
			Trace.Assert(this.minotecSystemInfoLegacyQuery != null, "SystemInfoLegacyQuery is null");
			lock (this.fmsi)
			{
				this.minotecSystemInfoLegacyQuery.getCPUMaxClock(0, 0, out temp);
			}

			return temp;
		}

		private string ThreadCPUName()
		{
			string temp = string.Empty;

			Trace.Assert(this.fmsi != null, "FMSI is null");
			Trace.Assert(this.minotecSystemInfoQuery != null, "SystemInfoQuery is null");
			lock (this.fmsi)
			{
				this.minotecSystemInfoQuery.getCPUName(out temp);
			}
			Trace.Assert(temp != null, "SystemInfoQuery.getCPUName() returned null");

			return temp;
		}

		private string ThreadCPUVendor()
		{
			string temp = string.Empty;

			Trace.Assert(this.fmsi != null, "FMSI is null");
			Trace.Assert(this.minotecSystemInfoQuery != null, "SystemInfoQuery is null");
			lock (this.fmsi)
			{
				this.minotecSystemInfoQuery.getCPUVendor(out temp);
			}
			Trace.Assert(temp != null, "SystemInfoQuery.getCPUVendor() returned null");

			return temp;
		}

		private ulong ThreadGPUEngineClock()
		{
			ulong temp = 0;

			Trace.Assert(this.fmsi != null, "FMSI is null");
			Trace.Assert(this.minotecSystemInfoLegacyQuery != null, "SystemInfoLegacyQuery is null");
			lock (this.fmsi)
			{
				this.minotecSystemInfoLegacyQuery.getGPUEngineClock(0, out temp);
			}

			return temp;
		}

		private ulong ThreadGPUMemoryClock()
		{
			ulong temp = 0;

			Trace.Assert(this.fmsi != null, "FMSI is null");
			Trace.Assert(this.minotecSystemInfoLegacyQuery != null, "SystemInfoLegacyQuery is null");
			lock (this.fmsi)
			{
				this.minotecSystemInfoLegacyQuery.getGPUMemoryClock(0, out temp);
			}

			return temp;
		}

		private string ThreadGPUName()
		{
			string temp = string.Empty;

			Trace.Assert(this.fmsi != null, "FMSI is null");
			Trace.Assert(this.minotecSystemInfoQuery != null, "SystemInfoQuery is null");
			lock (this.fmsi)
			{
				this.minotecSystemInfoQuery.getGPUName(out temp);
			}
			Trace.Assert(temp != null, "SystemInfo.getGPUName() returned null");

			return temp;
		}

		/// <summary>
		/// Returns early when the object already exists. Otherwise it creates the COM class
		/// registered under the CLSID via Activator.CreateInstance, on the worker thread.
		/// </summary>
		private void ThreadInit()
		{
			if (this.fmsi != null)
			{
				return;
			}

			this.fmsi = (dalvatro.MinotecSystemInfo)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("F9C82199-B002-41B4-8B00-0F1ECA89425F")));
			if (this.fmsi != null)
			{
				try
				{
					// Cast object to interfaces
					this.minotecSystemInfo = (dalvatro.IMinotecSystemInfo2)this.fmsi;
					this.minotecSystemInfoVersion = (dalvatro.IMinotecSystemInfoVersion)this.fmsi;
					this.minotecSystemInfoMultiGPU = (dalvatro.IMinotecSystemInfoMultiGPU)this.fmsi;
					this.minotecSystemInfoQuery = (dalvatro.IMinotecSystemInfoQuery)this.fmsi;
					this.minotecSystemInfoLegacyQuery = (dalvatro.IMinotecSystemInfoLegacyQuery)this.fmsi;
					this.minotecSystemInfoQueryStorage = (dalvatro.IMinotecSystemInfoQueryStorage)this.fmsi;

					this.initialized = true;
				}
				catch (Exception)
				{
					this.initialized = false;
				}
			}
		}

		private ulong ThreadMemory()
		{
			ulong temp = 0;

			Trace.Assert(this.fmsi != null, "FMSI is null");
			Trace.Assert(this.minotecSystemInfoQuery != null, "SystemInfoQuery is null");
			lock (this.fmsi)
			{
				this.minotecSystemInfoQuery.getMemory(out temp);
			}

			return temp;
		}

		private int ThreadMultiGPUCount()
		{
			uint temp = 0;

			Trace.Assert(this.fmsi != null, "FMSI is null");
			Trace.Assert(this.minotecSystemInfoMultiGPU != null, "SystemInfoMultiGPU is null");
			lock (this.fmsi)
			{
				this.minotecSystemInfoMultiGPU.getMultiGPUCount(out temp);
			}

			// The unsigned count is converted in an unchecked context, so values above
			// int.MaxValue come out negative; for example, 4294967295 becomes -1.
			return (int)temp;
		}

		private string ThreadOperatingSystem()
		{
			string temp = string.Empty;

			Trace.Assert(this.fmsi != null, "FMSI is null");
			Trace.Assert(this.minotecSystemInfoQuery != null, "SystemInfoQuery is null");
			lock (this.fmsi)
			{
				this.minotecSystemInfoQuery.getOS(out temp);
			}
			Trace.Assert(temp != null, "SystemInfoQuery.getOS() returned null");

			return temp;
		}

		private string ThreadStorageInfo()
		{
			string temp = "<Storage_Info></Storage_Info>";

			Trace.Assert(this.fmsi != null, "FMSI is null");
			Trace.Assert(this.minotecSystemInfoQueryStorage != null, "MinotecSystemInfoQueryStorage is null");
			lock (this.fmsi)
			{
				this.minotecSystemInfoQueryStorage.getStorageInfo(out temp);
			}
			Trace.Assert(temp != null, "MinotecSystemInfoQueryStorage.getStorageInfo() returned null");

			return temp;
		}

		private string ThreadStyledXML(string style)
		{
			string temp = "<SystemInfo></SystemInfo>";

			Trace.Assert(this.fmsi != null, "FMSI is null");
			Trace.Assert(this.minotecSystemInfo != null, "SystemInfo is null");
			lock (this.fmsi)
			{
				this.minotecSystemInfo.getXMLStyled(out temp, style);
			}
			Trace.Assert(this.minotecSystemInfo != null, "SystemInfo is null");
			// Maps a null result to the placeholder here, so GetStyledXML's own null branch sees
			// the placeholder instead.
			if (temp == null)
			{
				temp = "<SystemInfo></SystemInfo>";
			}

			return temp;
		}

		private void ThreadUpdateApplications()
		{
			Trace.Assert(this.fmsi != null, "FMSI is null");
			Trace.Assert(this.minotecSystemInfoLegacyQuery != null, "SystemInfoLegacyQuery is null");
			lock (this.fmsi)
			{
				this.minotecSystemInfoLegacyQuery.updateApplications();
			}
		}
		private void ThreadUpdateCPU()
		{
			Trace.Assert(this.fmsi != null, "FMSI is null");
			Trace.Assert(this.minotecSystemInfoLegacyQuery != null, "SystemInfoLegacyQuery is null");
			lock (this.fmsi)
			{
				this.minotecSystemInfoLegacyQuery.updateCPU();
			}
		}

		private void ThreadUpdateGPU()
		{
			Trace.Assert(this.fmsi != null, "FMSI is null");
			Trace.Assert(this.minotecSystemInfoLegacyQuery != null, "SystemInfoLegacyQuery is null");
			lock (this.fmsi)
			{
				this.minotecSystemInfoLegacyQuery.updateGPU();
			}
		}

		private void ThreadUpdateProcesses()
		{
			Trace.Assert(this.fmsi != null, "FMSI is null");
			Trace.Assert(this.minotecSystemInfoLegacyQuery != null, "SystemInfoLegacyQuery is null");
			lock (this.fmsi)
			{
				this.minotecSystemInfoLegacyQuery.updateProcesses();
			}
		}

		private string ThreadXML()
		{
			string temp = "<SystemInfo></SystemInfo>";

			Trace.Assert(this.fmsi != null, "FMSI is null");
			Trace.Assert(this.minotecSystemInfo != null, "SystemInfo is null");
			lock (this.fmsi)
			{
				this.minotecSystemInfo.getXML(out temp);
			}
			Trace.Assert(temp != null, "SystemInfo.GetXml() returned null");

			return temp;
		}

		private string ThreadXMLVersion()
		{
			string temp = string.Empty;

			Trace.Assert(this.fmsi != null, "FMSI is null");
			Trace.Assert(this.minotecSystemInfo != null, "SystemInfo is null");
			lock (this.fmsi)
			{
				this.minotecSystemInfoVersion.getXMLVersion(out temp);
			}
			Trace.Assert(temp != null, "SystemInfoVersion.getXMLVersion() returned null");

			return temp;
		}

		/// <summary>
		/// Dispatcher.CurrentDispatcher creates the dispatcher for this thread. It is stored before
		/// dispatcherReady is set, so Init never sees the flag without the dispatcher.
		/// </summary>
		private void WorkerThreadProc()
		{
			this.dispatcher = Dispatcher.CurrentDispatcher;
			this.dispatcherReady = true;

			// Blocks here, running each queued Invoke and BeginInvoke call in order, until
			// InvokeShutdown is called.
			Dispatcher.Run();

			this.dispatcherReady = false;
			this.initialized = false;
			this.collecting = false;
			this.collected = false;

			if (this.fmsi != null)
			{
				// FinalReleaseComObject drops every runtime reference to the object on the thread
				// that created it. The interface fields point at the same object, so they are
				// nulled below as well.
				Marshal.FinalReleaseComObject(this.fmsi);
			}
			this.fmsi = null;

			this.minotecSystemInfo = null;
			this.minotecSystemInfoVersion = null;
			this.minotecSystemInfoMultiGPU = null;
			this.minotecSystemInfoQuery = null;
			this.minotecSystemInfoLegacyQuery = null;
			this.minotecSystemInfoQueryStorage = null;
		}

		#endregion
	}
}
