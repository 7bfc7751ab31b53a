/*
 * Opens a FileInputStream on the source file this entry describes. If the open fails with an
 * IOException, that exception is rethrown as an unchecked RuntimeException.
 */
#pragma warning disable 109, 1591, 108, 162

using System;
using java.io;

namespace com.minotec.fileformats
{
    public partial class DatFileUtils : global::java.lang.Object
    {
        internal sealed partial class SourceFileInfo : FileInfo
        {
            public override InputStream getInputStream()
            {
                try {
                    return new FileInputStream(this.sourceFile.toFile());
                }
                catch (java.io.IOException ex) {
                    // The message pairs the path as stored with its absolute form, so a relative
                    // path can be traced to the place it was resolved against. Locale.ROOT keeps
                    // the formatting independent of the machine's locale.
                    string text = java.lang.String.format(java.util.Locale.ROOT, "%s -> %s", new object[] {this.sourceFile.toString(), this.sourceFile.toFile().getAbsolutePath()});
                    throw new java.lang.RuntimeException(text, ex);
                }
            }
            
            internal SourceFileInfo(DatFileUtilsHelpers helpers)
                : this()
            {
            }
            
            private SourceFileInfo()
                : base()
            {
            }
        }
    }
}
