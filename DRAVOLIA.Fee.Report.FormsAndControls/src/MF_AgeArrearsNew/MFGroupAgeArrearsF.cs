/*
 * Shows a pivot report of values per village and item for a chosen organization and month, with
 * one column for each month of the chosen year, one for each of five earlier years, a column for
 * the years before those, and two more columns. The constructor registers the print and Excel
 * export actions and reads the server time. Load then fills the month list, hides the pivot
 * headers and sets the column captions from that time. The user picks an organization in a tree
 * dialog, which only stores orgId, and then clicks the query button. LoadReportData removes the
 * previous query's organization fields, and GetDataSource re-reads the month, re-captions the
 * columns, loads the rows and the organization tree, adds grouping fields for the tree depth and
 * fills each row's Org1 to Org5 before the list is bound. orgId, nowTime and the five pgf_Org
 * fields are the state shared across these steps.
 */
namespace DRAVOLIA.Fee.Report.FormsAndControls.MF_AgeArrearsNew
{
    using arvato.WebFrame.Infrastructure.Data;
    using arvato.WebFrame.Infrastructure.Unity;
    using arvato.WebFrame.Infrastructure.Util;
    using DRAVOLIA.Fee.Entity.Report;
    using DRAVOLIA.Fee.Entity.System;
    using DRAVOLIA.Fee.IBusiness;
    using DRAVOLIA.Fee.IBusiness.DataBase;
    using DRAVOLIA.Fee.IBusiness.Report;
    using DRAVOLIA.Fee.IBusiness.System;
    using DRAVOLIA.Fee.Model;
    using DRAVOLIA.Fee.Report.FormsAndControls.MF_AgeArrears;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraPivotGrid;
    using DevExpress.XtraPrinting;
    using CYLEREL.UI.Components;
    using Winforms.Plugins.Shared;
    using Winforms.Plugins.Shared.Classes;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using System.Drawing.Printing;

    /// <summary>
    /// The Operators list filled in the constructor is inherited from UserControlWithCallBack. Each
    /// Operator pairs a caption, key and icon with its click handler.
    /// </summary>
    public class MFGroupAgeArrearsF : UserControlWithCallBack
    {
        /// <summary>
        /// Each service is resolved from ServiceFactory only on the first read of its Value.
        /// Building the field resolves nothing until code such as the constructor's server-time
        /// call reads it.
        /// </summary>
        private Lazy<IBuildingInfoBusiness> buildingInfoBusiness = new Lazy<IBuildingInfoBusiness>(new Func<IBuildingInfoBusiness>(ServiceFactory.GetService<IBuildingInfoBusiness>));
        private Lazy<IManageMentChargeSummaryBusiness> manageMentChargeSummaryBusiness = new Lazy<IManageMentChargeSummaryBusiness>(new Func<IManageMentChargeSummaryBusiness>(ServiceFactory.GetService<IManageMentChargeSummaryBusiness>));
        private Lazy<IAgeGroupFBusiness> ageGroupFBusiness = new Lazy<IAgeGroupFBusiness>(new Func<IAgeGroupFBusiness>(ServiceFactory.GetService<IAgeGroupFBusiness>));
        private Lazy<ISysOrgBusiness> orgBusiness = new Lazy<ISysOrgBusiness>(new Func<ISysOrgBusiness>(ServiceFactory.GetService<ISysOrgBusiness>));
        private Lazy<ISysDicItemBusiness> sysDicItemBusiness = new Lazy<ISysDicItemBusiness>(new Func<ISysDicItemBusiness>(ServiceFactory.GetService<ISysDicItemBusiness>));
        private Lazy<ISysUserBusiness> sysUserBusiness = new Lazy<ISysUserBusiness>(new Func<ISysUserBusiness>(ServiceFactory.GetService<ISysUserBusiness>));
        private Lazy<IAgeVillageBusiness> ageVillageBusiness = new Lazy<IAgeVillageBusiness>(new Func<IAgeVillageBusiness>(ServiceFactory.GetService<IAgeVillageBusiness>));
        /// <summary>
        /// Guid.Empty means no organization has been chosen yet. GetDataSource checks for it before
        /// it runs any query.
        /// </summary>
        private Guid orgId = Guid.Empty;
        private string orgName = string.Empty;
        /// <summary>
        /// The DateTime.Now value is replaced in the constructor by the server time, and on each
        /// query by the chosen month. setDataTitle reads only its Year.
        /// </summary>
        private DateTime nowTime = DateTime.Now;
        /// <summary>
        /// These five fields are created once and reused. initOrgField configures them,
        /// GetDataSource adds as many as the tree depth needs, and LoadReportData takes them out
        /// again before the next query.
        /// </summary>
        private PivotGridField pgf_Org1 = new PivotGridField();
        private PivotGridField pgf_Org2 = new PivotGridField();

