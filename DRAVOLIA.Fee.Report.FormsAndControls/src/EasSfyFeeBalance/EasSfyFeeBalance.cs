/*
 * Builds a fee balance report that the user filters by community, by charge items, and by either a
 * cost-period range or a date range. On load, BindingData fills the filters with defaults. A
 * query, started from the button or the Enter key, runs through the BackgroundWorker, which
 * marshals back to the UI thread. There GetDataSource checks the filters, calls the report service
 * and binds the result to the pivot grid. GetDataSource also records the chosen mode in
 * isCostPeriod, and the grid's cell handler reads it to blank the receivable columns. The export
 * operator writes the bound grid to an xlsx file.
 */
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.Report;
using DRAVOLIA.Fee.Model;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared;
using Winforms.Plugins.Shared.Classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRAVOLIA.Fee.Report.FormsAndControls.PaySummary;
using DRAVOLIA.Fee.Model.Report;
using arvato.WebFrame.Infrastructure.Unity;

namespace DRAVOLIA.Fee.Report.FormsAndControls.EasSfyFeeBalance
{
    public partial class EasSfyFeeBalance : UserControlWithCallBack
    {
        /// <summary>
        /// Each service is resolved on first access to .Value, not when the control is constructed.
        /// </summary>
        Lazy<IVillageCostPeriodBusiness> villageCostPeriodBusiness = ServiceFactory.GetLazyService<IVillageCostPeriodBusiness>();
        Lazy<IBuildingInfoBusiness> buildingInfoBusiness = ServiceFactory.GetLazyService<IBuildingInfoBusiness>();
        Lazy<IHouseInfoBusiness> houseInfoBusiness = ServiceFactory.GetLazyService<IHouseInfoBusiness>();
        Lazy<IManageMentChargeSummaryBusiness> manageMentChargeSummaryBusiness = ServiceFactory.GetLazyService<IManageMentChargeSummaryBusiness>();
        Lazy<IEasSfyFeeBalanceBusiness> EasSfyFeeBalanceFBusiness = ServiceFactory.GetLazyService<IEasSfyFeeBalanceBusiness>();

        /// <summary>
        /// Selected charge item ids: all items after BindingData, then whatever the selection
        /// dialog returns. The dialog also receives this list as its preselection.
        /// </summary>
        List<Guid> dc_ItemsIds = new List<Guid>();
        /// <summary>
        /// Last search text typed in the item dialog, passed back so the dialog reopens with the
        /// same filter.
        /// </summary>
        string txt_Isearch;
        /// <summary>
        /// Editors whose open dropdown stops Enter from starting a query in ProcessCmdKey.
        /// </summary>
        PopupBaseEdit[] popupList;
        /// <summary>
        /// Mode of the last query that passed validation, set just before the service call. It
        /// starts true, so receivable cells show until a date-mode query is run.
        /// </summary>
        bool isCostPeriod = true;

