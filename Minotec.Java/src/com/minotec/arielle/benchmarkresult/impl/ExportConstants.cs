/*
 * Defines the fixed names used when exporting benchmark results: HTML template file names and the
 * data placeholder, XML element names, OpenCL device header text, and the support files an HTML
 * export carries. All values are constants except one immutable list, which the static constructor
 * builds once, on first use of the class.
 */
namespace com.minotec.arielle.benchmarkresult.impl {
    using System.Runtime.CompilerServices;
    using ikvm.@internal;
    using IKVM.Attributes;
    using java.lang;

    
    public sealed class ExportConstants : Object {
        internal const string HTML_TEMPLATE_DEFAULT = "index.html";
        
        /// <summary>
        /// Holds a %s format slot, so formatting it with "x" gives "index_x.html".
        /// </summary>
        internal const string HTML_TEMPLATE_DEFAULT_MULTI = "index_%s.html";
        
        internal const string HTML_JSON_PLACEHOLDER_STRING = "${jsonData}";

        /// <summary>
        /// Root element of result export xml.
        /// </summary>
        internal const string RESULT_EXPORT_XML_ROOT_ELEM = "benchmark";
        
        /// <summary>
        /// Results element of result export xml.
        /// </summary>
        internal const string RESULT_EXPORT_XML_RESULTS_ELEM = "results";
        
        /// <summary>
        /// Result elemnt of result export xml.
        /// </summary>
        internal const string RESULT_EXPORT_XML_RESULT_ELEM = "result";
        
        /// <summary>
        /// The leading space is part of the value, so any comparison or joining with it includes
        /// that space.
        /// </summary>
        internal const string OPENCL_11_HEADER = " OpenCL 1.1 Device";
        
        internal const string OPENCL_12_HEADER = " OpenCL 1.2 Device";

        /// <summary>
        /// Element used for benchmark error output
        /// </summary>
        public const string RESULT_ERROR_ELEM = "error_message";
        
        /// <summary>
        /// Set only in the static constructor, and the list cannot be changed afterwards.
        /// </summary>
        [Modifiers(Modifiers.Static | Modifiers.Final)]
        [Signature("Lcom/google/common/collect/ImmutableList<Ljava/lang/String;>;")]
        internal static com.google.common.collect.ImmutableList HTML_SUPPORT_FILE_PATHS;

        [LineNumberTable(8)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ExportConstants() { }
        
        [LineNumberTable(9)]
        static ExportConstants() {
            // Ten relative paths with forward slashes, grouped by folder.
            HTML_SUPPORT_FILE_PATHS = com.google.common.collect.ImmutableList.of((object) "css/orb.css", (object) "fonts/droid_sans.ttf", (object) "fonts/lato_black.ttf", (object) "images/favicon.ico", (object) "images/fm_logo.png", (object) "images/fm_logo.svg", (object) "images/PCMark8-logo-leaf.png", (object) "images/result_icons.png", (object) "js/main.js", (object) "js/plugins.js");
        }
    }
}