        private PivotGridField pgf_Org3 = new PivotGridField();
        private PivotGridField pgf_Org4 = new PivotGridField();
        private PivotGridField pgf_Org5 = new PivotGridField();

        private IContainer components;
        private SimpleButton bt_Select;
        private LabelControl labelControl8;
        private GroupControl groupControl2;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private LabelControl labelControl1;
        private CustomLookUpEdit ccb_StatYearMonth;
        private ComboBoxEdit ccb_org;
        private PivotGridControl pgc_AgeArrears;
        private PivotGridField villageInfo;
        private PivotGridField itemInfo;
        private PivotGridField decemberData;
        private PivotGridField novemberData;
        private PivotGridField octoberData;
        private PivotGridField septemberData;
        private PivotGridField augustData;
        private PivotGridField julyData;
        private PivotGridField juneData;
        private PivotGridField aprilData;
        private PivotGridField marchData;
        private PivotGridField februaryData;
        private PivotGridField mayData;
        private PivotGridField januaryData;
        private PivotGridField b1YearData;
        private PivotGridField b2YearData;
        private PivotGridField b3YearData;
        private PivotGridField lateData;
        private PivotGridField totalData;
        private PivotGridField b4YearData;
        private PivotGridField b5YearData;
        private PivotGridField b6YearData;

