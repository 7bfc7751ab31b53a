/*
 * Finds which entries of UiDataTypes.All have at least one non-null sample. It runs a
 * UiDataBuilder for each type, with a callback that stops at the first value found.
 */
using System.Collections.Generic;
using System.Linq;

namespace Minotec.BenchmarkUtility.Monitoring
{
    public class UiDataUtil
    {
        /// <summary>
        /// Returns a list of UiDataTypes that contain data.
        /// </summary>
        public static List<IUiDataType> GetDataTypesWithData(MonitoringData data, UiDataParameters parameters)
        {
            List<IUiDataType> result = UiDataTypes.All.Where(uiDataType =>
            {
                bool dataFound = false;

                // This changes the caller's parameters object; afterwards its UiDataType is the
                // last type tried.
                parameters.UiDataType = uiDataType;
                new UiDataBuilder(parameters, data).Build((builder, sampleIndex, timeSeconds, sampleValue) =>
                {
                    if (sampleValue != null)
                    {
                        dataFound = true;
                    }

                    // Returning false stops the build at the first value, so a type's scan ends
                    // early once data is found.
                    return !dataFound;
                });

                return dataFound;
            }).ToList();

            return result;
        }
    }
}
