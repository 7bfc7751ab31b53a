/*
 * Builds an OxyPlot chart of benchmark monitoring samples over time and publishes it through
 * Model. createChart makes a fresh PlotModel and time axis and recreates the Y axes, one per unit
 * kind. It then turns each data builder into a line series and attaches it to the axis for its
 * unit, adding that axis to the model only then and widening its range. Afterwards it lays out the
 * added Y axes, adds vertical event markers and assigns Model. The visible time range is recorded
 * on every axis change and reapplied by the next createChart until ResetUserValues clears it.
 */
using Minotec.BenchmarkUtility;
using Minotec.BenchmarkUtility.Monitoring;
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Legends;
using OxyPlot.Series;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Minotec.PCMark8.PCMark8Gui
{
    public class MainPlotModel : Observable
    {
        PlotModel model;
        TimeSpanAxis timeAxis;
        LinearAxis fpsAxis;
        LinearAxis temperatureAxis;
        LinearAxis powerAxis;
        LinearAxis frequencyAxis;
        LinearAxis percentageAxis;
        /// <summary>
        /// Visible time range captured by timeAxis_AxisChanged; it is reapplied only when both
        /// values are non-null.
        /// </summary>
        double? actualMin;
        double? actualMax;
        /// <summary>
        /// Copied into IsZoomEnabled of each axis as it is built; createChart sets it before any
        /// axis is created.
        /// </summary>
        bool zooming = true;
        
        public MainPlotModel()
        {
        }

        /// <summary>
        /// showOnlyBeginning limits the initial view to 60 s instead of 600 s. events is called
        /// unconditionally in AddAnnotations, so it must not be null.
        /// </summary>
        public void createChart(string title, List<UiDataBuilder> data, UiEventsBuilder events, bool showOnlyBeginning = false)
        {
            PlotModel m = new PlotModel
            {
                Title = title,
                Legends = { new Legend {
                LegendBackground = OxyColor.FromArgb(200, 255, 255, 255),
                LegendBorder = OxyColor.FromUInt32(0xFFCCCCCC),
                LegendOrientation = LegendOrientation.Horizontal,
                LegendPlacement = LegendPlacement.Outside,
                LegendPosition = LegendPosition.TopLeft } },
                IsLegendVisible = false
            };
            zooming = true;
            m.Background = OxyColors.Transparent;
            m.PlotAreaBorderColor = OxyColor.FromUInt32(0xFFCCCCCC);
            m.TextColor = OxyColor.FromUInt32(0xFF333333);
            m.PlotAreaBackground = OxyColor.FromUInt32(0xFFEEEEEE);
            m.PlotAreaBorderThickness = new OxyThickness(1);
            // Detach the handler from the previous chart's axis before replacing it, so that axis
            // keeps no reference to this object and its later changes no longer overwrite the
            // stored range.
            if(timeAxis != null)
                timeAxis.AxisChanged -= new EventHandler<AxisChangedEventArgs>(timeAxis_AxisChanged);
            // AbsoluteMinimum 0 stops panning before time zero; the m:ss format shows seconds as
            // minutes and seconds, e.g. 75 s as 1:15.
            timeAxis = new TimeSpanAxis()
            {
                Position = AxisPosition.Bottom,
                IsZoomEnabled = (bool)zooming,
                MaximumPadding = 0,
                MinimumPadding = 0,
                AbsoluteMinimum = 0,
                TickStyle = TickStyle.Crossing,
                TicklineColor = OxyColor.FromUInt32(0xFF999999),
                Title = Utils.GetString("results.resultDetails.chart.timeLabel"),
                Unit = "s",
                StringFormat = "m:ss"
            };

            // Default visible maximum; the Zoom call below overrides it when a stored range
            // exists.
            double maxShow = 60;
            double maxAll = 10 * 60;
            if (showOnlyBeginning)
                timeAxis.Maximum = maxShow;
            else
                timeAxis.Maximum = maxAll;

            m.Axes.Add(timeAxis);

            // Each call replaces the matching axis field with a new axis, but none is added to the
            // model until a series with that unit needs it.
            addYAxis("fps");
            addYAxis("temperature");
            addYAxis("frequency");
            addYAxis("power");
            addYAxis("percentage");

            // Latest sample time across all series, used to cap panning on the time axis.
            double maxSeconds = 0;
            double minSeconds = 666666.666;
            foreach (UiDataBuilder b in data)
            {
                var series = new LineSeries
                {
                    Title = Utils.GetString("results.resultDetails.chart." + b.VariableType.Name),
                    MarkerType = MarkerType.None
                };

                series.MarkerSize = 2;
                series.MarkerStrokeThickness = 1;
                series.LineStyle = LineStyle.Solid;
                series.Color = OxyColor.FromUInt32(Utils.colorFromType(b.UiDataType));

                // Per-series value extremes. For values between 0 and 10000, the first valid
                // sample replaces both starting values.
                double max = 0;
                double min = 10000;
                b.Build((UiDataBuilder builder, int sampleIndex, double timeSeconds, double? sampleValue) =>
                {
                    if (timeSeconds > maxSeconds)
                    {
                        maxSeconds = timeSeconds;
                    }
                    if (timeSeconds < minSeconds)
                    {
                        minSeconds = timeSeconds;
                    }
                    // A missing sample becomes a NaN point, which OxyPlot draws as a break in the
                    // line; it does not affect min or max.
                    if (!sampleValue.HasValue)
                    {
                        series.Points.Add(new DataPoint(double.NaN, double.NaN));
                    }
                    else
                    {
                        series.Points.Add(new DataPoint(timeSeconds, (double)sampleValue));
                        if ((double)sampleValue > max)
                        {
                            max = (double)sampleValue;
                        }
                        if ((double)sampleValue < min)
                        {
                            min = (double)sampleValue;
                        }
                    }
                    return true;
                });

                // Each unit adds its own padding before the range reaches setAxisMinMax. For
                // example, fps samples from 30 to 60 pass max 80 and min 10. MHz and W pin the
                // minimum to 0. A series whose unit matches none of these branches gets no
                // YAxisKey.
                if(b.UnitType == UnitType.FramesPerSecond)
                {
                    max = max + 20.0;
                    min = min - 20.0;
                    // The axis is added only for the first series with this unit; later series
                    // share it, and setAxisMinMax only widens the range.
                    showAxis(m, fpsAxis);
                    series.YAxisKey = "fps";
                    fpsAxis = setAxisMinMax(fpsAxis, max, min);
                        
                    fpsAxis.TitleColor = series.Color;
                }
                else if(b.UnitType == UnitType.Celsius)
                {
                    max = max + 20.0;
                    min = min - 20.0;
                    showAxis(m, temperatureAxis);
                    series.YAxisKey = "temperature";
                    temperatureAxis = setAxisMinMax(temperatureAxis, max, min);

                    // The temperature title always takes the GPU temperature colour, whichever
                    // temperature series came last.
                    temperatureAxis.TitleColor = OxyColor.FromUInt32(Utils.colorFromType(UiDataTypes.GetBy(VariableType.GpuTemperature)));
                }
                else if(b.UnitType == UnitType.Mhz)
                {
                    max = max + 500.0;
                    min = 0.0;
                    showAxis(m, frequencyAxis);
                    series.YAxisKey = "frequency";
                    frequencyAxis = setAxisMinMax(frequencyAxis, max, min);

                    frequencyAxis.TitleColor = series.Color;
                }
                else if (b.UnitType == UnitType.Watts)
                {
                    max = max + 20.0;
                    min = 0.0;
                    showAxis(m, powerAxis);
                    series.YAxisKey = "power";
                    powerAxis = setAxisMinMax(powerAxis, max, min);

                    powerAxis.TitleColor = series.Color;
                }
                else if (b.UnitType == UnitType.Percentage)
                {
                    max = max + 10.0;
                    min = min - 10.0;
                    showAxis(m, percentageAxis);
                    series.YAxisKey = "percentage";
                    percentageAxis = setAxisMinMax(percentageAxis, max, min);

                    percentageAxis.TitleColor = series.Color;
                }
                m.Series.Add(series);
            }

            // Allows panning up to 100 s past the last sample time.
            timeAxis.AbsoluteMaximum = maxSeconds + 100;
            // Restores the range the user had zoomed or panned to in the previous chart.
            if (actualMin != null && actualMax != null)
            {
                timeAxis.Zoom((double)actualMin, (double)actualMax);
            }
            // Subscribing only after the restoring Zoom call means that call cannot trigger the
            // handler.
            timeAxis.AxisChanged += new EventHandler<AxisChangedEventArgs>(timeAxis_AxisChanged);

            // Relies on axis order: the time axis first, then the Y axes in the order showAxis
            // added them.
            sortAxis(m);
            AddAnnotations(m, events);

            Model = m;
        }

        /// <summary>
        /// Maximum and Minimum only ever widen. Because addYAxis starts them inverted (0 and
        /// 10000), the first call sets both. The absolute limits are then pushed 25% further out.
        /// For example, max 80 and min 10 give Maximum 80 and Minimum 10, then scale to 100 and
        /// 7.5, which replace the sentinel absolute limits.
        /// </summary>
        LinearAxis setAxisMinMax(LinearAxis axis, double max, double min)
        {
            if (axis.Maximum < max)
                axis.Maximum = max;

            if (axis.Minimum > min)
                axis.Minimum = min;

            max += max * 0.25;
            min -= min * 0.25;
            // Keeps the absolute range ordered. For example, an fps series with no valid values
            // arrives with max 20 and min 9980; after scaling, max becomes 7486.
            if (min > max)
                max = min + 1.0;

            // The values 1 and -1 are the sentinels set by addYAxis, meaning the limit is not set
            // yet; the first call replaces them and later calls only widen them.
            if (axis.AbsoluteMaximum == 1)
                axis.AbsoluteMaximum = max;
            if (axis.AbsoluteMinimum == -1)
                axis.AbsoluteMinimum = min;

            if (axis.AbsoluteMaximum < max)
                axis.AbsoluteMaximum = max;
            if (axis.AbsoluteMinimum > min)
                axis.AbsoluteMinimum = min;

            return axis;
        }

        /// <summary>
        /// Picks the axis by reference comparison with the fields and adds each axis to the model
        /// at most once.
        /// </summary>
        void showAxis(PlotModel m, LinearAxis axis)
        {
            if (axis == fpsAxis && !m.Axes.Contains(fpsAxis))
                m.Axes.Add(fpsAxis);
            if (axis == temperatureAxis && !m.Axes.Contains(temperatureAxis))
                m.Axes.Add(temperatureAxis);
            if (axis == frequencyAxis && !m.Axes.Contains(frequencyAxis))
                m.Axes.Add(frequencyAxis);
            if (axis == powerAxis && !m.Axes.Contains(powerAxis))
                m.Axes.Add(powerAxis);
            if (axis == percentageAxis && !m.Axes.Contains(percentageAxis))
                m.Axes.Add(percentageAxis);
        }

        /// <summary>
        /// Places the Y axes, skipping the time axis. With one or two Y axes, the first goes left
        /// and the second right, both at full length. With three or four, they are split into a
        /// 0–0.48 band and a 0.52–0.99 band, each with one axis on the left and one on the right.
        /// </summary>
        void sortAxis(PlotModel m)
        {
            int i = 0;
            foreach (Axis axis in m.Axes)
            {
                if (axis == timeAxis)
                    continue;

                // The count includes the time axis, so at most 3 means at most two Y axes.
                if (m.Axes.Count <= 3)
                {
                    if (i == 0)
                    {
                        axis.Position = AxisPosition.Left;
                        axis.StartPosition = 0.0;
                        axis.EndPosition = 0.99;
                    }
                    else if (i == 1)
                    {
                        axis.Position = AxisPosition.Right;
                        axis.StartPosition = 0.0;
                        axis.EndPosition = 0.99;
                    }
                }
                else
                {
                    if (i == 0)
                    {
                        axis.Position = AxisPosition.Left;
                        axis.StartPosition = 0.0;
                        axis.EndPosition = 0.48;
                    }
                    if (i == 1)
                    {
                        axis.Position = AxisPosition.Right;
                        axis.StartPosition = 0.0;
                        axis.EndPosition = 0.48;
                    }
                    if (i == 2)
                    {
                        axis.Position = AxisPosition.Left;
                        axis.StartPosition = 0.52;
                        axis.EndPosition = 0.99;
                    }
                    if (i == 3)
                    {
                        axis.Position = AxisPosition.Right;
                        axis.StartPosition = 0.52;
                        axis.EndPosition = 0.99;
                    }
                }
                i++;
            }
        }

        /// <summary>
        /// The inverted Maximum/Minimum pair and the 1/-1 absolute limits are start values that
        /// setAxisMinMax detects and overwrites. Key must match the YAxisKey that createChart gives
        /// the series.
        /// </summary>
        void addYAxis(string style)
        {
            LinearAxis axis = new LinearAxis()
            {
                Maximum = 0,
                Minimum = 10000,
                Title = Utils.GetString("results.resultDetails.chart." + style),
                IsZoomEnabled = (bool)zooming,

                Key = style,
                MajorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromArgb(255, 255, 255, 255),

                MaximumPadding = 0.0,
                MinimumPadding = 0.0,
                AbsoluteMaximum = 1,
                AbsoluteMinimum = -1,
                TicklineColor = OxyColor.FromUInt32(0xFF999999),
                TickStyle = TickStyle.Crossing
            };

            // An unrecognised style builds an axis that is stored in no field.
            if(style == "fps")
                fpsAxis = axis;
            else if (style == "temperature")
            {
                axis.Unit = "Â°C";
                temperatureAxis = axis;
            }
            else if (style == "frequency")
            {
                axis.Unit = "MHz";
                frequencyAxis = axis;
            }
            else if (style == "power")
            {
                axis.Unit = "W";
                powerAxis = axis;
            }
            else if (style == "percentage")
            {
                axis.Unit = "%";
                percentageAxis = axis;
            }
        }

        /// <summary>
        /// Adds a dashed vertical line at each event's time, labelled at the line's start and drawn
        /// above the series. End events get their text but are never added. Events whose set is
        /// OpenCL detection are skipped.
        /// </summary>
        void AddAnnotations(PlotModel m, UiEventsBuilder events)
        {
            events.GetEvents((UiEventsBuilder builder, int sampleIndex, double timeSeconds, Event monitoringEvent) =>
            {
                var annotation = new LineAnnotation();
                annotation.Type = LineAnnotationType.Vertical;
                annotation.Color = OxyColor.FromUInt32(0xFF333333);
                annotation.X = timeSeconds;
                annotation.LineStyle = LineStyle.Dash;
                annotation.TextVerticalAlignment = OxyPlot.VerticalAlignment.Top;
                annotation.TextHorizontalAlignment = OxyPlot.HorizontalAlignment.Left;
                annotation.TextLinePosition = 0.0;
                annotation.Layer = AnnotationLayer.AboveSeries;

                switch (monitoringEvent.Type)
                {
                    case BenchmarkRunEventArgs.Type.BeginSetWork:
                        annotation.Text = monitoringEvent.WorkloadSet.UiName;
                        break;
                    case BenchmarkRunEventArgs.Type.EndSetWork:
                        annotation.Text = monitoringEvent.WorkloadSet.UiName + " end";
                        break;
                    case BenchmarkRunEventArgs.Type.BeginWorkloadWork:
                        annotation.Text = monitoringEvent.Workload.UiName;
                        break;
                    case BenchmarkRunEventArgs.Type.EndWorkloadWork:
                        annotation.Text = monitoringEvent.Workload.UiName + " end";
                        break;
                    // Other event types keep empty text but are still added if they pass the
                    // filter below.
                    default:
                        break;
                }
                if (monitoringEvent.Type != BenchmarkRunEventArgs.Type.EndSetWork && monitoringEvent.Type != BenchmarkRunEventArgs.Type.EndWorkloadWork && !monitoringEvent.WorkloadSet.IsOpenClDetect)
                {
                    m.Annotations.Add(annotation);
                }
                return true;
            });
        }

        /// <summary>
        /// Notifies only when a different instance is assigned; createChart always builds a new
        /// one, so each call notifies.
        /// </summary>
        public PlotModel Model
        {
            get
            {
                return model;
            }

            set
            {
                if (model != value)
                {
                    model = value;
                    RaisePropertyChanged(() => Model);
                }
            }
        }

        /// <summary>
        /// Drops the stored time range, so the next createChart shows the default 60 s or 600 s
        /// view.
        /// </summary>
        public void ResetUserValues()
        {

            actualMin = null;
            actualMax = null;
        }

        /// <summary>
        /// Records the time axis's visible range after any pan or zoom, so the next createChart can
        /// restore it.
        /// </summary>
        private void timeAxis_AxisChanged(object sender, AxisChangedEventArgs e)
        {
            actualMin = timeAxis.ActualMinimum;
            actualMax = timeAxis.ActualMaximum;
        }
    }
}