        /// <summary>
        /// InitializeComponent must run first so that pgc_AgeArrears and the other controls exist
        /// before the operator handlers and the Load handler use them.
        /// </summary>
        public MFGroupAgeArrearsF()
        {
            this.InitializeComponent();
            // Makes the control fill its host container.
            this.Dock = DockStyle.Fill;
            // The pivot grid is printed on landscape A2 paper, wide enough for the twenty data
            // columns.
            this.Operators.Add(new Operator() { Name = "打印报表", Key = "Add", Icon = OperationIcon.Add, SortIndex = 0, Click = (sender, e) =>
            {
                pgc_AgeArrears.OptionsPrint.PageSettings.PaperKind = PaperKind.A2;
                pgc_AgeArrears.OptionsPrint.PageSettings.Landscape = true;
                // The preview shows whatever the grid holds at that moment. Before the first query
                // no data source is bound, so it has no data rows.
                this.pgc_AgeArrears.ShowPrintPreview();
            } });
            this.Operators.Add(new Operator() { Name = "导出", Key = "Export", Icon = OperationIcon.ExcelExport, SortIndex = 1, Click = (sender, e) =>
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Title = "导出Excel";
                dialog.Filter = "Excel文件(*.xls)|*.xls";
                // Nothing is written when the dialog is cancelled.
                if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    XlsExportOptions options = new XlsExportOptions();
                    // The options object is not passed here, so the export uses the grid's default
                    // XLS settings.
                    this.pgc_AgeArrears.ExportToXls(dialog.FileName);
                    // The message appears only after ExportToXls returns. An exception thrown by
                    // the export skips it.
                    XtraMessageBox.Show("保存成功！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            } });
            // Load fires after the constructor has finished, so by then nowTime already holds the
            // server time.
            this.Load += new EventHandler(this.MFGroupAgeArrears_Load);
            // Server time sets the default year for the captions. This call runs before Load
            // fires.
            nowTime = this.sysUserBusiness.Value.ServiceTime();
        }

        /// <summary>
        /// BindingData must run first so a month is selected before the captions are set. Captions
        /// here use the server time until a query is run.
        /// </summary>
        private void MFGroupAgeArrears_Load(object sender, EventArgs e)
        {
            this.BindingData();
            // These view options are set once at Load. They stay in force for every later query
            // because the same grid is reused.
            pgc_AgeArrears.OptionsView.ShowDataHeaders = false;
            pgc_AgeArrears.OptionsView.ShowColumnGrandTotalHeader = false;
            pgc_AgeArrears.OptionsView.ShowFilterHeaders = false;
            pgc_AgeArrears.OptionsView.ShowColumnHeaders = false;
            pgc_AgeArrears.OptionsView.ShowColumnGrandTotals = false;
            // The first captions use the year of the server time.
            this.setDataTitle();

            // The organization fields are only configured here. None of them is in the grid until
            // a query adds them.
            this.initOrgField();
        }
        
        /// <summary>
        /// Sets up the five optional organization row fields. They are added to the grid only in
        /// GetDataSource, once the tree depth is known.
        /// </summary>
        private void initOrgField()
        {
            // FieldName Org1 to Org5 binds to the AgeGroupF properties of the same names, which
            // GetDataSource fills on each row before binding.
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
        /// 设置时间
        /// </summary>
        private void setDataTitle()
        {
            // Captions are built from the year of nowTime. For 2023, months show "202301" to
            // "202312", the earlier columns show "2022年" back to "2018年", and the last shows
            // "2018年以前".
            int currentYear = nowTime.Year;

            // InitializeComponent gives December AreaIndex 0 and January AreaIndex 11, so the
            // month columns run from December back to January. The yearly columns follow at
            // indexes 12 to 17.
            decemberData.Caption = string.Format("{0}{1}", currentYear, "12");
            novemberData.Caption = string.Format("{0}{1}", currentYear, "11");
            octoberData.Caption = string.Format("{0}{1}", currentYear, "10");
            septemberData.Caption = string.Format("{0}{1}", currentYear, "09");
            augustData.Caption = string.Format("{0}{1}", currentYear, "08");
            julyData.Caption = string.Format("{0}{1}", currentYear, "07");
            juneData.Caption = string.Format("{0}{1}", currentYear, "06");
            mayData.Caption = string.Format("{0}{1}", currentYear, "05");
            aprilData.Caption = string.Format("{0}{1}", currentYear, "04");
            marchData.Caption = string.Format("{0}{1}", currentYear, "03");
            februaryData.Caption = string.Format("{0}{1}", currentYear, "02");
            januaryData.Caption = string.Format("{0}{1}", currentYear, "01");

            b1YearData.Caption = string.Format("{0}年", currentYear - 1);
            b2YearData.Caption = string.Format("{0}年", currentYear - 2);
            b3YearData.Caption = string.Format("{0}年", currentYear - 3);
            b4YearData.Caption = string.Format("{0}年", currentYear - 4);
            b5YearData.Caption = string.Format("{0}年", currentYear - 5);
            // Uses currentYear - 5, the same year as b5YearData, followed by the suffix meaning
            // "and before".
            b6YearData.Caption = string.Format("{0}年以前", currentYear - 5);
        }
        
        /// <summary>
        /// Loads the report rows for the selected organization and month, and adds one org-level
        /// row field for each intermediate level of the organization tree under the selection.
        /// </summary>
        private List<AgeGroupF> GetDataSource()
        {
            // Returns null when no organization has been picked. LoadReportData then binds null,
            // which empties the grid.
            if (orgId == Guid.Empty)
            {
                // The message box is modal. The query stops here without calling any service.
                XtraMessageBox.Show("请先选择组织机构！");
                return null;
            }
            // The selected DicItem's Name is the year and month in "yyyyMM" form, both for parsing
            // and as the query key sent to GetReportData. A null selection throws here.
            string time = ((DicItem)ccb_StatYearMonth.SelectedItem).Name;
            // nowTime is replaced by the chosen month, so the column captions follow the report
            // month rather than the server time set in the constructor.
            nowTime = DateTime.ParseExact(time, "yyyyMM", System.Threading.Thread.CurrentThread.CurrentCulture);

            // Called after nowTime is replaced, so the captions match the report month.
            setDataTitle();

            // The chosen organization's Path is the prefix that is stripped from every path below
            // it.
            SysOrg org = orgBusiness.Value.GetDtoById(orgId);
            // Copied into a list because it is searched many times with FirstOrDefault in the loop
            // below.
            List<SysOrg> orgs = orgBusiness.Value.GetSysOrgsByPath(org.Path).ToList();
            // Rows are fetched with the yyyyMM text as the month key.
            List<AgeGroupF> reportData = ageGroupFBusiness.Value.GetReportData(orgId, time);

            #region 添加组织架构的层级显示
            // Finds the longest path among the returned organizations. When two paths have the
            // same length, the first one found is kept.
            string maxPath = org.Path;
            foreach (SysOrg temp in orgs)
            {
                if (temp.Path.Length > maxPath.Length)
                {
                    maxPath = temp.Path;
                }
            }
            // Removing the chosen organization's path text leaves only the levels below it.
            maxPath = maxPath.Replace(org.Path, "");
            // Depth of the deepest organization below the chosen one, counted as '+' separators in
            // its path after the chosen org's path is removed. If the remainder of the longest
            // path ends in '+', a path with three separators gives 3; the column count used below
            // is one less than that depth.
            int maxL = maxPath.Split('+').Length - 1;

            // Grouping columns are added only when the chosen organization has descendants at
            // least two levels down. With a single level, rows are grouped by village alone.
            if (orgs.Count > 1 && maxL > 1)
            {
                // Depth n adds the grouping fields Org1 through Org(n-1), each placed at the front
                // of the row area in order. Depths above 6 fall through with no grouping columns,
                // and so do the reportData rows whose depth is above 6.
                switch (maxL)
                {
                    case 2:
                        // SetFieldIndex puts the grouping field ahead of villageInfo and itemInfo,
                        // so organization levels nest outside the village rows.
                        pgc_AgeArrears.Fields.Add(pgf_Org1);
                        pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org1, 0);
                        break;
                    // Worked example, with paths ending in '+': chosen "R+" and deepest "R+A+B+C+"
                    // leave "A+B+C+". Split gives four parts, so maxL is 3 and this case adds Org1
                    // and Org2 at positions 0 and 1.
                    case 3:
                        pgc_AgeArrears.Fields.Add(pgf_Org1);
                        pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org1, 0);
                        pgc_AgeArrears.Fields.Add(pgf_Org2);
                        pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org2, 1);
                        break;
                    case 4:
                        pgc_AgeArrears.Fields.Add(pgf_Org1);
                        pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org1, 0);
                        pgc_AgeArrears.Fields.Add(pgf_Org2);
                        pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org2, 1);
                        pgc_AgeArrears.Fields.Add(pgf_Org3);
                        pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org3, 2);
                        break;
                    case 5:
                        pgc_AgeArrears.Fields.Add(pgf_Org1);
                        pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org1, 0);
                        pgc_AgeArrears.Fields.Add(pgf_Org2);
                        pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org2, 1);
                        pgc_AgeArrears.Fields.Add(pgf_Org3);
                        pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org3, 2);
                        pgc_AgeArrears.Fields.Add(pgf_Org4);
                        pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org4, 3);
                        break;
                    case 6:
                        pgc_AgeArrears.Fields.Add(pgf_Org1);
                        pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org1, 0);
                        pgc_AgeArrears.Fields.Add(pgf_Org2);
                        pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org2, 1);
                        pgc_AgeArrears.Fields.Add(pgf_Org3);
                        pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org3, 2);
                        pgc_AgeArrears.Fields.Add(pgf_Org4);
                        pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org4, 3);
                        
                        pgc_AgeArrears.Fields.Add(pgf_Org5);
                        pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org5, 4);
                        break;
                    default:
                        break;
                }

                // The rows are changed in place, so the list returned below carries the filled Org
                // values.
                foreach (AgeGroupF data in reportData)
                {
                    // This assumes every report row's OrgID is among the descendants returned for
                    // the chosen org's path; otherwise currentSO is null and the next line throws.
                    SysOrg currentSO = orgs.FirstOrDefault(x => x.ID == data.OrgID);

                    // The segments of the path left after removing the chosen org's prefix are
                    // parent organization IDs, parsed with Guid.Parse. A segment that is not a
                    // GUID throws FormatException.
                    string[] sPath = currentSO.Path.Replace(org.Path, "").Split('+');

                    // Reused for each ancestor lookup in the cases below.
                    Guid tempParentID = Guid.Empty;
                    // Grouping columns deeper than the row's own depth repeat VillageName. This
                    // keeps shallow rows from forming blank groups beside deeper ones in the
                    // pivot.
                    switch (sPath.Length - 1)
                    {
                        case 1:
                            // A row directly under the chosen organization has no intermediate
                            // parents, so every level shows its village.
                            data.Org1 = data.VillageName;
                            data.Org2 = data.VillageName;
                            data.Org3 = data.VillageName;
                            data.Org4 = data.VillageName;
                            data.Org5 = data.VillageName;
                            break;

                        // Case n reads only segments 0 to n-2 as ancestor IDs. The last non-empty
                        // segment is not looked up.
                        case 2:
                            tempParentID = Guid.Parse(sPath[0]);
                            data.Org1 = orgs.FirstOrDefault(x => x.ID == tempParentID).Name;
                            data.Org2 = data.VillageName;
                            data.Org3 = data.VillageName;
                            data.Org4 = data.VillageName;
                            data.Org5 = data.VillageName;
                            break;

                        // Continuing the example above, a row whose path is "R+A+B+C+" leaves
                        // ["A","B","C",""]. That is case 3, so Org1 gets A's name, Org2 gets B's
                        // name, and Org3 to Org5 get the village name.
                        case 3:
                            tempParentID = Guid.Parse(sPath[0]);
                            data.Org1 = orgs.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(sPath[1]);
                            data.Org2 = orgs.FirstOrDefault(x => x.ID == tempParentID).Name;
                            data.Org3 = data.VillageName;
                            data.Org4 = data.VillageName;
                            data.Org5 = data.VillageName;
                            break;

                        case 4:
                            tempParentID = Guid.Parse(sPath[0]);
                            data.Org1 = orgs.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(sPath[1]);
                            data.Org2 = orgs.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(sPath[2]);
                            data.Org3 = orgs.FirstOrDefault(x => x.ID == tempParentID).Name;
                            data.Org4 = data.VillageName;
                            data.Org5 = data.VillageName;
                            break;

                        case 5:
                            tempParentID = Guid.Parse(sPath[0]);
                            data.Org1 = orgs.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(sPath[1]);
                            data.Org2 = orgs.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(sPath[2]);
                            data.Org3 = orgs.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(sPath[3]);
                            data.Org4 = orgs.FirstOrDefault(x => x.ID == tempParentID).Name;
                            data.Org5 = data.VillageName;
                            break;

                        // At this depth all five Org values come from ancestor names, and none of
                        // them repeats VillageName.
                        case 6:
                            tempParentID = Guid.Parse(sPath[0]);
                            data.Org1 = orgs.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(sPath[1]);
                            data.Org2 = orgs.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(sPath[2]);
                            data.Org3 = orgs.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(sPath[3]);
                            data.Org4 = orgs.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(sPath[4]);
                            data.Org5 = orgs.FirstOrDefault(x => x.ID == tempParentID).Name;
                            break;

                        default:
                            break;
                    }
                }
            }
            #endregion

            // When no grouping applies, because the organization has no descendants or only one
            // level of them, the rows come back with their Org values as the service returned
            // them.
            return reportData;
        }

        private void BindingData()
        {
            // Each item's Name is the yyyyMM text that GetDataSource parses. InitializeComponent
            // makes the lookup display Name and use ID as its value.
            List<DicItem> time = ageVillageBusiness.Value.GetYearMonthList();
            this.ccb_StatYearMonth.Properties.DataSource = time;
            // This assumes GetYearMonthList returns at least one item. The first item becomes the
            // default month.
            this.ccb_StatYearMonth.SelectedIndex = 0;
        }

        private void bt_Select_Click(object sender, EventArgs e)
        {
            LoadReportData();
            // This line is logged even when GetDataSource returned null and nothing was shown.
            Logger.Info("报表展示返回数据结束");
        }

        /// <summary>
        /// The org fields from the previous query are removed first. Otherwise a new query would
        /// add them again or keep levels the new organization does not have.
        /// </summary>
        private void LoadReportData()
        {
            Logger.Info("开始请求服务器欠款账龄表-集团（经营）数据");

            #region 清除之前的组织机构
            // Fields are removed from Org5 down to Org1. The Contains checks skip levels the
            // previous query did not add; for example, after a depth-3 query only Org1 and Org2
            // are present.
            if (this.pgc_AgeArrears.Fields.Contains(pgf_Org5))
            {
                this.pgc_AgeArrears.Fields.Remove(pgf_Org5);
            }
            if (this.pgc_AgeArrears.Fields.Contains(pgf_Org4))
            {
                this.pgc_AgeArrears.Fields.Remove(pgf_Org4);
            }
            if (this.pgc_AgeArrears.Fields.Contains(pgf_Org3))
            {
                this.pgc_AgeArrears.Fields.Remove(pgf_Org3);
            }
            if (this.pgc_AgeArrears.Fields.Contains(pgf_Org2))
            {
                this.pgc_AgeArrears.Fields.Remove(pgf_Org2);
            }
            if (this.pgc_AgeArrears.Fields.Contains(pgf_Org1))
            {
                this.pgc_AgeArrears.Fields.Remove(pgf_Org1);
            }

            #endregion

            // GetDataSource adds the org fields again, so it must run after the removal above.
            var reportData = GetDataSource();
            // A null result binds null and leaves the grid empty.
            this.pgc_AgeArrears.DataSource = reportData;

            Logger.Info("服务器返回欠款账龄表-集团（经营）数据结束");
            Logger.Info("客户端展示欠款账龄表-集团（经营）数据开始");
        }

        /// <summary>
        /// Wired in InitializeComponent. It runs for each field value the grid draws, grand-total
        /// captions included.
        /// </summary>
        private void pgc_AgeArrears_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            // Only the library's default English caption is replaced, so any custom grand-total
            // text is left as it is.
            if (e.ValueType == PivotGridValueType.GrandTotal && e.DisplayText == "Grand Total")
            {
                e.DisplayText = "总合计";
            }
        }

        /// <summary>
        /// The organization box has its text editor disabled, so this dialog is the only way to set
        /// orgId. A new dialog is created and shown modally on each click.
        /// </summary>
        private void ccb_org_Click(object sender, EventArgs e)
        {
            var dialog = new SingleTreeChooseDialog();
            dialog.Text = "组织机构选择";
            dialog.EventChoose += new EventChoose(org_EventChoose);
            dialog.ShowDialog();
        }

        /// <summary>
        /// Stores the organization picked in the tree dialog. The report reads orgId only when the
        /// query button is clicked.
        /// </summary>
        private void org_EventChoose(Guid SelectedID, string SelectedText)
        {
            this.orgId = SelectedID;
            // The box only shows the chosen name. Queries use orgId.
            this.ccb_org.Text = SelectedText;
        }
        
        /// <summary>
        /// Releases the components container when the control is disposed explicitly.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Captions, layout and editor buttons are loaded from the resource file of
        /// MFGroupAgeArrearsM, the type given to ComponentResourceManager. villageInfo and itemInfo
        /// sit in the row area at indexes 0 and 1. Twenty data fields follow with AreaIndex 0 to
        /// 19, in the order December to January, the six yearly fields, lateData and totalData.
        /// Editing, filtering and sorting are turned off. The month lookup starts at SelectedIndex
        /// -1 until BindingData selects the first item, and setDataTitle later replaces the month
        /// and year captions loaded from resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MFGroupAgeArrearsM));
            SerializableAppearanceObject object2 = new SerializableAppearanceObject();
            this.bt_Select = new SimpleButton();
            this.labelControl8 = new LabelControl();
            this.groupControl2 = new GroupControl();
            this.ccb_org = new ComboBoxEdit();
            this.ccb_StatYearMonth = new CustomLookUpEdit();
            this.labelControl1 = new LabelControl();

            this.panelControl1 = new PanelControl();
            this.pgc_AgeArrears = new PivotGridControl();

            this.villageInfo = new PivotGridField();
            this.itemInfo = new PivotGridField();
            this.decemberData = new PivotGridField();
            this.novemberData = new PivotGridField();
            this.octoberData = new PivotGridField();
            this.septemberData = new PivotGridField();
            this.augustData = new PivotGridField();
            this.julyData = new PivotGridField();
            this.juneData = new PivotGridField();
            this.aprilData = new PivotGridField();
            this.marchData = new PivotGridField();
            this.februaryData = new PivotGridField();
            this.mayData = new PivotGridField();
            this.januaryData = new PivotGridField();
            this.b1YearData = new PivotGridField();
            this.b2YearData = new PivotGridField();
            this.b3YearData = new PivotGridField();
            this.lateData = new PivotGridField();
            this.totalData = new PivotGridField();
            this.panelControl2 = new PanelControl();

            this.b4YearData = new PivotGridField();
            this.b5YearData = new PivotGridField();
            this.b6YearData = new PivotGridField();
            ((ISupportInitialize)this.groupControl2).BeginInit();
            this.groupControl2.SuspendLayout();
            ((ISupportInitialize)this.ccb_org.Properties).BeginInit();
            ((ISupportInitialize)this.ccb_StatYearMonth.Properties).BeginInit();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)this.pgc_AgeArrears).BeginInit();
            ((ISupportInitialize)this.panelControl2).BeginInit();
            this.panelControl2.SuspendLayout();
            base.SuspendLayout();

            resources.ApplyResources(this.bt_Select, "bt_Select");
            this.bt_Select.Name = "bt_Select";
            this.bt_Select.Click += new System.EventHandler(this.bt_Select_Click);
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            this.groupControl2.Controls.Add(this.ccb_org);
            this.groupControl2.Controls.Add(this.ccb_StatYearMonth);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.bt_Select);
            this.groupControl2.Controls.Add(this.labelControl8);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            resources.ApplyResources(this.ccb_org, "ccb_org");
            this.ccb_org.Name = "ccb_org";
            this.ccb_org.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ccb_org.Properties.Buttons"))), resources.GetString("ccb_org.Properties.Buttons1"), ((int)(resources.GetObject("ccb_org.Properties.Buttons2"))), ((bool)(resources.GetObject("ccb_org.Properties.Buttons3"))), ((bool)(resources.GetObject("ccb_org.Properties.Buttons4"))), ((bool)(resources.GetObject("ccb_org.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("ccb_org.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("ccb_org.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), object2, resources.GetString("ccb_org.Properties.Buttons8"), resources.GetObject("ccb_org.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ccb_org.Properties.Buttons10"))), ((bool)(resources.GetObject("ccb_org.Properties.Buttons11"))))});
            this.ccb_org.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ccb_org.Click += new System.EventHandler(this.ccb_org_Click);
            resources.ApplyResources(this.ccb_StatYearMonth, "ccb_StatYearMonth");
            this.ccb_StatYearMonth.Name = "ccb_StatYearMonth";
            this.ccb_StatYearMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ccb_StatYearMonth.Properties.Buttons"))))});
            this.ccb_StatYearMonth.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("ccb_StatYearMonth.Properties.Columns"), resources.GetString("ccb_StatYearMonth.Properties.Columns1"), ((int)(resources.GetObject("ccb_StatYearMonth.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("ccb_StatYearMonth.Properties.Columns3"))), resources.GetString("ccb_StatYearMonth.Properties.Columns4"), ((bool)(resources.GetObject("ccb_StatYearMonth.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("ccb_StatYearMonth.Properties.Columns6"))))});
            this.ccb_StatYearMonth.Properties.DisplayMember = "Name";
            this.ccb_StatYearMonth.Properties.ImmediatePopup = true;
            this.ccb_StatYearMonth.Properties.NullText = resources.GetString("ccb_StatYearMonth.Properties.NullText");
            this.ccb_StatYearMonth.Properties.ValueMember = "ID";
            this.ccb_StatYearMonth.SelectedIndex = -1;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";

            this.panelControl1.Controls.Add(this.pgc_AgeArrears);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            resources.ApplyResources(this.pgc_AgeArrears, "pgc_AgeArrears");
            this.pgc_AgeArrears.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.villageInfo,
            this.itemInfo,
            this.decemberData,
            this.novemberData,
            this.octoberData,
            this.septemberData,
            this.augustData,
            this.julyData,
            this.juneData,
            this.aprilData,
            this.marchData,
            this.februaryData,
            this.mayData,
            this.januaryData,
            this.b1YearData,
            this.b2YearData,
            this.b3YearData,
            this.b4YearData,
            this.b5YearData,
            this.b6YearData,
            this.lateData,
            this.totalData});
            this.pgc_AgeArrears.Name = "pgc_AgeArrears";
            this.pgc_AgeArrears.OptionsCustomization.AllowEdit = false;
            this.pgc_AgeArrears.OptionsCustomization.AllowFilter = false;
            this.pgc_AgeArrears.OptionsCustomization.AllowSort = false;

            this.pgc_AgeArrears.OptionsView.ShowFilterSeparatorBar = false;
            this.pgc_AgeArrears.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.pgc_AgeArrears_FieldValueDisplayText);
            this.villageInfo.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.villageInfo.AreaIndex = 0;
            resources.ApplyResources(this.villageInfo, "villageInfo");
            this.villageInfo.Name = "villageInfo";
            this.itemInfo.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.itemInfo.AreaIndex = 1;
            resources.ApplyResources(this.itemInfo, "itemInfo");
            this.itemInfo.Name = "itemInfo";
            this.decemberData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.decemberData.AreaIndex = 0;
            resources.ApplyResources(this.decemberData, "decemberData");
            this.decemberData.Name = "decemberData";
            this.novemberData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.novemberData.AreaIndex = 1;
            resources.ApplyResources(this.novemberData, "novemberData");
            this.novemberData.Name = "novemberData";
            this.octoberData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.octoberData.AreaIndex = 2;
            resources.ApplyResources(this.octoberData, "octoberData");
            this.octoberData.Name = "octoberData";
            this.septemberData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.septemberData.AreaIndex = 3;
            resources.ApplyResources(this.septemberData, "septemberData");
            this.septemberData.Name = "septemberData";
            this.augustData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.augustData.AreaIndex = 4;
            resources.ApplyResources(this.augustData, "augustData");
            this.augustData.Name = "augustData";
            this.julyData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.julyData.AreaIndex = 5;
            resources.ApplyResources(this.julyData, "julyData");
            this.julyData.Name = "julyData";
            this.juneData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.juneData.AreaIndex = 6;
            resources.ApplyResources(this.juneData, "juneData");
            this.juneData.Name = "juneData";
            this.aprilData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.aprilData.AreaIndex = 8;
            resources.ApplyResources(this.aprilData, "aprilData");
            this.aprilData.Name = "aprilData";
            this.marchData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.marchData.AreaIndex = 9;
            resources.ApplyResources(this.marchData, "marchData");
            this.marchData.Name = "marchData";
            this.februaryData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.februaryData.AreaIndex = 10;
            resources.ApplyResources(this.februaryData, "februaryData");
            this.februaryData.Name = "februaryData";
            this.mayData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.mayData.AreaIndex = 7;
            resources.ApplyResources(this.mayData, "mayData");
            this.mayData.Name = "mayData";
            this.januaryData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.januaryData.AreaIndex = 11;
            resources.ApplyResources(this.januaryData, "januaryData");
            this.januaryData.Name = "januaryData";
            this.b1YearData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b1YearData.AreaIndex = 12;
            resources.ApplyResources(this.b1YearData, "b1YearData");
            this.b1YearData.Name = "b1YearData";
            this.b2YearData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b2YearData.AreaIndex = 13;
            resources.ApplyResources(this.b2YearData, "b2YearData");
            this.b2YearData.Name = "b2YearData";
            this.b3YearData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b3YearData.AreaIndex = 14;
            resources.ApplyResources(this.b3YearData, "b3YearData");
            this.b3YearData.Name = "b3YearData";
            this.lateData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.lateData.AreaIndex = 18;
            resources.ApplyResources(this.lateData, "lateData");
            this.lateData.Name = "lateData";
            this.totalData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.totalData.AreaIndex = 19;
            resources.ApplyResources(this.totalData, "totalData");
            this.totalData.Name = "totalData";
            this.panelControl2.Controls.Add(this.groupControl2);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";

            this.b4YearData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b4YearData.AreaIndex = 15;
            resources.ApplyResources(this.b4YearData, "b4YearData");
            this.b4YearData.Name = "b4YearData";
            this.b5YearData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b5YearData.AreaIndex = 16;
            resources.ApplyResources(this.b5YearData, "b5YearData");
            this.b5YearData.Name = "b5YearData";
            this.b6YearData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.b6YearData.AreaIndex = 17;
            resources.ApplyResources(this.b6YearData, "b6YearData");
            this.b6YearData.Name = "b6YearData";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.panelControl1);
            base.Controls.Add(this.panelControl2);
            base.Name = "MFGroupAgeArrearsF";

            ((ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((ISupportInitialize)(this.ccb_org.Properties)).EndInit();
            ((ISupportInitialize)(this.ccb_StatYearMonth.Properties)).EndInit();
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.pgc_AgeArrears)).EndInit();
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            base.ResumeLayout(false);

        }
    }
}
