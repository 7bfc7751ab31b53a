using System;
using System.IO;
using com.minotec.arielle.model.testdb;
using com.minotec.arielle.model.types;

namespace Java.Tests
{
    /// <summary>
    /// The product's test database is not in the sources: the tests ship the Unknown, Test and SlingShot families
    /// (testdb/ beside the tests), take 013's (pcm8) families from its test database and give every other family an
    /// empty definition, so loading all tests works.
    /// </summary>
    internal static class TestDbData
    {
        private static readonly object Gate = new object();

        private static bool loaded;

        internal static void Load()
        {
            lock (Gate)
            {
                if (loaded)
                    return;
                string dir = Path.Combine(Path.GetDirectoryName(new Uri(typeof(TestDb).Assembly.CodeBase).LocalPath), "testdb", "bmtestfamilies");
                foreach (BenchmarkTestFamily family in BenchmarkTestFamily.values())
                {
                    string file = Path.Combine(dir, family.getCamelCaseName() + ".json");
                    if (!File.Exists(file))
                        File.WriteAllText(file, "{ \"resultTypesResources\": [], \"testAndPresetTypes\": [] }");
                }
                TestDb.loadAllBenchmarkTests();
                loaded = true;
            }
        }
    }
}
