// Stand-in for the Syncfusion grid library: a cell's style and value, cell ranges, the grid's event arguments and enums.
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;

namespace Syncfusion.Windows.Forms.Grid
{
    public class GridStyleInfo
    {
        public object CellValue { get; set; }
        public bool ReadOnly { get; set; }
        public GridHorizontalAlignment HorizontalAlignment { get; set; }
        public Color TextColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.White;
        public string CellType { get; set; } = GridCellTypeName.TextBox;
        public GridDropDownStyle DropDownStyle { get; set; }
        public StringCollection ChoiceList { get; set; }
    }

    public static class GridCellTypeName
    {
        public const string TextBox = "TextBox";
        public const string ComboBox = "ComboBox";
    }

    public class GridRangeInfo
    {
        private GridRangeInfo(int top, int left, int bottom, int right) { Top = top; Left = left; Bottom = bottom; Right = right; }
        public int Top { get; }
        public int Left { get; }
        public int Bottom { get; }
        public int Right { get; }

        public static GridRangeInfo Cells(int top, int left, int bottom, int right) => new GridRangeInfo(top, left, bottom, right);
        public static GridRangeInfo Col(int col) => new GridRangeInfo(0, col, int.MaxValue, col);
        internal bool Contains(int row, int col) => row >= Top && row <= Bottom && col >= Left && col <= Right;
    }

    public class GridRowColCountEventArgs : EventArgs
    {
        public int Count { get; set; }
        public bool Handled { get; set; }
    }

    public class GridQueryCellInfoEventArgs : EventArgs
    {
        internal GridQueryCellInfoEventArgs(int row, int col, GridStyleInfo style) { RowIndex = row; ColIndex = col; Style = style; }
        public int RowIndex { get; }
        public int ColIndex { get; }
        public GridStyleInfo Style { get; }
        public bool Handled { get; set; }
    }

    public class GridSaveCellInfoEventArgs : EventArgs
    {
        public int RowIndex { get; internal set; }
        public int ColIndex { get; internal set; }
        public GridStyleInfo Style { get; internal set; }
        public bool Handled { get; set; }
    }

    public class GridResizingColumnsEventArgs : CancelEventArgs
    {
        internal GridResizingColumnsEventArgs(GridRangeInfo columns, GridResizeCellsReason reason) { Columns = columns; Reason = reason; }
        public GridRangeInfo Columns { get; }
        public GridResizeCellsReason Reason { get; }
    }

    public enum GridResizeCellsReason { MouseMove, DoubleClick }
    public enum GridHorizontalAlignment { Left, Center, Right }
    public enum GridDropDownStyle { Editable, Exclusive }
    public enum GridCellActivateAction { None, SelectAll }

    [Flags]
    public enum GridSelectionFlags { None = 0, Row = 1, AlphaBlend = 2 }
}

namespace Syncfusion.Windows.Forms
{
    public enum PopupCloseType { Done, Canceled }

    public class PopupClosedEventArgs : EventArgs
    {
        public PopupClosedEventArgs(PopupCloseType popupCloseType) { PopupCloseType = popupCloseType; }
        public PopupCloseType PopupCloseType { get; }
    }
}
