/*
 * Produces byte arrays from a SourceFileInfo and from a file path. readFileInfo buffers whatever
 * writeData emits for the info in memory. createEntryPath joins the path's name elements with
 * forward slashes and encodes the result.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.minotec.fileformats
{
    public partial class DatFileUtils : global::java.lang.Object
    {
        [global::IKVM.Attributes.InnerClassAttribute(null, (global::IKVM.Attributes.Modifiers)9)]
        [global::IKVM.Attributes.SourceFileAttribute("DatFileUtils.java")]
        public partial class Builder : global::java.lang.Object
        {
            /// <summary>
            /// Collects writeData's output in an in-memory stream and returns it as a new array,
            /// whose length is whatever writeData wrote, possibly zero.
            /// </summary>
            [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { (byte)161, (byte)34, (byte)102, (byte)104 })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            private byte[] readFileInfo(global::com.minotec.fileformats.DatFileUtils.SourceFileInfo @info)
            {
                global::java.io.ByteArrayOutputStream @byteArrayOutputStream = new global::java.io.ByteArrayOutputStream();
                writeData(@info, @byteArrayOutputStream);
                return byteArrayOutputStream.toByteArray();
            }

            /// <summary>
            /// Uses '/' between elements whatever the platform separator is, so a path a\b\c on
            /// Windows yields "a/b/c". The root is not among the iterated elements, so /x/y yields
            /// "x/y".
            /// </summary>
            [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { (byte)161, (byte)16, (byte)135, (byte)104, (byte)176, (byte)102, (byte)119, (byte)104, (byte)105, (byte)217 })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            private byte[] createEntryPath(global::java.nio.file.Path @path)
            {
                global::java.util.Iterator @iterator = ((global::java.lang.Iterable)@path).iterator();
                // A bare root such as / has no name elements and is rejected here.
                if (!@iterator.hasNext())
                {
                    throw new global::java.lang.RuntimeException("empty path");
                }
                global::java.lang.StringBuilder @stringBuilder = new global::java.lang.StringBuilder();
                // The first element goes in without a leading separator, so the result never
                // begins with '/'.
                @stringBuilder.append(((global::java.nio.file.Path)@iterator.next()).toString());
                while (true)
                {
                    if (!@iterator.hasNext())
                    {
                        break;
                    }
                    @stringBuilder.append('/');
                    @stringBuilder.append(((global::java.nio.file.Path)@iterator.next()).toString());
                }
                // The joined name is encoded with Charsets.UTF_8 before it is returned.
                return global::java.lang.String.instancehelper_getBytes(@stringBuilder.toString(), global::com.google.common.@base.Charsets.UTF_8);
            }
        }
    }
}
