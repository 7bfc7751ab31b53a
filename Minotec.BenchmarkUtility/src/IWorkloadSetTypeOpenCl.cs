namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// A set that needs a particular OpenCL device and version.
    /// </summary>
    public interface IWorkloadSetTypeOpenCl : IWorkloadSetType
    {
        string OpenClDeviceId { get;}

        string OpenClRequiredVersion { get; }

    }
}
