/*
 * ResultExporterDetailLevel is a set of bit flags that chooses what an export includes. Export
 * turns one result, or several results with a tag for each, into an XElement at that level.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Minotec.BenchmarkUtility
{
    public enum ResultExporterDetailLevel
    {
        
        None = 0,
        Scores = 1 << 0, 
        CompoundResults = 1 << 1,
        PrimaryResults = 1 << 2,
        SecondaryResults = 1 << 3,
        Log = 1 << 4,
        SystemInfo = 1 << 5,
        RepeatIndices = 1 << 6,
        BenchmarkInfo = 1 << 7,

        ScoresPrimaryResults = Scores | PrimaryResults,
        ScoresPrimarySecondaryResults = Scores | PrimaryResults | SecondaryResults,
        /// <summary>
        /// Seven flags summing to 253 (1+4+8+16+32+64+128), and CompoundResults (2) is not among
        /// them.
        /// </summary>
        All = Scores | PrimaryResults | SecondaryResults | Log | SystemInfo | RepeatIndices | BenchmarkInfo,
        /// <summary>
        /// Sums to 231 (1+2+4+32+64+128): it includes CompoundResults but leaves out
        /// SecondaryResults and Log.
        /// </summary>
        Default = Scores | CompoundResults | PrimaryResults | SystemInfo | RepeatIndices | BenchmarkInfo

    }

    public interface IResultExporter
	{
        
		/// <summary>
		/// XElement does not override Equals, so resultTags finds entries by reference and needs
		/// the same instances that appear in results.
		/// </summary>
		XElement Export(IEnumerable<XElement> results, Dictionary<XElement, String> resultTags, ResultExporterDetailLevel details);
		
		XElement Export(XElement result, ResultExporterDetailLevel details);

    }
}
