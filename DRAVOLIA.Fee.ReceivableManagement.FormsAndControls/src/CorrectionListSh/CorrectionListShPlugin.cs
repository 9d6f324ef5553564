/*
 * Lists correction documents in a paged grid, filtered by community, building, house number,
 * state, bill number, date range and reason, and opens a dialog form to view, add or approve one.
 * The constructor wires the paging grid's EventPaging handler, the toolbar operators and the Load
 * handler. On load, BindList selects the first community, which fills the building lookup through
 * cboVillage_EditValueChanged, and then the grid is reloaded. EventPaging turns the current filter
 * controls into a query model via GetDataSource and passes the returned page to the grid. The
 * approval operators call EventPaging again after their dialog closes so the edited row shows its
 * new state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.Print;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared.Classes;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.CorrectionListSh
{
	/// <summary>
	/// 更正单审核插件
	/// </summary>
	public partial class CorrectionListShPlugin : UserControlWithCallBackCusmte
	{
		/// <summary>
		/// 分页表格
		/// </summary>
		private XtraGrid2 grid;

		#region 属性
		/// <summary>
		/// 社区
		/// </summary>
		private Lazy<IVillageBusiness> _villageBusiness = ServiceFactory.GetLazyService<IVillageBusiness>();
		/// <summary>
		/// 收费应收主表
		/// </summary>
		private Lazy <IReceivableMainBusiness> _mainBusiness = ServiceFactory.GetLazyService<IReceivableMainBusiness>();

		/// <summary>
		/// 押金操作类
		/// </summary>
		private Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness = ServiceFactory.GetLazyService<IForegiftInfoBusiness>();

		/// <summary>
		/// 房产操作类
		/// </summary>
		private Lazy<IHouseInfoBusiness> houseInfoBusiness = new Lazy<IHouseInfoBusiness>(ServiceFactory.GetService<IHouseInfoBusiness>);

		/// <summary>
		/// 楼栋操作类
		/// </summary>
		private Lazy<IBuildingInfoBusiness> buildingInfoBusiness = new Lazy<IBuildingInfoBusiness>(ServiceFactory.GetService<IBuildingInfoBusiness>);

		/// <summary>
		/// 收费项目操作类
		/// </summary>
		private Lazy<IChargItemBusiness> _chargItemBusiness = ServiceFactory.GetLazyService<IChargItemBusiness>();

		/// <summary>
		/// 房产操作类
		/// </summary>
		private Lazy<IHouseInfoBusiness> _houseInfoBusiness = ServiceFactory.GetLazyService<IHouseInfoBusiness>();

		/// <summary>
		/// Wrapping ServiceFactory.GetService in a Lazy defers resolving the service until Value is
		/// first read.
		/// </summary>
		private Lazy<IPaymentSummaryBusiness> paymentSummaryBusiness = new Lazy<IPaymentSummaryBusiness>(ServiceFactory.GetService<IPaymentSummaryBusiness>);

        /// <summary>
        /// 系统字典操作类
		/// </summary>
        private Lazy<ISysDicItemBusiness> _sysDicItemBusiness = ServiceFactory.GetLazyService<ISysDicItemBusiness>();

        /// <summary>
        /// 打印主表操作类
        /// </summary>
        private readonly Lazy<IPrintMainBusiness> _printMainBusiness = ServiceFactory.GetLazyService<IPrintMainBusiness>();

        /// <summary>
        ///打印历史操作类
        /// </summary>
        private readonly Lazy<IPrintHistoryBusiness> _printHistoryBusiness = ServiceFactory.GetLazyService<IPrintHistoryBusiness>();

        /// <summary>
        /// 用户操作类
        /// </summary>
        private Lazy<ISysUserBusiness> _sysUserBusiness = ServiceFactory.GetLazyService<ISysUserBusiness>();

		/// <summary>
		/// 成本核算周期
		/// </summary>
		private Lazy<IVillageCostPeriodBusiness> _villageCostPeriodBusiness = ServiceFactory.GetLazyService<IVillageCostPeriodBusiness>();

		/// <summary>
		/// 更正单操作类
		/// </summary>
		private Lazy<ICorrectionListBusiness> _correctionListBusiness = ServiceFactory.GetLazyService<ICorrectionListBusiness>();

		/// <summary>
		/// 社区操作类
		/// </summary>
		private Lazy<IVillageBusiness> _iVillageInfoBusiness = ServiceFactory.GetLazyService<IVillageBusiness>();

        /// <summary>
        /// 调账单操作类
        /// </summary>
        private readonly Lazy<IAbjustmentBusiness> _abjustmentBusiness = ServiceFactory.GetLazyService<IAbjustmentBusiness>();
      
        /// <summary>
        /// 生成收据时传递的房产ID
        /// </summary>
        private Guid houseId = Guid.Empty;
        /// <summary>
        /// 重复打印原因
        /// </summary>
        private string strRepeatePrintRemark = string.Empty;
        #endregion

        /// <summary>
        /// 更正单审核插件构造函数
        /// </summary>
        public CorrectionListShPlugin()
		{
            InitializeComponent();
            // Registers the toolbar operators; their handlers read the filter controls only when
            // clicked, so this may run before the controls hold any data.
            InitOperations();
         this.Dock = DockStyle.Fill;
			// Wraps the designer-created grid control, so it has to follow InitializeComponent,
			// because txt_Deposit_No is still null before that call.
			grid = new XtraGrid2(txt_Deposit_No);
			grid.EventPaging += EventPaging;
            // The grid is editable so that the hyperlink editor in the 操作 column can be activated
            // in a cell and raise its Click.
            gridView1.OptionsBehavior.Editable = true;
            repositoryItemHyperLinkEdit1.Click += repositoryItemHyperLinkEdit1_Click;
            // Binding is deferred to Load so the service calls in BindList run when the control
            // loads, not while it is constructed.
            this.Load += ForegiftInfoManagement_Load;
			this.InitForProcessCmdKey(grid, dt_startTime, cboBuildTwo, dt_endTime, cboState,cboVillage);
		}

        /// <summary>
        /// 加载内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ForegiftInfoManagement_Load(object sender, EventArgs e)
        {
            // BindList must come first: setting cboVillage.EditValue fires
            // cboVillage_EditValueChanged, which fills the buildings, so the first query is
            // already filtered by the first community.
            BindList();
            grid.Reload();
            // The date text becomes e.g. "2020-03-05", which GetDataSource parses back with
            // Convert.ToDateTime.
            dt_startTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            dt_endTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
        }

		/// <summary>
		/// 查看详情
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
		{
			object obj = grid.AutoSelectRowValue(gridView1, "ID");
			Guid mainId = Guid.Empty;
			if (obj != null)
			{
				mainId = Guid.Parse(obj.ToString());
			}
			Guid? villageId = Guid.Empty;
			DicItem item = cboVillage.SelectedItem as DicItem;
			if (item != null)
			{
				villageId = item.ID.Value;
			}
			// mainId stays Guid.Empty when AutoSelectRowValue yields null, so the user is asked to
			// pick a row instead of a lookup being made.
			if (mainId == Guid.Empty)
			{
				XtraMessage.Show("请选中一行查看详情！");
				return;
			}
         

			// The full model is reloaded by ID rather than built from grid cells; the view dialog
			// gets 0 as the fourth argument, where the approval operators pass 1 or 2.
			var _model = _correctionListBusiness.Value.GetCorrectionListModelModelById(mainId);
			var vchForm = new FrmCorrectionListShPlugin_Add(1, _model, 1, 0, villageId != null ? villageId.Value : Guid.Empty);
			vchForm.Text = "查看更正单=>单号:" + _model.BilNo;
			vchForm.ShowDialog();
		}
		#region 事件

		/// <summary>
		/// 获取页面数据集合
		/// </summary>
        private void EventPaging()
        {

            // Builds the query from the current filters and hands the resulting page to the paging
            // grid to display.
            DataGrid<CorrectionListModel> dg = GetDataSource();
            grid.Paging(dg);
        }

		/// <summary>
		/// 获取列表数据集
		/// </summary>
		/// <returns></returns>
		private DataGrid<CorrectionListModel> GetDataSource()
		{
			// Each filter is copied only when its control has a non-blank value, so an empty
			// control leaves that property at its default.
			CorrectionListModel model = new CorrectionListModel();
			if (cboVillage.SelectedItem != null)
			{
				DicItem item = cboVillage.SelectedItem as DicItem;
				if (item != null)
				{
					model.VillageID = item.ID;
					// A second lookup supplies VillageCode; if no village is found, only VillageID
					// is set.
					var v = _iVillageInfoBusiness.Value.GetVillageById(item.ID.Value);
					if (v != null)
					{
						model.VillageCode = v.VillageNo;
					}
				}
			}

            // The building filter uses the displayed name, not the ID; the blank entry inserted in
            // cboVillage_EditValueChanged shows "" and is therefore skipped.
            if (!string.IsNullOrWhiteSpace(cboBuildTwo.Text))
            {
                model.BuildingName = cboBuildTwo.Text;
            }
            if (!string.IsNullOrWhiteSpace(txtHouseNo.Text.Trim()))
			{
				model.HouseNo = txtHouseNo.Text.Trim();
			}
			//状态
			if (cboState.SelectedIndex > 0)
			{
				if (cboState.SelectedItem.ToString() == "全部")
				{
					model.State = "全部";
				}
				else if (cboState.SelectedItem.ToString() == "待审核")
				{
					model.State = "待审核";
					model.StateIndex = "1";
				}
				else if (cboState.SelectedItem.ToString() == "审核通过")
				{
					model.State = "审核通过";
					model.StateIndex = "2";
				}
				else if (cboState.SelectedItem.ToString() == "审核不通过")
				{
					model.State = "审核不通过";
					model.StateIndex = "3";
				}
				else if (cboState.SelectedItem.ToString() == "已退款")
				{
					model.State = "已退款";
					model.StateIndex = "4";
				}
			}
            // The bill number filter applies only when the text is non-blank after trimming.
            if (!string.IsNullOrWhiteSpace(txtRefundNo.Text.Trim()))
            {
                model.BilNo = txtRefundNo.Text;
            }
            if (!string.IsNullOrWhiteSpace(dt_startTime.Text))
			{
				// Convert.ToDateTime parses the displayed text with the current culture; text it
				// cannot parse throws a FormatException here.
				model.StartTime = Convert.ToDateTime(dt_startTime.Text);
			}
			if (!string.IsNullOrWhiteSpace(dt_endTime.Text))
			{
				model.EndTime = Convert.ToDateTime(dt_endTime.Text);
			}
            if(!string.IsNullOrWhiteSpace(txtReaion.Text))
            {
                model.Refund_Resion = txtReaion.Text;
            }
			// grid.QueryParameters carries the grid's paging state along with the filter model to
			// the business call.
			return _correctionListBusiness.Value.GetDataSource(model, grid.QueryParameters);
		}
		/// <summary>
		/// 获取导出数据
		/// </summary>
		private List<ForegiftInfoModel> GetExportDataSource()
		{
         
			// An empty model is passed, so no filter from the screen is applied to the export
			// query.
			ForegiftInfoModel model = new ForegiftInfoModel();
			return _foregiftInfoBusiness.Value.GetExportDataSource(model);
		}

		#endregion

		#region 操作工具条

		/// <summary>
		/// 初始化操作工具条
		/// </summary>
		private void InitOperations()
		{
			// Shared by both approval handlers through their closures; it is only overwritten when
			// a community is selected, so a later cleared selection keeps the last community used.
			var currentVillageId = Guid.Empty;
			//新增
			Operators.Add(new Operator
			{
				Name = "新增",
				Icon = OperationIcon.Add,
				SortIndex = 0,
				Click = (sender, e) =>
				{
					DicItem item = cboVillage.SelectedItem as DicItem;
					var vchForm = new FrmCorrectionListShPlugin_Add(0, null, 0, 0, item != null ? item.ID.Value : Guid.Empty);
					// The grid is reloaded only when the add dialog returns OK.
					if (vchForm.ShowDialog() == DialogResult.OK)
						grid.Reload(true);
				}
			});
			//第一审批 
			Operators.Add(new Operator
			{
				Name = "第一审批",
				Icon = OperationIcon.EditPass,
				SortIndex = 1,
				Click = (sender, e) =>
				{
					object obj = grid.AutoSelectRowValue(gridView1, "ID");
					Guid mainId = Guid.Empty;
					if (obj != null)
					{
						mainId =Guid.Parse(obj.ToString());
					}
					
					DicItem item = cboVillage.SelectedItem as DicItem;
					if (item != null)
					{
						currentVillageId = item.ID.Value;
					}
					// The community is read before this check, so currentVillageId may already be
					// updated even when no row is selected.
					if (mainId==Guid.Empty)
					{
						XtraMessage.Show("请选中一行更正单审批！");
						return;
					}
					var _model = _correctionListBusiness.Value.GetCorrectionListModelModelById(mainId);
					var vchForm = new FrmCorrectionListShPlugin_Add(1, _model, 1, 1, currentVillageId);
					vchForm.Text = "更正单审核";
                    vchForm.ShowDialog();
                    // Runs whatever the dialog result is, re-querying with the current filters so
                    // the approval state shown is current.
                    EventPaging();
				}
			});

			//第二审批 
			Operators.Add(new Operator
			{
				Name = "第二审批",
				Icon = OperationIcon.EditPass,
				SortIndex = 2,
				Click = (sender, e) =>
				{
					object obj = grid.AutoSelectRowValue(gridView1, "ID");
					Guid mainId = Guid.Empty;
					if (obj != null)
					{
						mainId =Guid.Parse(obj.ToString());
					}
					
					DicItem item = cboVillage.SelectedItem as DicItem;
					if (item != null)
					{
						currentVillageId = item.ID.Value;
					}
					if (mainId==Guid.Empty)
					{
						XtraMessage.Show("请选中一行更正单审批");
						return;
					}
					var _model = _correctionListBusiness.Value.GetCorrectionListModelModelById(mainId);
					// Same flow as the first approval, but passes 2 as the fourth argument where
					// the first approval passes 1.
					var vchForm = new FrmCorrectionListShPlugin_Add(1, _model, 1, 2, currentVillageId);
					vchForm.Text = "更正单审核";
                    vchForm.ShowDialog();
                    EventPaging();
				}
			});
		}
		#endregion

		#region 方法

        /// <summary>
        /// 收据重复打印回调函数
        /// </summary>
        /// <param name="remark">重打原因</param>
        private void rpr_OnAdded(string remark)
        {
           
            // Keeps the reprint reason entered by the user in the field shared with the printing
            // code.
            strRepeatePrintRemark = remark;
        }

        /// <summary>
        /// 根据房产ID获取房号（产权证号、自编路栋号）
        /// </summary>
        /// <param name="houseId"></param>
        /// <returns></returns>
        private string GetHouseNo(Guid houseId)
        {
            return _foregiftInfoBusiness.Value.GetHouseNo(houseId);
        }

		/// <summary>
		/// 根据房产ID获取房号（产权证号、自编路栋号）
		/// </summary>
		/// <param name="houseId"></param>
		/// <returns></returns>
		private string GetAllHouseNo(Guid houseId)
		{
			return _foregiftInfoBusiness.Value.GetAllHouseNo(houseId);
		}

		/// <summary>
		/// 获取选中行的ID
		/// </summary>
		private List<Guid> GetCheckBox(GridView gridView)
		{
			List<Guid> chkSelected = new List<Guid>();
			// GetSelectedRows returns row handles; each row's ID cell is parsed as a Guid, and a
			// row whose ID cell is null throws on ToString.
			int[] selectedRows = gridView.GetSelectedRows();
			if (chkSelected != null)
			{
				foreach (int selectedRow in selectedRows)
				{
					chkSelected.Add(Guid.Parse(gridView.GetRowCellValue(selectedRow, "ID").ToString()));
				}
			}
			return chkSelected;
		}

		/// <summary>
		/// 绑定控件数据列表
		/// </summary>
		private void BindList()
		{
			//社区列表

			var list = _foregiftInfoBusiness.Value.BindListVillage().ToList();
			// If the list is empty, no community is preselected, the building lookup stays
			// unfilled and GetDataSource adds no community filter.
			cboVillage.Properties.DataSource = list;
			if (list.Count > 0)
			{
				cboVillage.EditValue = list.First().ID;
			}
			// Index 0 is "全部", which GetDataSource treats as no state filter.
			cboState.SelectedIndex = 0;

		}
		#endregion

		#region 查询
		private void btn_Select_Click(object sender, EventArgs e)
		{
			grid.Reload(true);
		}
		#endregion

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			return base.ProcessCmdKey(ref msg, keyData);
		}
		#region 改变下拉框选项，筛选出对应的数据
		private void cboVillage_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		#endregion
		private void gridView1_DoubleClick(object sender, EventArgs e)
		{
		}
		private void bt_Select_Click(object sender, EventArgs e)
		{
			// Bound to the 查 询 button in the designer; reloads the grid so EventPaging runs with
			// the current filters.
			grid.Reload(true);
		}

		private void cboVillage_EditValueChanged(object sender, EventArgs e)
		{
			// Clears the building first so a name from the previous community cannot stay in the
			// filter.
			cboBuildTwo.EditValue = null;
			object obj = cboVillage.EditValue;
			if (obj != null)
			{
				// EditValue holds the ID because ValueMember is "ID", so the cast to Guid matches
				// the bound data.
				var list = _houseInfoBusiness.Value.GetBuildingList((Guid)obj);
				// A blank entry with Guid.Empty is placed first and selected, so the default
				// building text is "" and GetDataSource adds no building filter.
				list.Insert(0, new DicItem() { ID = Guid.Empty, Name = "" });
				cboBuildTwo.Properties.DataSource = list;
				cboBuildTwo.EditValue = list.First().ID;
			}
		}
	}
}
