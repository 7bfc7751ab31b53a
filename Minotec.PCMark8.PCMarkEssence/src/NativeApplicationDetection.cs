/*
 * The constructor runs each detection once and stores the results in read-only flags that are
 * never refreshed. Internet Explorer is judged from its registry version value. Office
 * applications come from version subkeys in the current-user and machine hives, under both the
 * native and Wow6432Node paths. Three Adobe applications are detected by their class keys, and
 * After Effects by a recursive folder search that reads an executable's file description. The
 * Internet Explorer, Office and After Effects checks swallow exceptions, so an absent key or an
 * unreadable folder leaves a flag false. LibreOffice Calc is reported without any check.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Minotec.BenchmarkUtility;

namespace Minotec.PCMark8.PCMarkEssence
{
    public class NativeApplicationDetection
    {
        /// <summary>
        /// Each Detect method sets only its own properties, so the call order does not affect the
        /// results.
        /// </summary>
        public NativeApplicationDetection()
        {
            DetectInternetExplorer10();
            DetectMicrosoftOfficeApps();
            DetectAdobePhotoshop();
            DetectAdobeIllustrator();
            DetectAdobeInDesign();
            DetectAdobeAfterEffectsCS();
            DetectAdobeAfterEffectsCC();
            DetectLibreOfficeCalc();
        }

        public bool InternetExplorer10IsInstalled { get; private set; }

        public bool MicrosoftWordIsInstalled { get; private set; }

        public bool MicrosoftExcelIsInstalled { get; private set; }

        public bool MicrosoftPowerPointIsInstalled { get; private set; }

        public bool AdobePhotoshopIsInstalled { get; private set; }

        public bool AdobeIllustratorIsInstalled { get; private set; }

        public bool AdobeInDesignIsInstalled { get; private set; }

        public bool AdobeAfterEffectsCSIsInstalled { get; private set; }

        public bool AdobeAfterEffectsCCIsInstalled { get; private set; }

        public bool LibreOfficeCalcIsInstalled { get; private set; }

        private void DetectInternetExplorer10()
        {
            // The flag is cleared before the try, so any failure inside leaves it false.
            InternetExplorer10IsInstalled = false;
            try
            {
                RegistryKey ie = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Internet Explorer");
                if (ie != null)
                {
                    // A value that is not a string fails the cast, and the catch below swallows
                    // it.
                    String version = (String)ie.GetValue("svcVersion");
                    // A value such as "11.0.9600" gives 11, so the flag is true; a missing value
                    // is null, which gives -1 and false.
                    long majorVersion = ParseMajorVersion(version);
                    InternetExplorer10IsInstalled = majorVersion >= 10;
                }
            }
            catch (Exception)
            {
                // Do nothing. The registry entry was not found, which is not a bug.
            }
        }

        private long ParseMajorVersion(string input)
        {
            if (input == null)
                return -1;
            // The pattern captures the leading digits as the major group. For example, "15.0"
            // gives 15 and "16.0.1" gives 16.
            var regex = new Regex("^(?<major>[0-9]+).*");
            var match = regex.Match(input);
            if(match.Groups.Count == 2)
            {
                var value = ResultValueConversion.ParseToLong(match.Groups["major"].Value);
                if (value == null)
                    return -1;
                return value.Value;
            }
            return -1;
        }
        
        /// <summary>
        /// The four locations are scanned in turn. Flags are only ever set to true, so a hit in any
        /// one location counts.
        /// </summary>
        private void DetectMicrosoftOfficeApps()
        {
            MicrosoftWordIsInstalled = false;
            MicrosoftExcelIsInstalled = false;
            MicrosoftPowerPointIsInstalled = false;
            // Scan Office 2013 registry location
            try
            {
                RegistryKey office64Keys = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office");
                if (office64Keys != null)
                {
                    ScanOfficeSubKey(office64Keys);
                    office64Keys.Close();
                }
            }
            catch (Exception)
            {
                // Do nothing. The registry entry was not found, which is not a bug.
            }

            try
            {
                RegistryKey office64Keys = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Office");
                if (office64Keys != null)
                {
                    ScanOfficeSubKey(office64Keys);
                    office64Keys.Close();
                }
            }
            catch (Exception)
            {
                // Do nothing. The registry entry was not found, which is not a bug.
            }

            // Scan Office 2013) registry location if we are on a 64-bit system.
            try
            {
                RegistryKey office32Keys = Registry.CurrentUser.OpenSubKey(@"Software\Wow6432Node\Microsoft\Office");
                if (office32Keys != null)
                {
                    ScanOfficeSubKey(office32Keys);
                    office32Keys.Close();
                }
            }
            catch (Exception)
            {
                // Do nothing. The registry entry was not found, which is not a bug.
            }

            try
            {
                RegistryKey office32Keys = Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\Microsoft\Office");
                if (office32Keys != null)
                {
                    ScanOfficeSubKey(office32Keys);
                    office32Keys.Close();
                }
            }
            catch (Exception)
            {
                // Do nothing. The registry entry was not found, which is not a bug.
            }
        }

        /// <summary>
        /// Every child key name of the Office key is handed on for a version check. A failure while
        /// listing names ends the scan of that key only.
        /// </summary>
        private void ScanOfficeSubKey(RegistryKey officeSubKey)
        {
            try
            {
                string[] officeSubKeyNames = officeSubKey.GetSubKeyNames();
                foreach (string officeSubKeyName in officeSubKeyNames)
                {
                    scanOfficeSubkeyIfVersion(officeSubKey, officeSubKeyName);
                }
            }
            catch (Exception)
            {
                // Do nothing. The registry entry was not found, which is not a bug.
            }

        }

        private void scanOfficeSubkeyIfVersion(RegistryKey officeSubKey, string officeSubKeyName)
        {
            try
            {
                long majorVersionNumber = ParseMajorVersion(officeSubKeyName);
                // Only names whose leading number is 14 or more are searched, so "14.0" and "16.0"
                // pass while "12.0" is skipped.
                if (majorVersionNumber >= 14)
                {
                    RegistryKey officeVersionSubKey = officeSubKey.OpenSubKey(officeSubKeyName);
                    string[] commands = officeVersionSubKey.GetSubKeyNames();
                    foreach (string subCommand in commands)
                    {
                        // Child key names are matched by case-insensitive substring, so a key
                        // named "Word" sets the Word flag.
                        if (subCommand.ToLower().Contains("word"))
                            MicrosoftWordIsInstalled = true;
                        if (subCommand.ToLower().Contains("excel"))
                            MicrosoftExcelIsInstalled = true;
                        if (subCommand.ToLower().Contains("powerpoint"))
                            MicrosoftPowerPointIsInstalled = true;
                    }
                    officeVersionSubKey.Close();
                }
            }
            catch (Exception)
            {
                // Do nothing. The registry entry was not found, which is not a bug.
            }
        }

        private void DetectAdobePhotoshop()
        {
            // The application's class key under HKEY_CLASSES_ROOT counts as installed. No try
            // wraps this read, so a registry exception here leaves the constructor.
            AdobePhotoshopIsInstalled = (Registry.ClassesRoot.OpenSubKey("Photoshop.Application") != null);
        }

        private void DetectAdobeIllustrator()
        {
            AdobeIllustratorIsInstalled = (Registry.ClassesRoot.OpenSubKey("Illustrator.Application") != null);
        }

        private void DetectAdobeInDesign()
        {
            AdobeInDesignIsInstalled = (Registry.ClassesRoot.OpenSubKey("InDesign.Application") != null);
        }

        private void DetectAdobeAfterEffectsCS()
        {
            AdobeAfterEffectsCSIsInstalled = false;
            // Both Adobe folders are searched recursively for directories named "Support Files"
            // that hold both aerender.exe and AfterFX.exe.
            string[] programDirectories = { @"C:\Program Files\Adobe\", @"C:\Program Files (x86)\Adobe\" };
            foreach (string programDirectory in programDirectories)
            {
                if (Directory.Exists(programDirectory))
                {
                    try
                    {
                    // Enumeration is lazy, so an access error can arise partway through. The catch
                    // then abandons this root, but the next root is still searched.
                    foreach (string dirPath in Directory.EnumerateDirectories(programDirectory, "Support Files", SearchOption.AllDirectories))
                    {

                        string aerenderPath = dirPath + @"\aerender.exe";
                        string afterFXPath = dirPath + @"\AfterFX.exe";
                        if (File.Exists(aerenderPath) && File.Exists(afterFXPath))
                        {
                            FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(afterFXPath);
                            // The product line is read from the file description. A null
                            // description throws and ends this root's search through the catch.
                            if (myFileVersionInfo.FileDescription.Contains("After Effects CS"))
                            {
                                AdobeAfterEffectsCSIsInstalled = true;
                                // Returning ends the whole method at the first match.
                                return;
                            }
                        }
                    }
                    }
                    catch (Exception)
                    {
                        // Do nothing. An unreadable folder or file description leaves the flag false.
                    }
                }
            }
        }

        private void DetectAdobeAfterEffectsCC()
        {
            AdobeAfterEffectsCCIsInstalled = false;
            // Walks the same folders independently of the CS check, differing only in the
            // description text it looks for.
            string[] programDirectories = { @"C:\Program Files\Adobe\", @"C:\Program Files (x86)\Adobe\" };
            foreach (string programDirectory in programDirectories)
            {
                if (Directory.Exists(programDirectory))
                {
                    try
                    {
                    foreach (string dirPath in Directory.EnumerateDirectories(programDirectory, "Support Files", SearchOption.AllDirectories))
                    {

                        string aerenderPath = dirPath + @"\aerender.exe";
                        string afterFXPath = dirPath + @"\AfterFX.exe";
                        if (File.Exists(aerenderPath) && File.Exists(afterFXPath))
                        {
                            FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(afterFXPath);
                            if (myFileVersionInfo.FileDescription.Contains("After Effects CC"))
                            {
                                AdobeAfterEffectsCCIsInstalled = true;
                                return;
                            }
                        }
                    }
                    }
                    catch (Exception)
                    {
                        // Do nothing. An unreadable folder or file description leaves the flag false.
                    }
                }
            }
        }

        private void DetectLibreOfficeCalc()
        {
            // Set unconditionally, with no registry or file check.
            LibreOfficeCalcIsInstalled = true;
        }
    }
}
