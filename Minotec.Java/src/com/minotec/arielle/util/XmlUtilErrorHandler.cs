/*
 * SAX error handler that writes warnings, errors and fatal errors to XmlUtil's logger at trace
 * level. Warnings log only the message, and no callback throws an exception.
 */
using org.xml.sax;
namespace com.minotec.arielle.util
{
  internal sealed class XmlUtilErrorHandler : java.lang.Object, ErrorHandler
  {
    
    internal XmlUtilErrorHandler()
    {
    }
    
    public void warning(SAXParseException exception)
    {
      XmlUtil.GetLogger().trace("warning in sax: {}", exception.getMessage());
    }
    
    public void fatalError(SAXParseException exception)
    {
      XmlUtil.GetLogger().trace("Fatal error ", exception);
    }
    
    public void error(SAXParseException exception)
    {
      XmlUtil.GetLogger().trace("Exception ", exception);
    }
  }
}
