// Stand-in for the axis classes of the .NET Framework chart control
// (System.Windows.Forms.DataVisualization.Charting): Axis and the styles hanging off it.
// Mono's copy of that library does not run, so this project carries its own. The values are
// kept as set; Chart reads the few it needs for drawing.

using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// One axis of a chart area.
    /// </summary>
    public class Axis
    {
        private double minimum = double.NaN;
        private double maximum = double.NaN;

        /// <summary>
        /// Creates an axis with no limits set.
        /// </summary>
        public Axis()
        {
            Enabled = AxisEnabled.Auto;
            LabelAutoFitStyle = LabelAutoFitStyles.IncreaseFont | LabelAutoFitStyles.DecreaseFont | LabelAutoFitStyles.WordWrap;
            IsLabelAutoFit = true;
            LineColor = Color.Black;
            LineWidth = 1;
            LabelStyle = new LabelStyle();
            MajorGrid = new Grid(true);
            MinorGrid = new Grid(false);
            MajorTickMark = new TickMark(true, 5F);
            MinorTickMark = new TickMark(false, 1F);
            ScaleView = new AxisScaleView();
            ScaleView.Changed = OnChanged;
            ScrollBar = new AxisScrollBar();
            ScaleBreakStyle = new AxisScaleBreakStyle();
        }

        /// <summary>
        /// Called when a value that affects drawing changes; set by the owning chart area.
        /// </summary>
        internal Action Changed;

        /// <summary>
        /// Whether the axis is shown.
        /// </summary>
        public AxisEnabled Enabled { get; set; }

        /// <summary>
        /// Lowest value of the axis; double.NaN until set, meaning taken from the data.
        /// </summary>
        public double Minimum
        {
            get { return minimum; }
            set { minimum = value; OnChanged(); }
        }

        /// <summary>
        /// Highest value of the axis; double.NaN until set, meaning taken from the data.
        /// </summary>
        public double Maximum
        {
            get { return maximum; }
            set { maximum = value; OnChanged(); }
        }

        /// <summary>
        /// Interval of labels, grid lines and tick marks that set none of their own; 0 for none.
        /// </summary>
        public double Interval { get; set; }

        /// <summary>
        /// Unit of <see cref="Interval"/>.
        /// </summary>
        public DateTimeIntervalType IntervalType { get; set; }

        /// <summary>
        /// Offset of the intervals from the axis start. Stored only.
        /// </summary>
        public double IntervalOffset { get; set; }

        /// <summary>
        /// Whether label fonts are fitted automatically. Stored only.
        /// </summary>
        public bool IsLabelAutoFit { get; set; }

        /// <summary>
        /// Largest font size for fitted labels. Stored only.
        /// </summary>
        public int LabelAutoFitMaxFontSize { get; set; }

        /// <summary>
        /// Smallest font size for fitted labels. Stored only.
        /// </summary>
        public int LabelAutoFitMinFontSize { get; set; }

        /// <summary>
        /// How labels are fitted. Stored only.
        /// </summary>
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }

        /// <summary>
        /// Colour of the axis line.
        /// </summary>
        public Color LineColor { get; set; }

        /// <summary>
        /// Width of the axis line in pixels; 0 draws no line.
        /// </summary>
        public int LineWidth { get; set; }

        /// <summary>
        /// Colour of the axis title. Stored only.
        /// </summary>
        public Color TitleForeColor { get; set; }

        /// <summary>
        /// Look and spacing of the axis labels.
        /// </summary>
        public LabelStyle LabelStyle { get; private set; }

        /// <summary>
        /// Major grid lines.
        /// </summary>
        public Grid MajorGrid { get; private set; }

        /// <summary>
        /// Minor grid lines. Stored only.
        /// </summary>
        public Grid MinorGrid { get; private set; }

        /// <summary>
        /// Major tick marks. Stored only.
        /// </summary>
        public TickMark MajorTickMark { get; private set; }

        /// <summary>
        /// Minor tick marks. Stored only.
        /// </summary>
        public TickMark MinorTickMark { get; private set; }

        /// <summary>
        /// The shown part of the axis.
        /// </summary>
        public AxisScaleView ScaleView { get; private set; }

        /// <summary>
        /// Scroll bar of the axis. Stored only.
        /// </summary>
        public AxisScrollBar ScrollBar { get; private set; }

        /// <summary>
        /// Scale break settings. Stored only.
        /// </summary>
        public AxisScaleBreakStyle ScaleBreakStyle { get; private set; }

        private void OnChanged()
        {
            Changed?.Invoke();
        }
    }

    /// <summary>
    /// Font, colour, format and spacing of axis labels.
    /// </summary>
    public class LabelStyle
    {
        /// <summary>
        /// Creates the default label style.
        /// </summary>
        public LabelStyle()
        {
            Font = new Font("Microsoft Sans Serif", 8F);
            ForeColor = Color.Black;
            Format = "";
        }

        /// <summary>
        /// Label font.
        /// </summary>
        public Font Font { get; set; }

        /// <summary>
        /// Label colour.
        /// </summary>
        public Color ForeColor { get; set; }

        /// <summary>
        /// Format string; on a Seconds axis the value is formatted as a DateTime.
        /// </summary>
        public string Format { get; set; }

        /// <summary>
        /// Distance between labels; 0 takes the axis interval.
        /// </summary>
        public double Interval { get; set; }

        /// <summary>
        /// Unit of <see cref="Interval"/>.
        /// </summary>
        public DateTimeIntervalType IntervalType { get; set; }
    }

    /// <summary>
    /// Grid lines of an axis.
    /// </summary>
    public class Grid
    {
        /// <summary>
        /// Creates grid settings, shown or not.
        /// </summary>
        internal Grid(bool enabled)
        {
            Enabled = enabled;
            LineColor = Color.Black;
        }

        /// <summary>
        /// Whether the lines are drawn.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Distance between lines; 0 takes the axis interval.
        /// </summary>
        public double Interval { get; set; }

        /// <summary>
        /// Unit of <see cref="Interval"/>.
        /// </summary>
        public DateTimeIntervalType IntervalType { get; set; }

        /// <summary>
        /// Line colour.
        /// </summary>
        public Color LineColor { get; set; }
    }

    /// <summary>
    /// Tick marks of an axis.
    /// </summary>
    public class TickMark : Grid
    {
        /// <summary>
        /// Creates tick mark settings, shown or not, with a length in percent.
        /// </summary>
        internal TickMark(bool enabled, float size)
            : base(enabled)
        {
            Size = size;
        }

        /// <summary>
        /// Length of a tick mark.
        /// </summary>
        public float Size { get; set; }
    }

    /// <summary>
    /// The part of an axis that is shown: from Position, Size wide.
    /// </summary>
    public class AxisScaleView
    {
        private double position = double.NaN;
        private double size = double.NaN;
        private DateTimeIntervalType sizeType;

        /// <summary>
        /// Called when the view changes; set by the owning axis.
        /// </summary>
        internal Action Changed;

        /// <summary>
        /// Start of the view in axis units; double.NaN until set, meaning the axis minimum.
        /// </summary>
        public double Position
        {
            get { return position; }
            set { position = value; Changed?.Invoke(); }
        }

        /// <summary>
        /// Width of the view in <see cref="SizeType"/> units; double.NaN until set, meaning up to
        /// the axis maximum.
        /// </summary>
        public double Size
        {
            get { return size; }
            set { size = value; Changed?.Invoke(); }
        }

        /// <summary>
        /// Unit of <see cref="Size"/>.
        /// </summary>
        public DateTimeIntervalType SizeType
        {
            get { return sizeType; }
            set { sizeType = value; Changed?.Invoke(); }
        }

        /// <summary>
        /// Smallest view size. Stored only.
        /// </summary>
        public double MinSize { get; set; }

        /// <summary>
        /// Unit of <see cref="MinSize"/>.
        /// </summary>
        public DateTimeIntervalType MinSizeType { get; set; }

        /// <summary>
        /// Smallest scroll step. Stored only.
        /// </summary>
        public double SmallScrollMinSize { get; set; }

        /// <summary>
        /// Unit of <see cref="SmallScrollMinSize"/>.
        /// </summary>
        public DateTimeIntervalType SmallScrollMinSizeType { get; set; }

        /// <summary>
        /// Scroll step. Stored only.
        /// </summary>
        public double SmallScrollSize { get; set; }

        /// <summary>
        /// Unit of <see cref="SmallScrollSize"/>.
        /// </summary>
        public DateTimeIntervalType SmallScrollSizeType { get; set; }

        /// <summary>
        /// Whether the user may zoom. Stored only.
        /// </summary>
        public bool Zoomable { get; set; }
    }

    /// <summary>
    /// Scroll bar settings of an axis. Stored only; no scroll bar is drawn.
    /// </summary>
    public class AxisScrollBar
    {
        /// <summary>
        /// Background colour.
        /// </summary>
        public Color BackColor { get; set; }

        /// <summary>
        /// Button colour.
        /// </summary>
        public Color ButtonColor { get; set; }

        /// <summary>
        /// Which buttons are shown.
        /// </summary>
        public ScrollBarButtonStyles ButtonStyle { get; set; }

        /// <summary>
        /// Whether the scroll bar is shown.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Whether it lies inside the plot area.
        /// </summary>
        public bool IsPositionedInside { get; set; }

        /// <summary>
        /// Line colour.
        /// </summary>
        public Color LineColor { get; set; }

        /// <summary>
        /// Thickness in pixels.
        /// </summary>
        public double Size { get; set; }
    }

    /// <summary>
    /// Scale break settings of an axis. Stored only; no scale break is drawn.
    /// </summary>
    public class AxisScaleBreakStyle
    {
        /// <summary>
        /// Whether scale breaks are used.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Colour of the break line.
        /// </summary>
        public Color LineColor { get; set; }
    }
}
