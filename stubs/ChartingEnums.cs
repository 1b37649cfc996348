// Stand-in for the enumerations of the .NET Framework chart control
// (System.Windows.Forms.DataVisualization.Charting). Mono's copy of that library does not run
// (ChartArea collections throw NotImplementedException), so this project carries its own.
// Only the members the dialog and its designer code name are declared.

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Which parts of the chart are drawn with anti-aliasing.
    /// </summary>
    [Flags]
    public enum AntiAliasingStyles
    {
        /// <summary>No anti-aliasing.</summary>
        None = 0,

        /// <summary>Lines and shapes are anti-aliased.</summary>
        Graphics = 2,

        /// <summary>Text and graphics are anti-aliased.</summary>
        All = 3
    }

    /// <summary>
    /// Whether an axis is shown.
    /// </summary>
    public enum AxisEnabled
    {
        /// <summary>Shown when a series uses the axis.</summary>
        Auto,

        /// <summary>Always shown.</summary>
        True,

        /// <summary>Never shown.</summary>
        False
    }

    /// <summary>
    /// Unit of an interval or size on an axis.
    /// </summary>
    public enum DateTimeIntervalType
    {
        /// <summary>Seconds; one second is 1/86400 of an OLE date unit. The default (0) is plain
        /// axis units.</summary>
        Seconds = 1
    }

    /// <summary>
    /// Ways an axis may fit its labels. Stored only; labels are not refitted.
    /// </summary>
    [Flags]
    public enum LabelAutoFitStyles
    {
        /// <summary>The font may grow.</summary>
        IncreaseFont = 1,

        /// <summary>The font may shrink.</summary>
        DecreaseFont = 2,

        /// <summary>Labels may wrap.</summary>
        WordWrap = 64
    }

    /// <summary>
    /// Buttons of an axis scroll bar. Stored only; no scroll bar is drawn.
    /// </summary>
    [Flags]
    public enum ScrollBarButtonStyles
    {
        /// <summary>Small scroll buttons.</summary>
        SmallScroll = 1
    }

    /// <summary>
    /// Primary or secondary axis of a series.
    /// </summary>
    public enum AxisType
    {
        /// <summary>AxisX or AxisY.</summary>
        Primary,

        /// <summary>AxisX2 or AxisY2.</summary>
        Secondary
    }

    /// <summary>
    /// Type of the values of a series. Stored only.
    /// </summary>
    public enum ChartValueType
    {
        /// <summary>OLE dates.</summary>
        DateTime
    }

    /// <summary>
    /// How a series is drawn.
    /// </summary>
    public enum SeriesChartType
    {
        /// <summary>Points joined by straight lines.</summary>
        Line = 3,

        /// <summary>Points joined by a horizontal then a vertical line.</summary>
        StepLine = 5
    }

    /// <summary>
    /// Marker drawn at each data point.
    /// </summary>
    public enum MarkerStyle
    {
        /// <summary>No marker.</summary>
        None = 0,

        /// <summary>A filled square.</summary>
        Square = 1
    }
}
