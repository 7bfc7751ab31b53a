/*
 * Builds display names for the product. Each name joins BaseBuildName, the edition label looked up
 * in EditionNames and the word "Edition"; the versioned form appends the UI version from
 * VersionNumbers.Instance.
 */
using Minotec.BenchmarkUtility;
using System.Collections.Generic;
using System;

namespace Minotec.PCMark8.PCMarkEssence
{
    public class Name
    {
        /// <summary>
        /// The name of the benchmark application without edition and version numbers.
        /// </summary>
        public const string BaseBuildName = "PCMark 8";

        public const string Locale = "en_US";

        public static string BuildName(LicenseManager.ProductEdition edition)
        {
            // The result ends with a space after "Edition". An edition with no entry in
            // EditionNames throws KeyNotFoundException.
            return BaseBuildName + " " + EditionNames[edition] + " Edition ";
        }

        public static string BuildNameWithVersion(LicenseManager.ProductEdition edition)
        {
            return BaseBuildName + " " + EditionNames[edition] + " Edition v" + VersionNumbers.Instance.UiVersion;
        }

        /// <summary>
        /// The dictionary is public, static and mutable, so any change to it alters what both name
        /// builders return.
        /// </summary>
        public static Dictionary<LicenseManager.ProductEdition, String> EditionNames = new Dictionary<LicenseManager.ProductEdition, string>
        {
            { LicenseManager.ProductEdition.Basic, "Basic" },
            { LicenseManager.ProductEdition.Advanced, "Advanced" },
            { LicenseManager.ProductEdition.Professional, "Professional" },
            { LicenseManager.ProductEdition.ProfessionalWithoutPowerMeasurement, "Professional Without Power Measurement" },
            { LicenseManager.ProductEdition.Developer, "Developer" }
        };

    }

}
