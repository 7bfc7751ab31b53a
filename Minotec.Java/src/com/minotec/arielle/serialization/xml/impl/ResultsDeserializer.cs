/*
 * Rebuilds workload result objects from an XML DOM tree. deserializeWorkloadResults walks each
 * "result" child and hands it to deserializeWorkloadResult. That method reads attributes and child
 * elements into a WorkloadResult and passes the primary result, the secondary results and the
 * outputs to the helpers below. A result item becomes a typed item when its result_type attribute
 * names a known type, and a custom item carrying its own unit, quantity and time span otherwise.
 * deserializeCompoundResult applies the same typed-versus-custom split to compound results. Most
 * malformed numbers are rethrown as SerializationException with the offending text.
 */
using com.minotec.arielle.model;
using com.minotec.arielle.model.impl;
using com.minotec.arielle.model.testdb;
using com.minotec.arielle.model.testdbloaders;
using com.minotec.arielle.model.types;
using com.minotec.arielle.util;
using com.google.common.@base;
using com.google.common.collect;
using ikvm.@internal;
using java.lang;
using java.util;
using org.w3c.dom;
using org.slf4j;

namespace com.minotec.arielle.serialization.xml.impl
{
    public class ResultsDeserializer : java.lang.Object
    {
        /// <summary>
        /// Assigned once in the static constructor and used only to warn about unrecognised
        /// result_type names.
        /// </summary>
        private static Logger log;

        /// <summary>
        /// Keeps document order; an element with no "result" children yields an empty immutable
        /// list.
        /// </summary>
        internal static ImmutableList deserializeWorkloadResults(Element element)
        {
            ImmutableList.Builder builder = ImmutableList.builder();
            UnmodifiableIterator unmodifiableIterator = XmlUtil.getElementChildren(element, "result").iterator();

            while (((Iterator)unmodifiableIterator).hasNext())
            {
                Element element2 = (Element)((Iterator)unmodifiableIterator).next();
                builder.add((object)ResultsDeserializer.deserializeWorkloadResult(element2));
            }

            return builder.build();
        }

