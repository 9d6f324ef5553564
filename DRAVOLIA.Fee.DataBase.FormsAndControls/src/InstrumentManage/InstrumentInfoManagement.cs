/*
 * Shows instruments in a paged grid, optionally limited to one house, and returns the IDs of the
 * selected rows. EventPaging turns the Filter text into an InstrumentQuery and hands the business
 * service's result to the XtraGrid2 wrapper, which the control reloads on Load.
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

namespace DRAVOLIA.Fee.DataBase.FormsAndControls.InstrumentManage
{
    /// <summary>
    /// 仪表列表（分页）。Filter 为房产ID时按该房产查询（FrmAddHouseInstrument 中选择要绑定的仪表）。
    /// </summary>
    public class InstrumentInfoManagement : UserControlWithCallBack
    {
        private Lazy<IInstrumentInfoBusiness> _business = ServiceFactory.GetLazyService<IInstrumentInfoBusiness>();
        private GridControl gridControl1;
        private GridView gridView1;
        public XtraGrid2 dg_InstrumentInfoList;

        /// <summary>
        /// 房产ID（文本）
        /// </summary>
        public string Filter { get; set; }

        public InstrumentInfoManagement()
        {
            InitializeComponent();
            dg_InstrumentInfoList = new XtraGrid2(gridControl1);
            dg_InstrumentInfoList.EventPaging += EventPaging;
            Load += (s, e) => dg_InstrumentInfoList.Reload();
            Dock = DockStyle.Fill;
        }

        private void EventPaging()
        {
            Guid houseId;
            // Initializer assignments run in order, so TryParse has set houseId before QhouseId
            // reads it; Qbool is true only when Filter parses, and a null, blank or malformed
            // Filter gives false with QhouseId Guid.Empty.
            var query = new InstrumentQuery { Qbool = Guid.TryParse(Filter, out houseId), QhouseId = houseId };
            dg_InstrumentInfoList.Paging(_business.Value.GetDataSource(query, dg_InstrumentInfoList.QueryParameters));
        }

        /// <summary>
        /// 选中仪表的ID
        /// </summary>
        public List<Guid> GetSelectedInstruments()
        {
            // Only the ID of each selected row is kept.
            return dg_InstrumentInfoList.GetSelectedRows<InstrumentModel>(gridView1).Select(x => x.ID).ToList();
        }

        private void InitializeComponent()
        {
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            gridView1.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "社区名称", FieldName = "VillageName", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "仪表编号", FieldName = "InstNumber", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "仪表类型", FieldName = "InstType", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "状态", FieldName = "InstState", Visible = true, VisibleIndex = 3 },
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
