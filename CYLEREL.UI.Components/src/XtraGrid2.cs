/*
 * Wraps a DevExpress GridControl and docks a Pager2 below it. It sets up the grid's default
 * GridView as read-only, multi-select, and without sorting, filtering or column menus, and it
 * draws row numbers and a message when the grid is empty. Paging state lives in the pager:
 * QueryParameters, PageSize and PageCurrent read it, and Reload shows the loading panel and calls
 * Bind. The pager's AfterPaging event hides that panel again. Callers push a page of results
 * through DataSource or the Paging methods, and the Paging methods marshal onto a Form taken from
 * the web cache. Selected rows are read back as typed lists from a List<T> source.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.IBusiness;
using DataGrid = DRAVOLIA.Fee.IBusiness.DataGrid;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace CYLEREL.UI.Components {
    public class XtraGrid2 {
        private GridControl _grid;
        private Pager2 _pager;
        private int _curPage;
        private int NMax;
        /// <summary>
        /// Read from HttpRuntime.Cache under the key FormHost on every access. The Paging methods
        /// call Invoke on it, so a Form must be stored there before they run.
        /// </summary>
        private Form FormHost {
            get {
                return (System.Web.HttpRuntime.Cache["FormHost"] as Form);
            }
        }
        private bool isClear;
        /// <summary>
        /// When true, every data source change clears the view's selection through
        /// _grid_DataSourceChanged.
        /// </summary>
        public bool IsClear {
            get { return isClear; }
            set { isClear = value; }
        }

        public QueryParameters QueryParameters {
            get {
                // Builds a new object on each read. A pager still on page 0 is reported as page 1,
                // so PageCurrent 0 with PageSize 20 gives page 1 and rows 20.
                return new QueryParameters() 
                {
                    page = (_pager.PageCurrent == 0 ? 1 : _pager.PageCurrent),
                    rows = _pager.PageSize
                };

            }
            
        }

        public int PageSize {
            get { 
                return _pager.PageSize;
            }
        }

        public int PageCurrent {
            get
            {
                // Raw pager value; unlike QueryParameters, it is not mapped from 0 to 1.
                return _pager.PageCurrent;
            }
        }

        /// <summary>
        /// Defaults to showing the pager.
        /// </summary>
        public XtraGrid2(GridControl grid):this(grid,true) {
               
        }

        /// <summary>
        /// Every setting is applied to the grid's DefaultView cast to GridView, so the grid must
        /// use a GridView as its default view.
        /// </summary>
        public XtraGrid2(GridControl grid, bool hasPage) {
            _grid = grid;
            _pager = new Pager2();
            _pager.Target = grid;
            _pager.Dock = System.Windows.Forms.DockStyle.Bottom;
            _pager.AfterPaging += new EventAfterPaging(_pager_AfterPaging);
            _grid.Dock = DockStyle.Fill;
            (_grid.DefaultView as GridView).OptionsCustomization.AllowSort = false;
            //多选
            (_grid.DefaultView as GridView).OptionsSelection.MultiSelect = true;
            (_grid.DefaultView as GridView).SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gridView1_SelectionChanged);

            (_grid.DefaultView as GridView).FocusRectStyle = DrawFocusRectStyle.None;
            (_grid.DefaultView as GridView).OptionsSelection.EnableAppearanceFocusedCell = false;
            (_grid.DefaultView as GridView).FocusRectStyle = DrawFocusRectStyle.CellFocus;

            //禁用单元格编辑
            (_grid.DefaultView as GridView).OptionsBehavior.Editable = false;
            (_grid.DefaultView as GridView).OptionsSelection.EnableAppearanceHideSelection = false;
            _grid.DataSourceChanged += new EventHandler(_grid_DataSourceChanged);
            //indicator
            (_grid.DefaultView as GridView).OptionsView.ShowIndicator = true;
            (_grid.DefaultView as GridView).CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(XtraGrid2_CustomDrawRowIndicator);
            (_grid.DefaultView as GridView).IndicatorWidth = 30;

            //绘制空行
            (_grid.DefaultView as GridView).CustomDrawEmptyForeground += gridView1_CustomDrawEmptyForeground;

            //禁用过滤
            (_grid.DefaultView as GridView).OptionsCustomization.AllowFilter = false;

            (_grid.DefaultView as GridView).OptionsMenu.EnableColumnMenu = false;

           
            
            // The pager joins the grid's current parent, so the grid must already sit in its
            // container when this runs. Otherwise no pager is shown, even when hasPage is true.
            if (hasPage && _grid.Parent != null) {
                _grid.Parent.Controls.Add(_pager);
            }


        }

        /// <summary>
        /// Pairs with the ShowLoadingPanel calls in Reload.
        /// </summary>
        void _pager_AfterPaging() {
            //隐藏Loading Panel
            (_grid.DefaultView as GridView).HideLoadingPanel();
        }

        /// <summary>
        /// 加载行号
        /// </summary>
        void XtraGrid2_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e) {
            // Right-aligns the numbers inside the 30-pixel indicator set in the constructor.
            e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            if (e.Info.IsRowIndicator) //是行头的列
            {
                if (e.RowHandle >= 0) {
                    // Data rows show a 1-based number: handle 0 becomes 1 and handle 9 becomes 10.
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                } else {
                    // Negative handles down to -999 get a g prefix, so handle -1 displays g-1.
                    // Handles of -1000 or below keep their default text.
                    if (e.RowHandle < 0 && e.RowHandle > -1000) {
                        e.Info.DisplayText = "g" + e.RowHandle.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// 无数据处理
        /// </summary>
        bool flag;
        void gridView1_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e) {
            // flag becomes true only after a Paging method has received data, so an empty grid
            // stays blank until the first load.
            if (flag) {
                string str = "暂无数据";
                Font f = new Font("微软雅黑", 14, FontStyle.Regular);
                // Insets the text area 5 pixels from the left and top of the view's empty area.
                Rectangle r = new Rectangle(e.Bounds.Left + 5, e.Bounds.Top + 5, e.Bounds.Width - 5, e.Bounds.Height - 5);
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                e.Graphics.DrawString(str, f, Brushes.Gray, r, format);
            }
        }

        //CustomColumnSort EventArgs
        DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs CustomColumnSortEventArgs;
        void XtraGrid2_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e) {

            GridView g = _grid.DefaultView as GridView;
            g.BeginSort();
            try {

                if (g.Tag == null) g.Tag = 1;
                else {
                    int cnt = (int)g.Tag;
                    if (cnt == g.RowCount) {
                        (_grid.DefaultView as GridView).EndSort();
                        this.Reload();
                        g.Tag = null;
                    } else {
                        g.Tag = cnt + 1;
                    }
                }
                e.Handled = true;
                e.Result = 1;

            } finally {
                g.EndSort();
            }

        }


        private int count;

        void _grid_DataSourceChanged(object sender, EventArgs e) {
            if (IsClear) {
                (_grid.DefaultView as GridView).ClearSelection();
            }
        }
       
        private int[] selectRows;

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            selectRows = (_grid.DefaultView as GridView).GetSelectedRows();

        }

        private void EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e) {
            _grid.EmbeddedNavigator.TextStringFormat = string.Format("第 {0} 页，共 1 页", _curPage);

            switch (e.Button.ButtonType) {
                case DevExpress.XtraEditors.NavigatorButtonType.NextPage:
                    _curPage++;
                    break;
                case DevExpress.XtraEditors.NavigatorButtonType.PrevPage:
                    _curPage--;
                    break;
            }

        }


        /// <summary>
        /// Passed straight through to the pager; the wrapper keeps no copy of the handler.
        /// </summary>
        public EventPagingHandler2 EventPaging {
            get {
                return _pager.EventPaging;
            }
            set {
                _pager.EventPaging = value;
            }
        }

        [Obsolete("请使用DataSource属性")]
        public void Paging(DataGrid source) {
            if (source != null) {
                // Setting the data source and the total runs on the host form's thread. Invoke
                // waits for that to finish before flag is set.
                FormHost.Invoke(new Action<DataGrid>((s) => {
                    this._grid.DataSource = s.rows;
                    this._pager.NMax = s.total;
                }), source);

                flag = true;
            }
        }

        /// <summary>
        /// Same as Paging&lt;T&gt;, but it also calls the pager's Bind after setting the total,
        /// inside the same Invoke.
        /// </summary>
        public void PagingNew<T>(DataGrid<T> source) {
            if (source != null) {
                FormHost.Invoke(new Action<DataGrid<T>>((s) => {
                    this._grid.DataSource = s.rows;

                    this._pager.NMax = s.total;
                    this._pager.Bind();

                }), source);

                flag = true;
            }
        }

        [Obsolete("请使用DataSource属性")]
        public void Paging<T>(DataGrid<T> source) {
            if (source != null) {
                FormHost.Invoke(new Action<DataGrid<T>>((s) => {
                    this._grid.DataSource = s.rows;

                    this._pager.NMax = s.total;

                }), source);

                flag = true;
            }
        }

        /// <summary>
        /// 获取选中的行集合
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="gridView"></param>
        /// <returns></returns>
        public List<T> GetSelectedRows<T>(GridView gridView) {
            gridView.GetDataRow(gridView.FocusedRowHandle);
            //要用这个获取选中的行

            int[] intGetRows;
            // These are row handles, not list indexes; each one is converted below.
            intGetRows = gridView.GetSelectedRows();

            List<T> rtnList = new List<T>();

            // If the grid's data source is not a List<T>, the method returns an empty list.
            List<T> dataSource = _grid.DataSource as List<T>;
            if (dataSource != null) {
                foreach (int i in intGetRows) {
                    // Row handles are mapped to list indexes, and group rows are skipped.
                    int index = gridView.GetDataSourceRowIndex(i);
                    if (!gridView.IsGroupRow(i) && index >= 0) {
                        rtnList.Add(dataSource.ElementAt(index));
                    }

                }


            }
            return rtnList;
        }
        /// <summary>
        /// 获取选中的行集合
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="gridView"></param>
        /// <returns></returns>
        public List<T> GetSelectedFocusedRows<T>(GridView gridView) {
            // Walks the view's source list and returns a list holding at most the one item whose
            // position equals the focused row handle. The list is empty when the handle is
            // negative, when it is past the end, or when the source is not a List<T>.
            int focusedRowHandle = gridView.FocusedRowHandle;
            List<T> dataSource = (gridView.DataSource as List<T>);
            List<T> rtnList = new List<T>();
            if (dataSource != null) {
                int i = 0;
                foreach (T p in dataSource) {
                    if (i.ToString() == focusedRowHandle.ToString()) {
                        rtnList.Add(p);
                        break;
                    }
                    i++;
                }
            }

            return rtnList;
        }


        public object AutoSelectRowValue(GridView gridView, string colName) {

            // Reads column colName of the focused row in the view passed in, which need not be
            // this wrapper's grid.
            object obj = gridView.GetRowCellValue(gridView.FocusedRowHandle, colName);
            return obj;
        }





        public object DataSource {
            get {
                // Returns null when no grid is held.
                if (_grid != null) {
                    return _grid.DataSource;
                }
                return null;
            }
            set {
                // Unlike the Paging methods, this does not go through FormHost, does not set the
                // pager total and does not set flag.
                _grid.DataSource = value;
            }
        }

        /// <summary>
        /// Shows the loading panel and rebinds the pager at its current page. The panel is hidden
        /// when the pager raises AfterPaging.
        /// </summary>
        public void Reload() {
            (_grid.DefaultView as GridView).ShowLoadingPanel();
            _pager.Bind();
        }
        public void Reload(bool isSearch = false) {
            (_grid.DefaultView as GridView).ShowLoadingPanel();
            // A new search restarts at page 1, so the page number from earlier results does not
            // carry over.
            if (isSearch)
            {
                _pager.PageCurrent = 1;
            }
            _pager.Bind();
        }
    }
}
