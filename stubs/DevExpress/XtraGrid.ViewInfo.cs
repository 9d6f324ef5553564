// Stand-in for DevExpress grid hit testing (not available): what lies under a point of the grid's DataGridView, written from this project's callers.
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnEdge, RowIndicator, RowCell, Row, GroupPanel, EmptyRow }

    /// <summary>What GridView.CalcHitInfo found at a point: the row handle and column there, if any.</summary>
    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }

        public bool InRowCell
        {
            get { return HitTest == GridHitTest.RowCell; }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Names one cell as the object of a tool tip; two of them for the same cell are equal.</summary>
    public class CellToolTipInfo
    {
        public CellToolTipInfo(int rowHandle, GridColumn column, object cellObject)
        {
            RowHandle = rowHandle;
            Column = column;
            CellObject = cellObject;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellObject { get; }

        public override bool Equals(object obj)
        {
            var other = obj as CellToolTipInfo;
            return other != null && other.RowHandle == RowHandle && other.Column == Column && Equals(other.CellObject, CellObject);
        }

        public override int GetHashCode()
        {
            return RowHandle;
        }
    }
}
