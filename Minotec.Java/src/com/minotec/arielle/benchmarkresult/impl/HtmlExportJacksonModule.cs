// Written for the build: HtmlExportJacksonModule is missing from the sources. It is the HTML report's Jackson
// module, the counterpart of XmlExportJacksonModule; which serializers or mix-ins it adds is not known from the
// code, so it adds none and the report's JSON is the export model as the common mapper writes it.
namespace com.minotec.arielle.benchmarkresult.impl
{
	internal sealed class HtmlExportJacksonModule : com.fasterxml.jackson.databind.module.SimpleModule
	{
		internal HtmlExportJacksonModule()
			: base("HtmlExportJacksonModule", com.fasterxml.jackson.core.Version.unknownVersion())
		{
		}
	}
}
