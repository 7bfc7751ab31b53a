/*
 * Identifies a monitoring data series by name, data source, sampling info, unit and variable type,
 * all read-only.
 */
namespace Minotec.BenchmarkUtility.Monitoring
{
    public interface ISeriesKey 
    {
      DataSourceType DataSourceType
      {
        get;
      }

      string Name
      {
        get;
      }

      SamplingInfo SamplingInfo
      {
        get;
      }

      UnitType SeriesUnit
      {
        get;
      }

      VariableType VariableType
      {
        get;
      }

    }
}
