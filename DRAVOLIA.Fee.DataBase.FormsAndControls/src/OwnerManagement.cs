/*
 * Shows owners in a paged grid filtered by village and, when Filter holds a house ID, by that
 * house, and returns the IDs of selected owners. The constructor builds and wraps the grid, and
 * EventPaging builds an OwnerSelectModel from both properties on every page request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    /// 业主列表（分页），按社区和房产（Filter，房产ID文本）查询；FrmAddOwner 中选择业主。
    /// </summary>
    public class OwnerManagement : UserControlWithCallBack
    {
        private Lazy<IOwnerBusiness> _business = ServiceFactory.GetLazyService<IOwnerBusiness>();
        private GridControl gridControl1;
        private GridView gridView1;
        public XtraGrid2 grid;

        /// <summary>
        /// 房产ID（文本）
        /// </summary>
        public string Filter { get; set; }

        /// <summary>
        /// 社区ID
        /// </summary>
        public Guid VillageId { get; set; }

        public OwnerManagement()
        {
            InitializeComponent();
            grid = new XtraGrid2(gridControl1);
            grid.EventPaging += EventPaging;
            Load += (s, e) => grid.Reload();
            Dock = DockStyle.Fill;
        }

        private void EventPaging()
        {
            Guid houseId;
            // A Filter that is not a valid Guid, such as null, empty or "abc", gives HouseId null
            // rather than Guid.Empty; a valid one is passed as parsed.
            var model = new OwnerSelectModel { VillageId = VillageId, HouseId = Guid.TryParse(Filter, out houseId) ? houseId : (Guid?)null };
            grid.Paging(_business.Value.GetDataSource(model, grid.QueryParameters));
        }

        /// <summary>
        /// 选中业主的ID
        /// </summary>
        public List<Guid> GetCheckBox()
        {
            // Only IDs are returned, so callers must load any other owner data themselves.
            return grid.GetSelectedRows<OwnerModel>(gridView1).Select(x => x.ID).ToList();
        }

        private void InitializeComponent()
        {
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            gridView1.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "业主编号", FieldName = "OwnerNo", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "业主姓名", FieldName = "OwnerName", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "证件号码", FieldName = "CredentialsNo", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "联系电话", FieldName = "OwnerTelNo", Visible = true, VisibleIndex = 3 },
                new GridColumn { Caption = "房产", FieldName = "House", Visible = true, VisibleIndex = 4 },
            });
            gridView1.OptionsView.ShowGroupPanel = false;
            gridControl1.MainView = gridView1;
            gridControl1.Dock = DockStyle.Fill;
            Controls.Add(gridControl1);
            Size = new System.Drawing.Size(700, 360);
        }
    }
}
