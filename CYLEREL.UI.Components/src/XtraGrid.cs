/*
 * Adds paging to an existing GridControl without subclassing it: the constructor docks a new Pager
 * inside the grid and turns off sorting on its grid views. A paging callback set through
 * EventPaging calls Paging, which slices the query and stores the slice as a List in the grid's
 * DataSource. GetSelectedRows reads selected items from that List, and Reload rebinds the pager,
 * optionally returning to page one first.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using System;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;

namespace CYLEREL.UI.Components
{
    /// <summary>
    /// 克服DevExpress.XtraGrid_GridControl的一些小问题
    /// </summary>
    public class XtraGrid
    {
        private GridControl _grid;
        private Pager _pager;
        private int _curPage;
        private int NMax;
        public XtraGrid(GridControl grid)
        {
            this._grid = grid;
            this._pager = new Pager();
            this._pager.Dock = DockStyle.Bottom;
            this._grid.Dock = DockStyle.Fill;
            // Only views already in ViewCollection at construction lose sorting; views added later
            // keep their own setting.
            foreach (var item in this._grid.ViewCollection)
            {
                if (item is GridView)
                {
                    (item as GridView).OptionsCustomization.AllowSort = false;
                }
            }

            // The pager becomes a child of the grid, so it sits inside the grid's area, docked at
            // the bottom.
            this._grid.Controls.Add(_pager);

        }
        private void EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _grid.EmbeddedNavigator.TextStringFormat = string.Format("第 {0} 页，共 1 页", _curPage);
            switch (e.Button.ButtonType)
            {
                case NavigatorButtonType.First:      // 第一条
                    break;
                case NavigatorButtonType.PrevPage:      // 上一页
                    _curPage--;
                    break;
                case NavigatorButtonType.NextPage:      // 下一页
                    _curPage++;
                    break;
                case NavigatorButtonType.Last:      // 最后一条
                    break;
                default:
                    break;
            }
            EventPaging(new EventPagingArg(_curPage));
        }
        /// <summary>
        /// 获取或设置要分页绑定的事件函数
        /// </summary>
        public EventPagingHandler EventPaging
        {
            get
            {
                return _pager.EventPaging;
            }
            set
            {
                _pager.EventPaging = value;
                // Binding on assignment loads data right away through the new callback.
                _pager.Bind();
            }
        }

        /// <summary>
        /// Same page slicing as SimpleGrid.Paging, but applied to the wrapped grid, and it first
        /// counts the full source, which runs one extra query.
        /// </summary>
        public IQueryable<T> Paging<T>(IQueryable<T> source, EventPagingArg e)
        {
            if (e == null)
            {
                e = new EventPagingArg(1);
            }
            NMax = source.Count();
            // PageIndex is 1-based and clamped at the first page; e.g. PageSize 15 and PageIndex 2
            // skip 15 rows and take 15.
            var pageIndex = e.PageIndex - 1;
            if (pageIndex < 0)
            {
                pageIndex = 0;
            }
            var q = source.Skip(_pager.PageSize * (pageIndex)).Take(_pager.PageSize);
            _grid.DataSource = q.ToList();
            return q;
        }
        /// <summary>
        /// 获取所有选择的行
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="gridView"></param>
        /// <returns></returns>
        public List<T> GetSelectedRows<T>(GridView gridView)
        {
            var selectedRow = gridView.GetSelectedRows();
            List<T> ret = new List<T>();
            // Row handles become data source indexes; group rows and negative indexes are skipped,
            // and a DataSource that is not a List<T> yields an empty list.
            List<T> pageData = _grid.DataSource as List<T>;
            if (pageData != null)
            {
                foreach (var item in selectedRow)
                {
                    var index = gridView.GetDataSourceRowIndex(item);
                    if (!gridView.IsGroupRow(item) && index >= 0)
                    {
                        ret.Add(pageData.ElementAt(index));
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// 获取或设置数据源
        /// </summary>
        public object DataSource
        {
            get
            {
                if (_grid != null)
                {
                    return _grid.DataSource;
                }
                return null;
            }
            set
            {
                _grid.DataSource = value;
            }
        }

        /// <summary>
        /// 重新加载数据源
        /// </summary>
        public void Reload()
        {
            // Reload() with no arguments binds to this overload rather than to Reload(bool) with
            // its default, so PageCurrent is not reset.
            _pager.Bind();
        }
        /// <summary>
        /// 重新加载数据源
        /// </summary>
        public void Reload(bool isSearch = false)
        {
            if (isSearch == true)
            {
                // A new search resets to page 1 before binding, so the new query starts at its
                // first page.
                _pager.PageCurrent = 1;
            }
            _pager.Bind();
        }

    }
}
