/*
 * Saves and restores a run's execution state as an "execution_state" element, with the FSM state
 * name in the fsm_state attribute. The looping_counter and current_workload_index children are
 * written only when their values are above zero. On reading, a missing child becomes 0, so a
 * counter of 0 is omitted on write and returns as 0, and a negative value also comes back as 0.
 * The Document overload looks under the "benchmark" root and returns InvalidStateInstance when no
 * state element exists.
 */
namespace com.minotec.arielle.serialization.xml.impl
{
  public class BmRunExecutionStateSerializer : java.lang.Object
  {
    public static org.w3c.dom.Element serializeBmRunExecutionState(
      org.w3c.dom.Document document,
      com.minotec.arielle.model.BmRunExecutionState bmRunExecutionState)
    {
      org.w3c.dom.Element stateElement = document.createElement("execution_state");
      stateElement.setAttribute("fsm_state", bmRunExecutionState.getFsmState().name());
      // For example, a counter of 3 writes <looping_counter>3</looping_counter>, while 0 writes
      // nothing.
      if (bmRunExecutionState.getLoopingCounter() > 0)
      {
        org.w3c.dom.Element childElement = document.createElement("looping_counter");
        childElement.setTextContent(java.lang.Integer.toString(bmRunExecutionState.getLoopingCounter()));
        stateElement.appendChild(childElement);
      }
      if (bmRunExecutionState.getCurrentWorkloadIndex() > 0)
      {
        org.w3c.dom.Element childElement = document.createElement("current_workload_index");
        childElement.setTextContent(java.lang.Integer.toString(bmRunExecutionState.getCurrentWorkloadIndex()));
        stateElement.appendChild(childElement);
      }
      return stateElement;
    }

    public static com.minotec.arielle.model.BmRunExecutionState deserializeBmRunExecutionState(
      org.w3c.dom.Element stateElement)
    {
      string fsmStateName = stateElement.getAttribute("fsm_state");
      // The attribute must hold a name produced by name() when the state was written.
      com.minotec.arielle.model.BmRunExecutionFsmState fsmState = com.minotec.arielle.model.BmRunExecutionFsmState.valueOf(fsmStateName);
      org.w3c.dom.Element loopingCounterElement = com.minotec.arielle.util.XmlUtil.findSingleChildElement(stateElement, "looping_counter");
      int loopingCounter = 0;
      if (loopingCounterElement != null)
        loopingCounter = java.lang.Integer.parseInt(loopingCounterElement.getTextContent());
      org.w3c.dom.Element workloadIndexElement = com.minotec.arielle.util.XmlUtil.findSingleChildElement(stateElement, "current_workload_index");
      int currentWorkloadIndex = 0;
      if (workloadIndexElement != null)
        currentWorkloadIndex = java.lang.Integer.parseInt(workloadIndexElement.getTextContent());
      return new com.minotec.arielle.model.BmRunExecutionState(fsmState, loopingCounter, currentWorkloadIndex);
    }

    public BmRunExecutionStateSerializer()
    {
    }

    public static com.minotec.arielle.model.BmRunExecutionState deserializeBmRunExecutionState(
      org.w3c.dom.Document document)
    {
      org.w3c.dom.Element rootElement = com.minotec.arielle.util.XmlUtil.getRootElement(document, "benchmark");
      org.w3c.dom.Element stateElement = com.minotec.arielle.util.XmlUtil.findSingleChildElement(rootElement, "execution_state");
      // serializeDocumentInternal always writes this element, so the InvalidStateInstance fallback
      // applies to documents without one, such as those from serializeDefinitionDocument.
      return stateElement == null ? com.minotec.arielle.model.BmRunExecutionState.InvalidStateInstance : BmRunExecutionStateSerializer.deserializeBmRunExecutionState(stateElement);
    }
  }
}
