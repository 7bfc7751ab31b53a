/*
 * Turns WorkloadSet objects into detached "sets" and "set" elements in the layout
 * WorkloadSetDeserializer reads. Settings and workloads are delegated to SettingsSerializer and
 * WorkloadsSerializer.
 */
namespace com.minotec.arielle.serialization.xml.impl
{
	using WorkloadSet = com.minotec.arielle.model.WorkloadSet;
	using Iterator = java.util.Iterator;
	using List = java.util.List;
	using Document = org.w3c.dom.Document;
	using Element = org.w3c.dom.Element;

	public class WorkloadSetSerializer
	{
		/// <summary>
		/// There is no null or empty check here: the list must be non-null, and an empty list gives
		/// an empty "sets" element.
		/// </summary>
		internal static Element serializeWorkloadSets(Document document, List workloadSets)
		{
			Element setsNode = document.createElement("sets");
			Iterator workloadSetIterator = workloadSets.iterator();
			while (workloadSetIterator.hasNext())
			{
				WorkloadSet workloadSet = (WorkloadSet)workloadSetIterator.next();
				Element setNode = serializeWorkloadSet(document, workloadSet);
				setsNode.appendChild(setNode);
			}
			return setsNode;
		}

		internal static Element serializeWorkloadSet(Document document, WorkloadSet set)
		{
			Element setNode = document.createElement("set");

			// A negative index omits the index element, so reading the set back leaves its index
			// at whatever WorkloadSet starts with.
			if (set.getIndex() >= 0)
			{
				Element indexNode = document.createElement("index");
				indexNode.setTextContent("" + set.getIndex());
				setNode.appendChild(indexNode);
			}

			// The name element is always written, so set.getType() must be non-null.
			Element nameNode = document.createElement("name");
			nameNode.setTextContent(set.getType().getName());
			setNode.appendChild(nameNode);

			// Only local settings are written, and an empty settings collection writes no settings
			// element.
			if (!set.getLocalSettings().isEmpty())
			{
				setNode.appendChild(SettingsSerializer.serializeSettings(document, set.getLocalSettings()));
			}

			// An empty workload list writes no "workloads" element. WorkloadSetDeserializer
			// rejects a set without one, so such a set cannot be read back.
			if (!set.getWorkloads().isEmpty())
			{
				setNode.appendChild(WorkloadsSerializer.serializeWorkloads(document, set.getWorkloads()));
			}

			return setNode;
		}
	}
}