        internal static WorkloadResult deserializeWorkloadResult(Element element)
        {
            WorkloadResult workloadResult = new WorkloadResult();
            // A DOM attribute that is absent reads as an empty string, so a missing pass_index
            // skips the setter and the result keeps its default.
            string attribute = element.getAttribute("pass_index");
            if (StringUtils.isNotEmpty(attribute))
            {
                try
                {
                    workloadResult.setPassIndex(Integer.parseInt(attribute));
                }
                catch (NumberFormatException ex)
                {
                    throw new SerializationException(new StringBuilder().append("Could not parse workload result pass_index attribute with value: ").append(attribute).toString(), ex);
                }
            }
            string attribute2 = element.getAttribute("repeat");
            if (StringUtils.isNotEmpty(attribute2))
            {
                try
                {
                    workloadResult.setRepeat(Integer.parseInt(attribute2));
                }
                catch (NumberFormatException ex2)
                {
                    throw new SerializationException(new StringBuilder().append("Could not parse workload result repeat attribute with value: ").append(attribute2).toString(), ex2);
                }
            }
            // Status must be read before primary_result further down, because
            // deserializeWorkloadResultItem copies this result's status and error message into
            // typed items; reading it later would give them unset values.
            Element element2 = XmlUtil.findSingleChildElement(element, "status");
            if (element2 != null)
            {
                string attribute3 = element2.getAttribute("code");
                if (StringUtils.isNotEmpty(attribute3))
                {
                    try
                    {
                        workloadResult.setStatus(Status.get(Integer.parseInt(attribute3)));
                    }
                    catch (NumberFormatException ex3)
                    {
                        throw new SerializationException(new StringBuilder().append("Could not parse workload status code attribute with value: ").append(attribute3).toString(), ex3);
                    }
                }
                // The status element's text is the error message; blank text leaves the error
                // message unset even when a code was given.
                object textContent = element2.getTextContent();
                CharSequence charSequence = CharSequence.Cast(textContent);
                if (!StringUtils.isEmptyOrNull(charSequence))
                {
                    workloadResult.setErrorMessage(element2.getTextContent());
                }
            }
            Element element3 = XmlUtil.findSingleChildElement(element, "warning");
            if (element3 != null)
            {
                object textContent2 = element3.getTextContent();
                CharSequence charSequence2 = CharSequence.Cast(textContent2);
                if (!StringUtils.isEmptyOrNull(charSequence2))
                {
                    workloadResult.setWarningMessage(element3.getTextContent());
                }
            }
            Element element4 = XmlUtil.findSingleChildElement(element, "detailed_information");
            if (element4 != null)
            {
                object textContent3 = element4.getTextContent();
                CharSequence charSequence3 = CharSequence.Cast(textContent3);
                if (!StringUtils.isEmptyOrNull(charSequence3))
                {
                    workloadResult.setDetailedInformation(element4.getTextContent());
                }
            }
            // The checksum is taken only when elementIsNotEmpty accepts the element, in place of
            // the explicit null test used for the elements above.
            Element element5 = XmlUtil.findSingleChildElement(element, "checksum");
            if (XmlUtil.elementIsNotEmpty(element5))
            {
                workloadResult.setChecksum(element5.getTextContent());
            }
            Element element6 = XmlUtil.findSingleChildElement(element, "primary_result");
            // time_deviation is a sibling of primary_result and applies only to the primary item;
            // secondary items are given no deviation element.
            Element element7 = XmlUtil.findSingleChildElement(element, "time_deviation");
            if (element6 != null)
            {
                workloadResult.setPrimaryResultItem(ResultsDeserializer.deserializeWorkloadResultItem(workloadResult, element6, element7));
            }
            Element element8 = XmlUtil.findSingleChildElement(element, "secondary_results");
            if (element8 != null)
            {
                workloadResult.setSecondaryResultItems(ResultsDeserializer.deserializeWorkloadResultsList(workloadResult, element8));
            }
            Element element9 = XmlUtil.findSingleChildElement(element, "outputs");
            if (element9 != null)
            {
                workloadResult.setOutputs(ResultsDeserializer.deserializeOutputsList(element9));
            }
            return workloadResult;
        }

        /// <summary>
        /// Returns null in two cases: the attribute is empty or absent, or the name resolves to
        /// UnknownResultType.CachedResult. Only the second case logs a warning. Callers treat null
        /// as "build a custom item".
        /// </summary>
        private static ResultType parseResultTypeAttribute(Element element)
        {
            string attribute = element.getAttribute("result_type");
            if (StringUtils.isNotEmpty(attribute))
            {
                ResultType resultType = TestDb.findResultTypeByCamelCaseName(attribute);
                if ((object)resultType != UnknownResultType.CachedResult)
                {
                    return resultType;
                }
                ResultsDeserializer.log.warn("unknown result type {}", (object)attribute);
            }
            return null;
        }

        /// <summary>
        /// Reads the element's text, not an attribute. The symbols "-∞" and "∞" are matched before
        /// parseDouble, because Java's parseDouble accepts "Infinity" but not the symbol. Empty
        /// text gives 0, so &lt;primary_result/&gt; has the value 0.0 rather than NaN.
        /// </summary>
        private static double parseWorkloadResultItemValueAttribute(Element element)
        {
            if (StringUtils.isNotEmpty(element.getTextContent()))
            {
                try
                {
                    if (java.lang.String.instancehelper_equals(element.getTextContent(), "-∞"))
                    {
                        return double.NegativeInfinity;
                    }
                    if (java.lang.String.instancehelper_equals(element.getTextContent(), "∞"))
                    {
                        return double.PositiveInfinity;
                    }
                    return java.lang.Double.parseDouble(element.getTextContent());
                }
                catch (NumberFormatException ex)
                {
                    throw new SerializationException(new StringBuilder().append("XML deserialization failed.: ").append("Could not parse workload result value with value: ").append(element.getTextContent()).toString(), ex);
                }
            }
            return 0f;
        }

        /// <summary>
        /// A null element means no deviation was supplied and gives NaN. Otherwise the text is
        /// parsed directly, with no special handling for infinity symbols.
        /// </summary>
        private static double getWorkloadResultItemDeviationAttribute(Element element)
        {
            if (element != null)
            {
                return java.lang.Double.parseDouble(element.getTextContent());
            }
            return double.NaN;
        }

