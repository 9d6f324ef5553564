/*
 * Shows an arrears-aging pivot report for an organization picked by the user and a statistics
 * year-month. The user picks an organization in a tree dialog (which sets orgId and the combo
 * text) and a year-month from a lookup filled on Load. The query button then removes any
 * organization row fields left from the last query and asks GetDataSource for rows. GetDataSource
 * works out how many levels of organizations lie under the chosen one, adds that many minus one
 * Org row fields, and fills Org1 to Org5 on each row from its organization path. Column captions
 * come from nowTime, which starts as the server time and is replaced by the chosen month on each
 * query.
 */
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.Report;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Report.FormsAndControls.MF_AgeArrears;
using DRAVOLIA.Fee.Entity.Report;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared.Classes;
using System;
using System.Linq;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using Winforms.Plugins.Shared;
using arvato.WebFrame.Infrastructure.Util;
using arvato.WebFrame.Infrastructure.Unity;

namespace DRAVOLIA.Fee.Report.FormsAndControls.MF_AgeArrearsNew
{
    public partial class MFGroupAgeArrearsM : UserControlWithCallBack
    {
        /// <summary>
        /// Each service is resolved from ServiceFactory only when its Value is first read.
        /// </summary>
        private readonly Lazy<IBuildingInfoBusiness> buildingInfoBusiness = new Lazy<IBuildingInfoBusiness>(ServiceFactory.GetService<IBuildingInfoBusiness>);
        private readonly Lazy<IManageMentChargeSummaryBusiness> manageMentChargeSummaryBusiness = new Lazy<IManageMentChargeSummaryBusiness>(ServiceFactory.GetService<IManageMentChargeSummaryBusiness>);
        private readonly Lazy<IAgeGroupMBusiness> ageGroupMBusiness = new Lazy<IAgeGroupMBusiness>(ServiceFactory.GetService<IAgeGroupMBusiness>);
        private readonly Lazy<ISysOrgBusiness> orgBusiness = new Lazy<ISysOrgBusiness>(ServiceFactory.GetService<ISysOrgBusiness>);
        private readonly Lazy<ISysDicItemBusiness> sysDicItemBusiness = new Lazy<ISysDicItemBusiness>(ServiceFactory.GetService<ISysDicItemBusiness>);
        private readonly Lazy<ISysUserBusiness> sysUserBusiness = new Lazy<ISysUserBusiness>(ServiceFactory.GetService<ISysUserBusiness>);
        private readonly Lazy<IAgeVillageBusiness> ageVillageBusiness = new Lazy<IAgeVillageBusiness>(ServiceFactory.GetService<IAgeVillageBusiness>);

        /// <summary>
        /// Set only by org_EventChoose; while it is still Guid.Empty, GetDataSource refuses to
        /// query.
        /// </summary>
        private Guid orgId = Guid.Empty;
        private string orgName = string.Empty;
        /// <summary>
        /// Drives the month and year captions in setDataTitle: the server time at construction,
        /// then the selected statistics month after each query.
        /// </summary>
        private DateTime nowTime = DateTime.Now;

        /// <summary>
        /// Created once and reused across queries: LoadReportData removes them from the grid and
        /// GetDataSource adds back as many as the organization depth needs, so each one is in the
        /// grid at most once.
        /// </summary>
        private PivotGridField pgf_Org1 = new PivotGridField();
        private PivotGridField pgf_Org2 = new PivotGridField();
        private PivotGridField pgf_Org3 = new PivotGridField();
        private PivotGridField pgf_Org4 = new PivotGridField();
        private PivotGridField pgf_Org5 = new PivotGridField();
        
