/*
 * Returns suite definitions as XElement trees. One getter returns all suites together, and each
 * other getter returns a single OpenCL suite.
 */
using System.Xml.Linq;

namespace Minotec.BenchmarkUtility
{
    public interface IBaseXmlLoader
    {
        XElement GetAllSuites();

        XElement GetOpenCLPhotoEditingSuite();

        XElement GetOpenCLVideoChat2Suite();

        XElement GetOpenCLVideoChatSuite();

        XElement GetOpenCLVideoEditing4k1Suite();

        XElement GetOpenCLVideoEditing4k2Suite();

        XElement GetOpenCLVideoEditingSuite();

        XElement GetOpenCLVideoGroupChat2Suite();

        XElement GetOpenCLVideoGroupChatSuite();
    }
}