        /// <summary>
        /// Fills a custom item from the value element and the optional deviation element.
        /// Attributes that are empty or missing leave the item's defaults in place. start and stop
        /// go through DateTimeConverter.
        /// </summary>
        private static void deserializeWorkloadResultItemAttributes(CustomWorkloadResultItem customWorkloadResultItem, Element element, Element element2)
        {
            customWorkloadResultItem.setValue(ResultsDeserializer.parseWorkloadResultItemValueAttribute(element));
            // The raw value keeps the original text next to the parsed number; for example, "∞" is
            // stored as that string while the value holds PositiveInfinity.
            customWorkloadResultItem.setRawValue(ResultsDeserializer.getWorkloadResultRawValue(element));
            customWorkloadResultItem.setDeviation(ResultsDeserializer.getWorkloadResultItemDeviationAttribute(element2));
            string attribute = element.getAttribute("unit");
            if (StringUtils.isNotEmpty(attribute))
            {
                customWorkloadResultItem.setUnit(attribute);
            }
            string attribute2 = element.getAttribute("quantity");
            if (StringUtils.isNotEmpty(attribute2))
            {
                customWorkloadResultItem.setQuantity(attribute2);
            }
            string attribute3 = element.getAttribute("start");
            if (StringUtils.isNotEmpty(attribute3))
            {
                customWorkloadResultItem.setStart(DateTimeConverter.deserialize(attribute3));
            }
            string attribute4 = element.getAttribute("stop");
            if (StringUtils.isNotEmpty(attribute4))
            {
                customWorkloadResultItem.setStop(DateTimeConverter.deserialize(attribute4));
            }
        }

        /// <summary>
        /// Returns an empty string rather than null when no element is given.
        /// </summary>
        private static string getWorkloadResultRawValue(Element element)
        {
            if (element != null)
            {
                return element.getTextContent();
            }
            return "";
        }

        /// <summary>
        /// Picks the item kind from result_type. A known type builds a TypedWorkloadResultItem from
        /// the value, the deviation and the parent's status and error message, and ignores unit,
        /// quantity, start and stop. Anything else builds a CustomWorkloadResultItem that reads
        /// those attributes itself.
        /// </summary>
        internal static WorkloadResultItem deserializeWorkloadResultItem(WorkloadResult workloadResult, Element element, Element element2)
        {
            ResultType resultType = ResultsDeserializer.parseResultTypeAttribute(element);
            if (resultType != null)
            {
                double num = ResultsDeserializer.parseWorkloadResultItemValueAttribute(element);
                double deviation = ResultsDeserializer.getWorkloadResultItemDeviationAttribute(element2);
                TypedWorkloadResultItem result = new TypedWorkloadResultItem(resultType, num, deviation, workloadResult.getStatus(), workloadResult.getErrorMessage());
                // A typed item must report a unit; if it reports null, checkNotNull throws and the
                // whole result fails to deserialize.
                Preconditions.checkNotNull((object)result.getUnit());
                return result;
            }
            CustomWorkloadResultItem customWorkloadResultItem = new CustomWorkloadResultItem();
            ResultsDeserializer.deserializeWorkloadResultItemAttributes(customWorkloadResultItem, element, element2);
            return customWorkloadResultItem;
        }

        /// <summary>
        /// Each "secondary_result" child becomes an item sharing the parent's status; the order of
        /// the children is kept.
        /// </summary>
        internal static ImmutableList deserializeWorkloadResultsList(WorkloadResult workloadResult, Element element)
        {
            ImmutableList.Builder builder = ImmutableList.builder();
            UnmodifiableIterator unmodifiableIterator = XmlUtil.getElementChildren(element, "secondary_result").iterator();
            while (((Iterator)unmodifiableIterator).hasNext())
            {
                Element e = (Element)((Iterator)unmodifiableIterator).next();
                // Passing null for the deviation element makes every secondary item's deviation
                // NaN.
                builder.add((object)ResultsDeserializer.deserializeWorkloadResultItem(workloadResult, e, null));
            }
            return builder.build();
        }