        public MFGroupAgeArrearsM()
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;
            // Print sets A2 paper in landscape before opening the preview, to fit the wide pivot
            // with its many month and year columns.
            this.Operators.Add(new Operator { Name = "打印报表", Key = "Add", Icon = OperationIcon.Add, SortIndex = 0, Click = (sender, e) =>
            {
                this.pgc_AgeArrears.OptionsPrint.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A2;
                this.pgc_AgeArrears.OptionsPrint.PageSettings.Landscape = true;//true表示是横向；false表示纵向
                this.pgc_AgeArrears.ShowPrintPreview();//打印预览
            }
            });

            // Export writes the pivot to the .xls file the user picks and confirms success;
            // cancelling the dialog does nothing.
            this.Operators.Add(new Operator { Name = "导出", Key = "Export", Icon = OperationIcon.ExcelExport, SortIndex = 1, Click = (sender, e) =>
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "导出Excel";
                saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    XlsExportOptions options = new XlsExportOptions();
                    
                    this.pgc_AgeArrears.ExportToXls(saveFileDialog.FileName);  
                    XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                }
            }
            });
            this.Load += new EventHandler(this.MFGroupAgeArrears_Load);

            // Loaded here so the captions can be set on Load before the user picks a month.
            this.nowTime = this.sysUserBusiness.Value.ServiceTime(); 
        }

        /// <summary>
        /// Runs once on Load: fills the year-month lookup, hides pivot headers and column grand
        /// totals, captions the data columns, and configures the reusable organization fields.
        /// </summary>
        private void MFGroupAgeArrears_Load(object sender, EventArgs e)
        {
            this.BindingData();
            
            this.pgc_AgeArrears.OptionsView.ShowDataHeaders = false;
            this.pgc_AgeArrears.OptionsView.ShowColumnGrandTotalHeader = false;
            this.pgc_AgeArrears.OptionsView.ShowFilterHeaders = false;
            this.pgc_AgeArrears.OptionsView.ShowColumnHeaders = false;
            this.pgc_AgeArrears.OptionsView.ShowColumnGrandTotals = false;

            setDataTitle();
            initOrgField();
        }

        /// <summary>
        /// Only sets area, caption, source property and width; the fields are not added to the grid
        /// here, since GetDataSource adds them per query as the depth requires.
        /// </summary>
        private void initOrgField()
        { 
            //pgf_Org1
            this.pgf_Org1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pgf_Org1.Caption = "组织架构1";
            this.pgf_Org1.FieldName = "Org1";
            this.pgf_Org1.Width = 120;
            //pgf_Org2
            this.pgf_Org2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pgf_Org2.Caption = "组织架构2";
            this.pgf_Org2.FieldName = "Org2";
            this.pgf_Org2.Width = 120;
            //pgf_Org3
            this.pgf_Org3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pgf_Org3.Caption = "组织架构3";
            this.pgf_Org3.FieldName = "Org3";
            this.pgf_Org3.Width = 120;
            //pgf_Org4
            this.pgf_Org4.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pgf_Org4.Caption = "组织架构4";
            this.pgf_Org4.FieldName = "Org4";
            this.pgf_Org4.Width = 120;
            //pgf_Org5
            this.pgf_Org5.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pgf_Org5.Caption = "组织架构5";
            this.pgf_Org5.FieldName = "Org5";
            this.pgf_Org5.Width = 120;
        }

        /// <summary>
        /// Months get the year followed by a two-digit month, and earlier buckets count back whole
        /// years. For example, with nowTime in 2023, decemberData reads "202312", b1YearData
        /// "2022年", b5YearData "2018年", and b6YearData "2018年以前", which reuses the year-5 figure
        /// with a suffix.
        /// </summary>
        private void setDataTitle()
        {
            var year = this.nowTime.Year;
            this.decemberData.Caption = String.Format("{0}{1}", year, "12");
            this.novemberData.Caption = String.Format("{0}{1}", year, "11");
            this.octoberData.Caption = String.Format("{0}{1}", year, "10");
            this.septemberData.Caption = String.Format("{0}{1}", year, "09");
            this.augustData.Caption = String.Format("{0}{1}", year, "08");
            this.julyData.Caption = String.Format("{0}{1}", year, "07");
            this.juneData.Caption = String.Format("{0}{1}", year, "06");
            this.mayData.Caption = String.Format("{0}{1}", year, "05");
            this.aprilData.Caption = String.Format("{0}{1}", year, "04");
            this.marchData.Caption = String.Format("{0}{1}", year, "03");
            this.februaryData.Caption = String.Format("{0}{1}", year, "02");
            this.januaryData.Caption = String.Format("{0}{1}", year, "01");

            this.b1YearData.Caption = String.Format("{0}年", year - 1);
            this.b2YearData.Caption = String.Format("{0}年", year - 2);
            this.b3YearData.Caption = String.Format("{0}年", year - 3);
            this.b4YearData.Caption = String.Format("{0}年", year - 4);
            this.b5YearData.Caption = String.Format("{0}年", year - 5);
            this.b6YearData.Caption = String.Format("{0}年以前", year - 5);
        }

        /// <summary>
        /// Returns null after a message when no organization is chosen; LoadReportData still
        /// assigns that null as the grid data source.
        /// </summary>
        private List<AgeGroupM> GetDataSource()
        {
            if (this.orgId == Guid.Empty)
            {
                XtraMessageBox.Show("请先选择组织机构！");
                return null;
            }

            // The selected lookup item is cast to DicItem, and its Name must be in yyyyMM form,
            // since the same string is parsed here and sent to GetReportData.
            var yearMonth = ((DicItem)this.ccb_StatYearMonth.SelectedItem).Name;
            this.nowTime = DateTime.ParseExact(yearMonth, "yyyyMM", Thread.CurrentThread.CurrentCulture);
            // Captions are refreshed before the data is fetched, so the column years match the
            // month being queried rather than the server date.
            this.setDataTitle();
            var currentOrg = this.orgBusiness.Value.GetDtoById(this.orgId);
            var allCurrentOrg = this.orgBusiness.Value.GetSysOrgsByPath(currentOrg.Path).ToList();
            var listDatas = this.ageGroupMBusiness.Value.GetReportData(this.orgId, yearMonth);

            //获取数据是几级的组织
            var tempPath = currentOrg.Path;
            // Finds the longest Path among the chosen organization and its descendants; its length
            // stands in for the deepest organization.
            foreach (var org in allCurrentOrg)
            {
                if (org.Path.Length > tempPath.Length)
                    tempPath = org.Path;
            }
            // Replace strips every occurrence of the chosen organization's path, leaving only the
            // part below it.
            tempPath = tempPath.Replace(currentOrg.Path, "");
            // orgLevel equals the number of '+' separators left after stripping. For example, a
            // remainder of "x+y+z" splits into three parts, giving orgLevel 2.
            int orgLevel = tempPath.Split('+').Length - 1;

            //单体楼层一般是没有下级区域的
            if (allCurrentOrg.Count > 1 && orgLevel > 1)
            {
                // A depth of n adds Org1 to Org(n-1), capped at Org5 for depth 6. SetFieldIndex
                // places each one ahead of the designer's village and item row fields, so the
                // hierarchy reads outermost first. A depth above 6 matches no case and adds no
                // fields.
                switch (orgLevel)
                {
                    case 2:
                        this.pgc_AgeArrears.Fields.Add(pgf_Org1);
                        this.pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org1, 0);
                        break;
                    case 3:
                        this.pgc_AgeArrears.Fields.Add(pgf_Org1);
                        this.pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org1, 0);
                        this.pgc_AgeArrears.Fields.Add(pgf_Org2);
                        this.pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org2, 1);
                        break;
                    case 4:
                        this.pgc_AgeArrears.Fields.Add(pgf_Org1);
                        this.pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org1, 0);
                        this.pgc_AgeArrears.Fields.Add(pgf_Org2);
                        this.pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org2, 1);
                        this.pgc_AgeArrears.Fields.Add(pgf_Org3);
                        this.pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org3, 2);
                        break;
                    case 5:
                        this.pgc_AgeArrears.Fields.Add(pgf_Org1);
                        this.pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org1, 0);
                        this.pgc_AgeArrears.Fields.Add(pgf_Org2);
                        this.pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org2, 1);
                        this.pgc_AgeArrears.Fields.Add(pgf_Org3);
                        this.pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org3, 2);
                        this.pgc_AgeArrears.Fields.Add(pgf_Org4);
                        this.pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org4, 3);
                        break;
                    case 6:
                        this.pgc_AgeArrears.Fields.Add(pgf_Org1);
                        this.pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org1, 0);
                        this.pgc_AgeArrears.Fields.Add(pgf_Org2);
                        this.pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org2, 1);
                        this.pgc_AgeArrears.Fields.Add(pgf_Org3);
                        this.pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org3, 2);
                        this.pgc_AgeArrears.Fields.Add(pgf_Org4);
                        this.pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org4, 3);
                        this.pgc_AgeArrears.Fields.Add(pgf_Org5);
                        this.pgc_AgeArrears.Fields.SetFieldIndex(pgf_Org5, 4);
                        break;
                    default:
                        break;
                }
                // Each row's OrgID must be found in allCurrentOrg, because the match's Path is
                // read without a null check.
                foreach (var data in listDatas)
                {
                    var paths = allCurrentOrg.FirstOrDefault(x => x.ID == data.OrgID).Path.Replace(currentOrg.Path, "").Split('+');
                    var tempParentID = Guid.Empty;
                    // A row whose organization is d levels below the chosen one takes the names of
                    // its first d-1 ancestors from the path segments. Every deeper Org column is
                    // filled with its VillageName instead, so shallow rows still have a value in
                    // each row field. With d of 3, Org1 and Org2 are ancestor names and Org3 to
                    // Org5 repeat VillageName; rows with d of 0 or above 6 keep their Org fields
                    // unset.
                    switch (paths.Length - 1)
            {                        
                        case 1://城市
                        data.Org1 = data.VillageName;
                            data.Org2 = data.VillageName;
                            data.Org3 = data.VillageName;
                            data.Org4 = data.VillageName;
                            data.Org5 = data.VillageName;
                            break;
                        case 2://地区
                            // Path segments must be GUID strings, as Guid.Parse throws on anything
                            // else; each parsed ID is then looked up among allCurrentOrg by ID.
                            tempParentID = Guid.Parse(paths[0]);
                            data.Org1 = allCurrentOrg.FirstOrDefault(x => x.ID == tempParentID).Name;
                            data.Org2 = data.VillageName;
                            data.Org3 = data.VillageName;
                            data.Org4 = data.VillageName;
                            data.Org5 = data.VillageName;
                            break;
                        case 3://乡镇
                            tempParentID = Guid.Parse(paths[0]);
                            data.Org1 = allCurrentOrg.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(paths[1]);
                            data.Org2 = allCurrentOrg.FirstOrDefault(x => x.ID == tempParentID).Name;
                            data.Org3 = data.VillageName;
                            data.Org4 = data.VillageName;
                            data.Org5 = data.VillageName;
                            break;
                        case 4://村委会
                            tempParentID = Guid.Parse(paths[0]);
                            data.Org1 = allCurrentOrg.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(paths[1]);
                            data.Org2 = allCurrentOrg.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(paths[2]);
                            data.Org3 = allCurrentOrg.FirstOrDefault(x => x.ID == tempParentID).Name;
                            data.Org4 = data.VillageName;
                            data.Org5 = data.VillageName;
                            break;
                        case 5://楼盘
                            tempParentID = Guid.Parse(paths[0]);
                            data.Org1 = allCurrentOrg.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(paths[1]);
                            data.Org2 = allCurrentOrg.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(paths[2]);
                            data.Org3 = allCurrentOrg.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(paths[3]);
                            data.Org4 = allCurrentOrg.FirstOrDefault(x => x.ID == tempParentID).Name;
                            data.Org5 = data.VillageName;
                            break;
                        case 6://楼盘内楼栋
                            tempParentID = Guid.Parse(paths[0]);
                            data.Org1 = allCurrentOrg.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(paths[1]);
                            data.Org2 = allCurrentOrg.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(paths[2]);
                            data.Org3 = allCurrentOrg.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(paths[3]);
                            data.Org4 = allCurrentOrg.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(paths[4]);
                            data.Org5 = allCurrentOrg.FirstOrDefault(x => x.ID == tempParentID).Name;
                            break;
                    }
                }
            }
            // When there is only one organization or the depth is at most 1, the rows are returned
            // with no Org fields filled and none are added to the grid.
            return listDatas;
        }

        /// <summary>
        /// 绑定下拉框
        /// </summary>
        private void BindingData()
        {
            var yearMonthList = this.ageVillageBusiness.Value.GetYearMonthList();
            this.ccb_StatYearMonth.Properties.DataSource = yearMonthList;

            // Selects the first year-month, so a query can run without the user choosing a month.
            this.ccb_StatYearMonth.SelectedIndex = 0;
        }
        private void bt_Select_Click(object sender, EventArgs e)
        {
            LoadReportData();
            Logger.Info("报表展示返回数据结束");
        }

        /// <summary>
        /// 加载报表数据
        /// </summary>
        private void LoadReportData()
        {
            Logger.Info("开始请求服务器欠款账龄表-集团（经营）数据");

            // The Org fields are removed before GetDataSource adds them back, so repeated queries
            // never leave a field from a deeper earlier query or add the same field twice.
            if (this.pgc_AgeArrears.Fields.Contains(pgf_Org5)) this.pgc_AgeArrears.Fields.Remove(pgf_Org5);
            if (this.pgc_AgeArrears.Fields.Contains(pgf_Org4)) this.pgc_AgeArrears.Fields.Remove(pgf_Org4);
            if (this.pgc_AgeArrears.Fields.Contains(pgf_Org3)) this.pgc_AgeArrears.Fields.Remove(pgf_Org3);
            if (this.pgc_AgeArrears.Fields.Contains(pgf_Org2)) this.pgc_AgeArrears.Fields.Remove(pgf_Org2);
            if (this.pgc_AgeArrears.Fields.Contains(pgf_Org1)) this.pgc_AgeArrears.Fields.Remove(pgf_Org1);
            this.pgc_AgeArrears.DataSource = this.GetDataSource();

            Logger.Info("服务器返回欠款账龄表-集团（经营）数据结束");
            Logger.Info("客户端展示欠款账龄表-集团（经营）数据开始");
        }

        private void pgc_AgeArrears_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            // Replaces only the grand total label whose text is exactly "Grand Total"; all other
            // values keep their text.
            if (e.ValueType == PivotGridValueType.GrandTotal && e.DisplayText == "Grand Total")
            {
                e.DisplayText = "总合计";
            }
        }
        /// <summary>
        /// The combo hides its text editor, so its text is set only by org_EventChoose through the
        /// modal tree dialog.
        /// </summary>
        private void ccb_org_Click(object sender, EventArgs e)
        {
            var dialog = new SingleTreeChooseDialog();
            dialog.Text = "组织机构选择";
            dialog.EventChoose += new EventChoose(org_EventChoose);
            dialog.ShowDialog();
        }

        /// <summary>
        /// Stores the chosen organization for the next query but does not reload the report; the
        /// user must press the query button again.
        /// </summary>
        private void org_EventChoose(Guid SelectedID, string SelectedText)
        {
            this.orgId = SelectedID;
            this.ccb_org.Text = SelectedText;
        }
    }
}
