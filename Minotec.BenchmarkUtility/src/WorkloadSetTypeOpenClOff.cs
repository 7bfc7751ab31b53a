/*
 * Holds a closed set of OpenCL test workload sets in their device-off form. Each one is a static
 * instance with an internal base name, display name, required OpenCL version, image file and
 * runtime bounds in seconds. Name appends "_off" to the base name, and OpenClDeviceId always
 * returns "off". AllObjects yields the eight instances in a fixed order, and GetByName and
 * GetUINameForOpenCLIdentifier search that sequence. GetTestForSet uses a private dictionary to
 * map a regular workload set to the OpenCL test paired with it.
 */
using System.Collections.Generic;

namespace Minotec.BenchmarkUtility
{
	public class WorkloadSetTypeOpenClOff : IWorkloadSetTypeOpenCl
	{
        /// <summary>
        /// Joins the base name and the device id in Name; WorkloadSetTypeUtil.GetByName splits full
        /// names on this same separator.
        /// </summary>
        public static readonly string XmlSeparator = "_";
        public static readonly string OffId = "off";

        /// <summary>
        /// Runtime bounds are in seconds: 60 and 120 are shown by UiRunTimeEstimate as "1 - 2".
        /// Several instances share an image file name, so the image does not identify a test.
        /// </summary>
        public static readonly WorkloadSetTypeOpenClOff Pcm85OpenCLPhotoEditingDeviceOff = new WorkloadSetTypeOpenClOff("Pcm85OpenCLPhotoEditing", "OpenCL test - Photo Editing", "1.1", "W3.jpg", 60, 120);
        public static readonly WorkloadSetTypeOpenClOff Pcm85OpenCLVideoChatDeviceOff = new WorkloadSetTypeOpenClOff("Pcm85OpenCLVideoChat", "OpenCL test - Video Chat v2", "1.1", "N.jpg", 60, 120);
        public static readonly WorkloadSetTypeOpenClOff Pcm85OpenCLVideoEditing4k1DeviceOff = new WorkloadSetTypeOpenClOff("Pcm85OpenCLVideoEditing4k1", "OpenCL test - Video Editing part 1 v2", "1.2", "P.jpg", 60, 120);
        public static readonly WorkloadSetTypeOpenClOff Pcm85OpenCLVideoEditing4k2DeviceOff = new WorkloadSetTypeOpenClOff("Pcm85OpenCLVideoEditing4k2", "OpenCL test - Video Editing part 2 v2", "1.2", "K.jpg", 60, 120);
        public static readonly WorkloadSetTypeOpenClOff Pcm85OpenCLVideoGroupChatDeviceOff = new WorkloadSetTypeOpenClOff("Pcm85OpenCLVideoGroupChat", "OpenCL test - Video Group Chat v2", "1.1", "P.jpg", 60, 120);
        public static readonly WorkloadSetTypeOpenClOff Pcm8OpenCLVideoChatDeviceOff = new WorkloadSetTypeOpenClOff("Pcm8OpenCLVideoChat", "OpenCL test - Video Chat", "1.1", "N.jpg", 60, 120);
        public static readonly WorkloadSetTypeOpenClOff Pcm8OpenCLVideoEditing2DeviceOff = new WorkloadSetTypeOpenClOff("Pcm8OpenCLVideoEditing2", "OpenCL test - Video Editing part 2", "1.2", "K.jpg", 60, 120);
        public static readonly WorkloadSetTypeOpenClOff Pcm8OpenCLVideoGroupChatDeviceOff = new WorkloadSetTypeOpenClOff("Pcm8OpenCLVideoGroupChat", "OpenCL test - Video Group Chat", "1.1", "P.jpg", 60, 120);

        /// <summary>
        /// The OpenCL test whose best device each OpenCL-capable set runs with; the test's
        /// OpenClRequiredVersion names the setting that carries the device.
        /// </summary>
        private static readonly Dictionary<IWorkloadSetType, WorkloadSetTypeOpenClOff> TestBySet =
            new Dictionary<IWorkloadSetType, WorkloadSetTypeOpenClOff>
            {
                { WorkloadSetTypeEnum.Pcm8VideoChat, Pcm8OpenCLVideoChatDeviceOff },
                { WorkloadSetTypeEnum.Pcm8VideoGroupChat, Pcm8OpenCLVideoGroupChatDeviceOff },
                { WorkloadSetTypeEnum.Pcm85VideoChat, Pcm85OpenCLVideoChatDeviceOff },
                { WorkloadSetTypeEnum.Pcm85VideoGroupChat, Pcm85OpenCLVideoGroupChatDeviceOff },
                { WorkloadSetTypeEnum.Pcm8BatchVideoEditing2, Pcm8OpenCLVideoEditing2DeviceOff },
                { WorkloadSetTypeEnum.Pcm85VideoEditing4k1, Pcm85OpenCLVideoEditing4k1DeviceOff },
                { WorkloadSetTypeEnum.Pcm85VideoEditing4k2, Pcm85OpenCLVideoEditing4k2DeviceOff },
                { WorkloadSetTypeEnum.Pcm85AdvancedPhotoEditing1, Pcm85OpenCLPhotoEditingDeviceOff },
                { WorkloadSetTypeEnum.Pcm85AdvancedPhotoEditing2, Pcm85OpenCLPhotoEditingDeviceOff }
            };


		/// <summary>
		/// Runtime bounds in seconds, kept as integers so UiRunTimeEstimate can divide them into
		/// whole minutes.
		/// </summary>
		private readonly int maxRunTimeEstimate;
		private readonly int minRunTimeEstimate;
		private readonly string nameBase;
		private readonly string requiredOpenClVersion;
		private readonly string uiImage;
		private readonly string uiNameBase;

