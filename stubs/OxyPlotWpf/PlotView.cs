// Stand-in for OxyPlot.Wpf's PlotView: a control that shows the plot model of its Model property, drawn again whenever
// the model is replaced or the control is resized. Mouse panning and zooming are not part of this stand-in.
using System.Windows;
using System.Windows.Media;

namespace OxyPlot.Wpf
{
    public class PlotView : FrameworkElement
    {
        public static readonly DependencyProperty ModelProperty = DependencyProperty.Register(
            "Model", typeof(PlotModel), typeof(PlotView),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

        public PlotModel Model
        {
            get { return (PlotModel)GetValue(ModelProperty); }
            set { SetValue(ModelProperty, value); }
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            IPlotModel model = Model;
            if (model == null || ActualWidth <= 0 || ActualHeight <= 0)
            {
                return;
            }
            model.Update(true);
            var renderContext = new WpfRenderContext(drawingContext, VisualTreeHelper.GetDpi(this).PixelsPerDip);
            model.Render(renderContext, new OxyRect(0, 0, ActualWidth, ActualHeight));
        }
    }
}
