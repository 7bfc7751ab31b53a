/*
 * Converts a run's benchmark results to and from a "results" element of XML DOM nodes, with one
 * "result" child per entry. Each child carries a pass_index attribute and name, value, optional
 * status and optional residual child elements. serializeBenchmarkResults builds the element for
 * DocumentSerializer, while deserializeBenchmarkResults finds it under the "benchmark" root and
 * passes each child to deserializeBenchmarkResult. Writer and reader must agree on every tag and
 * attribute name, and on the defaults used when a part is left out: status is omitted when null,
 * and residual when it is not provided.
 */
namespace com.minotec.arielle.serialization.xml.impl
{
  public class BenchmarkResultsSerializer : java.lang.Object
  {
    /// <summary>
    /// Builds one result from a "result" element. A missing or empty name child aborts with
    /// SerializationException, while every other missing part falls back to a default.
    /// </summary>
    internal static com.minotec.arielle.model.BenchmarkResult deserializeBenchmarkResult(org.w3c.dom.Document document, org.w3c.dom.Element resultElement)
    {
      org.w3c.dom.Element nameElement = com.minotec.arielle.util.XmlUtil.findSingleChildElement(resultElement, "name");
      string passIndexText = resultElement.getAttribute("pass_index");
      // -1 stands for an absent pass_index attribute; serializeBenchmarkResults always writes one,
      // so only XML from elsewhere reaches this default. A present but non-numeric value makes
      // parseInt throw NumberFormatException, which is not wrapped in SerializationException.
      int passIndex = -1;
      if (com.minotec.arielle.util.StringUtils.isNotEmpty(passIndexText))
      {
        passIndex = java.lang.Integer.parseInt(passIndexText);
      }
      com.minotec.arielle.model.types.ResultType resultType;
      if (com.minotec.arielle.util.XmlUtil.elementIsNotEmpty(nameElement))
      {
        // The text is the camel-case name written by serializeBenchmarkResults, so the lookup
        // depends on TestDb knowing that exact name.
        resultType = com.minotec.arielle.model.testdb.TestDb.getResultTypeByCamelCaseName(nameElement.getTextContent());
      }
      else
      {
        // The message reads "XML deserialization failed.: ResultType not found for
        // BenchmarkResult."
        throw new SerializationException(BmRunXmlConstants.ERROR_DESERIALIZATION + ": ResultType not found for BenchmarkResult.");
      }
      com.minotec.arielle.model.Status status = com.minotec.arielle.model.Status.OkStatus;
      org.w3c.dom.Element statusElement = com.minotec.arielle.util.XmlUtil.findSingleChildElement(resultElement, "status");
      if (com.minotec.arielle.util.XmlUtil.elementIsNotEmpty(statusElement))
      {
        string code = statusElement.getAttribute("code");
        // A numeric code takes precedence when present. For PcMark8Product the writer leaves the
        // code out, so those statuses are resolved from the name in the element text instead.
        if (com.minotec.arielle.util.StringUtils.isNotEmpty(code))
        {
          status = com.minotec.arielle.model.Status.get(java.lang.Integer.parseInt(code));
        }
        else if (com.minotec.arielle.util.StringUtils.isNotEmpty(statusElement.getTextContent()))
        {
          status = com.minotec.arielle.model.Status.get(statusElement.getTextContent());
        }
      }
      else
      {
        // A result with no status element, or an empty one, reads back with a null status, since
        // the writer omits status whenever it is null.
        status = null;
      }
      org.w3c.dom.Element valueElement = com.minotec.arielle.util.XmlUtil.findSingleChildElement(resultElement, "value");
      // Stays 0 when the value element is missing or empty.
      double value = 0;
      if (valueElement != null && com.minotec.arielle.util.XmlUtil.elementIsNotEmpty(valueElement))
      {
        try
        {
          value = java.lang.Double.valueOf(valueElement.getTextContent()).doubleValue();
        }
        catch (java.lang.NumberFormatException ex)
        {
          throw new SerializationException(BmRunXmlConstants.ERROR_DESERIALIZATION + ": Could not parse BenchmarkResult value!", ex);
        }
      }
      org.w3c.dom.Element residualElement = com.minotec.arielle.util.XmlUtil.findSingleChildElement(resultElement, "residual");
      // NaN marks an absent residual, matching the writer, which emits a residual element only
      // when isResidualProvided is true.
      double residual = double.NaN;
      if (com.minotec.arielle.util.XmlUtil.elementIsNotEmpty(residualElement))
      {
        try
        {
          residual = java.lang.Double.valueOf(residualElement.getTextContent()).doubleValue();
        }
        catch (java.lang.NumberFormatException ex)
        {
          throw new SerializationException(BmRunXmlConstants.ERROR_DESERIALIZATION + ": Could not parse BenchmarkResult residual!", ex);
        }
      }
      return new com.minotec.arielle.model.BenchmarkResult(passIndex, resultType, value, status, residual);
    }

