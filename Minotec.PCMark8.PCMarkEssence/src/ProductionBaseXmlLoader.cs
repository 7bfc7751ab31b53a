/*
 * Loads workload suite definitions as XML from named entries inside the suites.dat archive in the
 * data path. Each suite getter passes a fixed entry name to LoadXml. LoadXml reads the entry's
 * bytes, decodes them as UTF-8, strips leading byte-order-mark characters and parses the text. If
 * any step fails, the error goes to the shared error handler and the caller gets an empty
 * "benchmark" element instead of an exception.
 */
using System;
using System.Xml.Linq;
using Minotec.BenchmarkUtility;
using System.Text;

namespace Minotec.PCMark8.PCMarkEssence
{
  /// <summary>
  /// Creates XElement objects for workload information that is compatible with IBaseXmlLoader interface.
  /// </summary>
  public class ProductionBaseXmlLoader : IBaseXmlLoader
  {
    /// <summary>
    /// Decoding bytes with Encoding.UTF8.GetString keeps a leading byte-order mark as a character,
    /// which XElement.Parse would reject before the root element.
    /// </summary>
    private static readonly char[] m_Boms = { '\uFEFF', '\uFFFE' };

    public ProductionBaseXmlLoader()
    {
      
    }

    public XElement GetAllSuites()
    {
      return LoadXml("suites\\all_sets.xml");
    }

    #region GetSuite functions

    public XElement GetOpenCLVideoChatSuite()
    {
      return LoadXml("suites\\opencl_test_videochat.xml");
    }

    public XElement GetOpenCLVideoGroupChatSuite()
    {
      return LoadXml("suites\\opencl_test_videogroupchat.xml");
    }

    public XElement GetOpenCLVideoChat2Suite()
    {
      return LoadXml("suites\\opencl_test_videochat2.xml");
    }

    public XElement GetOpenCLVideoGroupChat2Suite()
    {
      return LoadXml("suites\\opencl_test_videogroupchat2.xml");
    }

    public XElement GetOpenCLVideoEditingSuite()
    {
      return LoadXml("suites\\opencl_test_videoediting.xml");
    }

    public XElement GetOpenCLVideoEditing4k1Suite()
    {
      return LoadXml("suites\\opencl_test_videoediting4k1.xml");
    }

    public XElement GetOpenCLVideoEditing4k2Suite()
    {
      return LoadXml("suites\\opencl_test_videoediting4k2.xml");
    }

    public XElement GetOpenCLPhotoEditingSuite()
    {
      return LoadXml("suites\\opencl_test_photoediting.xml");
    }

    #endregion

    public XElement LoadXml(string filename)
    {
      // This is the fallback result, an empty element with no children, returned when loading or
      // parsing fails.
      var rootElement = new XElement("benchmark");

      try
      {
        // A new reader is created and the archive is added on every call, so nothing is shared
        // between loads.
        var archiveReader = BenchmarkUtilityFactory.Instance.CreateArchiveReader();
        archiveReader.AddArchiveFile(PathManager.GetDataPath("suites.dat"));
        byte[] buff = archiveReader.ReadFileBytes(filename);
        string xmlString = Encoding.UTF8.GetString(buff).TrimStart(m_Boms);
        rootElement = XElement.Parse(xmlString);
        return rootElement;
      }
      catch (Exception exc)
      {
        // The error is reported and swallowed here, so callers must handle the empty fallback
        // element.
        SimpleErrorHandler.Instance.Handle(
            new WorkloadError(this, MessageCodeEnum.UnknownGenericError, "Loading Base XML failed.", exc));
      }

      return rootElement;
    }
  }
}
