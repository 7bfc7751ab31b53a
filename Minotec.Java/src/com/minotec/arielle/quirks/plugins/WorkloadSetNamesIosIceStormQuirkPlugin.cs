/*
 * Rewrites workload set and workload names in a benchmark result DOM by putting "IceStorm" in
 * front of any name that begins with "Demo". handleQuirk acts only when the root element is
 * benchmark. It first passes the root to updateSets, which edits the name child of each set and of
 * each workload nested in it. It then passes application_info to updateSelectedWorkloads, which
 * edits the name attribute of each selected_workload. Each method returns how many names it
 * changed, and the summed count picks the debug message.
 */
using System;
using System.Collections.Generic;
using org.slf4j;
using java.lang;
using System.Runtime.CompilerServices;
using com.google.common.collect;
using com.minotec.arielle.util;
using IKVM.Attributes;

namespace com.minotec.arielle.quirks.plugins {
using Logger = org.slf4j.Logger;
using LoggerFactory = org.slf4j.LoggerFactory;
using Element = org.w3c.dom.Element;

using com.minotec.arielle.model.types;
using com.minotec.arielle.quirks.annotations;
using com.minotec.arielle.util;
using Document = org.w3c.dom.Document;
using Node = org.w3c.dom.Node;
using NodeList = org.w3c.dom.NodeList;


/// <summary>
/// Used for correcting old demo workload set names in Ice Storm results.
/// </summary>
[QuirkConfigAttribute(new[] { Product.__Enum.DM_ANDROID })]
	public class WorkloadSetNamesIosIceStormQuirkPlugin : AbstractQuirkPlugin {
	
		private static readonly Logger log = LoggerFactory.getLogger(typeof(WorkloadSetNamesIosIceStormQuirkPlugin));
	
		// Matching is ordinal and case-sensitive. Because the new prefix goes in front, a
		// rewritten name starts with IceStorm and no longer matches Demo, so running the quirk a
		// second time changes nothing more.
		private const string PREFIX_DEMO = "Demo";
		private const string PREFIX_ICESTORM = "IceStorm";
	
		private const string ATTRIBUTE_NAME = "name";
	
		// Returns the number of set and workload names changed, which is 0 when the root has no
		// sets child.
		private int updateSets(Element rootElement) {
			int i = 0;
	
			Element setsElement = XmlUtil.findSingleChildElement(rootElement, "sets");
			if (setsElement != null) {
				ImmutableList children = XmlUtil.getElementChildren(setsElement, "set");
				java.util.Iterator setIterator = ((java.util.List) children).iterator();
				while (setIterator.hasNext()) {
					Element workloadSetElement = (Element) setIterator.next();
				
					Element nameElement = XmlUtil.findSingleChildElement(workloadSetElement, ATTRIBUTE_NAME);
					// Update workload set name
					string content = nameElement.getTextContent();
					if (content.StartsWith(PREFIX_DEMO, StringComparison.Ordinal)) {
						// Example: a name of DemoA becomes IceStormDemoA, with the original text
						// kept whole after the new prefix.
						content = PREFIX_ICESTORM + content;
						nameElement.setTextContent(content);
						i++;
					}
	
					// Update workload names
					Element workloadsElement = XmlUtil.findSingleChildElement(workloadSetElement, "workloads");
					// A set without a workloads child still counts its own rename, and the outer
					// loop moves on to the next set.
					if (workloadsElement != null) {
						ImmutableList children2 = XmlUtil.getElementChildren(workloadsElement, "workload");
						java.util.Iterator workloadIterator = ((java.util.List) children2).iterator();
						while (workloadIterator.hasNext()) {
							Element workload = (Element) workloadIterator.next();
							Element nameElement2 = XmlUtil.findSingleChildElement(workload, ATTRIBUTE_NAME);
							// Update workload name
							string content2 = nameElement2.getTextContent();
							if (content2.StartsWith(PREFIX_DEMO, StringComparison.Ordinal)) {
								string result = PREFIX_ICESTORM + content2;
								nameElement2.setTextContent(result);
								i++;
							}
						}
					}
				}
			}
	
			return i;
		}
	
		// Applies the same rename rule as updateSets, but to the name attribute rather than a name
		// element, and returns the count of attributes changed.
		private int updateSelectedWorkloads(Element applicationInfoElement) {
			int i = 0;
	
			Element selectedWorkloadsElement = XmlUtil.findSingleChildElement(applicationInfoElement, "selected_workloads");
			if (selectedWorkloadsElement != null) {
				ImmutableList children = XmlUtil.getElementChildren(selectedWorkloadsElement, "selected_workload");
				java.util.Iterator iterator = ((java.util.List) children).iterator();
				while (iterator.hasNext()) {
					Element workloadSetElement = (Element) iterator.next();
					// Update workload set name
					string name = workloadSetElement.getAttribute(ATTRIBUTE_NAME);
					if (name.StartsWith(PREFIX_DEMO, StringComparison.Ordinal)) {
						name = PREFIX_ICESTORM + name;
						workloadSetElement.setAttribute(ATTRIBUTE_NAME, name);
						i++;
					}
				}
			}
			return i;
		}
	
	
		public override void handleQuirk(Document document, Product product) {
			
			// Documents whose root is not benchmark are left untouched, and the log reports them
			// as not a full result.
			if (!XmlUtil.isRootElement(document, "benchmark")) {
				log.debug("XML Quirk: <{}>, not full xml, set names quirk not required", (object) "sets");
				return;
			}
			
			log.debug("XML Quirk: <{}>", (object) "sets");
	
			Element rootElement = XmlUtil.getRootElement(document, "benchmark");
			// Running total across both sections, used only to choose between the two debug
			// messages.
			int i = 0;
			i += updateSets(rootElement);
			Element applicationInfoElement = XmlUtil.findSingleChildElement(rootElement, "application_info");
			if (applicationInfoElement != null) {
				i += updateSelectedWorkloads(applicationInfoElement);
			}
			if (i > 0) {
				log.debug("XML Quirk: <{}> updated <{}> names", (object) "sets", (object) Integer.valueOf(i));
			}
			else {
				log.debug("XML Quirk: <{}> - Did nothing", (object) "sets");
			}
		}
	}
}
