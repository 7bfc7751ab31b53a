/*
 * Translates each EntryType ordinal into a fixed case number from 1 to 9, which
 * ResultPackageAsRawFilesFromZip.getZipEntry switches on to pick the name-matching rule for that
 * type. The table is filled once, in the static constructor, before any lookup can read it.
 */
using java.lang;

namespace com.minotec.arielle.resultpackage.impl
{
	internal sealed class EntryTypeSwitchMap : java.lang.Object
	{
		/// <summary>
		/// Indexed by EntryType.ordinal(). A slot that is never assigned stays 0, and getZipEntry's
		/// default branch handles 0.
		/// </summary>
		internal static int[] OrdinalMap;

		static EntryTypeSwitchMap()
		{
			// Sized from values(), so there is one slot for each EntryType constant.
			OrdinalMap = new int[ResultPackageAsRawFilesFromZip.EntryType.values().Length];
			// If a constant's lookup throws NoSuchFieldError, its slot is left at 0 and the
			// remaining assignments still run.
			try
			{
				OrdinalMap[ResultPackageAsRawFilesFromZip.EntryType.BENCHMARK_RUN.ordinal()] = 1;
			}
			catch (NoSuchFieldError)
			{
			}
			try
			{
				OrdinalMap[ResultPackageAsRawFilesFromZip.EntryType.MONITORING_DATA.ordinal()] = 2;
			}
			catch (NoSuchFieldError)
			{
			}
			try
			{
				OrdinalMap[ResultPackageAsRawFilesFromZip.EntryType.MONITORING_DATA_SPECIFIC_FILE.ordinal()] = 3;
			}
			catch (NoSuchFieldError)
			{
			}
			try
			{
				OrdinalMap[ResultPackageAsRawFilesFromZip.EntryType.RAW_MONITORING_DATA.ordinal()] = 4;
			}
			catch (NoSuchFieldError)
			{
			}
			try
			{
				// LEGACY_SYSTEM_INFO_XML has ordinal 0, so this sets OrdinalMap[0] = 5.
				OrdinalMap[ResultPackageAsRawFilesFromZip.EntryType.LEGACY_SYSTEM_INFO_XML.ordinal()] = 5;
			}
			catch (NoSuchFieldError)
			{
			}
			try
			{
				OrdinalMap[ResultPackageAsRawFilesFromZip.EntryType.MOBILE_SYSTEM_INFO_JSON.ordinal()] = 6;
			}
			catch (NoSuchFieldError)
			{
			}
			try
			{
				OrdinalMap[ResultPackageAsRawFilesFromZip.EntryType.SERVERMARK_SYSTEM_INFO_JSON.ordinal()] = 7;
			}
			catch (NoSuchFieldError)
			{
			}
			try
			{
				OrdinalMap[ResultPackageAsRawFilesFromZip.EntryType.HASH.ordinal()] = 8;
			}
			catch (NoSuchFieldError)
			{
			}
			try
			{
				OrdinalMap[ResultPackageAsRawFilesFromZip.EntryType.PRODUCT_INFO_LOG.ordinal()] = 9;
			}
			catch (NoSuchFieldError)
			{
			}
		}
	}
}
