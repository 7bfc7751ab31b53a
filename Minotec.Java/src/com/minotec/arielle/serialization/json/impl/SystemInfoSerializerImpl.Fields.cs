// Written for the build: the field that SystemInfoSerializerImpl's constructor sets and its methods read is
// missing from the sources.
using com.fasterxml.jackson.databind;
using IKVM.Attributes;

namespace com.minotec.arielle.serialization.json.impl
{
	public partial class SystemInfoSerializerImpl
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ObjectMapper objectMapper;
	}
}
