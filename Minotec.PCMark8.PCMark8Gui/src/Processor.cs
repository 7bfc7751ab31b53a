using System;
using System.Collections.Generic;

namespace Minotec.PCMark8.PCMark8Gui
{
	/// <summary>
	/// Describes system processor
	/// </summary>
	public class Processor
	{

		/// <summary>
		/// Gets and sets processor number of threads for the current processor.
		/// </summary>
		public int ThreadCount { get; set; }

		/// <summary>
		/// Gets and sets processor number of cores for the current processor.
		/// </summary>
		public int CoreCount { get; set; }

		/// <summary>
		/// Gets and sets processor name.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Gets and sets processor code name.
		/// </summary>
		public string CodeName { get; set; }

		/// <summary>
		/// Gets and sets processor family.
		/// </summary>
		public string Family { get; set; }

		/// <summary>
		/// Gets and sets processor extended family.
		/// </summary>
		public string ExtendedFamily { get; set; }

		/// <summary>
		/// Gets and sets processor model.
		/// </summary>
		public string Model { get; set; }

		/// <summary>
		/// Gets and sets processor extended model.
		/// </summary>
		public string ExtendedModel { get; set; }

		/// <summary>
		/// Gets and sets processor package.
		/// </summary>
		public string Package { get; set; }

		/// <summary>
		/// Gets and sets processor specification.
		/// </summary>
		public string Specification { get; set; }

		/// <summary>
		/// Gets and sets processor stepping.
		/// </summary>
		public string Stepping { get; set; }

		/// <summary>
		/// Gets and sets processor clock.
		/// </summary>
		public string StockClockFrequency { get; set; }

		/// <summary>
		/// Gets and sets processor maximum cache level.
		/// </summary>
		public string MaxCacheLevel { get; set; }

		/// <summary>
		/// Gets and sets processor core voltage.
		/// </summary>
		public string CoreVoltageId { get; set; }

		/// <summary>
		/// Gets processor maximum clock frequency.
		/// </summary>
		public string MaxClockFrequency
		{
			// Derived from the highest core ClockFrequency and rounded to one decimal. For
			// example, cores at 3392.3 and 3400.04 give "3400 MHz". With no cores, or only values
			// of zero or below, it reads "0 MHz".
			get
			{
				double val = 0;
				foreach (Core core in Cores)
				{
					if (core.ClockFrequency > val)
					{
						val = core.ClockFrequency;
					}
				}
				return "" + Math.Round(val, 1) + " MHz";
			}

			// Assigned values are discarded, because the getter always recomputes from Cores.
			set
			{
			}
		}

		/// <summary>
		/// Gets and sets processor instructions.
		/// </summary>
		public string Instructions { get; set; }

		/// <summary>
		/// Gets and sets manufacturing process.
		/// </summary>
		public string ManufacturingProcess { get; set; }

		/// <summary>
		/// Gets and sets HyperThreading.
		/// </summary>
		public string HyperThreading { get; set; }

		/// <summary>
		/// Gets and sets Virtual Technology.
		/// </summary>
		public string VirtualTechnology { get; set; }

		/// <summary>
		/// Gets and sets processor cores.
		/// </summary>
		public List<Core> Cores { get; set; }

		/// <summary>
		/// Constructor.
		/// </summary>
		public Processor()
		{
			// Created here so that parsers can add cores without checking for null.
			Cores = new List<Core>();
		}
	}
}
