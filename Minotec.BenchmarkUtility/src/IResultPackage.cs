/*
 * Holds one result package for an online service, with the server choice from IOnlineInteractor.
 * Product and version strings, the result text, system-info bytes and monitoring data are set as
 * properties. The package can then be saved to a file, loaded from one, or posted, including two
 * Post variants that take a ticket string. IsPosting, GetPostSuccess, GetPostError and
 * GetPostResponseUrl report on posting.
 */
using Minotec.BenchmarkUtility.Monitoring;
using System.Xml.Linq;

namespace Minotec.BenchmarkUtility
{
    public interface IResultPackage : IOnlineInteractor {

        string CustomVersion { get; set; }

        string FileName {get;}

        bool HideResult { set; }

        bool IsPosting { get; }

        string MonitoringCsv { get; set; }

        MonitoringData MonitoringData { get; set; }

        string ProductId { get; set; }

        string ProductName { get; set; }

        string ProductVersion { get; set; }

        string Result { get; set; }

        string ResultName { set; }

        string ResultVersion { get; set;}

        byte[] SystemInfoData { get; set; }

        string SystemInfoVersion { get; set; }

        XElement SystemInfoXml { get; }

        void Clear();

        string GetPostError();

        string GetPostResponseUrl();

        bool GetPostSuccess();

	    void Load(string filename);

        void Post();

        void Post(string filename);

        void PostSteam(string steamTicket);

        void PostSteam(string fileName, string steamTicket);
        
        void ReadSystemInfo(ISystemInfo systemInfo);

	    void Save(string filename);
    }
}
