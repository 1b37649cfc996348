// Stand-in for the series classes of the .NET Framework chart control
// (System.Windows.Forms.DataVisualization.Charting): Series, DataPoint and
// DataPointCollection. Mono's copy of that library does not run, so this project carries its
// own.

using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// A named list of data points drawn on one chart area.
    /// </summary>
    public class Series
    {
        private bool enabled = true;
        private Color color = Color.Empty;
        private SeriesChartType chartType = SeriesChartType.Line;
        private AxisType yAxisType = AxisType.Primary;

        /// <summary>
        /// Creates an empty, enabled line series.
        /// </summary>
        public Series()
        {
            Name = "";
            IsVisibleInLegend = true;
            MarkerStyle = MarkerStyle.None;
            MarkerSize = 5;
            MarkerColor = Color.Empty;
            Points = new DataPointCollection();
            Points.Changed = OnChanged;
        }

        /// <summary>
        /// Called when something that affects drawing changes; set by the owning chart.
        /// </summary>
        internal Action Changed;

        /// <summary>
        /// Name of the series.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The data points.
        /// </summary>
        public DataPointCollection Points { get; private set; }

        /// <summary>
        /// Whether the series is drawn.
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnChanged(); }
        }

        /// <summary>
        /// Line colour; Color.Empty draws in a colour picked by the chart.
        /// </summary>
        public Color Color
        {
            get { return color; }
            set { color = value; OnChanged(); }
        }

        /// <summary>
        /// How the points are joined.
        /// </summary>
        public SeriesChartType ChartType
        {
            get { return chartType; }
            set { chartType = value; OnChanged(); }
        }

        /// <summary>
        /// Type of the X values. Stored only; X values are always doubles (OLE dates for DateTime).
        /// </summary>
        public ChartValueType XValueType { get; set; }

        /// <summary>
        /// X axis of the series. Stored only; AxisX is always used.
        /// </summary>
        public AxisType XAxisType { get; set; }

        /// <summary>
        /// Y axis of the series: Primary for AxisY, Secondary for AxisY2.
        /// </summary>
        public AxisType YAxisType
        {
            get { return yAxisType; }
            set { yAxisType = value; OnChanged(); }
        }

        /// <summary>
        /// Whether the series appears in the legend. Stored only; no legend is drawn.
        /// </summary>
        public bool IsVisibleInLegend { get; set; }

        /// <summary>
        /// Marker drawn at each point.
        /// </summary>
        public MarkerStyle MarkerStyle { get; set; }

        /// <summary>
        /// Marker size in pixels.
        /// </summary>
        public int MarkerSize { get; set; }

        /// <summary>
        /// Marker colour; Color.Empty takes the series colour.
        /// </summary>
        public Color MarkerColor { get; set; }

        private void OnChanged()
        {
            Changed?.Invoke();
        }
    }

    /// <summary>
    /// One point of a series: an X value and its Y values.
    /// </summary>
    public class DataPoint
    {
        /// <summary>
        /// Creates a point at X 0 with one Y value of 0.
        /// </summary>
        public DataPoint()
        {
            YValues = new double[] { 0 };
        }

        /// <summary>
        /// Creates a point with one Y value.
        /// </summary>
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new double[] { yValue };
        }

        /// <summary>
        /// X value; a DateTime is held as its OLE date.
        /// </summary>
        public double XValue { get; set; }

        /// <summary>
        /// Y values; the first is the one drawn.
        /// </summary>
        public double[] YValues { get; set; }

        /// <summary>
        /// True for a point that is not drawn.
        /// </summary>
        public bool IsEmpty { get; set; }

        /// <summary>
        /// Sets the X value and the Y values. A DateTime becomes its OLE date, a string is parsed
        /// as a number in the current culture, any other value is converted to double.
        /// </summary>
        public void SetValueXY(object xValue, params object[] yValue)
        {
            if (yValue == null || yValue.Length == 0)
            {
                throw new ArgumentException("At least one Y value is needed.", "yValue");
            }

            double[] values = new double[yValue.Length];
            for (int i = 0; i < yValue.Length; i++)
            {
                values[i] = ToDouble(yValue[i]);
            }

            XValue = ToDouble(xValue);
            YValues = values;
        }

        private static double ToDouble(object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            if (value is DateTime)
            {
                return ((DateTime)value).ToOADate();
            }

            string text = value as string;
            if (text != null)
            {
                return double.Parse(text, CultureInfo.CurrentCulture);
            }

            return Convert.ToDouble(value, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// The points of a series. Adding or removing points repaints the chart.
    /// </summary>
    public class DataPointCollection : ChartElementCollection<DataPoint>
    {
        /// <summary>
        /// Created only by <see cref="Series"/>.
        /// </summary>
        internal DataPointCollection()
        {
        }
    }
}
