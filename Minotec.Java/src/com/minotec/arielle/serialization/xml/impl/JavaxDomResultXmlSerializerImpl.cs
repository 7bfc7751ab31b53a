/*
 * Converts a benchmark run model to and from W3C DOM XML, passing each section to static helper
 * serializers and wrapping whole-document conversion in model validation. The strict pair,
 * serializeDocument and deserializeDocument, validates before writing or after reading and throws
 * ArielleValidationError when errors are found. The "Invalid" variants skip validation but still
 * enforce product support. Reading first takes product and version from the root "benchmark"
 * element, builds the run state from them, and then fills test info, workload sets, results,
 * settings, run errors and execution state in that order. The static product set is filled from
 * Product.values() when the class loads and is shared by every product check.
 */
using System.Runtime.CompilerServices;
using com.minotec.arielle.model;
using com.minotec.arielle.model.types;
using com.minotec.arielle.util;
using com.minotec.arielle.validation;
using com.minotec.arielle.validation.impl;
using com.minotec.arielle.validation.model;
using com.google.common.@base;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.util;
using org.w3c.dom;
using org.slf4j;
using javax.inject;

namespace com.minotec.arielle.serialization.xml.impl
{
    [Named("")]
    public sealed class JavaxDomResultXmlSerializerImpl : java.lang.Object, ResultSerializer
    {
        /// <summary>
        /// Set once in the static constructor; it is used only to report a failure in
        /// deserializeWorkloadSet.
        /// </summary>
        private static Logger log;

        /// <summary>
        /// Immutable copy of Product.values(), built in the static constructor; checkProductSupport
        /// tests membership against it, and both public accessors return this same instance.
        /// </summary>
        internal static ImmutableSet supportedProducts;

        [Inject]
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private ArielleModelValidatorService validatorService = new ArielleModelValidatorServiceImpl();

        [LineNumberTable(new byte[]
        {
            12, 104, 107
        })]
        public JavaxDomResultXmlSerializerImpl()
        {
        }

        /// <summary>
        /// Validation runs before the product check and before writing, so an invalid model never
        /// reaches DocumentSerializer; the thrown error carries the full ValidationResult, not just
        /// the message.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            38, 109, 104, 241, 69, 107
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Document serializeDocument(BenchmarkRunState benchmarkRunState)
        {
            ValidationResult result = validatorService.getResult(benchmarkRunState);
            if (result.hasErrors())
            {
                ValidationResult result2 = result;
                string message = new StringBuilder().append("Strictly refusing to serialize invalid Arielle model. Never create invalid benchmark run XML anywhere! Having internal model in invalid state is ok. ").ToString();
                throw new ArielleValidationError(result2, message);
            }
            // Runs only after validation passes; a null product fails with NullPointerException
            // and an unsupported one with IllegalArgumentException.
            checkProductSupport(benchmarkRunState.getProduct());
            return DocumentSerializer.serializeDocumentInternal(benchmarkRunState);
        }

        /// <summary>
        /// Guava's checkNotNull throws NullPointerException for a null product before the
        /// membership test; a non-null product outside supportedProducts gives
        /// IllegalArgumentException naming it.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            22, 103, 109, 112, 154
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void checkProductSupport(Product product)
        {
            Preconditions.checkNotNull(product);
            if (!supportedProducts.contains(product))
            {
                string message = new StringBuilder().append("Cannot initialize serializer for unsupported product: ").append(product.getName()).ToString();
                throw new IllegalArgumentException(message);
            }
        }

