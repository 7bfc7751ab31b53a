// Written for the build: the DeviceListService interface is missing from the sources; its members are the public
// methods of DeviceListServiceImpl: the device list loaded from a data provider, the user's own device, and
// the list filtered and sorted by test, as JSON text.
using com.minotec.arielle.model.types;
using com.minotec.sereia.model;

namespace com.minotec.sereia.service
{
	public interface DeviceListService
	{
		DeviceJson getMyDeviceObject();

		DeviceJson getDeviceObjectById(int id);

		bool isResultCapped(ResultJson resultJson);

		string getMyDevice();

		string getDeviceById(int id);

		bool isDeviceListLoaded();

		int refreshDeviceList();

		string filterDeviceList(int amount);

		string filterDeviceList(TestAndPresetType testAndPresetType, int amount, string filter, string sort, java.lang.Boolean reverse, string[] osFilters, string osVersionFilter);

		java.util.List getOsVersionList(TestAndPresetType testAndPresetType);

		string filterDeviceListScoreDetails(int amount, string id, string benchmarkTest);
	}
}
