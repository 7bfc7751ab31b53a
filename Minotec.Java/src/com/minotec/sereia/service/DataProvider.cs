// Written for the build: the DataProvider interface is missing from the sources. DeviceListServiceImpl reads the
// device list JSON from it (getData) and asks it for the folder of the device images (getImagePath).
namespace com.minotec.sereia.service
{
	public interface DataProvider
	{
		java.io.InputStream getData();

		string getImagePath();
	}
}
