// Written for the build: the two mapper fields of ExportServiceImpl are missing from the sources; its static
// constructor sets them (one for the HTML report's JSON, one for the XML/spreadsheet export).
namespace com.minotec.arielle.benchmarkresult.impl
{
	public partial class ExportServiceImpl
	{
		private static com.fasterxml.jackson.databind.ObjectMapper htmlJsonMapper;

		private static com.fasterxml.jackson.databind.ObjectMapper xmlJsonMapper;
	}
}
