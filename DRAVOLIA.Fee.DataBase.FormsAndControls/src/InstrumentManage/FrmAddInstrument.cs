/*
 * Runs a dialog that creates, edits or views one instrument record and the charge items attached
 * to it. The two constructors choose the mode. The edit constructor builds an add operator and a
 * save/delete operator and keeps the tab handler that relabels them. The view constructor adds
 * only a close operator, disables every field and swaps in a handler that touches only that
 * operator. On Load the combo boxes are filled from the business services before an existing
 * record is copied into the controls. The instrumentInfo field is shared state: null means nothing
 * is stored yet, and once it is set (by loading or by the first save) it drives charge item
 * paging, adding and the update path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Winforms.Plugins.Shared.Classes;
using DRAVOLIA.Fee.Entity.DataBase;
using CYLEREL.UI.Components;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.Model.VerifyRepeat;
using DevExpress.XtraEditors;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Entity.System;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DRAVOLIA.Fee.DataBase.FormsAndControls.HouseInfoManage;

namespace DRAVOLIA.Fee.DataBase.FormsAndControls.InstrumentManage
{
    /// <summary>
    /// A popup form whose Operators list supplies the buttons. Each constructor fills that list
    /// differently, and every handler that reads it relies on the count the constructor used.
    /// </summary>
    public class FrmAddInstrument : CYLEREL.UI.Components.BasePopForm
    {
        //数据库访问业务类
        private System.Lazy<IInstrumentInfoBusiness> instrumentInfoBusiness = ServiceFactory.GetLazyService<IInstrumentInfoBusiness>();
        /// <summary>
        /// Both services are created on first access to Value. The instrument service is already
        /// used in either constructor through GetDtoById.
        /// </summary>
        private System.Lazy<IInstChargeItemBusiness> instChargeItemBusiness = ServiceFactory.GetLazyService<IInstChargeItemBusiness>();
        //数据库访问数据实体
        private InstrumentInfo instrumentInfo = null;
        /// <summary>
        /// Wraps grid_instItem, so it can only be built after InitializeComponent. Its DataSource
        /// stays null until the first Reload, and every binding site checks that to subscribe the
        /// paging handler only once.
        /// </summary>
        private XtraGrid2 gd_InstChargeItemList;

        /// <summary>
        /// 保存后触发
        /// </summary>
        public event EventHandler OnSaved;

        #region 窗口样式
        /// <summary>
        /// Used only by the view constructor, which ORs a flag into each field's native window
        /// style.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int wndproc);
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        #endregion

        /// <summary>
        /// 通过仪表Id打开(编辑)
        /// </summary>
        /// <param name="id"></param>
        public FrmAddInstrument(Guid id)
        {
            // InitializeComponent must run first, because InitOperations and the grid wrapper
            // reference designer controls. It also subscribes the edit-mode tab handler.
            InitializeComponent();
            // This adds two operators. Index 0 is add charge item and index 1 is save or delete.
            // ChangeButtonNameAndBindPageData depends on this order.
            this.InitOperations();

            //通过ID获取数据    
            this.instrumentInfo = instrumentInfoBusiness.Value.GetDtoById(id);
            gd_InstChargeItemList = new XtraGrid2(this.grid_instItem);
            // Edit mode uses FrmAddInstrument_Load. The view constructor wires
            // FrmAddInstrument_Load1 instead, which differs only in the tab handler it calls.
            this.Load += new EventHandler(FrmAddInstrument_Load);
            // The charge item tab stays hidden until an instrument exists, because paging queries
            // by instrumentInfo.ID. Load shows it when an instrument was found.
            this.xtraTabPage2.PageVisible = false;
        }

        /// <summary>
        /// 通过仪表Id打开(查看)
        /// </summary>
        /// <param name="id"></param>
        public FrmAddInstrument(Guid id, int i)
        {
            InitializeComponent();
            // The only operator in view mode, so it sits at Operators[0].
            // ChangeButtonNameAndBindPageData1 shows it there.
            this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator()
            {
                Name = "关闭",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    this.Close();
                }
            });

            //通过ID获取数据
            this.instrumentInfo = this.instrumentInfoBusiness.Value.GetDtoById(id);
            gd_InstChargeItemList = new XtraGrid2(this.grid_instItem);
            this.Load += new EventHandler(FrmAddInstrument_Load1);
            // View mode adds only the close operator, so Operators[1] does not exist. The
            // edit-mode tab handler reads Operators[1], so it is swapped for one that touches only
            // Operators[0].
            this.tabc_instrument.SelectedPageChanged -= new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabc_instrument_SelectedPageChanged);
            this.tabc_instrument.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabc_instrument_SelectedPageChanged1);
            this.xtraTabPage2.PageVisible = false;
            this.tb_houseno.Enabled = true;
            #region 查看的情况下 把表单置为不可编辑状态
            //仪表类型
            FrmAddInstrument.SetWindowLong(this.cb_instypelist.Handle, -16, 0x08000000 + FrmAddInstrument.GetWindowLong(this.cb_instypelist.Handle, -16));
            // The line above adds WS_DISABLED (0x08000000) to the native window style at GWL_STYLE
            // (-16), and then the control is disabled. ForeColor is set to black first. The same
            // pair of steps repeats for each field below.
            this.cb_instypelist.ForeColor = Color.Black; this.cb_instypelist.Enabled = false;
            //表编号
            FrmAddInstrument.SetWindowLong(this.tb_instrumentNo.Handle, -16, 0x08000000 + FrmAddInstrument.GetWindowLong(this.tb_instrumentNo.Handle, -16));
            // Reading Handle creates the native window if it does not exist yet. Each field
            // therefore gets its handle here, in the constructor, before the form is shown.
            this.tb_instrumentNo.ForeColor = Color.Black; this.tb_instrumentNo.Enabled = false;
            //初始读数
            FrmAddInstrument.SetWindowLong(this.txt_initial.Handle, -16, 0x08000000 + FrmAddInstrument.GetWindowLong(this.txt_initial.Handle, -16));
            this.txt_initial.ForeColor = Color.Black; this.txt_initial.Enabled = false;
            //最大读数
            FrmAddInstrument.SetWindowLong(this.txt_max.Handle, -16, 0x08000000 + FrmAddInstrument.GetWindowLong(this.txt_max.Handle, -16));
            this.txt_max.ForeColor = Color.Black; this.txt_max.Enabled = false;
            //是否启用
            FrmAddInstrument.SetWindowLong(this.cb_Status.Handle, -16, 0x08000000 + FrmAddInstrument.GetWindowLong(this.cb_Status.Handle, -16));
            this.cb_Status.ForeColor = Color.Black; this.cb_Status.Enabled = false;
            //读数单位
            FrmAddInstrument.SetWindowLong(this.cb_unit.Handle, -16, 0x08000000 + FrmAddInstrument.GetWindowLong(this.cb_unit.Handle, -16));
            this.cb_unit.ForeColor = Color.Black; this.cb_unit.Enabled = false;
            //社区名称
            FrmAddInstrument.SetWindowLong(this.cb_VillageInfoList.Handle, -16, 0x08000000 + FrmAddInstrument.GetWindowLong(this.cb_VillageInfoList.Handle, -16));
            this.cb_VillageInfoList.ForeColor = Color.Black; this.cb_VillageInfoList.Enabled = false;
            //仪表倍数
            FrmAddInstrument.SetWindowLong(this.txt_Rate.Handle, -16, 0x08000000 + FrmAddInstrument.GetWindowLong(this.txt_Rate.Handle, -16));
            this.txt_Rate.ForeColor = Color.Black; this.txt_Rate.Enabled = false;
            //关联房产
            FrmAddInstrument.SetWindowLong(this.tb_houseno.Handle, -16, 0x08000000 + FrmAddInstrument.GetWindowLong(this.tb_houseno.Handle, -16));
            this.tb_houseno.ForeColor = Color.Black; this.tb_houseno.Enabled = false;
            #endregion
        }
        /// <summary>
        /// 初始化页面控件信息
        /// </summary>
        void FrmAddInstrument_Load(object sender, EventArgs e)
        {
            // Index 0 is passed whatever tab is selected, so the dialog always opens with the add
            // button hidden and the second button labelled for saving.
            this.ChangeButtonNameAndBindPageData(0);
            // LoadCblist must run before PageVoluation, which selects items within these lists. In
            // the reverse order no item would match and the selections would stay null.
            this.LoadCblist();

            //判断仪表是否已经存在,存在直接填充到相应的控件中
            if (this.instrumentInfo != null)
            {
                // PageVoluation also binds the charge item grid, so the tab has data before the
                // user opens it.
                this.xtraTabPage2.PageVisible = true;
                this.PageVoluation();
            }
        }
        /// <summary>
        /// 初始化页面控件信息
        /// </summary>
        void FrmAddInstrument_Load1(object sender, EventArgs e)
        {
            // Same sequence as the edit Load, but it calls the view-mode button handler, which
            // never touches Operators[1].
            this.ChangeButtonNameAndBindPageData1(0);
            this.LoadCblist();

            //判断仪表是否已经存在,存在直接填充到相应的控件中
            if (this.instrumentInfo != null)
            {
                this.xtraTabPage2.PageVisible = true;
                this.PageVoluation();
            }
        }
        /// <summary>
        /// View-mode tab handler. It only keeps the close button visible and binds the charge item
        /// grid the first time tab 1 is shown.
        /// </summary>
        private void ChangeButtonNameAndBindPageData1(int index)
        {
            // In view mode Operators[0] is the close operator, so it stays visible on both tabs.
            this.Operators[0].Button.Visible = true;
            switch (index)
            {
                case 0:
                    break;
                case 1:
                    // The paging handler is attached only while DataSource is null. Later tab
                    // switches therefore do not subscribe it again.
                    if (this.gd_InstChargeItemList.DataSource == null)
                    {
                        //增加绑定
                        this.gd_InstChargeItemList.EventPaging += new EventPagingHandler2(this.InstChargeItemPaging);
                        this.gd_InstChargeItemList.Reload();
                    }
                    break;
            }
        }
        /// <summary>
        /// Subscribed by the view constructor in place of tabc_instrument_SelectedPageChanged.
        /// </summary>
        void tabc_instrument_SelectedPageChanged1(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            ChangeButtonNameAndBindPageData1(tabc_instrument.SelectedTabPageIndex);
        }
        /// <summary>
        /// 初始化操作项
        /// </summary>
        void InitOperations()
        {
            // Becomes Operators[0]. It has no Name because ChangeButtonNameAndBindPageData sets
            // its text, hidden on tab 0 and labelled for adding charge items on tab 1.
            this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator()
            {
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    // A charge item can only be added once the instrument has been saved. OnSaved
                    // is raised even when the child dialog is cancelled.
                    if (this.instrumentInfo != null)
                    {
                        // The child dialog receives the instrument's ID and its community ID.
                        FrmAddChargeItem frm = new FrmAddChargeItem(this.instrumentInfo.ID, this.instrumentInfo.VillageId);
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            // The dialog only builds the item; it is added to the instrument here.
                            var added = frm.AddHouseChargeItemInfo;
                            // ItemId, StandardId and ChargStartTime are read with Value, so an
                            // unset one throws InvalidOperationException. Each optional date falls
                            // back to the start date. For example, a null CycleEndDate with a
                            // start date of the first of a month stores that same first day as the
                            // cycle end.
                            instChargeItemBusiness.Value.InstAddChargeItem(new InstChargeItemInfo
                            {
                                InstId = this.instrumentInfo.ID,
                                ItemId = added.ItemId.Value,
                                StandardId = added.StandardId.Value,
                                ChargStartDate = added.ChargStartTime.Value,
                                CalculationDate = added.CalculationDate ?? added.ChargStartTime.Value,
                                CycleStartDate = added.CycleStartDate ?? added.ChargStartTime.Value,
                                CycleEndDate = added.CycleEndDate ?? added.ChargStartTime.Value,
                                CalculartorLateFeeDate = added.CalculartorLateFeeDate ?? added.ChargStartTime.Value,
                                ShouldPayStartDate = added.ShouldPayStartDate ?? added.ChargStartTime.Value,
                                ShouldPayEndDate = added.ShouldPayEndDate ?? added.ChargStartTime.Value
                            });
                            this.gd_InstChargeItemList.Reload();
                        }
                        if (OnSaved != null)
                        {
                            OnSaved(sender, e);
                        }
                    }
                }
            });
            // Becomes Operators[1]. Its action depends on the tab: tab 0 saves the basic info, tab
            // 1 deletes the selected charge items, and any other index does nothing.
            this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator()
            {
                Icon = null,
                SortIndex = 1,
                Click = (sender, e) =>
                {
                    switch (tabc_instrument.SelectedTabPageIndex)
                    {
                        case 0:
                            // InstrumentInfoAE returns nothing. OnSaved is therefore raised even
                            // when validation stopped the save.
                            InstrumentInfoAE();
                            if (OnSaved != null)
                            {
                                OnSaved(sender, e);
                            }
                            break;
                        case 1:
                            // Selected rows from gridView5 are read as HouseChargeItemModel, the
                            // same row type the tooltip code expects in the data source.
                            List<HouseChargeItemModel> rows = this.gd_InstChargeItemList.GetSelectedRows<HouseChargeItemModel>(this.gridView5);
                            // With no rows selected, nothing is deleted and no prompt is shown.
                            if (rows == null || rows.Count <= 0)
                            {
                                return;
                            }
                            if (XtraMessageBox.Show("确定删除选中的收费项目吗？", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                // All selected IDs are deleted in a single call, then the grid is
                                // reloaded and OnSaved is raised only when the user confirmed.
                                List<Guid> ids = rows.Select(x => x.ID).ToList();
                                instChargeItemBusiness.Value.DeleteInstChargItem(ids);
                                this.gd_InstChargeItemList.Reload();
                                if (OnSaved != null)
                                {
                                    OnSaved(sender, e);
                                }
                            }
                            break;
                    }
                }
            });
        }
	    /// <summary>
	    /// Checks the fields in a fixed order and stops at the first failure with a message. It
	    /// then checks for a duplicate number, copies the values into the entity and creates or
	    /// updates it. Nothing is written unless every check passes.
	    /// </summary>
	    void InstrumentInfoAE()
		{
			object villageValue = cb_VillageInfoList.EditValue;
			// EditValue holds the ID column of the village list (ValueMember "ID"), so it unboxes
			// to a Guid.
			if (villageValue == null || villageValue != null && (Guid)villageValue == Guid.Empty)
			{
				XtraMessage.Show("请选择社区！");
				return;
			}
			if (cb_instypelist.SelectedItem == null)
			{
				XtraMessage.Show("请选择仪表类型！");
				return;
			}
			// A SelectedItem that is not a DicItem gets the same message as no selection.
			DicItem item = cb_instypelist.SelectedItem as DicItem;
			if (item == null)
			{
				XtraMessage.Show("请选择仪表类型！");
				return;
			}
			if (string.IsNullOrWhiteSpace(tb_instrumentNo.Text))
			{
				XtraMessage.Show("请填写仪表编号！");
				return;
			}
			if (string.IsNullOrWhiteSpace(txt_initial.Text))
			{
				XtraMessage.Show("请填写仪表初始读数！");
				return;
			}
			// decimal.Parse below runs only after this check and the matching checks for maximum
			// and multiplier.
			if (!ValidateBusiness.ValidateDecimal(txt_initial.Text.Trim()))
			{
				XtraMessage.Show("仪表初始读数输入格式不正确！");
				return;
			}
			if (string.IsNullOrWhiteSpace(txt_max.Text))
			{
				XtraMessage.Show("请填写仪表最大读数！");
				return;
			}
			if (!ValidateBusiness.ValidateDecimal(txt_max.Text.Trim()))
			{
				XtraMessage.Show("仪表最大读数输入格式不正确！");
				return;
			}
			if (cb_unit.SelectedItem == null)
			{
				XtraMessage.Show("请选择读数单位！");
				return;
			}
			// Units are SysDicItem objects, unlike instrument types, which are DicItem objects.
			SysDicItem item2 = cb_unit.SelectedItem as SysDicItem;
			if (item2 == null)
			{
				XtraMessage.Show("请选择读数单位！");
				return;
			}
			if (string.IsNullOrWhiteSpace(txt_Rate.Text))
			{
				XtraMessage.Show("请填写仪表倍率！");
				return;
			}
			if (!ValidateBusiness.ValidateDecimal(txt_Rate.Text.Trim()))
			{
				XtraMessage.Show("仪表倍率输入格式不正确！");
				return;
			}
			decimal rate = decimal.Parse(txt_Rate.Text.Trim());
			// The multiplier must be strictly positive; 0 and -1 are both rejected.
			if (rate <= decimal.Zero)
			{
				XtraMessage.Show("仪表倍率输入值不正确！");
				return;
			}
			decimal initial = decimal.Parse(txt_initial.Text.Trim());
			decimal max = decimal.Parse(txt_max.Text.Trim());
			// The initial reading must be strictly below the maximum. For example, 100 and 100 are
			// rejected, and so are 120 and 100.
			if (initial >= max)
			{
				XtraMessage.Show("初始读数不能大于最大读数！");
				return;
			}
			// The number is taken untrimmed, so surrounding spaces are kept both in the duplicate
			// check and in the stored value.
			string instNo = tb_instrumentNo.Text;
			Guid villageId = (Guid)villageValue;
			// When editing, the loaded entity is changed in place and then passed to the update.
			InstrumentInfo model = instrumentInfo == null ? new InstrumentInfo() : instrumentInfo;
			VerifyInstrumentModel verifyModel = new VerifyInstrumentModel();
			verifyModel.InstrumentNo = instNo;
			// For a new instrument Guid.Empty is sent. A true result means the number is already
			// used in that community.
			verifyModel.InstrumentID = instrumentInfo == null ? Guid.Empty : instrumentInfo.ID;
			verifyModel.VillageID = villageId;
			// The uniqueness check runs against the service before any field of the entity is
			// changed, so a rejected number leaves an edited entity untouched.
			if (instrumentInfoBusiness.Value.CheckInstrumentNo(verifyModel))
			{
				XtraMessage.Show("同一个社区下,仪表编号不能重复！");
				return;
			}
			model.VillageId = villageId;
			// DicItem.ID is read with Value, so a type item without an ID throws here.
			model.InstType = item.ID.Value;
			model.InstNo = instNo;
			// The check box maps to the status enum: checked is Enable and unchecked is Disabled.
			model.InstState = cb_Status.Checked ? EnumInstStatus.Enable : EnumInstStatus.Disabled;
			model.Remark = tb_remark.Text;
			model.Initialreading = initial;
			model.Max = max;
			model.Multiplying = rate;
			model.Unit = item2.ID;
			// Create returns the stored entity. Keeping it makes later saves update it and lets
			// the charge item tab query by its ID.
			if (instrumentInfo == null)
				instrumentInfo = instrumentInfoBusiness.Value.Create(model);
			else
				instrumentInfoBusiness.Value.UpdateInstrumentInfo(model);
			// The success message is shown before CommitEvent runs, and CommitEvent runs only when
			// something is subscribed.
			XtraMessage.Show("仪表基本信息保存成功！");
			if (CommitEvent != null)
				CommitEvent();
			// After the first save the community is locked. A disabled instrument cannot be
			// re-enabled from this dialog.
			cb_VillageInfoList.Enabled = false;
			// From here on the charge item tab is usable, because instrumentInfo now holds an ID.
			xtraTabPage2.PageVisible = true;
			if (!cb_Status.Checked)
				cb_Status.Enabled = false;
		}
		/// <summary>
		/// Used only for the instrument type combo. Items are cast to DicItem, so an item of
		/// another type throws InvalidCastException.
		/// </summary>
		void ChangeSelectItem(Guid? ID, ComboBoxEdit cb)
		{
			// With no matching ID the selection becomes null. Two items with the same ID make
			// SingleOrDefault throw.
			cb.SelectedItem = cb.Properties.Items.Cast<DicItem>().SingleOrDefault(x => x.ID == ID);
		}
		void LoadCblist()
		{
			List<DicItem> villagelist = instrumentInfoBusiness.Value.GetVillageList();
			// The lookup's ValueMember is ID, so EditValue holds the chosen village's Guid, which
			// InstrumentInfoAE unboxes.
			cb_VillageInfoList.Properties.DataSource = villagelist;
			// A new instrument defaults to the first entry. PageVoluation later overrides this for
			// an existing one.
			if (villagelist.Count != 0)
				cb_VillageInfoList.SelectedIndex = 0;
			// AddRange appends to the items, so this relies on LoadCblist running once per form.
			cb_instypelist.Properties.Items.AddRange(instrumentInfoBusiness.Value.GetDicItemsByKey("InstrumentType"));
			if (cb_instypelist.Properties.Items.Count != 0)
				cb_instypelist.SelectedIndex = 0;
			// When the unit list comes back null the combo stays empty. A save then stops at the
			// reading unit check.
			List<SysDicItem> dic = instrumentInfoBusiness.Value.GetUintSysDicItems();
			if (dic != null)
			{
				cb_unit.Properties.Items.AddRange(dic);
			}
			if (cb_unit.Properties.Items.Count != 0)
				cb_unit.SelectedIndex = 0;
		}
		/// <summary>
		/// Copies instrumentInfo into the controls, so it needs a non-null instrumentInfo and the
		/// lists that LoadCblist fills.
		/// </summary>
		void PageVoluation()
		{
			// Setting EditValue to the stored VillageId selects the matching list entry through
			// the ID value member.
			cb_VillageInfoList.EditValue = instrumentInfo.VillageId;
			cb_VillageInfoList.Enabled = false;
			// The multiplier of an existing instrument cannot be edited here.
			txt_Rate.Enabled = false;
			ChangeSelectItem(instrumentInfo.InstType, cb_instypelist);
			var tem = cb_unit.Properties.Items.Cast<SysDicItem>();
			if (tem != null)
			{
				// When no unit matches the stored Unit the selection becomes null, and a later
				// save stops at the reading unit check.
				cb_unit.SelectedItem = tem.SingleOrDefault(x => x.ID == instrumentInfo.Unit);
			}
			cb_Status.Checked = instrumentInfo.InstState == EnumInstStatus.Enable;
			// A disabled instrument loads with its status box locked, the same rule as after
			// saving.
			if (!cb_Status.Checked)
			{
				cb_Status.Enabled = false;
			}
			tb_instrumentNo.Text = instrumentInfo.InstNo;
			tb_remark.Text = instrumentInfo.Remark;
			// The returned text replaces the designer's default placeholder in the related house
			// field.
			tb_houseno.Text = instrumentInfoBusiness.Value.GetInstBindHouseInfo(instrumentInfo.ID);
			// Values are shown with the current culture's formatting, and the same text is parsed
			// again on save.
			txt_initial.Text = string.Format("{0}", instrumentInfo.Initialreading);
			txt_max.Text = string.Format("{0}", instrumentInfo.Max);
			txt_Rate.Text = string.Format("{0}", instrumentInfo.Multiplying);
			// Binds the grid on load as well as on tab change. The shared null check keeps the
			// paging handler from being subscribed twice.
			if (this.gd_InstChargeItemList.DataSource == null)
			{
				//增加绑定
				this.gd_InstChargeItemList.EventPaging += new EventPagingHandler2(this.InstChargeItemPaging);
				this.gd_InstChargeItemList.Reload();
			}
		}
		void tabc_instrument_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			ChangeButtonNameAndBindPageData(tabc_instrument.SelectedTabPageIndex);
		}
		/// <summary>
		/// Index 0 is the basic info tab: the add button is hidden and the second button saves.
		/// Index 1 is the charge item tab: the two buttons become add and delete.
		/// </summary>
		void ChangeButtonNameAndBindPageData(int index)
		{
			// Reading Operators[1] needs the two operators from InitOperations. That is why view
			// mode swaps this handler out.
			Button btn1 = this.Operators[0].Button;
			Button btn2 = this.Operators[1].Button;
			btn1.Visible = true;
			btn2.Visible = true;
			switch (index)
			{
				case 0:
					btn1.Visible = false;
					btn2.Text = "保存";
					break;
				case 1:
					// The buttons are widened for the longer labels, and the widths are not reset
					// when tab 0 is shown again.
					btn1.Width = 100;
					btn2.Width = 100;
					btn1.Text = "新增收费项目";
					btn2.Text = "删除收费项目";
					if (this.gd_InstChargeItemList.DataSource == null)
					{
						//增加绑定
						this.gd_InstChargeItemList.EventPaging += new EventPagingHandler2(this.InstChargeItemPaging);
						this.gd_InstChargeItemList.Reload();
					}
					break;
			}
		}
		/// <summary>
		/// 分页查询仪表费用项目
		/// </summary>
		void InstChargeItemPaging()
		{
			// This is only called once instrumentInfo is set, because its ID drives the query.
			var result = instChargeItemBusiness.Value.GetInstChargeDataSource(this.instrumentInfo.ID, this.gd_InstChargeItemList.QueryParameters);
			this.gd_InstChargeItemList.Paging(result);
		}
		/// <summary>
		/// 自定义列的横向滚动提示
		/// </summary>
		void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			// Every return path passes through the finally block. A null info clears the tooltip
			// when nothing below matches.
			if (e.SelectedControl != grid_instItem) return;
			ToolTipControlInfo info = null;
			try
			{
				GridView view = grid_instItem.GetViewAt(e.ControlMousePosition) as GridView;
				if (view == null) return;
				GridHitInfo hit = view.CalcHitInfo(e.ControlMousePosition);
				// The hits are checked in order: data cell, column, group panel, row indicator. A
				// cell hit also carries its Column, so testing InRowCell first keeps cells from
				// receiving column hints.
				if (hit.InRowCell)
				{
					info = new ToolTipControlInfo(new CellToolTipInfo(hit.RowHandle, hit.Column, "cell"), GetCellHintText(view, hit.RowHandle, hit.Column));
					return;
				}
				if (hit.Column != null)
				{
					info = new ToolTipControlInfo(hit.Column, GetColumnHintText(hit.Column));
					return;
				}
				if (hit.HitTest == GridHitTest.GroupPanel)
				{
					info = new ToolTipControlInfo(hit.HitTest, "Group panel");
					return;
				}
				if (hit.HitTest == GridHitTest.RowIndicator)
				{
					// The object key includes the row handle, so each indicator row counts as its
					// own tooltip target.
					info = new ToolTipControlInfo(GridHitTest.RowIndicator.ToString() + hit.RowHandle.ToString(), "Row Handle: " + hit.RowHandle.ToString());
					return;
				}
			}
			finally
			{
				e.Info = info;
			}
		}
		string GetCellHintText(GridView view, int rowHandle, GridColumn column)
		{
			// A hint is built only when the grid is bound to a List of HouseChargeItemModel. Any
			// other data source gives an empty hint.
			var source = this.gd_InstChargeItemList.DataSource as List<HouseChargeItemModel>;
			if (source == null) return "";
			// The row handle is used directly as an index into the data source list. That holds
			// only while the grid rows keep the list order.
			HouseChargeItemModel model = source[rowHandle];
			string result = string.Empty;
			// A null ChargeType leaves the result empty.
			if (model.ChargeType != null)
			{
				switch (model.ChargeType)
				{
					// Charge types not listed below produce an empty hint.
					case EnumChargeType.Direct:
						result += string.Format("计费方式：直接录入 \r\n 费用周期：{0}", model.ChargeCycle);
						break;
					case EnumChargeType.Standard:
						result += string.Format("计费方式：标准方式 \r\n 费用周期：{0} \r\n 标准单价：{1}", model.ChargeCycle, model.ChargingUnitPrice);
						break;
					case EnumChargeType.Ladder:
						// The ladder hint lists the unit price followed by three count and price
						// pairs, in the order the model holds them.
						result += string.Format("计费方式：阶梯方式 \r\n 费用周期：{0} \r\n 标准单价：{1} \r\n 对应计数1：{2},对应单价1：{3} \r\n 对应计数2：{4},对应单价2：{5} \r\n 对应计数3：{6},对应单价3：{7}", model.ChargeCycle, model.ChargingUnitPrice, model.CorrespondingCount1, model.PlannedExternalPrice1, model.CorrespondingCount2, model.PlannedExternalPrice2, model.CorrespondingCount3, model.PlannedExternalPrice3);
						break;
					case EnumChargeType.Quota:
						// The quota hint shows the Penalty value as the quota amount.
						result += string.Format("计费方式：定额 \r\n 费用周期：{0} \r\n 定额金额：{1}", model.ChargeCycle, model.Penalty);
						break;
				}
			}
			return result;
		}
		string GetColumnHintText(GridColumn column)
		{
			// The hint array is indexed by the column's position in gridView5. An empty entry
			// falls back to the column caption.
			string hint = ColumnHints[this.gridView5.Columns.IndexOf(column)];
			if (hint == "") hint = column.GetTextCaption();
			return hint;
		}

		#region 横向滚动提示
		/// <summary>
		/// Positions line up with the order in which columns were added to gridView5 in
		/// InitializeComponent.
		/// </summary>
		string[] ColumnHints = new string[] {
			"Number automatically assigned to new product.",
			"",
			"Quantity per unit (e.g., 24-count case, 1-liter bottle).",
			"",
			"",
			"",
			"Minimum units to maintain in stock.",
			"Yes - means item is no longer available."
			};
		#endregion        
		/// <summary>
		/// 释放对象
		/// </summary>
		/// <param name="disposing">是否释放托管资源</param>
		protected override void Dispose(bool disposing)
		{
			// This releases the tooltip controller and the other items registered in components.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 窗体设计器生成的代码
		/// <summary>
		/// Builds the two tabs, the input fields and the charge item grid. It also subscribes the
		/// edit-mode tab handler and the tooltip handler. The status box starts checked and the
		/// related house field starts disabled with placeholder text.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabc_instrument = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.label8 = new DevExpress.XtraEditors.LabelControl();
			this.tb_remark = new DevExpress.XtraEditors.MemoEdit();
			this.label7 = new DevExpress.XtraEditors.LabelControl();
			this.tb_houseno = new DevExpress.XtraEditors.TextEdit();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.txt_Rate = new DevExpress.XtraEditors.TextEdit();
			this.txt_max = new DevExpress.XtraEditors.TextEdit();
			this.txt_initial = new DevExpress.XtraEditors.TextEdit();
			this.tb_instrumentNo = new DevExpress.XtraEditors.TextEdit();
			this.cb_unit = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label4 = new DevExpress.XtraEditors.LabelControl();
			this.cb_instypelist = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label2 = new DevExpress.XtraEditors.LabelControl();
			this.label5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.label6 = new DevExpress.XtraEditors.LabelControl();
			this.cb_Status = new DevExpress.XtraEditors.CheckEdit();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.grid_instItem = new DevExpress.XtraGrid.GridControl();
			this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
			this.cb_VillageInfoList = new CYLEREL.UI.Components.CustomLookUpEdit();
			((System.ComponentModel.ISupportInitialize)(this.tabc_instrument)).BeginInit();
			this.tabc_instrument.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tb_remark.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_houseno.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Rate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_max.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_initial.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_instrumentNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_unit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_instypelist.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_Status.Properties)).BeginInit();
			this.xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid_instItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_VillageInfoList.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tabc_instrument
			// 
			this.tabc_instrument.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabc_instrument.Location = new System.Drawing.Point(0, 0);
			this.tabc_instrument.Name = "tabc_instrument";
			this.tabc_instrument.SelectedTabPage = this.xtraTabPage1;
			this.tabc_instrument.Size = new System.Drawing.Size(747, 371);
			this.tabc_instrument.TabIndex = 3;
			this.tabc_instrument.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.xtraTabPage1,
			this.xtraTabPage2});
			this.tabc_instrument.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabc_instrument_SelectedPageChanged);
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.labelControl13);
			this.xtraTabPage1.Controls.Add(this.labelControl3);
			this.xtraTabPage1.Controls.Add(this.labelControl4);
			this.xtraTabPage1.Controls.Add(this.labelControl10);
			this.xtraTabPage1.Controls.Add(this.labelControl8);
			this.xtraTabPage1.Controls.Add(this.labelControl6);
			this.xtraTabPage1.Controls.Add(this.label8);
			this.xtraTabPage1.Controls.Add(this.tb_remark);
			this.xtraTabPage1.Controls.Add(this.label7);
			this.xtraTabPage1.Controls.Add(this.tb_houseno);
			this.xtraTabPage1.Controls.Add(this.labelControl12);
			this.xtraTabPage1.Controls.Add(this.label1);
			this.xtraTabPage1.Controls.Add(this.txt_Rate);
			this.xtraTabPage1.Controls.Add(this.txt_max);
			this.xtraTabPage1.Controls.Add(this.txt_initial);
			this.xtraTabPage1.Controls.Add(this.tb_instrumentNo);
			this.xtraTabPage1.Controls.Add(this.cb_unit);
			this.xtraTabPage1.Controls.Add(this.label4);
			this.xtraTabPage1.Controls.Add(this.cb_instypelist);
			this.xtraTabPage1.Controls.Add(this.label2);
			this.xtraTabPage1.Controls.Add(this.label5);
			this.xtraTabPage1.Controls.Add(this.labelControl9);
			this.xtraTabPage1.Controls.Add(this.labelControl7);
			this.xtraTabPage1.Controls.Add(this.labelControl5);
			this.xtraTabPage1.Controls.Add(this.label6);
			this.xtraTabPage1.Controls.Add(this.cb_Status);
			this.xtraTabPage1.Controls.Add(this.cb_VillageInfoList);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(741, 342);
			this.xtraTabPage1.Text = "仪表基本信息";
			// 
			// labelControl13
			// 
			this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl13.Location = new System.Drawing.Point(241, 160);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(7, 14);
			this.labelControl13.TabIndex = 126;
			this.labelControl13.Text = "*";
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl3.Location = new System.Drawing.Point(476, 26);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(7, 14);
			this.labelControl3.TabIndex = 125;
			this.labelControl3.Text = "*";
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl4.Location = new System.Drawing.Point(241, 26);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(7, 14);
			this.labelControl4.TabIndex = 124;
			this.labelControl4.Text = "*";
			// 
			// labelControl10
			// 
			this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl10.Location = new System.Drawing.Point(241, 115);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(7, 14);
			this.labelControl10.TabIndex = 121;
			this.labelControl10.Text = "*";
			// 
			// labelControl8
			// 
			this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl8.Location = new System.Drawing.Point(476, 71);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(7, 14);
			this.labelControl8.TabIndex = 127;
			this.labelControl8.Text = "*";
			// 
			// labelControl6
			// 
			this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl6.Location = new System.Drawing.Point(241, 71);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(7, 14);
			this.labelControl6.TabIndex = 119;
			this.labelControl6.Text = "*";
			// 
			// label8
			// 
			this.label8.Appearance.ForeColor = System.Drawing.Color.Red;
			this.label8.Location = new System.Drawing.Point(712, 26);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(7, 14);
			this.label8.TabIndex = 120;
			this.label8.Text = "*";
			// 
			// tb_remark
			// 
			this.tb_remark.Location = new System.Drawing.Point(93, 205);
			this.tb_remark.Name = "tb_remark";
			this.tb_remark.Size = new System.Drawing.Size(614, 94);
			this.tb_remark.TabIndex = 18;
			this.tb_remark.UseOptimizedRendering = true;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(266, 115);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(60, 14);
			this.label7.TabIndex = 99;
			this.label7.Text = "关联房产：";
			// 
			// tb_houseno
			// 
			this.tb_houseno.EditValue = "尚未关联房产";
			this.tb_houseno.Enabled = false;
			this.tb_houseno.Location = new System.Drawing.Point(332, 112);
			this.tb_houseno.Name = "tb_houseno";
			this.tb_houseno.Size = new System.Drawing.Size(375, 20);
			this.tb_houseno.TabIndex = 16;
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(29, 160);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(60, 14);
			this.labelControl12.TabIndex = 104;
			this.labelControl12.Text = "读数单位：";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(266, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(60, 14);
			this.label1.TabIndex = 105;
			this.label1.Text = "仪表类型：";
			// 
			// txt_Rate
			// 
			this.txt_Rate.Location = new System.Drawing.Point(95, 112);
			this.txt_Rate.MaximumSize = new System.Drawing.Size(140, 0);
			this.txt_Rate.MinimumSize = new System.Drawing.Size(140, 0);
			this.txt_Rate.Name = "txt_Rate";
			this.txt_Rate.Properties.MaxLength = 5;
			this.txt_Rate.Size = new System.Drawing.Size(140, 20);
			this.txt_Rate.TabIndex = 15;
			// 
			// txt_max
			// 
			this.txt_max.Location = new System.Drawing.Point(332, 68);
			this.txt_max.MaximumSize = new System.Drawing.Size(140, 0);
			this.txt_max.MinimumSize = new System.Drawing.Size(140, 0);
			this.txt_max.Name = "txt_max";
			this.txt_max.Properties.MaxLength = 12;
			this.txt_max.Size = new System.Drawing.Size(140, 20);
			this.txt_max.TabIndex = 14;
			// 
			// txt_initial
			// 
			this.txt_initial.Location = new System.Drawing.Point(95, 68);
			this.txt_initial.MaximumSize = new System.Drawing.Size(140, 0);
			this.txt_initial.MinimumSize = new System.Drawing.Size(140, 0);
			this.txt_initial.Name = "txt_initial";
			this.txt_initial.Properties.MaxLength = 12;
			this.txt_initial.Size = new System.Drawing.Size(140, 20);
			this.txt_initial.TabIndex = 13;
			// 
			// tb_instrumentNo
			// 
			this.tb_instrumentNo.Location = new System.Drawing.Point(567, 23);
			this.tb_instrumentNo.MaximumSize = new System.Drawing.Size(140, 0);
			this.tb_instrumentNo.MinimumSize = new System.Drawing.Size(140, 0);
			this.tb_instrumentNo.Name = "tb_instrumentNo";
			this.tb_instrumentNo.Properties.MaxLength = 100;
			this.tb_instrumentNo.Size = new System.Drawing.Size(140, 20);
			this.tb_instrumentNo.TabIndex = 12;
			// 
			// cb_unit
			// 
			this.cb_unit.Location = new System.Drawing.Point(95, 157);
			this.cb_unit.MaximumSize = new System.Drawing.Size(140, 0);
			this.cb_unit.MinimumSize = new System.Drawing.Size(140, 0);
			this.cb_unit.Name = "cb_unit";
			this.cb_unit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cb_unit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cb_unit.Size = new System.Drawing.Size(140, 20);
			this.cb_unit.TabIndex = 17;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(29, 26);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(60, 14);
			this.label4.TabIndex = 102;
			this.label4.Text = "社区名称：";
			// 
			// cb_instypelist
			// 
			this.cb_instypelist.Location = new System.Drawing.Point(332, 23);
			this.cb_instypelist.MaximumSize = new System.Drawing.Size(140, 0);
			this.cb_instypelist.MinimumSize = new System.Drawing.Size(140, 0);
			this.cb_instypelist.Name = "cb_instypelist";
			this.cb_instypelist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cb_instypelist.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cb_instypelist.Size = new System.Drawing.Size(140, 20);
			this.cb_instypelist.TabIndex = 11;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(501, 71);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(60, 14);
			this.label2.TabIndex = 101;
			this.label2.Text = "启用状态：";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(51, 205);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(36, 14);
			this.label5.TabIndex = 100;
			this.label5.Text = "备注：";
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(53, 115);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(36, 14);
			this.labelControl9.TabIndex = 97;
			this.labelControl9.Text = "倍率：";
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(266, 71);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(60, 14);
			this.labelControl7.TabIndex = 95;
			this.labelControl7.Text = "最大读数：";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(29, 71);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(60, 14);
			this.labelControl5.TabIndex = 94;
			this.labelControl5.Text = "初始读数：";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(501, 26);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(60, 14);
			this.label6.TabIndex = 98;
			this.label6.Text = "仪表编号：";
			// 
			// cb_Status
			// 
			this.cb_Status.EditValue = true;
			this.cb_Status.Location = new System.Drawing.Point(567, 68);
			this.cb_Status.Name = "cb_Status";
			this.cb_Status.Properties.Caption = "启用";
			this.cb_Status.Size = new System.Drawing.Size(50, 19);
			this.cb_Status.TabIndex = 14;
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.grid_instItem);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(741, 342);
			this.xtraTabPage2.Text = "仪表收费项目";
			// 
			// grid_instItem
			// 
			this.grid_instItem.Cursor = System.Windows.Forms.Cursors.Default;
			this.grid_instItem.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid_instItem.Location = new System.Drawing.Point(0, 0);
			this.grid_instItem.MainView = this.gridView5;
			this.grid_instItem.Name = "grid_instItem";
			this.grid_instItem.Size = new System.Drawing.Size(741, 342);
			this.grid_instItem.TabIndex = 2;
			this.grid_instItem.ToolTipController = this.toolTipController1;
			this.grid_instItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView5});
			// 
			// gridView5
			// 
			this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn28,
			this.gridColumn30,
			this.gridColumn32,
			this.gridColumn33,
			this.gridColumn37});
			this.gridView5.GridControl = this.grid_instItem;
			this.gridView5.Name = "gridView5";
			this.gridView5.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
			this.gridView5.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn28
			// 
			this.gridColumn28.Caption = "计费开始日期";
			this.gridColumn28.FieldName = "ChargeStartDate";
			this.gridColumn28.Name = "gridColumn28";
			this.gridColumn28.Visible = true;
			this.gridColumn28.VisibleIndex = 2;
			// 
			// gridColumn30
			// 
			this.gridColumn30.Caption = "项目编号";
			this.gridColumn30.FieldName = "ChargeItemNo";
			this.gridColumn30.Name = "gridColumn30";
			this.gridColumn30.OptionsColumn.ReadOnly = true;
			this.gridColumn30.OptionsFilter.AllowFilter = false;
			this.gridColumn30.Visible = true;
			this.gridColumn30.VisibleIndex = 0;
			// 
			// gridColumn32
			// 
			this.gridColumn32.Caption = "项目名称";
			this.gridColumn32.FieldName = "ChargeItemName";
			this.gridColumn32.Name = "gridColumn32";
			this.gridColumn32.OptionsColumn.ReadOnly = true;
			this.gridColumn32.OptionsFilter.AllowFilter = false;
			this.gridColumn32.Visible = true;
			this.gridColumn32.VisibleIndex = 1;
			// 
			// gridColumn33
			// 
			this.gridColumn33.Caption = "收费标准";
			this.gridColumn33.FieldName = "ChargStandardName";
			this.gridColumn33.Name = "gridColumn33";
			this.gridColumn33.OptionsColumn.ReadOnly = true;
			this.gridColumn33.OptionsFilter.AllowFilter = false;
			this.gridColumn33.Visible = true;
			this.gridColumn33.VisibleIndex = 3;
			// 
			// gridColumn37
			// 
			this.gridColumn37.Caption = "收费标准启用状态";
			this.gridColumn37.FieldName = "Status";
			this.gridColumn37.Name = "gridColumn37";
			this.gridColumn37.OptionsColumn.ReadOnly = true;
			this.gridColumn37.OptionsFilter.AllowFilter = false;
			this.gridColumn37.Visible = true;
			this.gridColumn37.VisibleIndex = 4;
			// 
			// toolTipController1
			// 
			this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
			// 
			// cb_VillageInfoList
			// 
			this.cb_VillageInfoList.Location = new System.Drawing.Point(95, 23);
			this.cb_VillageInfoList.MaximumSize = new System.Drawing.Size(140, 0);
			this.cb_VillageInfoList.MinimumSize = new System.Drawing.Size(140, 0);
			this.cb_VillageInfoList.Name = "cb_VillageInfoList";
			this.cb_VillageInfoList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cb_VillageInfoList.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.cb_VillageInfoList.Properties.DisplayMember = "Name";
			this.cb_VillageInfoList.Properties.ImmediatePopup = true;
			this.cb_VillageInfoList.Properties.NullText = "";
			this.cb_VillageInfoList.Properties.PopupSizeable = false;
			this.cb_VillageInfoList.Properties.ShowFooter = false;
			this.cb_VillageInfoList.Properties.ShowHeader = false;
			this.cb_VillageInfoList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cb_VillageInfoList.Properties.ValueMember = "ID";
			this.cb_VillageInfoList.Size = new System.Drawing.Size(140, 20);
			this.cb_VillageInfoList.TabIndex = 10;
			// 
			// FrmAddInstrument
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(747, 371);
			this.Controls.Add(this.tabc_instrument);
			this.Name = "FrmAddInstrument";
			this.Text = "仪表信息";
			((System.ComponentModel.ISupportInitialize)(this.tabc_instrument)).EndInit();
			this.tabc_instrument.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtraTabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tb_remark.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_houseno.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Rate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_max.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_initial.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_instrumentNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_unit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_instypelist.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_Status.Properties)).EndInit();
			this.xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid_instItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_VillageInfoList.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Holds toolTipController1, which was created with this container, so Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraTab.XtraTabControl tabc_instrument;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl label8;
		private DevExpress.XtraEditors.MemoEdit tb_remark;
		private DevExpress.XtraEditors.LabelControl label7;
		private DevExpress.XtraEditors.TextEdit tb_houseno;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.TextEdit txt_Rate;
		private DevExpress.XtraEditors.TextEdit txt_max;
		private DevExpress.XtraEditors.TextEdit txt_initial;
		private DevExpress.XtraEditors.TextEdit tb_instrumentNo;
		private DevExpress.XtraEditors.ComboBoxEdit cb_unit;
		private DevExpress.XtraEditors.LabelControl label4;
		private DevExpress.XtraEditors.ComboBoxEdit cb_instypelist;
		private DevExpress.XtraEditors.LabelControl label2;
		private DevExpress.XtraEditors.LabelControl label5;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl label6;
		private DevExpress.XtraEditors.CheckEdit cb_Status;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraGrid.GridControl grid_instItem;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
		private DevExpress.Utils.ToolTipController toolTipController1;
		/// <summary>
		/// A lookup edit whose DisplayMember is Name and whose ValueMember is ID, filled by
		/// LoadCblist from the village list.
		/// </summary>
		private CYLEREL.UI.Components.CustomLookUpEdit cb_VillageInfoList;
    }
}
