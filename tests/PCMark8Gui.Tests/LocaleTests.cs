using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Minotec.BenchmarkUtility;
using Minotec.PCMark8.PCMark8Gui;
using Minotec.PCMark8.PCMarkEssence;
using Xunit;

namespace PCMark8Gui.Tests
{
    /// <summary>
    /// The English dictionary holds every key 012's code and views read: the keys named in Utils.GetString and
    /// FindResource calls and in the views' resource references, the description ProgressWindow shows for each set
    /// of each test, and the display name of each supported locale.
    /// </summary>
    public class LocaleTests
    {
        [Fact]
        public void EnglishDictionary_HoldsEveryKeyTheProgramReads()
        {
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../Minotec.PCMark8.PCMark8Gui/src");
            XNamespace xaml = "http://schemas.microsoft.com/winfx/2006/xaml";
            var used = new List<string>();
            var defined = new HashSet<string>(XDocument.Load(Path.Combine(source, "Resources/ResourceDictionary_en-US.xaml"))
                .Root.Elements().Select(e => (string)e.Attribute(xaml + "Key")));
            foreach (string file in Directory.GetFiles(source, "*.*", SearchOption.AllDirectories))
            {
                if (file.EndsWith(".xaml"))
                {
                    // Styles and templates the views define themselves.
                    defined.UnionWith(XDocument.Load(file).Descendants().Select(e => (string)e.Attribute(xaml + "Key")).Where(key => key != null));
                }
                used.AddRange(Regex.Matches(File.ReadAllText(file), @"(?:GetString|FindResource)\(\s*""([^""]+)""\s*\)|(?:Static|Dynamic)Resource ([\w.]+)")
                    .Cast<Match>().Select(m => m.Groups[1].Value + m.Groups[2].Value));
            }
            foreach (BenchmarkTestType test in BenchmarkStructure.GetAllProperTests())
            {
                used.AddRange(BenchmarkStructure.GetWorkloadSets(test).Select(set => "workload." + set.Name));
            }
            used.AddRange(LocaleHolder.Instance.SupportedLocaleNames.Select(locale => "locale.displayName." + locale));

            Assert.Empty(used.Distinct().Where(key => !defined.Contains(key)));
        }
    }
}
