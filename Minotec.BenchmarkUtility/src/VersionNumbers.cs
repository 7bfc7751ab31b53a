using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;

namespace Minotec.BenchmarkUtility
{
	/// <summary>
	///  A class for keeping all the version numbers.
	/// </summary>
	public class VersionNumbers
	{
		public static VersionNumbers Instance { get { return VersionNumbersInstance; } }

		public string BinaryPath { get { return binaryPath; } }

		public string CopyRight { get { return copyRight; } }

		/// <summary>
        /// System Info Version. This normally should be the minimum version.
		/// 
		/// Note that this should not be set as hard coded value because system info can be
		/// updated after exe is made.
		/// </summary>
		public string SystemInfoVersion
		{
			get { return systemInfoVersion; }
			set
			{
				// Write-once. A second assignment throws, even if it repeats the same value.
				if (systemInfoVersion != null)
					throw new InvalidOperationException("SystemInfoVersion already set");
				systemInfoVersion = value;
				return;
			}
		}

		/// <summary>
		/// Gets or sets the user interface version.
		/// 
		/// This sets all the versions.
		/// </summary>
		public string UiVersion
		{
			get { return uiVersion; }
			set
			{
				// Write-once like SystemInfoVersion. It also sets UiVersionForGUI, which has no
				// setter of its own.
				if (uiVersion != null)
					throw new InvalidOperationException("UiVersion already set");
				string tempVersion = value;
				tempVersion = AddVersionFlavor(tempVersion);
				uiVersion = tempVersion;
				// Starts again from the raw value, so the GUI form never carries the short flavor
				// suffix.
				tempVersion = value;
				FormatVersionForUi(ref tempVersion);
				tempVersion = AddForUiVersionFlavors(tempVersion);
				uiVersionForGUI = tempVersion;
			}
		}

		public string UiVersionForGUI { get { return uiVersionForGUI; } }

		/// <summary>
		/// Gets the test version.
		/// </summary>
		/// <param name="test">
		/// Test you want version for.
		/// </param>
		/// <returns>
		/// The version.
		/// </returns>
		public string GetVersion(BenchmarkTestType test)
		{
			return testVersions[test];
		}

		/// <summary>
		/// Initializes this object.
		/// </summary>
		/// <remarks>
		/// This should be called first.
		/// </remarks>
		/// <param name="executingAssembly">
		/// The assembly performing the benchmark run.
		/// </param>
		public void Initialize(Assembly executingAssembly, bool isSteamVersion)
		{
			this.isSteamVersion = isSteamVersion;

			testVersions = new Dictionary<BenchmarkTestType, string>();
			foreach (BenchmarkTestType test in BenchmarkTestType.AllProper)
			{
				testVersions.Add(test, test.Version);
			}

			// UI version
			AssemblyFileVersionAttribute fileVersion = Attribute.GetCustomAttribute(executingAssembly, typeof(AssemblyFileVersionAttribute)) as AssemblyFileVersionAttribute;
			PortableExecutableKinds pek;
			ImageFileMachine ifm;
			executingAssembly.ManifestModule.GetPEKind(out pek, out ifm);
			// An IL-only image can run as either bitness, so no bitness is shown. Otherwise the
			// process pointer size decides.
			if (pek == PortableExecutableKinds.ILOnly)
			{
				uiBitnessUi = string.Empty;
				uiBitnessShort = string.Empty;
			}
			else
			{
				uiBitnessUi = IntPtr.Size == 4 ? "(32-bit)" : "(64-bit)";
				uiBitnessShort = IntPtr.Size == 4 ? "32" : "64";
			}

			// Must come after the bitness fields are set, because the setter's flavor methods read
			// them. A missing file-version attribute throws here.
			UiVersion = fileVersion.Version;
			binaryPath = Path.GetDirectoryName(Path.GetFullPath(executingAssembly.Location));

			AssemblyCopyrightAttribute cr = Attribute.GetCustomAttribute(executingAssembly, typeof(AssemblyCopyrightAttribute)) as AssemblyCopyrightAttribute;
			copyRight = cr.Copyright;
		}

