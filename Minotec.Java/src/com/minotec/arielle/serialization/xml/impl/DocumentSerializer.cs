/*
 * Assembles complete run documents from a BenchmarkRunState by creating a "benchmark" root and
 * appending sections built by the other serializers. serializeDocumentInternal writes the full
 * state: product, optional application info, and test info. It then adds sets, settings, run
 * errors and results only when they are non-empty, and always adds the execution state.
 * serializeDefinitionDocument writes a smaller document holding test info plus one
 * selected_workload entry per workload.
 */
namespace com.minotec.arielle.serialization.xml.impl
{
  public class DocumentSerializer : java.lang.Object
  {
    public DocumentSerializer()
    {
    }

    internal static org.w3c.dom.Document serializeDocumentInternal(
      com.minotec.arielle.model.BenchmarkRunState runState)
    {
      com.minotec.arielle.model.types.Product product = runState.getProduct();
      // Each call builds a fresh document. The root must be named "benchmark" because the readers
      // here look up their sections through getRootElement(document, "benchmark").
      org.w3c.dom.Document document = com.minotec.arielle.util.XmlUtil.newDocument();
      org.w3c.dom.Element benchmarkElement = com.minotec.arielle.util.XmlUtil.addElement(document, "benchmark");
      org.w3c.dom.Element productElement = document.createElement("product");
      productElement.setTextContent(product.getShortName());
      benchmarkElement.appendChild(productElement);
      com.minotec.arielle.model.ApplicationInfo applicationInfo = runState.getApplicationInfo();
      // Application info is optional, and no element is written when it is null.
      if (applicationInfo != null)
        benchmarkElement.appendChild(ApplicationInfoSerializer.serializeApplicationInfo(document, applicationInfo));
      org.w3c.dom.Element testInfoElement = document.createElement("test_info");
      com.google.common.collect.ImmutableList benchmarkTestInfoItems = runState.getBenchmarkTestInfoItems();
      testInfoElement.appendChild(TestInfoSerializer.serializeBenchmarkTestInfoItems(document, (java.util.List) benchmarkTestInfoItems));
      com.google.common.collect.ImmutableSet selectedWorkloadSetTypes = runState.getSelectedWorkloadSetTypes();
      testInfoElement.appendChild(TestInfoSerializer.serializeWorkloadSetTypes(document, selectedWorkloadSetTypes));
      com.google.common.collect.ImmutableSet installedWorkloads = runState.getInstalledWorkloads();
      // Empty collections produce no element at all. The readers for run errors and results turn a
      // missing element back into an empty list.
      if (!installedWorkloads.isEmpty())
        testInfoElement.appendChild(TestInfoSerializer.serializeInstalledWorkloads(document, installedWorkloads));
      benchmarkElement.appendChild(testInfoElement);
      com.google.common.collect.ImmutableList sets = runState.getSets();
      if (!sets.isEmpty())
        benchmarkElement.appendChild(WorkloadSetSerializer.serializeWorkloadSets(document, sets));
      com.google.common.collect.ImmutableList settings = runState.getSettings();
      if (!settings.isEmpty())
        benchmarkElement.appendChild(SettingsSerializer.serializeSettings(document, settings));
      com.google.common.collect.ImmutableList runErrors = runState.getRunErrors();
      if (!runErrors.isEmpty())
        benchmarkElement.appendChild(BenchmarkRunErrorsSerializer.serializeRunErrors(document, runErrors));
      com.google.common.collect.ImmutableList results = runState.getResults();
      if (!results.isEmpty())
        benchmarkElement.appendChild(BenchmarkResultsSerializer.serializeBenchmarkResults(document, product, results));
      // This element is always written, so reading this document's execution state goes through
      // the element rather than the InvalidStateInstance fallback.
      benchmarkElement.appendChild(BmRunExecutionStateSerializer.serializeBmRunExecutionState(document, runState.getBmRunExecutionState()));
      return document;
    }

    /// <summary>
    /// Produces a document without product, results or execution state, so reading its execution
    /// state yields InvalidStateInstance.
    /// </summary>
    public static org.w3c.dom.Document serializeDefinitionDocument(
      com.minotec.arielle.model.BenchmarkRunState runState)
    {
      org.w3c.dom.Document document = com.minotec.arielle.util.XmlUtil.newDocument();
      // Marks the document standalone in its XML declaration.
      document.setXmlStandalone(true);
      org.w3c.dom.Element benchmarkElement = com.minotec.arielle.util.XmlUtil.addElement(document, "benchmark");
      org.w3c.dom.Element testInfoElement = com.minotec.arielle.util.XmlUtil.addElement(benchmarkElement, "test_info");
      com.google.common.collect.ImmutableList benchmarkTestInfoItems = runState.getBenchmarkTestInfoItems();
      // Passes true to the three-argument overload, whereas the full document uses the
      // two-argument form.
      testInfoElement.appendChild(TestInfoSerializer.serializeBenchmarkTestInfoItems(document, (java.util.List) benchmarkTestInfoItems, true));
      org.w3c.dom.Element applicationInfoElement = com.minotec.arielle.util.XmlUtil.addElement(benchmarkElement, "application_info");
      org.w3c.dom.Element selectedWorkloadsElement = com.minotec.arielle.util.XmlUtil.addElement(applicationInfoElement, "selected_workloads");
      // Iterates getAllWorkloads and writes each workload type's name as the name attribute of its
      // own selected_workload element.
      java.util.Iterator iterator = runState.getAllWorkloads().iterator();
      while (iterator.hasNext())
      {
        com.minotec.arielle.model.Workload workload = (com.minotec.arielle.model.Workload) iterator.next();
        org.w3c.dom.Element selectedWorkloadElement = com.minotec.arielle.util.XmlUtil.addElement(selectedWorkloadsElement, "selected_workload");
        selectedWorkloadElement.setAttribute("name", workload.getType().getName());
      }
      return document;
    }
  }
}
