using System.IO;
using com.minotec.fileformats;
using java.nio.file;

/// <summary>
/// SuitesPacker ARCHIVE FOLDER: writes the XML files of FOLDER into the archive ARCHIVE as "suites/NAME".
/// </summary>
internal static class Program
{
    private static void Main(string[] args)
    {
        DatFileUtils.Builder builder = DatFileUtils.builder(Paths.get(args[0]));
        foreach (string file in Directory.GetFiles(args[1], "*.xml"))
        {
            builder = builder.addFile(Paths.get(file), Paths.get("suites/" + System.IO.Path.GetFileName(file)));
        }
        builder.build();
    }
}
