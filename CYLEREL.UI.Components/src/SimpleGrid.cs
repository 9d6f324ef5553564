/*
 * A DevExpress grid that carries its own Pager docked along its bottom edge and a single GridView
 * as main view. Setting EventPaging installs the pager's paging callback and binds at once. Such a
 * callback can call Paging, which slices a query to the pager's page size and makes the slice the
 * grid's DataSource as a List. GetSelectedRows reads the selected items back from that List.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CYLEREL.UI.Components
{
    /// <summary>
    /// 满足公司数据Grid格式
    /// </summary>
    public class SimpleGrid : GridControl
    {
        private System.ComponentModel.IContainer components = null;
        private GridView gridView1;
        public SimpleGrid()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Created in InitializeComponent, so EventPaging, Paging and Reload rely on the
        /// constructor having run.
        /// </summary>
        private Pager _pager;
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
                // The pager binds as soon as the handler is set, so assigning EventPaging also
                // loads data.
                _pager.Bind();
            }
        }

        public IQueryable<T> Paging<T>(IQueryable<T> source, EventPagingArg e)
        {
            if (e == null)
            {
                e = new EventPagingArg(1);
            }
            // PageIndex is 1-based; e.g. PageSize 20 and PageIndex 3 skip 40 rows and take 20,
            // while a PageIndex of 0 or less clamps to the first page.
            var pageIndex = e.PageIndex - 1;
            if (pageIndex < 0)
            {
                pageIndex = 0;
            }
            var q = source.Skip(_pager.PageSize * (pageIndex)).Take(_pager.PageSize);
            // The grid gets a materialised List so GetSelectedRows can index it; the returned
            // query is deferred and runs again if enumerated.
            this.DataSource = q.ToList();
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
            // Selected row handles are mapped to positions in the current page list, and group
            // rows are skipped. If DataSource is not a List<T>, an empty list is returned.
            var selectedRow = gridView.GetSelectedRows();
            List<T> ret = new List<T>();
            List<T> pageData = this.DataSource as List<T>;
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
        /// 重新加载数据
        /// </summary>
        public void Reload()
        {
            _pager.Bind();
        }
        /// <summary>
        /// 清理正在使用的所有资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this._pager = new CYLEREL.UI.Components.Pager();
            this._pager.Dock = DockStyle.Bottom;
            this.Dock = DockStyle.Fill;
            this.Controls.Add(_pager);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();

            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this;
            this.gridView1.Name = "gridView1";
            // 
            // gridControl1
            // 
            this.MainView = this.gridView1;
            this.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