		/// <summary>
		/// Verifies that the system info version is acceptable.
		/// </summary>
		/// <returns>
		/// True if it is acceptable, false if not.
		/// </returns>
		public bool VerifySystemInfoVersion()
		{
			// Throws if SystemInfoVersion was never set. Parts must be numeric and equal in count
			// to the minimum, which is four.
			string[] realVersions = systemInfoVersion.Split(new[] { '.' });

			// wrong number of version parts -> invalid format
			if (realVersions.Length != minimumSystemInfoVersionStr.Length)
			{
				throw new Exception("Invalid System Info version number format: " + systemInfoVersion);
			}

			var minVersions = new int[minimumSystemInfoVersionStr.Length];
			var actualVersions = new int[minimumSystemInfoVersionStr.Length];
			for (var i = 0; i < minimumSystemInfoVersionStr.Length; i++)
			{
				minVersions[i] = int.Parse(minimumSystemInfoVersionStr[i]);
				actualVersions[i] = int.Parse(realVersions[i]);
			}
			if (actualVersions[0] > minVersions[0])
				return true;
			else if (actualVersions[0] == minVersions[0])
			{
				if (actualVersions[1] > minVersions[1])
					return true;
				else if (actualVersions[1] == minVersions[1])
				{
					if (actualVersions[2] > minVersions[2])
						return true;
					else if (actualVersions[2] == minVersions[2] &&
					         actualVersions[3] >= minVersions[3])
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Minimum accepted system info version, split into its parts.
		/// </summary>
		private static readonly string[] minimumSystemInfoVersionStr;
		private static readonly VersionNumbers VersionNumbersInstance;

		private string binaryPath;
		private string copyRight;

		private string systemInfoVersion;
		private Dictionary<BenchmarkTestType, string> testVersions;

		private string uiVersion;

		private string uiVersionForGUI;

		private string uiBitnessUi;
		private string uiBitnessShort;

		private bool isSteamVersion;

		static VersionNumbers()
		{
			string minimumSystemInfoVersion = "4.22.0.0";
			minimumSystemInfoVersionStr = minimumSystemInfoVersion.Split('.');
			// Created after the minimum is parsed, though the instance does not use it while being
			// built.
			VersionNumbersInstance = new VersionNumbers();
		}

		public VersionNumbers()
		{

		}

		/// <summary>
		/// Adds for user interface version flavors.
		/// </summary>
		/// <param name="version">
		/// The version.
		/// </param>
        /// <returns/>
		private string AddForUiVersionFlavors(string version)
		{
			if (isSteamVersion)
			{
				version += " Steam";
			}

			// if 64 bit then mark it
			if (uiBitnessUi.Length > 0)
			{
				version = version + " " + uiBitnessUi;
			}
			return version;
		}

		/// <summary>
		/// Adds a version flavor.
		/// </summary>
		/// <param name="version">
		/// The version.
		/// </param>
        /// <returns/>
		private string AddVersionFlavor(string version)
		{
			string flavor = string.Empty;

			if (isSteamVersion)
			{
				flavor += "s";
			}

			// if 64 bit than mark it
			if (uiBitnessShort.Length > 0)
			{
				flavor += uiBitnessShort;
			}

			if (flavor != string.Empty)
			{
				return version + " " + flavor;
			}
			return version;
		}

		/// <summary>
		/// Formats the version for user interface.
		/// </summary>
		/// <param name="version">
		/// [in,out] The version.
		/// </param>
		private void FormatVersionForUi(ref string version)
		{
			// Write out only the first three parts.
			string[] realVersionPieces = version.Split(new[] { '.' });

			// wrong number of version parts -> invalid format
			if (realVersionPieces.Length != 4)
			{
				throw new Exception("Invalid version number format");
			}
			version = string.Format("{0}.{1}.{2}", realVersionPieces[0], realVersionPieces[1], realVersionPieces[2]);
		}
	}
}
