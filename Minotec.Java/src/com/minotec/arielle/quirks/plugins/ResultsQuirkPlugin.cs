#if !WINDOWS_PHONE
using com.minotec.arielle.model;
using com.minotec.arielle.model.testdb;
using com.minotec.arielle.model.types;
using com.minotec.arielle.model.testdbloaders;
using com.minotec.arielle.quirks.annotations;
using com.minotec.arielle.serialization.util;
using com.minotec.arielle.util;
using com.google.common.collect;
using java.lang;
using java.util;
using org.slf4j;
using org.w3c.dom;

namespace com.minotec.arielle.quirks.plugins
{
    [QuirkConfig(new Product.__Enum[] { Product.__Enum.DM, Product.__Enum.DM_ANDROID })]
    public class ResultsQuirkPlugin : AbstractQuirkPlugin
    {
        private static readonly Logger log = LoggerFactory.getLogger(typeof(ResultsQuirkPlugin));
        private static readonly ImmutableMap SETS_TO_SKIP = ImmutableMap.of((object)"SkyDiverPhysicsP", (object)"SkyDiverPhysicsP");
        private static readonly Version UPPER_APPLICABLE_LIMIT = new Version("2.0.0");

        public ResultsQuirkPlugin()
        {
        }

        private int patchSomeOverallResultNames(Element element)
        {
            int num = 0;
            Element childElement = XmlUtil.findSingleChildElement(element, "name");
            if (childElement != null)
            {
                string str1 = ((Node)childElement).getTextContent();
                string str2 = (string)WorkloadSetNames3dmWinNoPOrCQuirkPlugin.ReverseMapping.@get((object)str1);
                if (str2 != null)
                    str1 = str2;
                if (SETS_TO_SKIP.containsKey((object)str1))
                    return num;
                if (String.instancehelper_endsWith(str1, Preset.CustomPreset.getShortName()))
                    str1 = new StringBuilder().append(String.instancehelper_substring(str1, 0, String.instancehelper_length(str1) - 1)).append(Preset.CustomPreset.getName()).toString();
                if (TestDb.findResultTypeByCamelCaseName(str1) != UnknownResultType.CachedResult)
                {
                    ++num;
                    ((Node)childElement).setTextContent(str1);
                }
            }
            return num;
        }

        private List getSetNodes(Element benchmarkElement)
        {
            ImmutableList immutableList = (ImmutableList)null;
            Element childElement = XmlUtil.findSingleChildElement(benchmarkElement, "sets");
            if (childElement != null)
                immutableList = XmlUtil.getElementChildren(childElement, "set");
            return (List)immutableList;
        }

        private List getWorkloadNodes(Element setElement)
        {
            ImmutableList immutableList = (ImmutableList)null;
            Element childElement = XmlUtil.findSingleChildElement(setElement, "workloads");
            if (childElement != null)
                immutableList = XmlUtil.getElementChildren(childElement, "workload");
            return (List)immutableList;
        }

        private Element getSingleResultNode(Element workloadElement)
        {
            Element childElement = XmlUtil.findSingleChildElement(workloadElement, "results");
            Element element = (Element)null;
            if (childElement != null)
            {
                ImmutableList elementChildren = XmlUtil.getElementChildren(childElement, "result");
                if (((List)elementChildren).size() == 1)
                    element = (Element)((List)elementChildren).@get(0);
            }
            return element;
        }

        private int handlePrimaryResult(
          Document document,
          Element benchmarkElement,
          ImmutableMap resultsByName,
          Element resultElement,
          string workloadName,
          string resultStatus)
        {
            int num = 0;
            Element childElement = XmlUtil.findSingleChildElement(resultElement, "primary_result");
            if (childElement != null)
            {
                double result;
                try
                {
                    result = (double)java.lang.Double.parseDouble(((Node)childElement).getTextContent());
                }
                catch (NumberFormatException)
                {
                    result = 0.0;
                }
                string name = (string)WorkloadSetNames3dmWinNoPOrCQuirkPlugin.ReverseMapping.@get((object)workloadName);
                log.debug("XML Quirk: <{}> handling primary result (original name: {}, adjusted name: {})", new object[] { "results", workloadName, name });
                if (name != null)
                    workloadName = name;
                if (SETS_TO_SKIP.containsKey((object)workloadName))
                    return num;
                if (String.instancehelper_endsWith(workloadName, Preset.CustomPreset.getShortName()))
                    workloadName = new StringBuilder().append(String.instancehelper_substring(workloadName, 0, String.instancehelper_length(workloadName) - 1)).append(Preset.CustomPreset.getName()).toString();
                ResultType resultType = TestDb.findResultTypeByCamelCaseName(workloadName);
                log.debug("XML Quirk: <{}> handling primary result, result type deduced to: {}", (object)"results", (object)resultType);
                if (resultType != UnknownResultType.CachedResult && !resultsByName.containsKey((object)workloadName))
                {
                    ++num;
                    this.addNewResultElement(document, benchmarkElement, resultType, result, resultStatus);
                }
            }
            return num;
        }

