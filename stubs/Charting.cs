// Stand-in for the .NET Framework chart control (System.Windows.Forms.DataVisualization.Charting):
// the Chart control itself, its collections and Legend. Mono's copy of that library does not run
// (ChartAreas.Add throws NotImplementedException), so this project carries its own. It draws
// plainly: area background, grid, a few labels, series as lines or steps, and the X cursor.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// A line chart control with chart areas, series and legends.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Palette =
        {
            Color.RoyalBlue, Color.Orange, Color.ForestGreen, Color.Crimson,
            Color.MediumPurple, Color.Sienna, Color.HotPink, Color.Gray
        };

        private const double SecondsPerDay = 86400.0;

        /// <summary>Most grid lines or labels drawn along one axis.</summary>
        private const int MaxLines = 500;

        /// <summary>Pixel coordinates are kept within this distance of the plot.</summary>
        private const float PixelLimit = 1000000F;

        private AntiAliasingStyles antiAliasing = AntiAliasingStyles.All;

        /// <summary>
        /// Creates an empty chart.
        /// </summary>
        public Chart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            DoubleBuffered = true;
            BackColor = Color.White;
            BorderlineColor = Color.White;

            ChartAreas = new ChartAreaCollection();
            ChartAreas.Changed = OnElementChanged;
            ChartAreas.ItemAdded = area => area.Changed = OnElementChanged;

            Series = new SeriesCollection();
            Series.Changed = OnElementChanged;
            Series.ItemAdded = series => series.Changed = OnElementChanged;

            Legends = new LegendCollection();
        }

        /// <summary>
        /// The chart areas; the first one takes mouse clicks for its cursor.
        /// </summary>
        public ChartAreaCollection ChartAreas { get; private set; }

        /// <summary>
        /// The series, all drawn on the first chart area.
        /// </summary>
        public SeriesCollection Series { get; private set; }

        /// <summary>
        /// The legends. Stored only; no legend is drawn.
        /// </summary>
        public LegendCollection Legends { get; private set; }

        /// <summary>
        /// Which parts are drawn anti-aliased; only Graphics is honoured.
        /// </summary>
        public AntiAliasingStyles AntiAliasing
        {
            get { return antiAliasing; }
            set { antiAliasing = value; Invalidate(); }
        }

        /// <summary>
        /// Colour of the chart border. Stored only; no border is drawn.
        /// </summary>
        public Color BorderlineColor { get; set; }

        /// <summary>
        /// Does nothing; present for the designer code.
        /// </summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// Does nothing; present for the designer code.
        /// </summary>
        public void EndInit()
        {
        }

        /// <summary>
        /// On a left click inside the plot of an area whose CursorX.IsUserEnabled is set, moves
        /// that cursor to the X value under the mouse, then raises MouseDown.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                foreach (ChartArea area in ChartAreas)
                {
                    RectangleF plot = GetPlotRectangle(area);
                    if (area.CursorX.IsUserEnabled && plot.Width > 0 && plot.Height > 0
                        && e.X >= plot.Left && e.X <= plot.Right && e.Y >= plot.Top && e.Y <= plot.Bottom)
                    {
                        area.CursorX.Position = PixelToXValue(area, e.X);
                        break;
                    }
                }
            }

            base.OnMouseDown(e);
        }

        /// <summary>
        /// Draws the chart, then raises Paint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (SolidBrush brush = new SolidBrush(BackColor))
            {
                g.FillRectangle(brush, ClientRectangle);
            }

            g.SmoothingMode = (antiAliasing & AntiAliasingStyles.Graphics) != 0
                ? SmoothingMode.AntiAlias
                : SmoothingMode.None;

            for (int i = 0; i < ChartAreas.Count; i++)
            {
                DrawArea(g, ChartAreas[i], i == 0);
            }

            base.OnPaint(e);
        }

        private void OnElementChanged()
        {
            Invalidate();
        }

        /// <summary>
        /// The plot rectangle of an area in pixels: Position within the control, then
        /// InnerPlotPosition within that.
        /// </summary>
        private RectangleF GetPlotRectangle(ChartArea area)
        {
            RectangleF areaRect = area.Position.Within(ClientRectangle);
            return area.InnerPlotPosition.Within(areaRect);
        }

        /// <summary>
        /// The X value under pixel column <paramref name="x"/> of an area's plot.
        /// </summary>
        private double PixelToXValue(ChartArea area, int x)
        {
            RectangleF plot = GetPlotRectangle(area);
            double min;
            double max;
            GetXView(area, out min, out max);
            return min + (x - plot.Left) / plot.Width * (max - min);
        }

        /// <summary>
        /// The shown X range: ScaleView.Position for Size (seconds when SizeType is Seconds),
        /// falling back to Minimum and Maximum, then to the data.
        /// </summary>
        private void GetXView(ChartArea area, out double min, out double max)
        {
            Axis axis = area.AxisX;
            min = axis.ScaleView.Position;
            if (double.IsNaN(min))
            {
                min = axis.Minimum;
            }

            double size = ToAxisUnits(axis.ScaleView.Size, axis.ScaleView.SizeType);
            max = double.IsNaN(size) ? axis.Maximum : min + size;

            if (double.IsNaN(min) || double.IsNaN(max))
            {
                double dataMin;
                double dataMax;
                GetDataRange(area, true, AxisType.Primary, out dataMin, out dataMax);
                if (double.IsNaN(min))
                {
                    min = dataMin;
                }

                if (double.IsNaN(max))
                {
                    max = double.IsNaN(size) ? dataMax : min + size;
                }
            }

            FixRange(ref min, ref max);
        }

        /// <summary>
        /// The Y range of an axis: its Minimum and Maximum, or the data where they are NaN.
        /// </summary>
        private void GetYRange(ChartArea area, AxisType type, out double min, out double max)
        {
            Axis axis = type == AxisType.Primary ? area.AxisY : area.AxisY2;
            min = axis.Minimum;
            max = axis.Maximum;
            if (double.IsNaN(min) || double.IsNaN(max))
            {
                double dataMin;
                double dataMax;
                GetDataRange(area, false, type, out dataMin, out dataMax);
                if (double.IsNaN(min))
                {
                    min = dataMin;
                }

                if (double.IsNaN(max))
                {
                    max = dataMax;
                }
            }

            FixRange(ref min, ref max);
        }

        /// <summary>
        /// Smallest and largest X (or first Y) of the non-empty points of the enabled series
        /// drawn on an area; for Y only the series on the given axis. NaN when there are none.
        /// </summary>
        private void GetDataRange(ChartArea area, bool xValues, AxisType yAxis, out double min, out double max)
        {
            min = double.NaN;
            max = double.NaN;
            if (ChartAreas.Count == 0 || ChartAreas[0] != area)
            {
                return;
            }

            foreach (Series series in Series)
            {
                if (!series.Enabled || (!xValues && series.YAxisType != yAxis))
                {
                    continue;
                }

                foreach (DataPoint point in series.Points)
                {
                    if (!IsDrawn(point))
                    {
                        continue;
                    }

                    double value = xValues ? point.XValue : point.YValues[0];
                    if (double.IsNaN(min) || value < min)
                    {
                        min = value;
                    }

                    if (double.IsNaN(max) || value > max)
                    {
                        max = value;
                    }
                }
            }
        }

        /// <summary>
        /// Makes a range usable for drawing: 0 to 1 when unknown, one unit wide when flat.
        /// </summary>
        private static void FixRange(ref double min, ref double max)
        {
            if (double.IsNaN(min) || double.IsInfinity(min))
            {
                min = double.IsNaN(max) || double.IsInfinity(max) ? 0 : max - 1;
            }

            if (double.IsNaN(max) || double.IsInfinity(max))
            {
                max = min + 1;
            }

            if (max <= min)
            {
                double middle = min;
                min = middle - 0.5;
                max = middle + 0.5;
            }
        }

        private static double ToAxisUnits(double value, DateTimeIntervalType type)
        {
            return type == DateTimeIntervalType.Seconds ? value / SecondsPerDay : value;
        }

        private static bool IsDrawn(DataPoint point)
        {
            return !point.IsEmpty && point.YValues != null && point.YValues.Length > 0
                && !double.IsNaN(point.YValues[0]) && !double.IsNaN(point.XValue);
        }

        private static bool IsShown(Axis axis, bool used)
        {
            return axis.Enabled == AxisEnabled.True || (axis.Enabled == AxisEnabled.Auto && used);
        }

        private static float Clamp(double pixel)
        {
            return (float)Math.Max(-PixelLimit, Math.Min(PixelLimit, pixel));
        }

        private void DrawArea(Graphics g, ChartArea area, bool drawSeries)
        {
            RectangleF plot = GetPlotRectangle(area);
            if (plot.Width < 1 || plot.Height < 1)
            {
                return;
            }

            if (!area.BackColor.IsEmpty)
            {
                using (SolidBrush brush = new SolidBrush(area.BackColor))
                {
                    g.FillRectangle(brush, plot);
                }
            }

            bool usesY = false;
            bool usesY2 = false;
            if (drawSeries)
            {
                foreach (Series series in Series)
                {
                    if (series.Enabled)
                    {
                        usesY |= series.YAxisType == AxisType.Primary;
                        usesY2 |= series.YAxisType == AxisType.Secondary;
                    }
                }
            }

            double xMin;
            double xMax;
            GetXView(area, out xMin, out xMax);
            double yMin;
            double yMax;
            GetYRange(area, AxisType.Primary, out yMin, out yMax);
            double y2Min;
            double y2Max;
            GetYRange(area, AxisType.Secondary, out y2Min, out y2Max);

            bool showX = IsShown(area.AxisX, true);
            bool showY = IsShown(area.AxisY, usesY);
            bool showY2 = IsShown(area.AxisY2, usesY2);

            if (showX)
            {
                DrawXAxis(g, area.AxisX, plot, xMin, xMax);
            }

            if (showY)
            {
                DrawYAxis(g, area.AxisY, plot, yMin, yMax, false);
            }

            if (showY2)
            {
                DrawYAxis(g, area.AxisY2, plot, y2Min, y2Max, true);
            }

            if (drawSeries)
            {
                GraphicsState state = g.Save();
                g.SetClip(plot);
                for (int i = 0; i < Series.Count; i++)
                {
                    Series series = Series[i];
                    if (!series.Enabled)
                    {
                        continue;
                    }

                    Color color = series.Color.IsEmpty ? Palette[i % Palette.Length] : series.Color;
                    if (series.YAxisType == AxisType.Secondary)
                    {
                        DrawSeries(g, series, color, plot, xMin, xMax, y2Min, y2Max);
                    }
                    else
                    {
                        DrawSeries(g, series, color, plot, xMin, xMax, yMin, yMax);
                    }
                }

                g.Restore(state);
            }

            double cursor = area.CursorX.Position;
            if (!double.IsNaN(cursor) && cursor >= xMin && cursor <= xMax)
            {
                float x = (float)(plot.Left + (cursor - xMin) / (xMax - xMin) * plot.Width);
                using (Pen pen = new Pen(area.CursorX.LineColor))
                {
                    g.DrawLine(pen, x, plot.Top, x, plot.Bottom);
                }
            }
        }

        private static void DrawSeries(Graphics g, Series series, Color color, RectangleF plot,
            double xMin, double xMax, double yMin, double yMax)
        {
            double xScale = plot.Width / (xMax - xMin);
            double yScale = plot.Height / (yMax - yMin);
            bool steps = series.ChartType == SeriesChartType.StepLine;
            bool markers = series.MarkerStyle != MarkerStyle.None && series.MarkerSize > 0;
            Color markerColor = series.MarkerColor.IsEmpty ? color : series.MarkerColor;

            using (Pen pen = new Pen(color))
            using (SolidBrush markerBrush = new SolidBrush(markerColor))
            {
                DataPoint previous = null;
                foreach (DataPoint point in series.Points)
                {
                    if (!IsDrawn(point))
                    {
                        previous = null;
                        continue;
                    }

                    float x = Clamp(plot.Left + (point.XValue - xMin) * xScale);
                    float y = Clamp(plot.Bottom - (point.YValues[0] - yMin) * yScale);

                    if (previous != null
                        && Math.Max(previous.XValue, point.XValue) >= xMin
                        && Math.Min(previous.XValue, point.XValue) <= xMax)
                    {
                        float x0 = Clamp(plot.Left + (previous.XValue - xMin) * xScale);
                        float y0 = Clamp(plot.Bottom - (previous.YValues[0] - yMin) * yScale);
                        if (steps)
                        {
                            g.DrawLine(pen, x0, y0, x, y0);
                            g.DrawLine(pen, x, y0, x, y);
                        }
                        else
                        {
                            g.DrawLine(pen, x0, y0, x, y);
                        }
                    }

                    if (markers && point.XValue >= xMin && point.XValue <= xMax)
                    {
                        float size = series.MarkerSize;
                        g.FillRectangle(markerBrush, x - size / 2F, y - size / 2F, size, size);
                    }

                    previous = point;
                }
            }
        }

        /// <summary>
        /// Major grid, labels and line of the X axis.
        /// </summary>
        private static void DrawXAxis(Graphics g, Axis axis, RectangleF plot, double min, double max)
        {
            double gridStep = GridStep(axis.MajorGrid.Interval, axis.MajorGrid.IntervalType, axis);
            if (axis.MajorGrid.Enabled)
            {
                using (Pen pen = new Pen(axis.MajorGrid.LineColor))
                {
                    foreach (double v in Steps(min, max, gridStep))
                    {
                        float x = (float)(plot.Left + (v - min) / (max - min) * plot.Width);
                        g.DrawLine(pen, x, plot.Top, x, plot.Bottom);
                    }
                }
            }

            DateTimeIntervalType labelType = axis.LabelStyle.Interval > 0 ? axis.LabelStyle.IntervalType : axis.IntervalType;
            double labelStep = GridStep(axis.LabelStyle.Interval, axis.LabelStyle.IntervalType, axis);
            using (SolidBrush brush = new SolidBrush(axis.LabelStyle.ForeColor))
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                foreach (double v in Steps(min, max, labelStep))
                {
                    float x = (float)(plot.Left + (v - min) / (max - min) * plot.Width);
                    string text = FormatLabel(v, axis.LabelStyle.Format, labelType == DateTimeIntervalType.Seconds);
                    g.DrawString(text, axis.LabelStyle.Font, brush, x, plot.Bottom + 2, format);
                }
            }

            if (axis.LineWidth > 0)
            {
                using (Pen pen = new Pen(axis.LineColor, axis.LineWidth))
                {
                    g.DrawLine(pen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                }
            }
        }

        /// <summary>
        /// Major grid, labels and line of a Y axis, on the left or, for AxisY2, the right.
        /// </summary>
        private static void DrawYAxis(Graphics g, Axis axis, RectangleF plot, double min, double max, bool right)
        {
            double gridStep = GridStep(axis.MajorGrid.Interval, axis.MajorGrid.IntervalType, axis);
            if (axis.MajorGrid.Enabled)
            {
                using (Pen pen = new Pen(axis.MajorGrid.LineColor))
                {
                    foreach (double v in Steps(min, max, gridStep))
                    {
                        float y = (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
                        g.DrawLine(pen, plot.Left, y, plot.Right, y);
                    }
                }
            }

            double labelStep = GridStep(axis.LabelStyle.Interval, axis.LabelStyle.IntervalType, axis);
            using (SolidBrush brush = new SolidBrush(axis.LabelStyle.ForeColor))
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = right ? StringAlignment.Near : StringAlignment.Far;
                format.LineAlignment = StringAlignment.Center;
                float x = right ? plot.Right + 3 : plot.Left - 3;
                foreach (double v in Steps(min, max, labelStep))
                {
                    float y = (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
                    string text = FormatLabel(v, axis.LabelStyle.Format, false);
                    g.DrawString(text, axis.LabelStyle.Font, brush, x, y, format);
                }
            }

            if (axis.LineWidth > 0)
            {
                float x = right ? plot.Right : plot.Left;
                using (Pen pen = new Pen(axis.LineColor, axis.LineWidth))
                {
                    g.DrawLine(pen, x, plot.Top, x, plot.Bottom);
                }
            }
        }

        /// <summary>
        /// The whole multiples of <paramref name="step"/> from <paramref name="min"/> to
        /// <paramref name="max"/>; none when the step is 0 or would give too many.
        /// </summary>
        private static List<double> Steps(double min, double max, double step)
        {
            List<double> values = new List<double>();
            if (step <= 0 || (max - min) / step > MaxLines)
            {
                return values;
            }

            double first = Math.Ceiling(min / step - 1e-9);
            for (int k = 0; k <= MaxLines; k++)
            {
                double value = (first + k) * step;
                if (value > max + step * 1e-9)
                {
                    break;
                }

                values.Add(value);
            }

            return values;
        }

        /// <summary>
        /// An interval in axis units; an interval of 0 falls back to the axis interval.
        /// </summary>
        private static double GridStep(double interval, DateTimeIntervalType type, Axis axis)
        {
            if (interval > 0)
            {
                return ToAxisUnits(interval, type);
            }

            return axis.Interval > 0 ? ToAxisUnits(axis.Interval, axis.IntervalType) : 0;
        }

        private static string FormatLabel(double value, string format, bool asDate)
        {
            if (asDate && value > -657435.0 && value < 2958466.0)
            {
                DateTime time = DateTime.FromOADate(value);
                return string.IsNullOrEmpty(format) ? time.ToString("HH:mm:ss") : time.ToString(format);
            }

            value = Math.Round(value, 9);
            return string.IsNullOrEmpty(format) ? value.ToString() : value.ToString(format);
        }
    }

    /// <summary>
    /// Base of the chart's collections; tells the chart when items are added or removed.
    /// </summary>
    public abstract class ChartElementCollection<T> : Collection<T>
    {
        /// <summary>
        /// Called after any change; set by the owner.
        /// </summary>
        internal Action Changed;

        /// <summary>
        /// Called for each item put into the collection; set by the owner.
        /// </summary>
        internal Action<T> ItemAdded;

        /// <summary>
        /// Inserts an item and reports the change.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            ItemAdded?.Invoke(item);
            Changed?.Invoke();
        }

        /// <summary>
        /// Replaces an item and reports the change.
        /// </summary>
        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            ItemAdded?.Invoke(item);
            Changed?.Invoke();
        }

        /// <summary>
        /// Removes an item and reports the change.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke();
        }

        /// <summary>
        /// Removes all items and reports the change.
        /// </summary>
        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke();
        }
    }

    /// <summary>
    /// The chart areas of a chart.
    /// </summary>
    public class ChartAreaCollection : ChartElementCollection<ChartArea>
    {
        /// <summary>
        /// Created only by <see cref="Chart"/>.
        /// </summary>
        internal ChartAreaCollection()
        {
        }
    }

    /// <summary>
    /// The series of a chart.
    /// </summary>
    public class SeriesCollection : ChartElementCollection<Series>
    {
        /// <summary>
        /// Created only by <see cref="Chart"/>.
        /// </summary>
        internal SeriesCollection()
        {
        }
    }

    /// <summary>
    /// The legends of a chart.
    /// </summary>
    public class LegendCollection : ChartElementCollection<Legend>
    {
        /// <summary>
        /// Created only by <see cref="Chart"/>.
        /// </summary>
        internal LegendCollection()
        {
        }
    }

    /// <summary>
    /// A legend. Stored only; no legend is drawn.
    /// </summary>
    public class Legend
    {
        /// <summary>
        /// Creates an unnamed legend.
        /// </summary>
        public Legend()
        {
            Name = "";
        }

        /// <summary>
        /// Name of the legend.
        /// </summary>
        public string Name { get; set; }
    }
}
