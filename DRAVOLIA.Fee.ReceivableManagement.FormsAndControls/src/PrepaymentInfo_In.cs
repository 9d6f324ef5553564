/*
 * Records a prepayment for one house, either as a new recharge or by converting an existing bill
 * payment, temporary charge, deposit or earlier prepayment into a prepayment. The constructors
 * fill the house, owner and payee fields and set abjustCount and the source model, and BindList
 * then fills and may lock the payment-mode combo. Setting txtHouse.Text raises
 * txtHouse_TextChanged, which reloads the charge items and owner for the current houseId. The
 * period-to-amount split lives in the PrepaymentInfo_Hand dialog opened by cbHand_Click. The save
 * operator checks the input, builds a PrepayInModel, calls the business method matching
 * abjustCount, and stores a print record for the new prepayment.
 */
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Unity;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared.Classes;
using DRAVOLIA.Fee.Common;
using System.Windows.Forms;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.RdlcModels;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using DRAVOLIA.Fee.Entity.Print;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using Newtonsoft.Json;
using DRAVOLIA.Fee.Entity.DataBase;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    public partial class PrepaymentInfo_In : BasePopForm
    {
        //预收费用实体服务
        private Lazy<IBusiness.DataBase.IPrepaymentInfoBusiness> _prepayInfoBusiness = ServiceFactory.GetLazyService<IBusiness.DataBase.IPrepaymentInfoBusiness>();
        private Lazy<IBusiness.ChargesManagement.IPrepayInBusiness> _prepayInBusiness = ServiceFactory.GetLazyService<IBusiness.ChargesManagement.IPrepayInBusiness>();
        private Lazy<IBusiness.ChargesManagement.IPrepayDrawbackBusiness> _prepayDrawbackBusiness = ServiceFactory.GetLazyService<IBusiness.ChargesManagement.IPrepayDrawbackBusiness>();
        private Lazy<IBusiness.System.ISysDicBusiness> _sysDicBusiness = ServiceFactory.GetLazyService<IBusiness.System.ISysDicBusiness>();
        private Lazy<IBusiness.System.ISysConfigBusiness> _sysConfigBusiness = ServiceFactory.GetLazyService<IBusiness.System.ISysConfigBusiness>();
        private Lazy<IBusiness.System.ISysDicItemBusiness> sysDicItemBusiness = ServiceFactory.GetLazyService<IBusiness.System.ISysDicItemBusiness>();       
        //系统服务
        private Lazy<IBusiness.System.ISysUserBusiness> _sysUserBusiness = ServiceFactory.GetLazyService<IBusiness.System.ISysUserBusiness>();
        /// <summary>
        /// Unlike the GetLazyService fields, these wrap ServiceFactory.GetService in a Lazy
        /// themselves, so the service is resolved on the first .Value access rather than when the
        /// form is built.
        /// </summary>
        private Lazy<IBusiness.DataBase.IHouseInfoBusiness> houseInfoBusiness = new Lazy<IBusiness.DataBase.IHouseInfoBusiness>( ServiceFactory.GetService<IBusiness.DataBase.IHouseInfoBusiness>);
        private Lazy<IBusiness.DataBase.IBuildingInfoBusiness> buildingInfoBusiness = new Lazy<IBusiness.DataBase.IBuildingInfoBusiness>(ServiceFactory.GetService<IBusiness.DataBase.IBuildingInfoBusiness>);
        //社区期间服务
        private Lazy<IBusiness.ChargesManagement.IVillageCostPeriodBusiness> _villageCostPeriodBusiness = ServiceFactory.GetLazyService<IBusiness.ChargesManagement.IVillageCostPeriodBusiness>();
        private Lazy<IBusiness.DataBase.IForegiftInfoBusiness> _foregiftInfoBusiness = new Lazy<IBusiness.DataBase.IForegiftInfoBusiness>(ServiceFactory.GetService<IBusiness.DataBase.IForegiftInfoBusiness>);

        private Lazy<IBusiness.Print.IPrintMainBusiness> _printMainBusiness = ServiceFactory.GetLazyService<IBusiness.Print.IPrintMainBusiness>();
        private Lazy<IBusiness.Print.IPrintHistoryBusiness> _printHistoryBusiness = ServiceFactory.GetLazyService<IBusiness.Print.IPrintHistoryBusiness>();
        private Lazy<IBusiness.ChargesManagement.IAbjustmentBusiness> _abjustmentbusiness = ServiceFactory.GetLazyService<IBusiness.ChargesManagement.IAbjustmentBusiness>();
        private int state;
        private Lazy<IBusiness.IUDF_NOInfoBusiness> _udfNoInfoBusiness = ServiceFactory.GetLazyService<IBusiness.IUDF_NOInfoBusiness>();
        private Lazy<IBusiness.DataBase.IVillageBusiness> _villageBusiness = ServiceFactory.GetLazyService<IBusiness.DataBase.IVillageBusiness>();
        private Lazy<IBusiness.ChargesManagement.ITempChargeBusiness> _tempChargeBusiness = ServiceFactory.GetLazyService<IBusiness.ChargesManagement.ITempChargeBusiness>();
        /// <summary>
        /// Items shown in cmb_PaymentMode, in the same order, so a list index found in BindList is
        /// also a valid SelectedIndex for the combo.
        /// </summary>
        private List<DicItem> listPaymentMode;
        private Lazy<IBusiness.ChargesManagement.IPrepayOutBusiness> _prepayOutBusiness = ServiceFactory.GetLazyService<IBusiness.ChargesManagement.IPrepayOutBusiness>();
        /// <summary>
        /// The house the save, item lookup and owner lookup act on; Guid.Empty means no house is
        /// chosen yet, and BindItem then leaves the item list unbound.
        /// </summary>
        private Guid houseId = Guid.Empty;
        public Guid VillageId = Guid.Empty;
        public Guid BuildingId = Guid.Empty;
        public Guid HouseId = Guid.Empty;
        public RealAbjustList realAbjustListModel = null;
        /// <summary>
        /// Chooses the mode: 0 is a plain recharge, 1 converts a bill payment (payModel), 2 a
        /// temporary charge, 3 a deposit (foregiftInfoModel) and 4 an earlier prepayment
        /// (PreprepayInModel). BindList, the save handler and cbHand_Click all branch on it.
        /// </summary>
        public int abjustCount = 0;
        public string paymentChannel = string.Empty;
        public Guid guidCostAuttrId = Guid.Empty;
        public Guid oldguidCostAuttrId = Guid.Empty;
        public PaymentHistoryReceivalbeModel payModel = null;
        public IncomeInfoModel incomeModel = null;
        public TempChargeInfoModel tempChargeInfomodel = null;
        public ForegiftInfoModel foregiftInfoModel = null;
        public PrepaymentInfoModel prepaymentInfoModel = null;
        public PrepayInModel PreprepayInModel = null;
        private Guid addVillageId;
        private Lazy<IBusiness.ChargesManagement.IRefundHistoryBusiness> _refundBusiness = ServiceFactory.GetLazyService<IBusiness.ChargesManagement.IRefundHistoryBusiness>();
        private Lazy<IBusiness.DataBase.IChargItemBusiness> sysChargItemBusiness = ServiceFactory.GetLazyService<IBusiness.DataBase.IChargItemBusiness>();
        /// <summary>
        /// Last dialog opened by cbHand_Click; at save its PrepaymentInfoHand.Fees map is read,
        /// with each key's first six characters used as the period and each value as that period's
        /// amount.
        /// </summary>
        private PrepaymentInfo_Hand prepayment;

        /// <summary>
        /// Plain recharge with no source record, so abjustCount stays 0. When _houseId is null the
        /// house must be picked with simpleButton1, which is made visible for that.
        /// </summary>
        public PrepaymentInfo_In(Guid? _houseId, Guid _addVillageId)
        {
            InitializeComponent();
            InitOperations();
            txt_Payee.Enabled = false;
            string payee = AppLoginInfo.SysUser.LoginName;
            txt_Payee.Text = payee;
            addVillageId = _addVillageId;
            // houseId is assigned before txtHouse.Text, because changing the text raises
            // txtHouse_TextChanged, which loads items and owner for houseId.
            if (_houseId != null)
            {
                houseId = _houseId.Value;
                var houseNumber = _foregiftInfoBusiness.Value.GetHouseNo(houseId);
                // GetHouseNo returns comma-separated text; only the part before the first comma is
                // shown.
                txtHouse.Text = houseNumber.Split(',')[0];
                Owner model = _foregiftInfoBusiness.Value.GetOwnerBy(houseId);
                txt_CustomerName.Text = model == null ? "" : model.OwnerName;
                txt_Mobile.Text = model == null ? "" : model.OwnerTelNo;
            }
            else
            {
                //选择房产
                simpleButton1.Visible = true;
            }
            // Runs after the house is set; with abjustCount 0 it fills the filtered payment-mode
            // list without preselecting one.
            BindList();

            // The serial number is the server time as a Windows file time, a count of
            // 100-nanosecond intervals, written as a decimal string and saved with the prepayment.
            this.lbl_SerialNumber.Text = this._sysUserBusiness.Value.ServiceTime().ToFileTime().ToString();
        }

        /// <summary>
        /// Same as the first constructor but also keeps _state in the state field.
        /// </summary>
        public PrepaymentInfo_In(Guid? _houseId, Guid _addVillageId, int _state)
        {
            InitializeComponent();
            InitOperations();
            txt_Payee.Enabled = false;
            string payee = AppLoginInfo.SysUser.LoginName;
            txt_Payee.Text = payee;
            state = _state;
            addVillageId = _addVillageId;
            if (_houseId != null)
            {
                houseId = _houseId.Value;
                var houseNumber = _foregiftInfoBusiness.Value.GetHouseNo(houseId);
                txtHouse.Text = houseNumber.Split(',')[0];
                Owner model = _foregiftInfoBusiness.Value.GetOwnerBy(houseId);
                txt_CustomerName.Text = model == null ? "" : model.OwnerName;
                txt_Mobile.Text = model == null ? "" : model.OwnerTelNo;
            }
            else
            {
                //选择房产
                simpleButton1.Visible = true;
            }
            BindList();

            this.lbl_SerialNumber.Text = this._sysUserBusiness.Value.ServiceTime().ToFileTime().ToString();
        }

        /// <summary>
        /// Converts a bill payment into a prepayment (abjustCount 1). Every field, above all
        /// payModel, is set before BindList, because BindList reads payModel.PaymentMethodId to
        /// preselect and lock the payment mode.
        /// </summary>
        public PrepaymentInfo_In(int _abjustCount, Guid _VillageId, Guid _HouseId, Guid _BuildingId, PaymentHistoryReceivalbeModel _payModel, IncomeInfoModel _incomeModel, RealAbjustList _realModel, Guid _guidCostAuttrId, string _paymentChannel)
        {
            InitializeComponent();
            // Set right after InitializeComponent so that BindList and the save handler see the
            // adjustment mode.
            abjustCount = _abjustCount;
            this.Text = "账单费用调整为预收款费用页面";
            this.label2.Text = "调整理由:";
            InitOperations();
            this.VillageId = _VillageId;
            this.HouseId = _HouseId;
            this.BuildingId = _BuildingId;
            this.payModel = _payModel;
            this.incomeModel = _incomeModel;
            this.realAbjustListModel = _realModel;
            guidCostAuttrId = _guidCostAuttrId;
            paymentChannel = _paymentChannel;
            simpleButton1.Visible = false;
            txt_Payee.Enabled = false;
            string payee = AppLoginInfo.SysUser.LoginName;
            txt_Payee.Text = payee;
            // The house is fixed by the caller here, so simpleButton1 is hidden and txtHouse is
            // read-only.
            houseId = _HouseId;
            var houseNumber = _foregiftInfoBusiness.Value.GetHouseNo(houseId);
            txtHouse.Text = houseNumber.Split(',')[0];
            this.txtHouse.Properties.ReadOnly = true;
            Owner model = _foregiftInfoBusiness.Value.GetOwnerBy(houseId);
            this.txt_CustomerName.Text = model == null ? "" : model.OwnerName;
            this.txt_Mobile.Text = model == null ? "" : model.OwnerTelNo;
            BindList();
            this.lbl_SerialNumber.Text = this._sysUserBusiness.Value.ServiceTime().ToFileTime().ToString();
        }

        /// <summary>
        /// Converts a temporary charge (abjustCount 2); tempChargeInfomodel must be set before
        /// BindList, which reads its PaymentModeId.
        /// </summary>
        public PrepaymentInfo_In(int _abjustCount, Guid _VillageId, Guid _HouseId, Guid _BuildingId, TempChargeInfoModel _tempChargeInfomodel, RealAbjustList _realModel, Guid _guidCostAuttrId, string _paymentChannel,Guid _oldguidCostAuttrId)
        {
            InitializeComponent();
            abjustCount = _abjustCount;
            this.Text = "临时费用调整为预收款费用页面";
            this.label2.Text = "调整理由:";
            InitOperations();
            this.VillageId = _VillageId;
            this.HouseId = _HouseId;
            this.BuildingId = _BuildingId;
            this.realAbjustListModel = _realModel;
            guidCostAuttrId = _guidCostAuttrId;
            paymentChannel = _paymentChannel;
            oldguidCostAuttrId = _oldguidCostAuttrId;
            this.tempChargeInfomodel = _tempChargeInfomodel;
            simpleButton1.Visible = false;
            txt_Payee.Enabled = false;
            string payee = AppLoginInfo.SysUser.LoginName;
            txt_Payee.Text = payee;
            houseId = _HouseId;
            var houseNumber = _foregiftInfoBusiness.Value.GetHouseNo(houseId);
            txtHouse.Text = houseNumber.Split(',')[0];
            this.txtHouse.Properties.ReadOnly = true;
            Owner model = _foregiftInfoBusiness.Value.GetOwnerBy(houseId);
            this.txt_CustomerName.Text = model == null ? "" : model.OwnerName;
            this.txt_Mobile.Text = model == null ? "" : model.OwnerTelNo;
            BindList();
            this.lbl_SerialNumber.Text = this._sysUserBusiness.Value.ServiceTime().ToFileTime().ToString();
        }

        /// <summary>
        /// Converts a deposit (abjustCount 3); foregiftInfoModel must be set before BindList, which
        /// reads its PaymentModeId.
        /// </summary>
        public PrepaymentInfo_In(int _abjustCount, Guid _VillageId, Guid _HouseId, Guid _BuildingId, ForegiftInfoModel _foregiftInfoModel, RealAbjustList _realModel, Guid _guidCostAuttrId, string _paymentChannel,Guid _oldguidCostAuttrId)
        {
            InitializeComponent();
            abjustCount = _abjustCount;
            this.Text = "押金费用调整为预收款费用页面";
            this.label2.Text = "调整理由:";
            InitOperations();
            this.VillageId = _VillageId;
            this.HouseId = _HouseId;
            this.BuildingId = _BuildingId;
            this.realAbjustListModel = _realModel;
            guidCostAuttrId = _guidCostAuttrId;
            paymentChannel = _paymentChannel;
            foregiftInfoModel = _foregiftInfoModel;
            simpleButton1.Visible = false;
            oldguidCostAuttrId = _oldguidCostAuttrId;
            txt_Payee.Enabled = false;
            string payee = AppLoginInfo.SysUser.LoginName;
            txt_Payee.Text = payee;
            houseId = _HouseId;
            var houseNumber = _foregiftInfoBusiness.Value.GetHouseNo(houseId);
            txtHouse.Text = houseNumber.Split(',')[0];
            this.txtHouse.Properties.ReadOnly = true;
            Owner model = _foregiftInfoBusiness.Value.GetOwnerBy(houseId);
            this.txt_CustomerName.Text = model == null ? "" : model.OwnerName;
            this.txt_Mobile.Text = model == null ? "" : model.OwnerTelNo;
            BindList();
            this.lbl_SerialNumber.Text = this._sysUserBusiness.Value.ServiceTime().ToFileTime().ToString();
        }

        /// <summary>
        /// Converts an earlier prepayment (abjustCount 4); PreprepayInModel must be set before
        /// BindList, which reads its PaymentMode, and the save later uses its ID and
        /// PerRemainValue.
        /// </summary>
        public PrepaymentInfo_In(int _abjustCount, Guid _VillageId, Guid _HouseId, Guid _BuildingId, PrepaymentInfoModel _prepaymentInfoModel, PrepayInModel _prepayInModel, RealAbjustList _realModel, Guid _guidCostAuttrId, string _paymentChannel,Guid _oldguidCostAuttrId)
        {
            InitializeComponent();
            abjustCount = _abjustCount;
            this.Text = "预收费用调整为预收款费用页面";
            this.label2.Text = "调整理由:";
            InitOperations();
            this.VillageId = _VillageId;
            this.HouseId = _HouseId;
            this.BuildingId = _BuildingId;
            this.realAbjustListModel = _realModel;
            guidCostAuttrId = _guidCostAuttrId;
            paymentChannel = _paymentChannel;
            oldguidCostAuttrId = _oldguidCostAuttrId;
            simpleButton1.Visible = false;
            prepaymentInfoModel = _prepaymentInfoModel;
            PreprepayInModel = _prepayInModel;
            txt_Payee.Enabled = false;
            string payee = AppLoginInfo.SysUser.LoginName;
            txt_Payee.Text = payee;
            houseId = _HouseId;
            var houseNumber = _foregiftInfoBusiness.Value.GetHouseNo(houseId);
            txtHouse.Text = houseNumber.Split(',')[0];
            this.txtHouse.Properties.ReadOnly = true;
            Owner model = _foregiftInfoBusiness.Value.GetOwnerBy(houseId);
            this.txt_CustomerName.Text = model == null ? "" : model.OwnerName;
            this.txt_Mobile.Text = model == null ? "" : model.OwnerTelNo;
            BindList();
            this.lbl_SerialNumber.Text = this._sysUserBusiness.Value.ServiceTime().ToFileTime().ToString();
        }
        /// <summary>
        /// Fills cmb_PaymentMode from the PaymentModel dictionary. In adjustment modes it keeps
        /// every entry and selects and disables the source record's method; in plain mode it
        /// removes some keys and leaves the choice to the user.
        /// </summary>
        private void BindList()
        {
            var payment = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(u => u.Key == "AutoSYNC").Select(p => new DicItem() { ID = p.ID, Name = p.Name }).FirstOrDefault();

            // Adjustment modes keep the full list so that whatever method the source record used
            // can be found and selected.
            if (abjustCount >= 1)
            {
                listPaymentMode = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Select(p => new DicItem() { ID = p.ID, Name = p.Name }).ToList();
                cmb_PaymentMode.Properties.Items.AddRange(listPaymentMode);
            }
            else
            {

                // For plain recharges Debit and AutoSYNC are always removed; when
                // isVilllageUserCanAbjust returns true for the village and the login's
                // CreatedUser, TransferAccounts and Card are removed as well.
                if (_abjustmentbusiness.Value.isVilllageUserCanAbjust(addVillageId, AppLoginInfo.SysUser.CreatedUser))
                {
                    listPaymentMode = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(p => p.Key != "Debit" && p.Key != "AutoSYNC" && p.Key != "TransferAccounts" && p.Key != "Card").Select(p => new DicItem() { ID = p.ID, Name = p.Name }).ToList();
                }
                else
                {
                    listPaymentMode = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(p => p.Key != "Debit" && p.Key != "AutoSYNC").Select(p => new DicItem() { ID = p.ID, Name = p.Name }).ToList();
                }
                cmb_PaymentMode.Properties.Items.AddRange(listPaymentMode);
            }
            // Each block below finds the list position whose ID matches the source record's
            // payment method, compared as strings. On a match it selects that index and disables
            // the combo; with no match the combo stays empty and editable.
            if (abjustCount >= 1)
            {
                if (abjustCount == 1)
                {
                    if (listPaymentMode != null && listPaymentMode.Count > 0)
                    {
                        if (payModel.PaymentMethodId != null)
                        {
                            int i = 0;
                            // i counts in step with listPaymentMode; for a match at the third
                            // entry i is 2, which is the combo index because the items were added
                            // in list order.
                            foreach (DicItem model in listPaymentMode)
                            {
                                if (model.ID.ToString() == payModel.PaymentMethodId.ToString())
                                {
                                    cmb_PaymentMode.SelectedIndex = i;
                                    cmb_PaymentMode.Enabled = false;
                                    break;
                                }
                                i++;
                            }

                        }
                    }
                }
                if(abjustCount==2)
                {
                    if (listPaymentMode != null && listPaymentMode.Count > 0)
                    {
                        if (tempChargeInfomodel.PaymentModeId != null)
                        {
                            int i = 0;
                            foreach (DicItem model in listPaymentMode)
                            {
                                if (model.ID.ToString() == tempChargeInfomodel.PaymentModeId.ToString())
                                {
                                    cmb_PaymentMode.SelectedIndex = i;
                                    cmb_PaymentMode.Enabled = false;
                                    break;
                                }
                                i++;
                            }

                        }
                    }
                }
                if (abjustCount == 3)
                {
                    if (listPaymentMode != null && listPaymentMode.Count > 0)
                    {
                        if (foregiftInfoModel.PaymentModeId != null)
                        {
                            int i = 0;
                            foreach (DicItem model in listPaymentMode)
                            {
                                if (model.ID.ToString() == foregiftInfoModel.PaymentModeId.ToString())
                                {
                                    cmb_PaymentMode.SelectedIndex = i;
                                    cmb_PaymentMode.Enabled = false;
                                    break;
                                }
                                i++;
                            }
                        }
                    }
                }
                if(abjustCount==4)
                {
                    if(listPaymentMode != null && listPaymentMode.Count > 0)
                    {
                        if(PreprepayInModel.PaymentMode !=null)
                        {
                            int i = 0;
                            foreach(DicItem model in listPaymentMode)
                            {
                                if(model.ID.ToString()==PreprepayInModel.PaymentMode.ToString())
                                {
                                    cmb_PaymentMode.SelectedIndex = i;
                                    cmb_PaymentMode.Enabled = false;
                                    break;
                                }
                                i++;
                            }
                        }
                    }
                }
            }
            // Keeps the combo to picks from the list, so its Text is always blank or an item's
            // text.
            this.cmb_PaymentMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        }

        /// <summary>
        /// Loads the charge items for houseId and selects the first one. EditValue is cleared
        /// first, so an empty result or no house leaves it null, and the save then refuses to
        /// proceed.
        /// </summary>
        private void BindItem()
        {
            this.cboItem.EditValue = null;
            if (houseId == Guid.Empty)
                return;
            var dateView = this._foregiftInfoBusiness.Value.GetItemsByIn(houseId);
            cboItem.Properties.DataSource = dateView;
            // Picks the first item's ID as the value, matching ValueMember "ID" set on cboItem.
            if (dateView.Count > 0)
            {
                var firstItem = dateView.First();
                cboItem.EditValue = firstItem.ID;
            }
        }

        /// <summary>
        /// Raised with no arguments after a successful save and print record, before the form
        /// closes.
        /// </summary>
        public event HouseOperation.ButtonEventHandler OnSaveClicked;
        /// <summary>
        /// Adds a single "保存" operator to the base form; its handler does the whole save.
        /// </summary>
        private void InitOperations()
        {
            base.Operators.Add(new Operator()
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = new ItemClickEventHandler((sender, e) =>
            {

                // The checks run in order and each stops the save with its own message: house
                // text, owner name, charge item, payment mode.
                if (string.IsNullOrWhiteSpace(this.txtHouse.Text.Trim()))
                {
                    XtraMessage.Show("房产不能为空!");
                    return;
                }

                if (string.IsNullOrWhiteSpace(this.txt_CustomerName.Text.Trim()))
                {
                    XtraMessage.Show("业主不能为空!");
                    return;
                }

                if (this.cboItem.EditValue == null)
                {
                    XtraMessage.Show("收费项目不能为空!");
                    return;
                }
                // Checking Text is enough here because the combo allows only list picks, so a
                // non-empty Text means an item is selected.
                if (string.IsNullOrEmpty(cmb_PaymentMode.Text))
                {
                    XtraMessage.Show("缴费方式不能为空!");
                    return;
                }
                // Used below to compare against the source record's payment method in the
                // adjustment branches.
                var paymentMode = cmb_PaymentMode.SelectedItem as DicItem;
                var date = _sysUserBusiness.Value.ServiceTime();
                string CostPeriod = string.Empty;
                // The cost period comes from the house's village; with none the save stops before
                // anything is written.
                CostPeriod = _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);
                if (string.IsNullOrWhiteSpace(CostPeriod))
                {
                    XtraMessage.Show("选择房产的社区所属费用期间不存在!");
                    return;
                }
                // Fields common to every mode; Fee and Periods are filled below and the adjustment
                // branches add their own flags and source IDs.
                PrepayInModel model = new PrepayInModel()
                {
                    HouseId = this.houseId,
                    ItemId = (Guid)this.cboItem.EditValue,
                    CustomerName = this.txt_CustomerName.Text,
                    Mobile = this.txt_Mobile.Text,
                    SerialNumber = this.lbl_SerialNumber.Text,
                    Year = date.Year,
                    PaymentMode = (this.cmb_PaymentMode.SelectedItem as DicItem).ID,
                    OperateTime = date.ToString(),
                    Note = this.rtb_Note.Text,
                    OperatorID = AppLoginInfo.SysUser.ID,
                    CostPeriod = CostPeriod,
                    PrepayStatus = false,
                    Payee = AppLoginInfo.SysUser.LoginName
                };
                Guid prepayId = Guid.Empty;
                // Each adjustment branch follows the same steps: confirm when the chosen method
                // differs from the source's, require a reason in rtb_Note, tag the model, then
                // build Fee and Periods.
                if (abjustCount==1)
                {
                    // The combo is locked when a match was found, so this prompt mainly appears
                    // when the source method was missing from the list or null.
                    if (paymentMode.ID != payModel.PaymentMethodId)
                    {
                        if (XtraMessageBox.Show(UserLookAndFeel.Default.ParentLookAndFeel, "调整前的费用(支付方式)和调整之后的(支付方式)不一致,是否继续进行当前费用调整？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            return;
                    }
                    if(string.IsNullOrWhiteSpace(this.rtb_Note.Text.Trim())) {
                        XtraMessage.Show("调整费用理由不能为空,请输入调整理由");
                        return;
                    }
                    // The "T" flags and Abjust_Str tell the business layer this is a new
                    // prepayment created by adjustment; RealIncomId links it to the bill being
                    // converted.
                    model.IsCreateNew = "T";
                    model.IsAbjust = "T";
                    model.Abjust_Str = "1-2"; //账单调整为预收
                    model.RealIncomId = payModel.FreeId;
                    string addMonth = string.Empty,
                        addYear = string.Empty;

                    // Computes the month after the server date as year plus two-digit month. For
                    // month 3 of year Y the key is Y04, for month 9 it is Y10, and for month 12 it
                    // rolls to (Y+1)01.
                    if (date.Month < 9)
                    {
                        addMonth = "0" + (date.Month + 1).ToString();
                        addYear = date.Year.ToString();
                    }
                    else if (date.Month == 12)
                    {
                        addMonth = "01";
                        addYear = (date.Year + 1).ToString();
                    }
                    else
                    {
                        addMonth = (date.Month + 1).ToString();
                        addYear = date.Year.ToString();
                    }

                    model.Fee = new List<decimal>();
                    model.Periods = new List<string>();
                    // A split entered in the PrepaymentInfo_Hand dialog takes priority; each key
                    // is cut to its first six characters to form the period.
                    if (prepayment != null && prepayment.PrepaymentInfoHand != null && prepayment.PrepaymentInfoHand.Fees != null && prepayment.PrepaymentInfoHand.Fees.Count > 0)
                    {
                        foreach (var item in prepayment.PrepaymentInfoHand.Fees)
                        {
                            model.Fee.Add(item.Value);
                            model.Periods.Add(item.Key.Substring(0,6));
                        }
                    }
                    else
                    {
                        // Without a manual split the whole payment goes into the single next-month
                        // period computed above.
                        Dictionary<string, decimal> dic = new Dictionary<string, decimal>();
                        // decimal.Round uses banker's rounding, so 12.345 becomes 12.34 and 12.355
                        // becomes 12.36.
                        dic.Add(addYear + addMonth, decimal.Round(Convert.ToDecimal(payModel.Payment), 2));
                        if (prepayment == null)
                            prepayment = new PrepaymentInfo_Hand();
                        if (prepayment.PrepaymentInfoHand == null)
                        {
                            PrepaymentInfoHandModel mode = new PrepaymentInfoHandModel();
                            prepayment.PrepaymentInfoHand = mode;
                        }
                        // The default split is stored back on prepayment, so pressing save again
                        // on this form reuses it through the branch above.
                        prepayment.PrepaymentInfoHand.Fees = dic;
                        foreach (var item in prepayment.PrepaymentInfoHand.Fees)
                        {
                            model.Fee.Add(item.Value);
                            model.Periods.Add(item.Key.Substring(0, 6));
                        }
                    }
                }
                else if (abjustCount == 2)
                {
                    // Same steps as the bill branch, using the temporary charge's method and its
                    // ChargeAmount as the default amount.
                    if (paymentMode.ID != tempChargeInfomodel.PaymentModeId)
                    {
                        if (XtraMessageBox.Show(UserLookAndFeel.Default.ParentLookAndFeel, "调整前的费用(支付方式)和调整之后的(支付方式)不一致,是否继续进行当前费用调整？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            return;
                    }
                    if (string.IsNullOrWhiteSpace(this.rtb_Note.Text.Trim()))
                    {
                        XtraMessage.Show("调整费用理由不能为空,请输入调整理由");
                        return;
                    }
                    model.IsCreateNew = "T";
                    model.IsAbjust = "T";
                    model.Abjust_Str = "4-2"; //临时费用调整为预收
                    // Links the new prepayment to the temporary charge being converted.
                    model.TemporaryChageId = tempChargeInfomodel.ID;
                    string addMonth = string.Empty,
                        addYear = string.Empty;

                    if (date.Month < 9)
                    {
                        addMonth = "0" + (date.Month + 1).ToString();
                        addYear = date.Year.ToString();
                    }
                    else if (date.Month == 12)
                    {
                        addMonth = "01";
                        addYear = (date.Year + 1).ToString();
                    }
                    else
                    {
                        addMonth = (date.Month + 1).ToString();
                        addYear = date.Year.ToString();
                    }

                    model.Fee = new List<decimal>();
                    model.Periods = new List<string>();
                    if (prepayment != null && prepayment.PrepaymentInfoHand != null && prepayment.PrepaymentInfoHand.Fees != null && prepayment.PrepaymentInfoHand.Fees.Count > 0)
                    {
                        foreach (var item in prepayment.PrepaymentInfoHand.Fees)
                        {
                            model.Fee.Add(item.Value);
                            model.Periods.Add(item.Key.Substring(0, 6));
                        }
                    }
                    else
                    {
                        // One-entry split: next month's key mapped to ChargeAmount rounded to two
                        // decimals.
                        Dictionary<string, decimal> dic = new Dictionary<string, decimal>();
                        dic.Add(addYear + addMonth, decimal.Round(Convert.ToDecimal(tempChargeInfomodel.ChargeAmount), 2));
                        if (prepayment == null)
                            prepayment = new PrepaymentInfo_Hand();
                        if (prepayment.PrepaymentInfoHand == null)
                        {
                            PrepaymentInfoHandModel mode = new PrepaymentInfoHandModel();
                            prepayment.PrepaymentInfoHand = mode;
                        }
                        prepayment.PrepaymentInfoHand.Fees = dic;
                        foreach (var item in prepayment.PrepaymentInfoHand.Fees)
                        {
                            model.Fee.Add(item.Value);
                            model.Periods.Add(item.Key.Substring(0, 6));
                        }

                    }
                }
                else if (abjustCount == 3)
                {
                    // Same steps for a deposit, using its PaymentModeId and ForegiftValue.
                    if (paymentMode.ID != foregiftInfoModel.PaymentModeId)
                    {
                        if (XtraMessageBox.Show(UserLookAndFeel.Default.ParentLookAndFeel, "调整前的费用(支付方式)和调整之后的(支付方式)不一致,是否继续进行当前费用调整？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            return;
                    }
                    if (string.IsNullOrWhiteSpace(this.rtb_Note.Text.Trim()))
                    {
                        XtraMessage.Show("调整费用理由不能为空,请输入调整理由");
                        return;
                    }
                    model.IsCreateNew = "T";
                    model.IsAbjust = "T";
                    model.Abjust_Str = "3-2"; //押金调整为预收
                    model.ForegiftId = foregiftInfoModel.ID;
                    string addMonth = string.Empty,
                        addYear = string.Empty;

                    if (date.Month < 9)
                    {
                        addMonth = "0" + (date.Month + 1).ToString();
                        addYear = date.Year.ToString();
                    }
                    else if (date.Month == 12)
                    {
                        addMonth = "01";
                        addYear = (date.Year + 1).ToString();
                    }
                    else
                    {
                        addMonth = (date.Month + 1).ToString();
                        addYear = date.Year.ToString();
                    }

                    model.Fee = new List<decimal>();
                    model.Periods = new List<string>();
                    if (prepayment != null && prepayment.PrepaymentInfoHand != null && prepayment.PrepaymentInfoHand.Fees != null && prepayment.PrepaymentInfoHand.Fees.Count > 0)
                    {
                        foreach (var item in prepayment.PrepaymentInfoHand.Fees)
                        {
                            model.Fee.Add(item.Value);
                            model.Periods.Add(item.Key.Substring(0, 6));
                        }
                    }
                    else
                    {
                        Dictionary<string, decimal> dic = new Dictionary<string, decimal>();
                        // The default amount is the deposit value rounded to two decimals, placed
                        // in next month's period.
                        dic.Add(addYear + addMonth, decimal.Round(Convert.ToDecimal(foregiftInfoModel.ForegiftValue), 2));
                        if (prepayment == null)
                            prepayment = new PrepaymentInfo_Hand();
                        if (prepayment.PrepaymentInfoHand == null)
                        {
                            PrepaymentInfoHandModel mode = new PrepaymentInfoHandModel();
                            prepayment.PrepaymentInfoHand = mode;
                        }
                        prepayment.PrepaymentInfoHand.Fees = dic;
                        foreach (var item in prepayment.PrepaymentInfoHand.Fees)
                        {
                            model.Fee.Add(item.Value);
                            model.Periods.Add(item.Key.Substring(0, 6));
                        }
                    }
                }
                else if(abjustCount==4)
                {
                    if (paymentMode.ID !=PreprepayInModel.PaymentMode)
                    {
                        if (XtraMessageBox.Show(UserLookAndFeel.Default.ParentLookAndFeel, "调整前的费用(支付方式)和调整之后的(支付方式)不一致,是否继续进行当前费用调整？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            return;
                    }
                    if (string.IsNullOrWhiteSpace(this.rtb_Note.Text.Trim()))
                    {
                        XtraMessage.Show("调整费用理由不能为空,请输入调整理由");
                        return;
                    }
                    // Stops when isZeroYue reports for this prepayment ID, with the message that
                    // an earlier adjustment already succeeded and the remaining amount is zero.
                    if(_abjustmentbusiness.Value.isZeroYue(PreprepayInModel.ID))
                    {
                        XtraMessage.Show("已经调整成功,继续可以调整金额为零,不允许继续调整!!");
                        return;
                    }
                    model.IsCreateNew = "T";
                    model.IsAbjust = "T";
                    model.Abjust_Str = "2-2"; //预收调整为预收
                    model.PrePayId = PreprepayInModel.ID;
                    string addMonth = string.Empty,
                        addYear = string.Empty;

                    if (date.Month < 9)
                    {
                        addMonth = "0" + (date.Month + 1).ToString();
                        addYear = date.Year.ToString();
                    }
                    else if (date.Month == 12)
                    {
                        addMonth = "01";
                        addYear = (date.Year + 1).ToString();
                    }
                    else
                    {
                        addMonth = (date.Month + 1).ToString();
                        addYear = date.Year.ToString();
                    }

                    model.Fee = new List<decimal>();
                    model.Periods = new List<string>();
                    if (prepayment != null && prepayment.PrepaymentInfoHand != null && prepayment.PrepaymentInfoHand.Fees != null && prepayment.PrepaymentInfoHand.Fees.Count > 0)
                    {
                        foreach (var item in prepayment.PrepaymentInfoHand.Fees)
                        {
                            model.Fee.Add(item.Value);
                            model.Periods.Add(item.Key.Substring(0, 6));
                        }
                    }
                    else
                    {
                        Dictionary<string, decimal> dic = new Dictionary<string, decimal>();
                        // The default amount is the source prepayment's PerRemainValue rounded to
                        // two decimals.
                        dic.Add(addYear + addMonth, decimal.Round(Convert.ToDecimal(PreprepayInModel.PerRemainValue), 2));
                        if (prepayment == null)
                            prepayment = new PrepaymentInfo_Hand();
                        if (prepayment.PrepaymentInfoHand == null)
                        {
                            PrepaymentInfoHandModel mode = new PrepaymentInfoHandModel();
                            prepayment.PrepaymentInfoHand = mode;
                        }
                        prepayment.PrepaymentInfoHand.Fees = dic;
                        foreach (var item in prepayment.PrepaymentInfoHand.Fees)
                        {
                            model.Fee.Add(item.Value);
                            model.Periods.Add(item.Key.Substring(0, 6));
                        }
                    }
                }
                else
                {
                    // A plain recharge has no source amount, so a split from the
                    // PrepaymentInfo_Hand dialog is required.
                    if (prepayment == null)
                    {
                        XtraMessage.Show("预收款不能为空,请输入预收款");
                        return;
                    }

                    if (prepayment.PrepaymentInfoHand == null)
                    {
                        XtraMessage.Show("预收款不能为空,请输入预收款");
                        return;
                    }
                    model.Fee = new List<decimal>();
                    model.Periods = new List<string>();
                    // Copies the manual split in the dictionary's enumeration order; Fee and
                    // Periods stay index-aligned.
                    foreach (var item in prepayment.PrepaymentInfoHand.Fees)
                    {
                        model.Fee.Add(item.Value);
                        model.Periods.Add(item.Key.Substring(0, 6));
                    }
                }
                
                // Sends the model to the business method for its mode, together with the source
                // record and the current user; each returns an entity whose PrepaymentId is used
                // for printing.
                if(abjustCount==1)
                {
                    PrepaymentInAbjustPayment abjustModel = new PrepaymentInAbjustPayment();
                    abjustModel._prepayInModel = model;
                    abjustModel._incomeModel = incomeModel;
                    abjustModel._payModel = payModel;
                    abjustModel.sysUser = AppLoginInfo.SysUser;
                    // Also passes incomeModel and payModel, the two records given by the
                    // bill-payment constructor.
                    var prepayInEntity = this._prepayInBusiness.Value.CreatePrepaymentInAbjustFormPayment(abjustModel);
                    prepayId = prepayInEntity.PrepaymentId;
                    XtraMessage.Show("调整为预收费用成功!");

                }
                else if(abjustCount==2)
                {
                    PrepaymentInAbjustFromChargeInfo abjustmodel = new PrepaymentInAbjustFromChargeInfo();
                    abjustmodel._prepayInModel = model;
                    abjustmodel._tempChargeInfomodel = tempChargeInfomodel;
                    abjustmodel.sysUser = AppLoginInfo.SysUser;
                    var prepayInEntity = this._prepayInBusiness.Value.CreatePrepaymentInAbjustFormTempChargeInfo(abjustmodel);
                    prepayId = prepayInEntity.PrepaymentId;
                    XtraMessage.Show("调整为预收费用成功!");
                }
                else if(abjustCount==3)
                {
                    PrepaymentInAbjustForegiftInfo abjustmodel = new PrepaymentInAbjustForegiftInfo();
                    abjustmodel._prepayInModel = model;
                    abjustmodel._foregiftInfoModel = foregiftInfoModel;
                    abjustmodel.sysUser = AppLoginInfo.SysUser;
                    var prepayInEntity = this._prepayInBusiness.Value.CreatePrepaymentInAbjustFormForegiftInfo(abjustmodel);
                    prepayId = prepayInEntity.PrepaymentId;
                    XtraMessage.Show("调整为预收费用成功!");
                }
                else if(abjustCount==4)
                {
                    PrepaymentInAbjustFromPrepayment abjustmodel = new PrepaymentInAbjustFromPrepayment();
                    abjustmodel._prepayInModel = model;
                    abjustmodel._prepaymentInfoModel = prepaymentInfoModel;
                    abjustmodel._preprepayInModel = PreprepayInModel;
                    abjustmodel.sysUser = AppLoginInfo.SysUser;
                    var prepayInEntity = this._prepayInBusiness.Value.CreatePrepaymentInAbjustPrepaymentIn(abjustmodel);
                    prepayId = prepayInEntity.PrepaymentId;
                    XtraMessage.Show("调整为预收费用成功!");
                }
                else
                {
                    #region 缴费短信提示:缴费人欢迎亲属吗、手机号等、缴费方式
                    // Picks the confirmation text's config key by whether the mobile number is
                    // non-empty and passes ValidatePhoneNumber.
                    string paymentMethodCode = !string.IsNullOrEmpty(model.Mobile) && ValidateBusiness.ValidatePhoneNumber(model.Mobile) ? "melletoAdMoblieTip" : "melletoNoMoblieTip";
                    SysConfig sysConfig = this._sysConfigBusiness.Value.GetByKey(paymentMethodCode);
                    if (sysConfig != null && !string.IsNullOrWhiteSpace(sysConfig.Value))
                    {
                        // The config value is a format string where {0} is the customer name and
                        // {1} the mobile; anything but Yes cancels before the prepayment is
                        // created. With no config value there is no prompt.
                        DialogResult result = XtraMessageBox.Show(string.Format(sysConfig.Value, model.CustomerName, model.Mobile), "提示", MessageBoxButtons.YesNo);
                        if (System.Windows.Forms.DialogResult.Yes != result)
                            return;
                    }

                    #endregion
                    // Plain recharges use PrepayInCreate, and the prepayment ID here is the
                    // returned entity's ID rather than a PrepaymentId.
                    var prepayInEntity = this._prepayInBusiness.Value.PrepayInCreate(model);
                    DevExpress.XtraEditors.XtraMessageBox.Show("预收费用充值成功,请再次确认充值预收费用数据的准确无误", "温馨提示");

                    prepayId = prepayInEntity.ID;
                }

                // Reads back the print data for the new prepayment; it is stored as JSON in the
                // history record below.
                List<PrepaymentModel> prepaymentList = _printMainBusiness.Value.GetPrepaymentPrintDataSource(prepayId, "");

                #region 保存打印日志和打印记录

                // The house row gives the building and village IDs for the print record.
                var houseEntity = this.houseInfoBusiness.Value.GetDtoById(houseId);
                string printbusiness = EnumPrintType.PrePayment.ToString();
                PrintMain printmain = new PrintMain()
                {
                    BuildingID = houseEntity.BuildingId,
                    BusinessKey = prepayId,
                    BusinessType = printbusiness,
                    HouseID = houseEntity.ID,                    
                    PrintCount = 0,
                    VillageID = houseEntity.VillageId
                };

                PrintHistory historymodel = new PrintHistory();
                // PrintCount starts at 0, so the first history entry gets index 0.
                historymodel.PrintData = JsonConvert.SerializeObject(prepaymentList);
                historymodel.PrintIndex = printmain.PrintCount;
                historymodel.Remark = this.rtb_Note.Text;

                PrintCreateModel createModel = new PrintCreateModel()
                {
                    printMain = printmain,
                    printHistory = historymodel
                };
                this._printMainBusiness.Value.CreatePrint(createModel);
                #endregion
                // Reached only after the prepayment and its print record are both created; any
                // earlier return leaves the form open.
                if (OnSaveClicked != null)
                {
                    OnSaveClicked();
                }
                this.Close();
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            })
            });

        }

        /// <summary>
        /// Opens the house picker and reads its result as "house number,house ID".
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            FormsAndControls.MeterReadingRecord.FrmSelectHouse frm = new FormsAndControls.MeterReadingRecord.FrmSelectHouse();
            frm.ShowDialog();
            // An empty result clears the house; any other result is split at commas.
            string houseNumber = frm.GetHouseNo();
            if (houseNumber != string.Empty)
            {
                // houseId is set before the text so that txtHouse_TextChanged loads items and
                // owner for the new house.
                houseId = new Guid(houseNumber.Split(',')[1]);
                txtHouse.Text = houseNumber.Split(',')[0];
            }
            else
            {
                // Clearing the text also raises TextChanged, and BindItem then returns early with
                // no charge item selected.
                houseId = Guid.Empty;
                txtHouse.Text = "";
            }
        }

        /// <summary>
        /// Raised when txtHouse's text changes, including when the constructors set it; reloads the
        /// charge items and the owner name and phone for houseId.
        /// </summary>
        private void txtHouse_TextChanged(object sender, EventArgs e)
        {
            // Must run against the already-updated houseId; it also resets the charge item
            // selection.
            BindItem();
            Owner model = _foregiftInfoBusiness.Value.GetOwnerBy(houseId);
            this.txt_CustomerName.Text = model == null ? "" : model.OwnerName;
            this.txt_Mobile.Text = model == null ? "" : model.OwnerTelNo;
        }

        /// <summary>
        /// Opens the PrepaymentInfo_Hand dialog, where the prepayment is split by period; the save
        /// handler later reads the dialog's PrepaymentInfoHand.Fees.
        /// </summary>
        private void cbHand_Click(object sender, EventArgs e)
        {
            // Adjustment modes pass the source record's amount and abjustCount; if that source
            // model is null, nothing opens and prepayment keeps its earlier value.
            if (abjustCount == 1)
            {
                if(payModel != null)
                {
                    prepayment = new PrepaymentInfo_Hand(houseId, this.cboItem.EditValue, Convert.ToDecimal(payModel.Payment), abjustCount);
                    prepayment.ShowDialog();
                }
            }
            else if (abjustCount == 2)
            {
                if (tempChargeInfomodel != null)
                {
                    prepayment = new PrepaymentInfo_Hand(houseId, this.cboItem.EditValue, Convert.ToDecimal(tempChargeInfomodel.ChargeAmount), abjustCount);
                    prepayment.ShowDialog();
                }
            }
            else if (abjustCount == 3)
            {
                if (foregiftInfoModel != null)
                {
                    prepayment = new PrepaymentInfo_Hand(houseId, this.cboItem.EditValue, Convert.ToDecimal(foregiftInfoModel.ForegiftValue), abjustCount);
                    prepayment.ShowDialog();
                }
            }
            else if(abjustCount==4)
            {
                if(PreprepayInModel !=null)
                {
                    prepayment = new PrepaymentInfo_Hand(houseId, this.cboItem.EditValue, Convert.ToDecimal(PreprepayInModel.PerRemainValue), abjustCount);
                    prepayment.ShowDialog();
                }
            }
            else
            {
                // Plain recharge passes only the house and the current charge item, with no preset
                // amount; each click replaces any earlier split.
                prepayment = new PrepaymentInfo_Hand(houseId, this.cboItem.EditValue);
                prepayment.ShowDialog();
            }
        }
    }
}