        private int handleSecondaryResults(
          Document document,
          Element benchmarkElement,
          ImmutableMap resultsByName,
          Element resultElement,
          string resultStatus)
        {
            int num = 0;
            Element childElement = XmlUtil.findSingleChildElement(resultElement, "secondary_results");
            if (childElement != null)
            {
                ImmutableList elementChildren = XmlUtil.getElementChildren(childElement, "secondary_result");
                if (elementChildren != null)
                {
                    foreach (Element element in (Iterable)elementChildren)
                    {
                        string attribute = element.getAttribute("result_type");
                        double result;
                        try
                        {
                            result = (double)java.lang.Double.parseDouble(((Node)element).getTextContent());
                        }
                        catch (NumberFormatException)
                        {
                            result = 0.0;
                        }
                        ResultType resultType = TestDb.findResultTypeByCamelCaseName(attribute);
                        if (resultType != UnknownResultType.CachedResult && !resultsByName.containsKey((object)attribute))
                        {
                            ++num;
                            this.addNewResultElement(document, benchmarkElement, resultType, result, resultStatus);
                        }
                    }
                }
            }
            return num;
        }

        private void addNewResultElement(
          Document document,
          Element benchmarkElement,
          ResultType resultType,
          double result,
          string status)
        {
            Element childElement = XmlUtil.findSingleChildElement(benchmarkElement, "results");
            if (childElement == null)
            {
                childElement = document.createElement("results");
                ((Node)benchmarkElement).appendChild((Node)childElement);
            }
            Element element1 = document.createElement("result");
            Element element2 = document.createElement("name");
            ((Node)element2).setTextContent(resultType.getCamelCaseName());
            ((Node)element1).appendChild((Node)element2);
            Element element3 = document.createElement("status");
            ((Node)element3).setTextContent(status);
            ((Node)element1).appendChild((Node)element3);
            Element element4 = document.createElement("value");
            ((Node)element4).setTextContent(new StringBuilder().append("").append(result).toString());
            ((Node)element1).appendChild((Node)element4);
            ((Node)childElement).appendChild((Node)element1);
        }

        public override void handleQuirk(Document document, Product product)
        {
            if (!XmlUtil.isRootElement(document, "benchmark"))
            {
                log.debug("XML Quirk: <{}>, not full xml, test info node not required", (object)"test_versions");
            }
            else
            {
                log.debug("XML Quirk: <{}>", (object)"results");
                int num = 0;
                Element rootElement = XmlUtil.getRootElement(document, "benchmark");
                Version version = new Version("0.0");
                ImmutableList immutableList = XmlUtil.findElementsXpath((Node)document, "/benchmark/application_info/info/name[text()=\"application_version\"]/../value");
                if (((java.util.List)immutableList).size() == 1)
                {
                    version = new Version(((Node)immutableList.@get(0)).getTextContent());
                }
                int flag = this.serializingContext != SerializingContext.ClientInstance || !version.isGreaterThanOrEquals(ResultsQuirkPlugin.UPPER_APPLICABLE_LIMIT) ? 0 : 1;
                if (rootElement != null && flag == 0)
                {
                    UnmodifiableIterator unmodifiableIterator = XmlUtil.findElementsXpath((Node)document, "/benchmark/results/result").iterator();
                    while (((Iterator)unmodifiableIterator).hasNext())
                    {
                        Element element = (Element)((Iterator)unmodifiableIterator).next();
                        num += this.patchSomeOverallResultNames(element);
                    }
                    ImmutableMap overallResultElementsByName = ResultXmlDomUtil.getOverallResultElementsByName(document);
                    List setNodes = this.getSetNodes(rootElement);
                    if (setNodes != null)
                    {
                        foreach (Element element1 in (java.util.List)setNodes)
                        {
                            List workloadNodes = this.getWorkloadNodes(element1);
                            if (workloadNodes == null)
                                continue;
                            foreach (Element element2 in (java.util.List)workloadNodes)
                            {
                                string textContent = ((Node)XmlUtil.findSingleChildElement(element2, "name")).getTextContent();
                                Element singleResultNode = this.getSingleResultNode(element2);
                                if (singleResultNode != null)
                                {
                                    Element childElement = XmlUtil.findSingleChildElement(singleResultNode, "status");
                                    string str = "OK";
                                    if (childElement != null)
                                    {
                                        string s = ((Node)childElement).getTextContent();
                                        if (!String.instancehelper_equals(s, (object)""))
                                            str = s;
                                    }
                                    num += this.handlePrimaryResult(document, rootElement, overallResultElementsByName, singleResultNode, textContent, str);
                                    num += this.handleSecondaryResults(document, rootElement, overallResultElementsByName, singleResultNode, str);
                                }
                            }
                        }
                    }
                }
                if (num > 0)
                    log.debug("XML Quirk: <{}> added <{}> results", (object)"results", java.lang.Integer.valueOf(num));
                else
                    log.debug("XML Quirk: <{}> - Did nothing", (object)"results");
            }
        }
    }
}
#endif
