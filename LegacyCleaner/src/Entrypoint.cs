/*
 * Silently removes an InstallShield-based program, given its product GUID on the command line.
 * Main checks the GUID, and SearchRegistry reads the uninstall command from the registry.
 * StopProcessesContaining can kill named processes first. Remove then writes a response file
 * beside the uninstaller and runs it hidden. Verbose is set once from the arguments and controls
 * all Log output.
 */
using System;
using Microsoft.Win32;
using System.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace LegacyCleaner {
  public class Entrypoint {

    /// <summary>
    /// Remove reports this uninstaller exit code as success (0).
    /// </summary>
    private const int RebootRequired = 0xBC2;
    /// <summary>
    /// Remove returns this when parsing the command, writing the response file or starting the
    /// uninstaller throws.
    /// </summary>
    private const int RemoveFailed = 0xBADBEEF;

    public static bool Verbose { get; set; }

    /// <summary>
    /// Builds the response file lines. Every dialog section name is prefixed with the given GUID,
    /// and DlgOrder lists the three dialogs in order to match Count=3.
    /// </summary>
    private static string[] AnswerFile(string guid) {
      return new string[] {
          "[InstallShield Silent]",
          "Version=v7.00",
          "File=Response File",
          "[File Transfer]",
          "OverwrittenReadOnly=NoToAll"
        , "[" + guid + "-DlgOrder]"
            , "Dlg0=" + guid + "-SdWelcomeMaint-0"
            , "Count=3"
            , "Dlg1=" + guid + "-MessageBox-0"
            , "Dlg2=" + guid + "-SdFinishReboot-0"
        , "[" + guid + "-SdWelcomeMaint-0]"
            , "Result=303"
        , "[" + guid + "-MessageBox-0]"
            , "Result=6"
        , "[Application]"
        , "[" + guid + "-SdFinishReboot-0]"
            , "Result=1"
            , "BootOption=0"
        };
    }

    /// <summary>
    /// This uses Equals, so string arguments must match exactly and case-sensitively: "/VERBOSE" is
    /// not recognised.
    /// </summary>
    private static bool ContainsElement(object[] array, object element) {
      foreach (var item in array)
        if (item.Equals(element)) return true;
      return false;
    }

    private static bool IsGuid(string candidate) {
      // The pattern accepts five hex groups of 8-4-4-4-12 digits with optional braces. A null
      // candidate returns false without being matched.
      Regex isGuid = new Regex(@"^(\{){0,1}[0-9a-fA-F]{8}\-[0-9a-fA-F]{4}\-[0-9a-fA-F]{4}\-[0-9a-fA-F]{4}\-[0-9a-fA-F]{12}(\}){0,1}$", RegexOptions.Compiled);
      if (candidate != null && isGuid.IsMatch(candidate))
        return true;
      else
        return false;
    }

    private static void Log(string message) {
      if (Verbose)
        Console.WriteLine(" " + DateTime.Now.ToString() + " " + message);

    }

    /// <summary>
    /// Every path returns 0, so the uninstaller's result shows up only in the verbose log.
    /// </summary>
    private static int Main(string[] args) {

      // No arguments, or "/?" anywhere, prints usage and exits.
      if (args.Length < 1 || ContainsElement(args, "/?")) { Usage(); return 0; }

      if (ContainsElement(args, "/verbose")) {
        Console.WriteLine();
        Verbose = true;
      }

      string guid = args[0];
      if (!IsGuid(guid)) {
        Console.WriteLine("\n Not Valid GUID: \"" + guid + "\"");
        Usage();
        return 0;
      }

      string processes = null;
      // The second argument is the process list unless it contains "verbose", so "/verbose" may
      // also come second.
      if (args.Length > 1 && !args[1].Contains("verbose")) {
        processes = args[1];
        Log("Process names: " + processes);

      }

      string junk = SearchRegistry(guid);
      if (!string.IsNullOrEmpty(junk)) {

        // The regex drops ".exe" before each comma or the end because ProcessName has no
        // extension. For example, "Test.exe,More Test.exe" becomes ["Test", "More Test"].
        if (!string.IsNullOrEmpty(processes))
          StopProcessesContaining(Regex.Replace(processes, @"\.exe(?=,|$)", "", RegexOptions.IgnoreCase).Split(','));

        int result = Remove(junk, guid);
        Log("Exit Code: " + result);
      } else {
        Log("No Legacy Installers Found");
        Log("Exit Code: 0");
      }

      return 0;
    }

    private static int Remove(string junk, string guid) {
      try {
        // This is one past the last slash. With no slash it is 0, path is empty and setup.iss is
        // written to the working directory.
        int index = junk.LastIndexOfAny(new char[] { '\\', '/' }) + 1;
        string path = junk.Substring(0, index);
        // Keeps the leading quote from the path and cuts the file name at the last quote, dropping
        // any trailing switches. For example, "C:\App\setup.exe" -l0x9 becomes "C:\App\setup.exe",
        // with both quotes kept; they are taken off when the uninstaller is started.
        string quotedFileName = path + junk.Substring(index, junk.LastIndexOf('"') - index) + '\"';
        // The response file sits beside the uninstaller, keeping the leading quote from path. For
        // "C:\App\setup.exe" it is "C:\App\setup.iss" in quotes.
        string quotedIss = path + "setup.iss\"";
        string arguments = "/s /f1" + quotedIss;


        Log("Registry Values Parsed");

        // The quotes are trimmed to form a usable file path, and any existing setup.iss is
        // overwritten.
        File.WriteAllLines(quotedIss.Trim(new char[] { '\"' }), AnswerFile(guid));
        Log("Macro Written");

        // This runs only after the response file is written, since the /f1 argument points the
        // uninstaller at it.
        int returnCode = StartProcess(quotedFileName.Trim(new char[] { '\"' }), arguments);
        Log("Process Returned: " + returnCode);

        return returnCode == RebootRequired ? 0 : returnCode;
      } catch (Exception e) {
        Log("Remove Failed:\n\t" + e.Message);
      }
      return RemoveFailed;
    }

    private static string SearchRegistry(string guid) {
      Log("Searching Registry");
      // The key without Wow6432Node is checked first, and the first non-empty UninstallString
      // wins.
      string path86 = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + guid;
      string path64 = @"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\" + guid;

      // GetValue returns null when the key is missing, so an absent product gives null here.
      string junkPath86 = (string)Registry.GetValue(path86, "UninstallString", null);
      string junkPath64 = (string)Registry.GetValue(path64, "UninstallString", null);

      Log("Registry Searched");

      if (!string.IsNullOrEmpty(junkPath86)) {
        Log("x86 Legacy Installer Found");
        return junkPath86;
      }

      if (!string.IsNullOrEmpty(junkPath64)) {
        Log("x64 Legacy Installer Found");
        return junkPath64;
      }

      return null;
    }

    private static int StartProcess(string fileName, string arguments) {
      ProcessStartInfo startInfo = new ProcessStartInfo();
      startInfo.FileName = fileName;
      startInfo.Arguments = arguments;
      startInfo.CreateNoWindow = true;
      startInfo.WindowStyle = ProcessWindowStyle.Hidden;

      using (Process process = Process.Start(startInfo)) {
        Log("Process Start");
        // The wait lasts at most 30 minutes (1,800,000 ms).
        process.WaitForExit(1800000);
        Log("Process End");
        return process.ExitCode;
      }
    }

    private static void StopProcessesContaining(params string[] names) {
      int found = 0;
      int stopped = 0;
      List<Process> ToBeKilled = new List<Process>();

      // All matches are collected before any kill. A process matching two names is added and
      // counted twice.
      foreach (Process proc in Process.GetProcesses())
        foreach (string name in names)
          if (proc.ProcessName.Equals(name, StringComparison.OrdinalIgnoreCase)) {
            ToBeKilled.Add(proc);
            found++;
          }

      foreach (Process proc in ToBeKilled) {
        try {
          Log("Stopping process: " + proc.ProcessName);
          proc.Kill();
          stopped++;
        } catch (Exception e) {
          Log("Stopping processes failed:\n\t" + e.Message);
        }
      }

      if (found == 0)
        Log("Found no processes to stop");

      else
        Log("Stopped " + stopped + "/" + found + " processes");
    }

    private static void Usage() {
      Console.WriteLine("\n Usage:");
      Console.WriteLine(" LegacyCleaner.exe <GUID>");
      Console.WriteLine(" Optional: <Process names> (Comma separeted list e.g. \"Test.exe,More Test.exe\")");
      Console.WriteLine(" Optional: /verbose");
    }
  }
}
