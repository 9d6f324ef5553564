/*
 * Filters temporary charge records and pages them into the grid, and offers add, edit, print,
 * delete, refund, import and export operators plus two hyperlink columns for adjustments. Each
 * grid reload calls EventPaging, then GetDataSource, then GetParams, so every query is rebuilt
 * from the current filter controls. Choosing a village rebuilds the building list and both
 * cost-period combos. BindList selects the first village during construction, which runs that
 * cascade before any query. The houseId field is set by the edit, refund and double-click handlers
 * before GetAllHouseNo reads it. strRepeatePrintRemark carries the reprint reason from the remark
 * dialog back into the print handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CYLEREL.UI.Components;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.Print;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.Print;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.IncomeInfoManagement;
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.Entity.Enums;
using arvato.WebFrame.Infrastructure.Util;
using DRAVOLIA.Fee.DataBase.FormsAndControls;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using DRAVOLIA.Fee.Model.RdlcModels;
using DRAVOLIA.Fee.IBusiness.System;
using Newtonsoft.Json;
using Microsoft.Reporting.WinForms;
using MyNPOI.Excel;
using BriroVan.IO;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    /// <summary>
    /// 功能名：临时收费管理
    /// </summary>
    public partial class TempChargeManagement : UserControlWithCallBackCusmte
    {
        #region 接口及参数

        /// <summary>
        /// Paging wrapper around gridControl1. Its EventPaging event is wired to EventPaging, and
        /// its Reload, QueryParameters and GetSelectedRows are used by the handlers below.
        /// </summary>
        private XtraGrid2 grid;
        /// <summary>
        /// A new instance is created on every import click. Its ImportRow callback is
        /// VerifyAndAddRecord, which validates one spreadsheet row and stores it.
        /// </summary>
        private FrmImport frmImport;
        /// <summary>
        /// No business service is resolved until its first .Value access. Services used only inside
        /// click handlers are therefore not resolved while the control is being constructed.
        /// </summary>
        Lazy<IVillageBusiness> _villageBusiness = ServiceFactory.GetLazyService<IVillageBusiness>();
        Lazy<IChargItemBusiness> _chargItemBusiness = ServiceFactory.GetLazyService<IChargItemBusiness>();
        Lazy<IReceivableMainBusiness> _mainBusiness = ServiceFactory.GetLazyService<IReceivableMainBusiness>();
        Lazy<ITempChargeBusiness> _tempChargeBusiness = ServiceFactory.GetLazyService<ITempChargeBusiness>();
        Lazy<IHouseInfoBusiness> _houseInfoBusiness = ServiceFactory.GetLazyService<IHouseInfoBusiness>();
        Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness = ServiceFactory.GetLazyService<IForegiftInfoBusiness>();
        Lazy<IVillageCostPeriodBusiness> _villageCostPeriodBusiness = ServiceFactory.GetLazyService<IVillageCostPeriodBusiness>();
        Lazy<IBuildingInfoBusiness> buildingInfoBusiness = new Lazy<IBuildingInfoBusiness>(ServiceFactory.GetService<IBuildingInfoBusiness>);
        Lazy<ISysDicBusiness> _sysDicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();
        /// <summary>
        /// Supplies the cost-period lists for both period combos whenever the selected village
        /// changes.
        /// </summary>
        Lazy<IPaymentSummaryBusiness> paymentSummaryBusiness = new Lazy<IPaymentSummaryBusiness>(ServiceFactory.GetService<IPaymentSummaryBusiness>);
        Lazy<ISysDicItemBusiness> _sysDicItemBusiness = ServiceFactory.GetLazyService<ISysDicItemBusiness>();
        Lazy<IPrintMainBusiness> _printMainBusiness = ServiceFactory.GetLazyService<IPrintMainBusiness>();
        Lazy<IPrintHistoryBusiness> _printHistoryBusiness = ServiceFactory.GetLazyService<IPrintHistoryBusiness>();
        Lazy<ISysUserBusiness> _sysUserBusiness = ServiceFactory.GetLazyService<ISysUserBusiness>();
        Lazy<IRealAbjustListBusiness> realAbjustListBusiness = new Lazy<IRealAbjustListBusiness>(ServiceFactory.GetService<IRealAbjustListBusiness>);
        Lazy<IAbjustmentBusiness> abjustmentBusiness = new Lazy<IAbjustmentBusiness>(ServiceFactory.GetService<IAbjustmentBusiness>);
        /// <summary>
        /// Performs the permission, same-day and "already corrected or refunded" checks used by the
        /// adjust, delete and refund paths.
        /// </summary>
        Lazy<IAbjustmentBusiness> _abjustmentBusiness = ServiceFactory.GetLazyService<IAbjustmentBusiness>();

        /// <summary>
        /// Set from the chosen record by the edit, refund and double-click handlers. GetHouseNo and
        /// GetAllHouseNo look up by this field, so it must be assigned before either is called.
        /// </summary>
        private Guid houseId = Guid.Empty;

        /// <summary>
        /// 重复打印原因
        /// </summary>
        private string strRepeatePrintRemark = string.Empty;
        #endregion

        #region 窗体构造函数
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public TempChargeManagement()
        {
            // All controls must exist before InitOperations and BindList run, because both read or
            // set the combos.
            InitializeComponent();

            // Registers the toolbar operators. The village list is loaded here once; delete and
            // refund use its first entry as a fallback, and Refund is only registered when that
            // list is non-empty.
            this.InitOperations();

            // Setting cboVillage.EditValue here fires cboVillage_SelectedIndexChanged, which fills
            // the building and period combos. That handler does not use grid, so it can run before
            // grid is created.
            this.BindList();
            this.Dock = DockStyle.Fill;

            // Created after BindList. Grid-dependent code runs only later, from user clicks or
            // from paging.
            grid = new XtraGrid2(gridControl1);
            // Each reload or page change raises this event, so the query always reflects the
            // filter controls at that moment.
            grid.EventPaging += EventPaging;
            // Makes the grid editable so the hyperlink cell editors in the two adjustment columns
            // can be activated and raise their Click events.
            gridView1.OptionsBehavior.Editable = true;

            // Both hyperlink editors are hooked here in code; the designer only assigns them to
            // their columns.
            repositoryItemHyperLinkEdit1.Click += new EventHandler(repositoryItemHyperLinkEdit1_Click);
            repositoryItemHyperLinkEdit2.Click += new EventHandler(repositoryItemHyperLinkEdit2_Click);
            //查询、重置按钮事件用
            base.InitForProcessCmdKey(grid, new DevExpress.XtraEditors.PopupBaseEdit[] { cboBuild, cboItem, cboVillage, dateEnd, dateStart, ccb_costperiod, ccb_end_costperiod });
        }
        #endregion

        #region repositoryItemHyperLinkEdit1_Click 超链编辑(调整功能)
        /// <summary>
        /// Opens the adjustment dialog for the focused row after a chain of gates. Each failed gate
        /// shows a message and returns with nothing changed. The gates require a focused row with
        /// an ID and a selected village that permits the current user to adjust. The row's IsAbjust
        /// must not be "是", FeeIsBack must not report "T", and when same-day adjustment is
        /// disallowed the record must not have been created today.
        /// </summary>
        void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // Uses the focused row, not the checkbox selection used by the toolbar operators. The
            // value is null when no row is focused, for example on an empty grid.
            var guid = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ID");
            if(guid==null)
            {
                XtraMessage.Show("请选择收费项目!");
                return;
            }
            // Stays false when the village combo is null or Guid.Empty, so adjustment is refused
            // unless a specific village is chosen.
            bool flaguser = false;//判断当前命令人是否是二期共享的用户,如果是不允许调整
            var villageId = cboVillage.EditValue;
            if (villageId != null && (Guid)villageId != Guid.Empty)
            {
                Guid villageGuid = (Guid)villageId;
                flaguser = _abjustmentBusiness.Value.isVilllageUserCanAbjust(villageGuid, AppLoginInfo.SysUser.CreatedUser);
            }
            if (!flaguser)
            {
                XtraMessage.Show("当前费用调整,权限不足(当前社区不是二期共享项目),不允许进行调整!");
                return;
            }
            // Only the exact text "是" blocks a second adjustment. Null or blank values let the
            // check pass.
            var isabjuststr = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "IsAbjust");
            if(isabjuststr!=null&&!string.IsNullOrWhiteSpace(isabjuststr.ToString())&&isabjuststr.ToString()=="是")
            {
                XtraMessage.Show("当前费用,已经进行过调整,不允许再次调整!");
                return;
            }
            // Passes the fixed code "4" and the row ID. A result of "T" blocks the adjustment.
            string isback = _abjustmentBusiness.Value.FeeIsBack("4", (Guid)guid);
            if(isback=="T")
            {
                XtraMessage.Show("当前费用,已经进行更正单或者退款单啦,不允许调整!");
                return;
            }
            // When same-day adjustment is not allowed, dates are compared as yyyy-MM-dd strings
            // using server time from ServiceTime rather than the local clock. A record created
            // earlier on the same server calendar day yields an identical string and is rejected.
            var flag = _abjustmentBusiness.Value.isCanAbjustCurrentDay();
            if(!flag)
            {
                ///查询当前费用是不是当天的费用
                var tempinfo = _tempChargeBusiness.Value.GetDtoById(guid);
                var curTime = _sysUserBusiness.Value.ServiceTime().ToString("yyyy-MM-dd");
                // CreatedTime is converted and reduced to its calendar day, so the time of day has
                // no effect on the comparison.
                var feeTime = Convert.ToDateTime(tempinfo.CreatedTime).ToString("yyyy-MM-dd");
                if(curTime==feeTime)
                {
                    XtraMessage.Show("该记录的临时费用是当天记录,如果数据有误,请直接操作退款(不需要走二期共享调整,不需要走二期退款单申请)!");
                    return;
                }
            }

            // An empty RealAbjustList is passed to the dialog, which fills it in.
            RealAbjustList realAbList = new RealAbjustList();
            //赋值字段区域大小
            Guid CostAttrGuid = Guid.Empty;
            //找到当前费用的类型,费用类型的数字字典得到
            SysDicItem diclis = _sysDicItemBusiness.Value.GetByKey("CostAttribute_30");
            if (diclis != null)
            {
                CostAttrGuid = diclis.ID;
            }
            TempChargeInfoModel tempModel = this._tempChargeBusiness.Value.GetTempChargeInfoModelById((Guid)guid);
            // Opens the dialog with mode 2 and the full TempChargeInfoModel loaded by ID.
            FrmPaymentHistory_Edit frm = new FrmPaymentHistory_Edit(2, tempModel, realAbList, CostAttrGuid);
            frm.ShowDialog();
            // Reloads on every close, whatever the dialog result was.
            grid.Reload(true);
        }
        #endregion

        #region 查看二期共享(明细)
        /// <summary>
        /// Shows adjustment history for the focused row. IsCreateNew decides between a "T" branch
        /// and an other-values branch, and Abjust_Str then decides which ID column is read and
        /// which constructor slot receives it. The final "T" or "F" argument matches the branch.
        /// Any Abjust_Str value not listed opens nothing.
        /// </summary>
        void repositoryItemHyperLinkEdit2_Click(object sender, EventArgs e)
        {
            // Null when no row is focused or the cell has no value. In that case a "no detail"
            // message is shown instead of opening a dialog.
            object isabjust = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "IsCreateNew");
            if (isabjust == null)
            {
                XtraMessage.Show("无调整明细记录!");
                return;
            }
            if (isabjust != null && !string.IsNullOrWhiteSpace(isabjust.ToString()) && isabjust.ToString() == "T")
            {
                var isabjustid = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ID");
                var Abjust_Str = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Abjust_Str");
                object realIncomwid = null;
                // In this branch "1-4" reads RealIncomId into the first slot, "2-4" reads PrePayId
                // into the second, and "3-4" reads ForegiftId into the third. "4-4" reads
                // TemporaryChageId and uses the seven-argument overload.
                if (Abjust_Str != null && Abjust_Str.ToString() == "1-4")
                {
                    realIncomwid = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "RealIncomId");
                    FrmPaymentAbjustHistory payhistory = new FrmPaymentAbjustHistory((Guid)realIncomwid, Guid.Empty, Guid.Empty, (Guid)isabjustid, Abjust_Str.ToString(), "T");
                    payhistory.ShowDialog();
                }
                else if (Abjust_Str != null && Abjust_Str.ToString() == "2-4")
                {
                    realIncomwid = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "PrePayId");
                    FrmPaymentAbjustHistory payhistory = new FrmPaymentAbjustHistory(Guid.Empty, (Guid)realIncomwid, Guid.Empty, (Guid)isabjustid, Abjust_Str.ToString(), "T");
                    payhistory.ShowDialog();
                }
                else if (Abjust_Str != null && Abjust_Str.ToString() == "3-4")
                {
                    realIncomwid = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ForegiftId");

                    FrmPaymentAbjustHistory payhistory = new FrmPaymentAbjustHistory(Guid.Empty, Guid.Empty, (Guid)realIncomwid, (Guid)isabjustid, Abjust_Str.ToString(), "T");
                    payhistory.ShowDialog();
                }
                else if (Abjust_Str != null && Abjust_Str.ToString() == "4-4")
                {
                    realIncomwid = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "TemporaryChageId");

                    // The seven-argument overload takes the row ID followed by the
                    // TemporaryChageId value.
                    FrmPaymentAbjustHistory payhistory = new FrmPaymentAbjustHistory(Guid.Empty, Guid.Empty, Guid.Empty, (Guid)isabjustid, (Guid)realIncomwid, Abjust_Str.ToString(), "T");
                    payhistory.ShowDialog();
                }
            }
            else
            {
                var isabjustid = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ID");
                var Abjust_Str = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Abjust_Str");
                object realIncomwid = null;
                // Both "4-1" and "4-1-4" read RealIncomId into the first slot.
                if (Abjust_Str != null && (Abjust_Str.ToString() == "4-1" || Abjust_Str.ToString() == "4-1-4"))
                {
                    realIncomwid = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "RealIncomId");
                    FrmPaymentAbjustHistory payhistory = new FrmPaymentAbjustHistory((Guid)realIncomwid, Guid.Empty, Guid.Empty, (Guid)isabjustid, Abjust_Str.ToString(), "F");
                    payhistory.ShowDialog();
                }
                else if (Abjust_Str != null && Abjust_Str.ToString() == "4-2")
                {
                    realIncomwid = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "PrePayId");
                    FrmPaymentAbjustHistory payhistory = new FrmPaymentAbjustHistory(Guid.Empty, (Guid)realIncomwid, Guid.Empty, (Guid)isabjustid, Abjust_Str.ToString(), "F");
                    payhistory.ShowDialog();
                }
                else if (Abjust_Str != null && Abjust_Str.ToString() == "4-3")
                {
                    realIncomwid = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ForegiftId");
                    FrmPaymentAbjustHistory payhistory = new FrmPaymentAbjustHistory(Guid.Empty, Guid.Empty, (Guid)realIncomwid, (Guid)isabjustid, Abjust_Str.ToString(), "F");
                    payhistory.ShowDialog();
                }
                else if (Abjust_Str != null && Abjust_Str.ToString() == "4-4")
                {
                    realIncomwid = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "TemporaryChageId");
                    // Unlike the "T" branch, this call passes Guid.Empty in the row-ID slot and
                    // supplies only TemporaryChageId.
                    FrmPaymentAbjustHistory payhistory = new FrmPaymentAbjustHistory(Guid.Empty, Guid.Empty, Guid.Empty, Guid.Empty, (Guid)realIncomwid, Abjust_Str.ToString(), "F");
                    payhistory.ShowDialog();
                }
            }

         
        }
        #endregion

        #region GetParams 获取查询参数
        /// <summary>
        /// GetParams 获取查询参数
        /// </summary>
        /// <returns></returns>
        TempChargeInfoModel GetParams()
        {
            // Fields are set only for filters that have a value; empty combos and blank text leave
            // them unset. The method returns null only when the start period is numerically
            // greater than the end period, and callers treat null as "run no query".
            TempChargeInfoModel tempInfoModel = new TempChargeInfoModel();

            //收费项目
            if (cboItem.EditValue != null)
            {
                var role_id = cboItem.EditValue;
                // Guid.Empty is the blank first entry that BindList inserts, so choosing it means
                // no charge-item filter.
                if ((Guid)role_id != Guid.Empty) tempInfoModel.ChargItemId = (Guid)role_id;
            }
            //社区
            if (cboVillage.EditValue != null)
            {
                var villageid = cboVillage.EditValue;
                // A village of Guid.Empty, or no village at all, leaves VillageId unset.
                if (villageid != null && (Guid)villageid != Guid.Empty) tempInfoModel.VillageId = (Guid)villageid;
            }
            //楼栋
            if (cboBuild.EditValue != null)
            {
                var buildingid = cboBuild.EditValue;
                // Guid.Empty is the blank first building that the village-change handler inserts.
                if (buildingid != null && (Guid)buildingid != Guid.Empty) tempInfoModel.BuildingId = (Guid)buildingid;
            }
            //房号
            if (!string.IsNullOrWhiteSpace(txtHouse.Text.Trim()))
            {
                // Text is trimmed, so whitespace-only input adds no filter. The same applies to
                // the payer, phone, payee and refunder fields.
                tempInfoModel.HouseNO = txtHouse.Text.Trim();
            }
            //缴费人
            if (!string.IsNullOrWhiteSpace(txt_AdjustPerson.Text.Trim()))
            {
                tempInfoModel.CustomerName = txt_AdjustPerson.Text.Trim();
            }
            //手机
            if (!string.IsNullOrWhiteSpace(txt_Mobile.Text.Trim()))
            {
                tempInfoModel.Mobile = txt_Mobile.Text.Trim();
            }
            //起始账期
            DicItem diccombobox = ccb_costperiod.SelectedItem as DicItem;
            // The period filter uses the selected item's Name, not its ID.
            if (diccombobox != null && diccombobox.ID != Guid.Empty) tempInfoModel.Periods = diccombobox.Name;
            //结束账期
            DicItem diccomboboxEnd = ccb_end_costperiod.SelectedItem as DicItem;
            // The end period is read the same way, from ccb_end_costperiod, into EndCostPeriod.
            if (diccomboboxEnd != null && diccomboboxEnd.ID != Guid.Empty) tempInfoModel.EndCostPeriod = diccomboboxEnd.Name;
            //验证起始账期大于结束账期
            if (ccb_costperiod.Text.Trim() != "" && ccb_end_costperiod.Text.Trim() != "" 
                && Convert.ToInt32(ccb_costperiod.Text.Trim()) > Convert.ToInt32(ccb_end_costperiod.Text.Trim()))
            {
                // Reached only when both combos have text and the start value is larger after
                // integer conversion. For example, a start of "5" and an end of "3" gives 5 > 3,
                // so the message is shown and null is returned.
                CYLEREL.UI.Components.XtraMessage.Show("开始期间不能小于结束期间！");
                return null;
            }
            //收款员
            if (!string.IsNullOrWhiteSpace(txt_Payee.Text.Trim()))
            {
                tempInfoModel.Payee = txt_Payee.Text.Trim();
            }

            //退款人
            if (!string.IsNullOrWhiteSpace(txt_ReturnPerson.Text.Trim()))
            {
                tempInfoModel.ReturnPerson = txt_ReturnPerson.Text.Trim();
            }

            //开始收款时间
            object beginDate = dateStart.EditValue;

            //结束收款时间
            object endDate = dateEnd.EditValue;

            // A DateEdit with no date has a null EditValue, which leaves that bound unset.
            // Otherwise the value is passed as a nullable DateTime.
            if (beginDate != null) tempInfoModel.DateStart = (DateTime?)beginDate;
            if (endDate != null) tempInfoModel.DateEnd = (DateTime?)endDate;
            return tempInfoModel;
        }
        #endregion

        #region 数据加载区

        /// <summary>
        /// EventPaging 数据绑定
        /// </summary>
        void EventPaging()
        {
            // Called by grid for every reload and page change. The page of rows is handed straight
            // back to grid.Paging.
            var data = GetDataSource();
            grid.Paging(data);
        }

        /// <summary>
        /// GetDataSource 获取分页数据源
        /// </summary>      
        /// <returns></returns>
        DataGrid<TempChargeInfoModel> GetDataSource()
        {
            var param = this.GetParams();
            if (param == null)
                return new DataGrid<TempChargeInfoModel>();
            // grid.QueryParameters carries the paging state, so the business layer returns only
            // the requested page.
            var data = this._tempChargeBusiness.Value.GetDataSource(param, grid.QueryParameters);
            return data;
        }
        /// <summary>
        /// GetExportDataSource 获取导出数据源
        /// </summary>      
        /// <returns></returns>
        List<TempChargeInfoModel> GetExportDataSource()
        {
            // Invalid period input yields a list holding one marker row with IsError set to "true"
            // rather than null. The export handler checks for that marker and stops.
            var param = this.GetParams();
            if (param == null)
            {
                var list = new List<TempChargeInfoModel>();
                var bi = new TempChargeInfoModel() { IsError = "true" };
                list.Add(bi);
                return list;
            }
            return this._tempChargeBusiness.Value.GetExportDataSource(param);
        }

        /// <summary>
        /// 加载数据,并需要初始化操作按钮
        /// </summary>
        void InitOperations()
        {
            /* 新 增  */
            this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator { Name = "新增", Key = "Add", Icon = OperationIcon.Add, SortIndex = 0, Click = (sender, e) =>
            {
                //只有当前选择的社区,才会有临时收费添加功能
                Guid villageid= Guid.Empty;
                // Add opens with the selected village, or with Guid.Empty when no village is
                // chosen. The grid reloads only on an OK result.
                var vid = this.cboVillage.EditValue;
                if(vid!=null&&(Guid)vid!=Guid.Empty)
                {
                    villageid = (Guid)vid;
                }
                // Mode 0 of the add/edit dialog, seeded with the village ID.
                TempCharge_Add temp_Add = new TempCharge_Add(0,villageid);
                temp_Add.Text = "新增临时收费";
                temp_Add.ShowDialog();
                if (temp_Add.DialogResult == DialogResult.OK)
                {
                    this.grid.Reload();
                }
            }
            });
            /* 编 辑  */
            this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator { Name = "编辑", Key = "Edit", Icon = OperationIcon.Edit, SortIndex = 1, Click = (sender, e) =>
            {
                // GetCheckBox returns IDs of the checkbox-selected rows. Exactly one must be
                // selected.
                var selectitems = this.GetCheckBox(gridView1);
                if (selectitems.Count != 1)
                {
                    XtraMessage.Show("请选中一个进行编辑！");
                    return;
                }
                Guid id = selectitems[0];
                // The record is reloaded from the business layer so that its ReturnStatus and
                // HouseId are current.
                TempChargeInfo ids = _tempChargeBusiness.Value.GetDtoById(id);
                houseId = ids.HouseId;
                if (ids.ReturnStatus)
                {
                    XtraMessage.Show("该记录的临时收费已退回，不能编辑！");
                    return;
                }
                // An empty result from GetAllHouseNo means the record's house was not found, and
                // editing is refused.
                if (GetAllHouseNo(houseId) == string.Empty) 
                {
                    XtraMessage.Show("未找到该临时费用对应的房产!");
                    return;
                }
                // Mode 1 with the loaded record. The grid reloads only on an OK result.
                TempCharge_Add temp_Update = new TempCharge_Add(1, ids);
                temp_Update.Text = "编辑临时收费";
                temp_Update.ShowDialog();
                if (temp_Update.DialogResult == DialogResult.OK)
                {
                    this.grid.Reload();
                }
            }
            });

            /* 打 印  */
            this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator { Name = "打印", Key = "Print", Icon = OperationIcon.Get("Print"), SortIndex = 1, Click = (sender, e) =>
            {
                // Printing needs exactly one selected row. Reprints require a reason, and the
                // print record is created or updated in the report callback.
                var selectitems = this.GetCheckBox(gridView1);
                if (selectitems.Count != 1)
                {
                    XtraMessage.Show("请选中一个进行打印！");
                    return;
                }
                else
                {
                    // Cleared so a reason entered for an earlier reprint is not reused.
                    strRepeatePrintRemark = string.Empty;
                    var tempInfo = _tempChargeBusiness.Value.GetDtoById(selectitems[0]);
                    if (tempInfo == null)
                    {
                        XtraMessage.Show("您选择的临时收费数据，已被删除！");
                        return;
                    }
                    string printType = DRAVOLIA.Fee.Entity.EnumPrintType.TempCharge.ToString();
                    // Returns the existing print record for this business key and print type, or
                    // null if the record was never printed.
                    var objPrintMain = this._printMainBusiness.Value.CheckPrinted(printType, selectitems[0]);
                    int printcount = 1;//打印次数，默认1
                    if (objPrintMain != null)
                    {
                        // For a record already printed, the modal remark dialog must produce a
                        // reason through rpr_OnAdded. Closing it without one leaves the remark
                        // empty and cancels the print.
                        if (objPrintMain.PrintCount > 0)
                        {
                            RepeatPrintRemark rpr = new RepeatPrintRemark(false);
                            rpr.Text = "重复打印说明";
                            rpr.OnAdded += rpr_OnAdded;
                            rpr.ShowDialog();

                            // The count shown is the next print number. A record printed twice
                            // before prints with count 3, and a first print uses the default of 1.
                            printcount = objPrintMain.PrintCount + 1;
                            if (string.IsNullOrWhiteSpace(strRepeatePrintRemark))
                            { return; }
                        }
                    }


                    // Loaded now because the report callback needs the house, building and village
                    // IDs to build a new print record.
                    var houseInfo = _houseInfoBusiness.Value.GetDtoById(tempInfo.HouseId);

                    Dictionary<string, object> dataSources = new Dictionary<string, object>();
                    // The reprint remark is passed into the receipt data so it appears in the
                    // printed output.
                    var listReceipt = _printMainBusiness.Value.GetTempChargePrintDataSource(selectitems[0], strRepeatePrintRemark);
                    dataSources.Add("ReceiptDS", listReceipt);
                    ReportParameter param0 = new ReportParameter();
                    param0.Name = "CompanyName";
                    var org = _houseInfoBusiness.Value.GetOrgByhouseId(tempInfo.HouseId);
                    param0.Values.Add(org.Name);

                    ReportParameter param2 = new ReportParameter();
                    param2.Name = "PrintCount";
                    param2.Values.Add(printcount.ToString());

                    ReportParameter param3 = new ReportParameter();
                    param3.Name = "BillCode";
                    param3.Values.Add(tempInfo.SerialNumber);
                    string chargeGuid = Guid.Empty.ToString();
                    // The organisation's OutID selects the report template. The string form of
                    // Guid.Empty is used when no organisation is returned.
                    var chargenameModel = _houseInfoBusiness.Value.GetOrgByhouseId(tempInfo.HouseId);
                    if (chargenameModel != null)
                    {
                        chargeGuid = chargenameModel.OutID;
                    }
                    // The callback records the print. It builds a new PrintMain with PrintCount 1
                    // when none existed, then creates or updates it together with a history entry.
                    RdlcHelper.OpenRdlcTemplet("TempCharge", chargeGuid, dataSources, new ReportParameter[] { param0, param2, param3 },
                                (obj, args) =>
                                {
                                    if (objPrintMain == null)
                                    {
                                        objPrintMain = new PrintMain();
                                        objPrintMain.BuildingID = houseInfo.BuildingId;
                                        objPrintMain.BusinessKey = selectitems[0];
                                        objPrintMain.BusinessType = printType;
                                        objPrintMain.HouseID = houseInfo.ID;
                                        objPrintMain.PrintCount = 1;
                                        objPrintMain.VillageID = houseInfo.VillageId;
                                    }
                                    var objPrintHistory = new PrintHistory();
                                    // The history stores the exact receipt data as JSON along with
                                    // the reprint remark.
                                    objPrintHistory.PrintData = JsonConvert.SerializeObject(listReceipt);
                                    objPrintHistory.Remark = strRepeatePrintRemark;
                                    // A new PrintMain still has ID Guid.Empty, so it is created
                                    // together with its history. An existing one receives only a
                                    // new history entry.
                                    if (objPrintMain.ID == Guid.Empty)
                                    {
                                        PrintCreateModel pcm = new PrintCreateModel();

                                        pcm.printMain = objPrintMain;
                                        pcm.printHistory = objPrintHistory;
                                        _printMainBusiness.Value.CreatePrint(pcm);
                                    }
                                    else
                                    {
                                        PrintUpdateModel pum = new PrintUpdateModel();

                                        pum.printMainID = objPrintMain.ID;
                                        pum.printHistory = objPrintHistory;
                                        _printMainBusiness.Value.UpdatePrint(pum);
                                    }

                                });
                }
            }
            });
            /* 删    除  */
            List<DicItem> selectitemsaa = _foregiftInfoBusiness.Value.BindListVillage().ToList();
            // Delete requires exactly one selected row and a confirmation. The selection is turned
            // into an ID-to-HouseId map for DeleteByIds.
            this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator { Name = "删除", Key = "Remove", Icon = OperationIcon.Remove, SortIndex = 2, Click = (sender, e) =>
           {
               var deleteIds = this.grid.GetSelectedRows<TempChargeInfoModel>(gridView1).ToList().ToDictionary(x => x.ID, x => x.HouseId);
               if (deleteIds.Count == 0)
               {
                   XtraMessage.Show("请先选择删除行!");
                   return ;
               }
               if(deleteIds.Count>1)
               {
                   XtraMessage.Show("请先选择一行数据删除,不允许多选!");
                   return;
               }
               if (XtraMessageBox.Show("确定要删除选中的项吗？", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
               {
                    // Falls back to the first village loaded at construction when the combo has no
                    // value.
                    var villageId = cboVillage.EditValue ?? selectitemsaa.First().ID;
                   // When the user may not act before editing in this village, only records
                   // created on the server's current calendar day can be deleted.
                   if(!_abjustmentBusiness.Value.isVilllageCanDoBeforeEdit((Guid)villageId, AppLoginInfo.SysUser.CreatedUser))
                   {
                        // Re-reads the single selected ID to load CreatedTime for the same-day
                        // check.
                        Guid id = GetCheckBox(gridView1)[0];
                        TempChargeInfo ids = _tempChargeBusiness.Value.GetDtoById(id);
                        var today = _sysUserBusiness.Value.ServiceTime().ToString("yyyy-MM-dd");
                        var feeTime =Convert.ToDateTime(ids.CreatedTime).ToString("yyyy-MM-dd");
                        if(today!=feeTime)
                        {
                            XtraMessage.Show("该记录的临时收费不是当天记录,财务已经入账,不允许操作删除(二期)!");
                            return;
                        }
                   }

                   // Key reports overall success. Value lists the house numbers whose records were
                   // not deleted because they fall outside the current cost period.
                   var dresult = _tempChargeBusiness.Value.DeleteByIds(deleteIds);

                   if (!dresult.Key)
                   {
                       string businesse = string.Empty;
                       foreach (var item in dresult.Value)
                       {
                           businesse += item + ",";
                       }
                       // The house numbers are joined with commas, so ["101", "102"] becomes
                       // "101,102" before the reason text is wrapped around them.
                       businesse = businesse.TrimEnd(',');
                       if(!string.IsNullOrWhiteSpace(businesse))
                       {
                           businesse = "原因:房号" + businesse + "不在当前费用所属期间!不能删除";
                       }
                       XtraMessage.Show("删除失败!"+businesse);
                       
                   }
                   else
                   {
                       // With Key true, a non-empty list still means only some rows were deleted,
                       // and the partial-success message is shown.
                       string businesse = string.Empty;
                       foreach (var item in dresult.Value)
                       {
                           businesse += item + ",";
                       }
                       businesse = businesse.TrimEnd(',');
                       if (!string.IsNullOrWhiteSpace(businesse))
                       {
                           businesse = "原因:房号" + businesse + "不在当前费用所属期间!不能删除";
                           XtraMessage.Show("部分删除成功!" + businesse);
                       }
                       else
                       {
                           XtraMessage.Show("删除成功!");
                       }
                   }

                   // Reloads after every confirmed delete attempt, whether it succeeded or failed.
                   grid.Reload();
               }
           }
            });
            /* 退    款  */
            if (selectitemsaa.Count > 0)
            {
                // Refund repeats the edit checks, requiring exactly one selected row, not already
                // returned, with a house found. For users who may not act before editing, three
                // more gates follow: the record must be from today, must not be an adjusted
                // record, and must not have a correction or refund reported by RefundFeeIsBack.
                this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator { Name = "退款", Key = "Refund", Icon = OperationIcon.Refund, SortIndex = 3, Click = (sender, e) =>
                {
                    var selectitemseditbefore = this.GetCheckBox(gridView1);
                    if (selectitemseditbefore.Count != 1)
                    {
                        XtraMessage.Show("请选中一个进行退款！");
                        return;
                    }
                    Guid id = selectitemseditbefore[0];
                    TempChargeInfo ids = _tempChargeBusiness.Value.GetDtoById(id);
                    // Assigned before GetAllHouseNo, which reads this field.
                    houseId = ids.HouseId;
                    if (ids.ReturnStatus)
                    {
                        XtraMessage.Show("该记录的临时收费已退回，不能再次退款！");
                        return;
                    }
                    if (GetAllHouseNo(houseId) == string.Empty)
                    {
                        XtraMessage.Show("未找到该临时费用对应的房产!");
                        return;
                    }
                    //二期共享需要走的代码
                    var villageId = cboVillage.EditValue ?? selectitemsaa.First().ID;
                    // The same permission check as delete, with the same fallback to the first
                    // loaded village.
                    if(!_abjustmentBusiness.Value.isVilllageCanDoBeforeEdit((Guid)villageId, AppLoginInfo.SysUser.CreatedUser))
                    {
                        string today = _sysUserBusiness.Value.ServiceTime().ToString("yyyy-MM-dd");
                        string feeDate = Convert.ToDateTime(ids.CreatedTime).ToString("yyyy-MM-dd");
                        if (today != feeDate)
                        {
                            XtraMessage.Show("该记录的临时收费不是当天记录,财务已经入账,不允许直接操作费用退款(请走二期调整功能或者退款单功能)!");
                            return;
                        }
                        else//如果当前费用已经调整过,那么把调整的费用也进行检查
                        {
                            if(ids!=null && ids.IsCreateNew!=null)
                            {

                                // An IsCreateNew value of "T" or "F" marks a record produced by
                                // adjustment, and such records are refused here even on the day
                                // they were created.
                                if (ids.IsCreateNew == "T" || ids.IsCreateNew == "F")
                                {
                                    XtraMessage.Show("该记录的临时费用是调整的,财务已经入账,请走退款单财务审核退款功能!");
                                    return;
                                }



                            }
                        }
                        // Passes the fixed code "4", the record's village and ID. A result of "T"
                        // blocks the direct refund.
                        string check_result = _abjustmentBusiness.Value.RefundFeeIsBack("4", ids.VillageId.Value, ids.ID, Guid.Empty);
                        if (check_result == "T")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("当天的单据,如果收错,都可以直接操作退款,如果做了二期共享的更正单或者退款单,不允许直接操作退款", "温馨提示");
                            return;
                        }
                    }
                    
                    // Mode 2 of the add/edit dialog. The grid reloads only on an OK result.
                    TempCharge_Add temp_Increase = new TempCharge_Add(2, ids);
                    temp_Increase.Text = "临时收费退款";
                    temp_Increase.ShowDialog();
                    if (temp_Increase.DialogResult == DialogResult.OK)
                    {
                        this.grid.Reload();
                    }
                    }
                });
            }
            /* 导    入 */
            this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator
            {
                Name = "导入",
                Key = "ExcelImport",
                Icon = OperationIcon.ExcelImport,
                SortIndex = 4,
                Click = (sender, e) =>
                {
                    // The import dialog calls ImportRow once per row. An empty return counts as
                    // success; any other string is that row's error message.
                    frmImport = new FrmImport("临时收费上传模板", "ExcelTempChargeModel.xls", EnumImportType.TempCharge, "导入临时收费");
                    frmImport.ImportRow = VerifyAndAddRecord;
                    frmImport.ShowDialog();
                }
            });
            this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator
            {
                Key = "ExcelExport",
                Name = "导出",
                Icon = OperationIcon.ExcelExport,
                SortIndex = 4 + 1,
                Click = (sender, e) =>
                {
                    // Uses the current filters but no paging, so every matching row is exported.
                    List<TempChargeInfoModel> exportDatas = GetExportDataSource();

                    // An empty list has no first row, so isError is "" and the export proceeds.
                    string isError = exportDatas.FirstOrDefault() == null ? "" : exportDatas.FirstOrDefault().IsError;
                    if ("true".Equals(isError))
                    {
                        return;
                    }

                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = "导出Excel(*.xlsx)|*.xlsx";
                    sfd.FileName = "临时收费信息" + DateTime.Now.ToString("yyyyMMddhhmmss");
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // The export runs on a thread-pool task and is not awaited, so the handler
                        // returns before the file is written.
                        Task task = new Task(() =>
                        {
                            // Reads a JSON file from the Temps folder under the application root
                            // and passes it to ExportToLocal. Only the ten columns listed are
                            // written, in that order.
                            string strJson = IOUtility.ReadAsString(arvato.WebFrame.Infrastructure.Util.DirectoryUtils.RootDirectory() + "/Temps/TempChargeInfoTemp.json");
                            new ExportBuilder<TempChargeInfoModel>().Column(x => x.VillageNO)
                            .Column(x => x.BuildingNO).Column(x => x.HouseNO)
                            .Column(x => x.Periods).Column(x => x.ChargItem)
                            .Column(x => x.ChargeAmount).Column(x => x.PaymentMode).Column(x => x.CustomerName)
                            .Column(x => x.Mobile)
                            .Column(x => x.Note)
                            .ExportToLocal(exportDatas, sfd.FileName, strJson);
                        });
                        task.Start();
                    }
                }
            });
            #endregion
        }

        /// <summary>
        /// Subscribed to the remark dialog's OnAdded event. The print handler reads the field after
        /// ShowDialog returns.
        /// </summary>
        void rpr_OnAdded(string remark)
        {
            strRepeatePrintRemark = remark;
        }

        /// <summary>
        /// 获取房号
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        string GetHouseNo(Guid guid)
        {
            // Looks up by the houseId field, which the calling handler sets first.
            return _foregiftInfoBusiness.Value.GetHouseNo(houseId);
        }

        /// <summary>
        /// 获取器全部房号
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        string GetAllHouseNo(Guid guid)
        {
            // Also uses the houseId field. Callers treat an empty string as "house not found".
            return _foregiftInfoBusiness.Value.GetAllHouseNo(houseId);
        }

        #region 绑定下拉列表
        /// <summary>
        /// 绑定下拉列表
        /// </summary>
        void BindList()
        {
            //社区列表
            List<DicItem> selectitems = _foregiftInfoBusiness.Value.BindListVillage().ToList();
            // Selecting the first village fires the cascade in cboVillage_SelectedIndexChanged.
            // With an empty list, EditValue stays null and no cascade runs.
            cboVillage.Properties.DataSource = selectitems;
            if (selectitems.Count > 0)
            {
                cboVillage.EditValue = selectitems.First().ID;
            }

            //收费项目列表
            List<DicItem> selectitemz = _foregiftInfoBusiness.Value.BindListTempCharge().ToList();
            // A blank item with ID Guid.Empty is placed first and selected, which GetParams reads
            // as no charge-item filter.
            DicItem di = new DicItem();
            di.ID = Guid.Empty;
            di.Name = "";
            selectitemz.Insert(0, di);
            cboItem.Properties.DataSource = selectitemz;
            cboItem.EditValue = selectitemz.First().ID;
        }
        #endregion

        #region simpleButton1_Click 查询
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Reloads the grid with the same Reload(true) call used after the adjustment dialog.
            grid.Reload(true); 
        }
          #endregion

        #region GetCheckBox 获取选中行Guid集合
        /// <summary>
        /// Collects the IDs of checkbox-selected rows by parsing each row's ID cell text. The list
        /// is empty when nothing is selected and has several entries when several rows are
        /// selected.
        /// </summary>
        private List<Guid> GetCheckBox(GridView gridView)
        {
            List<Guid> RoleInfoIds = new List<Guid>();
            int[] selectedRows = gridView.GetSelectedRows();
            if (RoleInfoIds != null)
            {
                foreach (var item in selectedRows)
                {
                    RoleInfoIds.Add(Guid.Parse(gridView.GetRowCellValue(item, "ID").ToString()));
                }
            }
            return RoleInfoIds;
        }
        #endregion

        #region VerifyAndAddRecord 验证导入数据并新增记录
        /// <summary>
        /// VerifyAndAddRecord 验证导入数据并新增记录
        /// </summary>
        /// <returns></returns>
        private string VerifyAndAddRecord(DataRow row, int index)
        {
            //社区,楼栋,房号,科目,金额,缴费方式,缴费人,缴费日期,电话,备注
            var villageNo = row[0].ToString().Trim();
            // Cells are read by fixed position 0 to 9 and trimmed, so the sheet must have at least
            // ten columns in the order given above.
            var buildingNo = row[1].ToString().Trim();
            var houseNo = row[2].ToString().Trim();
            var item = row[3].ToString().Trim();
            var chargeAmount = row[4].ToString().Trim();
            var paymentMode = row[5].ToString().Trim();
            var customerName = row[6].ToString().Trim();
            var date = row[7].ToString().Trim();
            var mobile = row[8].ToString().Trim();
            var note = row[9].ToString().Trim();

            // Required fields are checked in this order, and the first empty one ends the row with
            // an error. Phone and note are optional.
            if (string.IsNullOrWhiteSpace(villageNo))
                return "第" + index.ToString() + "条记录导入失败！失败原因：社区号不能为空！";
            if (string.IsNullOrWhiteSpace(buildingNo))
                return "第" + index.ToString() + "条记录导入失败！失败原因：楼栋号不能为空！";
            if (string.IsNullOrWhiteSpace(houseNo))
                return "第" + index.ToString() + "条记录导入失败！失败原因：房号不能为空！";
            if (string.IsNullOrWhiteSpace(item))
                return "第" + index.ToString() + "条记录导入失败！失败原因：收费项目不能为空！";
            if (string.IsNullOrWhiteSpace(chargeAmount))
                return "第" + index.ToString() + "条记录导入失败！失败原因：金额不能为空！";
            if (string.IsNullOrWhiteSpace(paymentMode))
                return "第" + index.ToString() + "条记录导入失败！失败原因：缴费方式不能为空！";
            if (string.IsNullOrWhiteSpace(date))
                return "第" + index.ToString() + "条记录导入失败！失败原因：缴费日期不能为空！";
            if (string.IsNullOrWhiteSpace(customerName))
                return "第" + index.ToString() + "条记录导入失败！失败原因：缴费人不能为空！";
            // The house is found by village, building and house numbers, and the first match is
            // used.
            var houses = this._tempChargeBusiness.Value.GetHouseBy(villageNo, buildingNo, houseNo);
            if (houses.FirstOrDefault() == null)
                return "第" + index.ToString() + "条记录导入失败！失败原因：该房产不存在！";
            var items = this._tempChargeBusiness.Value.CheckTempChargeItem(item);
            if (items.Count() <= 0)
                return "第" + index.ToString() + "条记录导入失败！失败原因：该临时收费项目不存在！";
            if (!ValidateBusiness.ValidateDouble(chargeAmount))
                return "第" + index.ToString() + "条记录导入失败！失败原因：金额格式不正确！";
            // The payment mode must exactly match the Name of an item in the PaymentModel
            // dictionary.
            if (this._sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(x => x.Name == paymentMode).Count() <= 0)
                return "第" + index.ToString() + "条记录导入失败！失败原因：缴费方式格式不正确！";
            // An empty phone passes this check; 12 or more characters fail.
            if (mobile.Length > 11)
                return "第" + index.ToString() + "条记录导入失败！失败原因：电话号码长度不正确！";
            if (!ValidateBusiness.IsDateString(date))
                return "第" + index.ToString() + "条记录导入失败！失败原因：缴费日期格式不正确！";

            var houseid = houses.FirstOrDefault().ID;
            var ChargeTime = DateTime.Parse(date.Trim());
            // A duplicate is the same house, item name and charge time. Any match rejects the row.
            var checkrepeat = this._tempChargeBusiness.Value.CheckTempChargeExist(houseid, item, ChargeTime);
            if (checkrepeat.Count() > 0)
                return "第" + index.ToString() + "条记录导入失败！失败原因：该条记录重复！";

            // Year and Periods come from the local clock at import time, not from the charge date.
            // CostPeriod is the house's current cost period. The amount is rounded to two places
            // with decimal.Round's default to-even mode, so "12.345" becomes 12.34 and "12.355"
            // becomes 12.36.
            var tempChargeInfo = new TempChargeInfo()
            {
                HouseId = houseid,
                ItemId = this._tempChargeBusiness.Value.GetChargItemByItemName(item).FirstOrDefault().ID,
                CustomerName = customerName,
                Mobile = mobile,
                ChargeAmount = decimal.Round(decimal.Parse(chargeAmount), 2),
                PaymentMode = this._sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(x => x.Name == paymentMode).FirstOrDefault().ID,
                ChargeTime = ChargeTime,
                Year = DateTime.Now.Year.ToString(),
                Periods = DateTime.Now.Month.ToString(),
                SerialNumber = DateTime.Now.ToFileTime().ToString(),
                CostPeriod = this._villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseid),
                OperatorID = AppLoginInfo.SysUser.ID,
                Note = note,
            };
            // A null result from Create is reported as a database access failure for this row.
            if (this._tempChargeBusiness.Value.Create(tempChargeInfo) == null)
            {
                return "第" + index.ToString() + "条记录导入失败！失败原因：数据库访问异常！";
            }

            // An empty string tells the import dialog the row succeeded.
            return string.Empty;

        }
        #endregion

        /// <summary>
        /// Defers entirely to the base class, which uses the grid and popup editors registered
        /// through InitForProcessCmdKey.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region 社区SelectedIndexChanged 加载区域
        /// <summary>
        /// Wired to the village combo's EditValueChanged. The building list is rebuilt with a blank
        /// first entry, and both period combos are refilled from the village's cost periods. When
        /// several periods exist, the start combo selects the first real period at index 1, after
        /// the blank entry, while the end combo stays blank.
        /// </summary>
        private void cboVillage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so no building from the previous village stays selected.
            cboBuild.EditValue = null;
            var index = cboVillage.EditValue;
            if (index != null)
            {
                var blist = _houseInfoBusiness.Value.GetBuildingList((Guid)index);
                // The blank Guid.Empty entry is selected, meaning no building filter until the
                // user picks one.
                blist.Insert(0, new DicItem() { ID = Guid.Empty, Name = "" });
                cboBuild.Properties.DataSource = blist;
                cboBuild.EditValue = blist.First().ID;
            }
            //账单期间清空,同时注入需要查询的社区值
            ccb_costperiod.Properties.Items.Clear();
            // Clearing Items does not clear the displayed text, so the text is reset explicitly.
            ccb_costperiod.Text = "";
            var villiageId = cboVillage.EditValue;
            //加载账单期间绑定下拉数据
            if (index != null)
            {

                List<Guid> villid = new List<Guid>();
                villid.Add((Guid)villiageId);
                // The blank first entry lets the user clear the period selection.
                ccb_costperiod.Properties.Items.Add(new DicItem { ID = null, Name = "" });
                List<DicItem> list = paymentSummaryBusiness.Value.GetCostPeriodByVillageIds(villid);
                if (list != null && list.Count != 0)
                {
                    ccb_costperiod.Properties.Items.AddRange(list.ToArray());
                    // Index 1 is the first period returned by the business layer. This line runs
                    // only when at least one period exists.
                    ccb_costperiod.SelectedIndex = 1;
                }
            }
            //结束账单
            ccb_end_costperiod.Properties.Items.Clear();
            ccb_end_costperiod.Text = "";
            var villiageIdEnd = cboVillage.EditValue;
            //加载账单期间绑定下拉数据
            if (index != null)
            {

                List<Guid> villid1 = new List<Guid>();
                villid1.Add((Guid)villiageIdEnd);
                ccb_end_costperiod.Properties.Items.Add(new DicItem { ID = null, Name = "" });
                List<DicItem> list = paymentSummaryBusiness.Value.GetCostPeriodByVillageIds(villid1);
                // Only a null list is skipped here. An empty list leaves just the blank entry.
                if (list != null)
                {
                    ccb_end_costperiod.Properties.Items.AddRange(list.ToArray());
                }
            }
        }
        #endregion

        #region 双击编辑【双击编辑只是单纯做编辑,调整功能请使用编辑按钮】
        /// <summary>
        /// Exactly one checkbox-selected row is required. The dialog opens with mode 1 and an extra
        /// argument of 1, and the grid is not reloaded afterwards.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            var selectitemsdouble = this.GetCheckBox(gridView1);
            if (selectitemsdouble.Count != 1)
            {
                XtraMessage.Show("请选中一行查看详情！");
                return;
            }
            Guid id = selectitemsdouble[0];
            TempChargeInfo ids = _tempChargeBusiness.Value.GetDtoById(id);
            houseId = ids.HouseId;
            TempCharge_Add temp_Update = new TempCharge_Add(1, ids,1);
            temp_Update.ShowDialog();
        }
        #endregion
    }



}
