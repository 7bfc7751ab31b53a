using System.Collections.Generic;

namespace Minotec.BenchmarkUtility.Monitoring {
    /// <summary>
    /// A value type shown in the UI, read from the monitoring series that suit it.
    /// </summary>
    public interface IUiDataType {
      UnitType UnitType
      {
        get;
      }

      VariableType VariableType
      {
        get;
      }

      /// <summary>
      /// Gets a double sample
      /// </summary>
      /// <param name="sampleIndex">Sample index</param>
      /// <param name="seriesList">List of series in which to look up sample</param>
      /// <returns>Sample at given index or null if none found</returns>
      double? GetDoubleSample(int sampleIndex, List<Series> seriesList);
      
      /// <summary>
      /// Selects suitable series selector strings
      /// </summary>
      /// <param name="series">Dictionary to choose series from</param>
      /// <returns>List of selected series</returns>
      List<Series> SelectSuitableSourceSeries(Dictionary<ISeriesKey, Series> series);
    }
}
