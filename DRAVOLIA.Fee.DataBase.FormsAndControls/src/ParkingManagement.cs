/*
 * Shows parking spaces in a paged grid filtered by village and returns the IDs of the selected
 * rows. Unlike the other lists, the grid wrapper is private, so callers reload it through refresh,
 * and the query object is a Parking entity rather than a query model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.DataBase;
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
    /// 车位列表（分页），按社区查询；FrmAddParking 中选择车位。
    /// </summary>
    public class ParkingManagement : UserControlWithCallBack
    {
        private Lazy<IParkingBusiness> _business = ServiceFactory.GetLazyService<IParkingBusiness>();
        private GridControl gridControl1;
        private GridView gridView1;
        private XtraGrid2 grid;

        /// <summary>
        /// 房产ID（文本）
        /// </summary>
        public string Filter { get; set; }

        /// <summary>
        /// 社区ID
        /// </summary>
        public Guid VillageId { get; set; }

        public ParkingManagement()
        {
            InitializeComponent();
            // Wraps gridControl1, which InitializeComponent has just created.
            grid = new XtraGrid2(gridControl1);
            grid.EventPaging += EventPaging;
            Load += (s, e) => grid.Reload();
            Dock = DockStyle.Fill;
        }

        private void EventPaging()
        {
            // Only VillageId is set on the query object; the rest of the Parking instance keeps
            // its defaults.
            grid.Paging(_business.Value.GetDataSource(new Parking { VillageId = VillageId }, grid.QueryParameters));
        }

        public void refresh()
        {
            // Gives callers a way to reload, since grid is private in this control.
            grid.Reload();
        }

        /// <summary>
        /// 选中车位的ID
        /// </summary>
        public List<Guid> GetCheckBox()
        {
            // Rows are read as ParkingInfoModel, not Parking, and reduced to their IDs.
            return grid.GetSelectedRows<ParkingInfoModel>(gridView1).Select(x => x.ID).ToList();
        }

        private void InitializeComponent()
        {
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            gridView1.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "社区名称", FieldName = "VillageName", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "车位编号", FieldName = "ParkingNo", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "面积", FieldName = "Area", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "房号", FieldName = "HouseNo", Visible = true, VisibleIndex = 3 },
                new GridColumn { Caption = "备注", FieldName = "Remark", Visible = true, VisibleIndex = 4 },
            });
            gridView1.OptionsView.ShowGroupPanel = false;
            gridControl1.MainView = gridView1;
            gridControl1.Dock = DockStyle.Fill;
            Controls.Add(gridControl1);
            Size = new System.Drawing.Size(700, 360);
        }
    }
}