		/// <summary>
		/// Private, so the static fields above are the only instances that exist.
		/// </summary>
		private WorkloadSetTypeOpenClOff(string nameBase, string uiNameBase, string requiredOpenClVersion, string uiImage, int minRuntimeEstimate, int maxRuntimeEstimate)
		{
			this.uiNameBase = uiNameBase;
			this.nameBase = nameBase;
			this.requiredOpenClVersion = requiredOpenClVersion;
			this.uiImage = uiImage;
			this.minRunTimeEstimate = minRuntimeEstimate;
			this.maxRunTimeEstimate = maxRuntimeEstimate;
		}

		/// <summary>
		/// Each enumeration yields the same static instances. The base names are all distinct, so a
		/// NameBase lookup over this sequence matches at most one of them.
		/// </summary>
		public static IEnumerable<WorkloadSetTypeOpenClOff> AllObjects
		{
			get
			{
				yield return Pcm85OpenCLPhotoEditingDeviceOff;
				yield return Pcm85OpenCLVideoChatDeviceOff;
                yield return Pcm85OpenCLVideoEditing4k1DeviceOff;
                yield return Pcm85OpenCLVideoEditing4k2DeviceOff;
                yield return Pcm85OpenCLVideoGroupChatDeviceOff;
                yield return Pcm8OpenCLVideoChatDeviceOff;
                yield return Pcm8OpenCLVideoEditing2DeviceOff;
                yield return Pcm8OpenCLVideoGroupChatDeviceOff;
			}
		}

		/// <summary>
		/// Every instance reports OpenCL detection as enabled.
		/// </summary>
		public bool IsOpenClDetect
		{
			get { return true; }
		}

		public double MaxRunTimeEstimate
		{
			get { return maxRunTimeEstimate; }
		}

		public double MinRunTimeEstimate
		{
			get { return minRunTimeEstimate; }
		}

		/// <summary>
		/// For example "Pcm8OpenCLVideoChat_off". WorkloadSetTypeUtil registers instances in its
		/// ByName table under this value.
		/// </summary>
		public string Name
		{
			get { return nameBase + XmlSeparator + OffId; }
		}

		public string NameBase
		{
			get { return nameBase; }
		}

		/// <summary>
		/// Fixed to "off". Sets with any other device are built in WorkloadSetTypeUtil through
		/// WorkloadSetTypeOpenClDeviceId.MakeWorkloadSetTypeOpenCl.
		/// </summary>
		public string OpenClDeviceId
		{
			get { return OffId; }
		}

		public string OpenClRequiredVersion
		{
            get { return requiredOpenClVersion; }
		}

		/// <summary>
		/// An off instance is its own root type.
		/// </summary>
		public IWorkloadSetType RootType
		{
			get { return this; }
		}

		public string UiImage
		{
		get { return uiImage; }
		}

		/// <summary>
		/// Same as UiNameBase, because no device suffix is added in the off form.
		/// </summary>
		public string UiName
		{
			get { return uiNameBase; }
		}

		public string UiNameBase
		{
			get { return uiNameBase; }
		}

		public string UiRunTimeEstimate
		{
			get
			{
				// Integer division truncates to whole minutes. Bounds of 60 and 120 give "1 - 2",
				// and equal bounds of 90 would give "1".
				if (minRunTimeEstimate == maxRunTimeEstimate)
					return (minRunTimeEstimate / 60).ToString();
				else
					return (minRunTimeEstimate / 60) + " - " + (maxRunTimeEstimate / 60);
			}
		}

		/// <summary>
		/// Compares against NameBase, not Name. "Pcm8OpenCLVideoChat" matches, but
		/// "Pcm8OpenCLVideoChat_off" returns null. The loop does not stop early.
		/// </summary>
		public static IWorkloadSetType GetByName(string name)
		{
			IWorkloadSetType result = null;
			foreach (WorkloadSetTypeOpenClOff workloadSetTypeOpenCLOff in AllObjects)
			{
				if (workloadSetTypeOpenCLOff.NameBase == name)
				{
					result = workloadSetTypeOpenCLOff;
				}
			}
			return result;
		}

		public static string GetUINameForOpenCLIdentifier(string identifier)
		{
			string result = null;

			if (identifier != null)
			{
				// Splits at the first underscore. "Pcm8OpenCLVideoChat_off" gives the base
				// "Pcm8OpenCLVideoChat", and the result is "OpenCL test - Video Chat_off". The
				// method returns null for a null identifier, an identifier with no underscore, or
				// an unknown base.
				int index = identifier.IndexOf('_');
				if (index > -1)
				{
					string name = identifier.Substring(0, index);
					IWorkloadSetType setType = GetByName(name);
					if (setType != null)
					{
						// The kept suffix starts with the underscore itself.
						result = setType.UiName + identifier.Substring(index);
					}
				}
			}

			return result;
		}

		/// <summary>
		/// The OpenCL test that chooses the device of the given set, or null for a set no test chooses for.
		/// </summary>
		public static WorkloadSetTypeOpenClOff GetTestForSet(IWorkloadSetType set)
		{
			WorkloadSetTypeOpenClOff test;
			// The null check comes first because Dictionary.TryGetValue throws on a null key. Both
			// advanced photo editing sets map to the same photo editing test.
			return set != null && TestBySet.TryGetValue(set, out test) ? test : null;
		}

		/// <summary>
		/// For example "WorkloadSetTypeOpenClOff:Pcm8OpenCLVideoChat_off".
		/// </summary>
		public override string ToString()
		{
			return "WorkloadSetTypeOpenClOff:" + Name;
		}

	}
}
