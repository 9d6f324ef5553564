/*
 * Shows bank account rows in a paged DevExpress grid and lets a host read the rows the user has
 * selected. The constructor builds the grid, wraps it in XtraGrid2 and subscribes EventPaging,
 * which asks the bank account business service for data filtered by bankNo and the wrapper's
 * current query parameters. Load then calls Reload on the wrapper.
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

namespace DRAVOLIA.Fee.DataBase.FormsAndControls
{
    /// <summary>
    /// 银行帐户列表（分页），按帐号查询；FrmSelectShAccountInfo 中选择帐户。
    /// </summary>
    public class AccountInfoManagement : UserControlWithCallBack
    {
        /// <summary>
        /// Held as a Lazy, so the service is only reached through Value inside EventPaging, not
        /// while the control is being built.
        /// </summary>
        private Lazy<IBank_Info_All_ListBusiness> _business = ServiceFactory.GetLazyService<IBank_Info_All_ListBusiness>();
        private GridControl gridControl1;
        private GridView gridView1;
        public XtraGrid2 grid;

        /// <summary>
        /// 银行帐号（空为全部）
        /// </summary>
        public string bankNo = string.Empty;

        public AccountInfoManagement()
        {
            // Must run first, because it creates gridControl1, which the XtraGrid2 wrapper on the
            // next line takes.
            InitializeComponent();
            grid = new XtraGrid2(gridControl1);
            grid.EventPaging += EventPaging;
            Load += (s, e) => grid.Reload();
            Dock = DockStyle.Fill;
        }

        private void EventPaging()
        {
            // bankNo is read each time this runs, so a value changed by the host applies from the
            // next page request.
            grid.Paging(_business.Value.GetDataSource(new Bank_Info_All_ListModel { BankNo = bankNo }, grid.QueryParameters));
        }

        /// <summary>
        /// 选中的银行帐户
        /// </summary>
        public List<Bank_Info_All_ListModel> GetSelectedAllBank()
        {
            return grid.GetSelectedRows<Bank_Info_All_ListModel>(gridView1);
        }

        private void InitializeComponent()
        {
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            gridView1.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "银行帐号", FieldName = "BankNo", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "开户行", FieldName = "BankName", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "省份", FieldName = "Prov_Name", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "城市", FieldName = "Ctiy_Count_Name", Visible = true, VisibleIndex = 3 },
                new GridColumn { Caption = "地址", FieldName = "Address", Visible = true, VisibleIndex = 4 },
            });
            gridView1.OptionsView.ShowGroupPanel = false;
            gridControl1.MainView = gridView1;
            gridControl1.Dock = DockStyle.Fill;
            Controls.Add(gridControl1);
            Size = new System.Drawing.Size(700, 360);
        }
    }
}
