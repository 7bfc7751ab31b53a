/*
 * Reads and writes OpenCL device lists, with each device's named integer scores, as DOM elements.
 * deserializeOpenCLDeviceInfo looks for an "opencl_device_info" element with optional
 * "opencl_11_devices" and "opencl_12_devices" children, and parses each "device" entry through
 * deserializeOpenCLDevice into the matching collection. serializeOpenCLDevices writes a single
 * list under a caller-chosen element name, so writing both lists takes two calls. Each device
 * element holds id and name children and, only when scores exist, a "scores" element.
 */
using System.Runtime.CompilerServices;
using com.minotec.arielle.model;
using com.minotec.arielle.util;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.util;
using org.w3c.dom;

namespace com.minotec.arielle.serialization.xml.impl
{
    public class OpenClDeviceSerializer : java.lang.Object
    {
        /// <summary>
        /// With no "opencl_device_info" element, an empty OpenCLDeviceInfo is returned; a missing
        /// version list leaves that collection as constructed. Devices are added in document order.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            9, 134, 140, 102, 140, 99, 140, 127,
            0, 109, 162, 141, 100, 142, 127, 1,
            109, 194
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static OpenCLDeviceInfo deserializeOpenCLDeviceInfo(Element parent)
        {
            var result = new OpenCLDeviceInfo();
            Element element = XmlUtil.findSingleChildElement(parent, "opencl_device_info");
            if (!ReferenceEquals(element, null))
            {
                Element element2 = XmlUtil.findSingleChildElement(element, "opencl_11_devices");
                if (!ReferenceEquals(element2, null))
                {
                    var elementChildren = XmlUtil.getElementChildren(element2, "device");
                    Iterator enumerator = ((List)elementChildren).iterator();
                    while (true)
                    {
                        if (!enumerator.hasNext())
                        {
                            break;
                        }
                        Element elem = (Element)enumerator.next();
                        result.addOpenCL11Device(deserializeOpenCLDevice(elem));
                    }
                }
                Element element3 = XmlUtil.findSingleChildElement(element, "opencl_12_devices");
                if (!ReferenceEquals(element3, null))
                {
                    var elementChildren2 = XmlUtil.getElementChildren(element3, "device");
                    Iterator enumerator2 = ((List)elementChildren2).iterator();
                    while (true)
                    {
                        if (!enumerator2.hasNext())
                        {
                            break;
                        }
                        Element elem2 = (Element)enumerator2.next();
                        result.addOpenCL12Device(deserializeOpenCLDevice(elem2));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// An empty list yields an empty element named after the name argument. The element is
        /// returned unattached, so the caller must append it. Devices are appended in list order.
        /// </summary>
        [Signature("(Lorg/w3c/dom/Document;Ljava/util/List<Lcom/minotec/arielle/model/OpenCLDevice;>;Ljava/lang/String;)Lorg/w3c/dom/Element;")]
        [LineNumberTable(new byte[]
        {
            40, 136, 126, 108, 141, 109, 109, 109,
            136, 113, 109, 127, 5, 141, 115, 159,
            8, 106, 101, 137, 133
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Element serializeOpenCLDevices(Document doc, List list, string name)
        {
            Element element = doc.createElement(name);
            Iterator enumerator = list.iterator();
            while (enumerator.hasNext())
            {
                OpenCLDevice openCLDevice = (OpenCLDevice)enumerator.next();
                Element element2 = doc.createElement("device");
                Element element3 = doc.createElement("id");
                ((Node)element3).setTextContent(openCLDevice.getId());
                Element element4 = doc.createElement("name");
                ((Node)element4).setTextContent(openCLDevice.getName());
                ((Node)element2).appendChild(element3);
                ((Node)element2).appendChild(element4);
                ((Node)element).appendChild(element2);
                // "scores" is written only when a device has at least one score, so a device
                // without scores has just id and name.
                if (openCLDevice.getScores().size() > 0)
                {
                    Element element5 = doc.createElement("scores");
                    Iterator enumerator2 = openCLDevice.getScores().iterator();
                    while (enumerator2.hasNext())
                    {
                        OpenCLDeviceScore openCLDeviceScore = (OpenCLDeviceScore)enumerator2.next();
                        Element element6 = doc.createElement("score");
                        element6.setAttribute("name", openCLDeviceScore.getName());
                        ((Node)element6).setTextContent(new StringBuilder().append("").append(openCLDeviceScore.getScore()).ToString());
                        ((Node)element5).appendChild(element6);
                    }
                    ((Node)element2).appendChild(element5);
                }
            }
            return element;
        }

        /// <summary>
        /// Reads id and name text and then every "score" child of "scores", which is the layout
        /// serializeOpenCLDevices writes. Scores are added in document order.
        /// </summary>
        [LineNumberTable(new byte[]
        {
            159, 173, 134, 108, 140, 108, 140, 108,
            141, 127, 1, 135, 115, 147, 104, 130
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static OpenCLDevice deserializeOpenCLDevice(Element device)
        {
            var result = new OpenCLDevice();
            Element element = XmlUtil.findSingleChildElement(device, "id");
            Element element2 = XmlUtil.findSingleChildElement(device, "name");
            result.setId(((Node)element).getTextContent());
            result.setName(((Node)element2).getTextContent());
            Element element3 = XmlUtil.findSingleChildElement(device, "scores");
            var elementChildren = XmlUtil.getElementChildren(element3, "score");
            Iterator enumerator = ((List)elementChildren).iterator();
            while (enumerator.hasNext())
            {
                Element element4 = (Element)enumerator.next();
                OpenCLDeviceScore openCLDeviceScore = new OpenCLDeviceScore();
                openCLDeviceScore.setName(((Element)element4).getAttribute("name"));
                // Integer.parseInt turns "42" into 42; text that is not a valid int throws
                // NumberFormatException and aborts the whole device.
                openCLDeviceScore.setScore(Integer.parseInt(((Node)element4).getTextContent()));
                result.addScore(openCLDeviceScore);
            }
            return result;
        }

        [LineNumberTable(24)]
        public OpenClDeviceSerializer()
        {
        }
    }
}
