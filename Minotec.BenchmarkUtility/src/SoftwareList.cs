using System;
using System.Collections.Generic;
using System.Management;
using System.Text.RegularExpressions;

namespace Minotec.BenchmarkUtility
{
	/// <summary>
	/// Retrieves a list of the installed software on system.
	/// </summary>
	public class SoftwareList
	{
		private SoftwareList()
		{
		}

		/// <summary>
		/// List of installed software.
		/// </summary>
		/// <remarks>
		/// Each entry in the list has software name and version.
		/// </remarks>
		public static IEnumerable<Software> GetInstalledSoftware()
		{
			// The pattern ".*" matches every name, so every product is returned.
			return GetInstalledSoftware(".*");
		}

		/// <summary>
		/// List of installed software filtered by name.
		/// </summary>
		/// <remarks>
		/// Each entry in the list has software name and version.
		/// </remarks>
		/// <param name="nameRegex">A regular expression string the name of each software must match.</param>
		public static IEnumerable<Software> GetInstalledSoftware(string nameRegex)
		{
			IList<Software> installedSoftware = new List<Software>();
			// Any WMI failure yields an empty or partial list instead of an exception.
			try
			{
				ConnectionOptions op = new ConnectionOptions();
				ManagementScope scope = new ManagementScope("\\\\localhost", op);
				ObjectQuery q = new ObjectQuery("select * from Win32_Product");
				ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, q);
				ManagementObjectCollection col = searcher.Get();

				// An invalid pattern throws here, and the outer catch returns an empty list.
				Regex regex = new Regex(nameRegex);

				foreach (ManagementObject o in col)
				{
					try
					{
						string name = o["Name"] as string;
						// A product with no name makes IsMatch throw; the inner catch skips just
						// that entry.
						if (regex.IsMatch(name))
						{
							installedSoftware.Add(new Software(name, o["Version"] as string));
						}
					}
					catch (Exception)
					{ }

				}
			}
			catch (Exception)
			{ }

			return installedSoftware;
		}

		public struct Software
		{
			public readonly string Name;
			public readonly string Version;

			public Software(string name, string version)
			{
				Name = name;
				Version = version;
			}
		}
	}
}
