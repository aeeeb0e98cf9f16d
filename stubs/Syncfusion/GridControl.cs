// Stand-in for the Syncfusion grid control (Syncfusion.Windows.Forms.Grid.GridControl): a virtual grid in plain WinForms.
// Cells are asked for through QueryCellInfo and painted; a combo-box cell is edited through a ComboBox laid over it,
// whose choice is reported through CurrentCellCloseDropDown.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
    /// <summary>
    /// Keeps a style only for each cell that has been read or set, and raises QueryCellInfo on that
    /// style at every read. As a result, painting, fitting column widths and reading the current
    /// cell's value all ask the handlers again each time.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        /// <summary>
        /// Every row has this fixed height; unlike the real grid, the stub has no per-row heights.
        /// </summary>
        internal const int RowHeight = 20;
        private readonly Dictionary<Tuple<int, int>, GridStyleInfo> styles = new Dictionary<Tuple<int, int>, GridStyleInfo>();
        internal readonly ComboBox editor = new ComboBox { Name = "CurrentCellEditor", DropDownStyle = ComboBoxStyle.DropDownList, Visible = false };
        private bool filling;
        private int rowCount, colCount;

        public GridControl()
        {
            DoubleBuffered = true;
            ColWidths = new GridColWidths(this);
            CurrentCell = new GridCurrentCell(this);
            editor.SelectedIndexChanged += (s, e) => { if (!filling) CloseDropDown(); };
            Controls.Add(editor);
        }

        public int RowCount { get => Count(QueryRowCount, rowCount); set { rowCount = value; Invalidate(); } }
        public int ColCount { get => Count(QueryColCount, colCount); set { colCount = value; Invalidate(); } }
        /// <summary>
        /// This setting and the three after it are only stored; unlike the real grid, nothing in
        /// the stub's painting or mouse handling reads them.
        /// </summary>
        public GridCellActivateAction ActivateCurrentCellBehavior { get; set; }
        public GridSelectionFlags AllowSelection { get; set; }
        public bool SmartSizeBox { get; set; }
        public bool HorizontalThumbTrack { get; set; }
        public bool VerticalThumbTrack { get; set; }
        public GridRows Rows { get; } = new GridRows();
        public GridColWidths ColWidths { get; }
        public GridHideCols HideCols { get; } = new GridHideCols();
        public List<GridRangeInfo> CoveredRanges { get; } = new List<GridRangeInfo>();
        public GridCurrentCell CurrentCell { get; }

        public event EventHandler<GridQueryCellInfoEventArgs> QueryCellInfo;
        public event EventHandler<GridRowColCountEventArgs> QueryRowCount;
        public event EventHandler<GridRowColCountEventArgs> QueryColCount;
        public event EventHandler<GridResizingColumnsEventArgs> ResizingColumns;
        public event EventHandler<PopupClosedEventArgs> CurrentCellCloseDropDown;

        /// <summary>The style of a cell: what was set on it, completed by QueryCellInfo.</summary>
        public GridStyleInfo this[int rowIndex, int colIndex]
        {
            get
            {
                var key = Tuple.Create(rowIndex, colIndex);
                if (!styles.TryGetValue(key, out GridStyleInfo style)) styles[key] = style = new GridStyleInfo();
                QueryCellInfo?.Invoke(this, new GridQueryCellInfoEventArgs(rowIndex, colIndex, style));
                return style;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        private int Count(EventHandler<GridRowColCountEventArgs> query, int stored)
        {
            var e = new GridRowColCountEventArgs { Count = stored };
            query?.Invoke(this, e);
            return e.Handled ? e.Count : stored;
        }

        internal Rectangle CellRect(int row, int col)
        {
            int x = Enumerable.Range(0, col).Sum(Width);
            return new Rectangle(x, row * RowHeight, Width(col), RowHeight);
        }

        private int Width(int col) => HideCols[col] ? 0 : ColWidths[col];

        private int ColAt(int x)
        {
            for (int c = 0, left = 0; c <= ColCount; left += Width(c++))
                if (x >= left && x < left + Width(c)) return c;
            return -1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int rows = RowCount, cols = ColCount;
            for (int r = 0; r <= rows; r++)
                for (int c = 0; c <= cols; c++)
                {
                    GridRangeInfo cover = CoveredRanges.FirstOrDefault(g => g.Contains(r, c));
                    if (cover != null && (cover.Top != r || cover.Left != c)) continue;
                    Rectangle box = cover == null ? CellRect(r, c) : Rectangle.Union(CellRect(r, c), CellRect(cover.Bottom, cover.Right));
                    if (box.Width == 0) continue;
                    GridStyleInfo style = this[r, c];
                    bool header = r <= Rows.HeaderCount || c == 0;
                    using (var back = new SolidBrush(header ? SystemColors.Control : style.BackColor)) e.Graphics.FillRectangle(back, box);
                    e.Graphics.DrawRectangle(Pens.Gray, box);
                    var align = style.HorizontalAlignment == GridHorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter
                        : style.HorizontalAlignment == GridHorizontalAlignment.Right ? TextFormatFlags.Right : TextFormatFlags.Left;
                    TextRenderer.DrawText(e.Graphics, Convert.ToString(style.CellValue), Font, box, style.TextColor, align | TextFormatFlags.VerticalCenter);
                }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int r = e.Y / RowHeight, c = ColAt(e.X);
            if (r <= RowCount && c >= 0) CurrentCell.MoveTo(r, c);
        }

        /// <summary>A double click on a column divider asks the handlers before the column would be resized.</summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int c = ColAt(e.X - 3);
            // Only a double click on a divider raises ResizingColumns here, and no column is
            // resized afterwards. Unlike the real grid, dragging a divider does nothing.
            if (c >= 0 && Math.Abs(CellRect(0, c).Right - e.X) <= 3)
                ResizingColumns?.Invoke(this, new GridResizingColumnsEventArgs(GridRangeInfo.Col(c), GridResizeCellsReason.DoubleClick));
        }

        /// <summary>Makes the cell current; a combo-box cell that is not read-only shows its choices over the cell.</summary>
        internal void Activate(int row, int col)
        {
            editor.Visible = false;
            GridStyleInfo style = this[row, col];
            if (style.CellType != GridCellTypeName.ComboBox || style.ReadOnly) return;
            filling = true;
            editor.Items.Clear();
            foreach (string choice in style.ChoiceList ?? new System.Collections.Specialized.StringCollection()) editor.Items.Add(choice);
            editor.SelectedItem = Convert.ToString(style.CellValue);
            filling = false;
            editor.Bounds = CellRect(row, col);
            editor.Visible = true;
            editor.Focus();
        }

        /// <summary>A choice made in the cell's drop-down closes it as done.</summary>
        private void CloseDropDown()
        {
            CurrentCellCloseDropDown?.Invoke(this, new PopupClosedEventArgs(PopupCloseType.Done));
            editor.Visible = false;
            Invalidate();
        }
    }

    public class GridRows
    {
        /// <summary>Index of the last header row (0: only row 0 is a header).</summary>
        public int HeaderCount { get; set; }
    }

    public class GridHideCols
    {
        private readonly HashSet<int> hidden = new HashSet<int>();
        public bool this[int col] { get => hidden.Contains(col); set { if (value) hidden.Add(col); else hidden.Remove(col); } }
    }

    public class GridColWidths
    {
        private readonly GridControl grid;
        private readonly Dictionary<int, int> widths = new Dictionary<int, int>();
        internal GridColWidths(GridControl grid) { this.grid = grid; }

        public int this[int col] { get => widths.TryGetValue(col, out int w) ? w : 64; set { widths[col] = value; grid.Invalidate(); } }

        /// <summary>Widens or narrows each column of the range to its longest text.</summary>
        public void ResizeToFit(GridRangeInfo range)
        {
            for (int c = range.Left; c <= range.Right; c++)
                this[c] = Enumerable.Range(0, grid.RowCount + 1).Max(r => TextRenderer.MeasureText(Convert.ToString(grid[r, c].CellValue), grid.Font).Width) + 6;
        }
    }

    public class GridCurrentCell
    {
        private readonly GridControl grid;
        internal GridCurrentCell(GridControl grid) { this.grid = grid; Renderer = new GridCellRenderer(this, grid); }

        public int RowIndex { get; private set; } = -1;
        public int ColIndex { get; private set; } = -1;
        public GridCellRenderer Renderer { get; }

        /// <summary>Moves to a cell, as a click on it does.</summary>
        public void MoveTo(int rowIndex, int colIndex)
        {
            RowIndex = rowIndex;
            ColIndex = colIndex;
            grid.Activate(rowIndex, colIndex);
        }
    }

    public class GridCellRenderer
    {
        private readonly GridCurrentCell cell;
        private readonly GridControl grid;
        internal GridCellRenderer(GridCurrentCell cell, GridControl grid) { this.cell = cell; this.grid = grid; }

        /// <summary>The value being edited in the current cell, else the cell's value.</summary>
        public object GetCellValue() => grid.editor.Visible ? grid.editor.SelectedItem : grid[cell.RowIndex, cell.ColIndex].CellValue;
    }
}