        private static ImmutableList deserializeOutputsList(Element element)
        {
            ImmutableList.Builder builder = ImmutableList.builder();
            UnmodifiableIterator unmodifiableIterator = XmlUtil.getElementChildren(element, "output").iterator();
            while (((Iterator)unmodifiableIterator).hasNext())
            {
                Element element2 = (Element)((Iterator)unmodifiableIterator).next();
                builder.add((object)ResultsDeserializer.deserializeWorkloadResultOutput(element2));
            }
            return builder.build();
        }

        /// <summary>
        /// A missing name or value child becomes an empty string after trimming; the name is then
        /// resolved to an output type through OutputItemType.FindByName.
        /// </summary>
        private static WorkloadOutput deserializeWorkloadResultOutput(Element element)
        {
            string name = XmlUtil.getTrimmedChildContentOrEmpty(element, "name");
            string value = XmlUtil.getTrimmedChildContentOrEmpty(element, "value");
            OutputItemType outputItemType = OutputItemType.FindByName(name);
            return new WorkloadOutput(outputItemType, value);
        }

        /// <summary>
        /// Parses a compound result from its residual and result_type attributes and its text
        /// value. The unit attribute is applied only on the custom branch.
        /// </summary>
        internal static CompoundResult deserializeCompoundResult(Element element, WorkloadSet workloadSet)
        {
            string attribute = element.getAttribute("unit");
            double num = double.NaN;
            // Acts as a 0/1 flag recording whether a residual attribute was parsed, because the
            // NaN default alone cannot show whether one was supplied.
            int num2 = 0;
            string attribute2 = element.getAttribute("residual");
            if (StringUtils.isNotEmpty(attribute2))
            {
                try
                {
                    num = java.lang.Double.valueOf(attribute2).doubleValue();
                    num2 = 1;
                }
                catch (NumberFormatException)
                {
                    // Unlike the workload parsers, these exceptions are built from the message
                    // alone, without the NumberFormatException as cause.
                    throw new SerializationException(new StringBuilder().append("XML deserialization failed.: Could not parse compound_result residual with value: ").append(attribute2).toString());
                }
            }
            double num3 = 0.0;
            // Empty text leaves the value at 0.0.
            if (StringUtils.isNotEmpty(element.getTextContent()))
            {
                try
                {
                    num3 = java.lang.Double.valueOf(element.getTextContent()).doubleValue();
                }
                catch (NumberFormatException)
                {
                    throw new SerializationException(new StringBuilder().append("XML deserialization failed.: Could not parse compound_result value with value: ").append(element.getTextContent()).toString());
                }
            }
            ResultType resultType = null;
            string attribute3 = element.getAttribute("result_type");
            if (StringUtils.isNotEmpty(attribute3))
            {
                resultType = TestDb.findResultTypeByCamelCaseName(attribute3);
            }
            // An unknown name falls through to the custom branch without the warning that
            // parseResultTypeAttribute logs.
            if (resultType != null && (object)resultType != UnknownResultType.CachedResult)
            {
                if (num2 != 0)
                {
                    // The four-argument constructor carries the residual; when no residual was
                    // given, the two-argument form is used instead.
                    return new CompoundResultTypeImpl(resultType, num3, true, num);
                }
                return new CompoundResultTypeImpl(resultType, num3);
            }
            else
            {
                // A custom compound result takes the unit attribute and the residual only when
                // they are present; the value is always set.
                CompoundResultImpl compoundResultImpl = new CompoundResultImpl();
                if (num2 != 0)
                {
                    compoundResultImpl.setResidual(num);
                }
                if (StringUtils.isNotEmpty(attribute))
                {
                    compoundResultImpl.setUnit(attribute);
                }
                compoundResultImpl.setValue(num3);
                return compoundResultImpl;
            }
        }

        public ResultsDeserializer()
        {
        }

        /// <summary>
        /// Sets up the class-wide logger before any static method runs.
        /// </summary>
        static ResultsDeserializer()
        {
            ResultsDeserializer.log = LoggerFactory.getLogger(ClassLiteral<ResultsDeserializer>.Value);
        }
    }
}
