/*
 * Passes the events of a MonitoringData to a caller's callback, but only at samples that
 * UiDataSampleFilter keeps under the same parameters, each with its contracted time in seconds.
 * Nothing is reported without an event series. Any exception, including one from the callback, is
 * caught and sent to SimpleErrorHandler as a log-only error. The caller therefore sees no
 * exception but may have received only part of the events.
 */
using System;

namespace Minotec.BenchmarkUtility.Monitoring
{
    /// <summary>
    /// This class makes event data in MonitoringData presentable for UI applications.
    /// </summary>
    public class UiEventsBuilder
    {
        public readonly MonitoringData Data;
        public readonly UiDataParameters Parameters;

        public UiEventsBuilder(UiDataParameters parameters, MonitoringData data)
        {
            this.Parameters = parameters;
            this.Data = data;
        }

        public IUiDataType UiDataType
        {
            get { return this.Parameters.UiDataType; }
        }

        public UnitType UnitType
        {
            get { return this.Parameters.UiDataType.UnitType; }
        }

        public VariableType VariableType
        {
            get { return this.Parameters.UiDataType.VariableType; }
        }

        public delegate bool OutputEventDelegate(UiEventsBuilder builder, int sampleIndex, double timeSeconds, Event monitoringEvent);

        public void GetEvents(OutputEventDelegate output)
        {
            try
            {
                Series eventSeries = null;
                if (Data.MonitoringSeries.TryGetValue(EventSeriesKey.Instance, out eventSeries))
                {
                    UiDataSampleFilter filter = new UiDataSampleFilter(Parameters, Data);
                    // The filter finds the kept indexes; the event at each one is then rebuilt for
                    // the callback. An index with no event string passes Event.EmptyEvent.
                    filter.Filter((int sampleIndex, double timeSeconds) =>
                    {
                        Event monitoringEvent = Event.EmptyEvent;

                        string eventString = eventSeries.GetValue(sampleIndex);
                        if (eventString != null)
                        {
                            monitoringEvent = new Event(eventString);
                        }

                        // The callback's result goes back to the filter, so false ends the walk.
                        return output(this, sampleIndex, timeSeconds, monitoringEvent);
                    });
                }
            }
            catch (Exception e)
            {
                SimpleErrorHandler.Instance.Handle(new LogOnlyError(this, MessageCodeEnum.UnknownGenericError, "Error processing monitoring event data", e));
            }
        }
    }
}
