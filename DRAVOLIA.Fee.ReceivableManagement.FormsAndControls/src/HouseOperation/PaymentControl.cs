/*
 * Lets an operator pick a house's outstanding receivable rows, set how much of each charge and
 * late fee to pay, and submit them as one payment. That payment is either a plain one or a
 * re-payment funded by an earlier meter payment, temporary charge, deposit or prepayment under
 * adjustment. The constructor chosen sets abjustCount (0 for plain, 1 to 5 for the adjustment
 * sources) and the matching source model, and Bind, receiveChange and btnPayment_Click all branch
 * on that number. Rows arrive through gridNow's paging event into EventPagingNow, and selection
 * changes and cell edits feed receiveChange, which keeps txtPayment as the running total.
 * btnPayment_Click checks that total, calls the matching business create method, raises
 * OnPaymentClicked, then prints a receipt and stores a print record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using CYLEREL.UI.Components;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.Model.RdlcModels;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.Enums;
using System.Linq;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Data;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Model.Charges;
using DevExpress.LookAndFeel;
using DRAVOLIA.Fee.Redis.Model;
using Newtonsoft.Json;
using DRAVOLIA.Fee.Entity.Print;
using Microsoft.Reporting.WinForms;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.IBusiness.Print;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.HouseOperation
{
    /// <summary>
    /// 缴费控件
    /// </summary>
    public partial class PaymentControl : UserControl
    {
        /// <summary>
        /// Business services are held as Lazy values, so each one is resolved only the first time
        /// its Value is read, not when the control is built.
        /// </summary>
        private Lazy<ISysDicBusiness> _dicBusiness =
        ServiceFactory.GetLazyService<ISysDicBusiness>();
        private Lazy<ISysDicItemBusiness> sysDicItemBusiness =
        ServiceFactory.GetLazyService<ISysDicItemBusiness>();

        Lazy<IChargItemBusiness> sysChargItemBusiness =
            ServiceFactory.GetLazyService<IChargItemBusiness>();

        private Lazy<IIncomeInfoBusiness> _incomeInfoBusiness =
          ServiceFactory.GetLazyService<IIncomeInfoBusiness>();
        private Lazy<IReceivableMainBusiness> _mainBusiness =
         ServiceFactory.GetLazyService<IReceivableMainBusiness>();

        /// <summary>
        /// Display text for the payer or house. It appears in the payment confirmation prompt and
        /// is handed to the adjustment and confirmation dialogs.
        /// </summary>
        private string _txt = string.Empty;

        private Lazy<IPaymentHistoryBusiness> _business =
          ServiceFactory.GetLazyService<IPaymentHistoryBusiness>();

        private Lazy<IRefundHistoryBusiness> _refundBusiness =
          ServiceFactory.GetLazyService<IRefundHistoryBusiness>();

        private Lazy<IHouseInfoBusiness> houseInfoBusiness = ServiceFactory.GetLazyService<IHouseInfoBusiness>();

        private Lazy<IForegiftInfoBusiness> foregiftBusiness = ServiceFactory.GetLazyService<IForegiftInfoBusiness>();

        /// <summary>
        /// House whose receivables are listed and paid. Every constructor sets it from its houseId
        /// argument, and the grid query, the print lookup and the cost-period checks all read it.
        /// </summary>
        private Guid _houseId;

        private Lazy<IOwnerHouseBusiness> _ownerHouseBusiness =
          ServiceFactory.GetLazyService<IOwnerHouseBusiness>();

        private Lazy<ISysConfigBusiness> sysConfigBusiness =
            ServiceFactory.GetLazyService<ISysConfigBusiness>();

        private Lazy<ISysUserRoleBusiness> userRoleBusiness =
            ServiceFactory.GetLazyService<ISysUserRoleBusiness>();


        /// <summary>
        /// Wraps grdPaymentNow. Its paging event supplies the rows, and GetSelectedRows supplies
        /// the rows that are totalled and submitted.
        /// </summary>
        private XtraGrid2 gridNow;

        public RealAbjustList realAbjustListModel;

        private Lazy<IPrintMainBusiness> _printMainBusiness =
            ServiceFactory.GetLazyService<IPrintMainBusiness>();

        private Lazy<IPrintHistoryBusiness> _printHistoryBusiness =
            ServiceFactory.GetLazyService<IPrintHistoryBusiness>();

        private Lazy<ISysUserBusiness> _sysUserBusiness =
            ServiceFactory.GetLazyService<ISysUserBusiness>();

        private Lazy<IAbjustmentBusiness> _abjustmentbusiness =
            ServiceFactory.GetLazyService<IAbjustmentBusiness>();

        private Lazy<IUDF_NOInfoBusiness> _udfNoInfoBusiness =
            ServiceFactory.GetLazyService<IUDF_NOInfoBusiness>();

        private Lazy<IVillageBusiness> _villageBusiness =
           ServiceFactory.GetLazyService<IVillageBusiness>();

        /// <summary>
        /// Built with the GetService method group instead of GetLazyService, but it is still
        /// resolved only on first access to Value.
        /// </summary>
        private Lazy<IBuildingInfoBusiness> buildingInfoBusiness =
            new Lazy<IBuildingInfoBusiness>(ServiceFactory.GetService<IBuildingInfoBusiness>);

        private Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness =
           ServiceFactory.GetLazyService<IForegiftInfoBusiness>();

        private Lazy<ITempChargeBusiness> _tempChargeBusiness =
           ServiceFactory.GetLazyService<ITempChargeBusiness>();

        private Lazy<IVillageCostPeriodBusiness> _villageCostPeriodBusiness =
          ServiceFactory.GetLazyService<IVillageCostPeriodBusiness>();

        private Lazy<IPrepayOutBusiness> _prepayOutBusiness =
           ServiceFactory.GetLazyService<IPrepayOutBusiness>();

        private Lazy<IPrepayInBusiness> _prepayInBusiness =
            ServiceFactory.GetLazyService<IPrepayInBusiness>();

        /// <summary>
        /// Location ids handed in by the adjustment constructors. They are only read when the
        /// adjustment code loads village, building, house and owner records.
        /// </summary>
        public Guid VillageId = Guid.Empty;
        public Guid BuildingId = Guid.Empty;
        public Guid HouseId = Guid.Empty;

        /// <summary>
        /// Selects the mode: 0 is a plain payment, 1 a meter-payment adjustment, 2 a
        /// temporary-charge adjustment, 3 a deposit adjustment, 4 a prepayment adjustment and 5 a
        /// deposit adjustment whose unused rest is turned into prepayments. Bind, receiveChange and
        /// btnPayment_Click each branch on this value.
        /// </summary>
        public int abjustCount = 0;

        public string paymentChannel = string.Empty;

        /// <summary>
        /// Stored from the adjustment constructors. In the code here these fields are only
        /// assigned.
        /// </summary>
        public Guid guidCostAuttrId = Guid.Empty;
        public Guid oldguidCostAuttrId = Guid.Empty;

        /// <summary>
        /// 主记录，上个页面Model
        /// </summary>
        public PaymentHistoryReceivalbeModel payModel = null;

        /// <summary>
        /// 主记录，本页面临时添加的model，保存到PaymentHistory使用
        /// </summary>
        public IncomeInfoModel incomeModel = null;

        /// <summary>
        /// Source records for modes 2, 3/5 and 4. Only the model for the current mode is set, and
        /// Bind and btnPayment_Click read only that one.
        /// </summary>
        public TempChargeInfoModel tempChargeInfomodel = null;

        public ForegiftInfoModel foregiftInfoModel = null;

        public PrepaymentInfoModel prepaymentInfoModel = null;

        public PrepayInModel prepayInModel = null;

        /// <summary>
        /// Set once per constructor from the village check. In plain mode it shows the
        /// receivable-confirm button, and at payment time it turns on the unconfirmed-row check.
        /// </summary>
        private bool isSalesOfficeV = false;

        /// <summary>
        /// Prepayment split keyed by string, created only in mode 5 and replaced each time the
        /// prepayment-setting dialog closes. btnPayment_Click requires its positive amounts to add
        /// up to the remaining prepayment.
        /// </summary>
        private Dictionary<string, AbjustPrepayInfo> dictAbjustPrepayInfo = null;

        
        /// <summary>
        /// Village handed to the plain-payment constructor. It drives the sales-office check there,
        /// and Bind uses it for the user permission check when abjustCount is 0.
        /// </summary>
        private Guid addVillageId;
        /// <summary>
        /// 缴费控件
        /// </summary>
        /// <param name="state"></param>
        /// <param name="houseId"></param>
        public PaymentControl(int state, Guid houseId,string txt,Guid _addVillageId)
        {
            // Plain-payment constructor. abjustCount stays 0, so Bind lists a filtered set of
            // payment methods and preselects none.
            InitializeComponent();
            gridView1.BestFitColumns();
            _houseId = houseId;
            // Must be assigned before Bind runs, because Bind's abjustCount 0 branch passes
            // addVillageId to the permission check.
            addVillageId = _addVillageId;
            this.Dock = DockStyle.Fill;
            // Bind only fills the payment-method combo, so it can run before gridNow exists. The
            // grid rows load later in PaymentControl_Load.
            Bind();
            //实例化
            gridNow = new XtraGrid2(this.grdPaymentNow, false);
            //处理单元格可编辑
            this.gridView1.OptionsBehavior.Editable = true;

            //实现梯度事件
            gridNow.EventPaging += EventPagingNow;

            //实现连接按钮事件
            this.repositoryItemHyperLinkEdit1.Click +=
              repositoryItemHyperLinkEdit_Click;

            //预收款
            txtPayment.Text = "0.00";
            _txt = txt;

            // Prefills the payer with the house owner's name. If no owner is found, the field
            // stays empty and btnPayment_Click refuses to submit.
            var owner = _ownerHouseBusiness.Value.GetOwnerNameByHouseId(houseId);
            if (owner != null)
            {
                txtName.Text = owner.OwnerName;
            }

            // Plain payment has no adjustment amount, so every adjustment and prepayment field,
            // the prepayment-setting button and the tip are hidden.
            labAllAbustAmt.Visible = false;
            txtAllAbjustAmt.Visible = false;
            labAbjust.Visible = false;
            txtAbjustAmt.Visible = false;
            labYuShou.Visible = false;
            txtYuShouAmt.Visible = false;
            simpleButton1.Visible = false;
            labTip.Visible = false;



            // In a sales-office village the receivable-confirm button is shown so rows can be
            // confirmed before payment. The reverse-confirm button stays hidden in both branches.
            isSalesOfficeV = _abjustmentbusiness.Value.isSalesOfficeVilllage(addVillageId);
            if (isSalesOfficeV)
            {
                simpleButton2.Visible = true;
                simpleButton3.Visible = false;
                simpleButton3.Visible = false;
            }
            else
            {
                simpleButton2.Visible = false;
                simpleButton3.Visible = false;
            }

            // Load handling is deferred because PaymentControl_Load sets the amount editors,
            // role-based column visibility and the first grid reload.
            Load += PaymentControl_Load;
        }

        /// <summary>
        /// 表具缴费费用调整
        /// </summary>
        /// <param name="state"></param>
        /// <param name="houseId"></param>
        /// <param name="_payModel"></param>
        public PaymentControl(int state,int _abjustCount, Guid houseId, string txt,
            Guid _VillageId, Guid _HouseId, Guid _BuildingId,
            PaymentHistoryReceivalbeModel _payModel, IncomeInfoModel _incomeModel,
            RealAbjustList _realModel, Guid _guidCostAuttrId,string _paymentChannel,Guid _oldguidCostAuttrId)
        {
            // Meter-payment adjustment constructor (mode 1). The payment being adjusted is
            // _payModel, and its amount becomes the target the new selection must match.
            InitializeComponent();
            gridView1.BestFitColumns();
            _houseId = houseId;
            isSalesOfficeV = _abjustmentbusiness.Value.isSalesOfficeVilllage(_VillageId);
            // abjustCount and payModel must be set before Bind at 1058, because Bind's mode 1
            // branch reads payModel.PaymentMethodId to preselect and lock the payment method.
            abjustCount = _abjustCount;
            VillageId = _VillageId;
            HouseId = houseId;
            BuildingId = _BuildingId;
            payModel = _payModel;
            incomeModel = _incomeModel;
            realAbjustListModel = _realModel;
            guidCostAuttrId = _guidCostAuttrId;
            paymentChannel = _paymentChannel;
            oldguidCostAuttrId = _oldguidCostAuttrId;

            this.Dock = DockStyle.Fill;
            Bind();
            //实例化
            gridNow = new XtraGrid2(this.grdPaymentNow, false);
            //处理单元格可编辑
            this.gridView1.OptionsBehavior.Editable = true;

            //实现梯度事件
            gridNow.EventPaging += EventPagingNow;

            //实现连接按钮事件
            this.repositoryItemHyperLinkEdit1.Click +=
              repositoryItemHyperLinkEdit_Click;

            //预收款
            txtPayment.Text = "0.00";
            _txt = txt;

            var owner = _ownerHouseBusiness.Value.GetOwnerNameByHouseId(houseId);
            if (owner != null)
            {
                txtName.Text = owner.OwnerName;
            }

            Load += PaymentControl_Load;

            // The button caption changes to mark this as an adjustment-driven payment, not a plain
            // one.
            this.btnPayment.Text = "=>缴费";

            labAllAbustAmt.Visible = false;
            txtAllAbjustAmt.Visible = false;
            labAbjust.Visible = true;
            txtAbjustAmt.Visible = true;
            labYuShou.Visible = false;
            txtYuShouAmt.Visible = false;
            simpleButton1.Visible = false;
            labTip.Visible = false;

            // txtAbjustAmt holds the amount btnPayment_Click compares with txtPayment. For
            // example, with payModel.Payment 200, the selected rows must total 200.00; the two
            // strings are compared as decimals, so "200" and "200.00" match.
            txtAllAbjustAmt.Text = payModel.Payment.ToString();
            txtAbjustAmt.Text = payModel.Payment.ToString();


            simpleButton2.Visible = false;
            simpleButton3.Visible = false;
        }

        /// <summary>
        /// 临时收费费用调整
        /// </summary>
        /// <param name="state"></param>
        /// <param name="houseId"></param>
        public PaymentControl(int state, int _abjustCount, Guid houseId, string txt,
            Guid _VillageId, Guid _HouseId, Guid _BuildingId, TempChargeInfoModel _tempChargeInfomodel,
            Guid _guidCostAuttrId,string _paymentChannel,Guid _oldguidCostAuttrId)
        {
            // Temporary-charge adjustment constructor (mode 2). tempChargeInfomodel is set before
            // Bind so its PaymentModeId can preselect the payment method.
            InitializeComponent();
            gridView1.BestFitColumns();
            isSalesOfficeV = _abjustmentbusiness.Value.isSalesOfficeVilllage(_VillageId);
            _houseId = houseId;
            abjustCount = _abjustCount;
            VillageId = _VillageId;
            HouseId = houseId;
            BuildingId = _BuildingId;

            tempChargeInfomodel = _tempChargeInfomodel;
            guidCostAuttrId = _guidCostAuttrId;
            paymentChannel = _paymentChannel;
            oldguidCostAuttrId = _oldguidCostAuttrId;

            this.Dock = DockStyle.Fill;
            Bind();
            //实例化
            gridNow = new XtraGrid2(this.grdPaymentNow, false);
            //处理单元格可编辑
            this.gridView1.OptionsBehavior.Editable = true;

            //实现梯度事件
            gridNow.EventPaging += EventPagingNow;

            //实现连接按钮事件
            this.repositoryItemHyperLinkEdit1.Click +=
              repositoryItemHyperLinkEdit_Click;

            //预收款
            txtPayment.Text = "0.00";
            _txt = txt;

            var owner = _ownerHouseBusiness.Value.GetOwnerNameByHouseId(houseId);
            if (owner != null)
            {
                txtName.Text = owner.OwnerName;
            }

            Load += PaymentControl_Load;

            this.btnPayment.Text = "=>缴费";

            labAllAbustAmt.Visible = false;
            txtAllAbjustAmt.Visible = false;
            labAbjust.Visible = true;
            txtAbjustAmt.Visible = true;
            labYuShou.Visible = false;
            txtYuShouAmt.Visible = false;
            simpleButton1.Visible = false;
            labTip.Visible = false;

            // A null ChargeAmount shows as "0.00", so nothing can match it unless the selected
            // rows also total zero, and btnPayment_Click rejects a zero total.
            txtAllAbjustAmt.Text = _tempChargeInfomodel.ChargeAmount == null ? "0.00" : _tempChargeInfomodel.ChargeAmount.ToString();
            txtAbjustAmt.Text = _tempChargeInfomodel.ChargeAmount == null ? "0.00" : _tempChargeInfomodel.ChargeAmount.ToString();


            simpleButton2.Visible = false;
            simpleButton3.Visible = false;
        }


        /// <summary>
        /// 押金
        /// </summary>
        /// <param name="state"></param>
        /// <param name="houseId"></param>
        public PaymentControl(int state, int _abjustCount, Guid houseId, string txt,
            Guid _VillageId, Guid _HouseId, Guid _BuildingId, ForegiftInfoModel _foregiftInfoModel,
            Guid _guidCostAuttrId,string _paymentChannel,Guid _oldguidCostAuttrId)
        {
            // Deposit adjustment constructor, used for mode 3 (plain deposit adjustment) and mode
            // 5 (deposit adjustment with the rest going to prepayment).
            InitializeComponent();
            gridView1.BestFitColumns();
            isSalesOfficeV = _abjustmentbusiness.Value.isSalesOfficeVilllage(_VillageId);
            _houseId = houseId;
            abjustCount = _abjustCount;
            VillageId = _VillageId;
            HouseId = houseId;
            BuildingId = _BuildingId;

            // Assigned before Bind at 1196, which reads foregiftInfoModel.PaymentModeId in both
            // mode 3 and mode 5.
            foregiftInfoModel = _foregiftInfoModel;

            guidCostAuttrId = _guidCostAuttrId;
            paymentChannel = _paymentChannel;
            oldguidCostAuttrId = _oldguidCostAuttrId;

            this.Dock = DockStyle.Fill;
            Bind();
            //实例化
            gridNow = new XtraGrid2(this.grdPaymentNow, false);
            //处理单元格可编辑
            this.gridView1.OptionsBehavior.Editable = true;

            //实现梯度事件
            gridNow.EventPaging += EventPagingNow;

            //实现连接按钮事件
            this.repositoryItemHyperLinkEdit1.Click +=
              repositoryItemHyperLinkEdit_Click;

            //预收款
            txtPayment.Text = "0.00";
            _txt = txt;

            var owner = _ownerHouseBusiness.Value.GetOwnerNameByHouseId(houseId);
            if (owner != null)
            {
                txtName.Text = owner.OwnerName;
            }

            Load += PaymentControl_Load;

            this.btnPayment.Text = "=>缴费";

            labAbjust.Visible = true;
            txtAbjustAmt.Visible = true;


            // In mode 5 the whole deposit becomes the total adjustment amount and starts out
            // entirely as prepayment. receiveChange then moves the selected payment total out of
            // the prepayment figure as rows are picked.
            if (abjustCount == 5)
            {
                // The dictionary starts empty, so btnPayment_Click rejects mode 5 until the
                // prepayment-setting dialog has filled it.
                dictAbjustPrepayInfo = new Dictionary<string, AbjustPrepayInfo>();

                labAllAbustAmt.Visible = true;
                txtAllAbjustAmt.Visible = true;

                labYuShou.Visible = true;
                txtYuShouAmt.Visible = true;
                simpleButton1.Visible = true;

                labTip.Visible = true;

                txtYuShouAmt.Text = foregiftInfoModel.ForegiftValue.ToString();

                txtAllAbjustAmt.Text = foregiftInfoModel.ForegiftValue.ToString();
                // Starts at zero because nothing is selected yet. receiveChange overwrites it with
                // the payment total.
                txtAbjustAmt.Text = "0.00";
            }
            else
            {
                labAllAbustAmt.Visible = false;
                txtAllAbjustAmt.Visible = false;

                labYuShou.Visible = false;
                txtYuShouAmt.Visible = false;
                simpleButton1.Visible = false;
                labTip.Visible = false;

                // In mode 3 the whole deposit must be paid out against the selected rows, so the
                // target and total both equal ForegiftValue and the prepayment is zero.
                txtYuShouAmt.Text = "0.00";

                txtAbjustAmt.Text = foregiftInfoModel.ForegiftValue.ToString();
                txtAllAbjustAmt.Text = foregiftInfoModel.ForegiftValue.ToString();

            }

            simpleButton2.Visible = false;
            simpleButton3.Visible = false;
        }

        /// <summary>
        /// 预收款费用调整
        /// </summary>
        /// <param name="state"></param>
        /// <param name="houseId"></param>
        public PaymentControl(int state, int _abjustCount, Guid houseId, string txt,
            Guid _VillageId, Guid _HouseId, Guid _BuildingId, PrepaymentInfoModel _prepaymentInfoModel, PrepayInModel _prepayInModel,
            Guid _guidCostAuttrId,string _paymentChannel,Guid _oldguidCostAuttrId)
        {
            // Prepayment adjustment constructor (mode 4). prepayInModel is set before Bind, whose
            // mode 4 branch reads its PaymentMode.
            InitializeComponent();
            gridView1.BestFitColumns();
            isSalesOfficeV = _abjustmentbusiness.Value.isSalesOfficeVilllage(_VillageId);
            _houseId = houseId;
            abjustCount = _abjustCount;
            VillageId = _VillageId;
            HouseId = houseId;
            BuildingId = _BuildingId;

            prepaymentInfoModel = _prepaymentInfoModel;
            prepayInModel = _prepayInModel;

            guidCostAuttrId = _guidCostAuttrId;
            paymentChannel = _paymentChannel;
            oldguidCostAuttrId = _oldguidCostAuttrId;

            this.Dock = DockStyle.Fill;
            Bind();
            //实例化
            gridNow = new XtraGrid2(this.grdPaymentNow, false);
            //处理单元格可编辑
            this.gridView1.OptionsBehavior.Editable = true;

            //实现梯度事件
            gridNow.EventPaging += EventPagingNow;

            //实现连接按钮事件
            this.repositoryItemHyperLinkEdit1.Click +=
              repositoryItemHyperLinkEdit_Click;

            //预收款
            txtPayment.Text = "0.00";
            _txt = txt;

            var owner = _ownerHouseBusiness.Value.GetOwnerNameByHouseId(houseId);
            if (owner != null)
            {
                txtName.Text = owner.OwnerName;
            }

            Load += PaymentControl_Load;

            this.btnPayment.Text = "=>缴费";
            labAllAbustAmt.Visible = false;
            txtAllAbjustAmt.Visible = false;
            labAbjust.Visible = true;
            txtAbjustAmt.Visible = true;
            labYuShou.Visible = false;
            txtYuShouAmt.Visible = false;
            simpleButton1.Visible = false;
            labTip.Visible = false;

            // The remaining prepayment value is the amount to match. A null remainder becomes
            // "0.00".
            string retval = prepayInModel.PerRemainValue == null ? "0.00" : prepayInModel.PerRemainValue.ToString();

            txtAllAbjustAmt.Text = retval;
            txtAbjustAmt.Text = retval;

            simpleButton2.Visible = false;
            simpleButton3.Visible = false;
        }

        /// <summary>
        /// Runs once the control is loaded. It sets the amount editors, hides the adjustment column
        /// for users without the configured role, and loads the first page of rows.
        /// </summary>
        private void PaymentControl_Load(object sender, EventArgs e)
        {
            // One numeric editor is shared by both payment columns. The "c2" mask is a currency
            // format with two decimals, so entry is limited to numbers.
            var reAmt = new RepositoryItemTextEdit();
            reAmt.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            reAmt.Mask.EditMask = "c2";
            this.grdPaymentNow.RepositoryItems.Add(reAmt);
            this.gridView1.Columns["Payment"].ColumnEdit = reAmt;
            this.gridView1.Columns["LateFeePayment"].ColumnEdit = reAmt;

            // Hooked here, not in the designer, so validation applies to the masked editors set
            // just above.
            gridView1.ValidatingEditor += gridView1_ValidatingEditor;

            // Reads the role id from the system config key RoleModifyFee. If the key is missing or
            // blank, every user keeps the adjustment column.
            string RoleModifyFee = sysConfigBusiness.Value.AllNotDeleted()
               .Where(x => x.Key == "RoleModifyFee").Select(x => x.Value).FirstOrDefault();

            if (!string.IsNullOrWhiteSpace(RoleModifyFee))
            {
                // The config value must parse as a Guid, and new Guid throws on anything else. A
                // user without that role loses the adjustment hyperlink column.
                if (userRoleBusiness.Value.GetSysUserRoleBySysUserIdSysRoleId(AppLoginInfo.SysUser.ID, new Guid(RoleModifyFee)) == null)
                {
                    gridColumn16.Visible = false;
                }
            }
            // Reload goes through gridNow, whose paging event was wired to EventPagingNow in the
            // constructor.
            this.gridNow.Reload();

        }

        /// <summary>
        /// Checks typed payment amounts before the grid accepts them. An invalid value keeps the
        /// editor open and shows ErrorText.
        /// </summary>
        void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            GridView view = sender as GridView;
            // A payment must not be negative and must not exceed the row's AllArrears. For
            // example, with AllArrears 150 an entry of 200 fails with the 150 limit in the
            // message.
            if (view.FocusedColumn.FieldName == "Payment")
            {
                // A null editor value converts to 0 and passes the sign check.
                double fee = Convert.ToDouble(e.Value);
                if (fee < 0)
                {
                    e.Valid = false;
                    e.ErrorText = "请输入正数";
                }

                // The data-source index, not the row handle, is used, so the lookup stays on the
                // right model when the view is sorted.
                int rowIndex = view.GetFocusedDataSourceRowIndex();
                double allArreras =
                    Convert.ToDouble((view.DataSource as List<PaymentHistoryModel>)[rowIndex].AllArrears);
                if (fee > allArreras)
                {
                    e.Valid = false;
                    e.ErrorText = string.Format("不能超过欠款合计金额（{0}）", allArreras);
                }
            }
            else if (view.FocusedColumn.FieldName == "LateFeePayment")
            {
                // The late-fee cap is LateFee plus LateFeeAdjust (null taken as 0). For example,
                // LateFee 20 and adjustment -5 give a cap of 15, so 16 is rejected.
                double fee = Convert.ToDouble(e.Value);
                if (fee < 0)
                {
                    e.Valid = false;
                    e.ErrorText = "请输入正数";
                }

                int rowIndex = view.GetFocusedDataSourceRowIndex();
                PaymentHistoryModel payRowModel = (view.DataSource as List<PaymentHistoryModel>)[rowIndex];
                double lateFee = Convert.ToDouble(payRowModel.LateFee + (payRowModel.LateFeeAdjust ?? decimal.Zero));
                if (fee > lateFee)
                {
                    e.Valid = false;
                    e.ErrorText = string.Format("不能超过违约金额（{0}）", lateFee);
                }


            }
        }

        /// <summary>
        /// 绑定
        /// </summary>
        private void Bind()
        {
            // Reads the AutoSYNC payment method as an id and name pair.
            DicItem autoSyncItem = _dicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(u=>u.Key== "AutoSYNC").Select(p=> 
            {
                return new DicItem { ID = p.ID, Name = p.Name };
            }).FirstOrDefault();

            // Fills the payment-method combo. Adjustment modes list every PaymentModel item, while
            // plain payment removes some keys depending on the user check.
            List<DicItem> data = new List<DicItem>();

            if (abjustCount >= 1)
            {
                data = _dicBusiness.Value.GetDicItemsByKey("PaymentModel").ToList();
                comboBoxEdit1.Properties.Items.AddRange(data);
            }
            else
            {
                // The user check passes addVillageId and the logged-in user's CreatedUser. Users
                // who pass get a shorter list that also drops TransferAccounts and Card.
                bool isYWUser = _abjustmentbusiness.Value.isVilllageUserCanAbjust(addVillageId, AppLoginInfo.SysUser.CreatedUser);   //管理员权限

                if (isYWUser)
                {
                    data = _dicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(t => t.Key != "Alipay" && t.Key != "Tenpay" &&
                    t.Key != "AutoSYNC" && t.Key != "TransferAccounts" && t.Key != "Card" && t.Key != "Debit").ToList();

                    comboBoxEdit1.Properties.Items.AddRange(data);
                }
                else
                {
                    data = _dicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(t => t.Key != "Alipay" && t.Key != "Tenpay" &&
                    t.Key != "AutoSYNC" && t.Key != "Debit").ToList();
                    comboBoxEdit1.Properties.Items.AddRange(data);
                }
            }


            // In adjustment modes, the combo is preselected with the source record's payment
            // method and then locked. If no item matches or the source method is null, the combo
            // stays unselected and editable.
            if (abjustCount >= 1)
            {
                if (abjustCount == 1)   //表具缴费费用调整
                {
                    if (data != null && data.Count > 0)
                    {
                        if (payModel.PaymentMethodId != null)
                        {
                            // index counts through data in the same order it was added to the
                            // combo, so it matches the combo's SelectedIndex. Ids are compared as
                            // strings, which also lets a nullable id match.
                            int index = 0;
                            foreach (DicItem item in data)
                            {
                                if (item.ID.ToString() == payModel.PaymentMethodId.ToString())
                                {
                                    comboBoxEdit1.SelectedIndex = index;
                                    comboBoxEdit1.Enabled = false;
                                    // The return ends Bind at the first match; nothing else
                                    // follows the mode branches.
                                    return;
                                }
                                index++;
                            }
                        }
                    }
                }
                else if (abjustCount == 2)  //临时收费费用调整
                {
                    if (data != null && data.Count > 0)
                    {
                        if (tempChargeInfomodel.PaymentModeId != null)
                        {
                            int index = 0;
                            foreach (DicItem item in data)
                            {
                                if (item.ID.ToString() == tempChargeInfomodel.PaymentModeId.ToString())
                                {
                                    comboBoxEdit1.SelectedIndex = index;
                                    comboBoxEdit1.Enabled = false;
                                    return;
                                }
                                index++;
                            }
                        }
                    }
                }
                else if (abjustCount == 3 || abjustCount == 5)  //押金费用调整
                {
                    if (data != null && data.Count > 0)
                    {
                        if (foregiftInfoModel.PaymentModeId != null)
                        {
                            int index = 0;
                            foreach (DicItem item in data)
                            {
                                if (item.ID.ToString() == foregiftInfoModel.PaymentModeId.ToString())
                                {
                                    comboBoxEdit1.SelectedIndex = index;
                                    comboBoxEdit1.Enabled = false;
                                    return;
                                }
                                index++;
                            }
                        }
                    }
                }
                else if (abjustCount == 4)  //预收款费用调整
                {
                    if (data != null && data.Count > 0)
                    {
                        if (prepayInModel.PaymentMode != null)
                        {
                            int index = 0;
                            foreach (DicItem item in data)
                            {
                                if (item.ID.ToString() == prepayInModel.PaymentMode.ToString())
                                {
                                    comboBoxEdit1.SelectedIndex = index;
                                    comboBoxEdit1.Enabled = false;
                                    return;
                                }
                                index++;
                            }
                        }
                    }
                }
            }
        }

        #region Nomal

        /// <summary>
        /// 获得应收列表源
        /// </summary>
        private DataGrid<PaymentHistoryModel> GetNowDataSource()
        {
            // Loads one page of the house's receivables using gridNow's current query parameters.
            return _mainBusiness.Value.GetPaymentDateSource(_houseId, gridNow.QueryParameters);
        }

        /// <summary>
        /// 分页时间处理
        /// </summary>
        private void EventPagingNow()
        {
            // Each row's Consumption comes back as a JSON record. It is unpacked so the grid shows
            // the total usage and the previous and current readings in their own columns.
            DataGrid<PaymentHistoryModel> list = GetNowDataSource();
            foreach (var item in list.rows)
            {
                if (item.Consumption != null)
                {
                    RecordMessgaeModel modle = JsonConvert.DeserializeObject<RecordMessgaeModel>(item.Consumption);
                    item.Consumption = modle.Total;
                    item.PreReading = modle.PreReading;
                    item.Reading = modle.Reading;
                }
                else
                {
                    // A null Consumption becomes empty text. PreReading and Reading stay as
                    // loaded.
                    item.Consumption = "";
                }
            }
            // Hands the processed page back to gridNow for display.
            gridNow.Paging<PaymentHistoryModel>(list);
        }

        private void grdPaymentNow_EditorKeyPress(object sender, KeyPressEventArgs e)
        {
            // Editor key presses are forwarded to GrdKeyPress, which currently does nothing.
            GrdKeyPress(sender, e);
        }
        #endregion

        /// <summary>
        /// Fills default amounts when rows are ticked, so a freshly selected row pays its full
        /// outstanding balance unless an amount was already entered.
        /// </summary>
        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // A single row was added to the selection. The focused row is used, and only rows with
            // IsCheck set get defaults.
            if (e.Action == CollectionChangeAction.Add)
            {
                var item = (PaymentHistoryModel)gridView1.GetRow(gridView1.FocusedRowHandle);
                if (item.IsCheck && (item.Payment == null || item.Payment == decimal.Zero))
                {
                    // Default payment is Receivable + ReceivableAdjust − ReceivedFee, with nulls
                    // taken as 0. For example, 100 + (−10) − 30 gives 60.
                    item.Payment = item.Receivable + (item.ReceivableAdjust == null ? decimal.Zero :
                        item.ReceivableAdjust.Value) - (item.ReceivedFee == null ? decimal.Zero : item.ReceivedFee.Value);
                }
                if (item.IsCheck && (item.LateFeePayment == null || item.LateFeePayment == decimal.Zero))
                {
                    // Default late-fee payment is LateFee + LateFeeAdjust − ReceivedLateFee, with
                    // nulls taken as 0. For example, 20 + 0 − 5 gives 15.
                    item.LateFeePayment = (item.LateFee == null ? decimal.Zero : item.LateFee.Value) +
                        (item.LateFeeAdjust == null ? decimal.Zero : item.LateFeeAdjust.Value) - (item.ReceivedLateFee == null ? decimal.Zero : item.ReceivedLateFee.Value);
                }

                if (item.IsCheck)
                {
                    // Refreshes the view so the new default amounts show in their cells.
                    gridView1.RefreshData();
                }
            }
            else if (e.Action == CollectionChangeAction.Remove)
            {
                // On deselect only Payment is reset to zero. LateFeePayment keeps its value, but
                // receiveChange counts only selected rows.
                var item = (PaymentHistoryModel)gridView1.GetRow(gridView1.FocusedRowHandle);
                if (item.IsCheck)
                {
                    item.Payment = decimal.Zero;
                    gridView1.RefreshData();
                }
            }
            else if (e.Action == CollectionChangeAction.Refresh)
            {
                // A Refresh action covers bulk changes such as select-all, so every IsCheck row in
                // the data source gets the same defaults.
                foreach (PaymentHistoryModel item in gridNow.DataSource as List<PaymentHistoryModel>)
                {
                    if (item.IsCheck)
                    {
                        if (item.Payment == null || item.Payment == decimal.Zero)
                        {
                            item.Payment = item.Receivable + (item.ReceivableAdjust == null ? decimal.Zero :
                                item.ReceivableAdjust.Value) - (item.ReceivedFee == null ? decimal.Zero : item.ReceivedFee.Value);
                        }
                        if (item.LateFeePayment == null || item.LateFeePayment == decimal.Zero)
                        {
                            item.LateFeePayment = (item.LateFee == null ? decimal.Zero : item.LateFee.Value) +
                                (item.LateFeeAdjust == null ? decimal.Zero : item.LateFeeAdjust.Value) - (item.ReceivedLateFee == null ? decimal.Zero : item.ReceivedLateFee.Value);
                        }
                    }
                }

                gridView1.RefreshData();
            }
            // Every selection change ends by recalculating the totals.
            receiveChange();
        }

        /// <summary>
        /// An edited Payment or LateFeePayment cell changes the total, so the totals are
        /// recalculated.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            receiveChange();
        }

        private void GrdKeyPress(object sender, KeyPressEventArgs e)
        {
        }
        
        
        /// <summary>
        /// 合计
        /// </summary>
        private void receiveChange()
        {
            var total =
      decimal.Zero;

            foreach (var item in gridNow.GetSelectedRows<PaymentHistoryModel>(gridView1))
            {
                total +=
                    (item.Payment == null ? decimal.Zero : item.Payment.Value) +
                    (item.LateFeePayment == null ? decimal.Zero : item.LateFeePayment.Value);
            }
            // total.ToString() uses the current culture and is parsed back with Convert.ToDecimal
            // later, so both ends use the same number format.
            txtPayment.Text = total.ToString();


            if (abjustCount > 0)    //房屋缴费管理->月结账单缴费->费用调整
            {
                // Mode 5 split: whatever of the deposit (txtAllAbjustAmt) is not paid now stays as
                // prepayment. For example, deposit 500 and selected total 320 give an adjustment
                // of 320 and a prepayment of 180.
                if (abjustCount == 5)   //押金费用调整
                {
                    decimal feeP = Convert.ToDecimal(txtPayment.Text);
                    decimal feeAA = Convert.ToDecimal(txtAllAbjustAmt.Text);
                    decimal feeYS = Convert.ToDecimal(txtYuShouAmt.Text);
                    if (feeP <= feeAA)
                    {
                        decimal AA = feeAA - feeP;  //剩余金额
                        txtAbjustAmt.Text = txtPayment.Text;
                        txtYuShouAmt.Text = AA.ToString();
                    }
                    else
                    {
                        // When the selected total exceeds the deposit, only a warning is shown.
                        // The adjustment and prepayment fields keep their last values, and
                        // btnPayment_Click runs the same check again.
                        MessageBox.Show("缴费金额已经大于调整金额,不允许进行调整,请重新选择账单记录笔数!");
                        return;

                    }
                }
            }
        }
        /// <summary>
        /// 确认交费
        /// </summary>
        public event ButtonEventHandler OnPaymentClicked;

        /// <summary>
        /// 确认交费事件
        /// </summary>
        private void btnPayment_Click(object sender, EventArgs e)
        {
            // Checks run in this order: non-empty total, non-zero total, chosen payment method,
            // payer name. Only then are rows gathered. The first failure shows a message and
            // stops.
            if (string.IsNullOrWhiteSpace(txtPayment.Text))
            {
                XtraMessage.Show("应收合计不能都为空!");
                return;
            }

            // decimal.Parse throws if txtPayment holds non-numeric text. receiveChange and the
            // constructors only ever write decimal strings or "0.00" there.
            if (decimal.Parse(txtPayment.Text) == 0.00m)
            {
                XtraMessage.Show("应收合计不能都为零!");
                return;
            }

            if (string.IsNullOrEmpty(comboBoxEdit1.Text))
            {
                XtraMessage.Show("支付方式不能为空!");
                return;
            }

            if (string.IsNullOrEmpty(txtName.Text))
            {
                XtraMessage.Show("缴费人不能为空!");
                return;
            }

            // Only selected rows with IsCheck are paid. A row is dropped only when both amounts
            // equal zero; a null amount is not equal to zero here, so such a row stays.
            List<PaymentHistoryModel> list = gridNow.GetSelectedRows<PaymentHistoryModel>(this.gridView1);
            list.RemoveAll(x => !x.IsCheck);
            list.RemoveAll(x => x.Payment == decimal.Zero && x.LateFeePayment == decimal.Zero);
            if (list.Count == 0)
            {
                XtraMessage.Show("请选择需要缴费的项目!");
                return;
            }

            // The combo items are DicItem objects added in Bind, so the selected item casts back
            // to DicItem to get the payment-method id.
            DicItem dicItem = comboBoxEdit1.SelectedItem as DicItem;

            // Builds the confirmation text: one "item[period]amount元；" entry per row, with a line
            // break after every five entries.
            var strDebugInfo = string.Format("确定给【{0}】 缴费【{1}】元吗？\r\n", _txt, txtPayment.Text);
            int count = 0;
            string isSureFlag = string.Empty;
            string isSureFlagNO = string.Empty;
            int isSureRow = 0;
            int isSureFlagNONUM = 0;
            bool isSalesOfficeVilllageItemCodeNew = false;
            foreach (PaymentHistoryModel cu in list)
            {
               
                // Rows whose adjustment is still awaiting review block the payment. The number in
                // each "第n行" note counts only the blocked rows; for example, pending 2nd and 4th
                // rows read 第1行;第2行;.
                if (cu.ReviewStatusText.Equals("待审核"))
                {
                    isSureRow++;
                    isSureFlag += string.Format("第{0}行;", isSureRow);
                }

                // In a sales-office village, unconfirmed rows whose charge item passes
                // isSalesOfficeVilllageItemCode block payment. If that check throws, the row is
                // treated as not blocking.
                if (isSalesOfficeV && cu.IsSure == "未确认")
                {
                    isSalesOfficeVilllageItemCodeNew = false;
                    try
                    {
                        isSalesOfficeVilllageItemCodeNew = _abjustmentbusiness.Value.isSalesOfficeVilllageItemCode(cu.ItemId.Value);
                    }
                    catch { }
                    if (isSalesOfficeVilllageItemCodeNew)
                    {
                        isSureFlagNONUM++;
                        isSureFlagNO += string.Format("第{0}行;", isSureFlagNONUM);
                    }
                }
               

                strDebugInfo = strDebugInfo + cu.Item + "[" + cu.Year + "]" + ((cu.Payment == null ? decimal.Zero : cu.Payment.Value) +
                        (cu.LateFeePayment == null ? decimal.Zero : cu.LateFeePayment.Value)).ToString() + "元；";
                count++;
                if (count >= 5)
                {
                    strDebugInfo += "\r\n";
                    count = 0;
                }
            }

            if (!string.IsNullOrEmpty(isSureFlag))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}有调整未审批，请重新选择数据", isSureFlag));
                return;
            }

            if (!string.IsNullOrWhiteSpace(isSureFlagNO))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}有单据状态未确认,请先确认应收单据状态数据", isSureFlagNO));
                return;
            }

            // Trims the final "；". At least one row is present at this point, so the separator
            // exists.
            strDebugInfo = strDebugInfo.Substring(0, strDebugInfo.LastIndexOf("；"));


            // Nothing is saved unless the operator answers Yes to the summary prompt.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default.ParentLookAndFeel,
                strDebugInfo, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                IncomeInfo incomeInfoModel = null;
                bool oneFlag = false;

                List<PaymentHistory> paymentHistoryList = new List<PaymentHistory>();

                List<PaymentHistory> paymentHistoryList2 = new List<PaymentHistory>();

                // Mode 1 re-pays an earlier payment: the new selection must total exactly the
                // adjusted amount, and the record is created against incomeModel.
                if (abjustCount == 1)   //表具缴费费用调整
                {
                    var curUser = AppLoginInfo.SysUser;
                    // Looks up the village, building, house, owner and charge item for the
                    // original income record. The charge item name and the house's BillAddress go
                    // into paymentRecordModel.
                    var model = _villageBusiness.Value.GetVillageById(incomeModel.VillageID.Value);
                    var buildingModel = buildingInfoBusiness.Value.GetBuildingInfoById(incomeModel.BuildingID.Value);
                    var houseModel = houseInfoBusiness.Value.GetHouseInfoById(incomeModel.HouseID);
                    var owenerModel = _foregiftInfoBusiness.Value.GetOwnerBy(incomeModel.HouseID);
                    ChargItem chargItemModel = sysChargItemBusiness.Value.GetDtoById(payModel.ItemId);

                    var modelold = _villageBusiness.Value.GetVillageById(VillageId);
                    var buildingModelold = buildingInfoBusiness.Value.GetBuildingInfoById(BuildingId);
                    var houseModelold = houseInfoBusiness.Value.GetHouseInfoById(HouseId);
                    var owenerModelold = _foregiftInfoBusiness.Value.GetOwnerBy(HouseId);

                    PaymentRecordModel paymentRecordModel = new PaymentRecordModel();
                    paymentRecordModel.ID = payModel.ID;
                    paymentRecordModel.PaymentMethodId = payModel.PaymentMethodId;
                    paymentRecordModel.ItemId = payModel.ItemId;
                    paymentRecordModel.Year = payModel.CostPeriod;
                    paymentRecordModel.Item =chargItemModel.ItemName;
                    paymentRecordModel.DataSource = incomeModel.DataSource;
                    // The refund amount is the original payment plus its late fee (null taken as
                    // 0).
                    paymentRecordModel.RefundPay = payModel.Payment.Value + (payModel.LateFee == null ? decimal.Zero : payModel.LateFee.Value);
                    paymentRecordModel.RefundRemark = "历史账单费用退款,把退款费用金额,调整为新的:应收账单费用";
                    paymentRecordModel.RefundStatus = EnumRefund.Refund;
                    paymentRecordModel.HouseName = houseModel.BillAddress;
                    paymentRecordModel.HouseId = incomeModel.HouseID;

                    paymentRecordModel.ReceivableNewId = payModel.ReceivableNewId;

                    //1.计算是否跟目前金额为一致的
                    decimal adjustAmount = Convert.ToDecimal(txtAbjustAmt.Text);
                    decimal paymentAmount = Convert.ToDecimal(txtPayment.Text);
                    // An exact decimal match is needed between the amount being adjusted and the
                    // newly selected total. For example, 200.00 adjusted against 199.50 selected
                    // stops here.
                    if (adjustAmount != paymentAmount)
                    {
                        XtraMessage.Show("缴费调整金额跟缴费金额不一致,请重新勾选费用,请确保调整金额跟缴费金额一致!");
                        return;
                    }

                    // Gets the payment histories linked to the original income record and the new
                    // receivable id, using flag "F". More than one history takes the multi-record
                    // path below.
                    paymentHistoryList2 = _business.Value.GetPaymentHistoryByRealIncomeMainIdAndOtherId(incomeModel.ID, paymentRecordModel.ReceivableNewId.ToString(), "F");
                    // A different payment method is allowed only if the operator confirms the
                    // prompt.
                    if (dicItem.ID.Value != payModel.PaymentMethodId &&
                        XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default.ParentLookAndFeel, "调整前的费用(支付方式)和调整之后的(支付方式)不一致,是否继续进行当前费用调整？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return;
                    }

                    // oneFlag is still false here, so this branch depends only on the history
                    // count.
                    if (paymentHistoryList2.Count > 1 && !oneFlag)
                    {
                        int countAbjust = 0;
                        foreach (var item in list)
                        {
                            // Counts child adjustments already made for each selected row. A sum
                            // above 1 means multiple adjustments, which this screen refuses.
                            countAbjust += _abjustmentbusiness.Value.isNewChildCountByNewId(item.ID);
                        }

                        if (countAbjust > 1)
                        {
                            XtraMessage.Show("当前操作不允许调整,只允许单笔调整,请走更正单!");
                            return;
                        }

                        oneFlag = true;
                        // The multi-history path passes both lists and the tag "1-1-1"; the
                        // single-history path below uses "1-1" and packs the source models into
                        // one request object.
                        incomeInfoModel = _business.Value.CreatePaymentListThree(list, paymentHistoryList2, dicItem.ID.Value, _houseId, this.txtPayment.Text, this.txtName.Text.Trim(), "T", "T", "1-1-1", incomeModel.ID, Guid.Empty, Guid.Empty, Guid.Empty, rtb_Note.Text.Trim());
                    }
                    else
                    {
                        PaymentAbjustFromPayment paymentAbjustFromPayment = new PaymentAbjustFromPayment();
                        paymentAbjustFromPayment.list = list;
                        paymentAbjustFromPayment._incomeModel = incomeModel;
                        paymentAbjustFromPayment._payModel = payModel;
                        paymentAbjustFromPayment.sysUser = AppLoginInfo.SysUser;
                        incomeInfoModel = _business.Value.CreatePaymentAbjustFromPayment(paymentAbjustFromPayment, dicItem.ID.Value, _houseId, this.txtPayment.Text, this.txtName.Text.Trim(),
                            "T", "T", "1-1", incomeModel.ID, Guid.Empty, Guid.Empty, Guid.Empty, rtb_Note.Text.Trim());
                    }
                }
                else if (abjustCount == 2)  //临时收费费用调整
                {
                    //2.计算是否跟目前金额为一致的
                    decimal adjustAmount = Convert.ToDecimal(txtAbjustAmt.Text);
                    // Mode 2 uses the same exact-amount rule against the temporary charge amount.
                    decimal paymentAmount = Convert.ToDecimal(txtPayment.Text);

                    if (adjustAmount != paymentAmount)
                    {
                        XtraMessage.Show("缴费调整金额跟缴费金额不一致,请重新勾选费用,请确保调整金额跟缴费金额一致!");
                        return;
                    }

                    if (dicItem.ID.Value != tempChargeInfomodel.PaymentModeId &&
                        XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default.ParentLookAndFeel, "调整前的费用(支付方式)和调整之后的(支付方式)不一致,是否继续进行当前费用调整？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return;
                    }
                    PaymentAbjustFromTempCharge paymentAbjustFromTempCharge = new PaymentAbjustFromTempCharge();
                    paymentAbjustFromTempCharge.list = list;
                    paymentAbjustFromTempCharge._tempChargeInfomodel = tempChargeInfomodel;
                    paymentAbjustFromTempCharge.sysUser = AppLoginInfo.SysUser;
                    // The temporary charge id goes in the last id slot, with tag "4-1". The other
                    // modes put their source id in a different slot.
                    incomeInfoModel = _business.Value.CreatePaymentAbjustFromTempChargeInfo(paymentAbjustFromTempCharge, dicItem.ID.Value, _houseId, this.txtPayment.Text, this.txtName.Text.Trim(),
                     "T", "T", "4-1", Guid.Empty, Guid.Empty, Guid.Empty, tempChargeInfomodel.ID,rtb_Note.Text.Trim());
                }
                else if (abjustCount == 3 || abjustCount == 5)  //押金费用调整
                {
                    // Modes 3 and 5 check for a changed payment method before any amount checks.
                    if (dicItem.ID.Value != foregiftInfoModel.PaymentModeId &&
                                XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default.ParentLookAndFeel, "调整前的费用(支付方式)和调整之后的(支付方式)不一致,是否继续进行当前费用调整？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return;
                    }

                    if (abjustCount == 5)
                    {

                        // Mode 5 recomputes the deposit split from the current fields so the saved
                        // prepayment amount matches the current selection. For example, deposit
                        // 500 and total 320 leave 180 to prepay.
                        decimal feeP = Convert.ToDecimal(txtPayment.Text);
                        decimal feeAA = Convert.ToDecimal(txtAllAbjustAmt.Text);
                        // feeYS is read before the split is rewritten, so the comparison at 1921
                        // uses the prepayment figure as shown before this click.
                        decimal feeYS = Convert.ToDecimal(txtYuShouAmt.Text);
                        decimal AA = 0;
                        if (feeP <= feeAA)
                        {
                            AA = feeAA - feeP;  //剩余金额
                            txtAbjustAmt.Text = txtPayment.Text;
                            txtYuShouAmt.Text = AA.ToString();
                        }
                        else
                        {
                            MessageBox.Show("缴费金额已经大于调整金额,不允许进行调整,请重新选择账单记录笔数!");
                            return;
                        }

                        // Every positive entry of the prepayment split must name a charge item,
                        // and the positive entries must add up to the prepayment figure. For
                        // example, entries 100 and 80 pass against 180, while 100 and 50 give 150
                        // and fail.
                        if (dictAbjustPrepayInfo != null && dictAbjustPrepayInfo.Count > 0)
                        {
                            decimal prepaySettingTotal = 0;
                            foreach (KeyValuePair<string, AbjustPrepayInfo> keyValue in dictAbjustPrepayInfo)
                            {
                                if (keyValue.Value != null && keyValue.Value.feee > 0)
                                {
                                    prepaySettingTotal += keyValue.Value.feee;

                                    if (keyValue.Value.itemId == Guid.Empty)
                                    {
                                        XtraMessage.Show("预收费用收费项目收费项目为空,请设置相应的应收");
                                        return;
                                    }
                                }
                            }

                            if (prepaySettingTotal != feeYS)
                            {
                                XtraMessage.Show("预收项目金额和转预收金额不相等,请重新设置预收金额,确保规则收费项目金额的和=预收金额!,预收剩余金额:" + feeYS.ToString() + ",预收设置金额:" + prepaySettingTotal.ToString());
                                return;
                            }
                        }
                        else
                        {
                            // A mode 5 adjustment cannot go through until the prepayment-setting
                            // dialog has produced at least one entry.
                            MessageBox.Show("请设置预收收费项目和对于的预收金额!");
                            return;
                        }

                        // Checks only the first selected row's charge item. If it is stopped, the
                        // operator must accept moving the rest into the property fee; Cancel stops
                        // without saving.
                        if (_abjustmentbusiness.Value.isChargItemStopByTwo(list[0].ItemId.Value))
                        {
                            if (MessageBox.Show(list[0].Item + "的收费项目停用,剩余部分金额是否默认转入物业费?", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                // The request built after OK is the same as in the other branch:
                                // the rows, the deposit, the prepayment split, the user, mode 5,
                                // the prepayment amount and tag "5-1".
                                PaymentAbjustFromForegift paymentAbjustFromForegift = new PaymentAbjustFromForegift();

                                paymentAbjustFromForegift.list = list;
                                paymentAbjustFromForegift._foregiftInfoModel = foregiftInfoModel;
                                paymentAbjustFromForegift._dictAbjustPrepayInfo = dictAbjustPrepayInfo;
                                paymentAbjustFromForegift.sysUser = AppLoginInfo.SysUser;

                                paymentAbjustFromForegift._abjustCount = 5;

                                if (!string.IsNullOrWhiteSpace(txtYuShouAmt.Text))
                                {
                                    // The prepayment amount is sent only when the field has text;
                                    // otherwise the request keeps its default.
                                    paymentAbjustFromForegift._YuShouAmt = Convert.ToDecimal(txtYuShouAmt.Text);
                                }

                                //该功能缴费的时候又调整,调整日期即,调整时候获取最大的账期为调整日期所在账期
                                incomeInfoModel = _business.Value.CreatePaymentAbjustFromForegiftInfo(paymentAbjustFromForegift, dicItem.ID.Value, _houseId, this.txtPayment.Text, this.txtName.Text.Trim(),
                                 "T", "T", "5-1", Guid.Empty, Guid.Empty, foregiftInfoModel.ID, Guid.Empty, rtb_Note.Text.Trim());
                            }
                            else
                            {
                                return;
                            }

                        }
                        else
                        {
                            // Item not stopped: the same mode 5 request is sent without asking.
                            PaymentAbjustFromForegift paymentAbjustFromForegift = new PaymentAbjustFromForegift();

                            paymentAbjustFromForegift.list = list;
                            paymentAbjustFromForegift._foregiftInfoModel = foregiftInfoModel;
                            paymentAbjustFromForegift._dictAbjustPrepayInfo = dictAbjustPrepayInfo;
                            paymentAbjustFromForegift.sysUser = AppLoginInfo.SysUser;

                            paymentAbjustFromForegift._abjustCount = 5;

                            if (!string.IsNullOrWhiteSpace(txtYuShouAmt.Text))
                            {
                                paymentAbjustFromForegift._YuShouAmt = Convert.ToDecimal(txtYuShouAmt.Text);
                            }

                            //该功能缴费的时候又调整,调整日期即,调整时候获取最大的账期为调整日期所在账期
                            incomeInfoModel = _business.Value.CreatePaymentAbjustFromForegiftInfo(paymentAbjustFromForegift, dicItem.ID.Value, _houseId, this.txtPayment.Text, this.txtName.Text.Trim(),
                             "T", "T", "5-1", Guid.Empty, Guid.Empty, foregiftInfoModel.ID, Guid.Empty, rtb_Note.Text.Trim());
                        }

                    }
                    else
                    {
                        //3.计算是否跟目前金额为一致的
                        decimal adjustAmount = Convert.ToDecimal(txtAbjustAmt.Text);
                        // Mode 3 has no prepayment split, so the whole deposit must match the
                        // selected total exactly.
                        decimal paymentAmount = Convert.ToDecimal(txtPayment.Text);
                        if (adjustAmount != paymentAmount)
                        {
                            XtraMessage.Show("缴费调整金额跟缴费金额不一致,请重新勾选费用,请确保调整金额跟缴费金额一致!");
                            return;
                        }

                        PaymentAbjustFromForegift paymentAbjustFromForegift = new PaymentAbjustFromForegift();
                        paymentAbjustFromForegift.list = list;
                        paymentAbjustFromForegift._foregiftInfoModel = foregiftInfoModel;
                        paymentAbjustFromForegift.sysUser = AppLoginInfo.SysUser;
                        // Mode 3 sends no prepayment dictionary and uses tag "3-1".
                        paymentAbjustFromForegift._abjustCount = 3;
                        //该功能缴费的时候又调整,调整日期即,调整时候获取最大的账期为调整日期所在账期
                        incomeInfoModel = _business.Value.CreatePaymentAbjustFromForegiftInfo(paymentAbjustFromForegift, dicItem.ID.Value, _houseId, this.txtPayment.Text, this.txtName.Text.Trim(),
                        "T", "T", "3-1", Guid.Empty, Guid.Empty, foregiftInfoModel.ID, Guid.Empty, rtb_Note.Text.Trim());

                    }
                }
                else if (abjustCount == 4)  //预收款收费调整
                {
                    //4.计算是否跟目前金额为一致的
                    decimal adjustAmount = Convert.ToDecimal(txtAbjustAmt.Text);
                    // Mode 4 uses the exact-amount rule against the remaining prepayment.
                    decimal paymentAmount = Convert.ToDecimal(txtPayment.Text);
                    if (adjustAmount != paymentAmount)
                    {
                        XtraMessage.Show("缴费调整金额跟缴费金额不一致,请重新勾选费用,请确保调整金额跟缴费金额一致!");
                        return;
                    }

                    if (dicItem.ID.Value != prepayInModel.PaymentMode &&
                            XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default.ParentLookAndFeel, "调整前的费用(支付方式)和调整之后的(支付方式)不一致,是否继续进行当前费用调整？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return;
                    }

                    // A prepayment whose balance is already zero cannot be adjusted again.
                    if (_abjustmentbusiness.Value.isZeroYue(prepayInModel.ID))
                    {
                        XtraMessage.Show("已经调整成功,继续可以调整金额为零,不允许继续调整!!");
                        return;
                    }

                    PaymentAbjustFromPrepayIn paymentAbjustFromPrepayIn = new PaymentAbjustFromPrepayIn();
                    paymentAbjustFromPrepayIn.list = list;
                    paymentAbjustFromPrepayIn._prepaymentInfoModel = prepaymentInfoModel;
                    paymentAbjustFromPrepayIn._prepayInModel = prepayInModel;
                    paymentAbjustFromPrepayIn.sysUser = AppLoginInfo.SysUser;
                    // The prepayment record id goes in the second id slot, with tag "2-1".
                    incomeInfoModel = _business.Value.CreatePaymentAbjustFromPrepayIn(paymentAbjustFromPrepayIn, dicItem.ID.Value, _houseId, this.txtPayment.Text, this.txtName.Text.Trim(),
                      "T", "T", "2-1", Guid.Empty, prepayInModel.ID, Guid.Empty, Guid.Empty, rtb_Note.Text.Trim());
                }
                else
                {
                    // Plain payment: one call creates the payment for the selected rows, with an
                    // empty flag.
                    incomeInfoModel = _business.Value.CreatePaymentList(list, dicItem.ID.Value, _houseId, this.txtPayment.Text, this.txtName.Text.Trim(), "", rtb_Note.Text.Trim());
                }

                // Once saved, the form is cleared and the grid reloaded so paid amounts show
                // before the print steps.
                comboBoxEdit1.Text = string.Empty;
                //重新绑定grid
                this.gridNow.Reload();
                txtPayment.Text = "0.00";

                if (abjustCount > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("调整缴费成功,请再次确认收取交付数据的准确无误", "温馨提示");
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("缴费成功,请再次确认收取交付数据的准确无误", "温馨提示");
                }

                if (!oneFlag)
                {
                    // oneFlag is set here but not read again in this method.
                    if (paymentHistoryList.Count > 1 || abjustCount == 5)   //只做2个缴费保存打印第一条
                    {
                        oneFlag = true;
                    }
                }

                // Subscribers are told the payment is saved before printing starts, so they hear
                // about it even if printing is cancelled.
                if (OnPaymentClicked != null)
                {
                    OnPaymentClicked();
                }

                #region 打印缴费单
                //添加打印功能
                var buidingInfo = houseInfoBusiness.Value.GetDtoById(_houseId);
                var orgEnt = houseInfoBusiness.Value.GetOrgByhouseId(_houseId);
                Dictionary<string, object> dic = new Dictionary<string, object>();
                var businessKey = incomeInfoModel.ID;
                PrintMain objPrintMain = new PrintMain();
                objPrintMain.BuildingID = buidingInfo.BuildingId;
                objPrintMain.BusinessKey = incomeInfoModel.ID;
                objPrintMain.BusinessType = EnumPrintType.RecPayment.ToString();
                objPrintMain.HouseID = buidingInfo.ID;
                objPrintMain.PrintCount = 0;
                objPrintMain.VillageID = buidingInfo.VillageId;

                PrintHistory objPrintHistory = new PrintHistory();

                string strRepeatePrintRemark = string.Empty;

                List<ReceiptModel> dsQueryBills = null;
                string remarkTit = "打印说明(非必填)";

                // Asks for an optional print remark. Any result other than OK ends the method with
                // the payment saved but no receipt printed and no print record stored.
                var remarkForm = new RepeatPrintRemark(false)
                {
                    Text = remarkTit
                };
                remarkForm.OnAdded += (string remark) =>
                {
                    strRepeatePrintRemark = remark;
                    return;
                };
                remarkForm.ShowDialog();
                if (remarkForm.DialogResult != DialogResult.OK)
                {
                    return;
                }

                // Builds the receipt rows for the saved income record, using its amount date and
                // the remark.
                dsQueryBills = _incomeInfoBusiness.Value.GetPrintDataSource(businessKey, incomeInfoModel.AmountDate, strRepeatePrintRemark);

                // The receipt data is stored as JSON in the print history, so the same content can
                // be printed again later.
                objPrintHistory.PrintData = JsonConvert.SerializeObject(dsQueryBills);
                objPrintHistory.PrintIndex = objPrintMain.PrintCount;
                objPrintHistory.Remark = strRepeatePrintRemark;


                dic.Add("ReceiptDS", dsQueryBills);
                // Report parameters: the organisation name as CompanyName, a fixed "1" as
                // PrintCount, and the income code as BillCode. The organisation's OutID becomes
                // the report title.
                ReportParameter p1 = new ReportParameter();
                p1.Name = "CompanyName";
                p1.Values.Add(orgEnt.Name);


                ReportParameter p2 = new ReportParameter();
                p2.Name = "PrintCount";
                p2.Values.Add("1");


                ReportParameter p3 = new ReportParameter();
                p3.Name = "BillCode";
                p3.Values.Add(incomeInfoModel.IncomeCode);

                var titlename = orgEnt.OutID;
                ReportParameter[] parameters = new ReportParameter[] { p1, p2, p3 };

                RdlcHelper.OpenRdlcTemplet("Receipt", titlename,
                    dic, parameters,
                        (obj, args) =>
                        {
                            // The print callback raises the count to 1. The record saved below
                            // holds whatever counts these objects have when CreatePrint runs.
                            objPrintMain.PrintCount = 1;
                            objPrintHistory.PrintIndex = objPrintMain.PrintCount;

                            //不需要更新打印状态，只需要打印，原因如下：
                            //一个收交付main主表对应多个history明细
                        });

                PrintCreateModel createModel = new PrintCreateModel();
                createModel.printMain = objPrintMain;
                createModel.printHistory = objPrintHistory;
                // Stores the print main and history records together in one CreatePrint call.
                _printMainBusiness.Value.CreatePrint(createModel);
                #endregion

            }
        }

        /// <summary>
        /// 费用调整事件
        /// </summary>
        public event ButtonEventHandler OnAdjustmentClick;

        /// <summary>
        /// 费用调整
        /// </summary>
        private void repositoryItemHyperLinkEdit_Click(object sender, EventArgs e)
        {
            // Opens the adjustment dialog for the focused row after checking that the row may
            // still be adjusted.
            var model = (PaymentHistoryModel)gridView1.GetRow(gridView1.FocusedRowHandle);

            // A fully paid row from another cost period cannot be adjusted. A paid row from the
            // current period can still be adjusted.
            if (model.Year != _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(_houseId)) //20160120 比如当前账期与已缴费账单账期月份比如相等，是不允许调整的。比如账单账期2015.01（20150101-20150131）。客户问题修改，
            {
                if (model.Status == EnumBillPaymentStatus.AlreadyPayment)
                {
                    XtraMessage.Show("已缴清费用的月结收费项目无法进行费用调整！");
                    return;
                }
            }
            // Rows under bank collection cannot be adjusted.
            if (model.State == EnumCollectionState.HaveCollection)
            {
                XtraMessage.Show("项目正在进行银行托收,无法进行调整！");
                return;
            }

            // Passes the outstanding charge (Receivable + adjustment − received) and outstanding
            // late fee (LateFee + adjustment − received late fee), with nulls taken as 0. For
            // example, 100 − 10 − 30 gives 60.
            decimal ARR = model.Receivable + (model.ReceivableAdjust == null ? decimal.Zero : model.ReceivableAdjust.Value) -
                (model.ReceivedFee == null ? decimal.Zero : model.ReceivedFee.Value);
            decimal LateARR = (model.LateFee == null ? decimal.Zero : model.LateFee.Value) + (model.LateFeeAdjust == null ? decimal.Zero :
                model.LateFeeAdjust.Value)
                - (model.ReceivedLateFee == null ? decimal.Zero : model.ReceivedLateFee.Value);

            var adjustment = new ReceivableAdjustmentEdit(_txt,model.ID, ARR, LateARR,model.IsSure);
            // Passes on this control's current OnAdjustmentClick subscribers. If there are none at
            // this moment, nothing is attached.
            adjustment.OnAdjustmentCllick += OnAdjustmentClick;
            adjustment.ShowDialog();
            // The modal dialog returns before this reload, so any adjustment it made shows
            // straight away.
            this.gridNow.Reload();
        }

        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative handles are not data rows, so they are skipped before GetRow is cast.
            if (e.RowHandle >= 0)
            {
                var model = (PaymentHistoryModel)gridView1.GetRow(e.RowHandle);
                // Rows with IsCheck false are painted red. The same rows cannot be edited, and
                // they are dropped at payment time.
                if (!model.IsCheck)
                {
                    e.Appearance.BackColor = Color.Red;
                }
            }
        }

        private void txtAllAbjustAmt_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void gridView1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Blocks cell editing on rows with IsCheck false. On other rows, a focused cell whose
            // value is "调整" opens the adjustment dialog instead of just starting an edit.
            if (!((PaymentHistoryModel)gridView1.GetFocusedRow()).IsCheck)
            {
                e.Cancel = true;
            }
            else if (gridView1.GetFocusedValue() != null && gridView1.GetFocusedValue().ToString() == "调整")
            {
                repositoryItemHyperLinkEdit_Click(sender, e);
            }
        }

        /// <summary>
        /// Opens the prepayment-setting dialog for mode 5. It loads the deposit's related records
        /// and does nothing when there is no positive prepayment amount.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            var curUser = AppLoginInfo.SysUser; ;
            var model = _villageBusiness.Value.GetVillageById(foregiftInfoModel.VillageID.Value);
            var buildingModel = buildingInfoBusiness.Value.GetBuildingInfoById(foregiftInfoModel.BuildingId.Value);
            var houseModel = houseInfoBusiness.Value.GetHouseInfoById(foregiftInfoModel.HouseId);
            var owenerModel = _foregiftInfoBusiness.Value.GetOwnerBy(foregiftInfoModel.HouseId);
            ChargItem chargItemModel = sysChargItemBusiness.Value.GetDtoById(foregiftInfoModel.ItemId);

            var modelold = _villageBusiness.Value.GetVillageById(VillageId);
            var buildingModelold = buildingInfoBusiness.Value.GetBuildingInfoById(BuildingId);
            var houseModelold = houseInfoBusiness.Value.GetHouseInfoById(HouseId);
            var owenerModelold = _foregiftInfoBusiness.Value.GetOwnerBy(HouseId);

            if (!string.IsNullOrWhiteSpace(txtYuShouAmt.Text) && Convert.ToDecimal(txtYuShouAmt.Text) > 0)
            {
                // Passes the current split, so earlier entries go back to the dialog. After the
                // dialog closes, the split it returns replaces the stored one.
                PrepaymentInfo_InList form = new PrepaymentInfo_InList(HouseId, foregiftInfoModel.VillageID.Value, 5, foregiftInfoModel, Convert.ToDecimal(txtYuShouAmt.Text), dictAbjustPrepayInfo);
                form.ShowDialog();
                dictAbjustPrepayInfo = form.GetDictAbjustPrepayInfo();
            }

        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Receivable confirmation allows exactly one selected row. The checks and the dialog
            // then use the focused row.
            List<PaymentHistoryModel> list = gridNow.GetSelectedRows<PaymentHistoryModel>(this.gridView1);
            if (list.Count == 0)
            {
                XtraMessage.Show("请选择需要确认的单据!");
                return;
            }
            else if (list.Count > 1)
            {
                XtraMessage.Show("请选择确认缴费的项目,只能单条确认,不允许多选!");
                return;
            }

            var model = (PaymentHistoryModel)gridView1.GetRow(gridView1.FocusedRowHandle);


            // Uses the same cost-period rule as adjustment: fully paid rows outside the current
            // period cannot be confirmed.
            if (model.Year != _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(_houseId)) //20160120 比如当前账期与已缴费账单账期月份比如相等，是不允许调整的。比如账单账期2015.01（20150101-20150131）。客户问题修改，
            {
                if (model.Status == EnumBillPaymentStatus.AlreadyPayment)
                {
                    XtraMessage.Show("已缴清费用的月结收费项目无法进行费用确认！");
                    return;
                }
            }


            // A row whose adjustment is awaiting review cannot be confirmed.
            if (model.ReviewStatusText.Equals("待审核"))
            {
                XtraMessage.Show("应收费用已经进行调整=>待审核状态中,无法进行确认！");
                return;
            }

            if (model.State == EnumCollectionState.HaveCollection)
            {
                XtraMessage.Show("项目正在进行银行托收,无法进行确认！");
                return;
            }

            decimal ARR = model.Receivable + (model.ReceivableAdjust == null ? decimal.Zero : model.ReceivableAdjust.Value) -
                (model.ReceivedFee == null ? decimal.Zero : model.ReceivedFee.Value);
            decimal LateARR = (model.LateFee == null ? decimal.Zero : model.LateFee.Value) + (model.LateFeeAdjust == null ? decimal.Zero :
                model.LateFeeAdjust.Value)
                - (model.ReceivedLateFee == null ? decimal.Zero : model.ReceivedLateFee.Value);

            // The confirm dialog gets the row's outstanding charge and late fee and its current
            // IsSure text. It shares this control's OnAdjustmentClick subscribers, and the grid
            // reloads afterwards.
            var adjustment = new ReceivableComfirm(_txt, model.ID, ARR, LateARR, model.IsSure);
            adjustment.OnAdjustmentCllick += OnAdjustmentClick;
            adjustment.ShowDialog();
            this.gridNow.Reload();
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Reverse confirmation follows the same single-row, period, review and collection
            // checks as confirmation, then also rejects rows that are not confirmed yet.
            List<PaymentHistoryModel> list = gridNow.GetSelectedRows<PaymentHistoryModel>(this.gridView1);
            if (list.Count == 0)
            {
                XtraMessage.Show("请选择需要反确认的单据!");
                return;
            }
            else if (list.Count > 1)
            {
                XtraMessage.Show("请选择反确认缴费的项目,只能单条反确认,不允许多选!");
                return;
            }

            var model = (PaymentHistoryModel)gridView1.GetRow(gridView1.FocusedRowHandle);

            if (model.Year != _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(_houseId)) //20160120 比如当前账期与已缴费账单账期月份比如相等，是不允许调整的。比如账单账期2015.01（20150101-20150131）。客户问题修改，
            {
                if (model.Status == EnumBillPaymentStatus.AlreadyPayment)
                {
                    XtraMessage.Show("已缴清费用的月结收费项目无法进行费用确认！");
                    return;
                }
            }

            if (model.ReviewStatusText.Equals("待审核"))
            {
                XtraMessage.Show("应收费用已经进行调整=>待审核状态中,无法进行确认！");
                return;
            }

            if (model.State == EnumCollectionState.HaveCollection)
            {
                XtraMessage.Show("项目正在进行银行托收,无法进行确认！");
                return;
            }

            // Only rows already confirmed can be reversed. They go to the same ReceivableComfirm
            // dialog, which gets IsSure to tell the two cases apart.
            if (model.IsSure == "未确认")
            {
                XtraMessage.Show("费用未确认,无法反确认！");
                return;
            }

            decimal ARR = model.Receivable + (model.ReceivableAdjust == null ? decimal.Zero : model.ReceivableAdjust.Value) -
                (model.ReceivedFee == null ? decimal.Zero : model.ReceivedFee.Value);
            decimal LateARR = (model.LateFee == null ? decimal.Zero : model.LateFee.Value) + (model.LateFeeAdjust == null ? decimal.Zero :
                model.LateFeeAdjust.Value)
                - (model.ReceivedLateFee == null ? decimal.Zero : model.ReceivedLateFee.Value);

            var adjustment = new ReceivableComfirm(_txt, model.ID, ARR, LateARR, model.IsSure);
            adjustment.OnAdjustmentCllick += OnAdjustmentClick;
            adjustment.ShowDialog();
            this.gridNow.Reload();
        }

    }
}
