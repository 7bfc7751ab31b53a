/*
 * Builds one shared set of fixed test data for the chunk manifest model: two chunks, two chunk
 * lists, several DLC keys, binding keys, a product manifest key and a versions key, plus factories
 * that assemble fresh manifests from them. The static constructor creates all shared objects once,
 * in dependency order: hashes first, then the chunks that use them, then the lists that hold the
 * chunks, then the keys. Every factory method reads those shared fields, so the class must be
 * initialised before any factory runs, and calling any static member triggers that. The JSON
 * constants describe the same keys, hashes, lengths and file layout as the built objects, so tests
 * can compare the two forms. generateVersion is the only method that changes shared state: it
 * hands out a new version from a counter, under a lock.
 */
using IKVM.Attributes;

using java.lang;
using java.util;

using com.google.common.collect;
using com.minotec.arielle.model;
using com.minotec.arielle.model.structure;
using com.minotec.arielle.model.types;
using com.minotec.chops.model;
using com.minotec.chops.values;

using Product = com.minotec.arielle.model.types.Product;

namespace com.minotec.chops.util {
    /// <summary>
    /// Static holder of test data. The parameterless constructor does nothing; all useful state is
    /// static and set up once by the static constructor.
    /// </summary>
    public class ChopsModelTestUtil : java.lang.Object {
        [LineNumberTable(22)]
        public ChopsModelTestUtil ()
        {
        }