        /// <summary>
        /// Builds the model without validating it, so each public caller decides whether to
        /// validate; product and version come first because the BenchmarkRunState constructor needs
        /// them, and test_info is mandatory.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            78, 104, 156, 172, 108, 108, 102, 147,
            105, 136, 104, 105, 136, 104, 105, 136,
            98, 208, 105, 105, 168, 97, 103, 105,
            168, 104, 105, 168, 140, 140
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private BenchmarkRunState deserializeDocumentInternal(Document document)
        {
            Pair pair = parseAndDetermineProduct(document);
            // Pair slot A holds the product and slot B the version, as built by
            // parseAndDetermineProduct.
            var benchmarkRunState = new BenchmarkRunState((Product)pair.getA(),(Version) pair.getB());
            benchmarkRunState.setApplicationInfo(ApplicationInfoDeserializer.deserializeApplicationInfo(document));
            Element rootElement = XmlUtil.getRootElement(document, "benchmark");
            Element element = XmlUtil.findSingleChildElement(rootElement, "test_info");
            ImmutableList immutableList;
            // The test_info element is only checked for presence here; the TestInfoDeserializer
            // calls below are given the whole document, not this element.
            if (!ReferenceEquals(element, null))
            {
                immutableList = TestInfoDeserializer.deserializeBenchmarkTestInfo(document, (Product) pair.getA());
                if (!immutableList.isEmpty())
                {
                    // Each section below is set only when non-empty, so an absent or empty section
                    // leaves whatever the run state already holds for it.
                    benchmarkRunState.setBenchmarkTestInfoItems(immutableList);
                }
                ImmutableSet immutableSet = TestInfoDeserializer.deserializeWorkloadSetType(document);
                if (!immutableSet.isEmpty())
                {
                    benchmarkRunState.setSelectedWorkloadSetTypes(immutableSet);
                }
                ImmutableSet immutableSet2 = TestInfoDeserializer.deserializeInstalledWorkloads(document);
                if (!immutableSet2.isEmpty())
                {
                    benchmarkRunState.setInstalledWorkloads(immutableSet2);
                }
            }
            else
            {
                string message = "XML deserialization failed.: No tag test_info found for benchmark";
                throw new SerializationException(message);
            }
            // The deserializer receives the partly built run state, which by now already carries
            // product, version, application info and any test info.
            immutableList = WorkloadSetDeserializer.deserializeWorkloadSets(benchmarkRunState, document);
            if (!immutableList.isEmpty())
            {
                benchmarkRunState.setSets(immutableList);
            }
            ImmutableList immutableList2 = BenchmarkResultsSerializer.deserializeBenchmarkResults(document);
            if (!immutableList2.isEmpty())
            {
                benchmarkRunState.setResults(immutableList2);
            }
            ImmutableList immutableList3 = SettingsSerializer.deserializeSettings(document);
            if (!immutableList3.isEmpty())
            {
                benchmarkRunState.setSettings(immutableList3);
            }
            // Unlike the sections above, run errors and execution state are always set, even when
            // nothing was read.
            benchmarkRunState.setRunErrors(BenchmarkRunErrorsSerializer.deserializeRunErrors(document));
            benchmarkRunState.setBmRunExecutionState(BmRunExecutionStateSerializer.deserializeBmRunExecutionState(document));
            return benchmarkRunState;
        }

