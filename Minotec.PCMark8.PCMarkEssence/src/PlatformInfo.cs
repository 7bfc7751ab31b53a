/*
 * Maps the running Windows version and bitness to one of the platform name constants, working it
 * out on the first call to GetPlatformName and caching the result in a static field. Later calls
 * return the cached name without checking the environment again.
 */
using System;

namespace Minotec.PCMark8.PCMarkEssence
{
  /// <summary>
  /// Provides information about platform.
  /// </summary>
  public class PlatformInfo
  {    
    public const string Platform_Auto = "auto";
    public const string Platform_Legacy = "legacy";
    public const string Platform_WindowsVista = "windowsvista";
    public const string Platform_WindowsVistaX64 = "windowsvistax64";
    public const string Platform_Windows7 = "windows7";
    public const string Platform_Windows7X64 = "windows7x64";
    public const string Platform_Windows8 = "windows8";
    public const string Platform_Windows8X64 = "windows8x64";
    public const string Platform_Future = "future";
    public const string Platform_FutureX64 = "futurex64";

    /// <summary>
    /// Stays null until the first GetPlatformName call fills it, so null means not yet computed.
    /// </summary>
    private static string m_PlatformName;
    
    public static string GetPlatformName()
    {
      if (m_PlatformName == null)
      {
        var os = Environment.OSVersion;
        var version = os.Version;

        // Major versions below 6 map to the legacy name, whatever the bitness.
        if (version.Major < 6)
        {
          m_PlatformName = Platform_Legacy;
        }
        else if (version.Major == 6 && version.Minor == 0)
        {
          m_PlatformName = Is64() ? Platform_WindowsVistaX64 : Platform_WindowsVista;
        }
        else if (version.Major == 6 && version.Minor == 1)
        {
          // For example, version 6.1 on a 64-bit operating system gives "windows7x64".
          m_PlatformName = Is64() ? Platform_Windows7X64 : Platform_Windows7;
        }
        else if (version.Major == 6 && version.Minor == 2)
        {
          m_PlatformName = Is64() ? Platform_Windows8X64 : Platform_Windows8;
        }
        else
        {
          // Any other version, such as 6.3 or a major version above 6, falls through to the future
          // names.
          m_PlatformName = Is64() ? Platform_FutureX64 : Platform_Future;
        }
      }
      
      return m_PlatformName;
    }

    private static bool Is64()
    {
      return Environment.Is64BitOperatingSystem;
    }
  }
}
