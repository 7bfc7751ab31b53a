// Stand-in for OxyPlot.Wpf's render context: draws OxyPlot.Core's primitives (lines and polygons, which OxyPlot.Core
// also draws rectangles and ellipses with, text and clipping) into a WPF DrawingContext.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace OxyPlot.Wpf
{
    internal class WpfRenderContext : RenderContextBase
    {
        private readonly DrawingContext m_Context;
        private readonly double m_PixelsPerDip;
        private int m_ClipCount;

        public WpfRenderContext(DrawingContext context, double pixelsPerDip)
        {
            m_Context = context;
            m_PixelsPerDip = pixelsPerDip;
            RendersToScreen = true;
        }

        /// <summary>
        /// The edgeRenderingMode argument is ignored here and in DrawPolygon, so WPF draws every
        /// line and polygon edge anti-aliased; OxyPlot.Wpf uses this argument to draw some edges
        /// aliased for sharpness.
        /// </summary>
        public override void DrawLine(IList<ScreenPoint> points, OxyColor stroke, double thickness, EdgeRenderingMode edgeRenderingMode,
            double[] dashArray, LineJoin lineJoin)
        {
            Pen pen = MakePen(stroke, thickness, dashArray, lineJoin);
            if (pen == null || points.Count < 2)
            {
                return;
            }
            m_Context.DrawGeometry(null, pen, MakeGeometry(points, false));
        }

        public override void DrawPolygon(IList<ScreenPoint> points, OxyColor fill, OxyColor stroke, double thickness,
            EdgeRenderingMode edgeRenderingMode, double[] dashArray, LineJoin lineJoin)
        {
            if (points.Count < 2)
            {
                return;
            }
            m_Context.DrawGeometry(MakeBrush(fill), MakePen(stroke, thickness, dashArray, lineJoin), MakeGeometry(points, true));
        }

        public override void DrawText(ScreenPoint p, string text, OxyColor fill, string fontFamily, double fontSize, double fontWeight,
            double rotate, HorizontalAlignment halign, VerticalAlignment valign, OxySize? maxSize)
        {
            if (string.IsNullOrEmpty(text) || !fill.IsVisible())
            {
                return;
            }
            FormattedText formatted = MakeText(text, fontFamily, fontSize, fontWeight, MakeBrush(fill));
            if (maxSize.HasValue)
            {
                formatted.MaxTextWidth = Math.Max(1, maxSize.Value.Width);
                formatted.MaxTextHeight = Math.Max(1, maxSize.Value.Height);
            }

            double dx = halign == HorizontalAlignment.Center ? -formatted.Width / 2 : halign == HorizontalAlignment.Right ? -formatted.Width : 0;
            double dy = valign == VerticalAlignment.Middle ? -formatted.Height / 2 : valign == VerticalAlignment.Bottom ? -formatted.Height : 0;

            m_Context.PushTransform(new TranslateTransform(p.X, p.Y));
            if (Math.Abs(rotate) > double.Epsilon)
            {
                m_Context.PushTransform(new RotateTransform(rotate));
            }
            m_Context.DrawText(formatted, new Point(dx, dy));
            if (Math.Abs(rotate) > double.Epsilon)
            {
                m_Context.Pop();
            }
            m_Context.Pop();
        }

        public override OxySize MeasureText(string text, string fontFamily, double fontSize, double fontWeight)
        {
            if (string.IsNullOrEmpty(text))
            {
                return OxySize.Empty;
            }
            FormattedText formatted = MakeText(text, fontFamily, fontSize, fontWeight, Brushes.Black);
            return new OxySize(formatted.Width, formatted.Height);
        }

        public override int ClipCount
        {
            get { return m_ClipCount; }
        }

        public override void PushClip(OxyRect clippingRectangle)
        {
            m_Context.PushClip(new RectangleGeometry(new Rect(clippingRectangle.Left, clippingRectangle.Top,
                clippingRectangle.Width, clippingRectangle.Height)));
            m_ClipCount++;
        }

        public override void PopClip()
        {
            if (m_ClipCount > 0)
            {
                m_Context.Pop();
                m_ClipCount--;
            }
        }

        private FormattedText MakeText(string text, string fontFamily, double fontSize, double fontWeight, Brush brush)
        {
            var typeface = new Typeface(new FontFamily(fontFamily ?? "Segoe UI"), FontStyles.Normal,
                FontWeight.FromOpenTypeWeight((int)Math.Max(1, Math.Min(999, fontWeight))), FontStretches.Normal);
            return new FormattedText(text, CultureInfo.CurrentUICulture, FlowDirection.LeftToRight, typeface,
                fontSize > 0 ? fontSize : 12, brush, m_PixelsPerDip);
        }

        private static Brush MakeBrush(OxyColor color)
        {
            if (!color.IsVisible())
            {
                return null;
            }
            var brush = new SolidColorBrush(Color.FromArgb(color.A, color.R, color.G, color.B));
            brush.Freeze();
            return brush;
        }

        private static Pen MakePen(OxyColor color, double thickness, double[] dashArray, LineJoin lineJoin)
        {
            if (!color.IsVisible() || thickness <= 0)
            {
                return null;
            }
            var pen = new Pen(MakeBrush(color), thickness);
            if (dashArray != null && dashArray.Length > 0)
            {
                var dashes = new DoubleCollection();
                foreach (double dash in dashArray)
                {
                    dashes.Add(dash / thickness);
                }
                pen.DashStyle = new DashStyle(dashes, 0);
            }
            pen.LineJoin = lineJoin == LineJoin.Round ? PenLineJoin.Round : lineJoin == LineJoin.Bevel ? PenLineJoin.Bevel : PenLineJoin.Miter;
            pen.Freeze();
            return pen;
        }

        private static StreamGeometry MakeGeometry(IList<ScreenPoint> points, bool closed)
        {
            var geometry = new StreamGeometry();
            using (StreamGeometryContext context = geometry.Open())
            {
                context.BeginFigure(new Point(points[0].X, points[0].Y), closed, closed);
                var rest = new List<Point>(points.Count - 1);
                for (int i = 1; i < points.Count; i++)
                {
                    rest.Add(new Point(points[i].X, points[i].Y));
                }
                context.PolyLineTo(rest, true, false);
            }
            geometry.Freeze();
            return geometry;
        }
    }
}
