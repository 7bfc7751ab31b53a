/*
 * Subclasses Jackson's TypeReference with just an empty constructor and nothing else.
 */
using com.fasterxml.jackson.core.type;

namespace com.minotec.arielle.serialization.xml.impl
{
    internal sealed class SettingsJsonTypeReference : TypeReference
    {
        internal SettingsJsonTypeReference()
        {
        }
    }
}
