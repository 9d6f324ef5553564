/*
 * Shows a per-village charge collection summary in a pivot grid. On load the control preselects
 * every charge item, fills the village lookup and loads cost periods for the first village.
 * Picking another village reloads the cost periods. The query button, or Enter when no lookup
 * popup is open, starts a background worker. The worker reads the selections through Invoke, asks
 * the business service for rows, and assigns them to the grid on the UI thread. Three rate columns
 * are computed in CustomCellValue from cells at fixed column offsets, and toolbar operators print,
 * export the grid, or export a summary built by the service.
 */
using arvato.WebFrame.Infrastructure;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Util;
using DRAVOLIA.Fee.IBusiness;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Winforms.Plugins.Shared;
using Winforms.Plugins.Shared.Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DRAVOLIA.Fee.Report.FormsAndControls.PaySummary;
using CYLEREL.UI.Components;
using DevExpress.XtraPrinting;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.Report;
using DRAVOLIA.Fee.Model.Report;
using MyNPOI;

namespace DRAVOLIA.Fee.Report.FormsAndControls.MF_ChargeCollectionNew
{
    public partial class MFVillageChargeCollectionNew : UserControlWithCallBack
    {
        /// <summary>
        /// Each service is resolved through ServiceFactory only on first use of Value, not when the
        /// control is constructed.
        /// </summary>
        private readonly Lazy<IBuildingInfoBusiness> buildingInfoBusiness =
            new Lazy<IBuildingInfoBusiness>(ServiceFactory.GetService<IBuildingInfoBusiness>);
        private readonly Lazy<IManageMentChargeSummaryBusiness> manageMentChargeSummaryBusiness =
            new Lazy<IManageMentChargeSummaryBusiness>(ServiceFactory.GetService<IManageMentChargeSummaryBusiness>);
        private readonly Lazy<IChargeCollectVillageBusiness> chargeCollectVillageBusiness =
            new Lazy<IChargeCollectVillageBusiness>(ServiceFactory.GetService<IChargeCollectVillageBusiness>);
        private readonly Lazy<IVillageCostPeriodBusiness> villageCostPeriodBusiness =
           new Lazy<IVillageCostPeriodBusiness>(ServiceFactory.GetService<IVillageCostPeriodBusiness>);

        /// <summary>
        /// Ids of the selected charge items. BindingData fills it with every item, item_EventChoose
        /// replaces it, and both the query and the summary export refuse to run while it is empty.
        /// </summary>
        private List<Guid> dc_ItemsIds = new List<Guid>();
        /// <summary>
        /// Search text returned by the item dialog, passed back in when the dialog is reopened.
        /// </summary>
        private string txt_Isearch;
        /// <summary>
        /// Lookups whose open popup should stop Enter from starting a query; see ProcessCmdKey.
        /// </summary>
        private PopupBaseEdit[] popupList;
        /// <summary>
        /// Passed unchanged to the business service with every query and summary export.
        /// </summary>
        private string strStatWay = string.Empty;
        /// <summary>
        /// Set from outside the control. The value "f" also relabels labelControl1 when the control
        /// loads.
        /// </summary>
        public string StatWay
        {
            get
            {
                return strStatWay;
            }
            set
            {
                strStatWay = value;
            }
        }
        public MFVillageChargeCollectionNew()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            // Must come after InitializeComponent, because before it both lookup fields are still
            // null.
            popupList = new PopupBaseEdit[] { ccb_CostPeriod, cb_VillageInfoList };
            // Prints the grid on landscape A2 paper through the pivot grid's own print preview.
            Operators.Add(new Operator
            {
                Name = "打印报表",
                Key = "Add",
                Icon = OperationIcon.Add,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    pgc_ChargeCollect.OptionsPrint.PageSettings.PaperKind = PaperKind.A2;
                    pgc_ChargeCollect.OptionsPrint.PageSettings.Landscape = true;
                    pgc_ChargeCollect.ShowPrintPreview();
                }
            });
            Operators.Add(new Operator
            {
                Name = "导出",
                Key = "Export",
                Icon = OperationIcon.ExcelExport,
                SortIndex = 1,
                Click = (sender, e) =>
                {
                    // Exports exactly what the grid currently shows, with its layout, to the
                    // chosen .xls file.
                    SaveFileDialog FileDialog = new SaveFileDialog();
                    FileDialog.Title = "导出Excel";
                    FileDialog.Filter = "Excel文件(*.xls)|*.xls";
                    if (FileDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        XlsExportOptions options = new XlsExportOptions();
                        pgc_ChargeCollect.ExportToXls(FileDialog.FileName);
                        XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                }
            });
            Operators.Add(new Operator
            {
                Name = "导出汇总",
                Key = "CollectExport",
                Icon = OperationIcon.ExcelExport,
                SortIndex = 1,
                Click = (sender, e) =>
                {
                    // Casts the selected village item directly, so a village must be selected
                    // before this operator runs.
                    Guid villageId = ((DicItem)cb_VillageInfoList.SelectedItem).ID.Value;
                    if (dc_ItemsIds == null)
                    {
                        dc_ItemsIds = new List<Guid>();
                    }
                    if (dc_ItemsIds.Count == 0)
                    {
                        XtraMessageBox.Show("请选择需要导出的收费项目！", "提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        return;
                    }

                    // A null result ends the handler silently, with no dialog and no message.
                    var Source = chargeCollectVillageBusiness.Value.GetCollectExportDataSource(villageId, dc_ItemsIds, StatWay);
                    if (Source != null)
                    {
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.Filter = "导出Excel(*.xlsx)|*.xlsx";
                        sfd.FileName = "导出汇总信息" + DateTime.Now.ToString("yyyyMMddhhmmss");
                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            // The export runs on a task that is started but not awaited, so the
                            // handler returns as soon as the file dialog closes.
                            var task = new Task(() =>
                                {
                                    NPOIHelper.ExportDataToExcel(Source, sfd.FileName);
                                });
                            task.Start();
                        }
                    }
                }
            });
            // Data binding is deferred to Load, so services are not called while the control is
            // only being constructed.
            Load += MFVillageChargeCollection_Load;
        }

