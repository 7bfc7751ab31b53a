/*
 * Holds the string constants for folder names and URL schemes: "https" goes with manifests and
 * "http" with chunks. Because these are C# const fields, their values are copied into any code
 * that uses them, so a change takes effect there only once that code is rebuilt.
 */
namespace com.minotec.chops.constants
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Diagnostics.Contracts;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.Serialization;
    using global::System.Threading;
    using global::IKVM.Attributes;
    using global::IKVM.Runtime;
    using global::java.lang;
    
    
    public class S3Constants : global::java.lang.Object {
        
        public const string DLC_MANIFESTS_FOLDER = "dlcmanifests";
        
        public const string MANIFESTS_FOLDER = "manifests";
        
        public const string CHUNKS_FOLDER = "chunks";
        
        /// <summary>
        /// The two schemes differ, so a URL built from MANIFESTS_PROTOCOL and one built from
        /// CHUNKS_PROTOCOL do not share a scheme.
        /// </summary>
        public const string MANIFESTS_PROTOCOL = "https";
        
        public const string CHUNKS_PROTOCOL = "http";

        [global::IKVM.Attributes.LineNumberTableAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public S3Constants() {
        }
    }
}
