#if !WINDOWS_PHONE
using com.minotec.arielle.model.testdb;
using com.minotec.arielle.model.types;
using com.minotec.arielle.model.testdbloaders;
using com.minotec.arielle.quirks.annotations;
using com.minotec.arielle.util;
using org.slf4j;
using org.w3c.dom;
using java.lang;
using javax.xml.xpath;

namespace com.minotec.arielle.quirks.plugins
{
    [QuirkConfig(new Product.__Enum[] { Product.__Enum.PCMARK_8, Product.__Enum.DM_ANDROID, Product.__Enum.DM, Product.__Enum.DM_11 })]
    public class ResultTypeQuirkPlugin : AbstractQuirkPlugin
    {
        private static readonly Logger log = LoggerFactory.getLogger(typeof(ResultTypeQuirkPlugin));

        public ResultTypeQuirkPlugin()
        {
        }

        public override void handleQuirk(Document document, Product product)
        {
            log.debug("XML Quirk: @{}", (object)"result_type");
            int num = 0;
            XPathExpression xpathExpression;
            try
            {
                xpathExpression = XPathFactory.newInstance().newXPath().compile("results/result");
            }
            catch (XPathExpressionException ex)
            {
                Throwable.instancehelper_printStackTrace(ex);
                throw new RuntimeException(ex);
            }
            foreach (Element element1 in (java.util.Collection)XmlUtil.findElementsXpath((Node)document, "/benchmark/sets/set/workloads/workload"))
            {
                Element childElement1 = XmlUtil.findSingleChildElement(element1, "name");
                WorkloadType byName = WorkloadType.findByName(((Node)childElement1).getTextContent());
                foreach (Element element2 in (java.util.Collection)XmlUtil.findElementsXpath(xpathExpression, (Node)element1))
                {
                    Element childElement2 = XmlUtil.findSingleChildElement(element2, "primary_result");
                    if (childElement2 != null)
                    {
                        if (childElement2.hasAttribute("result_type"))
                            continue;
                        string attribute = element2.getAttribute("result_type");
                        log.debug("XML Quirk: @{} workload {} result type attribute: {}", new object[] { "result_type", byName, attribute });
                        ResultType resultType;
                        if (!String.instancehelper_isEmpty(attribute))
                        {
                            resultType = TestDb.findResultTypeByCamelCaseName(attribute);
                            if (resultType != UnknownResultType.CachedResult)
                                continue;
                        }
                        resultType = ResultTypeMapping.getResultType(byName, ResultPosition.WorkloadPrimaryResultInstance);
                        if (resultType == UnknownResultType.CachedResult)
                            log.warn("placing unknown result type to primary result of {}", (object)byName);
                        log.debug("XML Quirk: @{} workload {} mapping result: {}", new object[] { "result_type", byName, resultType });
                        childElement2.setAttribute("result_type", resultType.getCamelCaseName());
                        log.debug("XML Quirk: @{} attribute with type {} added to <{}>", new object[] { "result_type", resultType, "primary_result" });
                        num = 1;
                    }
                }
                Element childElement3 = XmlUtil.findSingleChildElement(element1, "compound_result");
                if (childElement3 != null)
                {
                    ResultType resultType = ResultTypeMapping.getResultType(byName, ResultPosition.WorkloadCompoundResultInstance);
                    childElement3.setAttribute("result_type", resultType.getCamelCaseName());
                    log.debug("XML Quirk: @{} attribute with type {} added to <{}>", new object[] { "result_type", resultType, "primary_result" });
                    num = 1;
                }
            }
            if (num != 0)
                return;
            log.debug("XML Quirk: @{} - Did nothing", (object)"result_type");
        }
    }
}
#endif