        #region 窗体加载

        /// <summary>
        /// The grid shows only row headers and data cells. Data, filter and column headers and
        /// column grand totals are hidden.
        /// </summary>
        private void MFVillageChargeCollection_Load(object sender, EventArgs e)
        {
            BindingData();
            pgc_ChargeCollect.OptionsView.ShowDataHeaders = false;
            pgc_ChargeCollect.OptionsView.ShowColumnGrandTotalHeader = false;
            pgc_ChargeCollect.OptionsView.ShowFilterHeaders = false;
            pgc_ChargeCollect.OptionsView.ShowColumnHeaders = false;
            pgc_ChargeCollect.OptionsView.ShowColumnGrandTotals = false;
            if (StatWay == "f")
            {
                labelControl1.Text = "统计月份";
            }
        }

        /// <summary>
        /// Called on the background worker's thread, so every control read and every message box is
        /// marshalled through Invoke. An empty list is returned whenever a precondition fails,
        /// which clears the grid.
        /// </summary>
        private List<ChargeCollectVillageModel> GetDataSource()
        {
            // Empty period text means the village has no cost periods; see how
            // cb_VillageInfoList_EditValueChanged leaves the period list empty.
            if (string.IsNullOrEmpty((string)Invoke(new Func<string>(() => ccb_CostPeriod.Text))))
            {
                Invoke((MethodInvoker)(() => XtraMessageBox.Show("您选择的社区，还没有建费用期间，无法统计！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information)));
                return new List<ChargeCollectVillageModel>();
            }
            // The period is sent by its display Name, not its ID.
            string txt_costPeriod = (string)Invoke(new Func<string>(() => ((DicItem)ccb_CostPeriod.SelectedItem).Name));
            Guid villageId = (Guid)Invoke(new Func<Guid>(() => ((DicItem)cb_VillageInfoList.SelectedItem).ID.Value));
            if (dc_ItemsIds == null)
            {
                dc_ItemsIds = new List<Guid>();
            }
            // An empty selection is reported instead of being sent to the service.
            if (dc_ItemsIds.Count == 0)
            {
                Invoke((MethodInvoker)(() => XtraMessageBox.Show("请选择需要统计的收费项目！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information)));
                return new List<ChargeCollectVillageModel>();
            }
            List<ChargeCollectVillageModel> collectData = chargeCollectVillageBusiness.Value.GetReportDataNew(villageId, txt_costPeriod,
                dc_ItemsIds,strStatWay);
                return collectData;
        }

        #endregion
        #region 初始化数据

        private void BindingData()
        {
            #region 初始化收费标准明细
            // All charge items start selected; with none the box stays blank.
            List<DicItem> listFees = manageMentChargeSummaryBusiness.Value.GetChargeItems();
            dc_ItemsIds = listFees.Select(x => x.ID.Value).ToList();
            ccb_item.Text = listFees.Count > 0 ? listFees[0].Name + "等" : "";
            #endregion

            // With no enabled villages, neither lookup gets a data source, and the cost period
            // list stays unset.
            List<DicItem> dictionary = buildingInfoBusiness.Value.GetEnabledVillageList();
            if (dictionary.Count != 0)
            {
                cb_VillageInfoList.Properties.DataSource = dictionary;
                // Selecting the first village and loading its periods here does the same work as
                // cb_VillageInfoList_EditValueChanged.
                cb_VillageInfoList.EditValue = dictionary.First().ID;
                //初始化费用期间
                List<DicItem> x = villageCostPeriodBusiness.Value.GetCostPeriodsByVillageId(dictionary.First().ID.Value);
                ccb_CostPeriod.Properties.DataSource = x;
                if (x.Count > 0)
                {
                    this.ccb_CostPeriod.SelectedIndex = 0;
                }
            }
        }

        #endregion

        private void bt_Select_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException while the worker is busy, so
            // repeated clicks or Enter presses during a query are ignored.
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 加载图标数据
        /// </summary>
        private void LoadReportData()
        {
            Logger.Info("开始请求服务器收费汇总表-管理处（财务）新 数据");
            // Blocks the worker thread for the whole service call, while the UI stays responsive.
            List<ChargeCollectVillageModel> collectData = GetDataSource();

            Logger.Info("服务器返回收费汇总表-管理处（财务）新 数据结束");

            Logger.Info("客户端展示收费汇总表-管理处（财务）新 数据开始");
            // The DataSource is set on the UI thread. This fires CustomCellValue for the rate
            // columns.
            Invoke((MethodInvoker)(() => pgc_ChargeCollect.DataSource = collectData));
        }

        #region 收费项目选择
        /// <summary>
        /// The dialog gets the current ids and search text, so it reopens with the previous choice.
        /// </summary>
        private void ccb_item_Click(object sender, EventArgs e)
        {
            SearchDialog searchView = new SearchDialog("Item", dc_ItemsIds, txt_Isearch, null, true);
            searchView.EventChoose += item_EventChoose;
            searchView.ShowDialog();
        }

        /// <summary>
        /// Replaces the whole selection. For example, three ids named A, B, C give the text "A等".
        /// With no names, FirstOrDefault returns null and the text is only the suffix.
        /// </summary>
        private void item_EventChoose(List<Guid> ids, List<string> names, string search)
        {
            string etc = ids.Count > 1 ? "等" : "";
            dc_ItemsIds = ids;
            ccb_item.Text = names.FirstOrDefault() + etc;
            txt_Isearch = search;
        }
        #endregion

        /// <summary>
        /// Only the exact default English caption "Grand Total" is replaced. Any other grand total
        /// text passes through.
        /// </summary>
        private void pgc_ChargeCollect_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            if (e.ValueType == PivotGridValueType.GrandTotal)
            {
                if (e.DisplayText == "Grand Total")
                {
                    e.DisplayText = "总合计";
                }
            }
        }

        /// <summary>
        /// Reloads the cost periods for the newly selected village and picks the first one. With
        /// none, the period text stays empty and GetDataSource refuses to query.
        /// </summary>
        private void cb_VillageInfoList_EditValueChanged(object sender, EventArgs e)
        {
            Guid ObID = ((DicItem)cb_VillageInfoList.SelectedItem).ID.Value;
            //初始化费用期间
            List<DicItem> x = villageCostPeriodBusiness.Value.GetCostPeriodsByVillageId(ObID);
            ccb_CostPeriod.Properties.DataSource = x;
            if (x.Count > 0)
            {
                this.ccb_CostPeriod.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Computes the three rate columns as percentage strings. Each one reads values from the
        /// same row at fixed negative column offsets from its own column. If columns follow the
        /// data AreaIndex order set in the designer, moving or adding a data field shifts the cells
        /// these offsets land on. Cell values are unboxed as decimal, so the source columns must
        /// hold decimals.
        /// </summary>
        private void pgc_ChargeCollect_CustomCellValue(object sender, PivotCellValueEventArgs e)
        {
            // Runs only once data is bound and for real rows (RowIndex >= 0).
            if (((PivotGridControl)sender).DataSource != null)
            {
                if (e.RowIndex >= 0)
                {
                    // The rate column is at AreaIndex 25, so offsets -14, -11, -25 and -24 reach
                    // AreaIndex 11, 14, 0 and 1. Result = (first two) / (last two) * 100. For
                    // example, 300 and 50 over 400 and 100 gives "70.00%".
                    if (e.DataField == this.HisRecRateData)
                    {
                        decimal HisRecFeeDataRate = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 14, e.RowIndex).Value;
                        decimal HisRecLateFeeDataRate = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 11, e.RowIndex).Value;
                        decimal HisRecFeeDataBalanceRate = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 25, e.RowIndex).Value;
                        decimal HisRecLateFeeDataBalanceRate = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 24, e.RowIndex).Value;
                        decimal Rate = HisRecFeeDataBalanceRate + HisRecLateFeeDataBalanceRate;
                        // A zero denominator is shown as "100.00%" instead of dividing by zero.
                        if (Rate == 0)
                        {
                            e.Value = "100.00%";
                        }
                        else
                        {
                            e.Value = ((HisRecFeeDataRate + HisRecLateFeeDataRate) / Rate * 100).ToString("0.00") + "%";
                        }
                    }

                    // The rate column is at AreaIndex 26, so offsets -14, -11, -19 and -18 reach
                    // AreaIndex 12, 15, 7 and 8. The computation and the zero rule are the same as
                    // above.
                    if (e.DataField == this.CurCPRateData)
                    {
                        decimal CurRecFeeDataRate = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 14, e.RowIndex).Value;
                        decimal CurRecLateFeeDataRate = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 11, e.RowIndex).Value;
                        decimal CurRecFeeDataBalanceRate = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 19, e.RowIndex).Value;
                        decimal CurRecLateFeeDataBalanceRate = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 18, e.RowIndex).Value;
                        decimal Rat = CurRecFeeDataBalanceRate + CurRecLateFeeDataBalanceRate;
                        if (Rat == 0)
                        {
                            e.Value = "100.00%";
                        }
                        else
                        {
                            e.Value = ((CurRecFeeDataRate + CurRecLateFeeDataRate) / Rat * 100).ToString("0.00") + "%";
                        }
                    }

                    // The rate column is at AreaIndex 27, so offsets -15, -12 and -6 reach
                    // AreaIndex 12, 15 and 21, and the offset -25 divisor reaches AreaIndex 2.
                    if (e.DataField == this.CurAllYearCollectionRateData)
                    {
                        decimal CurYearAllRecDataRate = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 15, e.RowIndex).Value;
                        decimal RecTotalDataRate = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 12, e.RowIndex).Value;
                        decimal PayCurYearRecDataRate = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 6, e.RowIndex).Value;
                        decimal CurRecFeeDataBalanceRate = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 25, e.RowIndex).Value;
                        // Starting at 1 makes a zero divisor display "100.00%". For example, 50 +
                        // 20 + 30 over 200 gives "50.00%".
                        decimal Rate = 1;
                        if (CurRecFeeDataBalanceRate != 0)
                        {
                            Rate = (CurYearAllRecDataRate + RecTotalDataRate + PayCurYearRecDataRate) / CurRecFeeDataBalanceRate;
                        }
                        e.Value = ((Rate) * 100).ToString("0.00") + "%";
                    }
                }
            }
        }

        /// <summary>
        /// The background worker's DoWork handler. No completion or error handler is attached to
        /// it.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            LoadReportData();
            Logger.Info("报表展示返回数据结束");
        }
        /// <summary>
        /// Enter starts a query only when no lookup popup is open, so Enter pressed to accept a
        /// dropdown choice just closes it. The key is still passed to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                if (pgc_ChargeCollect != null && popupList != null)
                {
                    if (popupList.Where(x => x.IsPopupOpen == true).Count() == 0)
                    {
                        bt_Select_Click(null, null);
                    }


                }

            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
