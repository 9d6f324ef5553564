/*
 * Implements a popup form that records a temporary charge against a house. The same form also
 * turns an existing bill, temporary charge, deposit or prepayment into a new temporary charge, and
 * it edits, views or refunds an existing record. Each constructor fills the controls and sets Flag
 * and abjustCount. BindList then loads the charge items and payment modes and preselects the
 * payment mode of an adjusted source. InitOperations registers one Save or Refund operator whose
 * click handler reads those fields; constructors that lock the form register only a Close
 * operator. On save, Flag 0 creates a record plus a print record, Flag 1 updates the loaded
 * record, and abjustCount picks which of four adjustment services builds the new record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.IBusiness;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Common;
using DevExpress.XtraGrid.Views.Grid;
using arvato.WebFrame.Infrastructure.Unity;
using DevExpress.Utils;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.Model.RdlcModels;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DevExpress.XtraBars;
using Winforms.Plugins.Shared.Classes;
using DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.MeterReadingRecord;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using CYLEREL.UI.Components;
using System.Runtime.InteropServices;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.Print;
using DRAVOLIA.Fee.IBusiness.Print;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.LookAndFeel;
using Newtonsoft.Json;
using System.Windows.Forms.Design;
namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    public partial class TempCharge_Add : BasePopForm
    {
        /// <summary>
        /// Win32 window-long accessors from user32. The view-only constructor uses them to read and
        /// rewrite the value stored at index -16 of each top-level control's window.
        /// </summary>
        [DllImport("user32.dll ", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int wndproc);

        [DllImport("user32.dll ", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        // 收费项目service
        private Lazy<IChargItemBusiness> _chargItemBusiness = ServiceFactory.GetLazyService<IChargItemBusiness>();
        // 临时收费service
        private Lazy<ITempChargeBusiness> _tempChargeBusiness = ServiceFactory.GetLazyService<ITempChargeBusiness>();
        // 房产service
        private Lazy<IHouseInfoBusiness> houseInfoBusiness = new Lazy<IHouseInfoBusiness>(ServiceFactory.GetService<IHouseInfoBusiness>);
        // 楼栋service
        private Lazy<IBuildingInfoBusiness> buildingInfoBusiness = new Lazy<IBuildingInfoBusiness>(ServiceFactory.GetService<IBuildingInfoBusiness>);
        // 字典项目service
        private Lazy<ISysDicBusiness> _sysDicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();
        // 押金service
        private Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness = ServiceFactory.GetLazyService<IForegiftInfoBusiness>();
        // 费用所属期间service  
        private Lazy<IVillageCostPeriodBusiness> _villageCostPeriodBusiness = ServiceFactory.GetLazyService<IVillageCostPeriodBusiness>();
        // 业主房产service
        private Lazy<IOwnerHouseBusiness> _ownerHouseBusiness = ServiceFactory.GetLazyService<IOwnerHouseBusiness>();
        // 收据打印service
        private Lazy<IPrintMainBusiness> _printMainBusiness = ServiceFactory.GetLazyService<IPrintMainBusiness>();
        // 收据打印历史service
        private Lazy<IPrintHistoryBusiness> _printHistoryBusiness = ServiceFactory.GetLazyService<IPrintHistoryBusiness>();
        //系统用户查询
        private Lazy<ISysUserBusiness> _sysUserBusiness = ServiceFactory.GetLazyService<ISysUserBusiness>();
        //字典子项目查询
        private Lazy<ISysDicItemBusiness> sysDicItemBusiness = ServiceFactory.GetLazyService<ISysDicItemBusiness>();
        // 费用调整最总的service
        private Lazy<IAbjustmentBusiness> _abjustmentbusiness = ServiceFactory.GetLazyService<IAbjustmentBusiness>();
        //收据编号
        private Lazy<IUDF_NOInfoBusiness> _udfNoInfoBusiness = ServiceFactory.GetLazyService<IUDF_NOInfoBusiness>();
        //社区查询
        private Lazy<IVillageBusiness> _villageBusiness = ServiceFactory.GetLazyService<IVillageBusiness>();
        //预收转出service
        private Lazy<IPrepayOutBusiness> _prepayOutBusiness = ServiceFactory.GetLazyService<IPrepayOutBusiness>();
        //退款历史记录service
        private Lazy<IRefundHistoryBusiness> _refundBusiness = ServiceFactory.GetLazyService<IRefundHistoryBusiness>();

        /// <summary>
        /// Mode switch read by BindList, InitOperations and the operator handlers: 0 creates
        /// (plainly or by adjustment), 1 updates the loaded record and 2 refunds it. For any other
        /// value Save is registered, but its handler then stores nothing.
        /// </summary>
        private int Flag;
        /// <summary>
        /// House used for every lookup and for the saved record. The adjust and edit constructors
        /// set it, and simpleButton1_Click replaces it. On the plain create path it stays
        /// Guid.Empty until a house is picked.
        /// </summary>
        private Guid houseId = Guid.Empty;
        public Guid VillageId = Guid.Empty;
        public Guid BuildingId = Guid.Empty;
        /// <summary>
        /// Public copy set only by the adjust constructors; the save path reads the private houseId
        /// instead.
        /// </summary>
        public Guid HouseId = Guid.Empty;
        private Guid tempChargeId;
        // 临时收费
        private TempChargeInfo tempCharge;
        /// <summary>
        /// Filled by BindList. The edit constructors look up the record's ItemId in it, so BindList
        /// must run before they do.
        /// </summary>
        private List<DicItem> listItem; //收费项目
        /// <summary>
        /// Holds the DicItem instances that BindList adds to the payment combo, which is the type
        /// the Save handler checks the selection against.
        /// </summary>
        private List<DicItem> listPaymentMode; //缴费方式
        public string paymentChannel = string.Empty;
        public RealAbjustList realAbjustListModel;
        /// <summary>
        /// Stays 0 on the plain create, edit and view paths. Values 1 to 4 select the bill,
        /// temporary charge, deposit or prepayment adjustment, and each value decides which source
        /// model BindList and Save read.
        /// </summary>
        public int abjustCount;
        public Guid guidCostAuttrId = Guid.Empty;
        public Guid oldguidCostAuttrId;
        public PaymentHistoryReceivalbeModel payModel;
        public IncomeInfoModel incomeModel;

        /// <summary>
        /// Source records for abjustCount 2, 3 and 4. Each adjust constructor sets only the model
        /// that matches its count, and BindList and Save read only that one.
        /// </summary>
        public TempChargeInfoModel tempChargeInfomodel;
        public ForegiftInfoModel foregiftInfoModel;
        public PrepaymentInfoModel prepaymentInfoModel;
        public PrepayInModel prepayInModel;
        /// <summary>
        /// Village passed to the permission check in BindList on the plain create path; the other
        /// constructors leave it Guid.Empty.
        /// </summary>
        private Guid addVillageId;
        /// <summary>
        /// 添加临时收费
        /// </summary>
        public TempCharge_Add(int i, Guid _addVillageId)
        {
            // Flag and addVillageId must be set before BindList, which picks the item list by Flag
            // and checks the village permission with addVillageId.
            Flag = i;
            addVillageId = _addVillageId;
            InitializeComponent();
            // Only registers the Save handler; the handler reads the controls and lists when
            // clicked, after BindList has run.
            InitOperations();
            BindList();
            // The serial number is the server time as a Windows file time (100-nanosecond ticks
            // since 1601 UTC), written as a decimal string. Save stores it as SerialNumber.
            lbl_SerialNumber.Text = _sysUserBusiness.Value.ServiceTime().ToFileTime().ToString();
            // Clears the payment mode so that one must be picked; Save refuses a null selection.
            cmb_PaymentMode.Text = string.Empty;
            // The charge date comes from the server clock, and the designer disables the date
            // editor, so it cannot be changed here.
            dt_recordingTime.EditValue = _sysUserBusiness.Value.ServiceTime();
            // 年度
            lblYear.Text = _sysUserBusiness.Value.ServiceTime().Year.ToString();
            // 期数
            lblMonth.Text = _sysUserBusiness.Value.ServiceTime().Month.ToString();

        }

        /// <summary>
        /// 费用调整为临时费用页面
        /// </summary>
        public TempCharge_Add(int _abjustCount, Guid _VillageId, Guid _HouseId, Guid _BuildingId, PaymentHistoryReceivalbeModel _payModel, IncomeInfoModel _incomeModel, RealAbjustList _realModel, Guid _guidCostAuttrId, string _paymentChannel)
        {
            // Bill adjustment (abjustCount 1). InitializeComponent runs first here because the
            // following lines write to controls.
            InitializeComponent();
            Flag = 0;
            abjustCount = _abjustCount;
            this.Text = "账单费用调整为临时费用页面";
            // Relabels the note as the adjustment reason; Save requires it to be non-blank
            // whenever abjustCount is 1 to 4.
            label2.Text = "调整理由:";
            VillageId = _VillageId;
            HouseId = _HouseId;
            BuildingId = _BuildingId;
            // payModel supplies the amount and the original payment method, which BindList and
            // Save compare. Its FreeId is stored as RealIncomId.
            this.payModel = _payModel;
            this.incomeModel = _incomeModel;
            this.realAbjustListModel = _realModel;
            guidCostAuttrId = _guidCostAuttrId;
            paymentChannel = _paymentChannel;
            //屏蔽掉  添加收据打印    2018年6月3日 14:48:13
            simpleButton1.Visible = false;
            var loginUserInfo = AppLoginInfo.SysUser.LoginName;


            houseId = _HouseId;
            // 右键菜单3 的楼栋编号
            string houseInfoNo = _foregiftInfoBusiness.Value.GetHouseNo(houseId);
            // GetHouseNo returns comma-separated text, and only the part before the first comma is
            // shown. simpleButton1_Click reads the part after it as the house Guid.
            txtHouse.Text = houseInfoNo.Split(',')[0];
            txtHouse.Properties.ReadOnly = true;
            // The amount is fixed to the bill's payment and made read-only, so the new charge
            // carries the same amount.
            txt_ChargeAmount.Text = payModel.Payment.ToString();
            txt_ChargeAmount.Properties.ReadOnly = true;
            // An empty period only shows a warning here and the constructor still finishes. Save
            // then refuses to continue while lblCostPeriod is blank.
            lblCostPeriod.Text = _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);
            if (string.IsNullOrWhiteSpace(lblCostPeriod.Text))
            {
                CYLEREL.UI.Components.XtraMessage.Show("选择房产的社区所属费用期间不存在,不允许进行费用调整!");
            }

            // Prefills payer and phone from the house owner when one is found; otherwise the
            // fields stay as the designer left them.
            var ownerInfo = _ownerHouseBusiness.Value.GetOwnerNameByHouseId(houseId);
            if (ownerInfo != null)
            {
                txt_CustomerName.Text = ownerInfo.OwnerName;
                txt_Mobile.Text = ownerInfo.OwnerTelNo;
            }


            // BindList must run after abjustCount and payModel are set, because it preselects and
            // locks the payment mode that matches payModel.PaymentMethodId.
            InitOperations();
            BindList();
            lbl_SerialNumber.Text = _sysUserBusiness.Value.ServiceTime().ToFileTime().ToString();
            dt_recordingTime.EditValue = _sysUserBusiness.Value.ServiceTime();
            // 年度
            lblYear.Text = _sysUserBusiness.Value.ServiceTime().Year.ToString();
            // 期数
            lblMonth.Text = _sysUserBusiness.Value.ServiceTime().Month.ToString();
        }


        /// <summary>
        /// 临时费用调整为临时费用页面
        /// </summary>
        public TempCharge_Add(int _abjustCount, Guid _VillageId, Guid _HouseId, Guid _BuildingId, TempChargeInfoModel _tempChargeInfomodel, RealAbjustList _realModel, Guid _guidCostAuttrId, string _paymentChannel, Guid _oldguidCostAuttrId)
        {
            // Temporary-charge adjustment (abjustCount 2). It follows the same sequence as the
            // bill adjustment, using the source's ChargeAmount and PaymentModeId.
            InitializeComponent();
            Flag = 0;
            abjustCount = _abjustCount;
            this.Text = "临时费用调整为临时费用页面";
            label2.Text = "调整理由:";
            VillageId = _VillageId;
            HouseId = _HouseId;
            BuildingId = _BuildingId;
            this.realAbjustListModel = _realModel;
            guidCostAuttrId = _guidCostAuttrId;
            paymentChannel = _paymentChannel;
            tempChargeInfomodel = _tempChargeInfomodel;
            oldguidCostAuttrId = _oldguidCostAuttrId;
            //屏蔽掉  添加收据打印    2018年6月3日 14:48:13
            var loginUserInfo = AppLoginInfo.SysUser.LoginName;
            simpleButton1.Visible = false;

            houseId = _HouseId;
            // 右键菜单3 的楼栋编号
            string houseInfoNo = _foregiftInfoBusiness.Value.GetHouseNo(houseId);
            txtHouse.Text = houseInfoNo.Split(',')[0];
            txtHouse.Properties.ReadOnly = true;
            txt_ChargeAmount.Text = tempChargeInfomodel.ChargeAmount.ToString();
            txt_ChargeAmount.Properties.ReadOnly = true;
            lblCostPeriod.Text = _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);
            if (string.IsNullOrWhiteSpace(lblCostPeriod.Text))
            {
                CYLEREL.UI.Components.XtraMessage.Show("选择房产的社区所属费用期间不存在,不允许进行费用调整!");
            }
            var ownerInfo = _ownerHouseBusiness.Value.GetOwnerNameByHouseId(houseId);
            if (ownerInfo != null)
            {
                txt_CustomerName.Text = ownerInfo.OwnerName;
                txt_Mobile.Text = ownerInfo.OwnerTelNo;
            }
            InitOperations();
            // BindList reads tempChargeInfomodel.PaymentModeId to preselect the payment mode, so
            // the model must be assigned before this call.
            BindList();
            lbl_SerialNumber.Text = _sysUserBusiness.Value.ServiceTime().ToFileTime().ToString();
            dt_recordingTime.EditValue = _sysUserBusiness.Value.ServiceTime();
            // 年度
            lblYear.Text = _sysUserBusiness.Value.ServiceTime().Year.ToString();
            // 期数
            lblMonth.Text = _sysUserBusiness.Value.ServiceTime().Month.ToString();
        }

        /// <summary>
        /// 费用调整为临时费用页面
        /// </summary>
        public TempCharge_Add(int _abjustCount, Guid _VillageId, Guid _HouseId, Guid _BuildingId, ForegiftInfoModel _foregiftInfoModel, RealAbjustList _realModel, Guid _guidCostAuttrId, string _paymentChannel, Guid _oldguidCostAuttrId)
        {
            // Deposit adjustment (abjustCount 3): the amount is the deposit's ForegiftValue, and
            // the locked payment mode comes from foregiftInfoModel.PaymentModeId.
            InitializeComponent();
            Flag = 0;
            abjustCount = _abjustCount;
            this.Text = "押金费用调整为临时费用页面";
            label2.Text = "调整理由:";
            VillageId = _VillageId;
            HouseId = _HouseId;
            BuildingId = _BuildingId;
            this.realAbjustListModel = _realModel;
            guidCostAuttrId = _guidCostAuttrId;
            paymentChannel = _paymentChannel;
            foregiftInfoModel = _foregiftInfoModel;
            oldguidCostAuttrId = _oldguidCostAuttrId;
            //屏蔽掉  添加收据打印    2018年6月3日 14:48:13
            var loginUserInfo = AppLoginInfo.SysUser.LoginName;
            simpleButton1.Visible = false;

            houseId = _HouseId;
            // 右键菜单3 的楼栋编号
            string houseInfoNo = _foregiftInfoBusiness.Value.GetHouseNo(houseId);
            txtHouse.Text = houseInfoNo.Split(',')[0];
            txtHouse.Properties.ReadOnly = true;
            txt_ChargeAmount.Text = foregiftInfoModel.ForegiftValue.ToString();
            txt_ChargeAmount.Properties.ReadOnly = true;
            lblCostPeriod.Text = _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);
            if (string.IsNullOrWhiteSpace(lblCostPeriod.Text))
            {
                CYLEREL.UI.Components.XtraMessage.Show("选择房产的社区所属费用期间不存在,不允许进行费用调整!");
            }
            var ownerInfo = _ownerHouseBusiness.Value.GetOwnerNameByHouseId(houseId);
            if (ownerInfo != null)
            {
                txt_CustomerName.Text = ownerInfo.OwnerName;
                txt_Mobile.Text = ownerInfo.OwnerTelNo;
            }
            InitOperations();
            BindList();
            lbl_SerialNumber.Text = _sysUserBusiness.Value.ServiceTime().ToFileTime().ToString();
            dt_recordingTime.EditValue = _sysUserBusiness.Value.ServiceTime();
            // 年度
            lblYear.Text = _sysUserBusiness.Value.ServiceTime().Year.ToString();
            // 期数
            lblMonth.Text = _sysUserBusiness.Value.ServiceTime().Month.ToString();
        }

        /// <summary>
        /// 费用调整为临时费用页面
        /// </summary>
        public TempCharge_Add(int _abjustCount, Guid _VillageId, Guid _HouseId, Guid _BuildingId, PrepaymentInfoModel _prepaymentInfoModel, PrepayInModel _prepayInModel, RealAbjustList _realModel, Guid _guidCostAuttrId, string _paymentChannel, Guid _oldguidCostAuttrId)
        {
            // Prepayment adjustment (abjustCount 4): both the prepayment record and its pay-in are
            // kept. The pay-in supplies the amount, the payment mode and the ID that Save checks
            // with isZeroYue.
            InitializeComponent();
            Flag = 0;
            abjustCount = _abjustCount;
            this.Text = "预收费用调整为临时费用页面";
            label2.Text = "调整理由:";
            VillageId = _VillageId;
            HouseId = _HouseId;
            BuildingId = _BuildingId;
            this.oldguidCostAuttrId = _oldguidCostAuttrId;
            realAbjustListModel = _realModel;
            guidCostAuttrId = _guidCostAuttrId;
            paymentChannel = _paymentChannel;
            prepaymentInfoModel = _prepaymentInfoModel;
            prepayInModel = _prepayInModel;
            simpleButton1.Visible = false;

            var loginUserInfo = AppLoginInfo.SysUser.LoginName;

            houseId = _HouseId;
            // 右键菜单3 的楼栋编号
            string houseInfoNo = _foregiftInfoBusiness.Value.GetHouseNo(houseId);
            txtHouse.Text = houseInfoNo.Split(',')[0];
            txtHouse.Properties.ReadOnly = true;
            // A null remaining value is shown as 0.00. Save then refuses it because the amount
            // rounds to zero: "0.00" → 0 → message.
            string payMoney = prepayInModel.PerRemainValue == null ? "0.00" : prepayInModel.PerRemainValue.ToString();
            txt_ChargeAmount.Text = payMoney;
            txt_ChargeAmount.Properties.ReadOnly = true;
            lblCostPeriod.Text = _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);
            if (string.IsNullOrWhiteSpace(lblCostPeriod.Text))
            {
                CYLEREL.UI.Components.XtraMessage.Show("选择房产的社区所属费用期间不存在,不允许进行费用调整!");
            }
            var ownerInfo = _ownerHouseBusiness.Value.GetOwnerNameByHouseId(houseId);
            if (ownerInfo != null)
            {
                txt_CustomerName.Text = ownerInfo.OwnerName;
                txt_Mobile.Text = ownerInfo.OwnerTelNo;
            }
            InitOperations();
            BindList();
            lbl_SerialNumber.Text = _sysUserBusiness.Value.ServiceTime().ToFileTime().ToString();
            dt_recordingTime.EditValue = _sysUserBusiness.Value.ServiceTime();
            // 年度
            lblYear.Text = _sysUserBusiness.Value.ServiceTime().Year.ToString();
            // 期数
            lblMonth.Text = _sysUserBusiness.Value.ServiceTime().Month.ToString();
        }

        /// <summary>
        /// 修改临时收费
        /// </summary>
        /// <param name="guid"></param>
        public TempCharge_Add(Guid guid)
        {
            // Edit by ID (Flag 1). The record loads before InitializeComponent, and Flag must be 1
            // before BindList so that the refund item list and the unfiltered payment modes are
            // bound.
            Flag = 1;
            tempChargeId = guid;
            tempCharge = _tempChargeBusiness.Value.GetDtoById(guid);
            houseId = tempCharge.HouseId;
            InitializeComponent();
            BindList();
            if (houseId != Guid.Empty)
            {
                lblCostPeriod.Text = _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);
            }
            //处理关闭按钮添加  进行区分添加   2018年6月3日 14:54:42
            if (tempCharge.CostPeriod == lblCostPeriod.Text)
            {
                // The record belongs to the house's current cost period: the fields stay editable
                // and InitOperations registers Save, which updates because Flag is 1.
                InitOperations();
                // SingleOrDefault followed by .ID needs the record's ItemId to occur exactly once
                // in listItem; no match or several matches throw.
                cboItem.EditValue = listItem.SingleOrDefault(x => x.ID == tempCharge.ItemId).ID; //收费项目
                // Selects the matching DicItem instance that BindList added to the combo. A null
                // result leaves no selection, and Save will then ask for one.
                cmb_PaymentMode.SelectedItem = listPaymentMode.SingleOrDefault(va => va.ID == tempCharge.PaymentMode); //支付方式
                dt_recordingTime.EditValue = tempCharge.ChargeTime;

                // The display again keeps only the text before the first comma of the
                // GetAllHouseNo result.
                var houseInfoNo = GetAllHouseNo(houseId);
                txtHouse.Text = houseInfoNo.Split(',')[0];
                txt_CustomerName.Text = tempCharge.CustomerName;
                txt_Mobile.Text = tempCharge.Mobile;
                txt_ChargeAmount.Text = tempCharge.ChargeAmount.ToString();
                rtb_Note.Text = tempCharge.Note;
                // Keeps the stored serial number, so an update writes the same SerialNumber back.
                lbl_SerialNumber.Text = tempCharge.SerialNumber;
            }
            else
            {
                //取消关闭操作
                this.Operators.Add(new Operator
                {
                    // 操作名称
                    Name = "关闭",
                    // 操作图标
                    Icon = null,
                    // 操作排序索引
                    SortIndex = 0,
                    // 点击事件
                    Click = (sender, e) =>
                    {
                        this.Close();
                    }
                });
                // Older-period branch: every field is filled and disabled and only a Close
                // operator is registered, so the record cannot be saved from this form.
                cboItem.EditValue = listItem.SingleOrDefault(x => x.ID == tempCharge.ItemId).ID; //收费项目
                cboItem.Enabled = false;
                cmb_PaymentMode.SelectedItem = listPaymentMode.SingleOrDefault(va => va.ID == tempCharge.PaymentMode); //支付方式
                cmb_PaymentMode.Enabled = false;
                dt_recordingTime.Text = tempCharge.ChargeTime.ToString();
                dt_recordingTime.Enabled = false;
                //取消选择房屋功能//2018年6月5日 11:29:04
                simpleButton1.Visible = false;

                //获取所有的房屋信息 取消条件//2018年6月5日 11:17:20
                var houseInfoNo = GetAllHouseNo(houseId);
                txtHouse.Text = houseInfoNo.Split(',')[0];
                txtHouse.Enabled = false;
                txt_CustomerName.Text = tempCharge.CustomerName;
                txt_CustomerName.Enabled = false;
                txt_Mobile.Text = tempCharge.Mobile;
                txt_Mobile.Enabled = false;
                txt_ChargeAmount.Text = tempCharge.ChargeAmount.ToString();
                txt_ChargeAmount.Enabled = false;
                rtb_Note.Text = tempCharge.Note;
                rtb_Note.Enabled = false;
                lbl_SerialNumber.Text = tempCharge.SerialNumber;
            }


        }

        /// <summary>
        /// 修改临时收费
        /// </summary>
        /// <param name="flag"></param>
        /// <param name="tempCharge"></param>
        public TempCharge_Add(int flag, TempChargeInfo tempCharge)
        {
            // Edit or refund of a record passed in. Flag is set before BindList, so both 1 and 2
            // bind the refund item list and the unfiltered payment modes.
            InitializeComponent();
            tempChargeId = tempCharge.ID;
            this.tempCharge = tempCharge;
            houseId = this.tempCharge.HouseId;
            Flag = flag;
            BindList();
            //费用的期间
            string costPeriod = _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);
            // The label shows the record's own period, while costPeriod holds the house's current
            // one. Save writes the label's value, so an update keeps the original period.
            lblCostPeriod.Text = tempCharge.CostPeriod;

            //处理关闭按钮添加  进行区分添加   2018年6月3日 14:54:42
            if (flag == 1)
            {
                // In edit mode the payment mode is locked in both branches below.
                cmb_PaymentMode.Enabled = false;
                // 是否可以创建新的费用是根据 是否是本期费用的判断，并且当前房源不存在的时候才可以创建新的费用
                if (this.tempCharge.CostPeriod != costPeriod || string.IsNullOrWhiteSpace(GetHouseNo(houseId)))
                {
                    //取消关闭操作
                    this.Operators.Add(new Operator
                    {
                        // 操作名称
                        Name = "关闭",
                        // 操作图标
                        Icon = null,
                        // 操作排序索引
                        SortIndex = 0,
                        // 点击事件
                        Click = (sender, e) =>
                        {
                            this.Close();
                        }
                    });
                    // Locked branch, taken when the record belongs to another period or the
                    // house-number lookup returns blank. All inputs are disabled, the receipt
                    // checkbox is hidden and only Close is registered.
                    cboItem.EditValue = listItem.SingleOrDefault(x => x.ID == this.tempCharge.ItemId).ID; //收费项目
                    cboItem.Enabled = false;
                    cmb_PaymentMode.SelectedItem = listPaymentMode.SingleOrDefault(va => va.ID == this.tempCharge.PaymentMode); //支付方式
                    cmb_PaymentMode.Enabled = false;
                    dt_recordingTime.Text = this.tempCharge.ChargeTime.ToString();
                    dt_recordingTime.Enabled = false;
                    //取消选择房屋功能//2018年6月5日 11:29:04
                    simpleButton1.Visible = false;

                    //获取所有的房屋信息 取消条件//2018年6月5日 11:17:20
                    var houseInfoNo = GetAllHouseNo(houseId);
                    txtHouse.Text = houseInfoNo.Split(',')[0];
                    txtHouse.Enabled = false;
                    txt_CustomerName.Text = this.tempCharge.CustomerName;
                    txt_CustomerName.Enabled = false;
                    txt_Mobile.Text = this.tempCharge.Mobile;
                    txt_Mobile.Enabled = false;
                    txt_ChargeAmount.Text = this.tempCharge.ChargeAmount.ToString();
                    txt_ChargeAmount.Enabled = false;
                    rtb_Note.Text = this.tempCharge.Note;
                    rtb_Note.Enabled = false;
                    lblYear.Text = this.tempCharge.Year.ToString();
                    lblMonth.Text = this.tempCharge.Periods;
                    lbl_SerialNumber.Text = this.tempCharge.SerialNumber;
                    checkEdit1.Visible = false;
                }
                else
                {
                    //此条件 说明是可以创建新的费用的
                    Flag = 1;
                    //修改 为创建新的临时收费
                    cboItem.EditValue = listItem.SingleOrDefault(x => x.ID == this.tempCharge.ItemId).ID; //收费项目
                    // Editable branch: the fields are filled but stay enabled, and InitOperations
                    // below adds Save, which sends an Update carrying the record's ID.
                    cmb_PaymentMode.SelectedItem = listPaymentMode.SingleOrDefault(va => va.ID == this.tempCharge.PaymentMode); //支付方式
                    dt_recordingTime.EditValue = this.tempCharge.ChargeTime;
                    //获取所有的房屋信息 取消条件//2018年6月5日 11:17:20
                    var houseInfoNo = GetAllHouseNo(houseId);
                    txtHouse.Text = houseInfoNo.Split(',')[0];
                    txt_CustomerName.Text = this.tempCharge.CustomerName;
                    txt_Mobile.Text = this.tempCharge.Mobile;
                    txt_ChargeAmount.Text = this.tempCharge.ChargeAmount.ToString();
                    rtb_Note.Text = this.tempCharge.Note;
                    lblYear.Text = this.tempCharge.Year.ToString();
                    lblMonth.Text = this.tempCharge.Periods;
                    lbl_SerialNumber.Text = this.tempCharge.SerialNumber;
                    //取消关闭操作
                    InitOperations();
                }

                //创建新的临时费用权限判断 2019年2月23日 11:03:58  添加是否可以调整费的判断
                if (_abjustmentbusiness.Value.isVilllageUserCanAbjust(tempCharge.VillageId.Value, AppLoginInfo.SysUser.CreatedUser))
                {
                    // When isVilllageUserCanAbjust returns true for the record's village and the
                    // user's CreatedUser, house selection, item and amount are disabled even in
                    // the editable branch. VillageId must have a value, because .Value is read.
                    simpleButton1.Enabled = false;
                    cboItem.Enabled = false;
                    txt_ChargeAmount.Enabled = false;
                }
            }
            // Refund mode: the record is shown read-only under refund captions, and InitOperations
            // registers only the Refund operator because Flag is 2.
            if (flag == 2)
            {
                Flag = 2;
                simpleButton1.Visible = false;
                // The item is taken from the first entry BindListEditItem returns; First throws
                // when that list is empty.
                List<DicItem> list = _foregiftInfoBusiness.Value.BindListEditItem(tempCharge.ItemId.Value);
                cboItem.EditValue = list.First().ID;
                cboItem.Enabled = false;
                cmb_PaymentMode.SelectedItem = listPaymentMode.SingleOrDefault(va => va.ID == this.tempCharge.PaymentMode); //支付方式
                cmb_PaymentMode.Enabled = false;
                dt_recordingTime.EditValue = this.tempCharge.ChargeTime;
                dt_recordingTime.Properties.ReadOnly = true;
                //获取所有的房屋信息 取消条件//2018年6月5日 11:17:20
                var houseInfoNo = GetAllHouseNo(houseId);
                txtHouse.Text = houseInfoNo.Split(',')[0];
                txt_CustomerName.Text = this.tempCharge.CustomerName;
                txt_CustomerName.Properties.ReadOnly = true;
                txt_Mobile.Text = this.tempCharge.Mobile;
                txt_Mobile.Properties.ReadOnly = true;
                txt_ChargeAmount.Text = this.tempCharge.ChargeAmount.ToString();
                txt_ChargeAmount.Properties.ReadOnly = true;
                // The note stays editable, and the Refund handler stores its text as the record's
                // Note.
                rtb_Note.Visible = true;
                label2.Visible = true;
                labelControl14.Text = "2、退款";
                labelControl6.Text = "退款金额";
                labelControl19.Text = "退款人:";
                // The refunder is the logged-in user's login name; the Refund handler saves it as
                // ReturnPerson.
                txtPayee.Text = AppLoginInfo.SysUser.LoginName;
                lbl_SerialNumber.Text = this.tempCharge.SerialNumber;
                checkEdit1.Visible = false;

                //退款逻辑等操作 2018年10月17日 21:13:57 筛选退款 隐藏调整收费项目
                InitOperations();
            }

        }

        /// <summary>
        /// 构造一个集合，显示整个临时收费的退款情况
        /// </summary>
        /// <param name="flag"></param>
        /// <param name="tempCharge"></param>
        /// <param name="i"></param>
        public TempCharge_Add(int flag, TempChargeInfo tempCharge, int i)
        {
            // View-only display. Flag is not assigned here, so BindList runs with Flag 0,
            // abjustCount 0 and addVillageId Guid.Empty. It therefore loads the create item list
            // and the payment modes filtered by that permission check's outcome.
            InitializeComponent();
            tempChargeId = tempCharge.ID;
            this.tempCharge = tempCharge;
            houseId = this.tempCharge.HouseId;

            BindList();
            lblCostPeriod.Text = tempCharge.CostPeriod;
            //修改 为创建新的临时收费
            cboItem.EditValue = listItem.SingleOrDefault(x => x.ID == this.tempCharge.ItemId).ID; //收费项目
            cmb_PaymentMode.SelectedItem = listPaymentMode.SingleOrDefault(va => va.ID == this.tempCharge.PaymentMode); //支付方式
            dt_recordingTime.EditValue = this.tempCharge.ChargeTime;
            //获取所有的房屋信息 取消条件//2018年6月5日 11:17:20
            var houseInfoNo = GetAllHouseNo(houseId);
            txtHouse.Text = houseInfoNo.Split(',')[0];
            txt_CustomerName.Text = this.tempCharge.CustomerName;
            txt_Mobile.Text = this.tempCharge.Mobile;
            txt_ChargeAmount.Text = this.tempCharge.ChargeAmount.ToString();
            rtb_Note.Text = this.tempCharge.Note;
            lblYear.Text = this.tempCharge.Year.ToString();
            lblMonth.Text = this.tempCharge.Periods;
            lbl_SerialNumber.Text = this.tempCharge.SerialNumber;
            //取消关闭操作
            this.Operators.Add(new Operator
            {
                // 操作名称
                Name = "关闭",
                // 操作图标
                Icon = null,
                // 操作排序索引
                SortIndex = 0,
                // 点击事件
                Click = (sender, e) =>
                {
                    this.Close();
                }
            });
            // Disables every top-level control and draws it in black; nested controls change only
            // through their parents. Reading Handle creates the window handle if none exists yet.
            // The value at index -16 is read and written back increased by 134217728.
            foreach (Control control in this.Controls)
            {
                SetWindowLong(control.Handle, -16, (134217728 + GetWindowLong(control.Handle, -16)));
                control.ForeColor = System.Drawing.Color.Black;

                control.Enabled = false;
            }
            // The note is the one control re-enabled after the loop. With only Close registered,
            // edits to it are not saved.
            rtb_Note.Enabled = true;
        }

        /// <summary>
        /// Registers exactly one operator: Refund when Flag is 2, otherwise Save. Each constructor
        /// calls this at most once, and the locked and view-only paths skip it so that only their
        /// Close operator exists.
        /// </summary>
        private void InitOperations()
        {
            if (Flag == 2)
            {
                this.Operators.Add(new Operator()
                {
                    Name = "退款",
                    Icon = null,
                    SortIndex = 0,
                    Click = (sender, e) =>
                    {
                        if (Flag == 2)
                        {
                            // Marks the loaded record as fully refunded. The return value is the
                            // whole ChargeAmount, the time comes from the server clock, the period
                            // is the house's current one rather than the record's, and the note
                            // and refunder come from the form. The same record is then updated in
                            // place.
                            tempCharge.ReturnPersonID = AppLoginInfo.SysUser.ID;
                            tempCharge.ReturnValue = tempCharge.ChargeAmount;
                            tempCharge.ReturnStatus = true;
                            tempCharge.ReturnTime = _sysUserBusiness.Value.ServiceTime();
                            //获取退款时候的费用区间
                            var periods = _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);
                            tempCharge.ReturnCostPeriod = periods;
                            tempCharge.Note = rtb_Note.Text;
                            tempCharge.ReturnPerson = txtPayee.Text;
                            tempCharge.ReturnWay = EnumReturnWay.SystemFefund;
                            _tempChargeBusiness.Value.Update(tempCharge);

                            CYLEREL.UI.Components.XtraMessage.Show("退款成功!");
                            this.Close();
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                });
                return;
            }

            // Save handler. It validates in order the item, house, payer, amount (blank, zero,
            // format), payment mode and cost period, and stops at the first failure with a
            // message. It then builds a new TempChargeInfo from the controls.
            this.Operators.Add(new Operator()
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    //校验
                    var chargeItem = cboItem.EditValue; //收费项目
                    // A non-null EditValue is later unboxed to Guid, so the lookup's ValueMember
                    // ID must hold a Guid.
                    if (chargeItem == null)
                    {
                        CYLEREL.UI.Components.XtraMessage.Show("请选择合适的收费项目!");
                        return;
                    }
                    //非空判断
                    if (string.IsNullOrWhiteSpace(txtHouse.Text.Trim()))
                    {
                        CYLEREL.UI.Components.XtraMessage.Show("房产不能为空!");
                        return;
                    }
                    //非空判断
                    if (string.IsNullOrWhiteSpace(txt_CustomerName.Text.Trim()))
                    {
                        CYLEREL.UI.Components.XtraMessage.Show("缴费人不能为空!");
                        return;
                    }
                    //非空判断
                    if (string.IsNullOrWhiteSpace(txt_ChargeAmount.Text.Trim()))
                    {
                        CYLEREL.UI.Components.XtraMessage.Show("缴费金额不能为空!");
                        return;
                    }
                    //非空判断
                    decimal zeroCheck;
                    // Amounts that round to zero at two places are refused: "0.004" gives 0.00,
                    // and so does "0.005", because decimal.Round rounds midpoints to even. Text
                    // that does not parse skips this check and is left to ValidateDouble.
                    if (decimal.TryParse(txt_ChargeAmount.Text.Trim(), out zeroCheck) && decimal.Round(zeroCheck, 2) == 0)
                    {
                        CYLEREL.UI.Components.XtraMessage.Show("缴费金额不能为零!");
                        return;
                    }
                    //格式化效验
                    if (!ValidateBusiness.ValidateDouble(txt_ChargeAmount.Text.Trim()))
                    {
                        CYLEREL.UI.Components.XtraMessage.Show("缴费金额格式不合法!");

                        return;
                    }
                    //支付方式
                    if (cmb_PaymentMode.SelectedItem != null)
                    {
                        // Only a DicItem counts as a payment mode. The designer disables the
                        // combo's text editor, so a selection can only come from the items
                        // BindList added.
                        if (!(cmb_PaymentMode.SelectedItem is DicItem))
                        {
                            CYLEREL.UI.Components.XtraMessage.Show("请选择缴费方式!");
                            return;
                        }
                    }
                    else
                    {
                        CYLEREL.UI.Components.XtraMessage.Show("请选择缴费方式!");
                        return;
                    }
                    var paymentMode = cmb_PaymentMode.SelectedItem as DicItem;
                    // Catches the blank period that the adjust constructors only warn about, and a
                    // house picked in simpleButton1_Click whose current period is blank.
                    if (string.IsNullOrWhiteSpace(lblCostPeriod.Text))
                    {
                        CYLEREL.UI.Components.XtraMessage.Show("选择房产的社区所属费用期间不存在!");
                        return;
                    }
                    //获取当前系统时间
                    var mTime = _sysUserBusiness.Value.ServiceTime();
                    // A fresh record is built on every click, also in update mode, where only its
                    // ID is replaced before Update.
                    TempChargeInfo dto = new TempChargeInfo();
                    dto.HouseId = houseId;

                    // BuildingId and VillageId are filled only when a building is found for the
                    // house; otherwise they keep the new object's defaults.
                    BuildingInfo _building = houseInfoBusiness.Value.GetBuildInfo(houseId);
                    if (_building != null)
                    {
                        dto.BuildingId = _building.ID;
                        dto.VillageId = _building.VillageId;
                    }
                    dto.ItemId = (Guid)chargeItem; //收费项目
                    dto.PaymentMode = (cmb_PaymentMode.SelectedItem as DicItem).ID;
                    dto.CustomerName = txt_CustomerName.Text.Trim();
                    dto.Mobile = txt_Mobile.Text;
                    // The stored amount is rounded to two places with midpoints to even, e.g.
                    // "12.345" → 12.34 and "12.355" → 12.36.
                    dto.ChargeAmount = decimal.Round(decimal.Parse(txt_ChargeAmount.Text.Trim()), 2);
                    // Year and Periods come from the hidden labels lblYear and lblMonth, holding
                    // whatever the constructor put there.
                    dto.Year = lblYear.Text;
                    dto.Periods = lblMonth.Text;
                    dto.SerialNumber = lbl_SerialNumber.Text;
                    dto.ChargeTime = Convert.ToDateTime(dt_recordingTime.EditValue);
                    dto.Note = rtb_Note.Text;
                    dto.OperatorID = AppLoginInfo.SysUser.ID;
                    dto.CostPeriod = lblCostPeriod.Text;
                    dto.Payee = txtPayee.Text;    //收款人
                    //费用调整可调整费为临时费用
                    //调整部分处理
                    //处理临时费用的调整 2018年5月10日 18:39:53
                    if (abjustCount == 1)
                    {
                        // Each adjustment branch compares the chosen mode with the source's
                        // original mode and asks for confirmation when they differ. It then
                        // requires a reason in the note, marks the record as a new adjustment with
                        // its own Abjust_Str value, and links it to its source. BindList usually
                        // locks the matching mode, so the prompt can only appear when no mode
                        // matched.
                        if (paymentMode.ID.Value != payModel.PaymentMethodId)
                        {
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(UserLookAndFeel.Default.ParentLookAndFeel, "调整前的费用(支付方式)和调整之后的(支付方式)不一致,是否继续进行当前费用调整？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            { return; }
                        }
                        if (string.IsNullOrWhiteSpace(rtb_Note.Text.Trim()))
                        {
                            XtraMessage.Show("调整费用理由不能为空,请输入调整理由");
                            return;
                        }
                        dto.IsCreateNew = "T";
                        dto.IsAbjust = "T";
                        dto.Abjust_Str = "1-4";
                        dto.RealIncomId = payModel.FreeId;
                    }
                    else if (abjustCount == 2)
                    {
                        //变更了支付方式给出提示信息
                        if (paymentMode.ID.Value != tempChargeInfomodel.PaymentModeId)
                        {
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(UserLookAndFeel.Default.ParentLookAndFeel, "调整前的费用(支付方式)和调整之后的(支付方式)不一致,是否继续进行当前费用调整？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            { return; }
                        }
                        if (string.IsNullOrWhiteSpace(rtb_Note.Text.Trim()))
                        {
                            XtraMessage.Show("调整费用理由不能为空,请输入调整理由");
                            return;
                        }
                        dto.IsCreateNew = "T";
                        dto.IsAbjust = "T";
                        dto.Abjust_Str = "4-4";
                        dto.TemporaryChageId = tempChargeInfomodel.ID;
                    }
                    else if (abjustCount == 3)
                    {
                        //变更了支付方式给出提示信息
                        if (paymentMode.ID.Value != foregiftInfoModel.PaymentModeId)
                        {
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(UserLookAndFeel.Default.ParentLookAndFeel, "调整前的费用(支付方式)和调整之后的(支付方式)不一致,是否继续进行当前费用调整？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            { return; }
                        }
                        if (string.IsNullOrWhiteSpace(rtb_Note.Text.Trim()))
                        {
                            XtraMessage.Show("调整费用理由不能为空,请输入调整理由");
                            return;
                        }
                        dto.IsCreateNew = "T";
                        dto.IsAbjust = "T";
                        dto.Abjust_Str = "3-4";
                        dto.ForegiftId = foregiftInfoModel.ID;
                    }
                    else if (abjustCount == 4)
                    {
                        //变更了支付方式给出提示信息
                        if (paymentMode.ID.Value != prepayInModel.PaymentMode)
                        {
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(UserLookAndFeel.Default.ParentLookAndFeel, "调整前的费用(支付方式)和调整之后的(支付方式)不一致,是否继续进行当前费用调整？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            { return; }
                        }
                        if (string.IsNullOrWhiteSpace(rtb_Note.Text.Trim()))
                        {
                            XtraMessage.Show("调整费用理由不能为空,请输入调整理由");
                            return;
                        }
                        // A prepayment pay-in for which isZeroYue returns true cannot be adjusted
                        // again.
                        if (_abjustmentbusiness.Value.isZeroYue(prepayInModel.ID))
                        {
                            CYLEREL.UI.Components.XtraMessage.Show("已经调整成功,继续可以调整金额为零,不允许继续调整!!");
                            return;
                        }
                        dto.IsCreateNew = "T";
                        dto.IsAbjust = "T";
                        dto.Abjust_Str = "2-4";
                        dto.PrePayId = prepayInModel.ID;
                    }
                    //费用调整部分结束
                    string printByBuild = "";
                    // Flag 0 creates. The adjustment services receive the draft, its source model
                    // and the current user; the plain path calls Create. Each returns the stored
                    // record, whose ID keys the print data.
                    if (Flag == 0)
                    {
                        if (abjustCount == 1)
                        {
                            dto = _tempChargeBusiness.Value.CreateTempChargeInfoFromPaymentHistroy(new TempChargeInfoFromAbjustPaymentHistory { tempChargeInfo = dto, _payModel = payModel, _incomeModel = incomeModel, sysUser = AppLoginInfo.SysUser });
                            CYLEREL.UI.Components.XtraMessage.Show("账单费用调整为临时费用成功!");
                        }
                        else if (abjustCount == 2)
                        {
                            dto = _tempChargeBusiness.Value.CreateTempChargeInfoFromTempCharge(new TempChargeInfoFromAbjustTempCharge { tempChargeInfo = dto, tempChargeInfomodel = tempChargeInfomodel, sysUser = AppLoginInfo.SysUser });
                            CYLEREL.UI.Components.XtraMessage.Show("临时费用调整为临时费用成功!");
                        }
                        else if (abjustCount == 3)
                        {
                            dto = _tempChargeBusiness.Value.CreateTempChargeInfoFromForegiftInfo(new TempChargeInfoFromAbjustForegiftInfo { tempChargeInfo = dto, _foregiftInfoModel = foregiftInfoModel, sysUser = AppLoginInfo.SysUser });
                            CYLEREL.UI.Components.XtraMessage.Show("押金费用调整为临时费用成功!");
                        }
                        else if (abjustCount == 4)
                        {
                            dto = _tempChargeBusiness.Value.CreateTempChargeInfoFromPrepayInInfo(new TempChargeInfoFromAbjustPrepayInfo { tempChargeInfo = dto, _prepaymentInfoModel = prepaymentInfoModel, _prepayInModel = prepayInModel, sysUser = AppLoginInfo.SysUser });
                            CYLEREL.UI.Components.XtraMessage.Show("预收费用调整为临时费用成功!");
                        }
                        else
                        {
                            dto = _tempChargeBusiness.Value.Create(dto);
                            DevExpress.XtraEditors.XtraMessageBox.Show("临时费用收取成功,请再次确认收取临时费用数据的准确无误", "温馨提示");
                        }

                        // After creation a print record is written. Receipt rows from
                        // GetTempChargePrintDataSource are serialized to JSON as the first history
                        // entry (PrintCount and PrintIndex 0), tied to the house's building and
                        // village and keyed by the new charge's ID.
                        HouseInfo houseTemp = houseInfoBusiness.Value.GetDtoById(houseId);
                        List<ReceiptModel> printSource = _printMainBusiness.Value.GetTempChargePrintDataSource(dto.ID, printByBuild);

                        PrintMain masmain = new PrintMain();
                        masmain.BuildingID = houseTemp.BuildingId;
                        masmain.BusinessKey = dto.ID;
                        masmain.BusinessType = EnumPrintType.TempCharge.ToString();
                        masmain.HouseID = houseTemp.ID;
                        masmain.PrintCount =0;
                        masmain.VillageID = houseTemp.VillageId;
                        PrintHistory phmas = new PrintHistory();
                        phmas.PrintData = JsonConvert.SerializeObject(printSource);
                        phmas.PrintIndex = masmain.PrintCount;
                        phmas.Remark = rtb_Note.Text;
                        PrintCreateModel pcm = new PrintCreateModel();
                        pcm.printMain = masmain;
                        pcm.printHistory = phmas;
                        _printMainBusiness.Value.CreatePrint(pcm);

                        this.Close();
                        this.DialogResult = DialogResult.OK;
                    }
                    // Flag 1 updates: the freshly built record takes the loaded record's ID, so
                    // every field is overwritten with the form's values, including CostPeriod and
                    // SerialNumber from the labels.
                    if (Flag == 1)
                    {
                        //更新
                        if (tempCharge != null)
                        {
                            dto.ID = tempCharge.ID;
                        }
                        _tempChargeBusiness.Value.Update(dto);
                        DevExpress.XtraEditors.XtraMessageBox.Show("临时费用更新成功,请再次确认更新临时费用数据的准确无误", "温馨提示");
                        this.Close();
                        this.DialogResult = DialogResult.OK;
                    }
                }
            });
        }
        // 绑定页面
        private void BindList()
        {
            // 收费项目
            if (Flag == 0)
            {
                // Flag 0 uses the create item list and every other Flag uses the refund list, so
                // constructors must set Flag before calling this.
                listItem = _foregiftInfoBusiness.Value.BindListTempChargeWithChoose().ToList();

            }
            else
            {
                listItem = _foregiftInfoBusiness.Value.BindListRefundTempCharge().ToList();
            }

            cboItem.Properties.DataSource = listItem;

            //添加费用调整时候前期的支付方式
            if (Flag == 0)
            {
                //费用调整的时候绑定支付方式 2018年6月5日 16:02:07
                if (abjustCount >= 1)
                {
                    // Payment modes come from the PaymentModel dictionary, filtered by key.
                    // Adjustments drop TransferAccounts and Card. A plain create drops AutoSYNC
                    // and Debit, plus TransferAccounts and Card when isVilllageUserCanAbjust
                    // returns true for addVillageId. Edits and refunds keep every mode.
                    listPaymentMode = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(t => (t.Key != "TransferAccounts" && t.Key != "Card")).Select(p => new DicItem { ID = p.ID, Name = p.Name }).ToList();
                }
                else if (_abjustmentbusiness.Value.isVilllageUserCanAbjust(addVillageId, AppLoginInfo.SysUser.CreatedUser))
                {
                    //创建新的支付方式分离
                    listPaymentMode = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(t => (t.Key != "AutoSYNC" && t.Key != "TransferAccounts" && t.Key != "Card" && t.Key != "Debit")).Select(p => new DicItem { ID = p.ID, Name = p.Name }).ToList();

                }
                else
                {
                    listPaymentMode = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(t => (t.Key != "AutoSYNC" && t.Key != "Debit")).Select(p => new DicItem { ID = p.ID, Name = p.Name }).ToList();
                }
            }
            else
            {

                listPaymentMode = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Select(p => new DicItem { ID = p.ID, Name = p.Name }).ToList();
            }

            // Items are appended to whatever the combo already holds; each constructor calls
            // BindList once.
            cmb_PaymentMode.Properties.Items.AddRange(listPaymentMode);

            // For an adjustment, the source's payment mode is found by comparing ID strings and
            // selected by position, and the combo is then locked. E.g. modes [A, B, C] with source
            // mode C give SelectedIndex 2. With no match or a null source mode, nothing is
            // selected and the combo stays enabled.
            if (abjustCount >= 1)
            {


                if (abjustCount == 1)
                {
                    if (listPaymentMode != null && listPaymentMode.Count > 0)
                    {

                        if (payModel.PaymentMethodId != null)
                        {
                            int i = 0;
                            foreach (var item in listPaymentMode)
                            {
                                if (item.ID.ToString() == payModel.PaymentMethodId.ToString())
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
                if (abjustCount == 2)
                {
                    if (listPaymentMode != null && listPaymentMode.Count > 0)
                    {
                        if (tempChargeInfomodel.PaymentModeId != null)
                        {
                            int i = 0;
                            foreach (var item in listPaymentMode)
                            {
                                if (item.ID.ToString() == tempChargeInfomodel.PaymentModeId.ToString())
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
                            foreach (var item in listPaymentMode)
                            {
                                if (item.ID.ToString() == foregiftInfoModel.PaymentModeId.ToString())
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
                if (abjustCount == 4)
                {
                    if (listPaymentMode != null && listPaymentMode.Count > 0)
                    {
                        if (prepayInModel.PaymentMode != null)
                        {
                            int i = 0;
                            foreach (var item in listPaymentMode)
                            {
                                if (item.ID.ToString() == prepayInModel.PaymentMode.ToString())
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
           
            //文本选择限制 2018年6月5日 17:04:09
            cmb_PaymentMode.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            //收款人
            txtPayee.Text = AppLoginInfo.SysUser.LoginName;
            // The payee is always the logged-in user's login name and read-only; Save stores it as
            // Payee.
            txtPayee.Properties.ReadOnly = true;
        }
        // 查找房产
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Opens the house picker modally and reads its result only after it closes. A
            // non-empty result must carry a Guid after the first comma: the first part is shown
            // and the second is parsed as the house Guid.
            FrmSelectHouse frm = new FrmSelectHouse();
            frm.ShowDialog();
            string houseInfoNo = frm.GetHouseNo();
            if (houseInfoNo != String.Empty)
            {
                txtHouse.Text = houseInfoNo.Split(',')[0];
                houseId = new Guid(houseInfoNo.Split(',')[1]);
                //获取业主信息
                var ownerInfo = _ownerHouseBusiness.Value.GetOwnerNameByHouseId(houseId);
                if (ownerInfo != null)
                {
                    txt_CustomerName.Text = ownerInfo.OwnerName;
                    txt_Mobile.Text = ownerInfo.OwnerTelNo;
                }
                else
                {
                    // Clears payer and phone when the new house has no owner, so values from a
                    // previously picked house do not carry over.
                    txt_CustomerName.Text = "";
                    txt_Mobile.Text = "";

                }
                //获取费用区间信息
                if (houseId != Guid.Empty)
                {
                    // Refreshes the period for the new house; Save refuses to proceed while it is
                    // blank.
                    lblCostPeriod.Text = _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);
                }
            }
        }

        /// <summary>
        /// Passes through to the deposit service's house-number lookup. The edit constructor locks
        /// the form when this returns blank.
        /// </summary>
        public string GetHouseNo(Guid houseId)
        {
            return _foregiftInfoBusiness.Value.GetHouseNo(houseId);
        }

        //获取全部的房屋信息 2018年6月5日 ~ 11:12:55
        public string GetAllHouseNo(Guid houseId)
        {
            // Passes through to the deposit service's GetAllHouseNo lookup; the edit and view
            // constructors use it to display the house.
            return _foregiftInfoBusiness.Value.GetAllHouseNo(houseId);
        }

        //txt_ChargeAmount 文本框限制数字输入 //2018年6月29日 13:07:43
        private void txt_ChargeAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters keystrokes in the amount box to digits and one decimal point, with at most
            // two decimals. Control characters (codes 0 to 31, e.g. Backspace) always pass, and
            // any other non-digit except a first '.' is swallowed.
            string input = ((DevExpress.XtraEditors.TextEdit)sender).Text.Trim();
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar > 31)
                {
                    if (e.KeyChar == '.')
                    {
                        if (input.IndexOf('.') > -1)
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }

            // Decimals are counted on the whole current text, not at the caret. With "12.3",
            // typing '4' gives "12.34"; after that, any printable key is swallowed, even a digit
            // typed before the point.
            if (e.KeyChar > 31)
            {
                if (input.IndexOf('.') > -1)
                {
                    string temp = input.Substring(input.IndexOf('.') + 1);
                    if (temp.Length >= 2)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = false;
            }
        }
    }
}
