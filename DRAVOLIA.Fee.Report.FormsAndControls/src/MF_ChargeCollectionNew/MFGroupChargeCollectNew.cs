/*
 * Builds a pivot-grid charge collection summary for a chosen organisation and reporting month,
 * with extra row levels for the organisation tree and several columns computed from other columns.
 * At load the month list is bound with its first entry selected, the grid's headers and column
 * grand totals are hidden, and five organisation row fields are configured. The user picks an
 * organisation in a tree dialog, which sets orgId. The query button then removes any organisation
 * row fields left from the last query and fetches rows for that organisation, month and StatWay;
 * it adds back as many organisation levels as the deepest descendant path needs and fills Org1 to
 * Org5 on each row. While the grid renders, CustomCellValue fills the total, rate and balance
 * cells from other cells of the same row at fixed column offsets, so those offsets are tied to the
 * data-field AreaIndex order set in the designer.
 */
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Report.FormsAndControls.MF_AgeArrears;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Model;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraPivotGrid;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.System;
using arvato.WebFrame.Infrastructure.Util;
using DRAVOLIA.Fee.IBusiness.Report;
using DevExpress.XtraPrinting;

namespace DRAVOLIA.Fee.Report.FormsAndControls.MF_ChargeCollectionNew
{
    public partial class MFGroupChargeCollectNew : Winforms.Plugins.Shared.UserControlWithCallBack
    {
        /// <summary>
        /// Each service is resolved from the ServiceFactory only on the first access to .Value, so
        /// building the control does not create every business object; the constructor already
        /// touches sysUserBusiness through ServiceTime.
        /// </summary>
        Lazy<IBuildingInfoBusiness>
       buildingInfoBusiness = new Lazy<IBuildingInfoBusiness>(arvato.WebFrame.Infrastructure.Unity.ServiceFactory.GetService<IBuildingInfoBusiness>);
        Lazy<IManageMentChargeSummaryBusiness>
       manageMentChargeSummaryBusiness = new Lazy<IManageMentChargeSummaryBusiness>(arvato.WebFrame.Infrastructure.Unity.ServiceFactory.GetService<IManageMentChargeSummaryBusiness>);
        Lazy<IChargeCollectGroupBusiness> chargeCollectGroupBusiness = new Lazy<IChargeCollectGroupBusiness>(arvato.WebFrame.Infrastructure.Unity.ServiceFactory.GetService<IChargeCollectGroupBusiness>);
        Lazy<ISysOrgBusiness> orgBusiness = new Lazy<ISysOrgBusiness>(arvato.WebFrame.Infrastructure.Unity.ServiceFactory.GetService<ISysOrgBusiness>);
        Lazy<ISysDicItemBusiness> sysDicItemBusiness = new Lazy<ISysDicItemBusiness>(arvato.WebFrame.Infrastructure.Unity.ServiceFactory.GetService<ISysDicItemBusiness>);
        Lazy<ISysUserBusiness> sysUserBusiness = new Lazy<ISysUserBusiness>(arvato.WebFrame.Infrastructure.Unity.ServiceFactory.GetService<ISysUserBusiness>);
        Lazy<IAgeVillageBusiness> ageVillageBusiness = new Lazy<IAgeVillageBusiness>(arvato.WebFrame.Infrastructure.Unity.ServiceFactory.GetService<IAgeVillageBusiness>);

        /// <summary>
        /// 哪个报表操作的用这个值
        /// </summary>
        private string strStatWay = string.Empty;

        /// <summary>
        /// 哪个报表操作的用这个值
        /// </summary>
        public string StatWay { get { return strStatWay; } set { strStatWay = value; } }

        /// <summary>
        /// Stays Guid.Empty until a node is picked in the organisation dialog; while it is empty,
        /// GetDataSource shows a prompt and returns null instead of querying.
        /// </summary>
        private Guid orgId = Guid.Empty;
        private string orgName = string.Empty;
        /// <summary>
        /// Replaced in the constructor by the value returned from sysUserBusiness.ServiceTime().
        /// </summary>
        private DateTime nowTime = DateTime.Now;

