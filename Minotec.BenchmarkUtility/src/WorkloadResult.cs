/*
 * Holds one measured value with an optional quantity name and unit. Each constructor fills any
 * string it is not given with an empty string. The XML form reads the "quantity" and "unit"
 * attributes and parses the element text through ResultValueConversion.ParseToDouble.
 */
#region Using Directives

using System;
using System.Xml.Linq;

#endregion

namespace Minotec.BenchmarkUtility
{
    public struct WorkloadResult
    {
        #region Public Constructor

        public WorkloadResult(String quantity, String unit, double value)
        {
            Quantity = quantity;
            Unit = unit;
            Value = value;
        }

        public WorkloadResult(String unit, double value)
        {
            Quantity = String.Empty;
            Unit = unit;
            Value = value;
        }

        public WorkloadResult(double value)
        {
            Quantity = String.Empty;
            Unit = String.Empty;
            Value = value;
        }

        public WorkloadResult(XElement xmlEntry)
        {
            // A missing attribute yields an empty string rather than null, matching the other
            // constructors.
            Quantity = xmlEntry.Attribute("quantity") != null ? xmlEntry.Attribute("quantity").Value : String.Empty;
            Unit = xmlEntry.Attribute("unit") != null ? xmlEntry.Attribute("unit").Value : String.Empty;
            // The element's text content is parsed, with 0.0 passed to ParseToDouble as its second
            // argument.
            Value = ResultValueConversion.ParseToDouble(xmlEntry.Value, 0.0);
        }

        #endregion

        #region Public Members

        /// <summary>
        /// As public fields on a struct these are copied with every assignment, and
        /// default(WorkloadResult) leaves Quantity and Unit null rather than empty.
        /// </summary>
        public string Quantity;
        public string Unit;
        public double Value;

        #endregion
    }
}
