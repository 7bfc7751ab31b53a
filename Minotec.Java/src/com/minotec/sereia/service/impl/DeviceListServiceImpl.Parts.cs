// Written for the build: the mapper field and the OsVersionComparator of DeviceListServiceImpl are missing from
// the sources. The mapper is set by the constructor; the comparator orders numeric OS version texts by their
// number (getOsVersionList sorts the versions that parse as integers with it).
using com.fasterxml.jackson.databind;
using java.lang;

namespace com.minotec.sereia.service.impl
{
	public partial class DeviceListServiceImpl
	{
		private readonly ObjectMapper mapper;

		private sealed class OsVersionComparator : Object, java.util.Comparator
		{
			internal OsVersionComparator(DeviceListServiceImpl service)
			{
			}

			public int compare(object o1, object o2)
			{
				return Integer.parseInt((string)o1).CompareTo(Integer.parseInt((string)o2));
			}
		}
	}
}
