/*
 * Works like the unfiltered bank-account picker above, but each page request carries _villageId in
 * the filter model. Load calls the grid's Reload. EventPaging fetches and binds the page and
 * refocuses the row matching GuidId. GetSelectBank returns the selected rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model.DataBase;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.DepositList
{
    /// <summary>
    /// 社区银行帐户列表（分页），选择付款帐户；GuidId 为上次选中的帐户，加载后定位到它。
    /// </summary>
    public class BankVillageInfoSearchManagement : UserControlWithCallBack
    {
        private Lazy<IBank_Village_InfoBusiness> _business = ServiceFactory.GetLazyService<IBank_Village_InfoBusiness>();
        private GridControl gridControl1;
        private GridView gridView1;
        public XtraGrid2 grid;

        /// <summary>
        /// 上次选中的帐户ID
        /// </summary>
        public Guid GuidId = Guid.Empty;

        /// <summary>
        /// 社区ID（Guid.Empty 为全部）
        /// </summary>
        public Guid _villageId = Guid.Empty;

        public BankVillageInfoSearchManagement()
        {
            InitializeComponent();
            grid = new XtraGrid2(gridControl1);
            grid.EventPaging += EventPaging;
            Load += (s, e) => grid.Reload();
            Dock = DockStyle.Fill;
        }

        private void EventPaging()
        {
            // _villageId is read on every page request, so it should be set before the control
            // loads. A later change only takes effect at the next paging or reload.
            var data = _business.Value.GetDataSource(new Bank_V_InfoModel{ VillageId = _villageId }, grid.QueryParameters);
            grid.Paging(data);
            // Only the current page is searched, so a match on another page leaves the focus
            // unchanged.
            int index = data.rows.FindIndex(x => x.ID == GuidId);
            if (index >= 0)
                gridView1.FocusedRowHandle = index;
        }

        /// <summary>
        /// 选中的帐户
        /// </summary>
        public List<Bank_V_InfoModel> GetSelectBank()
        {
            return grid.GetSelectedRows<Bank_V_InfoModel>(gridView1);
        }

        private void InitializeComponent()
        {
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            gridView1.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "银行帐号", FieldName = "BankNo", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "开户行", FieldName = "BankName", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "金融机构", FieldName = "Financial_Institution", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "管理单位", FieldName = "Control_Unit", Visible = true, VisibleIndex = 3 },
                new GridColumn { Caption = "社区", FieldName = "VillageName", Visible = true, VisibleIndex = 4 },
            });
            gridView1.OptionsView.ShowGroupPanel = false;
            gridControl1.MainView = gridView1;
            gridControl1.Dock = DockStyle.Fill;
            Controls.Add(gridControl1);
            Size = new System.Drawing.Size(700, 360);
        }
    }
}
