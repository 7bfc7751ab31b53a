using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Xunit;

// The core keeps process-wide state (options, the error handler, the OpenCL scanner, the DirectX
// adapter list, the working folder), so its tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PCMarkEssence.Tests
{
    /// <summary>
    /// Builds the XML and files the tests feed to the core.
    /// </summary>
    internal static class TestData
    {
        /// <summary>
        /// A run result holding one set per entry; each set has one workload of the same name with
        /// one result per value (primary result, unit "s").
        /// </summary>
        public static XElement RunResult(params (string workload, double[] values)[] workloads)
        {
            return new XElement("benchmark",
                new XElement("sets", workloads.Select(w => WorkloadSet(w.workload, w.workload, w.values))));
        }

        public static XElement WorkloadSet(string setName, string workloadName, double[] values)
        {
            return new XElement("set",
                new XElement("name", setName),
                new XElement("workloads",
                    new XElement("workload",
                        new XElement("name", workloadName),
                        new XElement("results", values.Select((v, i) =>
                            new XElement("result", new XAttribute("pass_index", i + 1),
                                new XElement("primary_result", new XAttribute("unit", "s"), v.ToString(System.Globalization.CultureInfo.InvariantCulture))))))));
        }

        /// <summary>
        /// Writes an archive in the format ArchiveReader reads: header "CRAE", version 42, the
        /// packed file count, then name (packed length + UTF-8) and size of each file, then the file
        /// data; every byte XORed with 0xDA and then nibble-swapped.
        /// </summary>
        public static void WriteArchive(string path, IDictionary<string, byte[]> files)
        {
            var plain = new List<byte>();
            plain.AddRange(System.BitConverter.GetBytes(0x45415243u));
            plain.AddRange(System.BitConverter.GetBytes(42u));
            AddPacked(plain, (uint)files.Count);
            foreach (var file in files)
            {
                byte[] name = Encoding.UTF8.GetBytes(file.Key);
                AddPacked(plain, (uint)name.Length);
                plain.AddRange(name);
                plain.AddRange(System.BitConverter.GetBytes((uint)file.Value.Length));
            }
            foreach (var file in files)
            {
                plain.AddRange(file.Value);
            }
            byte[] encoded = plain.Select(b => (byte)(b ^ 0xda)).Select(b => (byte)((b >> 4) | (b << 4))).ToArray();
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            ReleaseArchives();
            File.WriteAllBytes(path, encoded);
        }

        /// <summary>
        /// ArchiveReader keeps its archive open until the reader is collected, and Mono refuses to write a file
        /// that is still open (a sharing violation): an earlier test's readers are collected first.
        /// </summary>
        public static void ReleaseArchives()
        {
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        private static void AddPacked(List<byte> bytes, uint value)
        {
            do
            {
                byte b = (byte)(value & 0x7f);
                value >>= 7;
                bytes.Add(value != 0 ? (byte)(b | 0x80) : b);
            } while (value != 0);
        }
    }
}
