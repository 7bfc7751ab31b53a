/*
 * Runs the dxinfo.exe helper, reads the XML it prints, and turns each adapter that has an Output
 * into an instance. Each instance holds the adapter's identifiers, memory sizes, feature level and
 * display modes, and all instances go into a shared static list. Initialize must run first;
 * Instances and BestInstance throw while that list is empty. Initialize ranks adapters by feature
 * level, drops those below major version 11 except the top-ranked one, and then restores
 * adapter-index order. DxFeatureLevel, Resolution and ResolutionEqualityComparer describe the
 * parsed values and let resolutions be deduplicated by width and height.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;

namespace Minotec.PCMark8.PCMarkEssence
{
    public class DetectDirectXSupport
    {
        public DetectDirectXSupport(int adapterIndex, XmlNode adapter)
        {
            // A missing child element makes SelectSingleNode return null, and a bad number makes
            // Convert throw. Either one lands in the catch below, so a broken adapter still yields
            // an object rather than an exception.
            try
            {
                DxgiAdapterIndex = adapterIndex;
                DxgiAdapterDescription = adapter.SelectSingleNode("Description").InnerXml;
                DxgiVendorId = Convert.ToUInt32(adapter.SelectSingleNode("VendorId").InnerXml);
                DxgiDeviceId = Convert.ToUInt32(adapter.SelectSingleNode("DeviceId").InnerXml);
                DxgiSubSysId = Convert.ToUInt32(adapter.SelectSingleNode("SubSysId").InnerXml);
                DxgiRevision = Convert.ToUInt32(adapter.SelectSingleNode("Revision").InnerXml);
                // The value is parsed as 64-bit and clamped before narrowing. For example,
                // 8589934592 bytes becomes 4294967295 instead of wrapping around.
                DxgiDedicatedVideoMemory = (uint)Math.Min(Convert.ToUInt64(adapter.SelectSingleNode("DedicatedVideoMemory").InnerXml), uint.MaxValue);
                DxgiDedicatedSystemMemory = (uint)Math.Min(Convert.ToUInt64(adapter.SelectSingleNode("DedicatedSystemMemory").InnerXml), uint.MaxValue);
                DxgiSharedSystemMemory = (uint)Math.Min(Convert.ToUInt64(adapter.SelectSingleNode("SharedSystemMemory").InnerXml), uint.MaxValue);
                // The text is expected as two comma-separated numbers, which are OR-ed together,
                // so "0,51234" gives 51234. With fewer than two parts, indexing throws and the
                // constructor takes the failure path.
                string[] adapterLuid = adapter.SelectSingleNode("AdapterLuid").InnerXml.Split(',');
                DxgiAdapterLuid = (Convert.ToUInt32(adapterLuid[0]) | Convert.ToUInt32(adapterLuid[1]));

                DxFeatureLevel = SupportedDxFeatureLevel(adapter);
                m_resolutions = SupportedDxResolutions(adapter);
                // Make sure the HashSet does not get initialized with any
                // double resolutions so we can drop that later.
                HashSet<Resolution> resolutionHashSet =
                    new HashSet<Resolution>(m_resolutions,
                        new ResolutionEqualityComparer());
                
                // Each fixed resolution is added only when no mode with the same width and height
                // exists. The list is then rebuilt from the set, so its order follows set
                // enumeration, not the order of the Mode elements.
                resolutionHashSet.Add(new Resolution(2560, 1440));
                resolutionHashSet.Add(new Resolution(1920, 1080));
                resolutionHashSet.Add(new Resolution(1280, 720));
                m_resolutions.Clear();
                m_resolutions.AddRange(resolutionHashSet);

                ErrorMessage = "";
                WasInitializationSuccessful = true;
            }
            catch (Exception e)
            {
                // Failure state: feature level 0_0, no resolutions, and the exception text in
                // ErrorMessage. Initialize still adds such an instance to the list.
                DxFeatureLevel = new DxFeatureLevel(0, 0);
                m_resolutions = new List<Resolution>();
                WasInitializationSuccessful = false;
                ErrorMessage = e.Message;
            }
        }

        // Static Section 

        public static void Initialize()
        {
            // The whole standard output is read before WaitForExit, so the helper cannot stall on
            // a full output pipe while this side waits for it to exit.
            Process helper = new Process();

            helper.StartInfo.FileName = "dxinfo.exe";
            helper.StartInfo.Arguments = "";
            helper.StartInfo.UseShellExecute = false;
            helper.StartInfo.RedirectStandardOutput = true;
            helper.StartInfo.CreateNoWindow = true;

            helper.Start();
            string queryResult = helper.StandardOutput.ReadToEnd();
            // Ensure we only take complete Xml. There seem to be cases where we get some extra text after it. 
            string graphicsDeviceCapsEnd = "</GraphicsDeviceCaps>";
            int graphicsDeviceCapsEndIndex = queryResult.IndexOf(graphicsDeviceCapsEnd);
            // The output is cut just after the closing tag only when the tag is found past
            // position 0. Otherwise the text goes to LoadXml unchanged.
            if (graphicsDeviceCapsEndIndex > 0)
            {
                queryResult = queryResult.Substring(0, graphicsDeviceCapsEndIndex + graphicsDeviceCapsEnd.Length);
            }
            helper.WaitForExit();
            helper.Close();

            XmlDocument xd = new XmlDocument();
            // Malformed output makes LoadXml throw an XmlException, which is not caught here and
            // reaches the caller of Initialize.
            xd.LoadXml(queryResult);
            XmlNodeList adapters = xd.SelectNodes("//Adapter");
            if (adapters.Count == 0)
            {
                // This only clears the public flag; the method carries on with an empty node list.
                directX9Capable = false; // This is a major error and we cannot continue normally.
            }
            // i counts every Adapter element, including skipped ones, so DxgiAdapterIndex is the
            // position among all adapters. With adapters [no Output, has Output], the kept
            // instance gets index 1.
            int i = 0;
            foreach (XmlNode adapter in adapters)
            {
                if (adapter.SelectNodes("Output").Count > 0) // Ignore dummy adapters
                {
                    // sm_instances is not cleared first, so a second Initialize call appends new
                    // instances after those kept from the first.
                    sm_instances.Add(new DetectDirectXSupport(i, adapter));
                }
                ++i;
            }
            if (sm_instances.Count == 0)
            {
                directX9Capable = false; // This is a major error and we cannot continue normally.
            }
            // Subtracting y from x gives descending order, so the highest feature level comes
            // first. Equal levels return 0, and List.Sort may reorder them.
            sm_instances.Sort(delegate (DetectDirectXSupport x, DetectDirectXSupport y) {
                if (x.DxFeatureLevel.MajorVersion != y.DxFeatureLevel.MajorVersion)
                    return  y.DxFeatureLevel.MajorVersion - x.DxFeatureLevel.MajorVersion;
                if (x.DxFeatureLevel.MinorVersion != y.DxFeatureLevel.MinorVersion)
                    return y.DxFeatureLevel.MinorVersion - x.DxFeatureLevel.MinorVersion;
                return 0;
            });

            {
                // The loop stops before index 0, so the top-ranked adapter survives even below
                // level 11. With levels 10_0 and 9_3, only 10_0 remains.
                for (int n = sm_instances.Count - 1; n > 0; --n) // Save at least one instance
                {
                    if (sm_instances[n].DxFeatureLevel.MajorVersion < 11)
                    {
                        sm_instances.RemoveAt(n);
                    }
                }
                // The list is sorted back to ascending adapter index, which is the order Instances
                // exposes.
                sm_instances.Sort((x, y) =>
                {
                    return x.DxgiAdapterIndex - y.DxgiAdapterIndex;
                });
            }
        }

        /// <summary>
        /// Returns the shared list itself, so changes made by a caller change what every later
        /// caller sees.
        /// </summary>
        public static List<DetectDirectXSupport> Instances
        {
            get
            {
                if (sm_instances.Count == 0)
                {
                    throw new System.Exception("GraphicsDeviceCaps used before initialization.");
                }

                return sm_instances;
            }
        }

        /// <summary>
        /// Sorts a copy by ascending feature level and returns the last entry, the highest level
        /// among the kept adapters. sm_instances keeps its order.
        /// </summary>
        public static DetectDirectXSupport BestInstance
        {
            get
            {
                if (sm_instances.Count == 0)
                {
                    throw new System.Exception("GraphicsDeviceCaps not initialized when BestInstance is requested.");
                }
                var sorted = new List<DetectDirectXSupport>(sm_instances);
                sorted.Sort(delegate (DetectDirectXSupport x, DetectDirectXSupport y) {
                    if (x.DxFeatureLevel.MajorVersion != y.DxFeatureLevel.MajorVersion)
                        return x.DxFeatureLevel.MajorVersion < y.DxFeatureLevel.MajorVersion ? -1 : 1;
                    if (x.DxFeatureLevel.MinorVersion != y.DxFeatureLevel.MinorVersion)
                        return x.DxFeatureLevel.MinorVersion < y.DxFeatureLevel.MinorVersion ? -1 : 1;
                    return 0;
                });
                // Ties at the highest level leave whichever one the unstable sort placed last.
                return sorted[sorted.Count - 1];
            }
        }

        /// <summary>
        /// Starts true, and Initialize only ever sets it to false, when no Adapter elements or no
        /// kept instances are found.
        /// </summary>
        public static bool directX9Capable = true;
        private static List<DetectDirectXSupport> sm_instances = new List<DetectDirectXSupport>();

        // Private Section

        private static DxFeatureLevel SupportedDxFeatureLevel(XmlNode adapter)
        {
            // Text such as "11.1" splits into major 11 and minor 1. A missing element or a value
            // without a dot throws, and the constructor catches it.
            string dxFeatureElement = adapter.SelectSingleNode("DxFeatureLevel").InnerXml;
            string[] dxFeatureLevel = dxFeatureElement.Split('.');
            return new DxFeatureLevel(Convert.ToInt32(dxFeatureLevel[0]), Convert.ToInt32(dxFeatureLevel[1]));
        }

        /// <summary>
        /// Only the Mode elements of the first Output are read, so other monitors' modes are
        /// ignored.
        /// </summary>
        private static List<Resolution> SupportedDxResolutions(XmlNode adapter)
        {
            if (adapter == null)
                return new List<Resolution>();
            try
            {
                XmlNodeList outputs = adapter.SelectNodes("Output");
                if (outputs.Count == 0)
                    return new List<Resolution>();

                XmlNodeList modes = outputs[0].SelectNodes("Mode");
                var dxResolutions = new HashSet<Resolution>(
                    new ResolutionEqualityComparer());
                foreach (XmlNode mode in modes)
                {
                    // Each mode is "width,height", for example "1920,1080". Repeated sizes
                    // collapse in the set because of the comparer.
                    var resolution = mode.InnerXml.Split(',');
                    var width = Convert.ToInt32(resolution[0]);
                    var height = Convert.ToInt32(resolution[1]);
                    dxResolutions.Add(new Resolution(width, height));
                }
                return new List<Resolution>(dxResolutions);
            }
            catch (XmlException)
            {
                return new List<Resolution>();
            }
        }

        public bool WasInitializationSuccessful { get; private set; }
        public string ErrorMessage { get; private set; }

        public int DxgiAdapterIndex { get; private set; }
        public string DxgiAdapterDescription { get; private set; }
        public uint DxgiVendorId { get; private set; }
        public uint DxgiDeviceId { get; private set; }
        public uint DxgiSubSysId { get; private set; }
        public uint DxgiRevision { get; private set; }
        public uint DxgiDedicatedVideoMemory { get; private set; }
        public uint DxgiDedicatedSystemMemory { get; private set; }
        public uint DxgiSharedSystemMemory { get; private set; }
        public long DxgiAdapterLuid { get; private set; }
        public DxFeatureLevel DxFeatureLevel { get; private set; }

        public List<Resolution> Resolutions => m_resolutions;

        private List<Resolution> m_resolutions;
    }

    public sealed class DxFeatureLevel : ISetting
    {
        public DxFeatureLevel()
        {
            MajorVersion = 0;
            MinorVersion = 0;
        }

        public DxFeatureLevel(int majorVersion, int minorVersion)
        {
            MajorVersion = majorVersion;
            MinorVersion = minorVersion;
        }

        public override string ToString()
        {
            return TextValue();
        }

        public string Name()
        {
            return "DxFeatureLevel";
        }

        public string TextValue()
        {
            // The invariant culture keeps digits unaffected by locale, so major 11 and minor 1
            // give "11_1".
            return MajorVersion.ToString(System.Globalization.CultureInfo.InvariantCulture.NumberFormat) + "_" + MinorVersion.ToString(System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
        }

        public int MajorVersion { get; set; }

        public int MinorVersion { get; set; }
    }

    public sealed class Resolution
    {
        /// <summary>
        /// Both sizes are stored as BasicSetting text under fixed names and parsed back to integers
        /// wherever they are compared.
        /// </summary>
        public Resolution(int width, int height)
        {
            Width = new BasicSetting("ScreenWidth", width);
            Height = new BasicSetting("ScreenHeight", height);
        }

        public override string ToString()
        {
            var resolution = Width.TextValue() + " x " + Height.TextValue();
            var width = Width.ValueAsInteger();
            var height = Height.ValueAsInteger();
            // The aspect ratio is tested by cross-multiplying, and only the first match is
            // appended. For 1920 x 1200, 16*1200 equals 10*1920 (both 19200), giving "(16:10)".
            if (16 * height == 10 * width)
                resolution += " (16:10)";
            else if (16 * height == 9 * width)
                resolution += " (16:9)";
            else if (4 * height == 3 * width)
                resolution += " (4:3)";
            else if (5 * height == 4 * width)
                resolution += " (5:4)";

            // Appended after the ratio, so 1920 x 1080 prints "1920 x 1080 (16:9) (1080p)".
            if (width == 1920 && height == 1080)
                resolution += " (1080p)";
            else if (width == 1280 && height == 720)
                resolution += " (720p)";

            return resolution;
        }

        public BasicSetting Width { get; set; }

        public BasicSetting Height { get; set; }

    }

    public class ResolutionEqualityComparer
        : IEqualityComparer<Resolution>
    {
        /// <summary>
        /// Two resolutions are equal when their parsed widths and heights match, whatever the
        /// setting names or object identity.
        /// </summary>
        public bool Equals(Resolution x, Resolution y)
        {
            return ((x.Width.ValueAsInteger() == y.Width.ValueAsInteger())
                && (x.Height.ValueAsInteger() == y.Height.ValueAsInteger()));
        }

        public int GetHashCode(Resolution obj)
        {
            int hash = obj.Width.ValueAsInteger();
            // The hash XORs width and height, so 1280 x 720 and 720 x 1280 hash alike but still
            // compare unequal.
            return (hash.GetHashCode() ^ obj.Height.ValueAsInteger().GetHashCode());
        }
    }

}
