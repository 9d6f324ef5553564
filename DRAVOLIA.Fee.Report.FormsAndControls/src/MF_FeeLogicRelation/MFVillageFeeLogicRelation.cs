/*
 * A report control that collects filter values (village, building, house number, charge items,
 * cost-period range, abnormal flag), asks the fee-logic-relation business service for rows and
 * shows them in a DevExpress pivot grid, with export to Excel. On load, BindingData selects all
 * charge items, fills the village list and sets both period boxes to the first village's current
 * cost period or the current month. A query starts from the button or the Enter key and runs on a
 * BackgroundWorker. GetDataSource and the grid assignment are both marshalled back to the UI
 * thread with Invoke. Pivot events then translate total labels, turn status codes into words with
 * colours and blank balance totals.
 */
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.Report;
using DRAVOLIA.Fee.Model.Report;
using Winforms.Plugins.Shared;
using Winforms.Plugins.Shared.Classes;
using DRAVOLIA.Fee.Model;
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using CYLEREL.UI.Components;
using arvato.WebFrame.Infrastructure.Util;
using DRAVOLIA.Fee.Report.FormsAndControls.PaySummary;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors;

namespace DRAVOLIA.Fee.Report.FormsAndControls.MF_FeeLogicRelation
{
    public partial class MFVillageFeeLogicRelation : UserControlWithCallBack
    {
        #region service接口

        /// <summary>
        /// Lazy wrappers: each business service is resolved from ServiceFactory only when its Value
        /// is first read.
        /// </summary>
        Lazy<IVillageCostPeriodBusiness> villageCostPeriodBusiness = ServiceFactory.GetLazyService<IVillageCostPeriodBusiness>();
        Lazy<IBuildingInfoBusiness> buildingInfoBusiness = ServiceFactory.GetLazyService<IBuildingInfoBusiness>();
        Lazy<IHouseInfoBusiness> houseInfoBusiness = ServiceFactory.GetLazyService<IHouseInfoBusiness>();
        Lazy<IManageMentChargeSummaryBusiness> manageMentChargeSummaryBusiness = ServiceFactory.GetLazyService<IManageMentChargeSummaryBusiness>();
        Lazy<IFeeLogicRelationVillageFBusiness> feeLogicRelationVillageFBusiness = ServiceFactory.GetLazyService<IFeeLogicRelationVillageFBusiness>();
        #endregion service接口