        /// <summary>
        /// Runs once, before the first use of any static member, and fills every internal field.
        /// The order of statements matters. SecondChunkHash must be set before SecondTestChunk is
        /// built. Both chunks must exist before the chunk lists that hold them. Each ChopsDlcKey is
        /// built right after ChopsDlcKey.InitializeTypes(), and ProductManifestKey right after
        /// ChopsProductManifestKey.InitializeTypeState(), so keep each init call in front of the
        /// construction that follows it.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            159,
            168,
            106,
            138,
            170,
            116,
            143,
            207,
            106,
            153,
            190,
            126,
            126,
            158,
            126,
            126,
            158,
            111,
            239,
            74,
            143,
            185
        })]
        static ChopsModelTestUtil ()
        {
            // The hash is stored in lower case so it matches the lower-case chunk hashes written
            // in the JSON constants and in TEST_CHUNK_HASH.
            SecondChunkHash = "868CA13B51C6DD26D1E1CF2C8D0852DCD43C628CAB2EEDD83E90660ED0A66E0A".ToLowerInvariant();
            // Seeds the counter from the current time in milliseconds. Versions from
            // generateVersion then differ between test runs as well as between calls, and the seed
            // has thirteen digits, which generateVersion's substring split needs.
            versionUniqueCounter = java.lang.System.currentTimeMillis();
            // Both the length and the compressed length are the content's character count: 31 for
            // "This is an official test chunk\n". The JSON constants list the same 31/31 for this
            // hash.
            FirstTestChunk = new DisembodiedChunk(TEST_CHUNK_HASH, testChunkContent.Length, testChunkContent.Length);
            // file1 has one chunk, this first chunk. Every ChopsFile("file1", ...) made by the
            // factories shares this one immutable list.
            FirstFileChunks = ImmutableList.of((object) FirstTestChunk);
            SecondTestChunk = new DisembodiedChunk(SecondChunkHash, testChunk2Content.Length, testChunk2Content.Length);
            // file2 holds four chunks in the order second, first, first, second. Repeats are
            // allowed here, and the JSON constants list the same order with lengths 33, 31, 31, 33
            // (the second content is 33 characters because of the added " 2").
            SecondFileChunks = ImmutableList.of((object) SecondTestChunk, (object) FirstTestChunk, (object) FirstTestChunk, (object) SecondTestChunk);
            // Each DLC key below is built just after its own InitializeTypes call, and the keys
            // are kept for the class's lifetime. dlcA (1.2.6) and dlcB (1.3.6) are the two DLCs
            // used in the product manifests.
            ChopsDlcKey.InitializeTypes();
            ChainedDlcKey = new ChopsDlcKey ("dlcChained", new Version("1.0.0"));
            ChopsDlcKey.InitializeTypes();
            DlcKeyA = new ChopsDlcKey ("dlcA", new Version("1.2.6"));
            ChopsDlcKey.InitializeTypes();
            DlcKeyB = new ChopsDlcKey ("dlcB", new Version("1.3.6"));
            ChopsDlcKey.InitializeTypes();
            DlcKeyIceStorm = new ChopsDlcKey ("icestorm", new Version("1.0.0"));
            ChopsDlcKey.InitializeTypes();
            DlcKeyIceStormExtreme = new ChopsDlcKey ("icestormX", new Version("1.0.1"));
            ChopsDlcKey.InitializeTypes();
            DlcKeyIceStormUnlimited = new ChopsDlcKey ("icestormU", new Version("1.0.2"));
            // The binding keys are built from bare DLC names, with no version, and are exposed
            // only through their getters; no factory here uses them.
            DlcProductBindingKeyA = new ChopsDlcToProductBindingKey ("dlcA");
            DlcProductBindingKeyB = new ChopsDlcToProductBindingKey ("dlcB");
            // The fourth version part mixes digits and letters. The JSON product key carries the
            // same parts as 000001_000002_000003_001246____s64.
            DefaultProductVersion = new Version("1.2.3.1246s64");
            // ProductManifestKey is built for the test product with DefaultProductVersion.
            // getTestDlcsManifest and getTestManifestNoFiles reuse this one instance instead of
            // building a new key.
            ChopsProductManifestKey.InitializeTypeState();
            ProductManifestKey = new ChopsProductManifestKey (Product.TestProduct, DefaultProductVersion);
            // The versions key is built from the product alone. VERSIONS_JSON_STRING shows it as a
            // key object holding just the product.
            VersionsKey = new ChopsVersionsKey(Product.TestProduct);
        }

        /// <summary>
        /// Has an empty body. Calling it makes the runtime run the static constructor if it has not
        /// run yet, so callers can force all fixtures to exist before they are used.
        /// </summary>
        public static void EnsureInitialized ()
        {
        }

        /// <summary>
        /// This getter and the ones after it only return the matching internal field. Because they
        /// return the shared instances, a caller that changes a returned mutable object changes it
        /// for every later test in the same process.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static string TEST_CHUNK2_HASH {
            [HideFromJava]
            get
            {
                return SecondChunkHash;
            }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static DisembodiedChunk testChunk {
            [HideFromJava]
            get { return FirstTestChunk; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ImmutableList TEST_FILE_1_CHUNKS {
            [HideFromJava]
            get { return FirstFileChunks; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static DisembodiedChunk testChunk2 {
            [HideFromJava]
            get { return SecondTestChunk; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ImmutableList TEST_FILE_2_CHUNKS {
            [HideFromJava]
            get { return SecondFileChunks; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ChopsDlcKey dlcKeyChained {
            [HideFromJava]
            get { return ChainedDlcKey; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ChopsDlcKey dlcKeyA {
            [HideFromJava]
            get { return DlcKeyA; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ChopsDlcKey dlcKeyB {
            [HideFromJava]
            get { return DlcKeyB; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ChopsDlcKey dlcIceStorm {
            [HideFromJava]
            get { return DlcKeyIceStorm; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ChopsDlcKey dlcIceStormExtreme {
            [HideFromJava]
            get { return DlcKeyIceStormExtreme; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ChopsDlcKey dlcIceStormUnlimited {
            [HideFromJava]
            get { return DlcKeyIceStormUnlimited; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ChopsDlcToProductBindingKey dlcProductBindingKeyA {
            [HideFromJava]
            get { return DlcProductBindingKeyA; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ChopsDlcToProductBindingKey dlcProductBindingKeyB {
            [HideFromJava]
            get { return DlcProductBindingKeyB; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static Version testProductVersion {
            [HideFromJava]
            get { return DefaultProductVersion; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ChopsProductManifestKey testChopsProductManifestKey {
            [HideFromJava]
            get { return ProductManifestKey; }
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ChopsVersionsKey testVersionsKey {
            [HideFromJava]
            get { return VersionsKey; }
        }

        /// <summary>
        /// The first chunk's hash, kept as a compile-time constant in lower case. FirstTestChunk
        /// and both file chunk lists use this exact string.
        /// </summary>
        public const string TEST_CHUNK_HASH = "e333341d99fac1a5b0e795176cc707e0e2f8856327c9dc015ebb90b7b8cb12fc";

        /// <summary>
        /// Set once in the static constructor from a lower-cased literal. It is a field rather than
        /// a constant because the value is computed at run time.
        /// </summary>
        internal static string SecondChunkHash;
        /// <summary>
        /// The next number generateVersion will format. It is read and advanced only inside that
        /// method's class-wide lock.
        /// </summary>
        internal static long versionUniqueCounter;
        /// <summary>
        /// The chunk's content. Its length, 31, gives both lengths of FirstTestChunk.
        /// </summary>
        public const string testChunkContent = "This is an official test chunk\n";

        internal static DisembodiedChunk FirstTestChunk;

        [Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/chops/model/DisembodiedChunk;>;")]
        internal static ImmutableList FirstFileChunks;

        /// <summary>
        /// The second chunk's content. Its length, 33, gives both lengths of SecondTestChunk.
        /// </summary>
        public const string testChunk2Content = "This is an official test chunk 2\n";

        internal static DisembodiedChunk SecondTestChunk;

        [Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/chops/model/DisembodiedChunk;>;")]
        internal static ImmutableList SecondFileChunks;

        internal static ChopsDlcKey ChainedDlcKey;

        internal static ChopsDlcKey DlcKeyA;

        internal static ChopsDlcKey DlcKeyB;

        internal static ChopsDlcKey DlcKeyIceStorm;

        internal static ChopsDlcKey DlcKeyIceStormExtreme;

        internal static ChopsDlcKey DlcKeyIceStormUnlimited;

        internal static ChopsDlcToProductBindingKey DlcProductBindingKeyA;

        internal static ChopsDlcToProductBindingKey DlcProductBindingKeyB;

        internal static Version DefaultProductVersion;
        internal static ChopsProductManifestKey ProductManifestKey;
        internal static ChopsVersionsKey VersionsKey;
        /// <summary>
        /// Expected JSON for a product manifest holding dlcA and dlcB, where each DLC has file1
        /// with one 31-length chunk and file2 with chunks of 33, 31, 31 and 33. This is the same
        /// layout getTestProductManifest() builds. File hashes and checksums are null, and the
        /// flags, localization and chained lists are empty.
        /// </summary>
        public const string PRODUCT_MANIFEST_JSON_STRING = "{\n  \"key\" : \"product-test-000001_000002_000003_001246____s64\",\n  \"dlcs\" : [ {\n    \"key\" : \"dlcA_000001_000002_000006_000000_______\",\n    \"flags\" : [ ],\n    \"chopsFiles\" : [ {\n      \"path\" : \"file1\",\n      \"hash\" : null,\n      \"chunks\" : [ {\n        \"hash\" : \"e333341d99fac1a5b0e795176cc707e0e2f8856327c9dc015ebb90b7b8cb12fc\",\n        \"length\" : 31,\n        \"compressedLength\" : 31\n      } ],\n      \"checksum\" : null\n    }, {\n      \"path\" : \"file2\",\n      \"hash\" : null,\n      \"chunks\" : [ {\n        \"hash\" : \"868ca13b51c6dd26d1e1cf2c8d0852dcd43c628cab2eedd83e90660ed0a66e0a\",\n        \"length\" : 33,\n        \"compressedLength\" : 33\n      }, {\n        \"hash\" : \"e333341d99fac1a5b0e795176cc707e0e2f8856327c9dc015ebb90b7b8cb12fc\",\n        \"length\" : 31,\n        \"compressedLength\" : 31\n      }, {\n        \"hash\" : \"e333341d99fac1a5b0e795176cc707e0e2f8856327c9dc015ebb90b7b8cb12fc\",\n        \"length\" : 31,\n        \"compressedLength\" : 31\n      }, {\n        \"hash\" : \"868ca13b51c6dd26d1e1cf2c8d0852dcd43c628cab2eedd83e90660ed0a66e0a\",\n        \"length\" : 33,\n        \"compressedLength\" : 33\n      } ],\n      \"checksum\" : null\n    } ],\n    \"localizations\" : [ ],\n    \"chainedDlcs\" : [ ]\n  }, {\n    \"key\" : \"dlcB_000001_000003_000006_000000_______\",\n    \"flags\" : [ ],\n    \"chopsFiles\" : [ {\n      \"path\" : \"file1\",\n      \"hash\" : null,\n      \"chunks\" : [ {\n        \"hash\" : \"e333341d99fac1a5b0e795176cc707e0e2f8856327c9dc015ebb90b7b8cb12fc\",\n        \"length\" : 31,\n        \"compressedLength\" : 31\n      } ],\n      \"checksum\" : null\n    }, {\n      \"path\" : \"file2\",\n      \"hash\" : null,\n      \"chunks\" : [ {\n        \"hash\" : \"868ca13b51c6dd26d1e1cf2c8d0852dcd43c628cab2eedd83e90660ed0a66e0a\",\n        \"length\" : 33,\n        \"compressedLength\" : 33\n      }, {\n        \"hash\" : \"e333341d99fac1a5b0e795176cc707e0e2f8856327c9dc015ebb90b7b8cb12fc\",\n        \"length\" : 31,\n        \"compressedLength\" : 31\n      }, {\n        \"hash\" : \"e333341d99fac1a5b0e795176cc707e0e2f8856327c9dc015ebb90b7b8cb12fc\",\n        \"length\" : 31,\n        \"compressedLength\" : 31\n      }, {\n        \"hash\" : \"868ca13b51c6dd26d1e1cf2c8d0852dcd43c628cab2eedd83e90660ed0a66e0a\",\n        \"length\" : 33,\n        \"compressedLength\" : 33\n      } ],\n      \"checksum\" : null\n    } ],\n    \"localizations\" : [ ],\n    \"chainedDlcs\" : [ ]\n  } ],\n  \"chainedDlcs\" : [ ],\n  \"changeNotes\" : \"\"\n}";
        /// <summary>
        /// Expected JSON for the dlcA manifest alone, with the same two files and chunk order as
        /// getTestDlcManifest().
        /// </summary>
        public const string DLC_JSON_STRING = "{\n  \"key\" : \"dlcA_000001_000002_000006_000000_______\",\n  \"flags\" : [ ],\n  \"chopsFiles\" : [ {\n    \"path\" : \"file1\",\n    \"hash\" : null,\n    \"chunks\" : [ {\n      \"hash\" : \"e333341d99fac1a5b0e795176cc707e0e2f8856327c9dc015ebb90b7b8cb12fc\",\n      \"length\" : 31,\n      \"compressedLength\" : 31\n    } ],\n    \"checksum\" : null\n  }, {\n    \"path\" : \"file2\",\n    \"hash\" : null,\n    \"chunks\" : [ {\n      \"hash\" : \"868ca13b51c6dd26d1e1cf2c8d0852dcd43c628cab2eedd83e90660ed0a66e0a\",\n      \"length\" : 33,\n      \"compressedLength\" : 33\n    }, {\n      \"hash\" : \"e333341d99fac1a5b0e795176cc707e0e2f8856327c9dc015ebb90b7b8cb12fc\",\n      \"length\" : 31,\n      \"compressedLength\" : 31\n    }, {\n      \"hash\" : \"e333341d99fac1a5b0e795176cc707e0e2f8856327c9dc015ebb90b7b8cb12fc\",\n      \"length\" : 31,\n      \"compressedLength\" : 31\n    }, {\n      \"hash\" : \"868ca13b51c6dd26d1e1cf2c8d0852dcd43c628cab2eedd83e90660ed0a66e0a\",\n      \"length\" : 33,\n      \"compressedLength\" : 33\n    } ],\n    \"checksum\" : null\n  } ],\n  \"localizations\" : [ ],\n  \"chainedDlcs\" : [ ]\n}";
        /// <summary>
        /// Expected JSON for a versions document holding one product manifest, with the same keys
        /// as getChopsVersions(). The DLC entries here list keys, flags, localizations and chained
        /// DLCs, but no files.
        /// </summary>
        public const string VERSIONS_JSON_STRING = "{\n  \"key\" : {\n    \"product\" : \"test\"\n  },\n  \"manifests\" : [ {\n    \"key\" : \"product-test-000001_000002_000003_001246____s64\",\n    \"dlcs\" : [ {\n      \"key\" : \"dlcA_000001_000002_000006_000000_______\",\n      \"flags\" : [ ],\n      \"localizations\" : [ ],\n      \"chainedDlcs\" : [ ]\n    }, {\n      \"key\" : \"dlcB_000001_000003_000006_000000_______\",\n      \"flags\" : [ ],\n      \"localizations\" : [ ],\n      \"chainedDlcs\" : [ ]\n    } ],\n    \"chainedDlcs\" : [ ],\n    \"changeNotes\" : \"\"\n  } ]\n}";

        /// <summary>
        /// Same as the versioned overload, using DefaultProductVersion (1.2.3.1246s64).
        /// </summary>
        [LineNumberTable(232)]
        public static ChopsProductManifest getTestProductManifest ()
        {
            return ChopsModelTestUtil.getTestProductManifest(ChopsModelTestUtil.DefaultProductVersion);
        }

        /// <summary>
        /// Builds dlcA at its fixed version 1.2.6 by passing the name and version taken from
        /// DlcKeyA.
        /// </summary>
        [LineNumberTable(269)]
        [Signature("()Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;")]
        public static ChopsDlcManifest getTestDlcManifest ()
        {
            return ChopsModelTestUtil.getTestDlcManifest(ChopsModelTestUtil.DlcKeyA.getName(), ChopsModelTestUtil.DlcKeyA.getVersion());
        }

        /// <summary>
        /// Builds a new product manifest for the test product at the given version, with two DLCs:
        /// dlcA from getTestDlcManifest() and dlcB, which is built inline. Both DLCs have file1 and
        /// file2 with the shared chunk lists. The manifest, the DLC manifests and the ChopsFile
        /// objects are new on each call. Only the chunk lists and the DLC keys are shared.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            160,
            122,
            118,
            159,
            10,
            10,
            234,
            69
        })]
        public static ChopsProductManifest getTestProductManifest (Version version)
        {
            // Like the static constructor, calls InitializeTypeState right before a
            // ChopsProductManifestKey is constructed.
            ChopsProductManifestKey.InitializeTypeState();
            ChopsProductManifest chopsProductManifest = new ChopsProductManifest(new ChopsProductManifestKey(Product.TestProduct, version));
            // The DLC order is dlcA first, then dlcB, the same order as in
            // PRODUCT_MANIFEST_JSON_STRING.
            chopsProductManifest.setDlcs(ImmutableList.of((object) ChopsModelTestUtil.getTestDlcManifest(), (object) new ChopsDlcManifest(ChopsModelTestUtil.DlcKeyB, (Collection) ImmutableList.of((object) new ChopsFile("file1", (Collection) ChopsModelTestUtil.FirstFileChunks), (object) new ChopsFile("file2", (Collection) ChopsModelTestUtil.SecondFileChunks)))));
            return chopsProductManifest;
        }

        /// <summary>
        /// Builds a product manifest key for the given version and a manifest with no setDlcs call,
        /// so the manifest holds whatever DLC list its constructor gives it.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            160,
            150,
            118
        })]
        public static ChopsProductManifest getTestProductManifestWithoutDlcs (Version version)
        {
            ChopsProductManifestKey.InitializeTypeState();
            ChopsProductManifest chopsProductManifest = new ChopsProductManifest(new ChopsProductManifestKey(Product.TestProduct, version));
            return chopsProductManifest;
        }

        /// <summary>
        /// Builds a DLC manifest for any name and version, with file1 (one chunk) and file2 (four
        /// chunks). The files are always the same; only the key changes. For example, ("dlcA",
        /// 1.2.6) gives the dlcA manifest used throughout this class.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            160,
            159,
            104
        })]
        [Signature("(Ljava/lang/String;Lcom/minotec/arielle/model/Version;)Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;")]
        public static ChopsDlcManifest getTestDlcManifest (string name, Version v)
        {
            // A new key is built here instead of reusing DlcKeyA, so the result's key is a
            // separate instance even when the name and version equal dlcA's.
            ChopsDlcKey chopsDlcKey = new ChopsDlcKey(name, v);
            return new ChopsDlcManifest(chopsDlcKey, (Collection) ImmutableList.of((object) new ChopsFile("file1", (Collection) ChopsModelTestUtil.FirstFileChunks), (object) new ChopsFile("file2", (Collection) ChopsModelTestUtil.SecondFileChunks)));
        }

        /// <summary>
        /// Builds 32 setting templates, indices 0 to 31, each with the no-behaviour change setting.
        /// All but index 10 (nlp, DependsOnHwInternalValue) are ConstantForWorkloadValue. The
        /// values are text, boolean or integer, and integers are bounded 0 to int.MaxValue.
        /// forBenchmarkTest only sets the boolean second argument of every value, so true and false
        /// give the same types and defaults.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            159,
            65,
            162,
            126,
            127,
            8,
            127,
            14,
            127,
            14,
            127,
            14,
            127,
            14,
            127,
            14,
            127,
            14,
            127,
            14,
            127,
            15,
            127,
            15,
            127,
            21,
            127,
            20,
            127,
            14,
            127,
            13,
            127,
            21,
            127,
            21,
            127,
            15,
            127,
            21,
            127,
            21,
            127,
            21,
            127,
            21,
            127,
            21,
            127,
            16,
            127,
            26,
            127,
            14,
            127,
            14,
            127,
            9,
            127,
            21,
            127,
            21,
            127,
            26,
            127,
            14,
            245,
            32
        })]
        [Signature("(Z)Ljava/util/Set<Lcom/minotec/arielle/model/structure/SettingTemplate;>;")]
        private static Set createIceStormBaseSettings (bool forBenchmarkTest)
        {
            // The flag is turned into 0 or 1 once, then turned back into a bool (num != 0) for
            // each value.
            int num = forBenchmarkTest ? 1 : 0;
            // The array size must match the highest index written below, 31, plus one. Adding a
            // template means growing this array, or the last write throws
            // IndexOutOfRangeException.
            SettingTemplate[] settingTemplates = new SettingTemplate[32];
            SettingTemplate[] settings = settingTemplates;
            int index1 = 0;
            SettingTemplate.InitializeType();
            settings[index1] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nlb, (ValueSet) new TextValue("", num != 0, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray1 = settingTemplates;
            int index2 = 1;
            SettingTemplate.InitializeType();
            settingTemplateArray1[index2] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nlc, (ValueSet) new BooleanValue(Boolean.valueOf(true), num != 0, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray2 = settingTemplates;
            int index3 = 2;
            SettingTemplate.InitializeType();
            settingTemplateArray2[index3] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nlf, (ValueSet) new BooleanValue(Boolean.valueOf(true), num != 0, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray3 = settingTemplates;
            int index4 = 3;
            SettingTemplate.InitializeType();
            settingTemplateArray3[index4] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nlg, (ValueSet) new BooleanValue(Boolean.valueOf(true), num != 0, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray4 = settingTemplates;
            int index5 = 4;
            SettingTemplate.InitializeType();
            settingTemplateArray4[index5] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nlh, (ValueSet) new BooleanValue(Boolean.valueOf(true), num != 0, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray5 = settingTemplates;
            int index6 = 5;
            SettingTemplate.InitializeType();
            settingTemplateArray5[index6] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nli, (ValueSet) new BooleanValue(Boolean.valueOf(false), num != 0, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray6 = settingTemplates;
            int index7 = 6;
            SettingTemplate.InitializeType();
            settingTemplateArray6[index7] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nlj, (ValueSet) new BooleanValue(Boolean.valueOf(false), num != 0, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray7 = settingTemplates;
            int index8 = 7;
            SettingTemplate.InitializeType();
            settingTemplateArray7[index8] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nlk, (ValueSet) new BooleanValue(Boolean.valueOf(true), num != 0, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray8 = settingTemplates;
            int index9 = 8;
            SettingTemplate.InitializeType();
            settingTemplateArray8[index9] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nlm, (ValueSet) new BooleanValue(Boolean.valueOf(true), num != 0, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray9 = settingTemplates;
            int index10 = 9;
            SettingTemplate.InitializeType();
            settingTemplateArray9[index10] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nln, (ValueSet) new BooleanValue(Boolean.valueOf(false), num != 0, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray10 = settingTemplates;
            int index11 = 10;
            SettingTemplate.InitializeType();
            // The only template with a hardware-dependent classifier. Its integer value starts at
            // 0 with the same 0..int.MaxValue range as the others.
            settingTemplateArray10[index11] = new SettingTemplate (SettingClassifier.DependsOnHwInternalValue, SettingType.nlp, (ValueSet) new IntegerValue(Integer.valueOf(0), num != 0, 0, int.MaxValue, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray11 = settingTemplates;
            int index12 = 11;
            SettingTemplate.InitializeType();
            settingTemplateArray11[index12] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nms, (ValueSet) new BooleanValue(Boolean.valueOf(false), num != 0, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray12 = settingTemplates;
            int index13 = 12;
            SettingTemplate.InitializeType();
            settingTemplateArray12[index13] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nmv, (ValueSet) new TextValue("", num != 0, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray13 = settingTemplates;
            int index14 = 13;
            SettingTemplate.InitializeType();
            settingTemplateArray13[index14] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nkx, (ValueSet) new TextValue("", num != 0, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray14 = settingTemplates;
            int index15 = 14;
            SettingTemplate.InitializeType();
            // One of only two integer templates with a non-zero default: nmw starts at 1280. The
            // other is nnt at index 23, which starts at 10. Every other integer starts at 0.
            settingTemplateArray14[index15] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nmw, (ValueSet) new IntegerValue(Integer.valueOf(1280), num != 0, 0, int.MaxValue, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray15 = settingTemplates;
            int index16 = 15;
            SettingTemplate.InitializeType();
            settingTemplateArray15[index16] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nmu, (ValueSet) new IntegerValue(Integer.valueOf(0), num != 0, 0, int.MaxValue, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray16 = settingTemplates;
            int index17 = 16;
            SettingTemplate.InitializeType();
            settingTemplateArray16[index17] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nnl, (ValueSet) new BooleanValue(Boolean.valueOf(true), num != 0, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray17 = settingTemplates;
            int index18 = 17;
            SettingTemplate.InitializeType();
            settingTemplateArray17[index18] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nnm, (ValueSet) new IntegerValue(Integer.valueOf(0), num != 0, 0, int.MaxValue, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray18 = settingTemplates;
            int index19 = 18;
            SettingTemplate.InitializeType();
            settingTemplateArray18[index19] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nnn, (ValueSet) new IntegerValue(Integer.valueOf(0), num != 0, 0, int.MaxValue, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray19 = settingTemplates;
            int index20 = 19;
            SettingTemplate.InitializeType();
            settingTemplateArray19[index20] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nno, (ValueSet) new IntegerValue(Integer.valueOf(0), num != 0, 0, int.MaxValue, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray20 = settingTemplates;
            int index21 = 20;
            SettingTemplate.InitializeType();
            settingTemplateArray20[index21] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nnp, (ValueSet) new IntegerValue(Integer.valueOf(0), num != 0, 0, int.MaxValue, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray21 = settingTemplates;
            int index22 = 21;
            SettingTemplate.InitializeType();
            settingTemplateArray21[index22] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nnq, (ValueSet) new IntegerValue(Integer.valueOf(0), num != 0, 0, int.MaxValue, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray22 = settingTemplates;
            int index23 = 22;
            SettingTemplate.InitializeType();
            settingTemplateArray22[index23] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nnr, (ValueSet) new BooleanValue(Boolean.valueOf(false), num != 0, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray23 = settingTemplates;
            int index24 = 23;
            SettingTemplate.InitializeType();
            // nnt's default of 10 lies inside the 0..int.MaxValue range like the others.
            settingTemplateArray23[index24] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nnt, (ValueSet) new IntegerValue(Integer.valueOf(10), num != 0, 0, int.MaxValue, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray24 = settingTemplates;
            int index25 = 24;
            SettingTemplate.InitializeType();
            settingTemplateArray24[index25] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nkw, (ValueSet) new TextValue("", num != 0, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray25 = settingTemplates;
            int index26 = 25;
            SettingTemplate.InitializeType();
            settingTemplateArray25[index26] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nkv, (ValueSet) new TextValue("", num != 0, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray26 = settingTemplates;
            int index27 = 26;
            SettingTemplate.InitializeType();
            settingTemplateArray26[index27] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nnu, (ValueSet) new TextValue("", num != 0, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray27 = settingTemplates;
            int index28 = 27;
            SettingTemplate.InitializeType();
            settingTemplateArray27[index28] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nnv, (ValueSet) new IntegerValue(Integer.valueOf(0), num != 0, 0, int.MaxValue, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray28 = settingTemplates;
            int index29 = 28;
            SettingTemplate.InitializeType();
            settingTemplateArray28[index29] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nnw, (ValueSet) new IntegerValue(Integer.valueOf(0), num != 0, 0, int.MaxValue, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray29 = settingTemplates;
            int index30 = 29;
            SettingTemplate.InitializeType();
            settingTemplateArray29[index30] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nny, (ValueSet) new IntegerValue(Integer.valueOf(0), num != 0, 0, int.MaxValue, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray30 = settingTemplates;
            int index31 = 30;
            SettingTemplate.InitializeType();
            // The only text templates with non-empty defaults are nky and nkz, which hold relative
            // file paths. Every other text value is the empty string.
            settingTemplateArray30[index31] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nky, (ValueSet) new TextValue("3DMark/data0001.dat", num != 0, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            SettingTemplate[] settingTemplateArray31 = settingTemplates;
            int index32 = 31;
            SettingTemplate.InitializeType();
            settingTemplateArray31[index32] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nkz, (ValueSet) new TextValue("3DMark/data0002.dat", num != 0, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            // Copies the array into a LinkedHashSet, which keeps the array order and drops any
            // later template equal to an earlier one under SettingTemplate's equality.
            return (Set) Sets.newLinkedHashSet((Iterable) Lists.newArrayList((object[]) settings));
        }

        /// <summary>
        /// Wraps getTestProductManifest() in a versions object keyed by the shared VersionsKey.
        /// Each call makes new objects, so tests can change the result freely.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            160,
            100,
            139,
            139
        })]
        public static ChopsVersions getChopsVersions ()
        {
            ChopsVersions chopsVersions = new ChopsVersions(ChopsModelTestUtil.VersionsKey);
            chopsVersions.putManifest(ChopsModelTestUtil.getTestProductManifest());
            return chopsVersions;
        }

        /// <summary>
        /// Same DLC content as getTestProductManifest(), but it reuses the cached
        /// ProductManifestKey instance. It skips InitializeTypeState because the static constructor
        /// already called it before building that key.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            160,
            108,
            107,
            159,
            10,
            10,
            234,
            69
        })]
        public static ChopsProductManifest getTestDlcsManifest ()
        {
            ChopsProductManifest chopsProductManifest = new ChopsProductManifest(ChopsModelTestUtil.ProductManifestKey);
            chopsProductManifest.setDlcs(ImmutableList.of((object) ChopsModelTestUtil.getTestDlcManifest(), (object) new ChopsDlcManifest(ChopsModelTestUtil.DlcKeyB, (Collection) ImmutableList.of((object) new ChopsFile("file1", (Collection) ChopsModelTestUtil.FirstFileChunks), (object) new ChopsFile("file2", (Collection) ChopsModelTestUtil.SecondFileChunks)))));
            return chopsProductManifest;
        }

        /// <summary>
        /// Puts dlcA and dlcB into the manifest through addChainedDlc, in that order, and never
        /// calls setDlcs. Both DLCs have the usual file1 and file2.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            160,
            132,
            118,
            127,
            5,
            42,
            197,
            127,
            5,
            42,
            229,
            69
        })]
        public static ChopsProductManifest getTestProductManifestWithChainedDlcs (Version version)
        {
            ChopsProductManifestKey.InitializeTypeState();
            ChopsProductManifest chopsProductManifest = new ChopsProductManifest(new ChopsProductManifestKey(Product.TestProduct, version));
            // Adds dlcA first. Code that relies on the order of chained DLCs will see A before B.
            chopsProductManifest.addChainedDlc(new ChopsDlcManifest(ChopsModelTestUtil.DlcKeyA, (Collection) ImmutableList.of((object) new ChopsFile("file1", (Collection) ChopsModelTestUtil.FirstFileChunks), (object) new ChopsFile("file2", (Collection) ChopsModelTestUtil.SecondFileChunks))));
            chopsProductManifest.addChainedDlc(new ChopsDlcManifest(ChopsModelTestUtil.DlcKeyB, (Collection) ImmutableList.of((object) new ChopsFile("file1", (Collection) ChopsModelTestUtil.FirstFileChunks), (object) new ChopsFile("file2", (Collection) ChopsModelTestUtil.SecondFileChunks))));
            return chopsProductManifest;
        }

        /// <summary>
        /// Same as the versioned overload, using DefaultProductVersion.
        /// </summary>
        [LineNumberTable(260)]
        public static ChopsProductManifest getTestProductManifestWithoutDlcs ()
        {
            return ChopsModelTestUtil.getTestProductManifestWithoutDlcs(ChopsModelTestUtil.DefaultProductVersion);
        }

        /// <summary>
        /// Builds the dlcChained (1.0.0) manifest with an empty file list. It then records dlcA and
        /// dlcB as chained DLCs, passing their keys rather than full manifests, in order A then B.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            160,
            166,
            112,
            107,
            107
        })]
        [Signature("()Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;")]
        public static ChopsDlcManifest getTestChainedDlcManifest ()
        {
            ChopsDlcManifest chopsDlcManifest = new ChopsDlcManifest(ChopsModelTestUtil.ChainedDlcKey, (Collection) ImmutableList.of());
            chopsDlcManifest.addChainedDlc(ChopsModelTestUtil.DlcKeyA);
            chopsDlcManifest.addChainedDlc(ChopsModelTestUtil.DlcKeyB);
            return chopsDlcManifest;
        }

        /// <summary>
        /// Builds dlcA with the usual two files and two localization property sets. Every other
        /// collection argument is empty.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            160,
            173,
            102,
            102,
            113,
            113,
            113,
            113,
            191,
            9,
            103,
            101
        })]
        [Signature("()Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;")]
        public static ChopsDlcManifest getTestDlcManifestWithTestsAndLocalizations ()
        {
            // Each Properties object is one localization. Both share the keys "locale" and
            // "color", so only the values differ: en_US spells Color and en_UK spells Colour.
            Properties properties1 = new Properties();
            Properties properties2 = new Properties();
            properties1.setProperty ("locale", "en_US");
            properties1.setProperty ("color", "Color");
            properties2.setProperty ("locale", "en_UK");
            properties2.setProperty ("color", "Colour");
            // The two property sets go in the third collection argument, in order en_US then
            // en_UK. The second collection and the trailing List are empty.
            return new ChopsDlcManifest(ChopsModelTestUtil.DlcKeyA, (Collection) ImmutableList.of((object) new ChopsFile("file1", (Collection) ChopsModelTestUtil.FirstFileChunks), (object) new ChopsFile("file2", (Collection) ChopsModelTestUtil.SecondFileChunks)), (Collection) ImmutableList.of(), (Collection) ImmutableList.of((object) properties1, (object) properties2), (List) ImmutableList.of());
        }

        /// <summary>
        /// Builds the icestorm (1.0.0) DLC manifest with all four collections empty: no files, no
        /// other entries and no chained DLCs.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            160,
            189,
            106,
            101,
            101
        })]
        [Signature("()Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;")]
        public static ChopsDlcManifest getTestIceStormDlcManifest ()
        {
            return new ChopsDlcManifest(ChopsModelTestUtil.DlcKeyIceStorm, (Collection) ImmutableList.of(), (Collection) ImmutableList.of(), (Collection) ImmutableList.of(), (List) ImmutableList.of());
        }

        /// <summary>
        /// Starts from one nlb text template holding customName, with the boolean set to false,
        /// then applies the given templates. Any existing template equal to one passed in is
        /// removed and the passed one is added at the end. With no extra templates, the result
        /// holds only the nlb entry.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            160,
            234,
            153,
            53,
            37,
            198,
            109,
            109
        })]
        [Signature("(Ljava/lang/String;[Lcom/minotec/arielle/model/structure/SettingTemplate;)Ljava/util/Set<Lcom/minotec/arielle/model/structure/SettingTemplate;>;")]
        private static Set createIceStormPerformanceCustomSettings (
            string customName,
            params SettingTemplate[] toAddOrReplace)
        {
            // The starting list has one entry, so the only template that can be replaced without
            // extra arguments is this one.
            SettingTemplate[] settings = new SettingTemplate[1];
            SettingTemplate[] settingTemplateArray = settings;
            int index = 0;
            SettingTemplate.InitializeType();
            settingTemplateArray[index] = new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nlb, (ValueSet) new TextValue(customName, false, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance);
            // removeAll runs before addAll because LinkedHashSet.add keeps an equal element
            // already in the set and leaves it in place. Removing first makes each passed template
            // replace its equal and move to the end of the iteration order.
            LinkedHashSet linkedHashSet = Sets.newLinkedHashSet((Iterable) Lists.newArrayList((object[]) settings));
            ((Set) linkedHashSet).removeAll((Collection) Arrays.asList((object[]) toAddOrReplace));
            ((Set) linkedHashSet).addAll((Collection) Arrays.asList((object[]) toAddOrReplace));
            return (Set) linkedHashSet;
        }

        /// <summary>
        /// Takes the 32 base templates built with forBenchmarkTest false and adds one more nlb
        /// template with empty text.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            160,
            245,
            103,
            127,
            17
        })]
        [Signature("()Ljava/util/Set<Lcom/minotec/arielle/model/structure/SettingTemplate;>;")]
        private static Set createIceStormExtremeCustomSettings ()
        {
            Set settings = ChopsModelTestUtil.createIceStormBaseSettings(false);
            Set set = settings;
            SettingTemplate.InitializeType();
            // Set.add keeps the existing element when an equal one is already present, so unlike
            // the performance variant this add never replaces an earlier entry.
            set.@add((object) new SettingTemplate (SettingClassifier.ConstantForWorkloadValue, SettingType.nlb, (ValueSet) new TextValue("", false, ImmutableList.of()), ChangeBehaviour.NoBehaviourInstance));
            return settings;
        }

        /// <summary>
        /// Uses the shared ProductManifestKey and builds dlcA and dlcB through the constructor that
        /// takes only a key, so neither DLC gets any files here. The order is A then B.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            160,
            252,
            107,
            159,
            0
        })]
        public static ChopsProductManifest getTestManifestNoFiles ()
        {
            ChopsProductManifest chopsProductManifest = new ChopsProductManifest(ChopsModelTestUtil.ProductManifestKey);
            chopsProductManifest.setDlcs(ImmutableList.of((object) new ChopsDlcManifest(ChopsModelTestUtil.DlcKeyA), (object) new ChopsDlcManifest(ChopsModelTestUtil.DlcKeyB)));
            return chopsProductManifest;
        }

        /// <summary>
        /// Returns a new version each call, built from the counter. With a seed such as
        /// 1234567890123, the text "1234567890123" is split into the first four digits, the next
        /// four and the rest, giving 1.1234.5678.90123, and the counter moves to 1234567890124.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Synchronized)]
        [LineNumberTable(new byte[]
        {
            159,
            49,
            108,
            148,
            159,
            48
        })]
        public static Version generateVersion ()
        {
            // The lock is held on the class's own type object, so two threads calling at once
            // cannot read the same counter value and get the same version.
            lock (ikvm.@internal.ClassLiteral<ChopsModelTestUtil>.Value)
            {
                // Reads the counter and advances it before formatting, so each call in the process
                // uses a different value.
                long counter = versionUniqueCounter;
                versionUniqueCounter = counter + 1L;
                string counterText = Long.toString(counter);
                // Substring(4, 4) takes four characters starting at index 4. Substring(8) takes
                // everything from index 8 to the end. The counter's text must have at least eight
                // digits, or Substring throws ArgumentOutOfRangeException.
                string versionText = "1." + counterText.Substring(0, 4) + "." + counterText.Substring(4, 4) + "." + counterText.Substring(8);
                return new Version(versionText);
            }
        }
    }
}
