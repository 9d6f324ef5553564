/*
 * Shows a filtered, paged grid of commission receivable adjustments, with review, delete and Excel
 * export actions. The grid wrapper calls EventPaging to fetch a page. EventPaging builds filters
 * from the two lookups in GetParams and hands the business query, together with the wrapper's
 * QueryParameters, to PagingNew. The toolbar operators registered in InitOperations run review,
 * delete and export. Review and delete act on the grid's selected rows and reload the grid
 * afterwards, while export queries with the filters alone.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using CYLEREL.UI.Components;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.IBusiness.Commission;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.UnitOfWorks;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.Commission;
using MyNPOI;
using Winforms.Plugins.Shared;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Fee.CommissionSystem.FormsAndControls
{
    /// <summary>
    /// 应收调整管理：按社区、收费项目查询佣金应收调整，审核通过或拒绝、删除与导出。
    /// </summary>
    public class CommissionAdjustmentManagement : UserControlWithCallBack
    {
        private Lazy<ICommissionAdjustmentBusiness> _commissionAdjustmentBusiness = ServiceFactory.GetLazyService<ICommissionAdjustmentBusiness>();
        private Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness = ServiceFactory.GetLazyService<IForegiftInfoBusiness>();
        private Lazy<IDataBaseUnitOfWork> _unitWork = ServiceFactory.GetLazyService<IDataBaseUnitOfWork>();
        private XtraGrid2 grid;

        public CommissionAdjustmentManagement()
        {
            InitOperations();
            InitializeComponent();
            // The wrapper is created after InitializeComponent because gridControl1 is only
            // assigned there.
            grid = new XtraGrid2(gridControl1);
            grid.EventPaging += EventPaging;
            Load += CommissionAdjustmentManagement_Load;
            Dock = DockStyle.Fill;
        }

        private void CommissionAdjustmentManagement_Load(object sender, EventArgs e)
        {
            // The lookups are filled and set to Guid.Empty before the first load, so the initial
            // query runs unfiltered; Reload(true) is the same call the query button makes.
            BindList();
            grid.Reload(true);
        }

        #region 绑定
        /// <summary>
        /// 社区与收费项目下拉框，首项为空（Guid.Empty）表示不过滤
        /// </summary>
        private void BindList()
        {
            var villages = _foregiftInfoBusiness.Value.BindListVillage().ToList();
            // The blank first item carries Guid.Empty, which GetParams reads as no filter; because
            // ValueMember is ID, this Guid becomes the editor's EditValue.
            villages.Insert(0, new DicItem { ID = Guid.Empty, Name = "" });
            cboVillage.Properties.DataSource = villages;
            cboVillage.EditValue = Guid.Empty;
            var items = _unitWork.Value.ChargItemBusiness.GetAllChargItems(EnumUsedFor.Show);
            items.Insert(0, new DicItem { ID = Guid.Empty, Name = "" });
            cboItem.Properties.DataSource = items;
            cboItem.EditValue = Guid.Empty;
        }

        private void EventPaging()
        {
            // This runs on every page request and rereads the lookups each time, so a page change
            // after editing the filters uses the new filters.
            grid.PagingNew(_commissionAdjustmentBusiness.Value.GetDataSource(GetParams(), grid.QueryParameters));
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        private CommissionAdjustModel GetParams()
        {
            var model = new CommissionAdjustModel();
            // EditValue is boxed, and "as Guid?" yields null for a null or non-Guid value; like
            // Guid.Empty, that leaves the filter unassigned, so choosing the blank item leaves
            // VillageId unset.
            var villageId = cboVillage.EditValue as Guid?;
            if (villageId.HasValue && villageId.Value != Guid.Empty) model.VillageId = villageId;
            var itemId = cboItem.EditValue as Guid?;
            if (itemId.HasValue && itemId.Value != Guid.Empty) model.ItemId = itemId;
            return model;
        }
        #endregion

        #region 操作
        public override void InitOperations()
        {
            // Both review operators go to Review and differ only in the flag: true passes the
            // adjustments and false refuses them.
            Operators.Add(new Operator { Name = "审核通过", Key = "Pass", Icon = OperationIcon.EditPass, SortIndex = 0, Click = (s, e) => Review(true) });
            Operators.Add(new Operator { Name = "审核拒绝", Key = "Refuse", Icon = OperationIcon.EditUnPass, SortIndex = 1, Click = (s, e) => Review(false) });
            Operators.Add(new Operator { Name = "删除", Key = "Delete", Icon = OperationIcon.Remove, SortIndex = 2, Click = Delete_Click });
            Operators.Add(new Operator { Name = "导出", Key = "ExcelExport", Icon = OperationIcon.ExcelExport, SortIndex = 3, Click = Export_Click });
        }

        /// <summary>
        /// 审核选中的待审核调整
        /// </summary>
        private void Review(bool isPass)
        {
            var rows = grid.GetSelectedRows<CommissionAdjustModel>(gridView1);
            if (rows.Count == 0)
            {
                XtraMessage.Show("请选择行进行审核!");
                return;
            }
            // The batch is refused as a whole if any selected row is not pending, so nothing is
            // sent for a mixed selection.
            if (rows.Any(x => x.ReviewStatus != EnumReviewStatus.Pending))
            {
                XtraMessage.Show("只能审核待审核的调整!");
                return;
            }
            if (XtraMessageBox.Show(isPass ? "确定审核通过选中的调整?" : "确定拒绝选中的调整?", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Only the selected Ids go to the business call. A false result shows no message,
                // yet the grid reloads either way to show the stored state.
                if (_commissionAdjustmentBusiness.Value.ReviewAdjustment(rows.Select(x => x.Id).ToList(), isPass))
                {
                    XtraMessage.Show("审核成功!");
                }
                grid.Reload();
            }
        }

        private void Delete_Click(object sender, ItemClickEventArgs e)
        {
            var ids = grid.GetSelectedRows<CommissionAdjustModel>(gridView1).Select(x => x.Id).ToList();
            if (ids.Count == 0)
            {
                XtraMessage.Show("请选择行进行删除!");
                return;
            }
            if (XtraMessageBox.Show("确定删除选中的行?", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (_commissionAdjustmentBusiness.Value.DeleteAdjustment(ids))
                {
                    XtraMessage.Show("删除成功!");
                }
                grid.Reload();
            }
        }

        private void Export_Click(object sender, ItemClickEventArgs e)
        {
            // Only the filters are passed, not grid.QueryParameters, so the grid's paging settings
            // play no part in the export; a null result ends without opening a dialog.
            var source = _commissionAdjustmentBusiness.Value.GetExportDataSource(GetParams());
            if (source == null)
            {
                return;
            }
            var sfd = new SaveFileDialog();
            sfd.Filter = "导出Excel(*.xlsx)|*.xlsx";
            // The suggested name ends in a year-to-second timestamp, and the .xlsx filter supplies
            // the extension.
            sfd.FileName = "应收调整" + DateTime.Now.ToString("yyyyMMddHHmmss");
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                NPOIHelper.ExportDataToExcel(source, sfd.FileName);
                XtraMessage.Show("导出成功!");
            }
        }

        private void btn_Select_Click(object sender, EventArgs e)
        {
            grid.Reload(true);
        }
        #endregion

        #region 组件设计器生成的代码

        private PanelControl groupBox1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private CustomLookUpEdit cboVillage;
        private CustomLookUpEdit cboItem;
        private SimpleButton btn_Select;
        private PanelControl panel1;
        private GridControl gridControl1;
        private GridView gridView1;

        /// <summary>
        /// Lays out a top filter bar with the two lookups and the query button above a panel that
        /// holds the grid. panel1 is added before groupBox1, so the top bar is docked first and the
        /// grid fills the rest. Each column's FieldName must match a property of the row model, and
        /// the two date columns show yyyy-MM-dd.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new PanelControl();
            this.labelControl1 = new LabelControl();
            this.cboVillage = new CustomLookUpEdit();
            this.labelControl2 = new LabelControl();
            this.cboItem = new CustomLookUpEdit();
            this.btn_Select = new SimpleButton();
            this.panel1 = new PanelControl();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.cboVillage);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.cboItem);
            this.groupBox1.Controls.Add(this.btn_Select);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(832, 50);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(40, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(60, 14);
            this.labelControl1.Text = "社区名称：";
            // 
            // cboVillage
            // 
            this.cboVillage.Location = new Point(105, 15);
            this.cboVillage.Name = "cboVillage";
            this.cboVillage.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Name") });
            this.cboVillage.Properties.DisplayMember = "Name";
            this.cboVillage.Properties.ValueMember = "ID";
            this.cboVillage.Properties.NullText = "";
            this.cboVillage.Properties.ShowHeader = false;
            this.cboVillage.Properties.ShowFooter = false;
            this.cboVillage.Size = new Size(140, 20);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(275, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(60, 14);
            this.labelControl2.Text = "收费项目：";
            // 
            // cboItem
            // 
            this.cboItem.Location = new Point(340, 15);
            this.cboItem.Name = "cboItem";
            this.cboItem.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Name") });
            this.cboItem.Properties.DisplayMember = "Name";
            this.cboItem.Properties.ValueMember = "ID";
            this.cboItem.Properties.NullText = "";
            this.cboItem.Properties.ShowHeader = false;
            this.cboItem.Properties.ShowFooter = false;
            this.cboItem.Size = new Size(140, 20);
            // 
            // btn_Select
            // 
            this.btn_Select.Location = new Point(510, 11);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new Size(70, 28);
            this.btn_Select.Text = "查询";
            this.btn_Select.Click += new EventHandler(this.btn_Select_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridControl1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Name = "panel1";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            new GridColumn { Caption = "社区", FieldName = "VillageName", Visible = true, VisibleIndex = 0 },
            new GridColumn { Caption = "收费项目", FieldName = "ItemName", Visible = true, VisibleIndex = 1 },
            new GridColumn { Caption = "账期", FieldName = "RecCostPeriod", Visible = true, VisibleIndex = 2 },
            new GridColumn { Caption = "应收金额", FieldName = "Receivable", Visible = true, VisibleIndex = 3 },
            new GridColumn { Caption = "调整金额", FieldName = "AdjustmentValue", Visible = true, VisibleIndex = 4 },
            new GridColumn { Caption = "调整账期", FieldName = "CostPeriod", Visible = true, VisibleIndex = 5 },
            new GridColumn { Caption = "调整日期", FieldName = "AdjustmentTime", Visible = true, VisibleIndex = 6, DisplayFormat = { FormatType = FormatType.DateTime, FormatString = "yyyy-MM-dd" } },
            new GridColumn { Caption = "发起人", FieldName = "AdjustmentPerson", Visible = true, VisibleIndex = 7 },
            new GridColumn { Caption = "调整原因", FieldName = "Remark", Visible = true, VisibleIndex = 8 },
            new GridColumn { Caption = "审核状态", FieldName = "ReviewStatusText", Visible = true, VisibleIndex = 9 },
            new GridColumn { Caption = "审核人", FieldName = "ReviewPerson", Visible = true, VisibleIndex = 10 },
            new GridColumn { Caption = "通过账期", FieldName = "PassCostPeriod", Visible = true, VisibleIndex = 11 },
            new GridColumn { Caption = "审核日期", FieldName = "PassTime", Visible = true, VisibleIndex = 12, DisplayFormat = { FormatType = FormatType.DateTime, FormatString = "yyyy-MM-dd" } }});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // CommissionAdjustmentManagement
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Name = "CommissionAdjustmentManagement";
            this.Size = new Size(832, 493);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
