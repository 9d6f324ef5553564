/*
 * Runs one deposit dialog for a house, in modes chosen by the constructor: a new deposit, a
 * read-only or editable view of a stored deposit, a refund of it, a preview, or an adjustment that
 * turns a bill, temporary charge, another deposit or prepayment into a new deposit. Each
 * constructor fills the controls, then BindList loads the charge items and payment modes and
 * InitOperations adds the refund or save button. Flag and abjustCount choose both the lists and
 * the button, so every constructor except the preview one sets them before those calls. The save
 * handler builds a fresh deposit from the controls and stores it through the create call that
 * matches abjustCount. It then reads receipt data back for the new ID and records it as a print
 * entry, or in edit mode updates the stored record instead. The refund handler writes the return
 * fields into the opened record and updates it, and houseId is the house value that saving,
 * lookups and printing use.
 */
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.Print;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.Print;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.RdlcModels;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.MeterReadingRecord;
using arvato.WebFrame.Infrastructure.Unity;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using CYLEREL.UI.Components;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    /// <summary>
    /// Its buttons are Operator entries added to the base form's Operators collection at
    /// construction time, not designer controls, so what a user can do is fixed once the
    /// constructor returns.
    /// </summary>
    public class ForegiftInfo_Add : CYLEREL.UI.Components.BasePopForm
    {
        #region 页面程序集设置
        /// <summary>
        /// Set from the opened record's ID by the edit and preview constructors, and left as
        /// Guid.Empty by the new and adjusting ones.
        /// </summary>
        private Guid foregiftId;
        /// <summary>
        /// The stored deposit opened for edit, view, refund or preview, and null in the new and
        /// adjusting constructors. The refund handler changes this object in place, and the save
        /// handler reads its CreatedTime and ID in edit mode.
        /// </summary>
        private ForegiftInfo foregiftInfo;
        /// <summary>
        /// Filled by BindList from one of two business lists, chosen by Flag, and bound to cboItem.
        /// The edit and preview constructors look up the record's ItemId here to preselect it.
        /// </summary>
        private System.Collections.Generic.List<DicItem> listItem;
        /// <summary>
        /// The payment modes as DicItem objects holding only ID and Name. The combo's items are
        /// appended from this list in the same order, so an index into the list is also an index
        /// into the combo.
        /// </summary>
        private System.Collections.Generic.List<DicItem> listPaymentMode;
        /// <summary>
        /// Both forms of Lazy defer service resolution until Value is first read, so services a
        /// mode never uses are never resolved.
        /// </summary>
        private Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness = ServiceFactory.GetLazyService<IForegiftInfoBusiness>();
        /// <summary>
        /// Used by the save handler to read the chosen house's village and building, and again to
        /// fill the print record.
        /// </summary>
        private Lazy<IHouseInfoBusiness> houseInfoBusiness = new Lazy<IHouseInfoBusiness>(ServiceFactory.GetService<IHouseInfoBusiness>);
        private Lazy<IBuildingInfoBusiness> buildingInfoBusiness = new Lazy<IBuildingInfoBusiness>(ServiceFactory.GetService<IBuildingInfoBusiness>);
        private Lazy<IChargItemBusiness> _chargItemBusiness = ServiceFactory.GetLazyService<IChargItemBusiness>();
        /// <summary>
        /// Reads the "PaymentModel" dictionary that BindList filters into the payment-mode list.
        /// </summary>
        private Lazy<ISysDicBusiness> _sysDicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();
        /// <summary>
        /// Supplies the server time used for the serial number, the deposit's GetTime and the
        /// refund's ReturnTime.
        /// </summary>
        private Lazy<ISysUserBusiness> _sysUserBusiness = ServiceFactory.GetLazyService<ISysUserBusiness>();
        /// <summary>
        /// Gives the house's current cost period, shown in lblCostPeriod and stored as the
        /// deposit's or refund's period.
        /// </summary>
        private Lazy<IVillageCostPeriodBusiness> _villageCostPeriodBusiness = ServiceFactory.GetLazyService<IVillageCostPeriodBusiness>();
        /// <summary>
        /// Looks up the owner's name and phone for a house. A null result leaves the name box
        /// empty, and the save handler then refuses to save.
        /// </summary>
        private Lazy<IOwnerHouseBusiness> _ownerHouseBusiness = ServiceFactory.GetLazyService<IOwnerHouseBusiness>();
        /// <summary>
        /// Reads the receipt data for a stored deposit and creates the print main and history
        /// records after a new deposit or adjustment.
        /// </summary>
        private Lazy<IPrintMainBusiness> _printMainBusiness = ServiceFactory.GetLazyService<IPrintMainBusiness>();
        private Lazy<IPrintHistoryBusiness> _printHistoryBusiness = ServiceFactory.GetLazyService<IPrintHistoryBusiness>();
        /// <summary>
        /// Provides the permission check that restricts editing and payment modes, and the check
        /// that stops a used-up prepayment from being adjusted again.
        /// </summary>
        private Lazy<IAbjustmentBusiness> _abjustmentbusiness = ServiceFactory.GetLazyService<IAbjustmentBusiness>();
        private Lazy<IUDF_NOInfoBusiness> _udfNoInfoBusiness = ServiceFactory.GetLazyService<IUDF_NOInfoBusiness>();
        private Lazy<IVillageBusiness> _villageBusiness = ServiceFactory.GetLazyService<IVillageBusiness>();
        private Lazy<ISysDicItemBusiness> sysDicItemBusiness = ServiceFactory.GetLazyService<ISysDicItemBusiness>();
        private Lazy<IRefundHistoryBusiness> _refundBusiness = ServiceFactory.GetLazyService<IRefundHistoryBusiness>();
        private Lazy<ITempChargeBusiness> _tempChargeBusiness = ServiceFactory.GetLazyService<ITempChargeBusiness>();
        private Lazy<IPrepayOutBusiness> _prepayOutBusiness = ServiceFactory.GetLazyService<IPrepayOutBusiness>();
        /// <summary>
        /// This private houseId is the one saved, printed and used for lookups. The public HouseId
        /// only holds what the caller passed in.
        /// </summary>
        private Guid houseId = System.Guid.Empty;
        public Guid VillageId = System.Guid.Empty;
        public Guid BuildingId = System.Guid.Empty;
        public Guid HouseId = System.Guid.Empty;
        /// <summary>
        /// Only stored by the adjusting constructors.
        /// </summary>
        public RealAbjustList realAbjustListModel;
        /// <summary>
        /// Source of an adjustment, as the constructor summaries give it. 0 is a plain new deposit,
        /// 1 a bill, 2 a temporary charge, 3 a deposit and 4 a prepayment. BindList and the save
        /// handler both branch on it.
        /// </summary>
        public int abjustCount;
        public string paymentChannel = string.Empty;
        /// <summary>
        /// The charge-item ID carried from the source of an adjustment. The constructors store it
        /// here.
        /// </summary>
        public Guid guidCostAuttrId = Guid.Empty;
        /// <summary>
        /// Stored by the temporary-charge, deposit and prepayment constructors. The bill
        /// constructor leaves it unset.
        /// </summary>
        public Guid oldguidCostAuttrId;
        /// <summary>
        /// Bill source, set only by the bill constructor. Its Payment fills the amount, its
        /// PaymentMethodId preselects and is checked against the chosen mode, and its FreeId
        /// becomes the deposit's RealIncomId.
        /// </summary>
        public PaymentHistoryReceivalbeModel payModel;
        /// <summary>
        /// Set with payModel by the bill constructor and passed unchanged into
        /// CreateForegiftInfoFromPayment.
        /// </summary>
        public IncomeInfoModel incomeModel;
        /// <summary>
        /// Temporary-charge source. ChargeAmount fills the amount, PaymentModeId preselects the
        /// mode, and ID becomes TemporaryChageId.
        /// </summary>
        public TempChargeInfoModel tempChargeInfomodel;
        /// <summary>
        /// Deposit source for a deposit-to-deposit adjustment. ForegiftValue fills the amount,
        /// PaymentModeId preselects the mode, and ID becomes ForegiftId.
        /// </summary>
        public ForegiftInfoModel foregiftInfoModel;
        /// <summary>
        /// Only passed through to CreateForegiftInfoFromPrepayIn. The amount, mode and link all
        /// come from prepayInModel.
        /// </summary>
        public PrepaymentInfoModel prepaymentInfoModel;
        /// <summary>
        /// Prepayment source. PerRemainValue fills the amount, PaymentMode preselects the mode, and
        /// ID is both checked by isZeroYue and stored as PrePayId.
        /// </summary>
        public PrepayInModel prepayInModel;
        /// <summary>
        /// Form mode. 0 is a new deposit or an adjustment, 1 is edit or view, and 2 is refund.
        /// BindList and InitOperations branch on it, and the save handler reads it again at click
        /// time.
        /// </summary>
        private int Flag;
        /// <summary>
        /// Only the first constructor sets it, and BindList passes it to the permission check that
        /// chooses the payment modes for a plain new deposit. The other constructors leave it
        /// Guid.Empty.
        /// </summary>
        private Guid addVillageId;
        #region 页面程序集设置(加载、初始化页面)

        /// <summary>
        /// Plain new deposit with no house preset. The house button stays visible, so houseId
        /// remains Guid.Empty and the house box stays blank until a house is picked, and the save
        /// handler stops at its empty-house check until then.
        /// </summary>
        public ForegiftInfo_Add(int falg, Guid _addVillageId)
        {
            // Flag is set before BindList so that the new-deposit item list and the filtered
            // payment modes are loaded.
            Flag = falg;
            addVillageId = _addVillageId;
            InitializeComponent();
            checkEdit1.Visible = false;
            // The payee box is disabled and holds the login name, so a new deposit is always
            // recorded with the current user as payee.
            txtPayee.Enabled = false;
            txtPayee.Text = AppLoginInfo.SysUser.LoginName;
            // InitOperations sees Flag as passed in, so a falg of 2 here would add the refund
            // button instead of save.
            InitOperations();
            BindList();
            // The serial number is the server time as a Windows file time, meaning 100-nanosecond
            // ticks since 1601 UTC written in decimal. It comes out around 18 digits, for example
            // 131700000000000000.
            lbl_SerialNumber.Text = _sysUserBusiness.Value.ServiceTime().ToFileTime().ToString();
            // The save handler reads Flag only when clicked, so resetting it here sends every save
            // from this form down the create path, whatever falg was. BindList and InitOperations
            // above have already run with falg.
            Flag = 0;
        }

        /// <summary>
        /// 从当前账单:调整为押金页面：
        /// </summary>
        /// <param name="_VillageId"></param>
        /// <param name="_HouseId"></param>
        /// <param name="_BuildingId"></param>
        public ForegiftInfo_Add(int _abjustCount, Guid _VillageId, Guid _HouseId, Guid _BuildingId, PaymentHistoryReceivalbeModel _payModel, IncomeInfoModel _incomeModel, RealAbjustList _realModel, Guid _guidCostAuttrId, string _paymentChannel)
        {
            // InitializeComponent runs first here because every following line writes to controls
            // that it creates.
            InitializeComponent();
            // Flag 0 makes BindList load the new-deposit items and, because abjustCount will be at
            // least 1, the adjustment list of payment modes.
            Flag = 0;
            // abjustCount and the source model must be assigned before BindList runs. BindList
            // reads them to filter the payment modes and preselect the source's mode.
            this.abjustCount = _abjustCount;
            // The window title names the source of the adjustment. The other adjusting
            // constructors set their own title the same way.
            this.Text = "账单费用调整为押金费用页面";
            // The note box is relabelled as the reason. The save handler refuses an adjustment
            // whose note is blank.
            label2.Text = "调整理由:";
            this.VillageId = _VillageId; this.HouseId = _HouseId; this.BuildingId = _BuildingId;
            this.payModel = _payModel;
            this.incomeModel = _incomeModel;
            this.realAbjustListModel = _realModel;
            this.guidCostAuttrId = _guidCostAuttrId;
            this.paymentChannel = _paymentChannel;
            // The house button is hidden because the house comes from the source bill and must not
            // change.
            simpleButton1.Visible = false;
            string loginName = AppLoginInfo.SysUser.LoginName;
            houseId = _HouseId;
            string houseNo = _foregiftInfoBusiness.Value.GetHouseNo(houseId);
            // GetHouseNo returns a comma-joined string, and only the part before the first comma
            // is shown.
            txtHouse.Text = houseNo.Split(',')[0];
            txtHouse.Properties.ReadOnly = true;
            // The amount comes from the source bill and is read-only, so the deposit always equals
            // the amount being adjusted.
            txt_ForegiftValue.Text = payModel.Payment.ToString();
            txt_ForegiftValue.Properties.ReadOnly = true;
            // An empty result here blocks saving later, because the save handler requires a cost
            // period.
            lblCostPeriod.Text = _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);
            // If the house has no owner, name and phone stay empty, and the user has to type a
            // name before saving.
            DRAVOLIA.Fee.Entity.DataBase.Owner ownerName = _ownerHouseBusiness.Value.GetOwnerNameByHouseId(houseId);
            if (ownerName != null)
            {
                txt_Name.Text = ownerName.OwnerName;
                txt_Mobile.Text = ownerName.OwnerTelNo;
            }
            checkEdit1.Visible = false;
            txtPayee.Enabled = false;
            txtPayee.Text = AppLoginInfo.SysUser.LoginName;
            // InitOperations adds the save button, because Flag is 0 at this point.
            InitOperations();
            BindList();
            lbl_SerialNumber.Text = _sysUserBusiness.Value.ServiceTime().ToFileTime().ToString();
            Flag = 0;
        }
        /// <summary>
        /// 从临时费用:调整为押金页面：
        /// </summary>
        /// <param name="_VillageId"></param>
        /// <param name="_HouseId"></param>
        /// <param name="_BuildingId"></param>
        public ForegiftInfo_Add(int _abjustCount, Guid _VillageId, Guid _HouseId, Guid _BuildingId, TempChargeInfoModel _tempChargeInfomodel, RealAbjustList _realModel, Guid _guidCostAuttrId, string _paymentChannel, Guid _oldguidCostAuttrId)
        {
            InitializeComponent();
            Flag = 0;
            // Set before BindList, which uses it to pick the adjustment payment modes and to
            // preselect tempChargeInfomodel's mode.
            this.abjustCount = _abjustCount;
            this.Text = "临时费用调整为押金费用页面";
            label2.Text = "调整理由:";
            this.VillageId = _VillageId; this.HouseId = _HouseId; this.BuildingId = _BuildingId;
            this.realAbjustListModel = _realModel;
            this.guidCostAuttrId = _guidCostAuttrId;
            this.paymentChannel = _paymentChannel;
            this.tempChargeInfomodel = _tempChargeInfomodel;
            // Unlike the bill constructor, this one also stores the previous charge-item ID.
            this.oldguidCostAuttrId = _oldguidCostAuttrId;
            string loginName = AppLoginInfo.SysUser.LoginName;
            simpleButton1.Visible = false;
            houseId = _HouseId;
            string houseNo = _foregiftInfoBusiness.Value.GetHouseNo(houseId);
            txtHouse.Text = houseNo.Split(',')[0];
            txtHouse.Properties.ReadOnly = true;
            // The amount is the temporary charge's ChargeAmount and is read-only, so the new
            // deposit equals the charge being moved.
            txt_ForegiftValue.Text = tempChargeInfomodel.ChargeAmount.ToString();
            txt_ForegiftValue.Properties.ReadOnly = true;
            lblCostPeriod.Text = _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);
            DRAVOLIA.Fee.Entity.DataBase.Owner ownerName = _ownerHouseBusiness.Value.GetOwnerNameByHouseId(houseId);
            if (ownerName != null)
            {
                txt_Name.Text = ownerName.OwnerName;
                txt_Mobile.Text = ownerName.OwnerTelNo;
            }
            checkEdit1.Visible = false;
            txtPayee.Enabled = false;
            txtPayee.Text = AppLoginInfo.SysUser.LoginName;
            InitOperations();
            BindList();
            lbl_SerialNumber.Text = _sysUserBusiness.Value.ServiceTime().ToFileTime().ToString();
            Flag = 0;
        }
        /// <summary>
        /// 从押金:调整为押金页面：
        /// </summary>
        /// <param name="_VillageId"></param>
        /// <param name="_HouseId"></param>
        /// <param name="_BuildingId"></param>
        public ForegiftInfo_Add(int _abjustCount, Guid _VillageId, Guid _HouseId, Guid _BuildingId, ForegiftInfoModel _foregiftInfoModel, RealAbjustList _realModel, Guid _guidCostAuttrId, string _paymentChannel, Guid _oldguidCostAuttrId)
        {
            InitializeComponent();
            Flag = 0;
            // Set before BindList so that the deposit source's PaymentModeId is preselected.
            this.abjustCount = _abjustCount;
            this.Text = "押金费用调整为押金费用页面";
            label2.Text = "调整理由:";
            this.VillageId = _VillageId; this.HouseId = _HouseId; this.BuildingId = _BuildingId;
            simpleButton1.Visible = false;
            this.realAbjustListModel = _realModel;
            this.guidCostAuttrId = _guidCostAuttrId;
            this.paymentChannel = _paymentChannel;

            this.foregiftInfoModel = _foregiftInfoModel;
            this.oldguidCostAuttrId = _oldguidCostAuttrId;

            string loginName = AppLoginInfo.SysUser.LoginName;
            houseId = _HouseId;
            string houseNo = _foregiftInfoBusiness.Value.GetHouseNo(houseId);
            txtHouse.Text = houseNo.Split(',')[0];
            txtHouse.Properties.ReadOnly = true;
            // The amount is the source deposit's ForegiftValue, so the whole source deposit moves
            // into the new one.
            txt_ForegiftValue.Text = foregiftInfoModel.ForegiftValue.ToString();
            txt_ForegiftValue.Properties.ReadOnly = true;
            lblCostPeriod.Text = _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);
            DRAVOLIA.Fee.Entity.DataBase.Owner ownerName = _ownerHouseBusiness.Value.GetOwnerNameByHouseId(houseId);
            if (ownerName != null)
            {
                txt_Name.Text = ownerName.OwnerName;
                txt_Mobile.Text = ownerName.OwnerTelNo;
            }
            checkEdit1.Visible = false;
            txtPayee.Enabled = false;
            txtPayee.Text = AppLoginInfo.SysUser.LoginName;
            InitOperations();
            BindList();
            lbl_SerialNumber.Text = _sysUserBusiness.Value.ServiceTime().ToFileTime().ToString();
            Flag = 0;
        }
        /// <summary>
        /// 从预收调整为押金费用页面
        /// </summary>
        /// <param name="_VillageId"></param>
        /// <param name="_HouseId"></param>
        /// <param name="_BuildingId"></param>
        /// <param name="_prepaymentInfoModel"></param>
        /// <param name="_prepayInModel"></param>
        public ForegiftInfo_Add(int _abjustCount, Guid _VillageId, Guid _HouseId, Guid _BuildingId, PrepaymentInfoModel _prepaymentInfoModel, PrepayInModel _prepayInModel, RealAbjustList _realModel, Guid _guidCostAuttrId, string _paymentChannel, Guid _oldguidCostAuttrId)
        {
            InitializeComponent();
            Flag = 0;
            // Set before BindList so that prepayInModel's PaymentMode is preselected.
            this.abjustCount = _abjustCount;
            this.Text = "预收费用调整为押金费用页面";
            label2.Text = "调整理由:";
            this.VillageId = _VillageId; this.HouseId = _HouseId; this.BuildingId = _BuildingId;
            simpleButton1.Visible = false;
            this.realAbjustListModel = _realModel;
            this.guidCostAuttrId = _guidCostAuttrId;
            this.paymentChannel = _paymentChannel;

            this.prepaymentInfoModel = _prepaymentInfoModel;
            // prepayInModel must not be null, because the amount, the preselected mode, the
            // isZeroYue check and PrePayId all read it.
            this.prepayInModel = _prepayInModel;
            this.oldguidCostAuttrId = _oldguidCostAuttrId;
            string loginName = AppLoginInfo.SysUser.LoginName;
            houseId = _HouseId;
            string houseNo = _foregiftInfoBusiness.Value.GetHouseNo(houseId);
            txtHouse.Text = houseNo.Split(',')[0];
            txtHouse.Properties.ReadOnly = true;
            // A missing remaining value becomes "0.00". The save handler rejects a zero amount, so
            // such a prepayment cannot be turned into a deposit from this form.
            string val = prepayInModel.PerRemainValue == null ? "0.00" : prepayInModel.PerRemainValue.ToString();
            txt_ForegiftValue.Text = val;
            txt_ForegiftValue.Properties.ReadOnly = true;
            lblCostPeriod.Text = _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);
            DRAVOLIA.Fee.Entity.DataBase.Owner ownerName = _ownerHouseBusiness.Value.GetOwnerNameByHouseId(houseId);
            if (ownerName != null)
            {
                txt_Name.Text = ownerName.OwnerName;
                txt_Mobile.Text = ownerName.OwnerTelNo;
            }
            checkEdit1.Visible = false;
            txtPayee.Enabled = false;
            txtPayee.Text = AppLoginInfo.SysUser.LoginName;
            InitOperations();
            BindList();
            lbl_SerialNumber.Text = _sysUserBusiness.Value.ServiceTime().ToFileTime().ToString();
            Flag = 0;
        }

        /// <summary>
        /// 查看时或修改的初始值
        /// </summary>
        /// <param name="flag"></param>
        /// <param name="foregiftInfo">查看或修改的对象</param>
        public ForegiftInfo_Add(int flag, ForegiftInfo foregiftInfo)
        {
            // The controls must exist before the record's values are copied into them.
            InitializeComponent();
            checkEdit1.Visible = false;
            // These three assignments come before BindList because the lookups below use houseId
            // and this.foregiftInfo.
            this.foregiftId = foregiftInfo.ID;
            this.foregiftInfo = foregiftInfo;
            houseId = this.foregiftInfo.HouseId;
            // Flag takes the passed mode before BindList, so edit and refund load the refund item
            // list and the full payment-mode list.
            Flag = flag;
            // BindList must run before the item and payment-mode selections below, because those
            // selections search listItem and listPaymentMode.
            BindList();
            // The house's current period, which is compared with the record's own period below.
            // The label itself shows the record's period.
            string costPeriod = _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId); ;
            lblCostPeriod.Text = foregiftInfo.CostPeriod;
            // Only flags 1 and 2 are handled below. Any other value adds no button and fills no
            // field except the period label.
            if (flag == 1)
            {
                // In edit and view the payment mode can never be changed, so the save handler's
                // DicItem is the stored mode when the lookup finds it.
                cmb_PaymentMode.Enabled = false;
                // The record opens read-only when its period is no longer the house's current
                // period or when the house number no longer resolves. In that case InitOperations
                // is never called, so the only button is Close.
                if (this.foregiftInfo.CostPeriod != costPeriod || string.IsNullOrWhiteSpace(GetHouseNo(houseId)))
                {
                    #region 关闭按钮
                    // In the read-only case this Close button is the form's only operator.
                    this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator
                    {
                        Name = "关闭",
                        Icon = null,
                        SortIndex = 0,
                        Click = (sender, e) => { Close(); }
                    });
                    #endregion

                    // SingleOrDefault throws if listItem holds the same ID twice. If the ID is
                    // absent, the item box is left empty.
                    if (listItem.SingleOrDefault(x => x.ID == this.foregiftInfo.ItemId) != null)
                    {
                        // The record's ItemId is preselected only when it appears once in the
                        // refund item list.
                        cboItem.EditValue = listItem.SingleOrDefault(x => x.ID == this.foregiftInfo.ItemId).ID;
                    }
                    // Gets null when the stored payment mode is not in listPaymentMode, leaving
                    // the combo blank.
                    cmb_PaymentMode.SelectedItem = listPaymentMode.SingleOrDefault(va => va.ID == this.foregiftInfo.PaymentMode);
                    cmb_PaymentMode.Enabled = false;
                    simpleButton1.Visible = false;
                    string houseNoAll = GetAllHouseNo(houseId);
                    string[] houseNos = houseNoAll.Split(',');
                    txtHouse.Text = houseNos[0];
                    // This branch disables the fields outright. The refund branch instead makes
                    // name, phone and amount read-only.
                    txtHouse.Enabled = false;
                    txt_Name.Text = this.foregiftInfo.NAME;
                    txt_Name.Enabled = false;
                    txt_Mobile.Text = this.foregiftInfo.Mobile;
                    txt_Mobile.Enabled = false;
                    // ToString shows the stored decimal as it is, for example 500.00.
                    txt_ForegiftValue.Text = this.foregiftInfo.ForegiftValue.ToString();
                    txt_ForegiftValue.Enabled = false;
                    rtb_Note.Text = this.foregiftInfo.Note;
                    rtb_Note.Enabled = false;
                    // The stored serial number is shown instead of a fresh server-time one, so an
                    // edit keeps the original number.
                    lbl_SerialNumber.Text = this.foregiftInfo.SerialNumber;
                    checkEdit1.Visible = false;
                    txtPayee.Enabled = false;
                    txtPayee.Text = this.foregiftInfo.Payee;
                }
                else
                {
                    // Editable branch: InitOperations below adds the save button, and with Flag 1
                    // that button updates this record.
                    Flag = 1;
                    // GetAllHouseNo is used for display, and only its part before the first comma
                    // is shown.
                    string houseNoAll = GetAllHouseNo(houseId);
                    string[] houseNos = houseNoAll.Split(',');
                    txtHouse.Text = houseNos[0];
                    txt_Name.Text = this.foregiftInfo.NAME;
                    txt_Mobile.Text = this.foregiftInfo.Mobile;
                    // In this editable branch the amount box stays editable, and the save handler
                    // rounds the new value to two places.
                    txt_ForegiftValue.Text = this.foregiftInfo.ForegiftValue.ToString();
                    rtb_Note.Text = this.foregiftInfo.Note;
                    txtPayee.Enabled = false;
                    // The payee stays the original collector, and an update writes it back
                    // unchanged.
                    txtPayee.Text = this.foregiftInfo.Payee;
                    // Saving copies this label into SerialNumber, so editing keeps the record's
                    // serial number.
                    lbl_SerialNumber.Text = this.foregiftInfo.SerialNumber;
                    if (listItem.SingleOrDefault(x => x.ID == this.foregiftInfo.ItemId) != null)
                    {
                        cboItem.EditValue = listItem.SingleOrDefault(x => x.ID == this.foregiftInfo.ItemId).ID;
                    }
                    cmb_PaymentMode.SelectedItem = listPaymentMode.SingleOrDefault(va => va.ID == this.foregiftInfo.PaymentMode);
                    // InitOperations runs last, after Flag has been confirmed as 1, so the save
                    // button it adds takes the update path.
                    InitOperations();
                }

                #region 权限调整
                //判断当前登录用户是否属于项目管理员，属于则禁用编辑按钮，并且禁用收退类型
                if (_abjustmentbusiness.Value.isVilllageUserCanAbjust((Guid)this.foregiftInfo.VillageId, AppLoginInfo.SysUser.CreatedUser))
                {
                    // Runs after either flag 1 branch. The (Guid) cast throws if the record has no
                    // VillageId. When the check passes, the house button, item and amount are
                    // disabled; otherwise the editable branch leaves the house button usable, and
                    // a picked house changes houseId for the update.
                    this.simpleButton1.Enabled = false;
                    this.cboItem.Enabled = false;
                    this.txt_ForegiftValue.Enabled = false;
                }
                #endregion
            }

            // Refund mode. Name, phone and amount are read-only, and InitOperations adds the
            // refund button instead of save.
            if (flag == 2)
            {
                // Flag is already 2 here, and this assignment makes the refund button in
                // InitOperations certain.
                Flag = 2;
                string houseNoAll = GetAllHouseNo(houseId);
                string[] houseNos = houseNoAll.Split(',');
                txtHouse.Text = houseNos[0];
                simpleButton1.Visible = false;
                txt_Name.Text = this.foregiftInfo.NAME;
                txt_Name.Properties.ReadOnly = true;
                txt_Mobile.Text = this.foregiftInfo.Mobile;
                txt_Mobile.Properties.ReadOnly = true;

                // These three labels turn the collection layout into a refund layout, and the
                // payee box now shows the person refunding.
                labelControl3.Text = "2、退款";
                labelControl6.Text = "退款金额：";
                labelControl15.Text = "退款人";
                // Display only: the refund handler takes ReturnPerson from the login, not from
                // this box.
                txtPayee.Text = AppLoginInfo.SysUser.LoginName;
                txtPayee.Enabled = false;
                txt_ForegiftValue.Text = this.foregiftInfo.ForegiftValue.ToString();
                txt_ForegiftValue.Properties.ReadOnly = true;
                lbl_SerialNumber.Text = this.foregiftInfo.SerialNumber;
                // The note stays visible and editable because the refund handler copies its text
                // into the record.
                rtb_Note.Visible = true;
                label2.Visible = true;
                // First throws if BindListEditItem returns no items for this item ID.
                System.Collections.Generic.List<DicItem> list = _foregiftInfoBusiness.Value.BindListEditItem((Guid)this.foregiftInfo.ItemId);
                // The refund item is taken from BindListEditItem rather than from listItem, and
                // the box is then locked.
                cboItem.EditValue = list.First<DicItem>().ID;
                cboItem.Enabled = false;


                // Left blank if the stored mode is missing from the full list. The mode is not
                // written again by a refund.
                cmb_PaymentMode.SelectedItem = listPaymentMode.SingleOrDefault(va => va.ID == this.foregiftInfo.PaymentMode);
                cmb_PaymentMode.Enabled = false;
                checkEdit1.Visible = false;
                // With Flag 2 this adds the refund button, the form's only operator.
                InitOperations();
            }
        }

        /// <summary>
        /// 从主表进行账单预览页面
        /// </summary>
        /// <param name="flag"></param>
        /// <param name="foregiftInfo">对应对象</param>
        public ForegiftInfo_Add(int flag, ForegiftInfo foregiftInfo, int i)
        {
            // Read-only preview opened from the main list. The extra int only selects this
            // overload and is never read.
            InitializeComponent();
            checkEdit1.Visible = false;
            foregiftId = foregiftInfo.ID;
            this.foregiftInfo = foregiftInfo;
            houseId = this.foregiftInfo.HouseId;

            // BindList runs while Flag still has its default 0, so it loads the new-deposit item
            // list and the filtered payment modes. A stored item or mode outside those lists
            // leaves its box blank.
            BindList();
            // Shows the record's own period, not the house's current one.
            lblCostPeriod.Text = foregiftInfo.CostPeriod;
            // This constructor always shows a read-only preview. Flag is forced to 1 and the
            // branch below always runs.
            Flag = 1;

            if (Flag == 1)
            {

                // GetAllHouseNo gives the display string, and its first comma-separated part fills
                // the house box.
                string houseNoAll = GetAllHouseNo(houseId);
                string[] houseNos = houseNoAll.Split(',');
                txtHouse.Text = houseNos[0];
                txt_Name.Text = this.foregiftInfo.NAME;
                txt_Mobile.Text = this.foregiftInfo.Mobile;
                txt_ForegiftValue.Text = this.foregiftInfo.ForegiftValue.ToString();
                rtb_Note.Text = this.foregiftInfo.Note;
                lbl_SerialNumber.Text = this.foregiftInfo.SerialNumber;
                // The stored payee is shown instead of the login name, because nothing in a
                // preview is saved.
                txtPayee.Text = this.foregiftInfo.Payee;
                if (listItem.SingleOrDefault(x => x.ID == this.foregiftInfo.ItemId) != null)
                {
                    cboItem.EditValue = listItem.SingleOrDefault(x => x.ID == this.foregiftInfo.ItemId).ID;
                }
                // Gets null when the stored mode was filtered out by BindList, leaving the combo
                // blank.
                cmb_PaymentMode.SelectedItem = listPaymentMode.SingleOrDefault(va => va.ID == this.foregiftInfo.PaymentMode);
                // Close is the only operator, because this constructor never calls InitOperations.
                this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator
                {
                    Name = "关闭",
                    Icon = null,
                    SortIndex = 0,
                    Click = (sender, e) => { Close(); }
                });

                foreach (Control ctr in this.Controls)
                {
                    // Index -16 reads and writes the window style. Adding the bit disables the
                    // native window on top of Enabled = false. Reading Handle creates a control's
                    // handle if it does not exist yet. Only top-level controls are visited.
                    int wndproc = GetWindowLong(ctr.Handle, -16);
                    int oldwndproc = SetWindowLong(ctr.Handle, -16, wndproc + 0x8000000);//设置无法编辑
                    // Black text is set before each control is disabled.
                    ctr.ForeColor = Color.Black;
                    ctr.Enabled = false;
                }
                // Re-enabled after the loop so the note can still be read in the preview.
                this.rtb_Note.Enabled = true;
            }
        }

        /// <summary>
        /// Win32 SetWindowLong writes a 32-bit value at a window index and returns the previous
        /// value. The preview loop passes index -16 only.
        /// </summary>
        [DllImport("user32.dll ", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int wndproc);

        /// <summary>
        /// Win32 GetWindowLong reads the 32-bit value at a window index. The preview loop reads the
        /// style with it before changing it.
        /// </summary>
        [DllImport("user32.dll ", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        /// <summary>
        /// Adds a single button: refund when Flag is 2, save otherwise. Because it is called once
        /// per constructor, there is never more than one.
        /// </summary>
        private void InitOperations()
        {
            // Flag is read once here to choose the button, and the chosen handler checks Flag
            // again when clicked.
            if (Flag == 2)
            {
                #region 退款按钮
                // The refund writes the return fields into this.foregiftInfo and does not build a
                // new record.
                this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator
                {
                    Name = "退款",
                    Icon = null,
                    SortIndex = 0,
                    Click = (sender, e) =>
                    {
                        // Checked again at click time because Flag is a field and may have changed
                        // since the button was added.
                        if (Flag == 2)
                        {
                            // The person refunding is always the logged-in user, whatever the
                            // payee box shows.
                            foregiftInfo.ReturnPersonID = AppLoginInfo.SysUser.ID;
                            foregiftInfo.ReturnPerson = AppLoginInfo.SysUser.LoginName;
                            // A refund always returns the whole deposit value. There is no partial
                            // amount.
                            foregiftInfo.ReturnValue = foregiftInfo.ForegiftValue;
                            foregiftInfo.ReturnStatus = true;
                            // Server time, consistent with the serial numbers and collection times
                            // set elsewhere in this form.
                            foregiftInfo.ReturnTime = _sysUserBusiness.Value.ServiceTime();
                            //修改退款时的期间为系统当前期间:2018-5-13
                            foregiftInfo.ReturnCostPeriod = _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);
                            // The refund overwrites the deposit's note with the text now in the
                            // note box.
                            foregiftInfo.Note = rtb_Note.Text;
                            //2018年05月27日（新扩展的退款赋值）
                            foregiftInfo.ReturnWay = DRAVOLIA.Fee.Entity.Enums.EnumReturnWay.SystemFefund;

                            // The fields were written into the object the constructor received, so
                            // the caller's instance holds the refund values too. If Update throws,
                            // the form stays open with those values already set.
                            _foregiftInfoBusiness.Value.Update(foregiftInfo);

                            // The form closes only after Update returns.
                            XtraMessage.Show("退款成功!");
                            // Every path that succeeds closes the form and then sets DialogResult
                            // OK, which the caller can check after ShowDialog.
                            Close(); this.DialogResult = DialogResult.OK;
                        }
                    }
                });
                #endregion
            }
            else
            {
                #region 保存按钮
                // One handler covers a plain new deposit, every adjustment and the edit update.
                // Flag and abjustCount, read at click time, choose the path.
                this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator
                {
                    Name = "保存",
                    Icon = null,
                    SortIndex = 0,
                    Click = (sender, e) =>
                    {
                        #region 检验收费项目相关

                        #region 加载、条件设置说明
                        //常规条件
                        if (string.IsNullOrWhiteSpace(txtHouse.Text.Trim())) { XtraMessage.Show("房产不能为空!"); return; }
                        // Trim first, so a name of only spaces counts as empty.
                        if (string.IsNullOrWhiteSpace(txt_Name.Text.Trim())) { XtraMessage.Show("客户姓名不能为空!"); return; }
                        // Rejects both no selection and an item whose ID is Guid.Empty.
                        if (this.cboItem.EditValue == null || (Guid)this.cboItem.EditValue == Guid.Empty) { XtraMessage.Show("收费项目不能为空!"); return; }
                        // Empty amounts are rejected before the format check runs.
                        if (string.IsNullOrWhiteSpace(txt_ForegiftValue.Text.Trim())) { XtraMessage.Show("押金金额不能为空!"); return; }
                        if (!ValidateBusiness.ValidateDouble(txt_ForegiftValue.Text.Trim())) { XtraMessage.Show("押金金额格式不合法,请输入大于零的数字!"); return; }
                        // Compared as a decimal, so "0", "0.0" and "0.00" are all rejected.
                        if (decimal.Parse(txt_ForegiftValue.Text.Trim()) == 0.0M) { XtraMessage.Show("押金金额不能为零!"); return; }
                        // null when no payment mode is selected, because the combo holds DicItem
                        // objects added by BindList.
                        DicItem paymode = cmb_PaymentMode.SelectedItem as DicItem;
                        if (paymode == null) { XtraMessage.Show("请选择缴费方式!"); return; }
                        // The period label is empty when the selected house's community has no
                        // current period. Saving needs a period because CostPeriod is taken from
                        // this label.
                        if (string.IsNullOrWhiteSpace(lblCostPeriod.Text)) { XtraMessage.Show("选择房产的社区所属费用期间不存在!"); return; }

                        #endregion

                        #endregion

                        // Server time, not the local clock, so GetTime matches the time the serial
                        // numbers are based on.
                        DateTime serviceTime = _sysUserBusiness.Value.ServiceTime();

                        #region  模拟账单操作差别设置
                        // This local object shadows the field of the same name. Inside this
                        // handler, `this.foregiftInfo` is the record opened for edit, and plain
                        // `foregiftInfo` is the new object built from the form.
                        ForegiftInfo foregiftInfo = new ForegiftInfo();
                        #region foregiftInfo信息设置（住户、收费项目、缴费方式）
                        // VillageId and BuildingId are taken from the stored house, not from the
                        // public fields the caller set.
                        DRAVOLIA.Fee.Entity.DataBase.HouseInfo houseInfo = houseInfoBusiness.Value.GetDtoById(houseId);
                        // houseId is the value set by the constructor or the house picker, not the
                        // public HouseId.
                        foregiftInfo.HouseId = houseId;
                        foregiftInfo.VillageId = houseInfo.VillageId;
                        foregiftInfo.BuildingId = houseInfo.BuildingId;
                        // decimal.Round with no mode rounds half to even. For example, 12.345
                        // becomes 12.34 and 12.355 becomes 12.36. The zero check above runs on the
                        // unrounded text, so an input of 0.004 passes it and is stored as 0.00.
                        foregiftInfo.ForegiftValue = decimal.Round(decimal.Parse(txt_ForegiftValue.Text.Trim()), 2);
                        // In edit mode (Flag 1) the original creation time is kept, and `.Value`
                        // throws if that record has no CreatedTime. A new deposit takes the server
                        // time read above.
                        foregiftInfo.GetTime = Flag != 0 && Flag != 2 ? this.foregiftInfo.CreatedTime.Value : serviceTime;
                        // EditValue holds the selected item's ID, because cboItem's ValueMember is
                        // "ID".
                        foregiftInfo.ItemId = (Guid)this.cboItem.EditValue;
                        foregiftInfo.NAME = txt_Name.Text;
                        // Unlike the name, the phone may be empty.
                        foregiftInfo.Mobile = txt_Mobile.Text;
                        foregiftInfo.PaymentMode = paymode.ID;
                        // New deposits take the server-time serial number made at construction,
                        // while edits keep the record's own.
                        foregiftInfo.SerialNumber = lbl_SerialNumber.Text;
                        foregiftInfo.Note = rtb_Note.Text;

                        foregiftInfo.CostPeriod = lblCostPeriod.Text;
                        // The payee box is disabled in every mode that reaches this handler, so
                        // this is the login name for new deposits and the stored payee for edits.
                        foregiftInfo.Payee = txtPayee.Text; //收款人
                        #endregion

                        // Each adjustment branch makes the same three checks: the payment mode
                        // against the source (with a confirmation prompt), a required reason, and
                        // the source link field for that kind.
                        if (abjustCount == 1)
                        {
                            #region 校验1
                            //校验:收费项目相关======》
                            //  1)支付方式
                            if (paymode.ID.Value != payModel.PaymentMethodId && DevExpress.XtraEditors.XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default.ParentLookAndFeel, "调整前的费用(支付方式)和调整之后的(支付方式)不一致,是否继续进行当前费用调整？", "提示", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes) return;
                            // The payment-mode prompt above appears only when the chosen mode
                            // differs from the bill's. Answering No returns without saving.
                            // Because BindList locks the combo on the bill's mode when that mode
                            // is listed, the prompt only comes up when the bill's mode was not in
                            // the list.
                            if (string.IsNullOrWhiteSpace(rtb_Note.Text.Trim())) { XtraMessage.Show("调整费用理由不能为空,请输入调整理由"); return; }
                            #endregion
                            // Both "T" flags mark the new deposit as created by an adjustment.
                            foregiftInfo.IsCreateNew = "T";
                            foregiftInfo.IsAbjust = "T";
                            // The Abjust_Str codes do not follow abjustCount: 1 maps to "1-3", 2
                            // to "4-3", 3 to "3-3" and 4 to "2-3". Keep each string paired with
                            // its branch rather than deriving it from the count.
                            foregiftInfo.Abjust_Str = "1-3";
                            // Links the deposit to the bill through its FreeId.
                            foregiftInfo.RealIncomId = payModel.FreeId;

                        }
                        else if (abjustCount == 2)
                        {
                            #region 校验2
                            //      1)支付方式
                            if (paymode.ID.Value != tempChargeInfomodel.PaymentModeId && DevExpress.XtraEditors.XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default.ParentLookAndFeel, "调整前的费用(支付方式)和调整之后的(支付方式)不一致,是否继续进行当前费用调整？", "提示", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes) return;
                            // The temporary-charge branch runs the same two checks against
                            // tempChargeInfomodel's PaymentModeId.
                            if (string.IsNullOrWhiteSpace(rtb_Note.Text.Trim())) { XtraMessage.Show("调整费用理由不能为空,请输入调整理由"); return; }
                            #endregion
                            foregiftInfo.IsCreateNew = "T";
                            foregiftInfo.IsAbjust = "T";
                            foregiftInfo.Abjust_Str = "4-3";
                            // Links the deposit to the temporary charge it was moved from.
                            foregiftInfo.TemporaryChageId = tempChargeInfomodel.ID;
                        }
                        else if (abjustCount == 3)
                        {
                            #region 校验3
                            //  1)支付方式
                            if (paymode.ID.Value != foregiftInfoModel.PaymentModeId && DevExpress.XtraEditors.XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default.ParentLookAndFeel, "调整前的费用(支付方式)和调整之后的(支付方式)不一致,是否继续进行当前费用调整？", "提示", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes) return;
                            // The deposit branch compares against foregiftInfoModel's
                            // PaymentModeId.
                            if (string.IsNullOrWhiteSpace(rtb_Note.Text.Trim())) { XtraMessage.Show("调整费用理由不能为空,请输入调整理由"); return; }
                            #endregion
                            foregiftInfo.IsCreateNew = "T";
                            foregiftInfo.IsAbjust = "T";
                            foregiftInfo.Abjust_Str = "3-3";
                            // Links the new deposit to the source deposit.
                            foregiftInfo.ForegiftId = foregiftInfoModel.ID;
                        }
                        else if (abjustCount == 4)
                        {
                            #region 校验4
                            //  1)支付方式
                            if (paymode.ID.Value != prepayInModel.PaymentMode && DevExpress.XtraEditors.XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default.ParentLookAndFeel, "调整前的费用(支付方式)和调整之后的(支付方式)不一致,是否继续进行当前费用调整？", "提示", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes) return;
                            // For prepayments the reason is checked before the balance check that
                            // follows.
                            if (string.IsNullOrWhiteSpace(rtb_Note.Text.Trim())) { XtraMessage.Show("调整费用理由不能为空,请输入调整理由"); return; }

                            // Blocks a second adjustment once isZeroYue reports the prepayment as
                            // used up. This check runs after the payment-mode prompt and the
                            // reason check.
                            if (_abjustmentbusiness.Value.isZeroYue(this.prepayInModel.ID))
                            {
                                // Returns without saving, so nothing is created for a prepayment
                                // that isZeroYue reports as used up.
                                XtraMessage.Show("已经调整成功,继续可以调整金额为零,不允许继续调整!!"); return;
                            }
                            #endregion
                            foregiftInfo.IsCreateNew = "T";
                            foregiftInfo.IsAbjust = "T";
                            foregiftInfo.Abjust_Str = "2-3";
                            // Links the deposit to the prepayment it came from.
                            foregiftInfo.PrePayId = prepayInModel.ID;
                        }
                        #endregion
                        // Only new deposits and adjustments create a receipt print record. Edit
                        // mode updates the record without printing.
                        if (Flag == 0)
                        {
                            #region 调整操作说明
                            // Each adjustment passes the built deposit, its source model and the
                            // current user to its own create call, so the business layer can
                            // update the source in the same step.
                            if (abjustCount == 1)
                            {
                                ForegiftInfoFromPayment foregiftInfoFromPayment = new ForegiftInfoFromPayment();
                                foregiftInfoFromPayment._foregiftInfo = foregiftInfo;
                                foregiftInfoFromPayment._incomeModel = incomeModel;
                                foregiftInfoFromPayment._payModel = payModel;
                                foregiftInfoFromPayment.sysUser = AppLoginInfo.SysUser;
                                // Each Create call returns the stored deposit. Reassigning it
                                // matters because the print data and PrintMain below use its ID.
                                foregiftInfo = this._foregiftInfoBusiness.Value.CreateForegiftInfoFromPayment(foregiftInfoFromPayment);
                                // This message is shown before the print records are created, so a
                                // print failure still follows a successful adjustment.
                                XtraMessage.Show("账单费用调整为押金费用成功!");
                            }
                            else if (abjustCount == 2)
                            {
                                ForegiftInfoFromTempChargeInfo foregiftInfoFromTempChargeInfo = new ForegiftInfoFromTempChargeInfo();
                                foregiftInfoFromTempChargeInfo._foregiftInfo = foregiftInfo;
                                foregiftInfoFromTempChargeInfo._tempChargeInfomodel = tempChargeInfomodel;
                                foregiftInfoFromTempChargeInfo.sysUser = AppLoginInfo.SysUser;
                                // The temporary-charge create call receives only the charge model,
                                // not the bill or income models.
                                foregiftInfo = this._foregiftInfoBusiness.Value.CreateForegiftInfoFromTempChargeInfo(foregiftInfoFromTempChargeInfo);
                                XtraMessage.Show("临时费用调整为押金费用成功!");
                            }
                            else if (abjustCount == 3)
                            {
                                ForegiftInfoFromForegiftInfo foregiftInfoFromForegiftInfo = new ForegiftInfoFromForegiftInfo();
                                foregiftInfoFromForegiftInfo._foregiftInfo = foregiftInfo;
                                foregiftInfoFromForegiftInfo._foregiftInfoModel = foregiftInfoModel;
                                foregiftInfoFromForegiftInfo.sysUser = AppLoginInfo.SysUser;
                                // Passes the source deposit model so that the business layer can
                                // act on it together with the new deposit.
                                foregiftInfo = this._foregiftInfoBusiness.Value.CreateForegiftInfoFromForegiftInfo(foregiftInfoFromForegiftInfo);
                                XtraMessage.Show("押金费用调整为押金费用成功!");
                            }
                            else if (abjustCount == 4)
                            {
                                ForegiftInfoFromPrepayIn payIn = new ForegiftInfoFromPrepayIn();
                                payIn._foregiftInfo = foregiftInfo;
                                payIn._prepaymentInfoModel = prepaymentInfoModel;
                                payIn._prepayInModel = prepayInModel;
                                payIn.sysUser = AppLoginInfo.SysUser;
                                // Both prepayment models go to the create call, although only
                                // prepayInModel was used in the checks.
                                foregiftInfo = this._foregiftInfoBusiness.Value.CreateForegiftInfoFromPrepayIn(payIn);
                                XtraMessage.Show("预收费用调整为押金费用成功!");
                            }
                            else
                            {
                                // Plain new deposit, when abjustCount is 0.
                                foregiftInfo = _foregiftInfoBusiness.Value.Create(foregiftInfo);
                                // Plain creation shows a confirmation that asks the user to check
                                // the data.
                                DevExpress.XtraEditors.XtraMessageBox.Show("押金收取成功,请再次确认收取押金数据的准确无误", "温馨提示");
                            }
                            #endregion

                            #region 打印相关
                            // The house is read again, and its building, village and ID go into
                            // the print record.
                            DRAVOLIA.Fee.Entity.DataBase.HouseInfo houseInfo1 = this.houseInfoBusiness.Value.GetDtoById(houseId);

                            // Fetched after the deposit is stored, so the receipt data is read
                            // back for the new ID rather than built from the form.
                            List<ReceiptModel> printList = this._printMainBusiness.Value.GetForegiftPrintDataSource(foregiftInfo.ID, "");
                            // The enum name, not its number, is stored as the business type.
                            string bType = DRAVOLIA.Fee.Entity.EnumPrintType.Foregift.ToString();
                            #region 创建印刷相关主记录和单号
                            // BusinessKey ties the print record to the newly stored deposit's ID.
                            PrintMain print = new PrintMain();
                            print.BuildingID = houseInfo1.BuildingId;
                            print.BusinessKey = foregiftInfo.ID;
                            print.BusinessType = bType;
                            print.HouseID = houseInfo1.ID;
                            // PrintCount must be set before PrintIndex copies it, which makes the
                            // first history entry index 0.
                            print.PrintCount = 0;
                            // The print record's village and building come from the house, like
                            // the deposit's.
                            print.VillageID = houseInfo1.VillageId;
                            //打印信息记录
                            PrintHistory printHistory = new PrintHistory();
                            // The receipt data is stored as a JSON snapshot, so a later reprint
                            // from this history entry shows the values as they were at creation.
                            printHistory.PrintData = JsonConvert.SerializeObject(printList);
                            // PrintIndex is the print count of 0, so this history entry is the
                            // first print.
                            printHistory.PrintIndex = print.PrintCount;
                            // The note or adjustment reason also becomes the print history remark.
                            printHistory.Remark = rtb_Note.Text;
                            PrintCreateModel printModel = new PrintCreateModel();
                            printModel.printMain = print;
                            printModel.printHistory = printHistory;
                            // The main record and its first history entry are created together
                            // through one model.
                            this._printMainBusiness.Value.CreatePrint(printModel);

                            #endregion
                            #endregion
                            // Flag is still 0 after closing, so the edit block below does not run.
                            Close(); this.DialogResult = DialogResult.OK;
                        }

                        // Edit path. Flag is 1 only when the edit constructor reached its editable
                        // branch and InitOperations added this button.
                        if (Flag == 1)
                        {
                            //修改
                            if (this.foregiftInfo != null)
                                foregiftInfo.ID = this.foregiftInfo.ID;
                            // Only the properties assigned above, plus the old ID, are taken from
                            // the form or the opened record. Every other property of the new
                            // object keeps its default value when it is passed to Update.
                            this._foregiftInfoBusiness.Value.Update(foregiftInfo);

                            XtraMessage.Show("更新成功!");
                            // Edits skip the print records entirely.
                            Close(); this.DialogResult = DialogResult.OK;
                        }
                    }
                });
                #endregion
            }
        }

        /// <summary>
        /// 绑定收项目
        /// </summary>
        private void BindList()
        {

            // New deposits and adjustments use the item list with a choose entry. Edit, view and
            // refund use the refund item list.
            if (Flag == 0)
            {
                listItem = _foregiftInfoBusiness.Value.BindListItemForegiftWithChoose().ToList();
            }
            else
            {
                listItem = _foregiftInfoBusiness.Value.BindListRefundItemForegift().ToList();
            }
            // Binding happens before any constructor sets cboItem.EditValue, so the preselected ID
            // can be matched to a row.
            cboItem.Properties.DataSource = listItem;
            #region 支持自动预收
            // Finds the AutoSYNC payment mode as a DicItem, or null when the dictionary has none.
            var Items = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(u => u.Key == "AutoSYNC").Select(p => new DicItem { ID = p.ID, Name = p.Name }).FirstOrDefault();
            #endregion

            // The payment modes offered depend on Flag, then on abjustCount, then on the
            // permission check.
            if (Flag == 0)
            {
                // Adjustments drop TransferAccounts and Card but keep AutoSYNC and Debit.
                if (abjustCount >= 1)
                {
                    listPaymentMode = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(t => t.Key != "TransferAccounts" && t.Key != "Card").Select(p => new DicItem { ID = p.ID, Name = p.Name }).ToList();
                }
                else
                {
                    #region 权限调整
                    //判断当前登录用户是否属于项目管理员，属于则限制可选的缴费方式
                    if (_abjustmentbusiness.Value.isVilllageUserCanAbjust(this.addVillageId, AppLoginInfo.SysUser.CreatedUser))
                    {
                        // Restricted users get the smaller list, which excludes AutoSYNC,
                        // TransferAccounts, Card and Debit.
                        listPaymentMode = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(t => t.Key != "AutoSYNC" && t.Key != "TransferAccounts" && t.Key != "Card" && t.Key != "Debit").Select(p => new DicItem { ID = p.ID, Name = p.Name }).ToList();
                    }
                    else
                    {
                        // Other users may also choose TransferAccounts and Card, but never
                        // AutoSYNC or Debit.
                        listPaymentMode = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(t => t.Key != "AutoSYNC" && t.Key != "Debit").Select(p => new DicItem { ID = p.ID, Name = p.Name }).ToList();
                    }
                    #endregion
                }

            }
            else
            {
                // Edit, view and refund list every mode, so any stored payment mode can be shown.
                listPaymentMode = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Select(p => new DicItem { ID = p.ID, Name = p.Name }).ToList();
            }
            // AddRange appends to the combo's items. Each constructor calls BindList only once, so
            // the list is filled once.
            cmb_PaymentMode.Properties.Items.AddRange(this.listPaymentMode);

            // Adjustments preselect the source's payment mode. The code after this reads the
            // source model named by abjustCount, so that model must already be set.
            if (abjustCount >= 1)
            {
                if (abjustCount == 1)
                {
                    // An empty or missing list leaves nothing selected.
                    if (listPaymentMode != null && listPaymentMode.Count > 0)
                    {
                        // A source without a payment mode leaves the combo unselected and enabled,
                        // and the user then picks one.
                        if (payModel.PaymentMethodId != null)
                        {
                            // index follows the list position, which is also the combo position.
                            // For example, if the source mode is the third entry, index reaches 2
                            // and SelectedIndex becomes 2.
                            int index = 0;
                            foreach (DicItem dicItem in listPaymentMode)
                            {
                                // IDs are compared as strings so a nullable source mode can be
                                // matched against the item's ID. The combo is locked only when a
                                // match is found.
                                if (dicItem.ID.ToString() == payModel.PaymentMethodId.ToString())
                                {
                                    this.cmb_PaymentMode.SelectedIndex = index;
                                    // Locking the combo makes the save handler's comparison match,
                                    // so the mismatch prompt does not appear.
                                    this.cmb_PaymentMode.Enabled = false;
                                    break;
                                }
                                // If no entry matches, the loop ends with nothing selected and the
                                // combo stays enabled.
                                index++;
                            }
                        }
                    }
                }
                else if (abjustCount == 2)
                {
                    if (listPaymentMode != null && listPaymentMode.Count > 0)
                    {
                        // The temporary-charge source is matched the same way, using its
                        // PaymentModeId.
                        if (tempChargeInfomodel.PaymentModeId != null)
                        {
                            int index = 0;
                            foreach (DicItem dicItem in listPaymentMode)
                            {
                                if (dicItem.ID.ToString() == tempChargeInfomodel.PaymentModeId.ToString())
                                {
                                    this.cmb_PaymentMode.SelectedIndex = index;
                                    this.cmb_PaymentMode.Enabled = false;
                                    break;
                                }
                                index++;
                            }
                        }
                    }
                }
                else if (abjustCount == 3)
                {
                    if (listPaymentMode != null && listPaymentMode.Count > 0)
                    {
                        // The deposit source is matched using its PaymentModeId.
                        if (foregiftInfoModel.PaymentModeId != null)
                        {
                            int index = 0;
                            foreach (DicItem dicItem in listPaymentMode)
                            {
                                if (dicItem.ID.ToString() == foregiftInfoModel.PaymentModeId.ToString())
                                {
                                    this.cmb_PaymentMode.SelectedIndex = index;
                                    this.cmb_PaymentMode.Enabled = false;
                                    break;
                                }
                                index++;
                            }
                        }
                    }
                }
                else if (abjustCount == 4)
                {
                    if (listPaymentMode != null && listPaymentMode.Count > 0)
                    {
                        // The prepayment source is matched using prepayInModel.PaymentMode.
                        if (prepayInModel.PaymentMode != null)
                        {
                            int index = 0;
                            foreach (DicItem dicItem in listPaymentMode)
                            {
                                if (dicItem.ID.ToString() == prepayInModel.PaymentMode.ToString())
                                {
                                    this.cmb_PaymentMode.SelectedIndex = index;
                                    this.cmb_PaymentMode.Enabled = false;
                                    break;
                                }
                                index++;
                            }
                        }
                    }
                }
            }
            else
            {
                // A new deposit starts with no payment mode selected, so the user must choose one
                // before saving.
                cmb_PaymentMode.Text = string.Empty;
            }
            // The combo allows picking from the list only, so SelectedItem is always one of the
            // DicItem objects or null.
            this.cmb_PaymentMode.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;

        }

        #endregion

        #region 住户选择设置
        /// <summary>
        /// 选择房产
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // GetHouseNo returns an empty string when nothing is picked. Otherwise it returns the
            // house number and the house ID separated by a comma.
            FrmSelectHouse f1 = new FrmSelectHouse();
            // Blocks until the picker closes, then reads its result.
            f1.ShowDialog();
            string house = f1.GetHouseNo();

            // An empty result, meaning the picker was closed without a choice, leaves the house,
            // owner and period as they were.
            if (house != string.Empty)
            {
                // The text before the first comma is the house number shown in the box.
                txtHouse.Text = house.Split(',')[0];
                // new Guid throws if the second part is not a valid GUID.
                houseId = new Guid(house.Split(',')[1]);
                // The owner is looked up for the new houseId, so name and phone follow the picked
                // house.
                DRAVOLIA.Fee.Entity.DataBase.Owner ownerName = _ownerHouseBusiness.Value.GetOwnerNameByHouseId(houseId);
                if (ownerName != null)
                {
                    txt_Name.Text = ownerName.OwnerName;
                    txt_Mobile.Text = ownerName.OwnerTelNo;
                }
                else
                {
                    // Clears the name and phone left over from a previously picked house when the
                    // new house has no owner.
                    txt_Name.Text = "";
                    txt_Mobile.Text = "";
                }
                // The cost period is refreshed only for a real house. An empty ID leaves the
                // previous label in place.
                if (houseId != System.Guid.Empty)
                {
                    lblCostPeriod.Text = _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);
                }
            }
        }
        /// <summary>
        /// 获取拼接房产信息
        /// </summary>
        /// <returns></returns>
        public string GetHouseNo(System.Guid houseId)
        {
            // The same lookup the adjusting constructors use. The read-only check in the edit
            // constructor treats a blank result as a house that no longer resolves.
            return _foregiftInfoBusiness.Value.GetHouseNo(houseId);
        }
        /// <summary>
        /// 获取拼接房产信息
        /// </summary>
        /// <returns></returns>
        public string GetAllHouseNo(System.Guid houseId)
        {
            // Used by the edit, refund and preview constructors to fill the house box. Only the
            // part before the first comma is shown.
            return _foregiftInfoBusiness.Value.GetAllHouseNo(houseId);
        }
        #endregion 
        #endregion

        #region 加载、初始化和设置程序集
        /// <summary>
        /// Container created by InitializeComponent for components such as dxValidationProvider1,
        /// and disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer components are disposed only when disposing is true, and the base form is
        /// always disposed after them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtHouse = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Mobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ForegiftValue = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.rtb_Note = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_PaymentMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_SerialNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.lblCostPeriod = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.cboItem = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.txtPayee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtHouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ForegiftValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_Note.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PaymentMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayee.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(70, 92);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 22;
            this.labelControl5.Text = "房      产：";
            // 
            // txtHouse
            // 
            this.txtHouse.Location = new System.Drawing.Point(136, 89);
            this.txtHouse.Name = "txtHouse";
            this.txtHouse.Properties.ReadOnly = true;
            this.txtHouse.Size = new System.Drawing.Size(308, 20);
            this.txtHouse.TabIndex = 10;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(374, 89);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(70, 20);
            this.simpleButton1.TabIndex = 11;
            this.simpleButton1.Text = "选择房产";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(50, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(125, 14);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Text = "1、查找与选择住户：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(70, 142);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 30;
            this.labelControl8.Text = "客户姓名：";
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(136, 139);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Properties.MaxLength = 50;
            this.txt_Name.Size = new System.Drawing.Size(100, 20);
            this.txt_Name.TabIndex = 12;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(278, 142);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 32;
            this.labelControl2.Text = "电      话：";
            // 
            // txt_Mobile
            // 
            this.txt_Mobile.Location = new System.Drawing.Point(344, 139);
            this.txt_Mobile.Name = "txt_Mobile";
            this.txt_Mobile.Properties.MaxLength = 15;
            this.txt_Mobile.Size = new System.Drawing.Size(100, 20);
            this.txt_Mobile.TabIndex = 13;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(50, 202);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(86, 14);
            this.labelControl3.TabIndex = 34;
            this.labelControl3.Text = "2、押金收款：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(70, 298);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 37;
            this.labelControl6.Text = "押金金额：";
            // 
            // txt_ForegiftValue
            // 
            this.txt_ForegiftValue.Location = new System.Drawing.Point(136, 295);
            this.txt_ForegiftValue.Name = "txt_ForegiftValue";
            this.txt_ForegiftValue.Properties.MaxLength = 13;
            this.txt_ForegiftValue.Size = new System.Drawing.Size(84, 20);
            this.txt_ForegiftValue.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(70, 392);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 14);
            this.label2.TabIndex = 39;
            this.label2.Text = "备      注：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(236, 298);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 45;
            this.labelControl9.Text = "（元）";
            // 
            // rtb_Note
            // 
            this.rtb_Note.Location = new System.Drawing.Point(136, 390);
            this.rtb_Note.Name = "rtb_Note";
            this.rtb_Note.Properties.MaxLength = 1000;
            this.rtb_Note.Size = new System.Drawing.Size(308, 70);
            this.rtb_Note.TabIndex = 17;
            this.rtb_Note.UseOptimizedRendering = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(70, 250);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 100;
            this.labelControl4.Text = "收费项目：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(278, 298);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 103;
            this.labelControl7.Text = "缴费方式：";
            // 
            // cmb_PaymentMode
            // 
            this.dxValidationProvider1.SetIconAlignment(this.cmb_PaymentMode, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.cmb_PaymentMode.Location = new System.Drawing.Point(344, 295);
            this.cmb_PaymentMode.Name = "cmb_PaymentMode";
            this.cmb_PaymentMode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cmb_PaymentMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_PaymentMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_PaymentMode.Size = new System.Drawing.Size(100, 20);
            this.cmb_PaymentMode.TabIndex = 16;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "必填哦！";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.cmb_PaymentMode, conditionValidationRule3);
            // 
            // lbl_SerialNumber
            // 
            this.lbl_SerialNumber.Location = new System.Drawing.Point(136, 344);
            this.lbl_SerialNumber.Name = "lbl_SerialNumber";
            this.lbl_SerialNumber.Size = new System.Drawing.Size(77, 14);
            this.lbl_SerialNumber.TabIndex = 105;
            this.lbl_SerialNumber.Text = "labelControl11";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(70, 344);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 104;
            this.labelControl10.Text = "押金单号：";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(70, 492);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "打印收据";
            this.checkEdit1.Size = new System.Drawing.Size(75, 19);
            this.checkEdit1.TabIndex = 18;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl13.Location = new System.Drawing.Point(242, 142);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(7, 14);
            this.labelControl13.TabIndex = 107;
            this.labelControl13.Text = "*";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Location = new System.Drawing.Point(450, 298);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(7, 14);
            this.labelControl11.TabIndex = 107;
            this.labelControl11.Text = "*";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Location = new System.Drawing.Point(225, 298);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 14);
            this.labelControl12.TabIndex = 107;
            this.labelControl12.Text = "*";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl14.Location = new System.Drawing.Point(450, 250);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(7, 14);
            this.labelControl14.TabIndex = 107;
            this.labelControl14.Text = "*";
            // 
            // lblCostPeriod
            // 
            this.lblCostPeriod.Location = new System.Drawing.Point(362, 344);
            this.lblCostPeriod.Name = "lblCostPeriod";
            this.lblCostPeriod.Size = new System.Drawing.Size(0, 14);
            this.lblCostPeriod.TabIndex = 109;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(272, 344);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(84, 14);
            this.labelControl16.TabIndex = 108;
            this.labelControl16.Text = "费用所属期间：";
            // 
            // cboItem
            // 
            this.cboItem.Location = new System.Drawing.Point(136, 247);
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
            // txtPayee
            // 
            this.txtPayee.Location = new System.Drawing.Point(357, 492);
            this.txtPayee.Name = "txtPayee";
            this.txtPayee.Size = new System.Drawing.Size(87, 20);
            this.txtPayee.TabIndex = 110;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(290, 495);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 111;
            this.labelControl15.Text = "收款人：";
            // 
            // ForegiftInfo_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 579);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.txtPayee);
            this.Controls.Add(this.lblCostPeriod);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl14);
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
            this.Name = "ForegiftInfo_Add";
            this.Text = "押金管理页面";
            ((System.ComponentModel.ISupportInitialize)(this.txtHouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ForegiftValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_Note.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PaymentMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayee.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// Read-only in the designer, so the house text changes only through the constructors or
        /// the house picker. The save handler requires it to be non-empty.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtHouse;
        /// <summary>
        /// The house picker. It is hidden in the adjusting, read-only view and refund modes, where
        /// the house is fixed.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_Mobile;
        /// <summary>
        /// Relabelled in refund mode so the section reads as a refund.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// The amount box. The save handler parses its text as a decimal, rejects zero and rounds
        /// it to two places. The designer limits it to 13 characters.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_ForegiftValue;
        /// <summary>
        /// Relabelled as the adjustment reason by the adjusting constructors, and made visible in
        /// refund mode.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        /// <summary>
        /// Holds the note or the adjustment reason. It is saved as Note, copied into the record on
        /// refund and used as the print history remark.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit rtb_Note;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Holds DicItem objects added by BindList, and the save handler casts SelectedItem back to
        /// DicItem. The designer attaches a not-blank validation rule to it.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmb_PaymentMode;
        /// <summary>
        /// The designer placeholder text is replaced by the constructors, and the save handler
        /// copies this label into SerialNumber.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lbl_SerialNumber;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// Hidden in every constructor.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        /// <summary>
        /// Displays the period, and the save handler also stores its text as CostPeriod. An empty
        /// label blocks saving.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblCostPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        /// <summary>
        /// Carries the not-blank rule set on the payment combo in the designer.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        /// <summary>
        /// Lookup whose ValueMember is ID, so EditValue is the selected item's ID, which the save
        /// handler casts to Guid.
        /// </summary>
        private CYLEREL.UI.Components.CustomLookUpEdit cboItem;
        /// <summary>
        /// Disabled by the constructors that fill it. Its text is stored as Payee on save.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPayee;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        #endregion



    }
}