        /// <summary>
        /// Missing product gives UnknownProduct and a missing version gives "0.0"; the XPath picks
        /// the value beside a name of application_version, e.g.
        /// &lt;info&gt;&lt;name&gt;application_version&lt;/name&gt;&lt;value&gt;3.1&lt;/value&gt;&lt;/info&gt;
        /// gives Version("3.1"). The product check runs before the pair is returned, so an
        /// unsupported product stops deserialization before any run state is built.
        /// </summary>
        [Signature("(Lorg/w3c/dom/Document;)Lcom/minotec/arielle/util/Pair<Lcom/minotec/arielle/model/types/Product;Lcom/minotec/arielle/model/Version;>;")]
        [LineNumberTable(new byte[]
        {
            160, 65, 108, 108, 204, 99, 136, 204,
            99, 142, 210, 102
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Pair parseAndDetermineProduct(Document document)
        {
            Element rootElement = XmlUtil.getRootElement(document, "benchmark");
            Element elem = XmlUtil.findSingleChildElement(rootElement, "product");
            Element elem2 = XmlUtil.findSingleOrNoElementXpath(rootElement, "application_info/info/name[text()=\"application_version\"]/../value");
            Product product;
            if (ReferenceEquals(elem, null))
            {
                product = Product.UnknownProduct;
            }
            else
            {
                product = Product.tryParseProductByShortName(((Node)elem).getTextContent());
            }
            Version version;
            if (ReferenceEquals(elem2, null))
            {
                version = new Version("0.0");
            }
            else
            {
                version = new Version(((Node)elem2).getTextContent());
            }
            checkProductSupport(product);
            return Pair.makePair(product, version);
        }

        /// <summary>
        /// Returns the shared immutable set, so callers cannot change which products are supported.
        /// </summary>
        [Signature("()Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/Product;>;")]
        public ImmutableSet getSupportedProducts()
        {
            return supportedProducts;
        }

        /// <summary>
        /// Writes the model without validation, so an invalid model can still be serialized; the
        /// product check still applies.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            51, 107
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Document serializeDocumentInvalid(BenchmarkRunState benchmarkRunState)
        {
            checkProductSupport(benchmarkRunState.getProduct());
            return DocumentSerializer.serializeDocumentInternal(benchmarkRunState);
        }

        /// <summary>
        /// Returns the model without validation; the product check and the required test_info
        /// element are still enforced through deserializeDocumentInternal.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            58, 104
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BenchmarkRunState deserializeDocumentInvalid(Document document)
        {
            BenchmarkRunState result = deserializeDocumentInternal(document);
            return result;
        }

        /// <summary>
        /// Validation runs on the fully built model, so a document with valid structure but invalid
        /// content is read completely before it is rejected.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            64, 136, 109, 104, 241, 69
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BenchmarkRunState deserializeDocument(Document document)
        {
            BenchmarkRunState benchmarkRunState = deserializeDocumentInternal(document);
            ValidationResult validationResult = validatorService.getResult(benchmarkRunState);
            if (validationResult.hasErrors())
            {
                ValidationResult result = validationResult;
                string message = "Arielle model deserialized from XML is invalid. Is this legacy XML and you forgot to apply QuirksMode to XML before parsing?";
                throw new ArielleValidationError(result, message);
            }
            return benchmarkRunState;
        }

        /// <summary>
        /// Passes null for the run state, so the workload set is read without any enclosing run; on
        /// a RuntimeException the element is logged as XML text before the exception propagates.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            160, 92, 127, 3, 97, 118
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WorkloadSet deserializeWorkloadSet(Element workloadSetXml)
        {
            WorkloadSet result;
            try
            {
                result = WorkloadSetDeserializer.deserializeWorkloadSet(null, workloadSetXml);
            }
            catch (RuntimeException ex)
            {
                log.error("Could not deserialize {}", XmlUtil.documentToString(workloadSetXml), ex);
                // A bare throw rethrows the caught exception unchanged.
                throw;
            }
            return result;
        }

        [LineNumberTable(new byte[]
        {
            160, 101, 102, 110
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Element serializeWorkloadSet(WorkloadSet workloadSet)
        {
            // A new document is needed as the owner for the created nodes; the returned root
            // element stays attached to it.
            Document document = XmlUtil.newDocument();
            ((Node)document).appendChild(WorkloadSetSerializer.serializeWorkloadSet(document, workloadSet));
            return document.getDocumentElement();
        }

        [LineNumberTable(new byte[]
        {
            160, 108, 102, 110
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string serializeWorkloadResult(WorkloadResult result)
        {
            // The result is written as the root of a new document, so the returned string is a
            // standalone XML document.
            Document document = XmlUtil.newDocument();
            ((Node)document).appendChild(WorkloadsSerializer.serializeResult(document, result));
            return XmlUtil.documentToString(document);
        }

        /// <summary>
        /// A root other than "settings", or no root at all, gives an empty list rather than an
        /// error, unlike deserializeWorkloadResult.
        /// </summary>
        [Signature("(Ljava/lang/String;)Ljava/util/List<Lcom/minotec/arielle/model/ConcreteSetting;>;")]
        [LineNumberTable(new byte[]
        {
            160, 115, 103, 103, 117, 169
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List deserializeSettingsXml(string settingsXml)
        {
            Document document = XmlUtil.stringToDocument(settingsXml);
            Element documentElement = document.getDocumentElement();
            if (!ReferenceEquals(documentElement, null) && java.lang.String.instancehelper_equals(((Node)documentElement).getNodeName(), "settings"))
            {
                return SettingsSerializer.deserializeSettings(documentElement);
            }
            return ImmutableList.of();
        }

        /// <summary>
        /// A root element not named "result" gives IllegalArgumentException instead of an empty
        /// value.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            160, 126, 103, 103, 117, 137
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WorkloadResult deserializeWorkloadResult(string xmlString)
        {
            Document document = XmlUtil.stringToDocument(xmlString);
            Element documentElement = document.getDocumentElement();
            if (!ReferenceEquals(documentElement, null) && java.lang.String.instancehelper_equals(((Node)documentElement).getNodeName(), "result"))
            {
                return ResultsDeserializer.deserializeWorkloadResult(documentElement);
            }
            string message = "could not read xml as a workload result";
            throw new IllegalArgumentException(message);
        }

        [Signature("(Ljava/util/List<Lcom/minotec/arielle/model/ConcreteSetting;>;)Ljava/lang/String;")]
        [LineNumberTable(new byte[]
        {
            160, 136, 134, 110
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string serializeSettings(List settings)
        {
            // The settings element becomes the root of a fresh document, which is then rendered as
            // a string.
            Document document = XmlUtil.newDocument();
            ((Node)document).appendChild(SettingsSerializer.serializeSettings(document, settings));
            return XmlUtil.documentToString(document);
        }

        /// <summary>
        /// Runs before any static member is used, so the logger and the product set are ready
        /// before the first instance method runs.
        /// </summary>
        static JavaxDomResultXmlSerializerImpl()
        {
            log = LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<JavaxDomResultXmlSerializerImpl>.Value);
            supportedProducts = ImmutableSet.copyOf((object[])Product.values());
        }

        /// <summary>
        /// Exposes the same set instance that getSupportedProducts returns.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ImmutableSet SUPPORTED_PRODUCTS
        {
            [HideFromJava]
            get
            {
                return supportedProducts;
            }
        }
    }
}
