/*
 * Runs the ListOpenCLDevices.exe helper, which prints one device per semicolon-separated line, and
 * sorts the devices into OpenCL 1.1 and 1.2 lists, each with a remembered default. The shared
 * Instance scans lazily on first property access, or explicitly through Scan, which discards
 * earlier results. After every scan, each list ends with an "off"/"Disabled" entry, which becomes
 * the default when the helper marked none. Scan and the lazy check both lock on the shared
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using Minotec.BenchmarkUtility;


namespace Minotec.PCMark8.PCMarkEssence
{
    /// <summary>
    /// Pairs a device id, or "off", with its display text.
    /// </summary>
    public class OpenCLItem
    {
        public OpenCLItem(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; set; }

        public string Value { get; set; }

    }


    public class OpenCLDeviceScanner
    {
        public OpenCLDeviceScanner()
        {
        }

        public static OpenCLDeviceScanner Instance => m_Instance;

        public void Scan()
        {
            // Locks on the static instance even when called on another object. The lock is
            // re-entrant, so EnsureScanned can call Scan while already holding it.
            lock (m_Instance)
            {
                // Clearing first makes a rescan replace the earlier results instead of adding to
                // them.
                m_OpenCL11Devices.Clear();
                m_OpenCL12Devices.Clear();
                m_Default11Device = null;
                m_Default12Device = null;

                try
                {
                    Process listOpenCLDevicesProcess = new Process();

                    // Redirect the output stream of the child process.
                    ProcessStartInfo psi = listOpenCLDevicesProcess.StartInfo;
                    psi.CreateNoWindow = true;
                    psi.FileName = "ListOpenCLDevices.exe";
                    psi.Arguments = "";
                    psi.UseShellExecute = false;
                    psi.RedirectStandardInput = true;
                    psi.RedirectStandardOutput = true;
                    psi.RedirectStandardError = true;
                    psi.StandardOutputEncoding = new UTF8Encoding(false);

                    // Hook up the textReceived events for the standard output and error streams
                    listOpenCLDevicesProcess.OutputDataReceived += new DataReceivedEventHandler(OnReadStdout);
                    listOpenCLDevicesProcess.ErrorDataReceived += new DataReceivedEventHandler(OnReadError);
                    listOpenCLDevicesProcess.EnableRaisingEvents = true;

                    if (listOpenCLDevicesProcess.Start())
                    {
                        // Start the asynchronous read of the standard output and error streams.
                        listOpenCLDevicesProcess.BeginOutputReadLine();
                        listOpenCLDevicesProcess.BeginErrorReadLine();

                        // Wait for the redirected reader thread to signal being finished.
                        listOpenCLDevicesProcess.WaitForExit();
                    }
                }
                // We cannot do anything if exception occurs.        
                catch (Exception)
                {
                }
                // The Disabled entry becomes the default only when no device line claimed it.
                // Otherwise the last flagged device stays the default.
                Add11Device("off", "Disabled", m_Default11Device == null);
                Add12Device("off", "Disabled", m_Default12Device == null);
                // Set even when the helper could not start, so lazy access does not retry a failed
                // scan.
                m_HasScanned = true;
            }
        }

        private void Add11Device(string id, string displayString, bool isDefaultDevice)
        {
            OpenCLItem newItem = new OpenCLItem(id, displayString);
            // A later flagged device replaces an earlier default.
            if (isDefaultDevice)
                m_Default11Device = newItem;
            m_OpenCL11Devices.Add(newItem);
        }

        private void Add12Device(string id, string displayString, bool isDefaultDevice)
        {
            OpenCLItem newItem = new OpenCLItem(id, displayString);
            if (isDefaultDevice)
                m_Default12Device = newItem;
            m_OpenCL12Devices.Add(newItem);
        }

        private void OnReadStdout(Object sendingProcess, DataReceivedEventArgs outLine)
        {
            // Collect the completed output line.
            if (outLine.Data == null)
            {
                return;
            }
            char[] delimiters = { ';' };
            string[] lineparts = outLine.Data.Split(delimiters);
            // Fields used: 0 is the id, 1 and 2 form the description, 3 is the version, and 5 and
            // 6 are the default flags for 1.1 and 1.2. Field 4 is not read.
            if (lineparts.Length < 7)
                return;
            string deviceId = lineparts[0].Trim();
            string description = lineparts[1].Trim() + " " + lineparts[2].Trim();
            description = XMLSanitizer.SanitizeXmlString(description);
            long isDefaultDevice11 = ResultValueConversion.ParseToLong(lineparts[5], 0);
            long isDefaultDevice12 = ResultValueConversion.ParseToLong(lineparts[6], 0);
            // 0 is passed as the fallback, so a version that is not parsed keeps the device out of
            // both lists.
            double openclVersion = ResultValueConversion.ParseToDouble(lineparts[3], 0);
            // A 1.2 device goes into both lists. For "d0;A;B;1.2;x;1;0", it is the default only in
            // the 1.1 list.
            if (openclVersion >= 1.1)
                Add11Device(deviceId, description, isDefaultDevice11 != 0);
            if (openclVersion >= 1.2)
                Add12Device(deviceId, description, isDefaultDevice12 != 0);
        }

        /**
         * This is invoked when the worker application sends standard error output to process 
         */
        private void OnReadError(Object sendingProcess, DataReceivedEventArgs outLine)
        {
        }

        private void EnsureScanned()
        {
            lock (m_Instance)
            {
                if (!m_HasScanned)
                {
                    this.Scan();
                }
            }
        }

        /// <summary>
        /// Returns the live list, which a later Scan clears and refills.
        /// </summary>
        public virtual IList<OpenCLItem> OpenCL11Devices
        {
            get
            {
                EnsureScanned();
                return m_OpenCL11Devices;
            }
        }

        public virtual IList<OpenCLItem> OpenCL12Devices
        {
            get
            {
                EnsureScanned();
                return m_OpenCL12Devices;
            }
        }

        public OpenCLItem DefaultOpenCL11Device
        {
            get
            {
                EnsureScanned();
                return m_Default11Device;
            }
        }

        public OpenCLItem DefaultOpenCL12Device
        {
            get
            {
                EnsureScanned();
                return m_Default12Device;
            }
        }

        /// <summary>
        /// The 1.1 list is searched before the 1.2 list, so a device in both gets its 1.1 entry.
        /// "off" maps to "Disabled", and an id found in neither gives "unknown".
        /// </summary>
        public string FindDeviceDisplayName(string id)
        {
            foreach (var cl11Item in OpenCL11Devices)
            {
                if (cl11Item.Key.Equals(id))
                    return cl11Item.Value;
            }
            foreach (var cl12Item in OpenCL12Devices)
            {
                if (cl12Item.Key.Equals(id))
                    return cl12Item.Value;
            }
            return "unknown";
        }

        /// <summary>
        /// Created when the type initializes; its constructor does no scanning.
        /// </summary>
        static private OpenCLDeviceScanner m_Instance = new OpenCLDeviceScanner();

        IList<OpenCLItem> m_OpenCL11Devices = new List<OpenCLItem>();
        IList<OpenCLItem> m_OpenCL12Devices = new List<OpenCLItem>();
        OpenCLItem m_Default11Device;
        OpenCLItem m_Default12Device;
        bool m_HasScanned;

    }
}
