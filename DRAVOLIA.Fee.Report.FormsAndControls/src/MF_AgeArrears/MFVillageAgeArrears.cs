/*
 * Shows an arrears aging pivot report for one village, one statistics month and a set of charge
 * items. The constructor adds the print and export operators and hooks Load. On load, BindingData
 * fills the month, charge item and village pickers, then setDataTitle labels the month columns.
 * The query button starts the background worker, which marshals LoadReportData back onto the UI
 * thread through Invoke. GetDataSource then reads the three selections and asks the aging service
 * for rows, which are bound straight to the pivot grid.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using CYLEREL.UI.Components;
using MyNPOI;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Util;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.Report;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Report.FormsAndControls.PaySummary;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Winforms.Plugins.Shared;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Fee.Report.FormsAndControls.MF_AgeArrears
{
    public partial class MFVillageAgeArrears : UserControlWithCallBack
    {
        /// <summary>
        /// Last search text typed in the charge item dialog, handed back to it on the next open so
        /// the dialog reopens with the same filter.
        /// </summary>
        private String txt_Isearch = null; //收费项目编辑框值
        private System.Lazy<IBuildingInfoBusiness> buildingInfoBusiness = new System.Lazy<IBuildingInfoBusiness>(ServiceFactory.GetService<IBuildingInfoBusiness>);
        private System.Lazy<IManageMentChargeSummaryBusiness> manageMentChargeSummaryBusiness = new System.Lazy<IManageMentChargeSummaryBusiness>(ServiceFactory.GetService<IManageMentChargeSummaryBusiness>);
        private System.Lazy<IAgeVillageBusiness> ageVillageBusiness = new System.Lazy<IAgeVillageBusiness>(ServiceFactory.GetService<IAgeVillageBusiness>);

        private System.Lazy<ISysUserBusiness> sysUserBusiness = new System.Lazy<ISysUserBusiness>(ServiceFactory.GetService<ISysUserBusiness>);

        /// <summary>
        /// Selected charge item IDs sent to the report query; BindingData preselects every item
        /// returned by the service.
        /// </summary>
        List<Guid> dc_ItemsIds = new List<Guid>();

        private string strStatWay = string.Empty;

        /// <summary>
        /// Passed unchanged as the last argument of GetReportData; it is empty unless a caller sets
        /// it.
        /// </summary>
        public string StatWay
        {
            get { return strStatWay; }
            set { strStatWay = value; }
        }

        DateTime nowTime = DateTime.Now; //当前时间

        public MFVillageAgeArrears()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            //添加操作项
            this.Operators.Add(new Operator()
            {
                Name = "打印报表",
                Key = "Add",
                Icon = OperationIcon.Add,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    // Prints the pivot grid on A2 paper in landscape to fit the seventeen data
                    // columns.
                    this.pgc_AgeArrears.OptionsPrint.PageSettings.PaperKind = PaperKind.A2;
                    this.pgc_AgeArrears.OptionsPrint.PageSettings.Landscape = true;
                    this.pgc_AgeArrears.ShowPrintPreview();
                }
            });

            this.Operators.Add(new Operator()
            {
                Name = "导出",
                Key = "Export",
                Icon = OperationIcon.ExcelExport,
                SortIndex = 1,
                Click = (sender, e) =>
                {
                    SaveFileDialog sfdSave = new SaveFileDialog();
                    sfdSave.Title = "导出Excel";
                    sfdSave.Filter = "Excel文件(*.xls)|*.xls";
                    if (sfdSave.ShowDialog(this) == DialogResult.OK)
                    {
                        DevExpress.XtraPrinting.XlsExportOptions options = new DevExpress.XtraPrinting.XlsExportOptions();
                        this.pgc_AgeArrears.ExportToXls(sfdSave.FileName);
                        XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            });

            //加载时间
            this.Load += new EventHandler(MFVillageAgeArrears_Load);
            // Overwrites the client clock value from the field initializer with the time reported
            // by the user service.
            nowTime = sysUserBusiness.Value.ServiceTime();
        }

        /// <summary>
        /// 初始化列表
        /// </summary>
        void MFVillageAgeArrears_Load(object sender, EventArgs e)
        {
            // BindingData must run first, because setDataTitle reads the month picker's selected
            // item, which BindingData sets to the first entry.
            this.BindingData();
            this.pgc_AgeArrears.OptionsView.ShowDataHeaders = false;
            this.pgc_AgeArrears.OptionsView.ShowColumnGrandTotalHeader = false;
            this.pgc_AgeArrears.OptionsView.ShowFilterHeaders = false;
            this.pgc_AgeArrears.OptionsView.ShowColumnHeaders = false;
            this.pgc_AgeArrears.OptionsView.ShowColumnGrandTotals = false;
            this.setDataTitle();
        }

        /// <summary>
        /// 设置数据标题
        /// </summary>
        void setDataTitle()
        {
            // The selected item's Key is parsed as a date, and each earlier column steps back one
            // more month. For example, if the selected month is January, curData shows that
            // January, b01Data shows December of the previous year and b11Data shows February of
            // the previous year.
            DateTime stat_month = DateTime.Parse(((DicItem)this.ccb_StatYearMonth.SelectedItem).Key);
            curData.Caption = stat_month.ToString("yyyyMM");
            b01Data.Caption = stat_month.AddMonths(-1).ToString("yyyyMM");
            b02Data.Caption = stat_month.AddMonths(-2).ToString("yyyyMM");
            b03Data.Caption = stat_month.AddMonths(-3).ToString("yyyyMM");
            b04Data.Caption = stat_month.AddMonths(-4).ToString("yyyyMM");
            b05Data.Caption = stat_month.AddMonths(-5).ToString("yyyyMM");
            b06Data.Caption = stat_month.AddMonths(-6).ToString("yyyyMM");
            b07Data.Caption = stat_month.AddMonths(-7).ToString("yyyyMM");
            b08Data.Caption = stat_month.AddMonths(-8).ToString("yyyyMM");
            b09Data.Caption = stat_month.AddMonths(-9).ToString("yyyyMM");
            b10Data.Caption = stat_month.AddMonths(-10).ToString("yyyyMM");
            b11Data.Caption = stat_month.AddMonths(-11).ToString("yyyyMM");
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        List<AgeVillage> GetDataSource()
        {
            setDataTitle();
            // The month is sent by its Name, while the captions are built from its Key.
            string strYearMonth = ((DicItem)this.ccb_StatYearMonth.SelectedItem).Name;
            Guid buildingID = ((DicItem)this.cb_VillageInfoList.SelectedItem).ID.Value;
            if (dc_ItemsIds == null)
            {
                dc_ItemsIds = new List<Guid>();
            }
            // With no charge items chosen, the user is told and null is returned, so
            // LoadReportData binds null and the grid ends up with no data.
            if (dc_ItemsIds.Count == 0)
            {
                XtraMessageBox.Show("请选择需要统计的收费项目！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }

            return ageVillageBusiness.Value.GetReportData(buildingID, strYearMonth, dc_ItemsIds, strStatWay);
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void BindingData()
        {
            // Selects the first month in the list, so the list is expected to have at least one
            // entry before setDataTitle runs.
            var listYearMonth = ageVillageBusiness.Value.GetYearMonthList();
            this.ccb_StatYearMonth.Properties.DataSource = listYearMonth;
            this.ccb_StatYearMonth.SelectedIndex = 0;
            //收费项目
            var listItems = manageMentChargeSummaryBusiness.Value.GetChargeItems();
            this.dc_ItemsIds = listItems.Select(x => x.ID.Value).ToList();
            // Shows the first item name followed by "等" even when the service returned only one
            // item, unlike item_EventChoose, which appends it only for several items.
            this.ccb_item.Text = listItems.Select(x => x.Name).FirstOrDefault() + "等";

            //管理处
            var listVillages = buildingInfoBusiness.Value.GetEnabledVillageList();
            // With no enabled villages, the picker keeps no source or value.
            if (listVillages.Count > 0)
            {
                this.cb_VillageInfoList.Properties.DataSource = listVillages;
                this.cb_VillageInfoList.EditValue = listVillages.First().ID;
            }


        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_Select_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws while the worker is still running, so repeated clicks during a
            // query are ignored.
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        void LoadReportData()
        {
            // The fetch and the binding both run inside the Invoke call from the worker, so the UI
            // stays blocked until the service replies.
            Logger.Info("开始请求服务器欠款账龄表-管理处（财务）数据");
            var lst = GetDataSource();
            Logger.Info("服务器返回欠款账龄表-管理处（财务）数据结束");
            Logger.Info("客户端展示欠款账龄表-管理处（财务）数据开始");
            this.pgc_AgeArrears.DataSource = lst;
        }

        private void ccb_item_Click(object sender, EventArgs e)
        {
            // Opens the item picker seeded with the current selection and the previous search
            // text; item_EventChoose receives the result.
            var frmSearch = new SearchDialog("Item", dc_ItemsIds, txt_Isearch, null, true);
            frmSearch.EventChoose += new PaySummary.EventChoose(item_EventChoose);
            frmSearch.ShowDialog();
        }

        /// <summary>
        /// 获取选择项
        /// </summary>
        /// <param name="ids"></param>
        void item_EventChoose(List<Guid> ids, List<string> names, string search)
        {
            // Appends "等" only when more than one item was chosen; the text shows the first chosen
            // name.
            var strIsMore = ids.Count > 1 ? "等" : "";
            // The chosen list replaces the stored one, so the next query uses exactly these IDs.
            dc_ItemsIds = ids;
            this.ccb_item.Text = names.FirstOrDefault() + strIsMore;
            txt_Isearch = search;
        }


        private void pgc_AgeArrears_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {

            // Only the default English grand total label is replaced; any other grand total text
            // is left as it is.
            if (e.ValueType == PivotGridValueType.GrandTotal && e.DisplayText == "Grand Total")
            {
                e.DisplayText = "总合计";
            }
        }




        /// <summary>
        ///  加载和绑定数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Invoke runs LoadReportData on the UI thread, because it reads the pickers and sets
            // the grid's DataSource; this log line runs after that call returns.
            this.Invoke((MethodInvoker)LoadReportData);
            Logger.Info("报表展示返回数据结束");
        }

    }
}