    public BenchmarkResultsSerializer()
    {
    }

    /// <summary>
    /// The product argument only decides whether status codes are written. Results are emitted in
    /// list order, each with its pass index, name and value always present.
    /// </summary>
    internal static org.w3c.dom.Element serializeBenchmarkResults(
      org.w3c.dom.Document document,
      com.minotec.arielle.model.types.Product product,
      java.util.List results)
    {
      org.w3c.dom.Element resultsElement = document.createElement("results");
      java.util.Iterator iterator = results.iterator();
      while (iterator.hasNext())
      {
        com.minotec.arielle.model.BenchmarkResult benchmarkResult = (com.minotec.arielle.model.BenchmarkResult) iterator.next();
        org.w3c.dom.Element resultElement = document.createElement("result");
        resultElement.setAttributeNode(com.minotec.arielle.util.XmlUtil.newAttribute(document, "pass_index", java.lang.String.valueOf(benchmarkResult.getPassIndex())));
        org.w3c.dom.Element nameElement = document.createElement("name");
        nameElement.setTextContent(benchmarkResult.getResultType().getCamelCaseName());
        resultElement.appendChild(nameElement);
        org.w3c.dom.Element valueElement = document.createElement("value");
        valueElement.setTextContent(java.lang.String.valueOf(benchmarkResult.getValue()));
        resultElement.appendChild(valueElement);
        // deserializeBenchmarkResult never reads this unit attribute, so the unit does not survive
        // a write-then-read round trip.
        valueElement.setAttributeNode(com.minotec.arielle.util.XmlUtil.newAttribute(document, "unit", benchmarkResult.getUnit()));
        com.minotec.arielle.model.Status status = benchmarkResult.getStatus();
        if (status != null)
        {
          org.w3c.dom.Element statusElement = document.createElement("status");
          // For PcMark8Product only the status name is written as text, which is the fallback the
          // reader uses when the code attribute is empty.
          if (product != com.minotec.arielle.model.types.Product.PcMark8Product)
            statusElement.setAttribute("code", java.lang.String.valueOf(status.getCode()));
          statusElement.setTextContent(status.getName());
          resultElement.appendChild(statusElement);
        }
        if (benchmarkResult.isResidualProvided())
        {
          org.w3c.dom.Element residualElement = document.createElement("residual");
          residualElement.setTextContent(java.lang.String.valueOf(benchmarkResult.getResidual()));
          resultElement.appendChild(residualElement);
        }
        resultsElement.appendChild(resultElement);
      }
      return resultsElement;
    }

    /// <summary>
    /// Returns an empty list when there is no results element, which is how DocumentSerializer
    /// represents an empty result list. Entries keep their document order.
    /// </summary>
    internal static com.google.common.collect.ImmutableList deserializeBenchmarkResults(
      org.w3c.dom.Document document)
    {
      org.w3c.dom.Element rootElement = com.minotec.arielle.util.XmlUtil.getRootElement(document, "benchmark");
      com.google.common.collect.ImmutableList.Builder builder = com.google.common.collect.ImmutableList.builder();
      org.w3c.dom.Element resultsElement = com.minotec.arielle.util.XmlUtil.findSingleChildElement(rootElement, "results");
      if (resultsElement != null)
      {
        java.util.Iterator iterator = com.minotec.arielle.util.XmlUtil.getElementChildren(resultsElement, "result").iterator();
        while (iterator.hasNext())
          builder.add(deserializeBenchmarkResult(document, (org.w3c.dom.Element) iterator.next()));
      }
      return builder.build();
    }
  }
}
