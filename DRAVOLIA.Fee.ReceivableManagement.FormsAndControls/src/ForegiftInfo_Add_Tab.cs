/*
 * A dialog for taking, editing or viewing, and refunding a deposit on one house, where an integer
 * Flag picks the mode: 0 for a new deposit, 1 for edit or view, 2 for refund. Each constructor
 * loads its data, sets Flag, calls BindList to fill the item and payment-mode lists, and then
 * calls InitOperations, which registers the dialog's buttons in the base form's Operators list.
 * Save checks the form, builds a fresh entity and either creates it with a print record or updates
 * the stored deposit. Refund marks the loaded deposit as returned. After a commit the dialog
 * closes and raises CommitEvent and OnAddClick, in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CYLEREL.UI.Components;
using arvato.WebFrame.Infrastructure.Data;
using Winforms.Plugins.Shared.Classes;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.HouseOperation;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using DRAVOLIA.Fee.IBusiness.Print;
using DRAVOLIA.Fee.Entity.Print;
using DRAVOLIA.Fee.Model.RdlcModels;
using Newtonsoft.Json;
using DRAVOLIA.Fee.Redis.Model;
using DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.MeterReadingRecord;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    /// <summary>
    /// 押金管理用户控件
    /// </summary>
    public class ForegiftInfo_Add_Tab : BasePopForm
    {
        /// <summary>
        /// 新增临时主键ID
        /// </summary>
        Guid addVillageId;
        /// <summary>
        /// 押金主键
        /// </summary>
        private Guid foregiftId;
        /// <summary>
        /// 押金
        /// </summary>
        private ForegiftInfo foregiftInfo = null;
        /// <summary>
        /// 收费项目明细
        /// </summary>
        private List<DicItem> listItem;
        /// <summary>
        /// 缴费方式
        /// </summary>
        private List<DicItem> listPaymentMode;
        /// <summary>
        /// 标志位
        /// </summary>
        private int Flag;

        /// <summary>
        /// Container that the designer code passes to dxValidationProvider1, so Dispose releases
        /// the provider through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit txt_Mobile;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit txtHouse;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl lbl_SerialNumber;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_PaymentMode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit rtb_Note;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit txt_ForegiftValue;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl lblCostPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        /// <summary>
        /// Lookup whose ValueMember is ID and DisplayMember is Name, so EditValue holds the chosen
        /// item's Guid. Its data source is set in BindList.
        /// </summary>
        private CYLEREL.UI.Components.CustomLookUpEdit cboItem;

        /// <summary>
        /// Each service is resolved through ServiceFactory on the first read of Value, so a mode
        /// that never touches a service never creates it.
        /// </summary>
        private Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness = ServiceFactory.GetLazyService<IForegiftInfoBusiness>();
        private Lazy<IHouseInfoBusiness> houseInfoBusiness = new Lazy<IHouseInfoBusiness>(ServiceFactory.GetService<IHouseInfoBusiness>);
        private Lazy<IBuildingInfoBusiness> buildingInfoBusiness = new Lazy<IBuildingInfoBusiness>(ServiceFactory.GetService<IBuildingInfoBusiness>);
        private Lazy<IChargItemBusiness> _chargItemBusiness = ServiceFactory.GetLazyService<IChargItemBusiness>();
        private Lazy<ISysDicBusiness> _sysDicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();
        private Lazy<ISysUserBusiness> _sysUserBusiness = ServiceFactory.GetLazyService<ISysUserBusiness>();
        private Lazy<IVillageCostPeriodBusiness> _villageCostPeriodBusiness = ServiceFactory.GetLazyService<IVillageCostPeriodBusiness>();
        private Lazy<IOwnerHouseBusiness> _ownerHouseBusiness = ServiceFactory.GetLazyService<IOwnerHouseBusiness>();
        private Lazy<IPrintMainBusiness> _printMainBusiness = ServiceFactory.GetLazyService<IPrintMainBusiness>();
        private Lazy<IPrintHistoryBusiness> _printHistoryBusiness = ServiceFactory.GetLazyService<IPrintHistoryBusiness>();//打印历史
        private Lazy<IAbjustmentBusiness> _abjustmentbusiness = ServiceFactory.GetLazyService<IAbjustmentBusiness>();//是否有调账权限

        /// <summary>
        /// 房产ID
        /// </summary>
        private Guid houseId = Guid.Empty;

        #region 构造函数

        /// <summary>
        /// Opens the dialog for taking a new deposit on the given house. Owner name, phone and
        /// current cost period are prefilled from the house.
        /// </summary>
        public ForegiftInfo_Add_Tab(Guid houseID, Guid _addVillageId)
        {
            // Must run first, because every later step writes to controls that it creates.
            InitializeComponent();

            #region 绑定参数
            // houseId is read again by Save and by the Refund handler, and the house chooser can
            // replace it.
            houseId = houseID;
            addVillageId = _addVillageId;
            checkEdit1.Visible = false;
            // Flag still holds its default 0 here, so InitOperations adds the Save button rather
            // than Refund.
            InitOperations();
            //根据房产ID获取门牌号
            string houseNo = _foregiftInfoBusiness.Value.GetHouseNo(houseId);
            // An empty result leaves txtHouse blank, and Save then stops at its house check.
            if (houseNo != string.Empty)
            {
                // The house number string is "display number,house id". Only the first part is
                // shown here.
                txtHouse.Text = houseNo.Split(',')[0];
                txtHouse.Properties.ReadOnly = true;
            }

            // Flag must be set before BindList, which reads it to choose which charge item list to
            // load.
            Flag = 0;
            //绑定下拉菜单
            BindList();
            //流水号
            lbl_SerialNumber.Text = _sysUserBusiness.Value.ServiceTime().ToFileTime().ToString();

            // When the house has no owner record, name and phone are cleared and the user must
            // type a name before Save will accept the form.
            Owner owner = _ownerHouseBusiness.Value.GetOwnerNameByHouseId(houseId);

            if (owner != null)
            {
                txt_Name.Text = owner.OwnerName;
                txt_Mobile.Text = owner.OwnerTelNo;
            }
            else
            {
                txt_Name.Text = "";
                txt_Mobile.Text = "";
            }
            // The house id may be empty. The period label then stays blank, and Save stops at the
            // cost period check.
            if (houseId != Guid.Empty)
            {
                lblCostPeriod.Text = _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);
            }
            #endregion

        }

        /// <summary>
        /// 押金收款和押金退款
        /// </summary>
        /// <param name="falg">标志位</param>
        /// <param name="guid">押金主键</param>
        public ForegiftInfo_Add_Tab(int falg, Guid guid)
        {
            // Same start as the other constructor; controls must exist before the deposit values
            // are copied into them.
            InitializeComponent();

            foregiftId = guid;
            // The deposit is loaded first because houseId, the period check and every field value
            // below come from it. The result is used without a null check.
            foregiftInfo = _foregiftInfoBusiness.Value.GetDtoById(guid);
            houseId = foregiftInfo.HouseId;
            checkEdit1.Visible = false;

            // The current period is read once, for the view-only test below.
            var costPeriod = _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);
            //标志位
            Flag = falg;
            //绑定列表
            BindList();
            //查找
            if (falg == 1)
            {
                //当前是否是押金的收费期，如果不是变为查看模式
                if (foregiftInfo.CostPeriod != costPeriod || string.IsNullOrWhiteSpace(GetHouseNo(houseId)))
                {
                    // View-only branch, chosen when the deposit's period differs from the house's
                    // current period or the house has no number. Only a Close button is added, so
                    // there is no Save.
                    this.Operators.Add(new Operator
                     {
                         Name = "关闭",
                         Click = (sender, e) =>
                         {
                             this.Close();
                         }
                     });

                    // Enabled=false greys the fields out, unlike refund mode, which uses ReadOnly.
                    txt_Name.Enabled = false;
                    txt_Mobile.Enabled = false;
                    txt_ForegiftValue.Enabled = false;
                    cmb_PaymentMode.Enabled = false;
                    cboItem.Enabled = false;
                }
                else
                {
                    // Flag is already 1 here, so InitOperations adds Save, and its handler takes
                    // the update path.
                    InitOperations();
                }

                // With Flag 1, buttons are already added before this check. Returning leaves the
                // fields empty, but the dialog still opens.
                if (GetHouseNo(houseId) == string.Empty)
                {
                    // The house number is looked up again for each use. Three calls run when the
                    // house is found.
                    XtraMessage.Show("未找到该押金对应的房产!");
                    return;
                }
                // The first part of the "display number,house id" string is shown.
                var houseNo = GetHouseNo(houseId).Split(',');
                txtHouse.Text = houseNo[0];
                txtHouse.Properties.ReadOnly = true;
                //客户姓名
                txt_Name.Text = foregiftInfo.NAME;
                //客户电话
                txt_Mobile.Text = foregiftInfo.Mobile;
                //押金金额
                txt_ForegiftValue.Text = foregiftInfo.ForegiftValue.ToString();
                //备注
                rtb_Note.Text = foregiftInfo.Note;
                //流水号
                lbl_SerialNumber.Text = foregiftInfo.SerialNumber;
                //收费项目
                if (listItem.SingleOrDefault(x => x.ID == foregiftInfo.ItemId) != null)
                {
                    // SingleOrDefault throws if two items share the ID. If the stored item is not
                    // in the list, the combo stays blank and Save will ask for it.
                    cboItem.EditValue = listItem.SingleOrDefault(x => x.ID == foregiftInfo.ItemId).ID;
                }
                //缴费方式
                cmb_PaymentMode.SelectedItem = listPaymentMode.SingleOrDefault(va => va.ID == foregiftInfo.PaymentMode);

                Flag = 1;

                // When the adjustment check returns true for the deposit's village, the item,
                // amount and payment mode are locked. VillageId must have a value here.
                if (_abjustmentbusiness.Value.isVilllageUserCanAbjust(foregiftInfo.VillageId.Value, AppLoginInfo.SysUser.CreatedUser))
                {
                    simpleButton1.Enabled = false;
                    cboItem.Enabled = false;
                    txt_ForegiftValue.Enabled = false;
                    cmb_PaymentMode.Enabled = false;
                }
            }
            // Refund mode skips the period test that edit mode applies, so a deposit from an
            // earlier period still gets the Refund button.
            if (falg == 2)
            {
                if (GetHouseNo(houseId) == string.Empty)
                {
                    XtraMessage.Show("未找到该押金对应的房产!");
                    return;
                }
                var houseNo = GetHouseNo(houseId).Split(',');
                txtHouse.Text = houseNo[0];
                txtHouse.Properties.ReadOnly = true;
                //客户姓名
                simpleButton1.Visible = false;
                // ReadOnly keeps the fields selectable but not editable. The refund does not read
                // them back.
                txt_Name.Text = foregiftInfo.NAME;
                txt_Name.Properties.ReadOnly = true;
                //客户电话
                txt_Mobile.Text = foregiftInfo.Mobile;
                txt_Mobile.Properties.ReadOnly = true;
                // In refund mode the section and amount labels are renamed, and the amount is
                // read-only.
                labelControl3.Text = "2、退款";//退押金类型
                labelControl6.Text = "退款金额：";
                //押金金额
                txt_ForegiftValue.Text = foregiftInfo.ForegiftValue.ToString();
                txt_ForegiftValue.Properties.ReadOnly = true;
                //流水号
                lbl_SerialNumber.Text = foregiftInfo.SerialNumber;
                //退款备注
                rtb_Note.Visible = true;
                // The note typed here replaces the deposit's Note when the Refund handler runs.
                label2.Visible = true;
                //收费项目
                List<DicItem> cboItemListDataSource = _foregiftInfoBusiness.Value.BindListEditItem(foregiftInfo.ItemId.Value);
                // BindListEditItem must return at least one item, and the deposit must have an
                // ItemId. Otherwise First or Value throws.
                cboItem.EditValue = cboItemListDataSource.First().ID;
                // The item stays fixed to the deposit's own item during a refund.
                cboItem.Enabled = false;
                //缴费方式
                cmb_PaymentMode.SelectedItem = listPaymentMode.SingleOrDefault(va => va.ID == foregiftInfo.PaymentMode);

                cmb_PaymentMode.Enabled = false;

                Flag = 2;
                // InitOperations reads Flag, so it must already be 2 here to get the Refund
                // button.
                InitOperations();
            }

            // For a deposit, houseId came from the stored record, so this branch runs unless the
            // record has an empty HouseId.
            if (houseId != Guid.Empty)
            {
                // In edit and refund modes the label shows the deposit's own period, not the
                // current one. An early return above skips this.
                lblCostPeriod.Text = foregiftInfo.CostPeriod;
            }
        }

        #endregion

        /// <summary>
        /// Raised with no arguments after a create, update or refund, after the dialog has closed
        /// and after CommitEvent.
        /// </summary>
        public event HouseOperation.ButtonEventHandler OnAddClick;

        #region 按钮方法、事件
        /// <summary>
        /// 界面新增、编辑时调用，动态加载按钮
        /// </summary>
        private void InitOperations()
        {
            // Adds the Refund button for Flag 2 and returns. Otherwise it adds Save, whose handler
            // creates a deposit when Flag is 0 and updates one when Flag is 1.
            if (Flag == 2)
            {
                // Refund acts on the foregiftInfo loaded by the constructor rather than on a new
                // entity built from the form.
                this.Operators.Add(new Operator
                 {
                     Name = "退款",
                     Click = (sender, e) =>
                     {
                         if (Flag == 2)
                         {
                             // ReturnPersonID and ReturnPerson both come from the logged-in user,
                             // by ID and by login name.
                             foregiftInfo.ReturnPersonID = AppLoginInfo.SysUser.ID;
                             // A refund always returns the full deposit amount and records the
                             // return way as cash, whatever the original payment mode was.
                             foregiftInfo.ReturnValue = foregiftInfo.ForegiftValue;
                             foregiftInfo.ReturnStatus = true;
                             // Server time, not the local clock, is stored as the return time.
                             foregiftInfo.ReturnTime = _sysUserBusiness.Value.ServiceTime();
                             // The refund is booked to the house's current period, which can
                             // differ from the deposit's CostPeriod.
                             foregiftInfo.ReturnCostPeriod = _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);
                             foregiftInfo.Note = rtb_Note.Text;
                             foregiftInfo.ReturnPerson = AppLoginInfo.SysUser.LoginName;
                             foregiftInfo.ReturnWay = EnumReturnWay.SystemFefund;
                             // The whole loaded entity is written back, with ReturnStatus set and
                             // Note replaced by the refund note.
                             _foregiftInfoBusiness.Value.Update(foregiftInfo);
                             XtraMessage.Show("退款成功!");
                             // Close runs before the events, so their handlers run after the
                             // dialog is gone.
                             this.Close();
                             if (CommitEvent != null)
                             {
                                 CommitEvent();
                             }
                             if (OnAddClick != null)
                             {
                                 OnAddClick();
                             }
                         }
                     }
                 });
                // Returning here means refund mode never gets a Save button.
                return;
            }
            // Save is added for new deposits and for editable deposits, and its handler branches
            // on Flag.
            this.Operators.Add(new Operator
             {
                 Name = "保存",
                 Click = (sender, e) =>
                 {
                     // Checks run in this order, and the first failure shows a message and saves
                     // nothing.
                     if (string.IsNullOrWhiteSpace(txtHouse.Text.Trim()))
                     {
                         XtraMessage.Show("房产不能为空!");
                         return;
                     }

                     if (string.IsNullOrWhiteSpace(txt_Name.Text.Trim()))
                     {
                         XtraMessage.Show("客户姓名不能为空!");
                         return;
                     }

                     object item = cboItem.EditValue;
                     // EditValue comes from the ID value member and is unboxed as a Guid.
                     if (item == null || (Guid)item == Guid.Empty)
                     {
                         XtraMessage.Show("收费项目不能为空!");
                         return;
                     }

                     if (string.IsNullOrWhiteSpace(txt_ForegiftValue.Text.Trim()))
                     {
                         XtraMessage.Show("押金金额不能为空!");
                         return;
                     }

                     // decimal.Parse below relies on this check having passed.
                     if (!ValidateBusiness.ValidateDouble(txt_ForegiftValue.Text.Trim()))
                     {
                         XtraMessage.Show("押金金额格式不合法,请输入大于零的数字!");
                         return;
                     }

                     // Decimal equality ignores scale, so this 0.0 matches any zero entry: "0",
                     // "0.0" and "0.00" are all rejected.
                     if (decimal.Parse(txt_ForegiftValue.Text.Trim()) == new decimal(0, 0, 0, false, 1))
                     {
                         XtraMessage.Show("押金金额不能为零!");
                         return;
                     }

                     // The combo holds the DicItem objects added in BindList, so the cast gives
                     // null only when nothing is selected.
                     DicItem payItem = cmb_PaymentMode.SelectedItem as DicItem;
                     if (payItem == null)
                     {
                         XtraMessage.Show("请选择缴费方式!");
                         return;
                     }
                     //检查费用期间，该社区下的费用期间是否存在，不存在抛出提示
                     if (string.IsNullOrWhiteSpace(lblCostPeriod.Text))
                     {
                         XtraMessage.Show("选择房产的社区所属费用期间不存在!");
                         return;
                     }
                     // Server time, taken once per Save. It is stored as GetTime only on the
                     // create path.
                     DateTime serviceTime = _sysUserBusiness.Value.ServiceTime();
                     // A fresh entity is built from the form. In edit mode only its ID is taken
                     // from the loaded deposit, at the update step.
                     ForegiftInfo foregifinfo = new ForegiftInfo();
                     // Village and building are taken from the current house record, not from the
                     // loaded deposit, so an edit restamps them.
                     HouseInfo houseInfo = houseInfoBusiness.Value.GetDtoById(houseId);
                     foregifinfo.HouseId = houseId;
                     foregifinfo.VillageId = houseInfo.VillageId;
                     foregifinfo.BuildingId = houseInfo.BuildingId;
                     foregifinfo.HouseId = houseId;
                     // Stored to two places with decimal.Round's default banker's rounding: 12.345
                     // becomes 12.34, while 12.355 becomes 12.36.
                     foregifinfo.ForegiftValue = decimal.Round(decimal.Parse(txt_ForegiftValue.Text.Trim()), 2);
                     // The Guid was already checked as not empty above.
                     foregifinfo.ItemId = (Guid)item;
                     foregifinfo.PaymentMode = payItem.ID;
                     // A new deposit takes the server time. An edit keeps the loaded deposit's
                     // CreatedTime, so in edit mode that value must be present.
                     foregifinfo.GetTime = (Flag == 0 || Flag == 2) ? serviceTime : foregiftInfo.CreatedTime.Value;
                     foregifinfo.NAME = txt_Name.Text;
                     foregifinfo.Mobile = txt_Mobile.Text;
                     foregifinfo.SerialNumber = lbl_SerialNumber.Text;
                     foregifinfo.Note = rtb_Note.Text;
                     // In new mode the label holds the house's current period. In edit mode it
                     // holds the deposit's own period, so an edit keeps the original period.
                     foregifinfo.CostPeriod = lblCostPeriod.Text;
                     // Payee is set to the current user on both create and update, so an edit
                     // records the editor as payee.
                     foregifinfo.Payee = AppLoginInfo.SysUser.LoginName;

                     if (Flag == 0)
                     {
                         // Keep the entity that Create returns, because its ID is the key for the
                         // print data and PrintMain below.
                         foregifinfo = _foregiftInfoBusiness.Value.Create(foregifinfo);
                         // Blocking message box. The print record below is written only after the
                         // user dismisses it.
                         DevExpress.XtraEditors.XtraMessageBox.Show("押金收取成功,请再次确认收取押金数据的准确无误", "温馨提示");

                         // The house is fetched again for the print record, with the same houseId
                         // as houseInfo above.
                         var MHouseInfo = houseInfoBusiness.Value.GetDtoById(houseId);

                         #region 打印数据

                         // Only a newly taken deposit gets receipt print data. Edits and refunds
                         // record none.
                         List<ReceiptModel> printData = _printMainBusiness.Value.GetForegiftPrintDataSource(foregifinfo.ID, "");
                         // The enum name, as a string, is stored as the business type.
                         string businessType = EnumPrintType.Foregift.ToString();

                         //保存维护打印
                         PrintMain printMain = new PrintMain();
                         printMain.BuildingID = MHouseInfo.BuildingId;
                         printMain.BusinessKey = foregifinfo.ID;
                         printMain.BusinessType = businessType;
                         printMain.HouseID = MHouseInfo.ID;
                         // New print records start with a count of 0.
                         printMain.PrintCount = 0;
                         printMain.VillageID = MHouseInfo.VillageId;

                         //历史打印记录
                         PrintHistory printHistory = new PrintHistory();

                         // The receipt rows are stored as a JSON snapshot. PrintIndex copies
                         // PrintCount, so the first history entry has index 0.
                         printHistory.PrintData = JsonConvert.SerializeObject(printData);
                         printHistory.PrintIndex = printMain.PrintCount;
                         printHistory.Remark = rtb_Note.Text;
                         PrintCreateModel printModel = new PrintCreateModel();
                         printModel.printMain = printMain;
                         printModel.printHistory = printHistory;
                         // Main record and first history entry are sent together in one model.
                         _printMainBusiness.Value.CreatePrint(printModel);

                         #endregion

                         // Same order as the refund path: close, then CommitEvent, then
                         // OnAddClick.
                         this.Close();
                         if (CommitEvent != null)
                         {
                             CommitEvent();
                         }
                         if (OnAddClick != null)
                         {
                             OnAddClick();
                         }
                     }
                     // Update path. The create branch above does not return, but Flag is 0 there,
                     // so this branch does not also run.
                     if (Flag == 1)
                     {
                         if (foregiftInfo != null)
                         {
                             // Update needs the existing ID to target the stored deposit.
                             foregifinfo.ID = foregiftInfo.ID;
                         }
                         // The entity passed carries only the fields set above. Return fields and
                         // CreatedTime are left at their defaults on it.
                         _foregiftInfoBusiness.Value.Update(foregifinfo);
                         XtraMessage.Show("更新成功!");
                         this.Close();
                         if (CommitEvent != null)
                         {
                             CommitEvent();
                         }
                         if (OnAddClick != null)
                         {
                             OnAddClick();
                         }
                     }
                 }
             });
        }
        #endregion

        #region 方法
        /// <summary>
        /// 绑定
        /// </summary>
        private void BindList()
        {
            // Flag 0 binds the item list that has a choose entry. Edit and refund bind the refund
            // item list.
            if (Flag == 0)
            {
                // Flag must already be set, because it chooses which list loads. Both lists are
                // copied with ToList so the lookup binds to a fixed list.
                listItem = _foregiftInfoBusiness.Value.BindListItemForegiftWithChoose().ToList();

            }
            else
            {
                listItem = _foregiftInfoBusiness.Value.BindListRefundItemForegift().ToList();
            }
            // listItem is also the list that the edit constructor searches to preselect the stored
            // item.
            cboItem.Properties.DataSource = listItem;
            //缴费方式
            if (_abjustmentbusiness.Value.isVilllageUserCanAbjust(addVillageId, AppLoginInfo.SysUser.CreatedUser))
            {
                // When the adjustment check passes, the AutoSYNC, TransferAccounts and Card
                // payment modes are left out. Only ID and Name are copied to each item.
                listPaymentMode = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(t => t.Key != "AutoSYNC" && t.Key != "TransferAccounts" && t.Key != "Card").Select(p => new DicItem { ID = p.ID, Name = p.Name }).ToList();
            }
            else
            {
                // Otherwise every PaymentModel entry is offered. The check above uses
                // addVillageId, which only the first constructor assigns, so in edit and refund
                // modes it runs with Guid.Empty.
                listPaymentMode = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Select(p => new DicItem { ID = p.ID, Name = p.Name }).ToList();
            }
            // AddRange appends to the combo. BindList runs once per constructor, so the items are
            // not duplicated.
            cmb_PaymentMode.Properties.Items.AddRange(listPaymentMode);
            // No payment mode is preselected, so Save requires the user to pick one.
            cmb_PaymentMode.Text = string.Empty;
            // The user can only pick from the list, not type free text. The designer already sets
            // the same style.
            cmb_PaymentMode.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        }

        //选择房产
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // If the chooser returns an empty string, the house and owner fields stay as they
            // were.
            FrmSelectHouse select = new FrmSelectHouse();
            // Modal. The chosen house is read after the dialog closes, whatever result it
            // returned.
            select.ShowDialog();
            string houseNo = select.GetHouseNo();
            if (houseNo != string.Empty)
            {
                // As in the constructor, the first comma part is shown and the second is the house
                // id.
                txtHouse.Text = houseNo.Split(',')[0];
                // The second comma-separated part must parse as a Guid, or the Guid constructor
                // throws FormatException.
                houseId = new Guid(houseNo.Split(',')[1]);
                //根据房屋id查找相关联的业主信息。
                Owner owner = _ownerHouseBusiness.Value.GetOwnerNameByHouseId(houseId);

                // The owner fields are overwritten on each new house choice, so typed names are
                // lost.
                if (owner != null)
                {
                    txt_Name.Text = owner.OwnerName;
                    txt_Mobile.Text = owner.OwnerTelNo;
                }
                else
                {
                    txt_Name.Text = "";
                    txt_Mobile.Text = "";
                }
                // Only an all-zero Guid string skips the period lookup, and the label then keeps
                // its previous text.
                if (houseId != Guid.Empty)
                {
                    lblCostPeriod.Text = _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);
                }
            }
        }

        /// <summary>
        /// 根据房产的id获取当前房产的门牌号
        /// </summary>
        public string GetHouseNo(Guid houseId)
        {
            // Returns the "display number,house id" string that callers split on the comma. An
            // empty string means no house was found.
            return _foregiftInfoBusiness.Value.GetHouseNo(houseId);
        }

        #endregion

        #region 界面布局

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It caps mobile at 15 characters, name at 50, amount at 13 and note at
        /// 1000, starts the house box read-only and the chooser button hidden, and attaches a
        /// not-blank rule to the payment-mode combo through dxValidationProvider1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.txt_Mobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtHouse = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.lbl_SerialNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_PaymentMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.rtb_Note = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ForegiftValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.lblCostPeriod = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.cboItem = new CYLEREL.UI.Components.CustomLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PaymentMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_Note.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ForegiftValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_Mobile
            // 
            this.txt_Mobile.Location = new System.Drawing.Point(349, 145);
            this.txt_Mobile.Name = "txt_Mobile";
            this.txt_Mobile.Properties.MaxLength = 15;
            this.txt_Mobile.Size = new System.Drawing.Size(100, 20);
            this.txt_Mobile.TabIndex = 13;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(283, 148);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 40;
            this.labelControl2.Text = "电      话：";
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(141, 145);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Properties.MaxLength = 50;
            this.txt_Name.Size = new System.Drawing.Size(100, 20);
            this.txt_Name.TabIndex = 12;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(75, 148);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 38;
            this.labelControl8.Text = "客户姓名：";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(55, 46);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(125, 14);
            this.labelControl1.TabIndex = 37;
            this.labelControl1.Text = "1、查找与选择住户：";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(379, 95);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(70, 20);
            this.simpleButton1.TabIndex = 11;
            this.simpleButton1.Text = "选择房产";
            this.simpleButton1.Visible = false;
            // 
            // txtHouse
            // 
            this.txtHouse.Location = new System.Drawing.Point(141, 95);
            this.txtHouse.Name = "txtHouse";
            this.txtHouse.Properties.ReadOnly = true;
            this.txtHouse.Size = new System.Drawing.Size(308, 20);
            this.txtHouse.TabIndex = 10;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(75, 98);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 34;
            this.labelControl5.Text = "房      产：";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(75, 489);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "打印收据";
            this.checkEdit1.Size = new System.Drawing.Size(75, 19);
            this.checkEdit1.TabIndex = 18;
            // 
            // lbl_SerialNumber
            // 
            this.lbl_SerialNumber.Location = new System.Drawing.Point(141, 341);
            this.lbl_SerialNumber.Name = "lbl_SerialNumber";
            this.lbl_SerialNumber.Size = new System.Drawing.Size(77, 14);
            this.lbl_SerialNumber.TabIndex = 118;
            this.lbl_SerialNumber.Text = "labelControl11";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(75, 341);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 117;
            this.labelControl10.Text = "押金单号：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(283, 295);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 116;
            this.labelControl7.Text = "缴费方式：";
            // 
            // cmb_PaymentMode
            // 
            this.dxValidationProvider1.SetIconAlignment(this.cmb_PaymentMode, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.cmb_PaymentMode.Location = new System.Drawing.Point(349, 292);
            this.cmb_PaymentMode.Name = "cmb_PaymentMode";
            this.cmb_PaymentMode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cmb_PaymentMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_PaymentMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmb_PaymentMode.Size = new System.Drawing.Size(100, 20);
            this.cmb_PaymentMode.TabIndex = 16;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "必填哦！";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.cmb_PaymentMode, conditionValidationRule1);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(75, 247);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 113;
            this.labelControl4.Text = "收费项目：";
            // 
            // rtb_Note
            // 
            this.rtb_Note.Location = new System.Drawing.Point(141, 387);
            this.rtb_Note.Name = "rtb_Note";
            this.rtb_Note.Properties.MaxLength = 1000;
            this.rtb_Note.Size = new System.Drawing.Size(308, 70);
            this.rtb_Note.TabIndex = 17;
            this.rtb_Note.UseOptimizedRendering = true;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(243, 295);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 111;
            this.labelControl9.Text = "（元）";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(75, 389);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 14);
            this.label2.TabIndex = 110;
            this.label2.Text = "备      注：";
            // 
            // txt_ForegiftValue
            // 
            this.txt_ForegiftValue.Location = new System.Drawing.Point(141, 292);
            this.txt_ForegiftValue.Name = "txt_ForegiftValue";
            this.txt_ForegiftValue.Properties.MaxLength = 13;
            this.txt_ForegiftValue.Size = new System.Drawing.Size(87, 20);
            this.txt_ForegiftValue.TabIndex = 15;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(75, 295);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 108;
            this.labelControl6.Text = "押金金额：";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(55, 199);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(86, 14);
            this.labelControl3.TabIndex = 107;
            this.labelControl3.Text = "2、押金收款：";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl13.Location = new System.Drawing.Point(247, 148);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(7, 14);
            this.labelControl13.TabIndex = 120;
            this.labelControl13.Text = "*";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Location = new System.Drawing.Point(234, 295);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(7, 14);
            this.labelControl11.TabIndex = 121;
            this.labelControl11.Text = "*";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Location = new System.Drawing.Point(455, 295);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 14);
            this.labelControl12.TabIndex = 122;
            this.labelControl12.Text = "*";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl14.Location = new System.Drawing.Point(455, 247);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(7, 14);
            this.labelControl14.TabIndex = 122;
            this.labelControl14.Text = "*";
            // 
            // lblCostPeriod
            // 
            this.lblCostPeriod.Location = new System.Drawing.Point(371, 341);
            this.lblCostPeriod.Name = "lblCostPeriod";
            this.lblCostPeriod.Size = new System.Drawing.Size(0, 14);
            this.lblCostPeriod.TabIndex = 124;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(281, 341);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(84, 14);
            this.labelControl16.TabIndex = 123;
            this.labelControl16.Text = "费用所属期间：";
            // 
            // cboItem
            // 
            this.cboItem.Location = new System.Drawing.Point(141, 244);
            this.cboItem.Name = "cboItem";
            this.cboItem.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboItem.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboItem.Properties.DisplayMember = "Name";
            this.cboItem.Properties.ImmediatePopup = true;
            this.cboItem.Properties.NullText = "";
            this.cboItem.Properties.PopupSizeable = false;
            this.cboItem.Properties.ShowFooter = false;
            this.cboItem.Properties.ShowHeader = false;
            this.cboItem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboItem.Properties.ValueMember = "ID";
            this.cboItem.SelectedIndex = -1;
            this.cboItem.Size = new System.Drawing.Size(308, 20);
            this.cboItem.TabIndex = 14;
            // 
            // ForegiftInfo_Add_Tab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 581);
            this.Controls.Add(this.lblCostPeriod);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.lbl_SerialNumber);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.cmb_PaymentMode);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.rtb_Note);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_ForegiftValue);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txt_Mobile);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_Name);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.txtHouse);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.cboItem);
            this.Name = "ForegiftInfo_Add_Tab";
            this.Text = "押金管理页面";
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PaymentMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_Note.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ForegiftValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
