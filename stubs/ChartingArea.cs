// Stand-in for the chart area classes of the .NET Framework chart control
// (System.Windows.Forms.DataVisualization.Charting): ChartArea, ElementPosition and Cursor.
// Mono's copy of that library does not run (ChartAreas.Add throws NotImplementedException),
// so this project carries its own.

using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// A plot area of a chart with its four axes and its X cursor.
    /// </summary>
    public class ChartArea
    {
        private Color backColor;

        /// <summary>
        /// Creates a chart area placed automatically.
        /// </summary>
        public ChartArea()
        {
            Name = "";
            backColor = Color.Empty;
            AxisX = NewAxis();
            AxisX2 = NewAxis();
            AxisY = NewAxis();
            AxisY2 = NewAxis();
            CursorX = new Cursor();
            CursorX.Changed = OnChanged;
            Position = new ElementPosition();
            Position.Changed = OnChanged;
            InnerPlotPosition = new ElementPosition();
            InnerPlotPosition.Changed = OnChanged;
        }

        /// <summary>
        /// Called when something that affects drawing changes; set by the owning chart.
        /// </summary>
        internal Action Changed;

        /// <summary>
        /// Name of the area.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Background colour of the inner plot rectangle; Color.Empty leaves the chart's.
        /// </summary>
        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; OnChanged(); }
        }

        /// <summary>
        /// Bottom X axis.
        /// </summary>
        public Axis AxisX { get; private set; }

        /// <summary>
        /// Top X axis.
        /// </summary>
        public Axis AxisX2 { get; private set; }

        /// <summary>
        /// Left Y axis, used by series whose YAxisType is Primary.
        /// </summary>
        public Axis AxisY { get; private set; }

        /// <summary>
        /// Right Y axis, used by series whose YAxisType is Secondary.
        /// </summary>
        public Axis AxisY2 { get; private set; }

        /// <summary>
        /// The vertical cursor line.
        /// </summary>
        public Cursor CursorX { get; private set; }

        /// <summary>
        /// Place of the area, in percent of the chart.
        /// </summary>
        public ElementPosition Position { get; private set; }

        /// <summary>
        /// Place of the plot rectangle, in percent of the area.
        /// </summary>
        public ElementPosition InnerPlotPosition { get; private set; }

        private Axis NewAxis()
        {
            Axis axis = new Axis();
            axis.Changed = OnChanged;
            return axis;
        }

        private void OnChanged()
        {
            Changed?.Invoke();
        }
    }

    /// <summary>
    /// Place and size of a chart element in percent of its container.
    /// </summary>
    public class ElementPosition
    {
        private bool auto = true;
        private float x;
        private float y;
        private float width;
        private float height;

        /// <summary>
        /// Called when the position changes; set by the owning chart area.
        /// </summary>
        internal Action Changed;

        /// <summary>
        /// True to fill the whole container and ignore X, Y, Width and Height.
        /// </summary>
        public bool Auto
        {
            get { return auto; }
            set { auto = value; Changed?.Invoke(); }
        }

        /// <summary>
        /// Left edge in percent.
        /// </summary>
        public float X
        {
            get { return x; }
            set { x = value; Changed?.Invoke(); }
        }

        /// <summary>
        /// Top edge in percent.
        /// </summary>
        public float Y
        {
            get { return y; }
            set { y = value; Changed?.Invoke(); }
        }

        /// <summary>
        /// Width in percent.
        /// </summary>
        public float Width
        {
            get { return width; }
            set { width = value; Changed?.Invoke(); }
        }

        /// <summary>
        /// Height in percent.
        /// </summary>
        public float Height
        {
            get { return height; }
            set { height = value; Changed?.Invoke(); }
        }

        /// <summary>
        /// The rectangle this position takes within <paramref name="outer"/>.
        /// </summary>
        internal RectangleF Within(RectangleF outer)
        {
            if (auto)
            {
                return outer;
            }

            return new RectangleF(
                outer.X + outer.Width * x / 100F,
                outer.Y + outer.Height * y / 100F,
                outer.Width * width / 100F,
                outer.Height * height / 100F);
        }
    }

    /// <summary>
    /// The X cursor of a chart area: a vertical line at Position, which a left click moves when
    /// IsUserEnabled is set.
    /// </summary>
    public class Cursor
    {
        private double position = double.NaN;
        private Color lineColor = Color.Red;

        /// <summary>
        /// Called when the cursor changes; set by the owning chart area.
        /// </summary>
        internal Action Changed;

        /// <summary>
        /// X value of the cursor in axis units; double.NaN until set.
        /// </summary>
        public double Position
        {
            get { return position; }
            set { position = value; Changed?.Invoke(); }
        }

        /// <summary>
        /// Whether a left click moves the cursor.
        /// </summary>
        public bool IsUserEnabled { get; set; }

        /// <summary>
        /// Unit of the cursor interval. Stored only; the cursor is not snapped.
        /// </summary>
        public DateTimeIntervalType IntervalType { get; set; }

        /// <summary>
        /// Unit of the cursor interval offset. Stored only.
        /// </summary>
        public DateTimeIntervalType IntervalOffsetType { get; set; }

        /// <summary>
        /// Colour of the cursor line.
        /// </summary>
        public Color LineColor
        {
            get { return lineColor; }
            set { lineColor = value; Changed?.Invoke(); }
        }
    }
}
