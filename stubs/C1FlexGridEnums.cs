// Stands in for the ComponentOne C1FlexGrid grid control: the option enums that the designer
// assigns. The grid stores them as plain properties; they do not change its behaviour.

namespace C1.Win.C1FlexGrid
{
    using System;

    /// <summary>
    /// What the user may drag in the grid.
    /// </summary>
    public enum AllowDraggingEnum
    {
        /// <summary>Rows may be dragged.</summary>
        Rows,
    }

    /// <summary>
    /// How cells are merged.
    /// </summary>
    public enum AllowMergingEnum
    {
        /// <summary>Merging is decided by the caller.</summary>
        Custom,
    }

    /// <summary>
    /// How clicking a header sorts the grid.
    /// </summary>
    public enum AllowSortingEnum
    {
        /// <summary>No sorting.</summary>
        None,
    }

    /// <summary>
    /// How cells are drawn.
    /// </summary>
    public enum DrawModeEnum
    {
        /// <summary>The owner may draw cells.</summary>
        OwnerDraw,
    }

    /// <summary>
    /// Editing options.
    /// </summary>
    [Flags]
    public enum EditFlags
    {
        /// <summary>Show a drop-down button when a value fails validation.</summary>
        DropdownButtonWhenValidationError = 1,

        /// <summary>Accept values that fail validation.</summary>
        AllowInvalidValues = 2,
    }

    /// <summary>
    /// How the focused cell is outlined.
    /// </summary>
    public enum FocusRectEnum
    {
        /// <summary>No outline.</summary>
        None,
    }

    /// <summary>
    /// When the selection is highlighted.
    /// </summary>
    public enum HighLightEnum
    {
        /// <summary>Highlight while the grid has the focus.</summary>
        WithFocus,
    }

    /// <summary>
    /// What the Enter key does.
    /// </summary>
    public enum KeyActionEnum
    {
        /// <summary>Move to the next cell across.</summary>
        MoveAcross,
    }

    /// <summary>
    /// Scrolling options.
    /// </summary>
    [Flags]
    public enum ScrollFlags
    {
        /// <summary>Show tips while scrolling.</summary>
        ShowScrollTips = 1,
    }

    /// <summary>
    /// What a click selects.
    /// </summary>
    public enum SelectionModeEnum
    {
        /// <summary>Whole rows are selected.</summary>
        Row,
    }

    /// <summary>
    /// Where the sort glyph is shown.
    /// </summary>
    public enum ShowSortPositionEnum
    {
        /// <summary>No sort glyph.</summary>
        None,
    }

    /// <summary>
    /// How the outline tree is drawn.
    /// </summary>
    [Flags]
    public enum TreeStyleFlags
    {
        /// <summary>Simple lines, leaf nodes without buttons.</summary>
        SimpleLeaf = 1,
    }
}
