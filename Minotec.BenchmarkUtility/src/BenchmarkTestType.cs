/*
 * Defines a closed catalogue of benchmark test descriptors, each holding its products, a name, a
 * display name, a version, an optional time estimate and a base type. The constructor is private,
 * so the static fields here are the only instances and a test can be identified by reference.
 * AllObjects yields all 22 of them and AllProper yields the same sequence without Pcm8Custom and
 * Pcm8OpenCLTest. Every lookup method scans AllProper in its order, so that order decides which
 * test wins when several match.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;

namespace Minotec.BenchmarkUtility
{
    public class BenchmarkTestType
    {
        /// <summary>
        /// The five DMark entries pass no time estimate or base type, so their TimeEstimate is null
        /// and their TestBaseType is BaseType.None.
        /// </summary>
        public static readonly BenchmarkTestType CloudGate = new BenchmarkTestType(
            new List<Product>{
                Product.DMark
            },
            "CloudGate",
            "Cloud Gate",
            "Cloud Gate",
            "1.1.0");

        public static readonly BenchmarkTestType FireStrike = new BenchmarkTestType(
            new List<Product>{
                Product.DMark
            },
            "FireStrike",
            "Fire Strike",
            "Fire Strike",
            "1.1.0");

        public static readonly BenchmarkTestType IceStorm = new BenchmarkTestType(
            new List<Product>{
                Product.DMark
            },
            "IceStorm",
            "Ice Storm",
            "Ice Storm",
            "1.2.0");

        public static readonly BenchmarkTestType SkyDiver = new BenchmarkTestType(
            new List<Product>{
                Product.DMark
            },
            "SkyDiver",
            "Sky Diver",
            "Sky Diver",
            "1.0.0");

        public static readonly BenchmarkTestType Farandole = new BenchmarkTestType(
            new List<Product>{
                Product.DMark
            },
            "Farandole",
            "API Overhead feature test",
            "API Overhead feature test",
            "1.2.0");

        /// <summary>
        /// From here on the entries add a free-text time estimate and, in most cases, a base type
        /// that groups versions of one test family, such as Pcm8Creative and Pcm85Creative under
        /// BaseType.Creative.
        /// </summary>
        public static readonly BenchmarkTestType Pcm85Creative = new BenchmarkTestType(
            new List<Product>{
                Product.PCMark8x
            },
            "Pcm85Creative",
            "Creative 3.0",
            "Creative 3.0",
            "3.0.0",
            "40 - 120 min.",
            BaseType.Creative);

        /// <summary>
        /// Listed under both PCMark8 and PCMark8x, so GetTestsByProduct returns it for either
        /// product.
        /// </summary>
        public static readonly BenchmarkTestType Pcm85ExpandedStorage = new BenchmarkTestType(
            new List<Product>{
                Product.PCMark8,
                Product.PCMark8x
            },
            "Pcm85ExpandedStorage",
            "Expanded Storage 1.1",
            "Expanded Storage 1.1",
            "1.1.0",
            "5 - 24 hours",
            BaseType.ExpandedStorage);

        public static readonly BenchmarkTestType Pcm85ExpandedStoragev2 = new BenchmarkTestType(
            new List<Product>{
                Product.PCMark8x
            },
            "Pcm85ExpandedStoragev2",
            "Expanded Storage 2.0",
            "Expanded Storage 2.0",
            "2.0.0",
            "5 - 24 hours",
            BaseType.ExpandedStorage);

        public static readonly BenchmarkTestType Pcm85Home = new BenchmarkTestType(
            new List<Product>{
                Product.PCMark8x
            },
            "Pcm85Home",
            "Home 3.0",
            "Home 3.0",
            "3.0.0",
            "20 - 45 min.",
            BaseType.Home);

        public static readonly BenchmarkTestType Pcm85Work = new BenchmarkTestType(
            new List<Product>{
                Product.PCMark8x
            },
            "Pcm85Work",
            "Work 2.0",
            "Work 2.0",
            "2.0.0",
            "15 - 25 min.",
            BaseType.Work);

        public static readonly BenchmarkTestType Pcm85WorkHeavy = new BenchmarkTestType(
            new List<Product>{
                Product.PCMark8x
            },
            "Pcm85WorkHeavy",
            "Work Heavy 2.0",
            "Work Heavy 2.0",
            "2.0.0",
            "40 - 120 min.",
            BaseType.WorkHeavy);

        public static readonly BenchmarkTestType Pcm8AdobeCreativeSuite = new BenchmarkTestType(
            new List<Product>{
                Product.PCMark8,
                Product.PCMark8x
            },
            "Pcm8AdobeCreativeSuite",
            "Adobe Creative Suite 1.0",
            "Adobe Creative Suite 1.0",
            "1.0.0",
            "30 - 50 min.",
            BaseType.Adobe);
        
        public static readonly BenchmarkTestType Pcm85AdobeCreativeCloudv2 = new BenchmarkTestType(
            new List<Product>{
                Product.PCMark8x
            },
            "Pcm85AdobeCreativeCloudv2",
            "Adobe Creative Cloud 2.0",
            "AdobeCreative Cloud 2.0",
            "2.0.0",
            "30 - 50 min.",
            BaseType.Adobe);

        public static readonly BenchmarkTestType Pcm8Creative = new BenchmarkTestType(
            new List<Product>{
                Product.PCMark8,
                Product.PCMark8x
            },
            "Pcm8Creative",
            "Creative 2.0",
            "Creative 2.0",
            "2.0.0",
            "40 - 120 min.",
            BaseType.Creative);

        /// <summary>
        /// Takes an empty time estimate and no base type. Unlike the DMark entries, whose estimate
        /// is null, code reading TimeEstimate meets an empty string here.
        /// </summary>
        public static readonly BenchmarkTestType Pcm8Custom = new BenchmarkTestType(
            new List<Product>{
                Product.PCMark8,
                Product.PCMark8x
            },
            "Pcm8Custom",
            "Custom 2.0",
            "Custom 2.0",
            "2.0.0",
            string.Empty);

        /// <summary>
        /// Also has an empty rather than null time estimate.
        /// </summary>
        public static readonly BenchmarkTestType Pcm8ExpandedStorage = new BenchmarkTestType(
            new List<Product>{
                Product.PCMark8
            },
            "Pcm8ExpandedStorage",
            "Expanded Storage 1.0",
            "Expanded Storage 1.0",
            "1.0.0",
            string.Empty,
            BaseType.ExpandedStorage);

        public static readonly BenchmarkTestType Pcm8Home = new BenchmarkTestType(
            new List<Product>{
                Product.PCMark8,
                Product.PCMark8x
            },
            "Pcm8Home",
            "Home 2.0",
            "Home 2.0",
            "2.0.0",
            "20 - 45 min.",
            BaseType.Home);

        public static readonly BenchmarkTestType Pcm8MicrosoftOffice = new BenchmarkTestType(
            new List<Product>{
                Product.PCMark8,
                Product.PCMark8x
            },
            "Pcm8MicrosoftOffice",
            "Microsoft Office",
            "Microsoft Office",
            "1.0.0",
            "10 - 20 min.",
            BaseType.Office);

        /// <summary>
        /// No base type is given, so it falls under BaseType.None. It is left out of AllProper and
        /// is therefore never returned by any lookup.
        /// </summary>
        public static readonly BenchmarkTestType Pcm8OpenCLTest = new BenchmarkTestType(
            new List<Product>{
                Product.PCMark8,
                Product.PCMark8x
            },
            "Pcm8OpenCLTest",
            "OpenCL test",
            "OpenCL test",
            "2.0.0",
            "5 - 10 min.");

        public static readonly BenchmarkTestType Pcm8Storage = new BenchmarkTestType(
            new List<Product>{
                Product.PCMark8,
                Product.PCMark8x
            },
            "Pcm8Storage",
            "Storage 1.0",
            "Storage 1.0",
            "1.0.0",
            "1 - 3 hours",
            BaseType.Storage);

        public static readonly BenchmarkTestType Pcm85Storagev2 = new BenchmarkTestType(
            new List<Product>{
                Product.PCMark8x
            },
            "Pcm85Storagev2",
            "Storage 2.0",
            "Storage 2.0",
            "2.0.0",
            "1 - 3 hours",
            BaseType.Storage);

        public static readonly BenchmarkTestType Pcm8Work = new BenchmarkTestType(
            new List<Product>{
                Product.PCMark8,
                Product.PCMark8x
            },
            "Pcm8Work",
            "Work 1.0",
            "Work 1.0",
            "1.0.0",
            "15 - 25 min.",
            BaseType.Work);

        /// <summary>
        /// Each field is set once in the constructor. Name is the identifier ToString uses and
        /// UiName is the display text.
        /// </summary>
        public readonly string Name;
        /// <summary>
        /// Holds the list passed to the constructor, stored as given without copying.
        /// </summary>
        public readonly List<Product> Products;
        public readonly BaseType TestBaseType;
        /// <summary>
        /// Free text such as "15 - 25 min.". It is null for entries that pass none and empty for
        /// Pcm8Custom and Pcm8ExpandedStorage.
        /// </summary>
        public readonly string TimeEstimate;
        public readonly string UiName;
        /// <summary>
        /// Three-part version such as "2.0.0". ConvertVersionStringForGui shortens it, and
        /// GetTestByBaseTypeAndVersion matches against its start.
        /// </summary>
        public readonly string Version;

        /// <summary>
        /// When omitted, the optional parameters default to a null time estimate and BaseType.None.
        /// </summary>
        private BenchmarkTestType(List<Product> products, string name, string uiName,
            string shortUiName, string version, string timeEstimate = null, BaseType baseType = BaseType.None)
        {
            Products = products;
            UiName = uiName;
            Name = name;
            Version = version;
            TestBaseType = baseType;
            TimeEstimate = timeEstimate;
        }

        /// <summary>
        /// An iterator, so each enumeration walks the list anew and yields the same shared
        /// instances. The static fields are initialised before any caller can enumerate.
        /// </summary>
        public static IEnumerable<BenchmarkTestType> AllObjects
        {
            get
            {
                yield return FireStrike;
                yield return SkyDiver;
                yield return CloudGate;
                yield return IceStorm;
                yield return Farandole;
                yield return Pcm85Creative;
                yield return Pcm85ExpandedStoragev2;
                yield return Pcm85ExpandedStorage;
                yield return Pcm85Home;
                yield return Pcm85Work;
                yield return Pcm85WorkHeavy;
                yield return Pcm85AdobeCreativeCloudv2;
                yield return Pcm8AdobeCreativeSuite;
                yield return Pcm8Creative;
                yield return Pcm8Custom;
                yield return Pcm8ExpandedStorage;
                yield return Pcm8Home;
                yield return Pcm8MicrosoftOffice;
                yield return Pcm8OpenCLTest;
                yield return Pcm85Storagev2;
                yield return Pcm8Storage;
                yield return Pcm8Work;
            }
        }

        /// <summary>
        /// Same order as AllObjects minus Pcm8Custom and Pcm8OpenCLTest, 20 tests in all. The
        /// lookup methods below see only these.
        /// </summary>
        public static IEnumerable<BenchmarkTestType> AllProper
        {
            get
            {
                yield return FireStrike;
                yield return SkyDiver;
                yield return CloudGate;
                yield return IceStorm;
                yield return Farandole;
                yield return Pcm85Creative;
                yield return Pcm85ExpandedStoragev2;
                yield return Pcm85ExpandedStorage;
                yield return Pcm85Home;
                yield return Pcm85Work;
                yield return Pcm85WorkHeavy;
                yield return Pcm85AdobeCreativeCloudv2;
                yield return Pcm8AdobeCreativeSuite;
                yield return Pcm8Creative;
                yield return Pcm8ExpandedStorage;
                yield return Pcm8Home;
                yield return Pcm8MicrosoftOffice;
                yield return Pcm85Storagev2;
                yield return Pcm8Storage;
                yield return Pcm8Work;
            }
        }

        /// <summary>
        /// Drops the last dot-separated part of a version that matches the pattern, so "2.0.0"
        /// becomes "2.0". Other strings come back unchanged, and a null version throws from
        /// Regex.IsMatch.
        /// </summary>
        public static string ConvertVersionStringForGui(string version)
        {
            // Being unescaped, each '.' matches any character, and the match is not anchored. Any
            // three digits separated by single characters anywhere in the string therefore
            // qualify.
            var pattern = "\\d.\\d.\\d";

            if (Regex.IsMatch(version, pattern))
            {
                var lastIndex = version.LastIndexOf('.');
                version = version.Substring(0, lastIndex);
            }

            return version;
        }

        /// <summary>
        /// There is no early exit, so the last match in AllProper order is returned.
        /// BaseType.Storage meets Pcm85Storagev2 and then Pcm8Storage and returns Pcm8Storage, and
        /// BaseType.None returns Farandole. Null comes back only when nothing matches.
        /// </summary>
        public static BenchmarkTestType GetTestByBaseType(BaseType baseType)
        {
            BenchmarkTestType benchmarkTestType = null;
            foreach (var test in AllProper)
            {
                if (test.TestBaseType == baseType)
                {
                    benchmarkTestType = test;
                }
            }
            return benchmarkTestType;
        }

        /// <summary>
        /// The version is a prefix test on the stored three-part version, again keeping the last
        /// match. (Storage, "2") gives Pcm85Storagev2, while (ExpandedStorage, "1") matches 1.1.0
        /// and 1.0.0 and returns Pcm8ExpandedStorage. An empty version matches every test and
        /// reduces this to GetTestByBaseType, and a null version throws from StartsWith.
        /// </summary>
        public static BenchmarkTestType GetTestByBaseTypeAndVersion(BaseType baseType, string version)
        {
            BenchmarkTestType benchmarkTestType = null;
            foreach (var test in AllProper)
            {
                if (test.TestBaseType == baseType && test.Version.StartsWith(version))
                {
                    benchmarkTestType = test;
                }
            }
            return benchmarkTestType;
        }

        /// <summary>
        /// Collects the AllProper entries whose Products contain the product into a new list and
        /// returns it wrapped read-only. DMark yields the five graphics tests, and a product with
        /// no tests yields an empty collection.
        /// </summary>
        public static ReadOnlyCollection<BenchmarkTestType> GetTestsByProduct(Product product)
        {
            var tests = new List<BenchmarkTestType>();
            foreach (var test in AllProper)
            {
                if (test.BelongsToProduct(product))
                {
                    tests.Add(test);
                }
            }
            return tests.AsReadOnly();
        }

        /// <summary>
        /// Returns shortened versions in AllProper order, so BaseType.ExpandedStorage gives "2.0",
        /// "1.1", "1.0".
        /// </summary>
        public static List<string> GetTestVersionsByBaseType(BaseType baseType)
        {
            var versions = new List<string>();
            foreach (var test in AllProper)
            {
                // The None check makes BaseType.None return an empty list instead of the DMark
                // versions.
                if (test.TestBaseType == baseType && test.TestBaseType != BaseType.None)
                {
                    versions.Add(ConvertVersionStringForGui(test.Version));
                }
            }
            return versions;
        }

        /// <summary>
        /// Membership test on this test's own Products list.
        /// </summary>
        public bool BelongsToProduct(Product product)
        {
            return Products.Contains(product);
        }

        /// <summary>
        /// Gives "BenchmarkTestType:FireStrike" for FireStrike. UiName and Version are not
        /// included.
        /// </summary>
        public override string ToString()
        {
            return "BenchmarkTestType:" + Name;
        }

        /// <summary>
        /// Test family shared by successive versions. None is the default for tests outside any
        /// family.
        /// </summary>
        public enum BaseType
        {
            None,
            Work,
            Home,
            Creative,
            Storage,
            Adobe,
            Office,
            ExpandedStorage,
            WorkHeavy
        } ;
    }
}
