/*
 * Wraps one COM system-information object and runs every call into it on a dedicated worker thread
 * that owns a WPF Dispatcher. Init starts that thread, waits until it has published its
 * dispatcher, then runs ThreadInit on it to create the object and cast it to the interfaces the
 * other methods use. Most public getters check the initialized flag, and the XML and GUID getters
 * also check collected, before calling Dispatcher.Invoke with a Thread* method, which locks fmsi
 * and makes one COM call. Collect queues a collection without waiting, and Deinit shuts the
 * dispatcher down so WorkerThreadProc can release the object on its own thread. GetMonitoringData
 * calls the object directly on the caller's thread, and the CPU name and vendor come from the
 * registry rather than from the object.
 */
using Microsoft.Win32;
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Diagnostics;
using System.Windows.Threading;
using System.Runtime.InteropServices;


namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Provides harware and software information about the computer.
    /// Uses fmsi.dll versions later than 3.
    /// </summary>
    class SystemInfo3 : ISystemInfo
    {
        /// <summary>
        /// Typed delegates let the methods below be passed to Dispatcher.Invoke, which returns the
        /// delegate's result as object so each caller casts it back.
        /// </summary>
        public delegate void NoParametersDelegate();
        public delegate void BoolParameterDelegate(bool par);
        public delegate void Int32ParameterDelegate(int par);
        public delegate void Int64ParameterDelegate(Int64 par);
        public delegate string ReturnStringDelegate();
        public delegate byte[] ReturnByteArrayDelegate();
        public delegate string StringParameterReturnStringDelegate(string par);
        public delegate UInt64 ReturnUlongDelegate();
        public delegate int ReturnIntDelegate();

        /// <summary>
        /// Set to true only by ThreadCollect after collect() succeeds; GetGuid, GetStyledXML,
        /// GetUTF8XML and GetXML return placeholders while it is false.
        /// </summary>
        private volatile bool collected;
        /// <summary>
        /// True from the moment Collect queues ThreadCollect until that method's finally block
        /// runs; a second Collect in that window throws.
        /// </summary>
        private volatile bool collecting;
        /// <summary>
        /// Assigned on the worker thread in WorkerThreadProc; Init treats a non-null value as a
        /// live worker, and Deinit and the unhandled-exception handler null it when they shut the
        /// worker down.
        /// </summary>
        private volatile Dispatcher dispatcher;
        /// <summary>
        /// Handshake flag that Init polls, since the dispatcher field is only assigned once the new
        /// thread has started running.
        /// </summary>
        private volatile bool dispatcherReady;
        /// <summary>
        /// The COM object itself, and also the lock that serializes every call into it, including
        /// the direct call in GetMonitoringData made off the worker thread.
        /// </summary>
        private volatile object fmsi;
        /// <summary>
        /// Each interface field is a cast of the same fmsi object, made in ThreadInit and cleared
        /// together when the worker exits.
        /// </summary>
        private volatile dalvatro.IMinotecSystemInfo2 minotecSystemInfo2; 
        private volatile dalvatro.IMinotecSystemInfo3 minotecSystemInfo3;
        private volatile dalvatro.IMinotecSystemInfoLegacyQuery minotecSystemInfoLegacyQuery;
        /// <summary>
        /// Stays null when the object does not support this interface; GetMonitoringData then
        /// returns an empty array.
        /// </summary>
        private volatile dalvatro.IMinotecSystemInfoMonitoring2 minotecSystemInfoMonitoring2;
        private volatile dalvatro.IMinotecSystemInfoMultiGPU minotecSystemInfoMultiGPU;
        private volatile dalvatro.IMinotecSystemInfoQuery minotecSystemInfoQuery;
        private volatile dalvatro.IMinotecSystemInfoQueryStorage minotecSystemInfoQueryStorage;
        private volatile dalvatro.IMinotecSystemInfoVersion minotecSystemInfoVersion;
        /// <summary>
        /// Set by ThreadInit once the object exists and every required cast has succeeded; cleared
        /// when the worker exits or its dispatcher sees an unhandled exception.
        /// </summary>
        private volatile bool initialized;
        private volatile Thread thread;
        /// <summary>
        /// Limits logging to the first monitoring failure after each Init, because monitoring data
        /// may be polled many times.
        /// </summary>
        private volatile bool monitoringError;

        /// <summary>
        /// Creates no thread or COM object; Init must run before the getters return real data.
        /// </summary>
        internal SystemInfo3() { }

        #region ISystemInfo Members

        /// <summary>
        /// Read without taking the lock; volatile makes the worker's reset in ThreadCollect visible
        /// to other threads.
        /// </summary>
        public bool Collecting
        {
            get { return this.collecting; }
        }

        public void Init()
        {
            BenchmarkLogSimple.Instance.TryToWriteLine("SystemInfo Init called");
            // Reset so that after a new Init the next monitoring failure is logged again.
            monitoringError = false;
            
            lock (this)
            {
                // A non-null dispatcher means the worker is running, so a second Init does
                // nothing.
                if (this.dispatcher != null)
                {
                    BenchmarkLogSimple.Instance.TryToWriteLine("SystemInfo Init called, but already initialized");
                    return;
                }

                // A thread with no dispatcher is left behind when the unhandled-exception handler
                // shuts the dispatcher down; Deinit joins or aborts it first, and since Monitor
                // locks are reentrant the nested lock in Deinit does not block.
                if (this.thread != null)
                {
                    BenchmarkLogSimple.Instance.TryToWriteLine("SystemInfo is partially cleanedup. Calling DeInit before reinitializing.");
                    this.Deinit();
                }

                this.thread = new Thread(new ThreadStart(this.WorkerThreadProc));
                this.thread.Name = "Minotec SystemInfo v3";
                this.thread.Start();

                // Polls every 10 ms, because calling Invoke before WorkerThreadProc assigns the
                // dispatcher field would use a null reference.
                while (!this.dispatcherReady)
                { Thread.Sleep(10); };

                // Invoke blocks until ThreadInit has run on the worker, so the COM object is
                // created on the thread that later releases it and initialized is final when this
                // returns.
                this.dispatcher.Invoke(DispatcherPriority.Normal, new NoParametersDelegate(this.ThreadInit));

                // The worker and its dispatcher stay running after this throw; Deinit stops them.
                if (!this.initialized)
                    throw new SystemInfoException("SystemInfo initialization failed.");

                BenchmarkLogSimple.Instance.TryToWriteLine("SystemInfo Initialized successfully");
            }
        }

        /// <summary>
        /// Returns without doing anything when not initialized, but throws when a collection is
        /// already in progress.
        /// </summary>
        public void Collect()
        {
            BenchmarkLogSimple.Instance.TryToWriteLine("SystemInfo Collect called");

            lock (this)
            {
                if (!this.initialized)
                    return;

                if (this.collecting)
                    throw new SystemInfoException("SystemInfo is already collecting information.");

                // Cleared before queuing so the XML and GUID getters return placeholders until the
                // new collection completes.
                this.collected = false;
                this.collecting = true;
                // BeginInvoke returns at once, so Collect does not block. ThreadCollect clears
                // collecting when it finishes, also when collect() throws.
                this.dispatcher.BeginInvoke(DispatcherPriority.Normal, new NoParametersDelegate(this.ThreadCollect));
            }
        }

        /// <summary>
        /// Stopping the dispatcher ends Dispatcher.Run in WorkerThreadProc, which then clears the
        /// flags and releases the COM object on the worker thread.
        /// </summary>
        public void Deinit()
        {
            BenchmarkLogSimple.Instance.TryToWriteLine("SystemInfo Deinit called");
            
            lock (this)
            {
                if (this.dispatcher != null)
                {
                    this.dispatcher.InvokeShutdown();
                    this.dispatcher = null;
                }

                if (this.thread != null)
                {
                    // Gives that cleanup up to 500 ms before the thread is aborted.
                    this.thread.Join(500);

                    if (this.thread.IsAlive)
                        this.thread.Abort();

                    this.thread = null;
                }
            }
        }

        /// <summary>
        /// Gets the monitoring data in binary format.
        /// </summary>
        /// <returns>Byte Array</returns>
        public byte[] GetMonitoringData()
        {
            // Runs on the caller's thread rather than through the dispatcher, and returns an empty
            // array when not initialized, when the monitoring interface is missing, on an
            // exception, or when the call yields null.
            if (!this.initialized || this.fmsi == null || this.minotecSystemInfoMonitoring2 == null)
                return new byte[0];

            byte[] monitoringData = null;

            try
            {
                // Locking fmsi makes this wait for any worker call in progress, including a whole
                // collect().
                lock (this.fmsi)
                {
                    this.minotecSystemInfoMonitoring2.getMonitoringData(out monitoringData);
                }
            }
            catch (Exception ex)
            {
                // Only the first failure since Init is reported; later ones return an empty array
                // silently.
                if(!monitoringError)
                {
                    monitoringError = true;
                    SimpleErrorHandler.Instance.Handle(new LogOnlyError(this, MessageCodeEnum.SystemInfoError, "Getting monitoring data failed", ex));
                }
            }

            if (monitoringData != null)
            {
                return monitoringData;
            }
            else
            {
                return new byte[0];
            }
        }

        /// <summary>
        /// Returns "0" before initialization, and an empty string when the worker yields null.
        /// </summary>
        public string GetBinaryVersion()
        {
            if (!this.initialized)
                return "0";

            // Invoke blocks the caller until the worker has run ThreadBinaryVersion and returns
            // its string boxed as object.
            string s = (string)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnStringDelegate(this.ThreadBinaryVersion));
            Trace.Assert(s != null, "GetBinaryVersion() got null from thread");

            if (s == null)
                s = string.Empty;

            return s;
        }

        /// <summary>
        /// Returns 0 before initialization; otherwise the boxed UInt64 from the worker is unboxed.
        /// </summary>
        public UInt64 GetCPUIdleClock()
        {
            if (!this.initialized)
                return 0;

            return (UInt64) this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnUlongDelegate(this.ThreadCPUIdleClock));
        }

        public UInt64 GetCPUMaxClock()
        {
            if (!this.initialized)
                return 0;

            return (UInt64)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnUlongDelegate(this.ThreadCPUMaxClock));
        }

        /// <summary>
        /// Reads the registry entry of processor 0, so it works without Init; a missing value gives
        /// null, which becomes an empty string, and any exception is logged and also yields an
        /// empty string.
        /// </summary>
        public string GetCPUName()
        {
            try
            {
                string res = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\HARDWARE\DESCRIPTION\System\CentralProcessor\0", "ProcessorNameString", null);
                return string.IsNullOrEmpty(res) ? string.Empty : res;
            }
            catch (Exception ex)
            {
                SimpleErrorHandler.Instance.Handle(new LogOnlyError(this, MessageCodeEnum.SystemInfoError, "SystemInfo.GetCPUName() == null", ex));
                return string.Empty;
            }
        }

        /// <summary>
        /// Same registry lookup as GetCPUName, but for the vendor value, with the same empty-string
        /// fallbacks.
        /// </summary>
        public string GetCPUVendor()
        {
            try
            {
                string res = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\HARDWARE\DESCRIPTION\System\CentralProcessor\0", "VendorIdentifier", null);
                return string.IsNullOrEmpty(res) ? string.Empty : res;
            }
            catch (Exception ex)
            {
                SimpleErrorHandler.Instance.Handle(new LogOnlyError(this, MessageCodeEnum.SystemInfoError, "SystemInfo.GetCPUVendor() == null", ex));
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns 0 before initialization, like the other clock getters.
        /// </summary>
        public UInt64 GetGPUEngineClock()
        {
            if (!this.initialized)
                return 0;

            return (UInt64)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnUlongDelegate(this.ThreadGPUEngineClock));
        }

        public UInt64 GetGPUMemoryClock()
        {
            if (!this.initialized)
                return 0;

            return (UInt64)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnUlongDelegate(this.ThreadGPUMemoryClock));
        }

        /// <summary>
        /// A null name from the worker is logged as an error and replaced with an empty string.
        /// </summary>
        public string GetGPUName()
        {
            if (!this.initialized)
                return string.Empty;

            string s = (string)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnStringDelegate(this.ThreadGPUName));
            if (s == null)
            {
                SimpleErrorHandler.Instance.Handle(new LogOnlyError(this, MessageCodeEnum.SystemInfoError, "SystemInfo.GetGPUName() == null", "SystemInfo GPU name query returned null."));
                s = string.Empty;
            }

            return s;
        }

        /// <summary>
        /// Needs a finished collection as well as initialization, since the GUID comes from the
        /// collected data.
        /// </summary>
        public string GetGuid()
        {
            if (!this.initialized || !this.collected)
                return string.Empty;

            string s = (string)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnStringDelegate(this.ThreadGuid));
            Trace.Assert(s != null, "GetGuid() got null from thread");

            if (s == null)
                s = string.Empty;

            return s;
        }

        public UInt64 GetMemory()
        {
            if (!this.initialized)
                return 0;

            return (UInt64)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnUlongDelegate(this.ThreadMemory));
        }

        /// <summary>
        /// Returns 1 before initialization, so callers always see at least one GPU there.
        /// </summary>
        public int GetMultiGPUCount()
        {
            if (!this.initialized)
                return 1;

            return (int)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnIntDelegate(this.ThreadMultiGPUCount));
        }

        public string GetOperatingSystem()
        {
            if (!this.initialized)
                return string.Empty;

            string s = (string)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnStringDelegate(this.ThreadOperatingSystem));
            if (s == null)
            {
                SimpleErrorHandler.Instance.Handle(new LogOnlyError(this, MessageCodeEnum.SystemInfoError, "SystemInfo.GetOperatingSystem() == null", "SystemInfo operating system name query returned null."));
                s = string.Empty;
            }

            return s;
        }

        /// <summary>
        /// The empty Storage_Info element is returned both before initialization and when the
        /// worker yields null.
        /// </summary>
        public string GetStorageInfo()
        {
            if (!this.initialized)
                return "<Storage_Info></Storage_Info>";

            string s = (string)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnStringDelegate(this.ThreadStorageInfo));
            if (s == null)
            {
                SimpleErrorHandler.Instance.Handle(new LogOnlyError(this, MessageCodeEnum.SystemInfoError, "SystemInfo.GetStorageInfo() == null", "SystemInfo storage info query returned null."));
                s = "<Storage_Info></Storage_Info>";
            }

            return s;
        }

        /// <summary>
        /// Returns an empty SystemInfo element until a collection has completed.
        /// </summary>
        public string GetStyledXML(string style)
        {
            if (!this.initialized || !this.collected)
                return "<SystemInfo></SystemInfo>";

			// This Invoke overload passes style as the single argument to ThreadStyledXML on the
			// worker.
			string s = (string)this.dispatcher.Invoke(DispatcherPriority.Normal, new StringParameterReturnStringDelegate(this.ThreadStyledXML), style);
            if (s == null)
            {
                BenchmarkLogSimple.Instance.TryToWriteLine("GetStyledXml() got null from thread");
                s = "<SystemInfo></SystemInfo>";
            }

            return s;
        }

        /// <summary>
        /// The empty SystemInfo element is encoded as UTF-8 so every path returns bytes.
        /// </summary>
        public byte[] GetUTF8XML()
        {
            if (!this.initialized || !this.collected)
                return Encoding.UTF8.GetBytes("<SystemInfo></SystemInfo>");

            byte[] s = (byte[])this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnByteArrayDelegate(this.ThreadUTF8XML));
            if (s == null)
            {
                BenchmarkLogSimple.Instance.TryToWriteLine("GetBinaryXML() got null from thread");
                s = Encoding.UTF8.GetBytes("<SystemInfo></SystemInfo>");
            }

            return s;
        }

        public string GetXML()
        {
            if (!this.initialized || !this.collected)
                return "<SystemInfo></SystemInfo>";

            string s = (string)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnStringDelegate(this.ThreadXML));
            if (s == null)
            {
                BenchmarkLogSimple.Instance.TryToWriteLine("GetXML() got null from thread");
                s = "<SystemInfo></SystemInfo>";
            }

            return s;
        }

        /// <summary>
        /// Returns "0" before initialization but an empty string when the worker yields null.
        /// </summary>
        public string GetXMLVersion()
        {
            if (!this.initialized)
                return "0";

            string s = (string)this.dispatcher.Invoke(DispatcherPriority.Normal, new ReturnStringDelegate(this.ThreadXMLVersion));
            if (s == null)
            {
                BenchmarkLogSimple.Instance.TryToWriteLine("GetXMLVersion() got null from thread");
                s = string.Empty;
            }

            return s;
        }

        /// <summary>
        /// Unlike the getters, the Update methods throw when not initialized, and they block until
        /// the refresh finishes on the worker.
        /// </summary>
        public void UpdateApplications()
        {
            if (!this.initialized)
                throw new SystemInfoException("SystemInfo is not initialized.");

            this.dispatcher.Invoke(DispatcherPriority.Normal, new NoParametersDelegate(this.ThreadUpdateApplications));
        }

        public void UpdateCPU()
        {
            if (!this.initialized)
                throw new SystemInfoException("SystemInfo is not initialized.");

            this.dispatcher.Invoke(DispatcherPriority.Normal, new NoParametersDelegate(this.ThreadUpdateCPU));
        }

        public void UpdateGPU()
        {
            if (!this.initialized)
                throw new SystemInfoException("SystemInfo is not initialized.");

            this.dispatcher.Invoke(DispatcherPriority.Normal, new NoParametersDelegate(this.ThreadUpdateGPU));
        }

        public void UpdateProcesses()
        {
            if (!this.initialized)
                throw new SystemInfoException("SystemInfo is not initialized.");

            this.dispatcher.Invoke(DispatcherPriority.Normal, new NoParametersDelegate(this.ThreadUpdateProcesses));
        }
        #endregion
        #region Threading methods
        /// <summary>
        /// Dispatcher.CurrentDispatcher creates a dispatcher bound to this new thread, and
        /// Dispatcher.Run pumps queued delegates until shutdown; the code after Run is the
        /// teardown.
        /// </summary>
        private void WorkerThreadProc()
        {
            BenchmarkLogSimple.Instance.TryToWriteLine("SystemInfo worker process starting");

            this.dispatcher = Dispatcher.CurrentDispatcher;
            // Exceptions thrown by delegates running on this dispatcher go to
            // WorkerProcessDispatcherUnhandledException.
            this.dispatcher.UnhandledException += new DispatcherUnhandledExceptionEventHandler(this.WorkerProcessDispatcherUnhandledException);

            // Set only after the dispatcher is stored and the handler attached, so Init never uses
            // a dispatcher without them.
            this.dispatcherReady = true;

            Dispatcher.Run();

            BenchmarkLogSimple.Instance.TryToWriteLine("SystemInfo worker process dispatcher exiting");

            // Clearing the flags makes later getters return their defaults instead of calling
            // Invoke.
            this.dispatcherReady = false;
            this.initialized = false;
            this.collecting = false;
            this.collected = false;

            try
            {
                // FinalReleaseComObject drops every runtime reference to the object here, on the
                // thread that created it.
                if (this.fmsi != null)
                    Marshal.FinalReleaseComObject(this.fmsi);
            }
            catch (Exception ex) { SimpleErrorHandler.Instance.Handle(new LogOnlyError(this, MessageCodeEnum.SystemInfoError, "Error releasing system info com object", ex)); }

            // Clearing the object and every interface field lets a later ThreadInit create a fresh
            // object.
            this.fmsi = null;
            this.minotecSystemInfo3 = null;
            this.minotecSystemInfo2 = null;
            this.minotecSystemInfoVersion = null;
            this.minotecSystemInfoMultiGPU = null;
            this.minotecSystemInfoQuery = null;
            this.minotecSystemInfoLegacyQuery = null;
            this.minotecSystemInfoQueryStorage = null;
            this.minotecSystemInfoMonitoring2 = null;

            BenchmarkLogSimple.Instance.TryToWriteLine("SystemInfo worker process ending");
        }

        /// <summary>
        /// Marks the exception handled so Dispatcher.Run does not rethrow it, clears initialized,
        /// and queues shutdown; the nulled dispatcher then leads the next Init to Deinit the
        /// leftover thread.
        /// </summary>
        private void WorkerProcessDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            SimpleErrorHandler.Instance.Handle(new LogOnlyError(this, MessageCodeEnum.SystemInfoError, "Error in SystemInfo worker process", e.Exception));

            lock (this)
            {
                e.Handled = true;
                this.initialized = false;

                if (this.dispatcher != null)
                {
                    this.dispatcher.BeginInvokeShutdown(DispatcherPriority.Input);
                    this.dispatcher = null;
                }
            }

        }
        #endregion
        #region Thread delegates

        /// <summary>
        /// Returns the binary version string through the version interface, replacing null with an
        /// empty string.
        /// </summary>
        private string ThreadBinaryVersion()
        {
            string s = string.Empty;

            Trace.Assert(this.fmsi != null, "FMSI is null");
            Trace.Assert(this.minotecSystemInfo3 != null, "MinotecSystemInfo is null");
            lock (this.fmsi)
            {
                this.minotecSystemInfoVersion.getBinVersion(out s);
            }

            if (s == null)
            {
                BenchmarkLogSimple.Instance.TryToWriteLine("SystemInfoVersion.getBinVersion() returned null");
                s = string.Empty; // empty instead of null.
            }

            return s;
        }

        /// <summary>
        /// Runs on the worker, queued by Collect.
        /// </summary>
        private void ThreadCollect()
        {
            Trace.Assert(this.fmsi != null);
            
            // The fmsi lock is held for all of collect(), so GetMonitoringData on another thread
            // waits until the collection ends.
            lock (this.fmsi)
            {
                Trace.Assert(this.minotecSystemInfo3 != null, "SystemInfo is null");
                // Both flags change inside the lock. If collect() throws, collected stays false.
                try
                {
                    this.minotecSystemInfo3.collect();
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

        /// <summary>
        /// Reads a single value through the legacy query interface while holding the fmsi lock.
        /// </summary>
        private UInt64 ThreadCPUIdleClock()
        {
            UInt64 cpuIdle = 0;

            Trace.Assert(this.fmsi != null, "FMSI is null");
            Trace.Assert(this.minotecSystemInfoLegacyQuery != null, "SystemInfoLegacyQuery is null");
            lock (this.fmsi)
            {
                this.minotecSystemInfoLegacyQuery.getCPUIdleClock(0, 0, out cpuIdle);
            }

            return cpuIdle;
        }

        /// <summary>
        /// Same pattern as ThreadCPUIdleClock, for the maximum clock.
        /// </summary>
        private UInt64 ThreadCPUMaxClock()
        {
            UInt64 cpuMax = 0;

            Trace.Assert(this.fmsi != null, "FMSI is null");
            Trace.Assert(this.minotecSystemInfoLegacyQuery != null, "SystemInfoLegacyQuery is null");
            lock (this.fmsi)
            {
                this.minotecSystemInfoLegacyQuery.getCPUMaxClock(0, 0, out cpuMax);
            }

            return cpuMax;
        }

        /// <summary>
        /// Like the CPU clocks, but the legacy call takes one leading argument instead of two.
        /// </summary>
        private UInt64 ThreadGPUEngineClock()
        {
            UInt64 gpuEngine = 0;

            Trace.Assert(this.fmsi != null, "FMSI is null");
            Trace.Assert(this.minotecSystemInfoLegacyQuery != null, "SystemInfoLegacyQuery is null");
            lock (this.fmsi)
            {
                this.minotecSystemInfoLegacyQuery.getGPUEngineClock(0, out gpuEngine);
            }

            return gpuEngine;
        }

        /// <summary>
        /// Same pattern as ThreadGPUEngineClock, for the memory clock.
        /// </summary>
        private UInt64 ThreadGPUMemoryClock()
        {
            UInt64 gpuMemory = 0;

            Trace.Assert(this.fmsi != null, "FMSI is null");
            Trace.Assert(this.minotecSystemInfoLegacyQuery != null, "SystemInfoLegacyQuery is null");
            lock (this.fmsi)
            {
                this.minotecSystemInfoLegacyQuery.getGPUMemoryClock(0, out gpuMemory);
            }

            return gpuMemory;
        }

        /// <summary>
        /// Returns whatever the query yields, possibly null; GetGPUName does the null handling.
        /// </summary>
        private string ThreadGPUName()
        {
            string s = string.Empty;

            Trace.Assert(this.fmsi != null, "FMSI is null");
            Trace.Assert(this.minotecSystemInfoQuery != null, "SystemInfoQuery is null");
            lock (this.fmsi)
            {
                this.minotecSystemInfoQuery.getGPUName(out s);
            }

            return s;
        }

        /// <summary>
        /// A null GUID is logged and turned into an empty string before it reaches GetGuid.
        /// </summary>
        private string ThreadGuid()
        {
            string s = string.Empty;

            Trace.Assert(this.fmsi != null, "FMSI is null");
            Trace.Assert(this.minotecSystemInfo3 != null, "SystemInfo is null");
            lock (this.fmsi)
            {
                this.minotecSystemInfo3.getGuid(out s);
            }

            if (s == null)
            {
                BenchmarkLogSimple.Instance.TryToWriteLine("SystemInfo.getGuid() returned null");
                s = string.Empty; // empty instead of null.
            }

            return s;
        }

        /// <summary>
        /// Runs on the worker through Init's Invoke; returns early when the object already exists.
        /// </summary>
        private void ThreadInit()
        {
            if (this.fmsi != null)
                return;

            try
            {
                // The component's class (CLSID F9C82199-B002-41B4-8B00-0F1ECA89425F) is created with
                // new, as for a COM coclass. A failed creation is swallowed. fmsi stays null and
                // initialized stays false, so Init throws SystemInfoException.
                this.fmsi = new dalvatro.MinotecSystemInfo();
            }
            catch (Exception)
            {
            }

            // Each cast queries the object for an interface. An InvalidCastException on any of the
            // seven casts escapes ThreadInit before initialized is set.
            if (this.fmsi != null)
            {
                this.minotecSystemInfo3 = (dalvatro.IMinotecSystemInfo3)this.fmsi;
                this.minotecSystemInfo2 = (dalvatro.IMinotecSystemInfo2)this.fmsi;
                this.minotecSystemInfoVersion = (dalvatro.IMinotecSystemInfoVersion)this.fmsi;
                this.minotecSystemInfoMultiGPU = (dalvatro.IMinotecSystemInfoMultiGPU)this.fmsi;
                this.minotecSystemInfoQuery = (dalvatro.IMinotecSystemInfoQuery)this.fmsi;
                this.minotecSystemInfoLegacyQuery = (dalvatro.IMinotecSystemInfoLegacyQuery)this.fmsi;
                this.minotecSystemInfoQueryStorage = (dalvatro.IMinotecSystemInfoQueryStorage)this.fmsi;

                try
                {
                    // The monitoring interface is optional, so a failed cast only leaves its field
                    // null.
                    this.minotecSystemInfoMonitoring2 = (dalvatro.IMinotecSystemInfoMonitoring2)this.fmsi;
                }
                catch (InvalidCastException)
                {
                }

                // Set last, so it is true only when the object exists and all seven required casts
                // succeeded.
                this.initialized = true;
            }
        }

        private UInt64 ThreadMemory()
        {
            UInt64 mem = 0;

            Trace.Assert(this.fmsi != null, "FMSI is null");
            Trace.Assert(this.minotecSystemInfoQuery != null, "SystemInfoQuery is null");
            lock (this.fmsi)
            {
                this.minotecSystemInfoQuery.getMemory(out mem);
            }

            return mem;
        }

        /// <summary>
        /// The component reports the count as an unsigned value, and it is converted to int here
        /// for the interface.
        /// </summary>
        private int ThreadMultiGPUCount()
        {
            uint count = 0;

            Trace.Assert(this.fmsi != null, "FMSI is null");
            Trace.Assert(this.minotecSystemInfoMultiGPU != null, "SystemInfoMultiGPU is null");
            lock (this.fmsi)
            {
                this.minotecSystemInfoMultiGPU.getMultiGPUCount(out count);
            }

            return (int)count;
        }

        private string ThreadOperatingSystem()
        {
            string s = string.Empty;

            Trace.Assert(this.fmsi != null, "FMSI is null");
            Trace.Assert(this.minotecSystemInfoQuery != null, "SystemInfoQuery is null");
            lock (this.fmsi)
            {
                this.minotecSystemInfoQuery.getOS(out s);
            }

            return s;
        }

        /// <summary>
        /// The starting placeholder is replaced by the out value, so a null from the component
        /// reaches GetStorageInfo, which substitutes it.
        /// </summary>
        private string ThreadStorageInfo()
        {
            string s = "<Storage_Info></Storage_Info>";

            Trace.Assert(this.fmsi != null, "FMSI is null");
            Trace.Assert(this.minotecSystemInfoQueryStorage != null, "MinotecSystemInfoQueryStorage is null");
            lock (this.fmsi)
            {
                this.minotecSystemInfoQueryStorage.getStorageInfo(out s);
            }

            return s;
        }

        /// <summary>
        /// Passes the caller's style string through to the component's styled XML query and
        /// replaces a null result with the empty SystemInfo element.
        /// </summary>
        private string ThreadStyledXML(string style)
        {
            string s = "<SystemInfo></SystemInfo>";

            Trace.Assert(this.fmsi != null, "FMSI is null");
            Trace.Assert(this.minotecSystemInfo2 != null, "SystemInfo is null");
            lock (this.fmsi)
            {
                this.minotecSystemInfo2.getXMLStyled(out s, style);
            }

            if (s == null)
            {
                BenchmarkLogSimple.Instance.TryToWriteLine("SystemInfo.getXMLStyled() returned null");
                s = "<SystemInfo></SystemInfo>";
            }

            return s;
        }

        /// <summary>
        /// Each Update method makes a single refresh call through the legacy query interface under
        /// the fmsi lock and returns nothing.
        /// </summary>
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

        /// <summary>
        /// A null byte array from the component is logged and replaced by the UTF-8 bytes of the
        /// empty SystemInfo element.
        /// </summary>
        private byte[] ThreadUTF8XML()
        {
            byte[] s = Encoding.UTF8.GetBytes("<SystemInfo></SystemInfo>");

            Trace.Assert(this.fmsi != null, "FMSI is null");
            Trace.Assert(this.minotecSystemInfo3 != null, "SystemInfo is null");
            lock (this.fmsi)
            {
                this.minotecSystemInfo3.getUTF8XML(out s);
            }

            if (s == null)
            {
                BenchmarkLogSimple.Instance.TryToWriteLine("SystemInfo.GetUTF8XML() returned null");
                s = Encoding.UTF8.GetBytes("<SystemInfo></SystemInfo>");
            }

            return s;
        }

        /// <summary>
        /// Fetches the plain XML through the second interface, replacing a null result with the
        /// empty SystemInfo element.
        /// </summary>
        private string ThreadXML()
        {
            string s = "<SystemInfo></SystemInfo>";

            Trace.Assert(this.fmsi != null, "FMSI is null");
            Trace.Assert(this.minotecSystemInfo2 != null, "SystemInfo is null");
            lock (this.fmsi)
            {
                this.minotecSystemInfo2.getXML(out s);
            }

            if (s == null)
            {
                BenchmarkLogSimple.Instance.TryToWriteLine("SystemInfo.GetXML() returned null");
                s = "<SystemInfo></SystemInfo>";
            }

            return s;
        }

        /// <summary>
        /// Fetches the XML version through the version interface; null becomes an empty string, not
        /// the "0" that GetXMLVersion returns before initialization.
        /// </summary>
        private string ThreadXMLVersion()
        {
            string s = string.Empty;

            Trace.Assert(this.fmsi != null, "FMSI is null");
            Trace.Assert(this.minotecSystemInfo3 != null, "SystemInfo is null");
            lock (this.fmsi)
            {
                this.minotecSystemInfoVersion.getXMLVersion(out s);
            }

            if (s == null)
            {
                BenchmarkLogSimple.Instance.TryToWriteLine("SystemInfoVersion.getXMLVersion() returned null");
                s = string.Empty;
            }

            return s;
        }
        #endregion
    }
}
