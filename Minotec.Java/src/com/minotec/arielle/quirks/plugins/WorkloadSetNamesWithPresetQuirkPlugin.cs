/*
 * Renames workload sets in a result DOM using a table that maps a selected workload set type to
 * the type under which that set is listed among the present sets. handleQuirk builds both
 * type-to-element maps and gives up with a warning when their sizes differ. Otherwise, for each
 * selected type found in the table whose mapped type is present, it overwrites that present set's
 * name text with the selected type's name.
 */
using org.slf4j;
using org.w3c.dom;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.google.common.collect;
using com.minotec.arielle.util;

namespace com.minotec.arielle.quirks.plugins {
using Logger = org.slf4j.Logger;
using LoggerFactory = org.slf4j.LoggerFactory;

using Element = org.w3c.dom.Element;

using DeprecatedWorkloadSetTypes = com.minotec.arielle.model.types.DeprecatedWorkloadSetTypes;
using Product = com.minotec.arielle.model.types.Product;
using WorkloadSetType = com.minotec.arielle.model.types.WorkloadSetType;
using QuirkConfig = com.minotec.arielle.quirks.annotations.QuirkConfig;
using ResultXmlDomUtil = com.minotec.arielle.serialization.util.ResultXmlDomUtil;
using Document = org.w3c.dom.Document;

using Map = java.util.Map;

/// <summary>
/// Fixes the deprecated workload set names in PCMark 8 result documents.
/// </summary>
[com.minotec.arielle.quirks.annotations.QuirkConfigAttribute(new[] { Product.__Enum.PCMARK_8 })]
	public class WorkloadSetNamesWithPresetQuirkPlugin : AbstractQuirkPlugin {
	 
		private static readonly Logger log = LoggerFactory.getLogger(typeof(WorkloadSetNamesWithPresetQuirkPlugin));
	
		public override void handleQuirk(Document document, Product product) {
	
		ImmutableMap selectedWorkloadSets = ResultXmlDomUtil.getSelectedWorkloadSetElements(document);
		ImmutableMap presentWorkloadSets = ResultXmlDomUtil.getPresentWorkloadSetElements(document);
	
		// Equal counts are required before any rename. On a mismatch the document is left
		// unchanged and only a warning is logged.
		if (selectedWorkloadSets.size() != presentWorkloadSets.size()) {
			log.warn("Cannot repair deprecated workload set names. Number of elements workloads in /benchmark/sets/set " + presentWorkloadSets.size() + " and /benchmark/test_info/workload_sets/workload_set " + selectedWorkloadSets.size() + " differs.");
			return;
		}
	
		java.util.Iterator workloadSetIterator = selectedWorkloadSets.entrySet().iterator();
	
			while (workloadSetIterator.hasNext()) {
				Map.Entry entry = (Map.Entry) workloadSetIterator.next();
				WorkloadSetType workloadSetType = (WorkloadSetType) entry.getKey();
				// Selected types missing from the table are skipped, as are mapped types with no
				// present element, so a partial match renames only what it can.
				if (DeprecatedWorkloadSetTypes.GoodToDeprecatedSetTypes.containsKey(workloadSetType)) {
					WorkloadSetType structuredType = (WorkloadSetType) DeprecatedWorkloadSetTypes.GoodToDeprecatedSetTypes.get(workloadSetType);
					if (presentWorkloadSets.containsKey(structuredType)) {
						Element workloadSetElement = (Element) presentWorkloadSets.get(structuredType);
                        Element nameElement = XmlUtil.getSingleChildElement(workloadSetElement, "name");
                        // The present element stays where it is; only the text of its name child
                        // is replaced.
                        nameElement.setTextContent(workloadSetType.getName());
						log.debug("XML Quirk: <{}> - <{}>", (object) workloadSetType.getName(), (object) workloadSetType.getName());
					}
				}
			}
		}
	}
}
