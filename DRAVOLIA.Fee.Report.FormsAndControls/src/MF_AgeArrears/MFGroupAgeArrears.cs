/*
 * Shows a pivot report of arrears split by age, for one chosen organisation and one statistics
 * month. On load it fills the month lookup, sets the twelve month-column captions from the chosen
 * month and prepares five organisation row fields. Pressing the query button clears any
 * organisation fields left from the previous query. GetDataSource then fetches report rows,
 * measures how many levels the tree has below the chosen unit, adds that many minus one
 * organisation row fields ahead of the designer's row fields, and fills Org1 to Org5 on the rows
 * before the list is bound to the grid. An organisation must first be picked through the tree
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using Winforms.Plugins.Shared;
using Winforms.Plugins.Shared.Classes;
using DevExpress.XtraEditors;

using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Common;
using DevExpress.Utils;
using DRAVOLIA.Fee.IBusiness.Report;
using DRAVOLIA.Fee.Entity.Report;
using DRAVOLIA.Fee.Model;
using CYLEREL.UI.Components;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Entity.System;
using arvato.WebFrame.Infrastructure.Util;
using DevExpress.XtraPivotGrid;

namespace DRAVOLIA.Fee.Report.FormsAndControls.MF_AgeArrears
{
    public partial class MFGroupAgeArrears : UserControlWithCallBack
    {
        /// <summary>
        /// StatWay is passed unchanged as the third argument of GetReportData and starts empty, so
        /// a host must set it before the first query if the report needs it.
        /// </summary>
        public string StatWay { get { return strStatWay; } set { strStatWay = value; } }

        private string strStatWay = string.Empty;

        /// <summary>
        /// Each service is resolved from ServiceFactory on the first access to Value;
        /// sysUserBusiness is first touched in the constructor, the ones used here otherwise at
        /// load or query time.
        /// </summary>
        private Lazy<IBuildingInfoBusiness> buildingInfoBusiness = new Lazy<IBuildingInfoBusiness>(ServiceFactory.GetService<IBuildingInfoBusiness>);
        private Lazy<IManageMentChargeSummaryBusiness> manageMentChargeSummaryBusiness = new Lazy<IManageMentChargeSummaryBusiness>(ServiceFactory.GetService<IManageMentChargeSummaryBusiness>);
        private Lazy<IAgeGroupBusiness> ageGroupBusiness = new Lazy<IAgeGroupBusiness>(ServiceFactory.GetService<IAgeGroupBusiness>);
        private Lazy<ISysOrgBusiness> orgBusiness = new Lazy<ISysOrgBusiness>(ServiceFactory.GetService<ISysOrgBusiness>);
        private Lazy<ISysDicItemBusiness> sysDicItemBusiness = new Lazy<ISysDicItemBusiness>(ServiceFactory.GetService<ISysDicItemBusiness>);
        private Lazy<ISysUserBusiness> sysUserBusiness = new Lazy<ISysUserBusiness>(ServiceFactory.GetService<ISysUserBusiness>);
        private Lazy<IAgeVillageBusiness> ageVillageBusiness = new Lazy<IAgeVillageBusiness>(ServiceFactory.GetService<IAgeVillageBusiness>);

        /// <summary>
        /// Stays Guid.Empty until the tree dialog reports a choice, and GetDataSource refuses to
        /// query while it is empty.
        /// </summary>
        private Guid orgId = Guid.Empty;
        private string orgName = string.Empty;
        /// <summary>
        /// Overwritten in the constructor with the time returned by the user service, so the local
        /// clock value is only a starting value.
        /// </summary>
        private DateTime nowTime = DateTime.Now;

        public MFGroupAgeArrears()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            this.Operators.Add(new Operator()
            {
                Name = "打印报表",
                Key = "Add",
                Icon = OperationIcon.Add,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    // Paper size and orientation are applied on every click just before the
                    // preview, so they hold even if a host changed them in between.
                    this.pgc_AgeArrears.OptionsPrint.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A2;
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
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Title = "导出Excel";
                    sfd.Filter = "Excel文件(*.xls)|*.xls";
                    if (sfd.ShowDialog(this) == DialogResult.OK)
                    {
                        DevExpress.XtraPrinting.XlsExportOptions xlsExpOtions = new DevExpress.XtraPrinting.XlsExportOptions();
                        // The grid is exported as it currently shows, including the organisation
                        // row fields added by the last query; the confirmation appears only after
                        // ExportToXls returns.
                        pgc_AgeArrears.ExportToXls(sfd.FileName);
                        XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            });
            // Binding waits for Load, because BindingData and setDataTitle work on the designer
            // controls and their lookup data.
            this.Load += MFGroupAgeArrears_Load;
            this.nowTime = sysUserBusiness.Value.ServiceTime();
        }

        void MFGroupAgeArrears_Load(object sender, EventArgs e)
        {
            // Must run before setDataTitle, which casts the lookup's SelectedItem; BindingData
            // selects index 0, so the month list needs at least one entry.
            BindingData();
            this.pgc_AgeArrears.OptionsView.ShowDataHeaders = false;
            this.pgc_AgeArrears.OptionsView.ShowColumnGrandTotalHeader = false;
            this.pgc_AgeArrears.OptionsView.ShowFilterHeaders = false;
            this.pgc_AgeArrears.OptionsView.ShowColumnHeaders = false;
            this.pgc_AgeArrears.OptionsView.ShowColumnGrandTotals = false;
            setDataTitle();
            initOrgField();

        }
        /// <summary>
        /// The five organisation fields are created once and reused: each query removes them from
        /// the grid and adds back only as many as the tree depth needs.
        /// </summary>
        PivotGridField pgf_Org1 = new PivotGridField();
        PivotGridField pgf_Org2 = new PivotGridField();
        PivotGridField pgf_Org3 = new PivotGridField();
        PivotGridField pgf_Org4 = new PivotGridField();
        PivotGridField pgf_Org5 = new PivotGridField();
        /// <summary>
        /// Only sets area, caption, width and the Org1 to Org5 binding names on AgeGroup; none of
        /// the fields is added to the grid here.
        /// </summary>
        private void initOrgField()
        {
            this.pgf_Org1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pgf_Org1.Caption = "组织架构1";
            this.pgf_Org1.FieldName = "Org1";
            this.pgf_Org1.Width = 120;
            this.pgf_Org2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pgf_Org2.Caption = "组织架构2";
            this.pgf_Org2.FieldName = "Org2";
            this.pgf_Org2.Width = 120;
            this.pgf_Org3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pgf_Org3.Caption = "组织架构3";
            this.pgf_Org3.FieldName = "Org3";
            this.pgf_Org3.Width = 120;
            this.pgf_Org4.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pgf_Org4.Caption = "组织架构4";
            this.pgf_Org4.FieldName = "Org4";
            this.pgf_Org4.Width = 120;
            this.pgf_Org5.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pgf_Org5.Caption = "组织架构5";
            this.pgf_Org5.FieldName = "Org5";
            this.pgf_Org5.Width = 120;
        }

        /// <summary>
        /// The selected item's Key must be a string DateTime.Parse accepts. AddMonths crosses year
        /// boundaries, so with January chosen, b01Data shows December of the year before; the
        /// yearly, late and total columns keep their designer captions.
        /// </summary>
        private void setDataTitle()
        {
            DateTime date = DateTime.Parse(((DRAVOLIA.Fee.Model.DicItem)this.ccb_StatYearMonth.SelectedItem).Key);
            this.curData.Caption = date.ToString("yyyyMM");
            this.b01Data.Caption = date.AddMonths(-1).ToString("yyyyMM");
            this.b02Data.Caption = date.AddMonths(-2).ToString("yyyyMM");
            this.b03Data.Caption = date.AddMonths(-3).ToString("yyyyMM");
            this.b04Data.Caption = date.AddMonths(-4).ToString("yyyyMM");
            this.b05Data.Caption = date.AddMonths(-5).ToString("yyyyMM");
            this.b06Data.Caption = date.AddMonths(-6).ToString("yyyyMM");
            this.b07Data.Caption = date.AddMonths(-7).ToString("yyyyMM");
            this.b08Data.Caption = date.AddMonths(-8).ToString("yyyyMM");
            this.b09Data.Caption = date.AddMonths(-9).ToString("yyyyMM");
            this.b10Data.Caption = date.AddMonths(-10).ToString("yyyyMM");
            this.b11Data.Caption = date.AddMonths(-11).ToString("yyyyMM");
        }
        /// <summary>
        /// Returns null when no organisation is chosen, after showing a message; LoadReportData
        /// binds that null, which empties the grid.
        /// </summary>
        private List<DRAVOLIA.Fee.Entity.AgeGroup> GetDataSource()
        {
            // Captions are refreshed on each query, so the month columns follow the month
            // currently selected rather than the one at load time.
            setDataTitle();
            if (orgId == Guid.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先选择组织机构！");
                return null;
            }
            // The query receives the item's display Name, while the captions above are computed
            // from its Key.
            string strYearMonth = ((DRAVOLIA.Fee.Model.DicItem)this.ccb_StatYearMonth.SelectedItem).Name;
            SysOrg sysorg = orgBusiness.Value.GetDtoById(orgId);
            // orgList is used twice below: to find the deepest path under the chosen unit and to
            // turn path IDs into names.
            List<SysOrg> orgList = orgBusiness.Value.GetSysOrgsByPath(sysorg.Path).ToList();
            List<DRAVOLIA.Fee.Entity.AgeGroup> AgeGroupList = ageGroupBusiness.Value.GetReportData(orgId, strYearMonth, strStatWay);
            // Keeps the longest path in orgList, strips the chosen unit's path from it and counts
            // the '+' separators left. For example, a remainder of "A+B+" has two separators, so
            // count is 2 and one level (Org1) sits above the village level.
            string tempstr = sysorg.Path;
            foreach (var item in orgList)
            {
                if (item.Path.Length > tempstr.Length)
                {
                    tempstr = item.Path;
                }
            }
            tempstr = tempstr.Replace(sysorg.Path, "");
            int count = (tempstr.Split('+').Length - 1);
            // With a single organisation or a depth of 0 or 1, no organisation fields are added
            // and Org1 to Org5 are left as the service returned them.
            if (orgList.Count > 1 && count > 1)
            {
                switch (count)
                {
                    // Case n adds n minus one fields at the front of the row area, ahead of
                    // villageInfo and itemInfo; a depth above 6 matches no case and adds none.
                    case 2: this.pgc_AgeArrears.Fields.Add(this.pgf_Org1); this.pgc_AgeArrears.Fields.SetFieldIndex(this.pgf_Org1, 0); break;//选中单位下的组织结构个数
                    case 3: this.pgc_AgeArrears.Fields.Add(this.pgf_Org1); this.pgc_AgeArrears.Fields.SetFieldIndex(this.pgf_Org1, 0); this.pgc_AgeArrears.Fields.Add(this.pgf_Org2); this.pgc_AgeArrears.Fields.SetFieldIndex(this.pgf_Org2, 1); break;//选中单位下的组织结构个数
                    case 4: this.pgc_AgeArrears.Fields.Add(this.pgf_Org1); this.pgc_AgeArrears.Fields.SetFieldIndex(this.pgf_Org1, 0); this.pgc_AgeArrears.Fields.Add(this.pgf_Org2); this.pgc_AgeArrears.Fields.SetFieldIndex(this.pgf_Org2, 1); this.pgc_AgeArrears.Fields.Add(this.pgf_Org3); this.pgc_AgeArrears.Fields.SetFieldIndex(this.pgf_Org3, 2); break;//选中单位下的组织结构个数
                    case 5: this.pgc_AgeArrears.Fields.Add(this.pgf_Org1); this.pgc_AgeArrears.Fields.SetFieldIndex(this.pgf_Org1, 0); this.pgc_AgeArrears.Fields.Add(this.pgf_Org2); this.pgc_AgeArrears.Fields.SetFieldIndex(this.pgf_Org2, 1); this.pgc_AgeArrears.Fields.Add(this.pgf_Org3); this.pgc_AgeArrears.Fields.SetFieldIndex(this.pgf_Org3, 2); this.pgc_AgeArrears.Fields.Add(this.pgf_Org4); this.pgc_AgeArrears.Fields.SetFieldIndex(this.pgf_Org4, 3); break;//选中单位下的组织结构个数
                    case 6: this.pgc_AgeArrears.Fields.Add(this.pgf_Org1); this.pgc_AgeArrears.Fields.SetFieldIndex(this.pgf_Org1, 0); this.pgc_AgeArrears.Fields.Add(this.pgf_Org2); this.pgc_AgeArrears.Fields.SetFieldIndex(this.pgf_Org2, 1); this.pgc_AgeArrears.Fields.Add(this.pgf_Org3); this.pgc_AgeArrears.Fields.SetFieldIndex(this.pgf_Org3, 2); this.pgc_AgeArrears.Fields.Add(this.pgf_Org4); this.pgc_AgeArrears.Fields.SetFieldIndex(this.pgf_Org4, 3); this.pgc_AgeArrears.Fields.Add(this.pgf_Org5); this.pgc_AgeArrears.Fields.SetFieldIndex(this.pgf_Org5, 4); break;//选中单位下的组织结构个数
                }

                foreach (DRAVOLIA.Fee.Entity.AgeGroup data in AgeGroupList)
                {
                    // Each row's OrgID must appear in orgList. Its stripped path is split on '+'
                    // and segments are parsed as Guids from index 0, so the remainder must start
                    // with an ID: "A+B+" gives ["A","B",""], a length minus one of 2.
                    string[] strpath = orgList.FirstOrDefault(x => (x.ID == data.OrgID)).Path.Replace(sysorg.Path, "").Split('+');
                    Guid tempParentID = Guid.Empty;
                    // For a depth of n, the first n minus one path segments become ancestor names
                    // and every deeper Org column repeats VillageName. Shallower branches
                    // therefore show the village name instead of a blank group in the unused
                    // levels.
                    switch (strpath.Length - 1)
                    {
                        case 1:
                            data.Org1 = data.VillageName;
                            data.Org2 = data.VillageName;
                            data.Org3 = data.VillageName;
                            data.Org4 = data.VillageName;
                            data.Org5 = data.VillageName;
                            break;
                        case 2:
                            tempParentID = Guid.Parse(strpath[0]);
                            data.Org1 = orgList.FirstOrDefault(x => x.ID == tempParentID).Name;
                            data.Org2 = data.VillageName;
                            data.Org3 = data.VillageName;
                            data.Org4 = data.VillageName;
                            data.Org5 = data.VillageName;
                            break;
                        case 3:
                            tempParentID = Guid.Parse(strpath[0]);
                            data.Org1 = orgList.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(strpath[1]);
                            data.Org2 = orgList.FirstOrDefault(x => x.ID == tempParentID).Name;
                            data.Org3 = data.VillageName;
                            data.Org4 = data.VillageName;
                            data.Org5 = data.VillageName;
                            break;
                        case 4:
                            tempParentID = Guid.Parse(strpath[0]);
                            data.Org1 = orgList.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(strpath[1]);
                            data.Org2 = orgList.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(strpath[2]);
                            data.Org3 = orgList.FirstOrDefault(x => x.ID == tempParentID).Name;
                            data.Org4 = data.VillageName;
                            data.Org5 = data.VillageName;
                            break;
                        case 5:
                            tempParentID = Guid.Parse(strpath[0]);
                            data.Org1 = orgList.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(strpath[1]);
                            data.Org2 = orgList.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(strpath[2]);
                            data.Org3 = orgList.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(strpath[3]);
                            data.Org4 = orgList.FirstOrDefault(x => x.ID == tempParentID).Name;
                            data.Org5 = data.VillageName;
                            break;
                        case 6:
                            tempParentID = Guid.Parse(strpath[0]);
                            data.Org1 = orgList.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(strpath[1]);
                            data.Org2 = orgList.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(strpath[2]);
                            data.Org3 = orgList.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(strpath[3]);
                            data.Org4 = orgList.FirstOrDefault(x => x.ID == tempParentID).Name;
                            tempParentID = Guid.Parse(strpath[4]);
                            data.Org5 = orgList.FirstOrDefault(x => x.ID == tempParentID).Name;
                            break;
                    }
                }
            }
            return AgeGroupList;
        }

        /// <summary>
        /// Takes its month list from the service in the order returned, and its first entry becomes
        /// the default selection.
        /// </summary>
        private void BindingData()
        {
            //显示默认月份
            List<DicItem> yearMonthList = ageVillageBusiness.Value.GetYearMonthList();
            this.ccb_StatYearMonth.Properties.DataSource = yearMonthList;
            this.ccb_StatYearMonth.SelectedIndex = 0;
        }

        private void bt_Select_Click(object sender, EventArgs e)
        {
            // All the work runs on the UI thread, so the control is busy until the report is
            // bound.
            LoadReportData();
            Logger.Info("报表展示返回数据结束");
        }
        private void LoadReportData()
        {
            Logger.Info("开始请求服务器欠款账龄表-集团（经营）数据");

            // Removing every organisation field first lets GetDataSource add exactly the number
            // the new depth needs. Otherwise fields from a deeper earlier query would stay in the
            // grid.
            if (this.pgc_AgeArrears.Fields.Contains(this.pgf_Org5))
            {
                this.pgc_AgeArrears.Fields.Remove(this.pgf_Org5);
            }
            if (this.pgc_AgeArrears.Fields.Contains(this.pgf_Org4))
            {
                this.pgc_AgeArrears.Fields.Remove(this.pgf_Org4);
            }
            if (this.pgc_AgeArrears.Fields.Contains(this.pgf_Org3))
            {
                this.pgc_AgeArrears.Fields.Remove(this.pgf_Org3);
            }
            if (this.pgc_AgeArrears.Fields.Contains(this.pgf_Org2))
            {
                this.pgc_AgeArrears.Fields.Remove(this.pgf_Org2);
            }
            if (this.pgc_AgeArrears.Fields.Contains(this.pgf_Org1))
            {
                this.pgc_AgeArrears.Fields.Remove(this.pgf_Org1);
            }

            List<DRAVOLIA.Fee.Entity.AgeGroup> AgeGroupList = GetDataSource();
            // Binding replaces the whole data source; a null list from the missing-organisation
            // guard leaves the grid empty.
            this.pgc_AgeArrears.DataSource = AgeGroupList;
            Logger.Info("服务器返回欠款账龄表-集团（经营）数据结束");
            Logger.Info("客户端展示欠款账龄表-集团（经营）数据开始");
        }

        private void pgc_AgeArrears_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            // Only the grand total label whose text equals the exact string "Grand Total" is
            // replaced; any other text is left as the grid produced it.
            if (e.ValueType == PivotGridValueType.GrandTotal && e.DisplayText == "Grand Total")
            {
                e.DisplayText = "总合计";
            }
        }

        //选择机构
        private void ccb_org_Click(object sender, EventArgs e)
        {
            // The dialog is modal, and a choice only reaches this control through EventChoose; no
            // query runs until the button is pressed.
            SingleTreeChooseDialog sch = new SingleTreeChooseDialog();
            sch.Text = "组织机构选择";
            sch.EventChoose += org_EventChoose;
            sch.ShowDialog();
        }

        void org_EventChoose(Guid SelectedID, string SelectedText)
        {
            // Stores the ID used by GetDataSource and shows the chosen text in the combo box,
            // whose text editor is hidden.
            orgId = SelectedID;
            this.ccb_org.Text = SelectedText;
        }
    }
}
