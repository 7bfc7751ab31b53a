// Stand-in for the product's helper program ListOpenCLDevices.exe, which prints one line per OpenCL
// device for 013's OpenCLDeviceScanner:
//   id;vendor;device name;OpenCL version;device type (not read);default for OpenCL 1.1;default for OpenCL 1.2
// e.g. "0.1;Intel(R) Corporation;Intel(R) HD Graphics;1.2;GPU;1;1". The id is
// "<platform index>.<device index>"; the first GPU of a version is that version's default.
// The devices come from the machine's OpenCL ICD loader (libOpenCL.so.1); with no loader or no
// platform nothing is printed.
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace ListOpenCLDevices
{
    public static class Program
    {
        private const string OpenCLLibrary = "libOpenCL.so.1";

        private const int CL_SUCCESS = 0;
        private const ulong CL_DEVICE_TYPE_ALL = 0xFFFFFFFF;
        private const ulong CL_DEVICE_TYPE_GPU = 1 << 2;
        private const uint CL_DEVICE_TYPE = 0x1000;
        private const uint CL_DEVICE_NAME = 0x102B;
        private const uint CL_DEVICE_VENDOR = 0x102C;
        private const uint CL_DEVICE_VERSION = 0x102F;

        [DllImport(OpenCLLibrary)]
        private static extern int clGetPlatformIDs(uint numEntries, IntPtr[] platforms, out uint numPlatforms);

        [DllImport(OpenCLLibrary)]
        private static extern int clGetDeviceIDs(IntPtr platform, ulong deviceType, uint numEntries, IntPtr[] devices, out uint numDevices);

        [DllImport(OpenCLLibrary)]
        private static extern int clGetDeviceInfo(IntPtr device, uint paramName, UIntPtr paramValueSize, byte[] paramValue, out UIntPtr paramValueSizeRet);

        public static int Main(string[] args)
        {
            IntPtr[] platforms;
            try
            {
                platforms = GetPlatforms();
            }
            catch (DllNotFoundException)
            {
                return 0;
            }

            bool default11Taken = false;
            bool default12Taken = false;
            for (int platformIndex = 0; platformIndex < platforms.Length; platformIndex++)
            {
                foreach (var device in GetDevices(platforms[platformIndex], platformIndex))
                {
                    Match version = Regex.Match(device.Version, @"^OpenCL ([0-9]+)\.([0-9]+)");
                    if (!version.Success)
                    {
                        continue;
                    }
                    int major = int.Parse(version.Groups[1].Value);
                    int minor = int.Parse(version.Groups[2].Value);
                    bool isGpu = (device.Type & CL_DEVICE_TYPE_GPU) != 0;
                    bool default11 = isGpu && !default11Taken && (major > 1 || minor >= 1);
                    bool default12 = isGpu && !default12Taken && (major > 1 || minor >= 2);
                    default11Taken |= default11;
                    default12Taken |= default12;

                    Console.Out.WriteLine(string.Join(";",
                        device.Id, Field(device.Vendor), Field(device.Name), major + "." + minor, isGpu ? "GPU" : "OTHER",
                        default11 ? "1" : "0", default12 ? "1" : "0"));
                }
            }
            Console.Out.Flush();
            return 0;
        }

        private class Device
        {
            public string Id;
            public string Vendor;
            public string Name;
            public string Version;
            public ulong Type;
        }

        private static IntPtr[] GetPlatforms()
        {
            uint count;
            if (clGetPlatformIDs(0, null, out count) != CL_SUCCESS || count == 0)
            {
                return new IntPtr[0];
            }
            var platforms = new IntPtr[count];
            if (clGetPlatformIDs(count, platforms, out count) != CL_SUCCESS)
            {
                return new IntPtr[0];
            }
            return platforms;
        }

        private static Device[] GetDevices(IntPtr platform, int platformIndex)
        {
            uint count;
            if (clGetDeviceIDs(platform, CL_DEVICE_TYPE_ALL, 0, null, out count) != CL_SUCCESS || count == 0)
            {
                return new Device[0];
            }
            var handles = new IntPtr[count];
            if (clGetDeviceIDs(platform, CL_DEVICE_TYPE_ALL, count, handles, out count) != CL_SUCCESS)
            {
                return new Device[0];
            }
            var devices = new Device[count];
            for (int deviceIndex = 0; deviceIndex < count; deviceIndex++)
            {
                byte[] type = DeviceInfo(handles[deviceIndex], CL_DEVICE_TYPE);
                devices[deviceIndex] = new Device
                {
                    Id = platformIndex + "." + deviceIndex,
                    Vendor = Text(DeviceInfo(handles[deviceIndex], CL_DEVICE_VENDOR)),
                    Name = Text(DeviceInfo(handles[deviceIndex], CL_DEVICE_NAME)),
                    Version = Text(DeviceInfo(handles[deviceIndex], CL_DEVICE_VERSION)),
                    Type = type.Length >= 8 ? BitConverter.ToUInt64(type, 0) : 0
                };
            }
            return devices;
        }

        private static byte[] DeviceInfo(IntPtr device, uint param)
        {
            UIntPtr size;
            if (clGetDeviceInfo(device, param, UIntPtr.Zero, null, out size) != CL_SUCCESS)
            {
                return new byte[0];
            }
            var value = new byte[(int)size.ToUInt32()];
            if (clGetDeviceInfo(device, param, size, value, out size) != CL_SUCCESS)
            {
                return new byte[0];
            }
            return value;
        }

        private static string Text(byte[] value)
        {
            return Encoding.UTF8.GetString(value).TrimEnd('\0').Trim();
        }

        /// <summary>
        /// The separator cannot appear inside a field.
        /// </summary>
        private static string Field(string text)
        {
            return text.Replace(';', ',');
        }
    }
}
