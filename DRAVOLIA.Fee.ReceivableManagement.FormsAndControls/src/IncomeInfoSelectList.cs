/*
 * Generic paged grid whose rows come from a function, passed in by a subclass or caller, that maps
 * paging parameters to one page of T. The grid's paging event calls that function and binds the
 * result, the control's Load starts the first fetch, and GetSelected reads the chosen rows back as
 * T. The columns are fixed and are matched to T's members by field name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.IBusiness;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    /// <summary>
    /// 缴费明细选择列表（分页、可多选），缴存、退款、转账、更正单的选择缴费记录窗口共用；
    /// 每页由 source 按分页参数取得。
    /// </summary>
    public class IncomeInfoSelectList<T> : UserControlWithCallBack
    {
        private readonly Func<QueryParameters, DataGrid<T>> source;
        private GridControl gridControl1;
        private GridView gridView1;
        public XtraGrid2 grid;

        public IncomeInfoSelectList(Func<QueryParameters, DataGrid<T>> source)
        {
            this.source = source;
            InitializeComponent();
            grid = new XtraGrid2(gridControl1);
            grid.EventPaging += () => grid.Paging(this.source(grid.QueryParameters));
            Load += (s, e) => grid.Reload();
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// 选中的缴费明细
        /// </summary>
        public List<T> GetSelected()
        {
            return grid.GetSelectedRows<T>(gridView1);
        }

        private void InitializeComponent()
        {
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            gridView1.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "社区", FieldName = "VillageName", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "楼栋", FieldName = "BuildingName", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "房号", FieldName = "HouseNo", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "费用类别", FieldName = "CostAttributeName", Visible = true, VisibleIndex = 3 },
                new GridColumn { Caption = "金额", FieldName = "Amt", Visible = true, VisibleIndex = 4 },
                new GridColumn { Caption = "支付方式", FieldName = "PaymentMethod", Visible = true, VisibleIndex = 5 },
                new GridColumn { Caption = "缴费人", FieldName = "Payer", Visible = true, VisibleIndex = 6 },
                new GridColumn { Caption = "收款日期", FieldName = "AmountDate", Visible = true, VisibleIndex = 7 },
                new GridColumn { Caption = "费用期间", FieldName = "CostPeriod", Visible = true, VisibleIndex = 8 },
            });
            gridView1.OptionsView.ShowGroupPanel = false;
            gridControl1.MainView = gridView1;
            gridControl1.Dock = DockStyle.Fill;
            Controls.Add(gridControl1);
            Size = new System.Drawing.Size(900, 400);
        }
    }
}
