// Written for the build: ResultFormatterProvider is missing from the sources. TestDb only stores and hands
// out an injected provider of localized result formatters; no member of it is called.
namespace com.minotec.arielle.model.testdb
{
	public interface ResultFormatterProvider
	{
	}
}
