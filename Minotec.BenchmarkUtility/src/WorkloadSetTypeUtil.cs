/*
 * Builds lookup tables once, in the static constructor, over WorkloadSetTypeEnum and the OpenCL
 * device-off types. GetByName accepts a full name, a bare OpenCL base name, or a base name
 * followed by a device suffix, and builds an OpenCL type for the last of these. GetByUiName
 * resolves display names.
 */
using System;
using System.Collections.Generic;
using Minotec.BenchmarkUtility;

namespace Minotec.BenchmarkUtility
{
	public class WorkloadSetTypeUtil
	{
		private static readonly Dictionary<string, IWorkloadSetType> ByName;
		private static readonly Dictionary<string, WorkloadSetTypeOpenClOff> ByOpenClNameBase;
		private static readonly Dictionary<string, IWorkloadSetType> ByUiName;

		static WorkloadSetTypeUtil()
		{
			ByName = new Dictionary<string, IWorkloadSetType>();
			ByOpenClNameBase = new Dictionary<string, WorkloadSetTypeOpenClOff>();
			ByUiName = new Dictionary<string, IWorkloadSetType>();

			// Indexer assignment means a repeated key never throws; the last write wins. OpenCL
			// entries are written after enum entries, so an OpenCL entry overwrites an enum entry
			// with the same UiName.
			foreach (IWorkloadSetType workloadSetType in WorkloadSetTypeEnum.AllObjects)
			{
				ByUiName[workloadSetType.UiName] = workloadSetType;
			}
			foreach (IWorkloadSetType workloadSetTypeOpenCL in WorkloadSetTypeOpenClOff.AllObjects)
			{
				ByUiName[workloadSetTypeOpenCL.UiName] = workloadSetTypeOpenCL;
			}

			foreach (IWorkloadSetType workloadSetType in WorkloadSetTypeEnum.AllObjects)
			{
				ByName[workloadSetType.Name] = workloadSetType;
			}
			foreach (WorkloadSetTypeOpenClOff workloadSetTypeOpenCL in WorkloadSetTypeOpenClOff.AllObjects)
			{
				ByName[workloadSetTypeOpenCL.Name] = workloadSetTypeOpenCL;
				// Lets a name without "_off", or with another device suffix, find its base OpenCL
				// test.
				ByOpenClNameBase[workloadSetTypeOpenCL.NameBase] = workloadSetTypeOpenCL;
			}
		}

		public static IWorkloadSetType GetByName(string name)
		{
			if (ByName.ContainsKey(name))
			{
				return ByName[name];
			}
			if (ByOpenClNameBase.ContainsKey(name))
			{
				return ByOpenClNameBase[name];
			}
			// "Pcm8OpenCLVideoChat_X" splits at the first separator into "Pcm8OpenCLVideoChat" and
			// "X". Requiring index > 0 rejects a name that starts with the separator.
			int index = name.IndexOf(WorkloadSetTypeOpenClOff.XmlSeparator);
			if (index > 0)
			{
				string nameBase = name.Substring(0, index);
				string deviceId = name.Substring(index + 1);

				if (ByOpenClNameBase.ContainsKey(nameBase))
				{
					WorkloadSetTypeOpenClOff workloadSetTypeOpenClOff = ByOpenClNameBase[nameBase];
					String openClDeviceId = WorkloadSetTypeOpenClDeviceId.ConvertDeviceIdFromXml(deviceId);

					return WorkloadSetTypeOpenClDeviceId.MakeWorkloadSetTypeOpenCl(workloadSetTypeOpenClOff, openClDeviceId);
				}
			}
			// A null name never reaches this line, because ContainsKey throws
			// ArgumentNullException first.
			throw new ArgumentException("Unknown workload set name: " + name);
		}

		/// <summary>
		/// An unknown display name throws KeyNotFoundException here, unlike the ArgumentException
		/// thrown by GetByName.
		/// </summary>
		public static IWorkloadSetType GetByUiName(string uiName)
		{
			return ByUiName[uiName];
		}

	}
}
