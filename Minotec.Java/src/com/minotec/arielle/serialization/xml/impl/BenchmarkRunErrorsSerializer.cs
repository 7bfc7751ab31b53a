/*
 * Writes a run's error list as a "run_errors" element, storing each entry's status name in a
 * status attribute and its message as text, and reads the list back from under the "benchmark"
 * root. Entries and their container share the tag name "run_errors", so the reader's child lookup
 * must keep using that same name.
 */
namespace com.minotec.arielle.serialization.xml.impl
{
  public class BenchmarkRunErrorsSerializer : java.lang.Object
  {
    public static org.w3c.dom.Element serializeRunErrors(org.w3c.dom.Document document, com.google.common.collect.ImmutableList errors)
    {
      org.w3c.dom.Element runErrorsElement = document.createElement("run_errors");
      java.util.Iterator iterator = errors.iterator();
      while (iterator.hasNext())
      {
        com.minotec.arielle.model.BenchmarkRunError benchmarkRunError = (com.minotec.arielle.model.BenchmarkRunError) iterator.next();
        // Each entry reuses the container's tag name. deserializeRunErrors searches for children
        // named "run_errors", so renaming the tag only here would stop those entries from being
        // read.
        org.w3c.dom.Element runErrorElement = document.createElement("run_errors");
        // name() is stored so that Status.valueOf can rebuild the same status when the list is
        // read back.
        runErrorElement.setAttribute("status", benchmarkRunError.getStatus().name());
        runErrorElement.setTextContent(benchmarkRunError.getMessage());
        runErrorsElement.appendChild(runErrorElement);
      }
      return runErrorsElement;
    }

    public static com.google.common.collect.ImmutableList deserializeRunErrors(
      org.w3c.dom.Document document)
    {
      org.w3c.dom.Element rootElement = com.minotec.arielle.util.XmlUtil.getRootElement(document, "benchmark");
      org.w3c.dom.Element runErrorsElement = com.minotec.arielle.util.XmlUtil.findSingleChildElement(rootElement, "run_errors");
      // DocumentSerializer leaves this element out for an empty error list, so a missing element
      // maps back to an empty list.
      if (runErrorsElement == null)
        return com.google.common.collect.ImmutableList.of();
      com.google.common.collect.ImmutableList.Builder builder = com.google.common.collect.ImmutableList.builder();
      java.util.Iterator iterator = com.minotec.arielle.util.XmlUtil.getElementChildren(runErrorsElement, "run_errors").iterator();
      while (iterator.hasNext())
      {
        org.w3c.dom.Element element = (org.w3c.dom.Element) iterator.next();
        com.minotec.arielle.model.Status status = com.minotec.arielle.model.Status.valueOf(element.getAttribute("status"));
        string textContent = element.getTextContent();
        builder.add(new com.minotec.arielle.model.BenchmarkRunError(status, textContent));
      }
      return builder.build();
    }

    public BenchmarkRunErrorsSerializer()
    {
    }
  }
}
