/*
 * Builds and reads back one in-memory XML tree of benchmark results, held in a single root field
 * that every method shares. Writes go to two areas under the root: "sets", where each set/workload
 * pair holds its compound_result, and "results", where named scores are appended with their value,
 * residual and set names. Workload queries first match set elements by set name, then workload
 * elements by workload name, and read primary_result, compound_result, secondary_result, battery
 * and timing elements beneath them. The tree can also be supplied whole through SetBenchmarkXml,
 * and the public AddResult overloads and QueryResult need the root to exist before they are
 * called.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Minotec.BenchmarkUtility
{
	internal class ResultBuilder : IResultBuilder
	{
		/// <summary>
		/// Root "benchmark" element; null until SetBenchmarkXml or AddCompoundWorkloadResult
		/// creates it, and each query returns an empty or default answer while it is null, except
		/// QueryResult.
		/// </summary>
		private XElement benchmarkXml;

		public ResultBuilder()
		{
		}

		/// <summary>
		/// Creates the root and its "sets" container on demand, finds the workload's element or
		/// adds a new one, and leaves exactly one compound_result under it.
		/// </summary>
		public void AddCompoundWorkloadResult(WorkloadKey workload, double value, double? residual)
		{
			if (this.benchmarkXml == null)
			{
				this.benchmarkXml = new XElement("benchmark");
			}
			if (this.benchmarkXml.Element("sets") == null)
			{
				this.benchmarkXml.Add(new XElement("sets"));
			}
			IEnumerable<XElement> sets = from s in this.benchmarkXml.Element("sets").Elements("set")
			where s.Element("name").Value == workload.WorkloadSetType.Name
			select s;
			IEnumerable<XElement> workloads = from w in sets.Descendants("workload")
			where w.Element("name").Value == workload.WorkloadType.Name
			select w;
			// Takes the first matching workload in document order when several sets or workloads
			// share the names.
			XElement xelement = workloads.FirstOrDefault<XElement>();
			if (xelement == null)
			{
				// A new set element is appended here even if a set of the same name already
				// exists, so later lookups can match several sets with one name.
				XElement xset = new XElement("set");
				this.benchmarkXml.Element("sets").Add(xset);
				xset.Add(new XElement("name", workload.WorkloadSetType.Name));
				xelement = new XElement("workload");
				xset.Add(xelement);
				xelement.Add(new XElement("name", workload.WorkloadType.Name));
			}
			XElement xelement3 = new XElement("compound_result");
			// An existing compound_result is swapped out rather than added next to, so repeated
			// calls keep a single result per workload.
			if (xelement.Element("compound_result") == null)
			{
				xelement.Add(xelement3);
			}
			else
			{
				XElement xelement4 = xelement.Element("compound_result");
				xelement4.ReplaceWith(xelement3);
			}
			xelement3.Value = ResultValueConversion.FormatStandardResult(value);
			// Unit and quantity are copied from the first primary_result beneath this workload
			// that carries each attribute; an empty string means no attribute is written.
			string text = this.QueryWorkloadResultUnit(workload);
			string text2 = this.QueryWorkloadResultQuantity(workload);
			if (!string.IsNullOrEmpty(text2))
			{
				xelement3.Add(new XAttribute("quantity", text2));
			}
			if (!string.IsNullOrEmpty(text))
			{
				xelement3.Add(new XAttribute("unit", text));
			}
			if (residual.HasValue)
			{
				xelement3.Add(new XAttribute("residual", ResultValueConversion.FormatStandardResult(residual.Value)));
			}
		}

		/// <summary>
		/// Appends a named score to the "results" area; the root must already exist, because the
		/// private AddResult reads it without creating it.
		/// </summary>
		public void AddResult(string name, string status, double value, string unit, double? residual, IEnumerable<string> sets)
		{
			XElement xelement = this.BuildResultElement(name, status);
			XElement xelement2 = new XElement("value");
			xelement2.Add(new XAttribute("unit", unit));
			xelement2.Value = ResultValueConversion.FormatStandardResult(value);
			xelement.Add(xelement2);
			if (residual.HasValue)
			{
				XElement xelement3 = new XElement("residual");
				xelement3.Value = ResultValueConversion.FormatStandardResult(residual.Value);
				xelement.Add(xelement3);
			}
			// A null sets argument writes no "sets" child; an empty sequence writes an empty one.
			this.AddSets(xelement, sets);
			this.AddResult(xelement);
		}

		/// <summary>
		/// Same layout as the double overload, but the value is written with long.ToString instead
		/// of the standard result format.
		/// </summary>
		public void AddResult(string name, string status, long value, string unit, double? residual, IEnumerable<string> sets)
		{
			XElement xelement = this.BuildResultElement(name, status);
			XElement xelement2 = new XElement("value");
			xelement2.Add(new XAttribute("unit", unit));
			xelement2.Value = value.ToString();
			xelement.Add(xelement2);
			if (residual.HasValue)
			{
				XElement xelement3 = new XElement("residual");
				xelement3.Value = ResultValueConversion.FormatStandardResult(residual.Value);
				xelement.Add(xelement3);
			}
			this.AddSets(xelement, sets);
			this.AddResult(xelement);
		}

		public XElement GetBenchmarkXml()
		{
			return this.benchmarkXml;
		}

		/// <summary>
		/// Reports the highest battery_charge_begin and the lowest battery_charge_end across all
		/// results, e.g. begins 80 and 75 with ends 60 and 55 give 80 and 55; both outputs stay -1
		/// when false is returned.
		/// </summary>
		public bool QueryBatteryConsumption(out int levelAtStart, out int levelAtEnd)
		{
			levelAtStart = -1;
			levelAtEnd = -1;
			if (this.benchmarkXml == null)
			{
				return false;
			}
			if (this.benchmarkXml.Element("sets") == null)
			{
				return false;
			}
			IEnumerable<XElement> sets = from s in this.benchmarkXml.Element("sets").Elements("set")
			select s;
			IEnumerable<XElement> results = from r in sets.Descendants("result")
			select r;
			IEnumerable<XElement> begins = from b in results.Descendants("battery_charge_begin")
			orderby Convert.ToInt32(b.Value) descending
			select b;
			IEnumerable<XElement> ends = from b in results.Descendants("battery_charge_end")
			orderby Convert.ToInt32(b.Value)
			select b;
			// Both kinds of reading must be present for a consumption figure to exist.
			if (begins.Count<XElement>() == 0 || ends.Count<XElement>() == 0)
			{
				return false;
			}
			IEnumerable<XElement> invalidBegins = from i in begins
			where (int)i.Attribute("valid") == 0
			select i;
			IEnumerable<XElement> invalidEnds = from i in ends
			where (int)i.Attribute("valid") == 0
			select i;
			// A single reading whose valid attribute is 0 rejects the whole query rather than just
			// skipping that reading.
			if (invalidBegins.Count<XElement>() > 0 || invalidEnds.Count<XElement>() > 0)
			{
				return false;
			}
			levelAtStart = Convert.ToInt32(begins.First<XElement>().Value);
			levelAtEnd = Convert.ToInt32(ends.First<XElement>().Value);
			return true;
		}

		/// <summary>
		/// Spans the earliest time_single_init_begin to the latest time_deinit_end across all
		/// results, truncated to whole seconds, e.g. 10:00:00 to 10:02:30.7 gives 150; returns 0
		/// when either kind of timestamp is missing.
		/// </summary>
		public int QueryBenchmarkTotalRuntime()
		{
			if (this.benchmarkXml == null)
			{
				return 0;
			}
			if (this.benchmarkXml.Element("sets") == null)
			{
				return 0;
			}
			IEnumerable<XElement> sets = from s in this.benchmarkXml.Element("sets").Elements("set")
			select s;
			IEnumerable<XElement> enumerable = from r in sets.Descendants("result")
			select r;
			// RoundtripKind keeps the Kind or offset stored in the text, so the subtraction
			// compares matching time bases.
			IEnumerable<DateTime> begins = from t in enumerable.Descendants("time_single_init_begin")
			select DateTime.Parse(t.Value, null, DateTimeStyles.RoundtripKind);
			IEnumerable<DateTime> ends = from t in enumerable.Descendants("time_deinit_end")
			select DateTime.Parse(t.Value, null, DateTimeStyles.RoundtripKind);
			if (begins.Count<DateTime>() == 0 || ends.Count<DateTime>() == 0)
			{
				return 0;
			}
			DateTime dateTime = begins.Min<DateTime>();
			return (int)ends.Max<DateTime>().Subtract(dateTime).TotalSeconds;
		}

		/// <summary>
		/// Reads back what AddCompoundWorkloadResult wrote; false with default outputs when no
		/// compound_result exists for the workload.
		/// </summary>
		public bool QueryCompoundWorkloadResult(WorkloadKey workload, out double value, out double? residual, out string unit, out string quantity)
		{
			value = 0.0;
			residual = default(double?);
			unit = string.Empty;
			quantity = string.Empty;
			if (this.benchmarkXml == null)
			{
				return false;
			}
			if (this.benchmarkXml.Element("sets") == null)
			{
				return false;
			}
			IEnumerable<XElement> sets = from s in this.benchmarkXml.Element("sets").Elements("set")
			where s.Element("name").Value == workload.WorkloadSetType.Name
			select s;
			IEnumerable<XElement> workloads = from w in sets.Descendants("workload")
			where w.Element("name").Value == workload.WorkloadType.Name
			select w;
			IEnumerable<XElement> source = from r in workloads.Descendants("compound_result")
			select r;
			XElement xelement = source.FirstOrDefault<XElement>();
			if (xelement == null)
			{
				return false;
			}
			double? num = ResultValueConversion.ParseToDouble(xelement.Value);
			// An unparseable value still returns true, with value set to 0.0.
			value = (num.HasValue ? num.Value : 0.0);
			double? num2;
			if (xelement.Attribute("residual") == null)
			{
				double? num3 = null;
				num2 = num3;
			}
			else
			{
				num2 = ResultValueConversion.ParseToDouble(xelement.Attribute("residual").Value);
			}
			residual = num2;
			unit = ((xelement.Attribute("unit") != null) ? xelement.Attribute("unit").Value : string.Empty);
			quantity = ((xelement.Attribute("quantity") != null) ? xelement.Attribute("quantity").Value : string.Empty);
			return true;
		}

		/// <summary>
		/// Produces one entry per result element that has a primary_result, pairing it with every
		/// secondary_result below that result; results without a primary_result are skipped.
		/// </summary>
		public IEnumerable<WorkloadIterationResults> QueryPrimaryAndSecondaryResults(WorkloadKey workload)
		{
			List<WorkloadIterationResults> list = new List<WorkloadIterationResults>();
			if (this.benchmarkXml == null)
			{
				return list;
			}
			if (this.benchmarkXml.Element("sets") == null)
			{
				return list;
			}
			IEnumerable<XElement> sets = from s in this.benchmarkXml.Element("sets").Elements("set")
			where s.Element("name").Value == workload.WorkloadSetType.Name
			select s;
			IEnumerable<XElement> workloads = from w in sets.Descendants("workload")
			where w.Element("name").Value == workload.WorkloadType.Name
			select w;
			foreach (XElement xworkload in workloads)
			{
				foreach (XElement current in xworkload.Descendants("result"))
				{
					if (current.Element("primary_result") != null)
					{
						WorkloadIterationResults workloadIterationResults = new WorkloadIterationResults();
						workloadIterationResults.PrimaryResult = new WorkloadResult(current.Element("primary_result"));
						IEnumerable<XElement> secondaryResults = from sr in current.Descendants("secondary_result")
						select sr;
						foreach (XElement current2 in secondaryResults)
						{
							workloadIterationResults.SecondaryResults.Add(new WorkloadResult(current2));
						}
						list.Add(workloadIterationResults);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Looks up a named score in the "results" area; each output stays null when the result or
		/// that child is absent.
		/// </summary>
		public void QueryResult(BenchmarkScore benchmarkScore, out string status, out string value, out string unit, out string residual)
		{
			status = null;
			value = null;
			unit = null;
			residual = null;
			if (this.benchmarkXml.Element("results") != null && this.benchmarkXml.Element("results").Elements("result") != null)
			{
				IEnumerable<XElement> results = this.benchmarkXml.Element("results").Elements("result");
				// Result elements without a name child are skipped, and the first one whose name
				// matches wins.
				XElement xelement = results.Where((XElement s) => s.Element("name") != null && s.Element("name").Value == benchmarkScore.Name).FirstOrDefault<XElement>();
				if (xelement != null)
				{
					if (xelement.Element("status") != null)
					{
						status = xelement.Element("status").Value;
					}
					if (xelement.Element("value") != null)
					{
						value = xelement.Element("value").Value;
						if (xelement.Element("value").Attribute("unit") != null)
						{
							unit = xelement.Element("value").Attribute("unit").Value;
						}
					}
					if (xelement.Element("residual") != null)
					{
						residual = xelement.Element("residual").Value;
					}
				}
			}
		}

		/// <summary>
		/// Returns the first quantity attribute found on the workload's primary_result elements, or
		/// an empty string when none has one.
		/// </summary>
		public string QueryWorkloadResultQuantity(WorkloadKey workload)
		{
			IEnumerable<XElement> results = this.QueryWorkloadResultXmls(workload);
			XAttribute xattribute = (from r in results
			where r.Attribute("quantity") != null
			select r.Attribute("quantity")).FirstOrDefault<XAttribute>();
			if (xattribute == null)
			{
				return string.Empty;
			}
			return xattribute.Value;
		}

		/// <summary>
		/// Same lookup as QueryWorkloadResultXmls, but returns the element texts copied into an
		/// array at call time.
		/// </summary>
		public string[] QueryWorkloadResults(WorkloadKey workload)
		{
			if (this.benchmarkXml == null)
			{
				return new string[0];
			}
			if (this.benchmarkXml.Element("sets") == null)
			{
				return new string[0];
			}
			IEnumerable<XElement> sets = from s in this.benchmarkXml.Element("sets").Elements("set")
			where s.Element("name").Value == workload.WorkloadSetType.Name
			select s;
			IEnumerable<XElement> workloads = from w in sets.Descendants("workload")
			where w.Element("name").Value == workload.WorkloadType.Name
			select w;
			return (from r in workloads.Descendants("primary_result")
			select r.Value).ToArray<string>();
		}

		/// <summary>
		/// Same rule as QueryWorkloadResultQuantity, applied to the unit attribute.
		/// </summary>
		public string QueryWorkloadResultUnit(WorkloadKey workload)
		{
			IEnumerable<XElement> results = this.QueryWorkloadResultXmls(workload);
			XAttribute xattribute = (from r in results
			where r.Attribute("unit") != null
			select r.Attribute("unit")).FirstOrDefault<XAttribute>();
			if (xattribute == null)
			{
				return string.Empty;
			}
			return xattribute.Value;
		}

		/// <summary>
		/// Texts that do not parse become 0.0, so the list always has one number per
		/// primary_result.
		/// </summary>
		public IEnumerable<double> QueryWorkloadResultValues(WorkloadKey workload)
		{
			IEnumerable<string> results = this.QueryWorkloadResultValueStrings(workload);
			IList<double> list = new List<double>();
			foreach (string current in results)
			{
				double? num = ResultValueConversion.ParseToDouble(current);
				if (!num.HasValue)
				{
					num = new double?(0.0);
				}
				list.Add(num.Value);
			}
			return list;
		}

		public IEnumerable<string> QueryWorkloadResultValueStrings(WorkloadKey workload)
		{
			IEnumerable<XElement> results = this.QueryWorkloadResultXmls(workload);
			return from r in results
			select r.Value;
		}

		/// <summary>
		/// Shared lookup behind the unit, quantity and value queries; the returned sequence is
		/// deferred, so it is evaluated again on each enumeration and reflects later changes to the
		/// tree.
		/// </summary>
		public IEnumerable<XElement> QueryWorkloadResultXmls(WorkloadKey workload)
		{
			if (this.benchmarkXml == null)
			{
				return new XElement[0];
			}
			if (this.benchmarkXml.Element("sets") == null)
			{
				return new XElement[0];
			}
			IEnumerable<XElement> sets = from s in this.benchmarkXml.Element("sets").Elements("set")
			where s.Element("name").Value == workload.WorkloadSetType.Name
			select s;
			IEnumerable<XElement> workloads = from w in sets.Descendants("workload")
			where w.Element("name").Value == workload.WorkloadType.Name
			select w;
			return from r in workloads.Descendants("primary_result")
			select r;
		}

		/// <summary>
		/// Maps each set name through WorkloadSetTypeUtil.GetByName; Distinct collapses the
		/// repeated names that AddCompoundWorkloadResult can create.
		/// </summary>
		public List<IWorkloadSetType> QueryWorkloadSets()
		{
			if (this.benchmarkXml == null)
			{
				return new List<IWorkloadSetType>();
			}
			if (this.benchmarkXml.Element("sets") == null)
			{
				return new List<IWorkloadSetType>();
			}
			return (from s in this.benchmarkXml.Element("sets").Elements("set")
			select WorkloadSetTypeUtil.GetByName(s.Element("name").Value)).Distinct<IWorkloadSetType>().ToList<IWorkloadSetType>();
		}

		/// <summary>
		/// Replaces the whole tree; the caller's element is kept by reference, so later additions
		/// change that same element.
		/// </summary>
		public void SetBenchmarkXml(XElement results)
		{
			this.benchmarkXml = results;
		}

		/// <summary>
		/// Creates the "results" container on first use and appends to it, keeping results in the
		/// order they were added.
		/// </summary>
		private void AddResult(XElement result)
		{
			XElement xelement = this.benchmarkXml.Element("results");
			if (xelement == null)
			{
				xelement = new XElement("results");
				this.benchmarkXml.Add(xelement);
			}
			xelement.Add(result);
		}

		private void AddSets(XElement xresult, IEnumerable<string> sets)
		{
			if (sets != null)
			{
				XElement xelement = new XElement("sets");
				xresult.Add(xelement);
				foreach (string current in sets)
				{
					XElement xelement2 = new XElement("set", current);
					xelement.Add(xelement2);
				}
			}
		}

		/// <summary>
		/// Starts a result element with name then status, the children QueryResult later reads.
		/// </summary>
		private XElement BuildResultElement(string name, string status)
		{
			XElement xelement = new XElement("result");
			XElement xelement2 = new XElement("name");
			xelement2.Value = name;
			XElement xelement3 = new XElement("status");
			xelement3.Value = status;
			xelement.Add(xelement2);
			xelement.Add(xelement3);
			return xelement;
		}
	}
}
