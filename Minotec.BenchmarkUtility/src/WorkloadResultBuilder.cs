using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Linq;

namespace Minotec.BenchmarkUtility
{
	/// <summary>
	/// Container for workload performance metrics.
	///
	/// Results of a Workload must be given to a WorkloadResultBuilder object:
	///  - AddQuantity(), to register a performance quantity (optional),
	///  - AddPrimaryResult(), to provide the score for this Workload,
	///  - AddSecondaryResultValue(), to provide additional scores for this Workload (optional),
	///  - Log(), to log values for a performance quantity (optional).
	/// 
	/// Results will be stored in a XElement accessible by IWorkload.Results.
	/// </summary>
	[SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed")]
	internal class WorkloadResultBuilder : IWorkloadResultBuilder
	{
		#region Fields

		/// <summary>
		/// The <c>workload_result</c> element to populate.
		/// </summary>
		private XElement results;

		private bool verboseLog;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the Minotec.BenchmarkUtility.WorkloadResultBuilder class.
		/// </summary>
		internal WorkloadResultBuilder()
		{
		}
		#endregion

		#region Properties

		public bool VerboseLog
		{
			get
			{
				return verboseLog;
			}

			set
			{
				verboseLog = value;
			}
		}

		#endregion

		#region Methods Overview

		public void AddChecksum(string checksum)
		{
			var element = new XElement("checksum");
			element.Value = checksum;
			Add(element);
		}

		/// <summary>
		/// Registers a primary result to the Workload.
		/// </summary>
		/// <param name="unit">Performance metric unit.</param>
		/// <param name="value">Performance metric value.</param>
		public void AddPrimaryResult(string unit, double value)
		{
			AddPrimaryResult(null, unit, value);
		}

		/// <summary>
		/// Registers a new primary result to the workload, unless one is already present.
		/// </summary>
		/// <param name="quantity">Short name of the registered quantity for this performance result.</param>
		/// <param name="unit">Performance metric unit.</param>
		/// <param name="value">Performance metric value. Will be formatted into a FORMATTED_DECIMAL.</param>
		public void AddPrimaryResult(string quantity, string unit, double value)
		{
			XElement element = BuildPrimaryResultElement(quantity, unit, ResultValueConversion.FormatStandardResult(value));

			Add(element);
		}

		/// <summary>
		/// Registers a primary result to the Workload.
		/// </summary>
		/// <param name="unit">Performance metric unit.</param>
		/// <param name="value">Performance metric value.</param>
		public void AddPrimaryResult(string unit, long value)
		{
			AddPrimaryResult(null, unit, value);
		}

		/// <summary>
		/// Registers a new primary result to the workload, unless one is already present.
		/// </summary>
		/// <param name="quantity">Short name of the registered quantity for this performance result.</param>
		/// <param name="unit">Performance metric unit.</param>
		/// <param name="value">Performance metric value. Will be formatted into a FORMATTED_DECIMAL.</param>
		public void AddPrimaryResult(string quantity, string unit, long value)
		{
			XElement element = BuildPrimaryResultElement(quantity, unit, ResultValueConversion.FormatStandardResult(value));

			Add(element);
		}

		/// <summary>
		/// Registers a new performance quantity to the Workload.
		/// The registered quantity can be used later on, during the Workload step process using the Log() method.
		/// </summary>
		/// <param name="shortName">Unique identifier for accessing the performance quantity.</param>
		/// <param name="description">Descriptive name for the performance quantity.</param>
		public void AddQuantity(string shortName, string description)
		{
			XElement element = BuildQuantityElement(shortName, description);
			AddQuantity(element);
		}

		/// <summary>
		/// Registers a new secondary performance to the Workload.
		/// </summary>
		/// <param name="quantity">Id attribute of a &lt;quantity&gt; element registered in the &lt;quantitites&gt; element.</param>
		/// <param name="unit">Performance metric unit.</param>
		/// <param name="value">Performance metric value. This will be normalized into a FORMATTED_DECIMAL by the framework.</param>
		public void AddSecondaryResultValue(string quantity, string unit, double value)
		{
			AddSecondaryResultValue(quantity, unit, value, null, null);
		}

		/// <summary>
		/// Registers a new secondary performance to the Workload.
		/// </summary>
		/// <param name="quantity">Id attribute of a &lt;quantity&gt; element registered in the &lt;quantitites&gt; element.</param>
		/// <param name="unit">Performance metric unit.</param>
		/// <param name="value">Performance metric value.</param>
		/// <param name="startDateTime">Secondary performance series start timestamp, written in round-trip format.</param>
		/// <param name="stopDateTime">Secondary performance series end timestamp, written in round-trip format.</param>
		public void AddSecondaryResultValue(string quantity, string unit, double value, DateTime? startDateTime = null, DateTime? stopDateTime = null)
		{
			// build the xml element
			XElement element = BuildSecondaryResultValueElement(quantity, unit, ResultValueConversion.FormatStandardResult(value), startDateTime, stopDateTime);

			// save it
			AddSecondaryResult(element);
		}

		/// <summary>
		/// Registers a new secondary performance to the Workload.
		/// </summary>
		/// <param name="quantity">Id attribute of a &lt;quantity&gt; element registered in the &lt;quantitites&gt; element.</param>
		/// <param name="unit">Performance metric unit.</param>
		/// <param name="value">Performance metric value. This will be normalized into a FORMATTED_DECIMAL by the framework.</param>
		public void AddSecondaryResultValue(string quantity, string unit, long value)
		{
			AddSecondaryResultValue(quantity, unit, value, null, null);
		}

		/// <summary>
		/// Registers a new secondary performance to the Workload.
		/// </summary>
		/// <param name="quantity">Id attribute of a &lt;quantity&gt; element registered in the &lt;quantitites&gt; element.</param>
		/// <param name="unit">Performance metric unit.</param>
		/// <param name="value">Performance metric value.</param>
		/// <param name="startDateTime">Secondary performance series start timestamp, written in round-trip format.</param>
		/// <param name="stopDateTime">Secondary performance series end timestamp, written in round-trip format.</param>
		public void AddSecondaryResultValue(string quantity, string unit, long value, DateTime? startDateTime = null, DateTime? stopDateTime = null)
		{
			// build the xml element
			XElement element = BuildSecondaryResultValueElement(quantity, unit, ResultValueConversion.FormatStandardResult(value), startDateTime, stopDateTime);

			// save it
			AddSecondaryResult(element);
		}

		#endregion

		#region Methods

		public void AddWorkloadOutput(string name, string value)
		{
			XElement element = BuildWorkloadOutputElement(name, value);
			AddWorkloadOutput(element);
		}

		/// <summary>
		/// Clears the results.
		/// </summary>
		public void Clear()
		{
			// After Clear the next Add call starts a fresh "workload_result" element, but
			// GetXMLString throws until one exists.
			results = null;
		}

		public XElement GetResults()
		{
			return results;
		}

		/// <summary>
		/// Gets the XML string of the current results.
		/// </summary>
		public string GetXMLString()
		{
			// Throws when nothing has been added yet, because results is still null.
			return results.ToString();
		}

		/// <summary>
		/// Logs a value for a quantity at a given time. Verbose data is only logged when verbose logging is on.
		/// 
		/// This data will be available with a call to IWorkload::Results.
		/// </summary>
		/// <param name="verbose">This data is specified as verbose.</param>
		/// <param name="quantity">Id attribute of a &lt;quantity&gt; element registered in the &lt;quantitites&gt; element.</param>
		/// <param name="unit">Performance metric unit.</param>
		/// <param name="time">Time in msec.</param>
		/// <param name="value">Performance metric value. This will be normalized into a string value by the framework.</param>
		public void Log(bool verbose, string quantity, string unit, long time, object value)
		{
			// Non-verbose entries are always logged, and verbose entries only when VerboseLog is
			// on.
			if (!verbose || (verbose && verboseLog))
			{

				// Doubles use the standard result format and any other value uses ToString. A null
				// value throws here.
				var stringValue = value is double ? ResultValueConversion.FormatStandardResult((double)value) : value.ToString();

				// build the xml element
				XElement element = BuildLogEntryElement(time, quantity, unit, stringValue);

				// save it
				AddLogEntry(element);
			}
		}

		/// <summary>
		/// Logs a value for a quantity at a given time.
		///
		/// This data will be available with a call to IWorkload::Results.
		/// </summary>
		/// <param name="quantity">Id attribute of a &lt;quantity&gt; element registered in the &lt;quantitites&gt; element.</param>
		/// <param name="unit">Performance metric unit.</param>
		/// <param name="time">Time in msec.</param>
		/// <param name="value">Performance metric value. This will be normalized into a string by the framework.</param>
		public void Log(string quantity, string unit, long time, object value)
		{
			Log(false, quantity, unit, time, value);
		}

		/// <summary>
		/// Logs a value for a performance quantity at a given time (workload's local relative time), unspecified.
		/// </summary>
		/// <param name="unit">Performance metric unit.</param>
		/// <param name="time">Time in msec.</param>
		/// <param name="value">Performance metric value. This will be normalized into a FORMATTED_DECIMAL by the framework.</param>
		public void Log(string unit, long time, object value)
		{
			Log(false, null, unit, time, value);
		}

		/// <summary>
		/// Logs a value for a performance quantity at a given time (workload's local relative time), unspecified.
		/// </summary>
		/// <param name="time">Time in msec.</param>
		/// <param name="value">Performance metric value. This will be normalized into a string by the framework.</param>
		public void Log(long time, object value)
		{
			Log(false, null, null, time, value);
		}

		/// <summary>
		/// Logs a value for a performance quantity, unspecified.
		/// </summary>
		/// <param name="value">Performance metric value. This will be normalized into a string by the framework.</param>
		public void Log(object value)
		{
			// Time 0 stands for an untimed entry, and the "t" attribute is still written.
			Log(false, null, null, 0, value);
		}

		/// <summary>
		/// Add an entry to the log at a given time.
		/// </summary>
		public void Log(long time, string message)
		{
			// A string message is logged through the object overload, so the text becomes the
			// entry value with no quantity or unit.
			Log(null, null, time, message);
		}

		/// <summary>
		/// Logs a verbose value for a quantity at a given time.
		///
		/// This data will be available with a call to IWorkload::Results.
		/// </summary>
		/// <param name="unit">Performance metric unit.</param>
		/// <param name="time">Time in msec.</param>
		/// <param name="value">Performance metric value. This will be normalized into a FORMATTED_DECIMAL by the framework.</param>
		public void LogVerbose(string unit, long time, object value)
		{
			Log(true, null, unit, time, value);
		}

		/// <summary>
		/// Logs a verbose value for a quantity at a given time.
		///
		/// This data will be available with a call to IWorkload::Results.
		/// </summary>
		/// <param name="quantity">Id attribute of a &lt;quantity&gt; element registered in the &lt;quantitites&gt; element.</param>
		/// <param name="unit">Performance metric unit.</param>
		/// <param name="time">Time in msec.</param>
		/// <param name="value">Performance metric value. This will be normalized into a string value by the framework.</param>
		public void LogVerbose(string quantity, string unit, long time, object value)
		{
			Log(true, quantity, unit, time, value);
		}

		/// <summary>
		/// Logs a verbose value for a performance quantity at a given time (workload's local relative time), unspecified.
		/// </summary>
		/// <param name="time">Time in msec.</param>
		/// <param name="value">Performance metric value. This will be normalized into a string by the framework.</param>
		public void LogVerbose(long time, object value)
		{
			Log(true, null, null, time, value);
		}

		/// <summary>
		/// Logs a verbose value for a performance quantity, unspecified.
		/// </summary>
		/// <param name="value">Performance metric value. This will be normalized into a string by the framework.</param>
		public void LogVerbose(object value)
		{
			Log(true, null, null, 0, value);
		}

		/// <summary>
		/// Sets the results.
		/// </summary>
		/// <param name="results">
		/// The results.
		/// </param>
		public void SetResults(XElement results)
		{
			// Replaces the whole tree. Later Add calls work on the element passed in.
			this.results = results;
		}

		#endregion

		#region Other Private Methods

		private void Add(XElement element)
		{
			if (results == null)
			{
				results = new XElement("workload_result");
			}
			// Only the first element with each name is kept, so a second primary result or
			// checksum is silently dropped.
			if (results.Element(element.Name) == null)
			{
				results.Add(element);
			}
		}

		private void AddLogEntry(XElement checkpoint)
		{
			if (results == null)
			{
				results = new XElement("workload_result");
			}
			// Creates the "log" container on first use. All entries go into it in the order they
			// are logged.
			XElement log = results.Element("log");
			if (log == null)
			{
				log = new XElement("log");
				results.Add(log);
			}
			log.Add(checkpoint);
		}

		private void AddQuantity(XElement quantity)
		{
			if (results == null)
			{
				results = new XElement("workload_result");
			}
			// Quantities are not checked for duplicate ids; each call adds another element.
			XElement quantities = results.Element("quantities");
			if (quantities == null)
			{
				quantities = new XElement("quantities");
				results.Add(quantities);
			}
			quantities.Add(quantity);
		}

		private void AddSecondaryResult(XElement subresult)
		{
			if (results == null)
			{
				results = new XElement("workload_result");
			}
			XElement subresults = results.Element("secondary_results");
			if (subresults == null)
			{
				subresults = new XElement("secondary_results");
				results.Add(subresults);
			}
			subresults.Add(subresult);
		}

		private void AddWorkloadOutput(XElement workloadOutput)
		{
			if (results == null)
			{
				results = new XElement("workload_result");
			}
			var outputs = results.Element("outputs");
			if (outputs == null)
			{
				outputs = new XElement("outputs");
				results.Add(outputs);
			}
			outputs.Add(workloadOutput);
		}

		private XElement BuildLogEntryElement(long time, string quantity, string unit, string value)
		{
			XElement entry = new XElement("entry");
			entry.Value = value;
			// The time attribute is always written, while quantity and unit are left out when they
			// are null or empty.
			entry.Add(new XAttribute("t", time));
			if (!string.IsNullOrEmpty(quantity))
			{
				entry.Add(new XAttribute("q", quantity));
			}
			if (!string.IsNullOrEmpty(unit))
			{
				entry.Add(new XAttribute("u", unit));
			}
			return entry;
		}

		private XElement BuildPrimaryResultElement(string quantity, string unit, string value)
		{
			XElement res = new XElement("primary_result");
			if (!string.IsNullOrEmpty(quantity))
			{
				res.Add(new XAttribute("quantity", quantity));
			}
			if (!string.IsNullOrEmpty(unit))
			{
				res.Add(new XAttribute("unit", unit));
			}
			// Setting Value after the attributes replaces only the child content, so the
			// attributes stay.
			res.Value = value;
			return res;
		}

		private XElement BuildQuantityElement(string shortName, string description)
		{
			XElement quantity = new XElement("quantity");
			quantity.Value = description;
			quantity.Add(new XAttribute("id", shortName));
			return quantity;
		}

		private XElement BuildSecondaryResultValueElement(string quantity, string unit, string value, DateTime? startDateTime = null, DateTime? stopDateTime = null)
		{
			XElement element = new XElement("secondary_result");
			if (!string.IsNullOrEmpty(quantity))
			{
				element.Add(new XAttribute("quantity", quantity));
			}
			if (!string.IsNullOrEmpty(unit))
			{
				element.Add(new XAttribute("unit", unit));
			}
			if (startDateTime != null)
			{
				// The "o" format keeps DateTime.Kind, so local, UTC and unspecified times
				// round-trip differently.
				element.Add(new XAttribute("start", startDateTime.Value.ToString("o")));
			}
			if (stopDateTime != null)
			{
				element.Add(new XAttribute("stop", stopDateTime.Value.ToString("o")));
			}
			element.Value = value;
			return element;
		}

		private XElement BuildWorkloadOutputElement(string name, string value)
		{
			var element = new XElement("output");
			// If either argument is null, the result is an empty "output" element that is still
			// added.
			if (name != null && value != null)
			{
				// Server expects "off" value instead of "-1.-1", because theoretically "-1.-1" might be a
				// legal value for some other system setting.
				if (name == "opencl_device" && value == "-1.-1")
				{
					value = "off";
				}

				var nameElement = new XElement("name");
				nameElement.Value = name;

				var valueElement = new XElement("value");
				valueElement.Value = value;

				element.Add(nameElement);
				element.Add(valueElement);
			}
			return element;
		}
		#endregion
	}
}