        /// <summary>
        /// Selected charge item ids. BindingData fills this with every charge item,
        /// item_EventChoose replaces it, and GetDataSource refuses to query while it is empty.
        /// </summary>
        private List<Guid> dc_ItemsIds = new List<Guid>();
        /// <summary>
        /// Last search text from the item dialog, handed back so the dialog reopens with it.
        /// </summary>
        private string txt_Isearch;
        /// <summary>
        /// Editors whose open popup makes ProcessCmdKey ignore Enter instead of starting a query.
        /// </summary>
        PopupBaseEdit[] popupList;
        /// <summary>
        /// 构造
        /// </summary>
        public MFVillageFeeLogicRelation()
        {
            InitializeComponent();
          
            this.Dock = DockStyle.Fill;

            // Must come after InitializeComponent, because the editors are created there.
            popupList = new PopupBaseEdit[] { cb_BuildingList, cb_IsAbnormity, cb_item, cb_VillageInfoList };

            this.Operators.Add(new Operator
            {
                Name = "导出",
                Key = "Export",
                Icon = OperationIcon.ExcelExport,
                SortIndex = 1,
                Click = (sender, e) =>
                {
                    // Export is refused when nothing is bound or the bound list has no rows.
                    if (pgc_FeeLogicRelation.DataSource == null || (pgc_FeeLogicRelation.DataSource as List<FeeLogicRelationVillageModel>).Count == 0)
                    {
                        XtraMessageBox.Show("无数据可导出！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Row limit for export: 40000 rows still export, 40001 are refused.
                    if ((pgc_FeeLogicRelation.DataSource as List<FeeLogicRelationVillageModel>).Count > 40000)
                    {
                        XtraMessageBox.Show("结果集太大(超过4万)，导出失败！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    SaveFileDialog fileDialog = new SaveFileDialog();
                    fileDialog.Title = "导出Excel";
                    fileDialog.Filter = "Excel文件(*.xlsx)|*.xlsx";
                    // The default file name carries a timestamp down to the second, so repeated
                    // exports get different suggested names.
                    fileDialog.FileName = "收支平衡报表导出" + DateTime.Now.ToString("yyyyMMddHHmmss");
                    if (fileDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        pgc_FeeLogicRelation.ExportToXlsx(fileDialog.FileName);
                        XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return;
                }
            });
            // BindingData runs on Load rather than in the constructor, so the services are first
            // called when the control is shown.
            this.Load += MFVillageChargeCollection_Load;
        }

        void MFVillageChargeCollection_Load(object sender, EventArgs e)
        {
            BindingData();
            // Hides the pivot's header areas and column grand totals, leaving only row headers and
            // cells.
            this.pgc_FeeLogicRelation.OptionsView.ShowDataHeaders = false;
            this.pgc_FeeLogicRelation.OptionsView.ShowColumnGrandTotalHeader = false;
            this.pgc_FeeLogicRelation.OptionsView.ShowFilterHeaders = false;
            this.pgc_FeeLogicRelation.OptionsView.ShowColumnHeaders = false;
            this.pgc_FeeLogicRelation.OptionsView.ShowColumnGrandTotals = false;
        }

        #region 数据源
        /// <summary>
        /// 数据源
        /// </summary>
        /// <returns></returns>
        private List<FeeLogicRelationVillageModel> GetDataSource()
        {
            // Has three outcomes: an empty list when no village is chosen, which DoWork binds and
            // so clears the grid; null on other validation failures, which leaves the grid as it
            // was; otherwise the service result.
            QueryFeeLogicRelationVillageModel model = new QueryFeeLogicRelationVillageModel();
            var villID = cb_VillageInfoList.EditValue;
            // EditValue holds the lookup's ID value and is unboxed to Guid here.
            if (villID == null || (Guid)villID == Guid.Empty)
            {
                XtraMessageBox.Show("社区不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return new List<FeeLogicRelationVillageModel>();
            }
            model.villageId = (Guid)villID;

            var buildingID = cb_BuildingList.EditValue;
            // Building is optional. The blank first row added in
            // cb_VillageInfoList_SelectedIndexChanged has a null ID, so choosing it leaves
            // buildingId unset.
            if (buildingID != null && (Guid)buildingID != Guid.Empty)
            {
                model.buildingId = (Guid)buildingID;
            }

            if (!string.IsNullOrWhiteSpace(this.txt_HouseNo.Text))
            {
                model.houseNo = this.txt_HouseNo.Text.Trim();
            }
            // Guards against item_EventChoose having been handed a null list.
            if(dc_ItemsIds==null)
            {
                dc_ItemsIds = new List<Guid>();
            }
            if (dc_ItemsIds.Count == 0)
            {
                XtraMessageBox.Show("请选择需要统计的收费项目！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Returns null, not an empty list, so the previous grid contents stay visible.
                return null;
            }
            model.itemIds = dc_ItemsIds;
            if (!string.IsNullOrWhiteSpace(this.txt_StartCostPeriod.Text))
            {
                this.txt_StartCostPeriod.Text = this.txt_StartCostPeriod.Text.Trim();
                DateTime dt = new DateTime();
                string[] formats = { "yyyyMM" };
                // Only an exact six-digit yyyyMM value passes, so month 13 or a four-digit entry
                // fails. The trimmed text is also written back into the box.
                if (DateTime.TryParseExact(this.txt_StartCostPeriod.Text, formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt))
                {
                    model.startCostPeriod = this.txt_StartCostPeriod.Text;
                }
                else
                {
                    XtraMessageBox.Show("开始期间格式不正确！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return null;
                }
            }
            if (!string.IsNullOrWhiteSpace(this.txt_EndCostPeriod.Text))
            {
                this.txt_EndCostPeriod.Text = this.txt_EndCostPeriod.Text.Trim();
                DateTime dt = new DateTime();
                string[] formats = { "yyyyMM" };
                if (DateTime.TryParseExact(this.txt_EndCostPeriod.Text, formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt))
                {
                    model.endCostPeriod = this.txt_EndCostPeriod.Text;
                }
                else
                {
                    XtraMessageBox.Show("结束期间格式不正确！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return null;
                }
            }
            // Both periods passed the fixed yyyyMM check, so string order matches period order. A
            // start after the end is rejected.
            if (!string.IsNullOrEmpty(model.startCostPeriod) && !string.IsNullOrEmpty(model.endCostPeriod) && model.startCostPeriod.CompareTo(model.endCostPeriod) > 0)
            {
                XtraMessageBox.Show("开始期间不能大于结束期间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            if (!string.IsNullOrWhiteSpace(this.cb_IsAbnormity.Text))
            {
                // Only a non-empty choice filters. The exact text 异常 maps to true and any other
                // text to false. An empty box leaves isAbnormity unset.
                model.isAbnormity = this.cb_IsAbnormity.Text == "异常" ? true : false;
            }

            return feeLogicRelationVillageFBusiness.Value.GetReportData(model);
        }

        #endregion 数据源


        /// <summary>
        /// 绑数据
        /// </summary>
        private void BindingData()
        {          
            #region 栏位

            // By default every charge item is selected. The editor shows the first name followed
            // by 等, or nothing when there are no items.
            List<DicItem> dic = manageMentChargeSummaryBusiness.Value.GetChargeItems();
            dc_ItemsIds = dic.Select(x => x.ID.Value).ToList();
            cb_item.Text = dic.Count > 0 ? dic[0].Name + "等" : "";

            #endregion
            // Falls back to the current month when there are no villages or the first village has
            // no current cost period.
            string lastMonth = "";
            lastMonth = DateTime.Now.ToString("yyyyMM");
            #region 社区楼幢搜
            List<DicItem> villages = buildingInfoBusiness.Value.GetEnabledVillageList();
            if (villages.Count != 0)
            {
                this.cb_VillageInfoList.Properties.DataSource = villages;
                // Setting EditValue raises EditValueChanged, which the designer wires to
                // cb_VillageInfoList_SelectedIndexChanged, so the building list loads here too.
                this.cb_VillageInfoList.EditValue = villages[0].ID;
                // Only the first village's period seeds the boxes. Choosing another village later
                // does not change them.
                string costPeriod = villageCostPeriodBusiness.Value.GetCurrentCostPeriodByVillageId(villages[0].ID.Value);
                if (!string.IsNullOrWhiteSpace(costPeriod))
                {
                    lastMonth = costPeriod;
                }
            }
            #endregion
            this.txt_StartCostPeriod.Text = lastMonth;
            this.txt_EndCostPeriod.Text = lastMonth;
        }
        /// <summary>
        /// 社区权限选择后触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_VillageInfoList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the building first, so a building of the previous village is never sent with
            // the new one.
            this.cb_BuildingList.EditValue = null;
            var villageInfoID = this.cb_VillageInfoList.EditValue;
            if (villageInfoID != null && (Guid)villageInfoID != Guid.Empty)
            {
                List<DicItem> dic = houseInfoBusiness.Value.GetBuildingList((Guid)villageInfoID);
                // A blank row with a null ID at the top lets the user go back to no building
                // filter.
                dic.Insert(0, new DicItem() { ID = null, Name = ""});
                this.cb_BuildingList.Properties.DataSource = dic;
            }
        }

        /// <summary>
        /// 查询按钮点击之后发生。
        /// </summary>
        /// <param name="sender">发生事件的源。</param>
        /// <param name="e">一个 System.EventArgs，它包含事件数据。</param>
        private void bt_Select_Click(object sender, EventArgs e)
        {
            // Clicks made while a query is still running are ignored rather than queued.
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }

        private void ccb_item_Click(object sender, EventArgs e)
        {
            // Passes the current ids and search text so the modal dialog opens with the existing
            // selection. Its EventChoose callback updates the fields.
            SearchDialog alertForm = new SearchDialog("Item", dc_ItemsIds, txt_Isearch, null, true);
            alertForm.EventChoose += new EventChoose(item_EventChoose);
            alertForm.ShowDialog();
        }

        private void item_EventChoose(List<Guid> ids, List<string> names, string search)
        {
            // 等 marks more than one choice: three ids show the first name plus 等. An empty list
            // shows an empty text, because a null first name concatenates as empty.
            var suffix = ids.Count > 1 ? "等" : "";
            dc_ItemsIds = ids;
            this.cb_item.Text = names.FirstOrDefault() + suffix;
            txt_Isearch = search;
        }

        private void pgc_FeeLogicRelation_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            // A grand-total label is replaced only when it is exactly "Grand Total". Subtotal
            // labels have every "Total" substring replaced.
            if (e.ValueType == PivotGridValueType.GrandTotal)
            {
                if (e.DisplayText == "Grand Total")
                {
                    e.DisplayText = "总合计";
                }
            }
            else if (e.ValueType == PivotGridValueType.Total)
            {
                e.DisplayText = e.DisplayText.Replace("Total", "合计");
            }
        }

        private void pgc_FeeLogicRelation_CustomCellValue(object sender, PivotCellValueEventArgs e)
        {
            // Nothing is bound yet, so no value is rewritten.
            if ((sender as PivotGridControl).DataSource == null)
                return;
            if (e.RowIndex >= 0)
            {
                // A raw status of "0" becomes 正常 and any other non-null value becomes 异常.
                // CustomDrawCell compares against these words to choose colours.
                if (e.DataField == CurPreStatusData || e.DataField == CurPayStatusData)
                {
                    if (e.Value != null)
                    {
                        e.Value = e.Value.ToString() == "0" ? "正常" : "异常";
                    }
                }
                else if (e.DataField == CurPreBalanceData)
                {
                    // Subtotal and grand-total cells of this balance field are shown empty instead
                    // of an aggregated value.
                    if (e.RowValueType == PivotGridValueType.GrandTotal || e.RowValueType == PivotGridValueType.Total)
                    {
                        e.Value = string.Empty;
                    }
                }
            }
        }

        private void pgc_FeeLogicRelation_CustomDrawCell(object sender, PivotCustomDrawCellEventArgs e)
        {
            if((sender as PivotGridControl).DataSource == null)
                return;
            if(e.RowIndex>= 0)
            {
                if (e.DataField == CurPreStatusData || e.DataField == CurPayStatusData)
                {
                    if (e.Value != null)
                    {
                        // Colours the status words written by CustomCellValue: red for 异常, green
                        // for anything else.
                        if (e.Value.ToString() == "异常")
                        {
                            e.Appearance.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            e.Appearance.ForeColor = System.Drawing.Color.Green;
                        }
                    }
                }
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            Logger.Info("开始请求服务器收支平衡表-管理处（财务） 数据");
            // GetDataSource reads editors and shows message boxes, so Invoke runs it on the UI
            // thread while the worker waits. The service call inside it therefore also runs on the
            // UI thread.
            var dataGridList = (List<FeeLogicRelationVillageModel>)this.Invoke(new Func<List<FeeLogicRelationVillageModel>>(GetDataSource));
            Logger.Info("服务器返回收支平衡表-管理处（财务） 数据结束");
            Logger.Info("客户端展示收支平衡表-管理处（财务） 数据开始");
            // A null result means validation failed and the message was already shown, so the grid
            // keeps its data.
            if (dataGridList != null)
            {
                this.Invoke(new Action(() => this.pgc_FeeLogicRelation.DataSource = dataGridList));
            }
            Logger.Info("报表展示返回数据结束");
          
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter starts a query only when none of popupList's editors has its popup open, so
            // Enter used to confirm a dropdown choice does not also query. The key is still passed
            // on to the base class.
            if (keyData == (Keys.Return))
            {
                if (pgc_FeeLogicRelation == null)
                    return base.ProcessCmdKey(ref msg, keyData);
                if (popupList != null && popupList.Where(x => x.IsPopupOpen).Count() == 0)
                {
                    bt_Select_Click(null, null);
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
