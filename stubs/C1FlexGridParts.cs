// Stands in for the ComponentOne C1FlexGrid grid control: rows, columns, cell ranges, cell
// styles, the outline tree settings and the edit event arguments used by the grid.

namespace C1.Win.C1FlexGrid
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    /// <summary>
    /// Handler for the grid's edit events.
    /// </summary>
    /// <param name="sender">The grid</param>
    /// <param name="e">The cell being edited</param>
    public delegate void RowColEventHandler(object sender, RowColEventArgs e);

    /// <summary>
    /// Names the cell of an edit event and lets a BeforeEdit handler cancel the edit.
    /// </summary>
    public class RowColEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the arguments for a cell.
        /// </summary>
        /// <param name="row">Row index</param>
        /// <param name="col">Column index</param>
        public RowColEventArgs(int row, int col)
        {
            Row = row;
            Col = col;
        }

        /// <summary>
        /// Row index of the cell.
        /// </summary>
        public int Row { get; }

        /// <summary>
        /// Column index of the cell.
        /// </summary>
        public int Col { get; }

        /// <summary>
        /// Set to true in BeforeEdit to keep the editor closed.
        /// </summary>
        public bool Cancel { get; set; }
    }

    /// <summary>
    /// Text colour of one or more cells. An empty colour falls back to the grid's colour.
    /// </summary>
    public class CellStyle
    {
        private readonly C1FlexGrid m_grid;
        private Color m_foreColor = Color.Empty;

        /// <summary>
        /// Creates a style whose changes repaint the given grid.
        /// </summary>
        /// <param name="grid">Owning grid, or null</param>
        internal CellStyle(C1FlexGrid grid)
        {
            m_grid = grid;
        }

        /// <summary>
        /// Text colour.
        /// </summary>
        public Color ForeColor
        {
            get
            {
                return m_foreColor;
            }
            set
            {
                m_foreColor = value;
                Repaint();
            }
        }

        /// <summary>
        /// Copies the colour of another style.
        /// </summary>
        /// <param name="other">Style to copy</param>
        internal void CopyFrom(CellStyle other)
        {
            m_foreColor = other.m_foreColor;
        }

        private void Repaint()
        {
            if (m_grid != null)
            {
                m_grid.Invalidate();
            }
        }
    }

    /// <summary>
    /// Named styles of the grid.
    /// </summary>
    public class CellStyleCollection
    {
        private readonly C1FlexGrid m_grid;
        private readonly Dictionary<string, CellStyle> m_styles = new Dictionary<string, CellStyle>();

        /// <summary>
        /// Creates the collection of a grid.
        /// </summary>
        /// <param name="grid">Owning grid</param>
        internal CellStyleCollection(C1FlexGrid grid)
        {
            m_grid = grid;
        }

        /// <summary>
        /// Adds a named style, or returns the existing one of that name.
        /// </summary>
        /// <param name="name">Style name</param>
        /// <returns>The style</returns>
        public CellStyle Add(string name)
        {
            CellStyle style;
            if (!m_styles.TryGetValue(name, out style))
            {
                style = new CellStyle(m_grid);
                m_styles.Add(name, style);
            }

            return style;
        }
    }

    /// <summary>
    /// Outline level of a node row.
    /// </summary>
    public class Node
    {
        private readonly C1FlexGrid m_grid;
        private int m_level;

        /// <summary>
        /// Creates the node of a row.
        /// </summary>
        /// <param name="grid">Owning grid</param>
        internal Node(C1FlexGrid grid)
        {
            m_grid = grid;
        }

        /// <summary>
        /// Outline level; the tree column indents node rows by it.
        /// </summary>
        public int Level
        {
            get
            {
                return m_level;
            }
            set
            {
                m_level = value;
                m_grid.Invalidate();
            }
        }
    }

    /// <summary>
    /// One grid row with its cell values and cell styles.
    /// </summary>
    public class Row
    {
        private readonly C1FlexGrid m_grid;
        private readonly Dictionary<int, object> m_data = new Dictionary<int, object>();
        private readonly Dictionary<int, CellStyle> m_cellStyles = new Dictionary<int, CellStyle>();
        private bool m_isNode;

        /// <summary>
        /// Creates an empty row.
        /// </summary>
        /// <param name="grid">Owning grid</param>
        internal Row(C1FlexGrid grid)
        {
            m_grid = grid;
            AllowEditing = true;
            Node = new Node(grid);
        }

        /// <summary>
        /// Whether the cells of this row may open the editor.
        /// </summary>
        public bool AllowEditing { get; set; }

        /// <summary>
        /// Whether the row is an outline node.
        /// </summary>
        public bool IsNode
        {
            get
            {
                return m_isNode;
            }
            set
            {
                m_isNode = value;
                m_grid.Invalidate();
            }
        }

        /// <summary>
        /// Outline node data of the row.
        /// </summary>
        public Node Node { get; }

        /// <summary>
        /// Value of a cell, or null.
        /// </summary>
        /// <param name="col">Column index</param>
        /// <returns>The value</returns>
        internal object GetData(int col)
        {
            object value;
            m_data.TryGetValue(col, out value);
            return value;
        }

        /// <summary>
        /// Sets the value of a cell.
        /// </summary>
        /// <param name="col">Column index</param>
        /// <param name="value">The value</param>
        internal void SetData(int col, object value)
        {
            m_data[col] = value;
        }

        /// <summary>
        /// Own style of a cell, or null.
        /// </summary>
        /// <param name="col">Column index</param>
        /// <returns>The style</returns>
        internal CellStyle GetCellStyle(int col)
        {
            CellStyle style;
            m_cellStyles.TryGetValue(col, out style);
            return style;
        }

        /// <summary>
        /// Gives a cell its own style.
        /// </summary>
        /// <param name="col">Column index</param>
        /// <param name="style">The style</param>
        internal void SetCellStyle(int col, CellStyle style)
        {
            m_cellStyles[col] = style;
        }

        /// <summary>
        /// Drops the values and styles of the columns from the given index on.
        /// </summary>
        /// <param name="colCount">New column count</param>
        internal void TrimColumns(int colCount)
        {
            foreach (int col in new List<int>(m_data.Keys))
            {
                if (col >= colCount)
                {
                    m_data.Remove(col);
                }
            }

            foreach (int col in new List<int>(m_cellStyles.Keys))
            {
                if (col >= colCount)
                {
                    m_cellStyles.Remove(col);
                }
            }
        }
    }

    /// <summary>
    /// The rows of the grid; row 0 is the header.
    /// </summary>
    public class RowCollection
    {
        private readonly C1FlexGrid m_grid;
        private readonly List<Row> m_rows = new List<Row>();
        private int m_defaultSize = 18;

        /// <summary>
        /// Creates the collection of a grid.
        /// </summary>
        /// <param name="grid">Owning grid</param>
        internal RowCollection(C1FlexGrid grid)
        {
            m_grid = grid;
        }

        /// <summary>
        /// Number of rows, header included. Setting adds empty rows or removes rows from the end.
        /// </summary>
        public int Count
        {
            get
            {
                return m_rows.Count;
            }
            set
            {
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException(nameof(value));
                }

                if (value < m_rows.Count)
                {
                    m_rows.RemoveRange(value, m_rows.Count - value);
                }

                while (m_rows.Count < value)
                {
                    m_rows.Add(new Row(m_grid));
                }

                m_grid.OnRowsChanged();
            }
        }

        /// <summary>
        /// Height of every row in pixels.
        /// </summary>
        public int DefaultSize
        {
            get
            {
                return m_defaultSize;
            }
            set
            {
                if (value < 1)
                {
                    throw new ArgumentOutOfRangeException(nameof(value));
                }

                m_defaultSize = value;
                m_grid.OnRowsChanged();
            }
        }

        /// <summary>
        /// Row at an index.
        /// </summary>
        /// <param name="index">Row index</param>
        /// <returns>The row</returns>
        public Row this[int index]
        {
            get
            {
                return m_rows[index];
            }
        }

        /// <summary>
        /// Appends an empty row.
        /// </summary>
        /// <returns>The new row</returns>
        public Row Add()
        {
            Row row = new Row(m_grid);
            m_rows.Add(row);
            m_grid.OnRowsChanged();
            return row;
        }

        /// <summary>
        /// Removes consecutive rows; later rows move up.
        /// </summary>
        /// <param name="index">First row to remove</param>
        /// <param name="count">Number of rows</param>
        public void RemoveRange(int index, int count)
        {
            m_rows.RemoveRange(index, count);
            m_grid.OnRowsChanged();
        }

        /// <summary>
        /// Drops the cells of removed columns in every row.
        /// </summary>
        /// <param name="colCount">New column count</param>
        internal void TrimColumns(int colCount)
        {
            foreach (Row row in m_rows)
            {
                row.TrimColumns(colCount);
            }
        }
    }

    /// <summary>
    /// One grid column.
    /// </summary>
    public class Column
    {
        private readonly C1FlexGrid m_grid;
        private readonly int m_index;
        private int m_width = C1FlexGrid.DefaultColumnWidth;

        /// <summary>
        /// Creates the column at an index.
        /// </summary>
        /// <param name="grid">Owning grid</param>
        /// <param name="index">Column index</param>
        internal Column(C1FlexGrid grid, int index)
        {
            m_grid = grid;
            m_index = index;
        }

        /// <summary>
        /// Header text; it is the value of the cell in row 0.
        /// </summary>
        public string Caption
        {
            get
            {
                object value = m_grid[0, m_index];
                return value == null ? string.Empty : value.ToString();
            }
            set
            {
                m_grid[0, m_index] = value;
            }
        }

        /// <summary>
        /// Width in pixels.
        /// </summary>
        internal int Width
        {
            get
            {
                return m_width;
            }
            set
            {
                m_width = Math.Max(0, value);
                m_grid.Invalidate();
            }
        }
    }

    /// <summary>
    /// The columns of the grid.
    /// </summary>
    public class ColumnCollection
    {
        private readonly C1FlexGrid m_grid;
        private readonly List<Column> m_cols = new List<Column>();

        /// <summary>
        /// Creates the collection of a grid.
        /// </summary>
        /// <param name="grid">Owning grid</param>
        internal ColumnCollection(C1FlexGrid grid)
        {
            m_grid = grid;
        }

        /// <summary>
        /// Number of columns. Setting adds columns or removes them from the end.
        /// </summary>
        public int Count
        {
            get
            {
                return m_cols.Count;
            }
            set
            {
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException(nameof(value));
                }

                if (value < m_cols.Count)
                {
                    m_cols.RemoveRange(value, m_cols.Count - value);
                }

                while (m_cols.Count < value)
                {
                    m_cols.Add(new Column(m_grid, m_cols.Count));
                }

                m_grid.OnColsChanged();
            }
        }

        /// <summary>
        /// Column at an index.
        /// </summary>
        /// <param name="index">Column index</param>
        /// <returns>The column</returns>
        public Column this[int index]
        {
            get
            {
                return m_cols[index];
            }
        }
    }

    /// <summary>
    /// A block of cells given by two corner cells, in either order. Cells outside the grid are
    /// left out.
    /// </summary>
    public class CellRange
    {
        private readonly C1FlexGrid m_grid;
        private readonly int m_topRow;
        private readonly int m_leftCol;
        private readonly int m_bottomRow;
        private readonly int m_rightCol;

        /// <summary>
        /// Creates the range between two corner cells.
        /// </summary>
        /// <param name="grid">Owning grid</param>
        /// <param name="row1">Row of the first corner</param>
        /// <param name="col1">Column of the first corner</param>
        /// <param name="row2">Row of the second corner</param>
        /// <param name="col2">Column of the second corner</param>
        internal CellRange(C1FlexGrid grid, int row1, int col1, int row2, int col2)
        {
            m_grid = grid;
            m_topRow = Math.Min(row1, row2);
            m_bottomRow = Math.Max(row1, row2);
            m_leftCol = Math.Min(col1, col2);
            m_rightCol = Math.Max(col1, col2);
        }

        /// <summary>
        /// Value of the top-left cell; setting puts the value into every cell of the range.
        /// </summary>
        public object Data
        {
            get
            {
                return m_grid.IsValidCell(m_topRow, m_leftCol) ? m_grid[m_topRow, m_leftCol] : null;
            }
            set
            {
                foreach (Point cell in Cells())
                {
                    m_grid.Rows[cell.Y].SetData(cell.X, value);
                }

                m_grid.Invalidate();
            }
        }

        /// <summary>
        /// A style owned by the cells of the range. When all cells already share one style, that
        /// style is returned; otherwise a new one, starting from the top-left cell's colours, is
        /// given to every cell.
        /// </summary>
        public CellStyle StyleNew
        {
            get
            {
                List<Point> cells = Cells();
                if (cells.Count == 0)
                {
                    return new CellStyle(m_grid);
                }

                CellStyle first = m_grid.Rows[cells[0].Y].GetCellStyle(cells[0].X);
                bool shared = first != null;
                foreach (Point cell in cells)
                {
                    if (!ReferenceEquals(m_grid.Rows[cell.Y].GetCellStyle(cell.X), first))
                    {
                        shared = false;
                        break;
                    }
                }

                if (shared)
                {
                    return first;
                }

                CellStyle style = new CellStyle(m_grid);
                if (first != null)
                {
                    style.CopyFrom(first);
                }

                foreach (Point cell in cells)
                {
                    m_grid.Rows[cell.Y].SetCellStyle(cell.X, style);
                }

                return style;
            }
        }

        /// <summary>
        /// The cells of the range that lie inside the grid, as (column, row) points.
        /// </summary>
        /// <returns>The cells, row by row</returns>
        private List<Point> Cells()
        {
            List<Point> cells = new List<Point>();
            for (int row = Math.Max(0, m_topRow); row <= m_bottomRow && row < m_grid.Rows.Count; row++)
            {
                for (int col = Math.Max(0, m_leftCol); col <= m_rightCol && col < m_grid.Cols.Count; col++)
                {
                    cells.Add(new Point(col, row));
                }
            }

            return cells;
        }
    }

    /// <summary>
    /// Outline tree settings of the grid.
    /// </summary>
    public class GridTree
    {
        private readonly C1FlexGrid m_grid;
        private int m_column = -1;

        /// <summary>
        /// Creates the settings of a grid.
        /// </summary>
        /// <param name="grid">Owning grid</param>
        internal GridTree(C1FlexGrid grid)
        {
            m_grid = grid;
            LineColor = Color.DarkGray;
        }

        /// <summary>
        /// Column in which node rows are indented by their level; -1 for none.
        /// </summary>
        public int Column
        {
            get
            {
                return m_column;
            }
            set
            {
                m_column = value;
                m_grid.Invalidate();
            }
        }

        /// <summary>
        /// Colour of the tree lines (stored only).
        /// </summary>
        public Color LineColor { get; set; }

        /// <summary>
        /// Tree drawing style (stored only).
        /// </summary>
        public TreeStyleFlags Style { get; set; }
    }
}