        public EasSfyFeeBalance()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            // Built after InitializeComponent, because the editor fields are null until then.
            popupList = new PopupBaseEdit[] { ccb_TimeType, de_End, de_Start, cb_item, cb_VillageInfoList };
            Operators.Add(new Operator()
            {
                Name = "导出",
                Key = "Export",
                Icon = OperationIcon.ExcelExport,
                SortIndex = 1,
                Click = (sender, e) =>
                {
                    // A null source or an empty list shows a message instead of producing an empty
                    // workbook.
                    if (pgc_EasSfyFeeBalance.DataSource == null || (pgc_EasSfyFeeBalance.DataSource as List<EasSfyFeeBalanceModel>).Count == 0)
                    {
                        XtraMessageBox.Show("无数据可导出！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    SaveFileDialog saveDialog = new SaveFileDialog();
                    saveDialog.Title = "导出Excel";
                    saveDialog.Filter = "Excel文件(*.xlsx)|*.xlsx";
                    // The yyyyMMddHHmmss suffix gives each export a default name that differs by
                    // the second.
                    saveDialog.FileName = "共享二期对账报表导出" + DateTime.Now.ToString("yyyyMMddHHmmss");
                    if (saveDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        pgc_EasSfyFeeBalance.ExportToXlsx(saveDialog.FileName);
                        XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            });
            // Filling the filters is deferred to Load rather than done in the constructor.
            this.Load += EasSfyFeeBalance_Load;
        }

        private void EasSfyFeeBalance_Load(object sender, EventArgs e)
        {
            BindingData();
            // Hides the pivot's header and grand-total chrome, so only item rows and data cells
            // show.
            pgc_EasSfyFeeBalance.OptionsView.ShowDataHeaders = false;
            pgc_EasSfyFeeBalance.OptionsView.ShowColumnGrandTotalHeader = false;
            pgc_EasSfyFeeBalance.OptionsView.ShowFilterHeaders = false;
            pgc_EasSfyFeeBalance.OptionsView.ShowColumnHeaders = false;
            pgc_EasSfyFeeBalance.OptionsView.ShowColumnGrandTotals = false;
        }

        /// <summary>
        /// Returns an empty list when no community is chosen, which clears the grid when bound.
        /// Returns null for every other validation failure, which leaves the previous data in
        /// place.
        /// </summary>
        private List<EasSfyFeeBalanceModel> GetDataSource()
        {
            var queryModel = new QueryEasSfyFeeBalanceModel();
            var villageid = cb_VillageInfoList.EditValue;
            // EditValue is unboxed as Guid, so a value of any other type would throw here.
            if (villageid == null || (Guid)villageid == Guid.Empty)
            {
                XtraMessageBox.Show("社区不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return new List<EasSfyFeeBalanceModel>();
            }
            queryModel.VillageId = (Guid)villageid;
            if (dc_ItemsIds == null)
            {
                dc_ItemsIds = new List<Guid>();
            }
            if (dc_ItemsIds.Count == 0)
            {
                XtraMessageBox.Show("请选择需要统计的收费项目！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            queryModel.ItemIds = dc_ItemsIds;
            // Assumes a time type is always selected; BindingData selects index 0 at startup.
            if ((ccb_TimeType.SelectedItem as DicItem).Key == "CostPeriod")
            {
                var start = ccb_CostPeriodStart.SelectedItem as DicItem;
                var end = ccb_CostPeriodEnd.SelectedItem as DicItem;
                if (start == null)
                {
                    XtraMessage.Show("开始期间不能为空！");
                    return null;
                }
                if (end == null)
                {
                    XtraMessage.Show("结束期间不能为空！");
                    return null;
                }
                queryModel.StartCostPeriod = start.Name;
                queryModel.EndCostPeriod = end.Name;
                // Period names must parse as integers, or int.Parse throws. Equal start and end
                // periods pass, and only start greater than end is rejected.
                if (int.Parse(queryModel.StartCostPeriod) > int.Parse(queryModel.EndCostPeriod))
                {
                    XtraMessage.Show("开始所属期间不能大于结束所属期间！");
                    return null;
                }
                // The chained assignment sets both the query flag and the field that
                // CustomCellValue reads.
                queryModel.IsCostPeriod = isCostPeriod = true;
            }
            else
            {
                // The editors' text is parsed with DateTime.Parse under the current culture. The
                // start date is parsed before the end date is checked.
                var startDate = de_Start.Text.Trim();
                var endDate = de_End.Text.Trim();
                if (string.IsNullOrEmpty(startDate))
                {
                    XtraMessage.Show("请选择统计开始日期！");
                    return null;
                }
                queryModel.StartDate = DateTime.Parse(startDate);
                if (string.IsNullOrEmpty(endDate))
                {
                    XtraMessage.Show("请选择统计结束日期！");
                    return null;
                }
                queryModel.EndDate = DateTime.Parse(endDate);
                queryModel.IsCostPeriod = isCostPeriod = false;
            }

            return EasSfyFeeBalanceFBusiness.Value.GetReportData(queryModel);
        }

        private void BindingData()
        {
            //时间类型
            List<DicItem> timeTypeSource = new List<DicItem>();
            // The IDs are random, so code elsewhere identifies the mode by Key, not by ID.
            timeTypeSource.Add(new DicItem() { ID = Guid.NewGuid(), Key = "CostPeriod", Name = "按所属期间" });
            timeTypeSource.Add(new DicItem() { ID = Guid.NewGuid(), Key = "Date", Name = "按日期" });
            ccb_TimeType.Properties.Items.AddRange(timeTypeSource);
            // Setting the index raises SelectedIndexChanged, which shows the period combos and
            // hides the date editors.
            ccb_TimeType.SelectedIndex = 0;
            DateTime now = System.DateTime.Now;
            // Defaults to the month so far: on the 15th of a month, start is that month's day 1
            // and end is day 15.
            de_Start.Text = now.ToString("yyyy/M") + "/1";
            de_End.Text = now.ToString("yyyy/M/d");
            //项目
            var items = manageMentChargeSummaryBusiness.Value.GetChargeItems();
            // ID.Value throws if any item has a null ID.
            dc_ItemsIds = items.Select(x => x.ID.Value).ToList();
            // The editor shows the first item's name plus "等" to signal that there are more; blank when there are none.
            cb_item.Text = items.Count > 0 ? items[0].Name + "等" : "";
            //社区
            var villageList = buildingInfoBusiness.Value.GetEnabledVillageList();
            // With no enabled community, the village editor and period combos stay empty, and a
            // query stops at the empty-community message.
            if (villageList.Count != 0)
            {
                cb_VillageInfoList.Properties.DataSource = villageList;
                cb_VillageInfoList.EditValue = villageList[0].ID;
                //成本期间
                var costPeriodList = villageCostPeriodBusiness.Value.GetCostPeriodsByVillageId(villageList[0].ID.Value);
                if (costPeriodList != null)
                {
                    ccb_CostPeriodStart.Properties.Items.AddRange(costPeriodList);
                    ccb_CostPeriodEnd.Properties.Items.AddRange(costPeriodList);
                    // Both combos start on the same first period, a one-period range that passes
                    // the ordering check.
                    ccb_CostPeriodStart.SelectedIndex = 0;
                    ccb_CostPeriodEnd.SelectedIndex = 0;
                }
            }
        }

        private void bt_Select_Click(object sender, EventArgs e)
        {
            // Clicks made while a query is running are ignored rather than queued.
            if (!backgroundWorker1.IsBusy)
            {
                this.backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 选择收费项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ccb_item_Click(object sender, EventArgs e)
        {
            // The dialog is modal; item_EventChoose receives its choice before ShowDialog returns.
            SearchDialog itemDialog = new SearchDialog("Item", dc_ItemsIds, txt_Isearch, null, true);
            itemDialog.EventChoose += item_EventChoose;
            itemDialog.ShowDialog();
        }

        /// <summary>
        /// 费用项目选择项变更
        /// </summary>
        /// <param name="ids">Id数组</param>
        /// <param name="names">名称数组</param>
        private void item_EventChoose(List<Guid> ids, List<string> names, string search)
        {
            // The "等" suffix marks a multi-item choice: ids {a,b} named "X","Y" gives "X等". An
            // empty choice gives null plus "", which is "".
            string tempStr = ids.Count > 1 ? "等" : "";
            dc_ItemsIds = ids;
            cb_item.Text = (names.FirstOrDefault()) + tempStr;
            txt_Isearch = search;
        }

        private void pgc_EasSfyFeeBalance_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            // The grand total label is replaced only when it is exactly the English text; other
            // grand total text is left as it is.
            if (e.ValueType == PivotGridValueType.GrandTotal)
            {
                if (e.DisplayText == "Grand Total")
                {
                    e.DisplayText = "总合计";
                }
                return;
            }
            if (e.ValueType == PivotGridValueType.Total)
            {
                // Replace rewrites every "Total" in the subtotal text, so "A Total" becomes "A
                // 合计".
                e.DisplayText = e.DisplayText.Replace("Total", "合计");
            }
        }
        /// <summary>
        /// 按日期统计时应收列显示为空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pgc_EasSfyFeeBalance_CustomCellValue(object sender, DevExpress.XtraPivotGrid.PivotCellValueEventArgs e)
        {
            // Only data rows (RowIndex ≥ 0) of a date-mode query have the two receivable fields
            // blanked, because those values are left empty for date ranges.
            if ((sender as PivotGridControl).DataSource != null && e.RowIndex >= 0 && !isCostPeriod)
            {
                if (e.DataField == ReceivableData || e.DataField == ReceivableAdjData)
                {
                    e.Value = string.Empty;
                }
            }
        }

        private void ccb_TimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows only the editors that GetDataSource reads for the selected mode.
            string key = (ccb_TimeType.SelectedItem as DicItem).Key;
            if (key.Equals("CostPeriod"))
            {
                de_End.Visible = false;
                de_Start.Visible = false;
                ccb_CostPeriodEnd.Visible = true;
                ccb_CostPeriodStart.Visible = true;
            }
            else
            {
                de_End.Visible = true;
                de_Start.Visible = true;
                ccb_CostPeriodEnd.Visible = false;
                ccb_CostPeriodStart.Visible = false;
            }
        }

        /// <summary>
        /// 后台进程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Validation, the service call and the grid update run on the UI thread via Invoke.
            this.Invoke(new Action(() =>
            {
                // Because the whole body runs inside Invoke, the worker thread only waits. Message
                // boxes and the grid binding need the UI thread.
                var list = this.GetDataSource();
                if (list != null)
                {
                    // A null result keeps the old grid contents; an empty list clears them.
                    pgc_EasSfyFeeBalance.DataSource = list;
                }
            }));
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                if (pgc_EasSfyFeeBalance != null && popupList != null)
                {
                    // Enter starts a query only when no listed dropdown is open, so Enter inside
                    // an open popup still picks a value there.
                    if (popupList.Where(x => x.IsPopupOpen).Count() == 0)
                    {
                        bt_Select_Click(null, null);
                    }
                }
            }
            // The key is always passed on to the base, so Enter still reaches the focused control
            // after a query starts.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
