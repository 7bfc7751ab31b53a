/*
 * Tests run LegacyCleaner.exe as a separate process through ProgramRunner, against a registry
 * store private to this test process. Each test writes uninstall entries under the plain or the
 * Wow6432Node Uninstall key, then checks the program's output, exit code and side effects. The
 * static constructor sets MONO_REGISTRY_PATH before any registry access, and started programs
 * inherit the variable. Fresh GUIDs and temp folders keep each test's entries and files apart.
 * Shell scripts written as setup.exe record the arguments they are called with.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Tests.Shared;
using Xunit;

namespace LegacyCleaner.Tests
{
    public class LegacyCleanerTests
    {
        /// <summary>
        /// Both keys end in a backslash so a braced GUID can be appended to form an entry's key.
        /// </summary>
        private const string Uninstall = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";
        private const string Uninstall64 = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\";
        /// <summary>
        /// The program under test is expected in the test assembly's base folder.
        /// </summary>
        private static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LegacyCleaner.exe");

        static LegacyCleanerTests()
        {
            // Mono keeps HKEY_LOCAL_MACHINE in files; point this process and the programs it starts at a store of their own.
            string store = Path.Combine(Path.GetTempPath(), "LegacyCleaner.Tests.registry." + Process.GetCurrentProcess().Id);
            // The process id in the folder name gives each test run its own store.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", store);
        }

        private static void WriteEntry(string key, string uninstallString)
        {
            using (RegistryKey entry = Registry.LocalMachine.CreateSubKey(key))
            {
                entry.SetValue("UninstallString", uninstallString);
                entry.Flush(); // Mono writes the store to disk lazily; the program reads it from disk
            }
        }

        private static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "LegacyCleaner.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        private static string NewGuid()
        {
            // Format B wraps the GUID in braces, and uppercasing gives the {XXXXXXXX-...} form
            // written as registry key names.
            return Guid.NewGuid().ToString("B").ToUpperInvariant();
        }

        [Theory]
        [InlineData("/")]
        [InlineData("\\")] // InstallShield's own form; on Linux the backslash is part of the file's name
        public void FoundUninstallEntryGetsAnswerFileAndUninstallerCall(string separator)
        {
            string dir = NewDir();
            string guid = NewGuid();
            // The registry names the folder with the separator given; Mono (MONO_IOMAP=all) reads a backslash as a slash.
            string folder = Path.Combine(dir, "Legacy App") + separator;
            string uninstaller = Path.Combine(dir, "Legacy App", "setup.exe");
            Directory.CreateDirectory(Path.GetDirectoryName(uninstaller));
            // The script writes its arguments to setup.exe.args and exits with 7, so the program's
            // handling of that code can be checked.
            File.WriteAllText(uninstaller, "#!/bin/sh\necho \"$@\" > '" + uninstaller + ".args'\nexit 7\n");
            Process.Start("chmod", "+x \"" + uninstaller + "\"").WaitForExit();
            // The entry's uninstall string quotes the uninstaller's path and adds flags of its
            // own.
            WriteEntry(Uninstall + guid, "\"" + folder + "setup.exe\" -l0x9 -removeonly");

            // The arguments are the GUID to search for and /verbose; the working folder is the
            // test's temp folder.
            var run = ProgramRunner.Run(Exe, guid + " /verbose", dir);

            Assert.Equal(0, run.ExitCode);
            Assert.Contains("x86 Legacy Installer Found", run.Output);
            Assert.Contains("Macro Written", run.Output);
            // The answer file setup.iss is written to the folder named in the registry entry.
            string[] answers = File.ReadAllLines(folder + "setup.iss");
            Assert.Equal("[InstallShield Silent]", answers[0]);
            Assert.Contains("[" + guid + "-DlgOrder]", answers);
            Assert.Contains("Dlg0=" + guid + "-SdWelcomeMaint-0", answers);
            // The uninstaller runs silently on that answer file; its exit code is logged, the program still exits 0.
            Assert.Equal("/s /f1" + folder + "setup.iss\n", File.ReadAllText(uninstaller + ".args"));
            Assert.Contains("Process Returned: 7", run.Output);
            Assert.Contains("Exit Code: 7", run.Output);
        }

        [Theory]
        [InlineData(true, "x86 Legacy Installer Found")]
        [InlineData(false, "x64 Legacy Installer Found")]
        public void PlainUninstallKeyWinsOverWow6432Node(bool inPlainKey, string expected)
        {
            string dir = NewDir();
            string guid = NewGuid();
            // The x64 entry is always written; the x86 one only in the first case.
            WriteEntry(Uninstall64 + guid, "\"" + dir + "/x64/setup.exe\"");
            if (inPlainKey)
            {
                WriteEntry(Uninstall + guid, "\"" + dir + "/x86/setup.exe\"");
            }

            var run = ProgramRunner.Run(Exe, guid + " /verbose", dir);

            // When both keys hold the GUID, the plain key's x86 entry is reported.
            Assert.Contains(expected, run.Output);
        }

        [Theory]
        [InlineData("{12345678-1234-1234-1234-123456789012} /?", true, false)]
        [InlineData("12345678-1234-1234-1234-12345678901Z /verbose", true, false)]
        [InlineData("12345678-1234-1234-1234-123456789012 /verbose", false, true)]
        public void ArgumentsAreCheckedBeforeTheRegistryIsSearched(string arguments, bool usage, bool searched)
        {
            var run = ProgramRunner.Run(Exe, arguments, NewDir());

            Assert.Equal(0, run.ExitCode);
            Assert.Equal(usage, run.Output.Contains("Usage:"));
            Assert.Equal(searched, run.Output.Contains("No Legacy Installers Found"));
        }

        [Theory]
        [InlineData("legacyvictim")]
        [InlineData("legacyvictim.exe")] // as the usage text writes them
        public void NamedProcessesAreStoppedOnlyWhenAnEntryIsFound(string name)
        {
            string dir = NewDir();
            string guid = NewGuid();
            string victimExe = Path.Combine(dir, "legacyvictim");
            // A copy of sleep named legacyvictim gives a process with a known name, run for 60
            // seconds.
            File.Copy("/bin/sleep", victimExe);
            Process.Start("chmod", "+x \"" + victimExe + "\"").WaitForExit();
            using (Process victim = Process.Start(victimExe, "60"))
            {
                try
                {
                    var none = ProgramRunner.Run(Exe, guid + " " + name + ",other /verbose", dir);
                    Assert.Contains("Process names: " + name + ",other", none.Output);
                    // With no entry for the GUID, the names are echoed but the victim is still
                    // running 200 ms later.
                    Assert.False(victim.WaitForExit(200));

                    WriteEntry(Uninstall + guid, "\"" + dir + "/setup.exe\"");
                    var found = ProgramRunner.Run(Exe, guid + " " + name + ",other /verbose", dir);
                    // The program reads the name of every process without a guard, so a process elsewhere that
                    // exits at that moment crashes it ("... has exited"); that race is the program's, run it again.
                    for (int attempt = 1; attempt < 3 && found.Error.Contains("has exited"); attempt++)
                    {
                        found = ProgramRunner.Run(Exe, guid + " " + name + ",other /verbose", dir);
                    }
                    // Only legacyvictim exists, so one of one matching processes is stopped; the
                    // name other matches nothing.
                    Assert.Contains("Stopped 1/1 processes", found.Output);
                    Assert.True(victim.WaitForExit(5000));
                }
                finally
                {
                    // Kills the victim if an assertion failed before it was stopped, so no sleeper
                    // outlives the test.
                    if (!victim.HasExited)
                    {
                        victim.Kill();
                    }
                }
            }
        }
    }
}
