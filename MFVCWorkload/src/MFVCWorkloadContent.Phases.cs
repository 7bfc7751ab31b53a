/*
 * Runs the video chat workload's phases against native code. Init reads the settings and takes the
 * clip and config out of the archive when one is set. When a device is given as "platform.device",
 * Init loads OpenCL.dll, checks the device through delegates built from the raw entry points, and
 * logs its name. Init then loads the face detection library into a natively allocated record and
 * allocates a zeroed encoder object. Work runs msdk_transcode once, timed and optionally under an
 * MMCSS task, frees the face detection record and derives the time per frame that Results reports.
 * Only Init loads mFaceDetectMFT and Work frees it, so each Work passes the transform loaded by
 * the Init before it.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Minotec.BenchmarkUtility;
using static Minotec.BenchmarkUtility.EncoderParams;

/// <summary>
/// The phases of the video chat workload: Init loads OpenCL (when a device is chosen), the face
/// detection transform and the encoder, Work encodes the clip, Results reports the encoding time
/// of a frame.
/// </summary>
public partial class MFVCWorkloadContent
{
  /// <summary>
  /// getOpenCLDeviceName turns the addresses that loadOpenCL stores into callable delegates with
  /// these signatures.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  private unsafe delegate int clGetPlatformIDsFunction(uint num_entries, IntPtr* platforms, uint* num_platforms);
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  private unsafe delegate int clGetDeviceIDsFunction(IntPtr platform, ulong device_type, uint num_entries, IntPtr* devices, uint* num_devices);
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  private unsafe delegate int clGetDeviceInfoFunction(IntPtr device, uint param_name, UIntPtr param_value_size, byte* param_value, UIntPtr* param_value_size_ret);

  private const int CL_SUCCESS = 0;
  /// <summary>
  /// Asks for devices of every type, so the device index counts all devices of the platform.
  /// </summary>
  private const ulong CL_DEVICE_TYPE_ALL = 0xFFFFFFFF;
  private const uint CL_DEVICE_NAME = 0x102B;

  /// <summary>
  /// Work calls these to register its thread under the MMCSS task name for the transcode and to
  /// undo that afterwards.
  /// </summary>
  [DllImport("avrt.dll", CharSet = CharSet.Unicode)]
  private static extern IntPtr AvSetMmThreadCharacteristics(string taskName, ref uint taskIndex);

  [DllImport("avrt.dll")]
  private static extern bool AvRevertMmThreadCharacteristics(IntPtr avrtHandle);

  /// <summary>
  /// Reads the settings, opens the log spool when the workload logs to a file and extracts the
  /// clip and the encoder parameters when an archive is set. The OpenCL device setting is "off"
  /// or "platform.device"; a device that is not there fails Init.
  /// </summary>
  public virtual unsafe WorkloadContentResult Init()
  {
    this.m_MMCSSTask = this.m_settings_parser.GetValue(SettingName.MmcssTask);
    this.m_log_to_file = this.m_settings_parser.GetBoolValue(SettingName.WorkloadFileLog, false);
    this.m_log_path = this.m_settings_parser.GetValue(SettingName.LogPath);
    this.m_log_verbose = this.m_settings_parser.GetBoolValue(SettingName.VerboseLog, false);
    this.m_result_builder.VerboseLog = this.m_log_verbose;
    this.m_leave_files = this.m_settings_parser.GetBoolValue("leave_files", false);
    this.m_enable_hardware_mfts = this.m_settings_parser.GetBoolValue("enable_hardware_mfts", false);
    // The indices are reset to -1 on every Init, so when the setting is "off" the face detection
    // record gets -1 and Results writes "-1.-1".
    this.m_enable_opencl = this.m_settings_parser.GetValue(SettingName.OpenCL11Device, "off");
    this.m_opencl_device = string.Empty;
    this.m_opencl_platform_index = -1;
    this.m_opencl_device_index = -1;

    // The spool is created only once, so a later Init keeps writing to the same log.
    if (this.m_log_to_file && this.m_log == null)
    {
      this.m_log = log_spool.create_log(this.m_log_path);
    }

    // These are the paths named in the archive; when an archive is set, Extract replaces them with
    // the paths of the files it extracts under BaseTempPath.
    this.m_source_file = this.m_settings_parser.GetArchiveFilePath("source_file");
    this.m_config_file = this.m_settings_parser.GetArchiveFilePath("config_file");
    this.m_destination_file = this.m_settings_parser.GetUniqueTempFilePath("destination_file");
    if (this.m_settings_parser.GetValue(SettingName.Archive) != string.Empty)
    {
      string extract_path = this.m_settings_parser.GetValue(SettingName.BaseTempPath);
      this.m_archive_reader = BenchmarkUtilityFactory.Instance.CreateArchiveReader();
      this.m_archive_reader.AddArchiveFile(this.m_settings_parser.GetDataFilePath(SettingName.Archive));
      this.m_source_file = this.m_archive_reader.Extract(this.m_source_file, extract_path);
      this.m_config_file = this.m_archive_reader.Extract(this.m_config_file, extract_path);
    }

    if (!this.m_enable_opencl.Equals("off", StringComparison.OrdinalIgnoreCase))
    {
      // For example, "1.0" gives platform 1 and device 0, while "1", "a.0" or "1.0.2" fail here.
      // "-1.0" parses, but getOpenCLDeviceName then returns null for it.
      string[] indices = this.m_enable_opencl.Split('.');
      if (indices.Length != 2 || !int.TryParse(indices[0], out this.m_opencl_platform_index) || !int.TryParse(indices[1], out this.m_opencl_device_index))
      {
        raise_LogEntry(this, new WorkloadLogEventArgs(false, "OpenCL device \"" + this.m_enable_opencl + "\" is neither off nor platform.device"));
        return WorkloadContentResult.Error;
      }
      if (!loadOpenCL())
      {
        raise_LogEntry(this, new WorkloadLogEventArgs(false, "The OpenCL library could not be loaded"));
        return WorkloadContentResult.Error;
      }
      this.m_opencl_device = getOpenCLDeviceName(this.m_opencl_platform_index, this.m_opencl_device_index);
      if (this.m_opencl_device == null)
      {
        raise_LogEntry(this, new WorkloadLogEventArgs(false, "OpenCL device " + this.m_enable_opencl + " was not found"));
        return WorkloadContentResult.Error;
      }
      raise_LogEntry(this, new WorkloadLogEventArgs(true, "OpenCL device " + this.m_enable_opencl + ": " + this.m_opencl_device));
    }

    // This runs after the OpenCL check so the record receives the parsed indices.
    if (!loadFaceDetectMFT())
    {
      raise_LogEntry(this, new WorkloadLogEventArgs(false, "The face detection transform could not be loaded"));
      return WorkloadContentResult.Error;
    }

    // The object is zeroed so its frame count and encoding time start at 0. Work reads both of
    // them after the transcode.
    this.m_video_chat_obj = (msdk_CTranscodeVqApi*)Module1.malloc((ulong)sizeof(msdk_CTranscodeVqApi));
    *this.m_video_chat_obj = default(msdk_CTranscodeVqApi);
    this.m_video_chat_obj->nGpuEncMode = this.m_enable_hardware_mfts ? 1u : 0u;

    // If a cancel arrived while Init was loading, Init reports Cancel even though everything
    // loaded.
    return this.m_cancel ? WorkloadContentResult.Cancel : WorkloadContentResult.OK;
  }

  /// <summary>
  /// Encodes the clip once through the face detection transform; the result is the encoding
  /// time of one frame in milliseconds. The face detection transform is unloaded afterwards and
  /// the encoded clip deleted unless files are to be left.
  /// </summary>
  public virtual unsafe WorkloadContentResult Work()
  {
    if (this.m_cancel)
    {
      return WorkloadContentResult.Cancel;
    }

    uint task_index = 0;
    // A zero handle, whether no task was set or registration failed, makes Work skip the revert
    // below.
    IntPtr mmcss = string.IsNullOrEmpty(this.m_MMCSSTask) ? IntPtr.Zero : AvSetMmThreadCharacteristics(this.m_MMCSSTask, ref task_index);
    // Only the native transcode is timed, so m_elapsed leaves out the unload and the file
    // deletion.
    this.m_timer.Start();
    int status = Module1.msdk_transcode(this.m_video_chat_obj, this.m_source_file, this.m_config_file, this.m_destination_file, this.mFaceDetectMFT, this.m_log);
    this.m_timer.Stop();
    this.m_elapsed = this.m_timer.Elapsed();
    if (mmcss != IntPtr.Zero)
    {
      AvRevertMmThreadCharacteristics(mmcss);
    }

    // The transform is freed and the output deleted before the status is checked, so a failed
    // encode releases them too.
    unloadFaceDetectMFT(true);
    if (!this.m_leave_files)
    {
      File.Delete(this.m_destination_file);
    }

    // A run with zero frames counts as a failure, which also keeps the division below from
    // dividing by zero.
    if (status != Module1.MFX_ERR_NONE || this.m_video_chat_obj->nNumFrames == 0)
    {
      raise_LogEntry(this, new WorkloadLogEventArgs(false, "Encoding " + this.m_source_file + " failed with status " + status));
      return WorkloadContentResult.Error;
    }

    // For example, an encoding time of 4,500,000 over 300 frames gives 4,500,000 / 1000 / 300 =
    // 15.
    this.m_result = this.m_video_chat_obj->ui64EncodingTime / 1000.0 / this.m_video_chat_obj->nNumFrames;
    return this.m_cancel ? WorkloadContentResult.Cancel : WorkloadContentResult.OK;
  }

  /// <summary>
  /// The OpenCL device output is "platform.device", written as off when none was used.
  /// </summary>
  public virtual unsafe string Results()
  {
    this.m_result_builder.AddQuantity("frames", "Frames encoded");
    this.m_result_builder.AddQuantity("encoding_run_time", "Time of the whole encoding run");
    this.m_result_builder.AddPrimaryResult("ms", this.m_result);
    // If Results is called before Init has allocated the encoder object, it reports 0 frames.
    long frames = this.m_video_chat_obj == null ? 0 : this.m_video_chat_obj->nNumFrames;
    this.m_result_builder.AddSecondaryResultValue("frames", null, frames);
    this.m_result_builder.AddSecondaryResultValue("encoding_run_time", "ms", this.m_elapsed);
    this.m_result_builder.AddWorkloadOutput("opencl_device", this.m_opencl_platform_index + "." + this.m_opencl_device_index);
    return this.m_result_builder.GetXMLString();
  }

  /// <summary>
  /// Loads the OpenCL library and the three calls the workload makes; on failure nothing stays
  /// loaded.
  /// </summary>
  public unsafe bool loadOpenCL()
  {
    // Once the library is loaded, a later Init reuses the same handle and entry points.
    if (this.m_openCL.isLoaded)
    {
      return true;
    }
    this.m_openCL.hLibrary = Module1.LoadLibrary("OpenCL.dll");
    if (this.m_openCL.hLibrary == null)
    {
      return false;
    }
    this.m_openCL.pClGetPlatformIDs = Module1.GetProcAddress(this.m_openCL.hLibrary, "clGetPlatformIDs");
    this.m_openCL.pClGetDeviceIDs = Module1.GetProcAddress(this.m_openCL.hLibrary, "clGetDeviceIDs");
    this.m_openCL.pClGetDeviceInfo = Module1.GetProcAddress(this.m_openCL.hLibrary, "clGetDeviceInfo");
    // All three entry points are required. If any is missing, unloadOpenCL runs before returning
    // false.
    if (this.m_openCL.pClGetPlatformIDs == null || this.m_openCL.pClGetDeviceIDs == null || this.m_openCL.pClGetDeviceInfo == null)
    {
      unloadOpenCL();
      return false;
    }
    this.m_openCL.isLoaded = true;
    return true;
  }

  /// <summary>
  /// The name of the device at the given indices, or null when there is no such device.
  /// </summary>
  private unsafe string getOpenCLDeviceName(int platform_index, int device_index)
  {
    var getPlatformIDs = Marshal.GetDelegateForFunctionPointer<clGetPlatformIDsFunction>((IntPtr)this.m_openCL.pClGetPlatformIDs);
    var getDeviceIDs = Marshal.GetDelegateForFunctionPointer<clGetDeviceIDsFunction>((IntPtr)this.m_openCL.pClGetDeviceIDs);
    var getDeviceInfo = Marshal.GetDelegateForFunctionPointer<clGetDeviceInfoFunction>((IntPtr)this.m_openCL.pClGetDeviceInfo);

    uint platform_count = 0;
    // Each query is made twice: first for the count, then to fill an array of that size. An index
    // outside 0 to count-1 returns null before any array is read.
    if (getPlatformIDs(0, null, &platform_count) != CL_SUCCESS || platform_index < 0 || platform_index >= platform_count)
    {
      return null;
    }
    // The array is allocated on the stack and sized by the count the driver reports.
    IntPtr* platforms = stackalloc IntPtr[(int)platform_count];
    if (getPlatformIDs(platform_count, platforms, null) != CL_SUCCESS)
    {
      return null;
    }

    uint device_count = 0;
    if (getDeviceIDs(platforms[platform_index], CL_DEVICE_TYPE_ALL, 0, null, &device_count) != CL_SUCCESS || device_index < 0 || device_index >= device_count)
    {
      return null;
    }
    IntPtr* devices = stackalloc IntPtr[(int)device_count];
    if (getDeviceIDs(platforms[platform_index], CL_DEVICE_TYPE_ALL, device_count, devices, null) != CL_SUCCESS)
    {
      return null;
    }

    UIntPtr name_size;
    // The size the driver reports includes the terminating zero byte, which TrimEnd removes. For
    // example, "GPU0" comes back as 5 bytes.
    if (getDeviceInfo(devices[device_index], CL_DEVICE_NAME, UIntPtr.Zero, null, &name_size) != CL_SUCCESS)
    {
      return null;
    }
    var name = new byte[(int)name_size];
    fixed (byte* name_bytes = name)
    {
      if (getDeviceInfo(devices[device_index], CL_DEVICE_NAME, name_size, name_bytes, null) != CL_SUCCESS)
      {
        return null;
      }
    }
    return Encoding.ASCII.GetString(name).TrimEnd('\0');
  }

  /// <summary>
  /// Loads the face detection transform for the chosen OpenCL platform and device (-1 for none).
  /// </summary>
  private unsafe bool loadFaceDetectMFT()
  {
    // malloc does not zero the record, but all four fields are set below. The record is stored in
    // mFaceDetectMFT before the check so that unloadFaceDetectMFT can free it on failure.
    var library = (faceDetectLibrary*)Module1.malloc((ulong)sizeof(faceDetectLibrary));
    library->hLibrary = Module1.LoadLibrary("FaceDetectMFT.dll");
    // GetProcAddress is only called when LoadLibrary returned a handle; otherwise the entry point
    // stays null and the load fails.
    library->pDetectFaces = library->hLibrary == null ? null : Module1.GetProcAddress(library->hLibrary, "DetectFaces");
    library->platformIndex = this.m_opencl_platform_index;
    library->deviceIndex = this.m_opencl_device_index;
    this.mFaceDetectMFT = library;
    if (library->pDetectFaces == null)
    {
      unloadFaceDetectMFT(false);
      return false;
    }
    return true;
  }

  /// <summary>
  /// Frees the face detection transform if it is loaded; a second call does nothing.
  /// </summary>
  public unsafe void unloadFaceDetectMFT(bool log)
  {
    if (this.mFaceDetectMFT != null)
    {
      // hLibrary is null when LoadLibrary failed in loadFaceDetectMFT, and then only the record is
      // freed.
      if (this.mFaceDetectMFT->hLibrary != null)
      {
        Module1.FreeLibrary(this.mFaceDetectMFT->hLibrary);
      }
      Module1.free(this.mFaceDetectMFT);
      // Setting the field to null after the free is what turns a second call into a no-op.
      this.mFaceDetectMFT = null;
      if (log)
      {
        raise_LogEntry(this, new WorkloadLogEventArgs(true, "Face detection transform unloaded"));
      }
    }
  }
}
