/*
 * Shows houses in a paged grid filtered by village and lets a host read the selected rows. The
 * constructor builds the grid, wraps it in XtraGrid2, hooks EventPaging to query the house
 * business service, and reloads on Load.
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
    /// 房产列表（分页），按社区查询；FrmSelectHouseInfo 中选择房产。
    /// </summary>
    public class HouseInfoManagement : UserControlWithCallBack
    {
        private Lazy<IHouseInfoBusiness> _business = ServiceFactory.GetLazyService<IHouseInfoBusiness>();
        private GridControl gridControl1;
        private GridView gridView1;
        public XtraGrid2 grid;

        /// <summary>
        /// 社区ID（Guid.Empty 为全部）
        /// </summary>
        public Guid VillageId { get; set; }

        public HouseInfoManagement()
        {
            // Creates gridControl1, so it must come before the XtraGrid2 wrapper is built.
            InitializeComponent();
            grid = new XtraGrid2(gridControl1);
            grid.EventPaging += EventPaging;
            Load += (s, e) => grid.Reload();
            Dock = DockStyle.Fill;
        }

        private void EventPaging()
        {
            // VillageId is read at each page request; as a Guid it is Guid.Empty until a caller
            // sets it.
            grid.Paging(_business.Value.GetDataSource(new QueryHouseInfoModel { QVillageId = VillageId }, grid.QueryParameters));
        }

        /// <summary>
        /// 选中的房产
        /// </summary>
        public List<HouseInfoModel> GetSelectedHouses()
        {
            // Returns whole HouseInfoModel rows, not only IDs as the owner and parking lists do.
            return grid.GetSelectedRows<HouseInfoModel>(gridView1);
        }

        private void InitializeComponent()
        {
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            gridView1.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "社区", FieldName = "VillageName", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "楼栋", FieldName = "BuildingName", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "房号", FieldName = "HouseNo", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "房产编码", FieldName = "HouseCode", Visible = true, VisibleIndex = 3 },
                new GridColumn { Caption = "业主", FieldName = "OwnerName", Visible = true, VisibleIndex = 4 },
                new GridColumn { Caption = "建筑面积", FieldName = "BuildingArea", Visible = true, VisibleIndex = 5 },
            });
            gridView1.OptionsView.ShowGroupPanel = false;
            gridControl1.MainView = gridView1;
            gridControl1.Dock = DockStyle.Fill;
            Controls.Add(gridControl1);
            Size = new System.Drawing.Size(700, 360);
        }
    }
}