        /// <summary>
        /// The five organisation row fields are single instances reused across queries, so
        /// LoadReportData can find them with Contains and remove them before GetDataSource adds the
        /// ones the next result needs. They are not in the designer's field list and get their
        /// settings in initOrgField.
        /// </summary>
        private PivotGridField pgf_Org1 = new PivotGridField();
        private PivotGridField pgf_Org2 = new PivotGridField();
        private PivotGridField pgf_Org3 = new PivotGridField();
        private PivotGridField pgf_Org4 = new PivotGridField();
        private PivotGridField pgf_Org5 = new PivotGridField();

        public MFGroupChargeCollectNew()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;

            #region 工具栏
            // The print operator sets landscape A2 on the grid's print options before showing the
            // preview, so these page settings apply to that preview and stay set on the grid
            // afterwards.
            this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator()
            {
                Name = "打印报表",
                Key = "Add",
                Icon = CYLEREL.UI.Components.OperationIcon.Add,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                        pgc_ChargeCollect.OptionsPrint.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A2;
                        pgc_ChargeCollect.OptionsPrint.PageSettings.Landscape = true;
                        // 打印
                        pgc_ChargeCollect.ShowPrintPreview();
                }
            });
            // The export operator writes the grid to the .xls file chosen in a save dialog; if the
            // dialog is cancelled, nothing is exported and no message is shown.
            this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator()
            {
                Name = "导出",
                Key = "Export",
                Icon = CYLEREL.UI.Components.OperationIcon.ExcelExport,
                SortIndex = 1,
                Click = (sender, e) =>
                {
                    SaveFileDialog saveFileDialog2 = new SaveFileDialog();
                    saveFileDialog2.Title = "导出Excel";
                    saveFileDialog2.Filter = "Excel文件(*.xls)|*.xls";
                    if (saveFileDialog2.ShowDialog(this) == DialogResult.OK)
                    {
                        XlsExportOptions options2 = new XlsExportOptions();
                        this.pgc_ChargeCollect.ExportToXls(saveFileDialog2.FileName);
                        XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            });
            #endregion
            // Data binding and grid setup wait for the Load event, while the server time is
            // fetched right here in the constructor.
            this.Load += MFGroupChargeCollect_Load;
            nowTime = sysUserBusiness.Value.ServiceTime();
        }

        #region 内部方法
        /// <summary>
        /// Binds the month list first so a month is selected before any query can run, then hides
        /// the grid's headers and totals, then configures the organisation fields that
        /// GetDataSource may add later.
        /// </summary>
        private void MFGroupChargeCollect_Load(object sender, EventArgs e)
        {
            BindingData();

            #region 设置表格样式
            // With column headers and column grand totals hidden and no column-area fields, the
            // columns are the data fields in AreaIndex order, which is the layout the column
            // offsets in CustomCellValue rely on.
            pgc_ChargeCollect.OptionsView.ShowDataHeaders = false;
            pgc_ChargeCollect.OptionsView.ShowColumnGrandTotalHeader = false;
            pgc_ChargeCollect.OptionsView.ShowFilterHeaders = false;
            pgc_ChargeCollect.OptionsView.ShowColumnHeaders = false;
            pgc_ChargeCollect.OptionsView.ShowColumnGrandTotals = false;
            #endregion
            initOrgField();
        }
        /// <summary>
        /// 组织架构初始化
        /// </summary>
        private void initOrgField()
        {
            // Each field binds to the property Org1 to Org5 that GetDataSource fills on every row;
            // with Area set to RowArea, each one becomes a row level once it is added to the grid.
            pgf_Org1.Area = PivotArea.RowArea;
            pgf_Org1.Caption = "组织架构1";
            pgf_Org1.FieldName = "Org1";
            pgf_Org1.Width = 120;

            pgf_Org2.Area = PivotArea.RowArea;
            pgf_Org2.Caption = "组织架构2";
            pgf_Org2.FieldName = "Org2";
            pgf_Org2.Width = 120;

            pgf_Org3.Area = PivotArea.RowArea;
            pgf_Org3.Caption = "组织架构3";
            pgf_Org3.FieldName = "Org3";
            pgf_Org3.Width = 120;

            pgf_Org4.Area = PivotArea.RowArea;
            pgf_Org4.Caption = "组织架构4";
            pgf_Org4.FieldName = "Org4";
            pgf_Org4.Width = 120;

            pgf_Org5.Area = PivotArea.RowArea;
            pgf_Org5.Caption = "组织架构5";
            pgf_Org5.FieldName = "Org5";
            pgf_Org5.Width = 120;

        }
        /// <summary>
        /// 数据源加载
        /// </summary>
        /// <returns></returns>
        private List<ChargeCollectGroup> GetDataSource()
        {
            // No request is made without a chosen organisation. The null returned here becomes the
            // grid's DataSource in LoadReportData, which leaves the grid empty.
            if (orgId == Guid.Empty)
            {
                XtraMessageBox.Show("请先选择组织机构！");
                return null;
            }

            //报表展示期间
            string month = (ccb_StatYearMonth.SelectedItem as DicItem).Name;


            #region 判断添加组织架构
            // Loads the selected organisation, the organisations returned for its Path, and the
            // report rows for the organisation, the selected month's Name and StatWay.
            SysOrg org = orgBusiness.Value.GetDtoById(orgId);
            List<SysOrg> allChildrens = orgBusiness.Value.GetSysOrgsByPath(org.Path).ToList();
            List<ChargeCollectGroup> lstParms = chargeCollectGroupBusiness.Value.GetReportDataNew(orgId, month, strStatWay);

            // Finds the longest Path among the returned organisations, taken as the deepest level.
            // The search starts from the selected org's own Path, so if no path is longer the
            // remainder is empty and the depth works out to zero.
            string tempPath = org.Path;
            foreach (SysOrg item in allChildrens)
            {
                if (item.Path.Length > tempPath.Length)
                {
                    tempPath = item.Path;
                }
            }
            // Removes the selected org's Path and counts the '+' separators left. Example: with
            // org.Path "P+" and deepest path "P+A+B+", the remainder "A+B+" splits into A, B and
            // an empty tail, which is three parts, so allLength is 2.
            tempPath = tempPath.Replace(org.Path, "");
            int allLength = tempPath.Split('+').Length - 1;
            #region 判断组织架构的级别
            // Organisation columns are added only when more than one organisation came back and
            // the tree goes at least two levels down. The number added is allLength minus one:
            // Org1 alone at depth 2, up to Org1 to Org5 at depth 6. A deeper tree adds no
            // organisation columns.
            if (allChildrens.Count > 1 && allLength >= 2)
            {
                switch ((allLength))
                {
                    // SetFieldIndex moves each added field to the front of the field collection in
                    // Org1, Org2 order, ahead of the designer's village and item fields.
                    case 2:
                        this.pgc_ChargeCollect.Fields.Add(pgf_Org1);
                        this.pgc_ChargeCollect.Fields.SetFieldIndex(pgf_Org1, 0);
                        break;
                    case 3:
                        this.pgc_ChargeCollect.Fields.Add(pgf_Org1);
                        this.pgc_ChargeCollect.Fields.SetFieldIndex(pgf_Org1, 0);
                        this.pgc_ChargeCollect.Fields.Add(pgf_Org2);
                        this.pgc_ChargeCollect.Fields.SetFieldIndex(pgf_Org2, 1);
                        break;
                    case 4:
                        this.pgc_ChargeCollect.Fields.Add(pgf_Org1);
                        this.pgc_ChargeCollect.Fields.SetFieldIndex(pgf_Org1, 0);
                        this.pgc_ChargeCollect.Fields.Add(pgf_Org2);
                        this.pgc_ChargeCollect.Fields.SetFieldIndex(pgf_Org2, 1);
                        this.pgc_ChargeCollect.Fields.Add(pgf_Org3);
                        this.pgc_ChargeCollect.Fields.SetFieldIndex(pgf_Org3, 2);
                        break;
                    case 5:
                        this.pgc_ChargeCollect.Fields.Add(pgf_Org1);
                        this.pgc_ChargeCollect.Fields.SetFieldIndex(pgf_Org1, 0);
                        this.pgc_ChargeCollect.Fields.Add(pgf_Org2);
                        this.pgc_ChargeCollect.Fields.SetFieldIndex(pgf_Org2, 1);
                        this.pgc_ChargeCollect.Fields.Add(pgf_Org3);
                        this.pgc_ChargeCollect.Fields.SetFieldIndex(pgf_Org3, 2);
                        this.pgc_ChargeCollect.Fields.Add(pgf_Org4);
                        this.pgc_ChargeCollect.Fields.SetFieldIndex(pgf_Org4, 3);
                        break;
                    case 6:
                        this.pgc_ChargeCollect.Fields.Add(pgf_Org1);
                        this.pgc_ChargeCollect.Fields.SetFieldIndex(pgf_Org1, 0);
                        this.pgc_ChargeCollect.Fields.Add(pgf_Org2);
                        this.pgc_ChargeCollect.Fields.SetFieldIndex(pgf_Org2, 1);
                        this.pgc_ChargeCollect.Fields.Add(pgf_Org3);
                        this.pgc_ChargeCollect.Fields.SetFieldIndex(pgf_Org3, 2);
                        this.pgc_ChargeCollect.Fields.Add(pgf_Org4);
                        this.pgc_ChargeCollect.Fields.SetFieldIndex(pgf_Org4, 3);
                        this.pgc_ChargeCollect.Fields.Add(pgf_Org5);
                        this.pgc_ChargeCollect.Fields.SetFieldIndex(pgf_Org5, 4);
                        break;
                    default:
                        break;
                }
                // Each row's own path, relative to the selected org, decides how its Org1 to Org5
                // are filled. The ID lookup expects every row's OrgID to be among the returned
                // organisations.
                foreach (var data in lstParms)
                {
                    // The path segments before the last non-empty one are parsed as ancestor IDs,
                    // and Length - 1 is the row's depth. Example: the remainder "A+B+C+" gives
                    // depth 3, so Org1 and Org2 get the names of A and B, and Org3 to Org5 get
                    // VillageName.
                    string[] allPath = allChildrens.FirstOrDefault(x => x.ID == data.OrgID).Path.Replace(org.Path, "").Split('+');
                    Guid tempParentID = Guid.Empty;
                    switch (allPath.Length - 1)
                    {
                        // A row one level below the selected org gets VillageName at every level,
                        // so it forms a single branch in each organisation column.
                        case 1:
                            data.Org1 = data.VillageName;
                            data.Org2 = data.VillageName;
                            data.Org3 = data.VillageName;
                            data.Org4 = data.VillageName;
                            data.Org5 = data.VillageName;
                            break;
                        case 2:
                            tempParentID = Guid.Parse(allPath[0]);
                            data.Org1 = allChildrens.FirstOrDefault(x => x.ID == tempParentID).Name;
                            data.Org2 = data.VillageName;
                            data.Org3 = data.VillageName;
                            data.Org4 = data.VillageName;
                            data.Org5 = data.VillageName;
                            break;
                        case 3:
                            tempParentID = Guid.Parse(allPath[0]);
                            data.Org1 = allChildrens.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(allPath[1]);
                            data.Org2 = allChildrens.FirstOrDefault(x => x.ID == tempParentID).Name;
                            data.Org3 = data.VillageName;
                            data.Org4 = data.VillageName;
                            data.Org5 = data.VillageName;
                            break;
                        case 4:
                            tempParentID = Guid.Parse(allPath[0]);
                            data.Org1 = allChildrens.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(allPath[1]);
                            data.Org2 = allChildrens.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(allPath[2]);
                            data.Org3 = allChildrens.FirstOrDefault(x => x.ID == tempParentID).Name;
                            data.Org4 = data.VillageName;
                            data.Org5 = data.VillageName;
                            break;
                        case 5:
                            tempParentID = Guid.Parse(allPath[0]);
                            data.Org1 = allChildrens.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(allPath[1]);
                            data.Org2 = allChildrens.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(allPath[2]);
                            data.Org3 = allChildrens.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(allPath[3]);
                            data.Org4 = allChildrens.FirstOrDefault(x => x.ID == tempParentID).Name;
                            data.Org5 = data.VillageName;
                            break;
                        // At depth 6 all five levels come from ancestor names and VillageName is
                        // used in none of them. Deeper rows, and rows of the selected org itself
                        // (an empty remainder, depth 0), fall to default and keep whatever Org
                        // values they had.
                        case 6:
                            tempParentID = Guid.Parse(allPath[0]);
                            data.Org1 = allChildrens.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(allPath[1]);
                            data.Org2 = allChildrens.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(allPath[2]);
                            data.Org3 = allChildrens.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(allPath[3]);
                            data.Org4 = allChildrens.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(allPath[4]);
                            data.Org5 = allChildrens.FirstOrDefault(x => x.ID == tempParentID).Name;
                            break;
                        default:
                            break;
                    }
                }
                #endregion
            }
            #endregion
            // Rows are returned whether or not organisation columns were added; when none were
            // added, Org1 to Org5 are left as the service returned them.
            return lstParms;
        }
        /// <summary>
        /// 控件加载
        /// </summary>
        private void BindingData()
        {
            // Binds the month list, using ID as the value and Name as the display text set in the
            // designer, and selects the first entry, whose Name GetDataSource sends as the
            // reporting period.
            List<DicItem> yearMonth = ageVillageBusiness.Value.GetYearMonthList();

            ccb_StatYearMonth.Properties.DataSource = yearMonth;
            ccb_StatYearMonth.SelectedIndex=0;

        }
        /// <summary>
        /// 点击查询按钮后执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_Select_Click(object sender, EventArgs e)
        {
            // This log entry is written after the DataSource is assigned, including when no
            // organisation was chosen and the grid was cleared.
            LoadReportData();
            Logger.Info("报表展示返回数据结束");

        }
        /// <summary>
        /// 加载报表数据源
        /// </summary>
        private void LoadReportData()
        {

            Logger.Info("开始请求服务器集团收费汇总表（财务）（新）数据");

            // Removes every organisation row field from the last query so the new result can add
            // exactly the levels it needs; otherwise columns from a deeper earlier tree would stay
            // beside a shallower new one.
            if (pgc_ChargeCollect.Fields.Contains(pgf_Org5))
            {
                pgc_ChargeCollect.Fields.Remove(pgf_Org5);
            }
            if (pgc_ChargeCollect.Fields.Contains(pgf_Org4))
            {
                pgc_ChargeCollect.Fields.Remove(pgf_Org4);
            }
            if (pgc_ChargeCollect.Fields.Contains(pgf_Org3))
            {
                pgc_ChargeCollect.Fields.Remove(pgf_Org3);
            }
            if (pgc_ChargeCollect.Fields.Contains(pgf_Org2))
            {
                pgc_ChargeCollect.Fields.Remove(pgf_Org2);
            }
            if (pgc_ChargeCollect.Fields.Contains(pgf_Org1))
            {
                pgc_ChargeCollect.Fields.Remove(pgf_Org1);
            }
            // Returns null when no organisation has been chosen, which clears the grid.
            var lst = GetDataSource();

            Logger.Info(string.Format("服务器返回集团收费汇总表（财务）（新）数据结束"));

            Logger.Info(string.Format("客户端展示集团收费汇总表（财务）（新）数据开始"));

            // The grid's cells are then produced through CustomCellValue, which fills the computed
            // columns from the bound values.
            pgc_ChargeCollect.DataSource = lst;
        }

        #region pivotgridControl内置事件
        /// <summary>
        /// Only the grand-total caption is changed, and only while it still reads the default
        /// English text; all other captions pass through unchanged.
        /// </summary>
        private void pgc_ChargeCollect_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            if (e.ValueType == PivotGridValueType.GrandTotal && e.DisplayText == "Grand Total")
            {
                e.DisplayText = "总合计";
            }
        }

        /// <summary>
        /// Overrides nine computed columns using other cells of the same row, found by subtracting
        /// a fixed count from e.ColumnIndex. Each offset maps to a data field's AreaIndex, from
        /// HisYearRecData at 0 to AllRecTotalBalance at 24, so any change to the designer's
        /// AreaIndex values must be matched here. The referenced cells are cast to decimal, so none
        /// of them may be a rate column, because rate columns hold strings.
        /// </summary>
        private void pgc_ChargeCollect_CustomCellValue(object sender, PivotCellValueEventArgs e)
        {
            // With no data bound, only the two rate columns get a value, 100.00%.
            if (((PivotGridControl)sender).DataSource == null)
            {
                if (e.DataField == HisRecRate || e.DataField == CurCPRate)
                {
                    e.Value = "100.00%";
                }
            }
            else
            {
                // Cells with a negative RowIndex are left as the grid computed them.
                if (e.RowIndex >= 0)
                {
                    decimal num = 0, num2 = 0, num3 = 0, num4 = 0, num5 = 0;
                    // Receivable total (column 7) = RecLateFeeData(6) + CurRecFeeAdjData(5) +
                    // CurRecFeeData(4) + HisYearRecAdjData(1) + HisYearRecData(0); columns 2 and 3
                    // are not included. Example: 100 + 20 + 300 + 0 + 50 gives 470.
                    if (e.DataField == RecTotalData)
                    {
                        num = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 1, e.RowIndex).Value;
                        num2 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 2, e.RowIndex).Value;
                        num3 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 3, e.RowIndex).Value;
                        num4 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 6, e.RowIndex).Value;
                        num5 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 7, e.RowIndex).Value;
                        e.Value = num + num2 + num3 + num4 + num5;
                        return;
                    }
                    decimal num6 = 0, num7 = 0, num8 = 0, num9 = 0, num10 = 0, num11 = 0, num12 = 0, num13 = 0, num14 = 0;
                    // Payment total (column 17) = PayLateFeeData(16) + RefundFeeData(15) +
                    // LateYearPrepayData(12) + NotCurDatePrepayData(11) + HisYearPrepayData(10) +
                    // PayCurYearRecData(9) + PayHisYearRecData(8); columns 13 and 14 are not
                    // included.
                    if (e.DataField == PayTotalData)
                    {
                        num6 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 1, e.RowIndex).Value;
                        num7 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 2, e.RowIndex).Value;
                        num8 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 5, e.RowIndex).Value;
                        num9 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 6, e.RowIndex).Value;
                        num10 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 7, e.RowIndex).Value;
                        num11 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 8, e.RowIndex).Value;
                        num12 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 9, e.RowIndex).Value;
                        e.Value = num6 + num7 + num8 + num9 + num10 + num11 + num12;
                        return;
                    }

                    // Column 18 = PayHisYearRecData(8) / (HisYearRecData(0) +
                    // HisYearRecAdjData(1)), shown as a percent with two decimals; a zero
                    // denominator shows 100.00%. Example: 500 paid against 800 + 200 gives 50.00%.
                    if (e.DataField == HisRecRate)
                    {
                        num12 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 10, e.RowIndex).Value;
                        num = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 17, e.RowIndex).Value;
                        num2 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 18, e.RowIndex).Value;

                        decimal deno = num2 + num;
                        if (deno == 0)
                        {
                            e.Value = "100.00%";
                        }
                        else
                        {
                            e.Value = (num12 / deno * 100).ToString("0.00") + "%";
                        }
                        return;
                    }
                    // Column 19 = (PayCurYearRecData(9) + HisYearPrepayData(10) -
                    // NotCurDatePrepayData(11) - LateYearPrepayData(12) + RefundFeeData(15)) /
                    // (CurRecFeeData(4) + CurRecFeeAdjData(5)), shown as a percent; a zero
                    // denominator shows 100.00%. Example: (600 + 100 - 50 - 50 + 0) / (1000 + 200)
                    // gives 50.00%.
                    if (e.DataField == CurCPRate)
                    {
                        num10 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 10, e.RowIndex).Value;
                        num11 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 9, e.RowIndex).Value;
                        num12 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 8, e.RowIndex).Value;
                        num13 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 7, e.RowIndex).Value;
                        num = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 4, e.RowIndex).Value;
                        num2 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 14, e.RowIndex).Value;
                        num14 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 15, e.RowIndex).Value;
                        decimal deno2 = num2 + num14;
                        if (deno2 == 0)
                        {
                            e.Value = "100.00%";
                        }
                        else
                        {
                            e.Value = ((num10 + num11 - num12 - num13 + num) / deno2 * 100).ToString("0.00") + "%";
                        }
                        return;
                    }
                    decimal num15, num16, num17;
                    num15 = num16 = num17 = 0;
                    // Column 20 = (PayCurYearRecData(9) - PayHisYearRecData(8) -
                    // HisRefundFeeData(13) - CurRefundFeeData(14)) / CurYearAllRecData(2), shown
                    // as a percent; it shows 100.00% when column 2 is zero. Example: (900 - 100 -
                    // 0 - 0) / 1000 gives 80.00%.
                    if (e.DataField == CurAllYearCollectionRateData)
                    {
                        //累计实收收取率 
                        num10 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 11, e.RowIndex).Value;
                        num11 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 12, e.RowIndex).Value;
                        num15 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 7, e.RowIndex).Value;
                        num16 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 6, e.RowIndex).Value;
                        num17 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 18, e.RowIndex).Value;
                        if (num17 == 0)
                        {
                            e.Value = "100.00%";
                        }
                        else
                        {
                            e.Value = ((num10 - num11 - num15 - num16) / num17 * 100).ToString("0.00") + "%";
                        }
                        return;
                    }
                    // Offsets -21, -20 and -13 reach columns 0, 1 and 8, giving HisYearRecData +
                    // HisYearRecAdjData - PayHisYearRecData. Example: 800 + 200 - 500 leaves 500.
                    if (e.DataField == HisYearBalance)
                    {
                        //往年欠费余额=往年欠费+往年调账欠费核销调整-往年欠费实收 

                        num3 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 20, e.RowIndex).Value;
                        num4 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 21, e.RowIndex).Value;
                        num = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 13, e.RowIndex).Value;
                        e.Value = num4 + num3 - num;
                        return;
                    }
                    if (e.DataField == CurCPRecBalance)
                    {
                        //当年预开具未实收=当年预开具合计-（入金当年实际收入）
                        num13 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 17, e.RowIndex).Value;
                        // CurRecFeeData(4) + CurRecFeeAdjData(5) - PayCurYearRecData(9) -
                        // HisYearPrepayData(10) + NotCurDatePrepayData(11) +
                        // LateYearPrepayData(12) - RefundFeeData(15).
                        num14 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 18, e.RowIndex).Value;
                        // Example for the formula above: 1000 + 200 - 600 - 100 + 50 + 50 - 0
                        // leaves 600.
                        num = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 13, e.RowIndex).Value;
                        num2 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 12, e.RowIndex).Value;
                        num10 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 11, e.RowIndex).Value;
                        num11 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 10, e.RowIndex).Value;
                        num12 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 7, e.RowIndex).Value;
                        e.Value = num13 + num14 - num - num2 + num10 + num11 - num12;
                        return;
                    }
                    // Column 23 = RecLateFeeData(6) - PayLateFeeData(16). Example: 100 - 30 leaves
                    // 70.
                    if (e.DataField == LateFeeRecBalance)
                    {
                        num13 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 17, e.RowIndex).Value;
                        num14 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 7, e.RowIndex).Value;
                        e.Value = num13 - num14;
                        return;
                    }
                    // Offsets -3, -2 and -1 reach columns 21, 22 and 23, the three balances
                    // computed above, so this column has to stay directly after them.
                    if (e.DataField == AllRecTotalBalance)
                    {
                        //累计应收欠费余额=往年欠费余额+当年预开具未实收+违约金余额 
                        num13 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 3, e.RowIndex).Value;
                        num14 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 2, e.RowIndex).Value;
                        num15 = (decimal)((PivotGridControl)sender).Cells.GetCellInfo(e.ColumnIndex - 1, e.RowIndex).Value;
                        e.Value = num13 + num14 + num15;
                    }
                }
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// 组织架构选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ccb_org_Click(object sender, EventArgs e)
        {
            // The combo's text editor is disabled in the designer, so this modal tree dialog is
            // the only place the organisation is chosen.
            SingleTreeChooseDialog singleTree = new SingleTreeChooseDialog();
            singleTree.Text = "组织机构选择";
            singleTree.EventChoose += new EventChoose(org_EventChoose);
            singleTree.ShowDialog();
        }

        /// <summary>
        /// Stores the chosen ID for the next query and shows the chosen name in the combo; the grid
        /// is not reloaded until the query button is clicked.
        /// </summary>
        private void org_EventChoose(Guid SelectedID, string SelectedText)
        {
            orgId = SelectedID;
            this.ccb_org.Text = SelectedText;
        }
    }
}
