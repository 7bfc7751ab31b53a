/*
 * Produces the chart samples for one UI data type. The UI data type picks the source series, and
 * UiDataSampleFilter decides which sample indices and times to visit. For each one, the combined
 * value is computed and handed to the caller's delegate.
 */
using System;

namespace Minotec.BenchmarkUtility.Monitoring
{
    public class UiDataBuilder
    {
        public readonly MonitoringData Data;
        public readonly UiDataParameters Parameters;

        public UiDataBuilder(UiDataParameters parameters, MonitoringData data)
        {
            Parameters = parameters;
            Data=data;
        }

        public IUiDataType UiDataType { get { return Parameters.UiDataType; } }
        public UnitType UnitType { get { return Parameters.UiDataType.UnitType; } }
        public VariableType VariableType { get { return Parameters.UiDataType.VariableType; } }

        public delegate bool OutputSampleDelegate(UiDataBuilder builder, int sampleIndex, double timeSeconds, double? sampleValue);

        /// <summary>
        /// Any exception, including one thrown by the output delegate, is logged through the error
        /// handler instead of propagating. Output may therefore already have received part of the
        /// samples. With no suitable series, the delegate is never called.
        /// </summary>
        public void Build(OutputSampleDelegate output)
        {
            try
            {
                var selectedSeries = Parameters.UiDataType.SelectSuitableSourceSeries(Data.MonitoringSeries);
                if (selectedSeries.Count > 0)
                {
                    var filter = new UiDataSampleFilter(Parameters, Data);
                    filter.Filter((sampleIndex, timeSeconds) =>
                    {
                        var sampleValue = Parameters.UiDataType.GetDoubleSample(sampleIndex, selectedSeries);
                        return output(this, sampleIndex, timeSeconds, sampleValue);
                    });
                }
            }
            catch (Exception ex)
            {
                SimpleErrorHandler.Instance.Handle(new LogOnlyError(this, MessageCodeEnum.UnknownGenericError, "Error processing monitoring data", ex));
            }
        }
    }
}
