/*
 * Converts lists of ConcreteSetting objects to and from two forms. One is a DOM "settings" element
 * with one "setting" child per item, each holding "name" and "value" plus an optional "unit"
 * attribute. The other is a flat JSON object of raw name to value. The XML reader starts at a
 * "benchmark" root, finds its "settings" child and builds an immutable list by passing each
 * "setting" element to deserializeSetting. The JSON pair is not symmetric: the writer drops units
 * and the "launch_binary" key, and the reader builds each setting from a SettingType lookup of its
 * key.
 */
using com.minotec.arielle.model;
using com.minotec.arielle.model.types;
using com.minotec.arielle.util;
using com.google.common.collect;

namespace com.minotec.arielle.serialization.xml.impl
{
    public class SettingsSerializer :
      java.lang.Object
    {
        private static readonly org.slf4j.Logger logger =
            org.slf4j.LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<SettingsSerializer>.Value);

        public SettingsSerializer() :
            base()
        {
        }

        /// <summary>
        /// Creates the elements through the given document but does not attach the returned
        /// element, so the caller must append it. Every list item must be a ConcreteSetting or the
        /// cast throws.
        /// </summary>
        public static org.w3c.dom.Element serializeSettings(org.w3c.dom.Document document, java.util.List settings)
        {
            var settingAsElement = document.createElement("settings");
            var settingsIterator = settings.iterator();
            while (settingsIterator.hasNext())
            {
                var setting = (com.minotec.arielle.model.ConcreteSetting) settingsIterator.next();
                var settingAsNode = document.createElement("setting");
                var name = document.createElement("name");
                name.setTextContent(setting.getType().getName());
                settingAsNode.appendChild(name);
                var value = document.createElement("value");
                value.setTextContent(setting.getStringValue());
                // An empty unit string means no unit, so the attribute is left out; getUnits must
                // not return null here or Length throws.
                if (setting.getUnits().Length > 0)
                {
                    value.setAttribute("unit", setting.getUnits());
                }

                settingAsNode.appendChild(value);
                settingAsElement.appendChild(settingAsNode);
            }

            return settingAsElement;
        }

        internal static com.google.common.collect.ImmutableList deserializeSettings(org.w3c.dom.Document document)
        {
            var benchmarkRoot = XmlUtil.getRootElement(document, "benchmark");
            var settingsNode = XmlUtil.findSingleChildElement(benchmarkRoot, "settings");
            return deserializeSettings(settingsNode);
        }

        internal static com.google.common.collect.ImmutableList deserializeSettings(org.w3c.dom.Element settingsNode)
        {
            com.google.common.collect.ImmutableList.Builder settings = com.google.common.collect.ImmutableList.builder();
            // A null settings element, such as a missing child, is treated as no settings and
            // gives an empty list rather than an error.
            if (settingsNode != null)
            {
                java.util.Iterator settingsIterator = com.minotec.arielle.util.XmlUtil.getElementChildren(settingsNode, "setting").iterator();
                while (settingsIterator.hasNext())
                {
                    var setting = (org.w3c.dom.Element) settingsIterator.next();
                    settings.add(deserializeSetting(setting));
                }
            }

            return settings.build();
        }

        /// <summary>
        /// Requires a non-empty "name" child and a "value" child; if either is missing,
        /// SerializationException is thrown and names the node. The name text is stored twice:
        /// resolved to a SettingType and kept verbatim as the raw name, which
        /// serializeSettingsToJson later uses as the JSON key.
        /// </summary>
        public static com.minotec.arielle.model.ConcreteSetting deserializeSetting(org.w3c.dom.Element settingNode)
        {
            com.minotec.arielle.model.ConcreteSetting setting = new com.minotec.arielle.model.ConcreteSetting();
            var nameNode = com.minotec.arielle.util.XmlUtil.findSingleChildElement(settingNode, "name");
            if (XmlUtil.elementIsNotEmpty(nameNode))
            {
                setting.setType(com.minotec.arielle.model.types.SettingType.get(nameNode.getTextContent()));

                setting.setRawName(nameNode.getTextContent());
            }
            else
            {
                throw new SerializationException(new java.lang.StringBuilder().append("Setting node does not have name ").append(settingNode).toString());
            }

            var valueNode = com.minotec.arielle.util.XmlUtil.findSingleChildElement(settingNode, "value");
            if (valueNode != null)
            {
                // An empty value element is accepted, unlike an empty name; the unit stays unset
                // when the attribute is absent.
                setting.setValue(valueNode.getTextContent());

                if (valueNode.hasAttribute("unit"))
                {
                    setting.setUnits(valueNode.getAttribute("unit"));
                }
            }
            else
            {
                throw new SerializationException(new java.lang.StringBuilder().append("Setting node does not have value node ").append(settingNode).toString());
            }

            return setting;
        }

        public static string serializeSettingsToJson(java.util.List settings)
        {
            var mapper = new com.fasterxml.jackson.databind.ObjectMapper();
            java.util.Map map = new java.util.HashMap();
            
            var settingsIterator = settings.iterator();
            while (settingsIterator.hasNext())
            {
                var setting = (ConcreteSetting) settingsIterator.next();
                // HashMap.put replaces, so with duplicate raw names the last setting in the list
                // wins.
                map.put(setting.getRawName(), setting.getValue());
            }
            
            // The "launch_binary" entry is removed from the output wherever it appeared in the
            // list.
            map.remove("launch_binary");

            try
            {
                return mapper.writeValueAsString(map);
            }
            catch (com.fasterxml.jackson.core.JsonProcessingException exception)
            {
                logger.error("Error during serializeSettingsToJson", exception);
                // On a Jackson failure the error is logged and an empty string is returned instead
                // of throwing; deserializeSettingsFromJson reads that as no settings.
                return "";
            }
        }

        public static java.util.List deserializeSettingsFromJson(string settingsJson)
        {
            java.util.List settings = new java.util.ArrayList();
            if (StringUtils.isEmptyOrNull(settingsJson))
            {
                return settings; // Return empty array
            }

            // A null result from JsonUtil also yields the empty list.
            var settingsMap = (java.util.Map)com.minotec.arielle.util.JsonUtil.deserialize(settingsJson, new SettingsJsonTypeReference());
            if (settingsMap == null)
            {
                return settings;
            }

            var settingsIterator = settingsMap.entrySet().iterator();
            while (settingsIterator.hasNext())
            {
                var mapEntry = (java.util.Map.Entry) settingsIterator.next();
                // Entries with a null key or value are logged and skipped rather than failing the
                // whole list; for example {"a":"1","b":null} gives one setting.
                if (mapEntry.getKey() != null && mapEntry.getValue() != null)
                {
                    settings.add(new com.minotec.arielle.model.ConcreteSetting(SettingType.get((string)mapEntry.getKey()), mapEntry.getValue()));
                }
                else
                {
                    logger.warn("Cannot deserialize setting entry: {}:{}", mapEntry.getKey(), mapEntry.getValue());
                }
            }

            return settings;
        }
    }
}
