// Stand-in for the DevExpress grid (not available): a DataGridView driven by a GridView, written from this project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>Grid control: holds the DataGridView that shows DataSource through its MainView.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        private object dataSource;
        private BaseView mainView;
        private ToolTipController toolTipController;
        internal readonly DataGridView Inner = new DataGridView
        {
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            BackgroundColor = SystemColors.Window,
        };

        public GridControl()
        {
            Controls.Add(Inner);
            ViewCollection = new ViewRepositoryCollection(this);
        }

        public ViewRepositoryCollection ViewCollection { get; }
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        /// <summary>Key presses in the cell being edited.</summary>
        public event KeyPressEventHandler EditorKeyPress
        {
            add { Inner.EditingControlShowing += (s, e) => { e.Control.KeyPress -= value; e.Control.KeyPress += value; }; }
            // Removing a handler does nothing in this stub, so a handler once added keeps getting
            // key presses. In DevExpress, removing it stops them.
            remove { }
        }

        /// <summary>The view that shows the data; a grid view is made on first use when none was set.</summary>
        public BaseView MainView
        {
            get { return mainView ?? (MainView = new GridView()); }
            set
            {
                mainView = value;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.GridControl = this;
                value.Bind();
            }
        }

        public BaseView DefaultView
        {
            get { return MainView; }
        }

        /// <summary>The main view if one was set (MainView makes one when read).</summary>
        internal BaseView ShownView
        {
            get { return mainView; }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                MainView.Bind();
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler DataSourceChanged;

        /// <summary>Tips over the grid's cells and headers; the controller is asked as the mouse moves over the grid.</summary>
        public ToolTipController ToolTipController
        {
            get { return toolTipController; }
            set
            {
                toolTipController = value;
                value?.Attach(this, Inner);
            }
        }

        /// <summary>The view shown at the point (the grid shows one view).</summary>
        public BaseView GetViewAt(Point point)
        {
            // The point is ignored here, and the main view set so far is returned (null if none
            // was set or read). DevExpress returns the view under the point, which can be a detail
            // view.
            return ShownView;
        }

        public void RefreshDataSource()
        {
            MainView.Bind();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (var i in items) Add(i);
        }
    }

    public enum SummaryMode { AllRows, Selection, Mixed }

    /// <summary>A summary line's settings; the stand-in does not group rows, so nothing shows them.</summary>
    public class GridSummaryItem
    {
        public DevExpress.Data.SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        /// <summary>
        /// The showInGroupColumnFooter argument is ignored here. In DevExpress it sets the column
        /// in whose group footer the summary is shown.
        /// </summary>
        public GridGroupSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
    }

    public class GridGroupSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items)
        {
            foreach (var i in items) Add(i);
        }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        private readonly GridControl grid;

        internal ViewRepositoryCollection(GridControl grid)
        {
            this.grid = grid;
        }

        public void AddRange(BaseView[] views)
        {
            foreach (var v in views) Add(v);
        }

        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            item.GridControl = grid;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public virtual GridControl GridControl { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }

        /// <summary>Shows the grid control's DataSource.</summary>
        protected internal virtual void Bind()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Bind();
        }
    }

    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance)
        {
            Graphics = graphics;
            Bounds = bounds;
            Appearance = appearance;
        }

        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public class CustomColumnSortEventArgs : EventArgs
    {
        public bool Handled { get; set; }
        public int Result { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridOptionsView
    {
        public bool ShowIndicator { get; set; } = true;
        /// <summary>
        /// Bind reads ShowIndicator and ShowColumnHeaders but never ShowGroupPanel, so this stub
        /// shows no group panel whatever this is set to. DevExpress shows one above the columns
        /// when it is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        /// <summary>
        /// The DataGridView always selects whole rows here (FullRowSelect), whatever
        /// MultiSelectMode says. In DevExpress, CellSelect selects single cells and
        /// CheckBoxRowSelect adds a check box column.
        /// </summary>
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public int CheckBoxSelectorColumnWidth { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        /// <summary>
        /// Nothing in this stub reads AllowFilter, the column's OptionsFilter.AllowFilter or
        /// OptionsMenu.EnableColumnMenu, so no filter buttons or column menus appear. In DevExpress
        /// these switch the header's filter button and context menu.
        /// </summary>
        public bool AllowFilter { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
    }

    /// <summary>What the row indicator shows: DisplayText is drawn when set; ImageIndex -1 hides the focus mark.</summary>
    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; set; }
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>Colours of one row: a BackColor or ForeColor set here paints the row.</summary>
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class GridCell
    {
        public GridCell(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public class RowIndicatorCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(Graphics graphics, Rectangle bounds, int rowHandle, IndicatorObjectInfoArgs info)
            : base(graphics, bounds, new AppearanceObject())
        {
            RowHandle = rowHandle;
            Info = info;
        }

        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
    }

    /// <summary>
    /// The grid's table view over the control's DataGridView. A row handle is the index of the
    /// row in the shown rows, which is the order of the bound list.
    /// </summary>
    public class GridView : BaseView
    {
        private GridControl grid;
        private Label loadingPanel;
        private bool binding;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        /// <summary>
        /// FocusRectStyle is stored but never read, so the stub always draws the DataGridView's own
        /// focus. In DevExpress it picks the cell or row focus frame.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int IndicatorWidth { get; set; } = -1;
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();

        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowStyleEventHandler RowStyle;
        public event CellValueChangedEventHandler CellValueChanged;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event CancelEventHandler ShowingEditor;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event MouseEventHandler MouseDown;
        public event EventHandler DoubleClick;

        private DataGridView Inner
        {
            get { return grid.Inner; }
        }

        public override GridControl GridControl
        {
            get { return grid; }
            set
            {
                if (grid == value || value == null) return;
                grid = value;
                Inner.CellPainting += Inner_CellPainting;
                Inner.Paint += Inner_Paint;
                // Every selection change is reported with the Refresh action and the focused row's
                // handle. DevExpress reports Add or Remove with the handle of the row that
                // changed, and Refresh only for bulk changes.
                Inner.SelectionChanged += (s, e) => { if (grid.ShownView == this) SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(CollectionChangeAction.Refresh, FocusedRowHandle)); };
                Inner.MouseDown += (s, e) => { if (grid.ShownView == this) MouseDown?.Invoke(this, e); };
                Inner.DoubleClick += (s, e) => { if (grid.ShownView == this) DoubleClick?.Invoke(this, e); };
                Inner.RowPrePaint += Inner_RowPrePaint;
                Inner.CellContentClick += Inner_CellContentClick;
                Inner.CellFormatting += Inner_CellFormatting;
                Inner.CellBeginEdit += (s, e) => { var c = new CancelEventArgs(); if (grid.ShownView == this) ShowingEditor?.Invoke(this, c); e.Cancel = c.Cancel; };
                Inner.CellValidating += Inner_CellValidating;
                Inner.CellValueChanged += (s, e) => { if (grid.ShownView == this && e.RowIndex >= 0 && e.ColumnIndex >= 0) CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, ColumnAt(e.ColumnIndex), Inner[e.ColumnIndex, e.RowIndex].Value)); };
                Inner.CurrentCellDirtyStateChanged += (s, e) => { if (Inner.CurrentCell is DataGridViewCheckBoxCell) Inner.CommitEdit(DataGridViewDataErrorContexts.Commit); };
                Inner.DataError += (s, e) => { e.ThrowException = false; };
            }
        }

        /// <summary>The column shown at the DataGridView column index.</summary>
        private GridColumn ColumnAt(int index)
        {
            return index >= 0 && index < Inner.Columns.Count ? Inner.Columns[index].Tag as GridColumn : null;
        }

        public GridColumn FocusedColumn
        {
            get { return Inner.CurrentCell == null ? null : ColumnAt(Inner.CurrentCell.ColumnIndex); }
        }

        /// <summary>Rows are shown in the order of the bound list, so the handle is the list index.</summary>
        public int GetFocusedDataSourceRowIndex()
        {
            return FocusedRowHandle;
        }

        /// <summary>
        /// The handle is returned unchanged. In DevExpress, the handle and the data source index
        /// differ once rows are sorted, filtered or grouped.
        /// </summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            return rowHandle;
        }

        /// <summary>Rows are not grouped here; only group rows have negative handles.</summary>
        public bool IsGroupRow(int rowHandle)
        {
            return rowHandle < 0;
        }

        public object GetFocusedValue()
        {
            var c = FocusedColumn;
            return c == null ? null : GetRowCellValue(FocusedRowHandle, c.FieldName);
        }

        /// <summary>Shows the bound rows' current values again.</summary>
        public void RefreshData()
        {
            // This only repaints the DataGridView and does not re-read the bound list. DevExpress
            // RefreshData reloads the view's rows from the data source.
            Inner.Invalidate();
        }

        public void BestFitColumns()
        {
            Inner.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }

        private void Inner_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (grid.ShownView != this || RowStyle == null || e.RowIndex < 0) return;
            var args = new RowStyleEventArgs(e.RowIndex);
            RowStyle(this, args);
            var style = Inner.Rows[e.RowIndex].DefaultCellStyle;
            style.BackColor = args.Appearance.BackColor;
            style.ForeColor = args.Appearance.ForeColor;
        }

        /// <summary>A look-up column shows the look-up's text for the key in the cell.</summary>
        private void Inner_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var look = ColumnAt(e.ColumnIndex)?.ColumnEdit as RepositoryItemLookUpEditBase;
            if (grid.ShownView != this || look == null || e.RowIndex < 0) return;
            e.Value = look.GetDisplayTextByKeyValue(e.Value);
            e.FormattingApplied = true;
        }

        /// <summary>A click on a link cell focuses its row and raises the link's Click.</summary>
        private void Inner_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var link = ColumnAt(e.ColumnIndex)?.ColumnEdit as RepositoryItemHyperLinkEdit;
            if (grid.ShownView != this || link == null || e.RowIndex < 0) return;
            FocusedRowHandle = e.RowIndex;
            Inner.CurrentCell = Inner[e.ColumnIndex, e.RowIndex];
            link.OnClick(this);
        }

        private void Inner_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (grid.ShownView != this || ValidatingEditor == null || !Inner.IsCurrentCellInEditMode) return;
            var args = new BaseContainerValidateEditorEventArgs(e.FormattedValue);
            ValidatingEditor(this, args);
            Inner.Rows[e.RowIndex].ErrorText = args.Valid ? "" : args.ErrorText ?? "";
            e.Cancel = !args.Valid;
        }

        public object DataSource
        {
            get { return grid == null ? null : grid.DataSource; }
        }

        /// <summary>Rebuilds the columns (from Columns, or from the data's fields when there are none) and shows the data.</summary>
        protected internal override void Bind()
        {
            if (grid == null || grid.ShownView != this || binding) return;
            binding = true;
            Inner.DataSource = null;
            Inner.Columns.Clear();
            if (Columns.Count == 0 && grid.DataSource != null)
                foreach (PropertyDescriptor p in DataHelper.GetFields(grid.DataSource))
                    Columns.AddVisible(p.Name, p.DisplayName);
            foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                DataGridViewColumn col = c.ColumnEdit is RepositoryItemHyperLinkEdit ? new DataGridViewLinkColumn()
                    : c.ColumnEdit is RepositoryItemCheckEdit ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                col.Name = c.Name ?? c.FieldName;
                col.DataPropertyName = c.FieldName;
                col.HeaderText = c.Caption ?? c.FieldName;
                col.Tag = c;
                if (c.MinWidth > 0) col.MinimumWidth = c.MinWidth;
                col.DefaultCellStyle.Format = c.DisplayFormat.FormatString;
                col.SortMode = OptionsCustomization.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                col.ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
                if (c.Width > 0) col.Width = Math.Max(c.Width, col.MinimumWidth);
                Inner.Columns.Add(col);
            }
            Inner.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            Inner.MultiSelect = OptionsSelection.MultiSelect;
            Inner.RowHeadersVisible = OptionsView.ShowIndicator;
            if (IndicatorWidth > 0) Inner.RowHeadersWidth = IndicatorWidth;
            Inner.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            Inner.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Inner.DataSource = grid.DataSource;
            binding = false;
        }

        public int RowCount
        {
            get { return grid == null ? 0 : Inner.Rows.Count; }
        }

        public int FocusedRowHandle
        {
            get { return Inner.CurrentCell != null ? Inner.CurrentCell.RowIndex : GridControl.InvalidRowHandle; }
            set
            {
                if (value >= 0 && value < Inner.Rows.Count && Inner.Columns.Count > 0)
                    Inner.CurrentCell = Inner.Rows[value].Cells[Inner.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
                else
                    Inner.CurrentCell = null;
            }
        }

        public object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < Inner.Rows.Count ? Inner.Rows[rowHandle].DataBoundItem : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        public DataRow GetDataRow(int rowHandle)
        {
            var view = GetRow(rowHandle) as DataRowView;
            return view == null ? null : view.Row;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return DataHelper.GetValue(GetRow(rowHandle), fieldName);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return GetRowCellValue(rowHandle, column.FieldName);
        }

        /// <summary>Handles of the selected rows in ascending order.</summary>
        public int[] GetSelectedRows()
        {
            return Inner.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        /// <summary>What lies at the point (in the grid control's coordinates): a cell, a column header, a row indicator or nothing.</summary>
        public ViewInfo.GridHitInfo CalcHitInfo(Point point)
        {
            // Only cells, row headers and column headers are told apart here, so ColumnEdge,
            // GroupPanel, EmptyRow and Row are never returned. DevExpress reports each of these
            // for its own region.
            var hit = Inner.HitTest(point.X, point.Y);
            var info = new ViewInfo.GridHitInfo();
            var column = hit.ColumnIndex >= 0 ? Inner.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            if (hit.Type == DataGridViewHitTestType.Cell)
            {
                info.HitTest = ViewInfo.GridHitTest.RowCell;
                info.RowHandle = hit.RowIndex;
                info.Column = column;
            }
            else if (hit.Type == DataGridViewHitTestType.RowHeader)
            {
                info.HitTest = ViewInfo.GridHitTest.RowIndicator;
                info.RowHandle = hit.RowIndex;
            }
            else if (hit.Type == DataGridViewHitTestType.ColumnHeader)
            {
                info.HitTest = ViewInfo.GridHitTest.Column;
                info.Column = column;
            }
            return info;
        }

        /// <summary>The selected cells, row by row.</summary>
        public GridCell[] GetSelectedCells()
        {
            return Inner.SelectedCells.Cast<DataGridViewCell>().OrderBy(c => c.RowIndex).ThenBy(c => c.ColumnIndex).Select(c => new GridCell(c.RowIndex, (GridColumn)Inner.Columns[c.ColumnIndex].Tag)).ToArray();
        }

        public void ClearSelection()
        {
            Inner.ClearSelection();
        }

        public void SelectAll()
        {
            Inner.SelectAll();
        }

        public void BeginSort()
        {
            // This only suspends the DataGridView's layout. In DevExpress, BeginSort holds back
            // re-sorting and EndSort sorts the data once.
            Inner.SuspendLayout();
        }

        public void EndSort()
        {
            Inner.ResumeLayout();
        }

        public void ShowLoadingPanel()
        {
            if (loadingPanel == null)
            {
                loadingPanel = new Label { Text = "Loading...", AutoSize = true, BackColor = SystemColors.Info, BorderStyle = BorderStyle.FixedSingle, Padding = new Padding(8) };
                grid.Controls.Add(loadingPanel);
            }
            loadingPanel.Location = new Point((grid.Width - loadingPanel.Width) / 2, (grid.Height - loadingPanel.Height) / 2);
            loadingPanel.Visible = true;
            loadingPanel.BringToFront();
        }

        public void HideLoadingPanel()
        {
            if (loadingPanel != null) loadingPanel.Visible = false;
        }

        private void Inner_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (grid.ShownView != this || e.ColumnIndex != -1 || e.RowIndex < 0 || CustomDrawRowIndicator == null) return;
            bool focused = e.RowIndex == FocusedRowHandle;
            var args = new RowIndicatorCustomDrawEventArgs(e.Graphics, e.CellBounds, e.RowIndex, new IndicatorObjectInfoArgs { IsRowIndicator = true, ImageIndex = focused ? 0 : -1 });
            CustomDrawRowIndicator(this, args);
            if (args.Handled) { e.Handled = true; return; }
            if (args.Info.DisplayText == null && args.Info.ImageIndex >= 0) return;
            e.PaintBackground(e.ClipBounds, false);
            if (args.Info.DisplayText != null)
            {
                var align = args.Appearance.TextOptions.HAlignment;
                var flags = TextFormatFlags.VerticalCenter | (align == HorzAlignment.Far ? TextFormatFlags.Right : align == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
                TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, e.CellStyle.Font, Rectangle.Inflate(e.CellBounds, -3, 0), e.CellStyle.ForeColor, flags);
            }
            e.Handled = true;
        }

        private void Inner_Paint(object sender, PaintEventArgs e)
        {
            if (grid.ShownView != this || Inner.Rows.Count > 0 || CustomDrawEmptyForeground == null) return;
            int top = Inner.ColumnHeadersVisible ? Inner.ColumnHeadersHeight : 0;
            CustomDrawEmptyForeground(this, new CustomDrawEventArgs(e.Graphics, new Rectangle(0, top, Inner.ClientSize.Width, Inner.ClientSize.Height - top), new AppearanceObject()));
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridColumn
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Visible and VisibleIndex are independent here, and VisibleIndex starts at 0. In
        /// DevExpress a hidden column has VisibleIndex -1, and setting either property updates the
        /// other.
        /// </summary>
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

        /// <summary>The header's text: the caption, else the field name.</summary>
        public string GetTextCaption()
        {
            return string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        }

        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public int MinWidth { get; set; }
    }

    /// <summary>Columns of a view; changing them rebuilds the shown columns.</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly BaseView view;

        internal GridColumnCollection(BaseView view)
        {
            this.view = view;
        }

        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        }

        public GridColumn AddVisible(string fieldName, string caption)
        {
            var c = new GridColumn { FieldName = fieldName, Caption = caption, Visible = true, VisibleIndex = Count };
            Add(c);
            return c;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var c in columns) Items.Add(c);
            view.Bind();
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            view.Bind();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            view.Bind();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            view.Bind();
        }
    }
}
