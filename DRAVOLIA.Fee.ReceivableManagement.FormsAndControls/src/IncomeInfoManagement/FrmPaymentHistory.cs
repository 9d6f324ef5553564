/*
 * Pop-up that lists the payment details of one receipt, page by page. The header label is filled
 * once from the optional receipt model. The grid's paging event fetches each page using the stored
 * incomeId and the grid's current query parameters, and loading the form starts the first fetch.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.IncomeInfoManagement
{
    /// <summary>
    /// 收款记录的缴费明细（分页）：上方为收款的房产、缴费人和金额。
    /// </summary>
    public class FrmPaymentHistory : BasePopForm
    {
        private Lazy<IPaymentHistoryBusiness> _paymentHistoryBusiness = ServiceFactory.GetLazyService<IPaymentHistoryBusiness>();
        private readonly Guid incomeId;
        private XtraGrid2 grid;
        private LabelControl lblIncome;
        private PanelControl panelControl1;
        private GridControl gridControl1;
        private GridView gridView1;

        /// <param name="incomeId">收款ID</param>
        /// <param name="incomeInfoModel">收款记录（可为空，为空时不显示抬头）</param>
        public FrmPaymentHistory(Guid incomeId, IncomeInfoModel incomeInfoModel)
        {
            this.incomeId = incomeId;
            InitializeComponent();
            if (incomeInfoModel != null)
            {
                // The house is shown as community, building and house numbers joined by ->.
                // {5:yyyy-MM-dd} prints only the date part of AmountDate, and the amount uses
                // default formatting.
                lblIncome.Text = string.Format("房产：{0}->{1}->{2}    缴费人：{3}    收款金额：{4}    收款日期：{5:yyyy-MM-dd}",
                    incomeInfoModel.VilliageNO, incomeInfoModel.BuildingNO, incomeInfoModel.HouseNO, incomeInfoModel.Payer, incomeInfoModel.TotalAmount, incomeInfoModel.AmountDate);
            }
            grid = new XtraGrid2(gridControl1);
            grid.EventPaging += () => grid.Paging(_paymentHistoryBusiness.Value.GetDataDetail(this.incomeId, grid.QueryParameters));
            // No data is requested until the form loads, and then only through the grid's Reload.
            Load += (s, e) => grid.Reload();
            Operators.Add(new Operator { Name = "关闭", Icon = null, SortIndex = 0, Click = (sender, e) => Close() });
        }

        private void InitializeComponent()
        {
            lblIncome = new LabelControl { Dock = DockStyle.Top, AutoSize = false, Height = 28, Padding = new Padding(8, 6, 0, 0) };
            panelControl1 = new PanelControl { Dock = DockStyle.Fill };
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            gridView1.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "收费项目", FieldName = "Item", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "费用类别", FieldName = "CostAttributeName", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "费用期间", FieldName = "CostPeriod", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "实收金额", FieldName = "Payment", Visible = true, VisibleIndex = 3 },
                new GridColumn { Caption = "滞纳金", FieldName = "LateFee", Visible = true, VisibleIndex = 4 },
                new GridColumn { Caption = "支付方式", FieldName = "PaymentMethod", Visible = true, VisibleIndex = 5 },
                new GridColumn { Caption = "缴费人", FieldName = "Payer", Visible = true, VisibleIndex = 6 },
                new GridColumn { Caption = "收款日期", FieldName = "BizDate", Visible = true, VisibleIndex = 7 },
                new GridColumn { Caption = "支付渠道", FieldName = "PaymentChannel", Visible = true, VisibleIndex = 8 },
            });
            gridView1.OptionsView.ShowGroupPanel = false;
            gridControl1.MainView = gridView1;
            gridControl1.Dock = DockStyle.Fill;
            panelControl1.Controls.Add(gridControl1);
            Controls.Add(panelControl1);
            Controls.Add(lblIncome);
            ClientSize = new Size(1000, 460);
            Name = "FrmPaymentHistory";
            Text = "缴费明细";
        }
    }
}
