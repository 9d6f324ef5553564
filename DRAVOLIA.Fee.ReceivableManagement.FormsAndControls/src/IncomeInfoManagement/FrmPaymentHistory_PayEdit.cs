/*
 * Changes the payment method of one historical payment by refunding its full amount and booking
 * the same amount again under a newly chosen method, then recording the change as adjustment
 * entries. The constructor takes the payment row, its income record and related models, works out
 * the house shown and the village, building and house ids from the income record, and fills the
 * method combo from the payment-mode dictionary. Confirming runs one fixed sequence of service
 * calls: create the refund, read back the receivable rows behind it, create a new income with the
 * new method, then write one adjustment header with two detail rows for each payment line of that
 * new income. The id fields decide which house the booked-again side is written to. The original
 * side takes its ids from the income record on every pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.Print;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.HouseOperation;
using DevExpress.XtraEditors.DXErrorProvider;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.IncomeInfoManagement
{
    /// <summary>
    /// 费用支付方式调整
    /// </summary>
    public partial class FrmPaymentHistory_PayEdit : CYLEREL.UI.Components.BasePopForm
    {
        /// <summary>
        /// 实际收款单基本信息
        /// </summary>
        public RealAbjustList realAbjustListModel;

        /// <summary>
        /// 旧的收费科目属性ID
        /// </summary>
        public Guid oldguidCostAuttrId;


        /// <summary>
        /// 实际收款单相关联的付费记录
        /// </summary>
        public PaymentHistoryReceivalbeModel payModel;

        /// <summary>
        /// 实际收款单相关联的实际收款单
        /// </summary>
        public IncomeInfoModel incomeModel;

        /// <summary>
        /// 预冲单
        /// </summary>
        public TempChargeInfoModel tempChargeInfomodel;

        /// <summary>
        /// 押金记录
        /// </summary>
        public ForegiftInfoModel foregiftInfoModel;

        /// <summary>
        /// 预缴账单
        /// </summary>
        public PrepaymentInfoModel prepaymentInfoModel;

        /// <summary>
        /// 预缴款buildermodel
        /// </summary>
        public PrepayInModel prepayInModel;

        /// <summary>
        /// 界面打开的类型：1表示调整支付方式，2表示费用转移
        /// </summary>
        private int Flag;

        /// <summary>
        /// 付款方式列表
        /// </summary>
        private List<DicItem> listPaymentMode;

        /// <summary>
        /// 导入，删除返回支付按钮
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="nIndex"></param>
        /// <param name="wndproc"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("user32.dll ", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int wndproc);

        /// <summary>
        /// 导入，删除返回支付按钮
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="nIndex"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("user32.dll ", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        public event ButtonEventHandler OnPaymentClicked;

        public event ButtonEventHandler OnSaveClicked;

        public event ButtonEventHandler OnAddClick;

        public event ButtonEventHandler OnTempClick;

        /// <summary>
        /// Dictionary service, created on first use; the constructor reads the payment-mode items
        /// from it.
        /// </summary>
        readonly Lazy<ISysDicBusiness> _dicBusiness =
           ServiceFactory.GetLazyService<ISysDicBusiness>();

        /// <summary>
        /// 收费项Business
        /// </summary>
        private readonly Lazy<IIncomeInfoBusiness> _incomeInfoBusiness =
            ServiceFactory.GetLazyService<IIncomeInfoBusiness>();

        /// <summary>
        /// 押金记录Business
        /// </summary>
        private readonly Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness =
            ServiceFactory.GetLazyService<IForegiftInfoBusiness>();
        /// <summary>
        /// 房产信息Business
        /// </summary>
        private readonly Lazy<IHouseInfoBusiness> houseInfoBusiness = new Lazy<IHouseInfoBusiness>(
                  ServiceFactory.GetService<IHouseInfoBusiness>);

        /// <summary>
        /// 楼栋信息Business
        /// </summary>
        private readonly Lazy<IBuildingInfoBusiness> buildingInfoBusiness = new Lazy<IBuildingInfoBusiness>(
                               ServiceFactory.GetService<IBuildingInfoBusiness>);

        /// <summary>
        /// 收费科目Business
        /// </summary>
        private readonly Lazy<IChargItemBusiness> _chargItemBusiness =
            ServiceFactory.GetLazyService<IChargItemBusiness>();

        /// <summary>
        /// 系统字典业务接口
        /// </summary>
        private readonly Lazy<ISysDicBusiness> _sysDicBusiness =
            ServiceFactory.GetLazyService<ISysDicBusiness>();

        /// <summary>
        /// 系统用户
        /// </summary>
        private readonly Lazy<ISysUserBusiness> _sysUserBusiness =
            ServiceFactory.GetLazyService<ISysUserBusiness>();

        /// <summary>
        /// 小区抄表计划业务接口
        /// </summary>
        private readonly Lazy<IVillageCostPeriodBusiness> _villageCostPeriodBusiness =
            ServiceFactory.GetLazyService<IVillageCostPeriodBusiness>();

        /// <summary>
        /// 客户房产关系Business
        /// </summary>
        private readonly Lazy<IOwnerHouseBusiness> _ownerHouseBusiness =
            ServiceFactory.GetLazyService<IOwnerHouseBusiness>();

        /// <summary>
        /// 打印主表
        /// </summary>
        private readonly Lazy<IPrintMainBusiness> _printMainBusiness =
            ServiceFactory.GetLazyService<IPrintMainBusiness>();

        /// <summary>
        /// 打印记录Business
        /// </summary>
        private readonly Lazy<IPrintHistoryBusiness> _printHistoryBusiness =
        ServiceFactory.GetLazyService<IPrintHistoryBusiness>();

        /// <summary>
        /// 小区Business
        /// </summary>
        private readonly Lazy<IVillageBusiness> villageInfoBusiness = new Lazy<IVillageBusiness>(
                               ServiceFactory.GetService<IVillageBusiness>);

        /// <summary>
        /// 编号规则表
        /// </summary>
        private readonly Lazy<IUDF_NOInfoBusiness> _udfNoInfoBusiness =
            ServiceFactory.GetLazyService<IUDF_NOInfoBusiness>();

        /// <summary>
        /// 银行与小区对应关系接口
        /// </summary>
        private readonly Lazy<IBank_V_InfoBusiness> _bankVInfoBusiness =
            ServiceFactory.GetLazyService<IBank_V_InfoBusiness>();

        /// <summary>
        /// 账单异动
        /// </summary>
        private readonly Lazy<ITransFerConfirBusiness> _transFerConfirBusiness = ServiceFactory.GetLazyService<ITransFerConfirBusiness>();

        /// <summary>
        /// 实际收款单基本信息
        /// </summary>
        private readonly Lazy<IRealAbjustListBusiness> _realAbjustListBusiness = ServiceFactory.GetLazyService<IRealAbjustListBusiness>();

        /// <summary>
        /// 存到这个Business里面
        /// </summary>
        private readonly Lazy<ITempChargeBusiness> _tempChargeBusiness =
            ServiceFactory.GetLazyService<ITempChargeBusiness>();

        /// <summary>
        /// 存到这个Business里面
        /// </summary>
        private readonly Lazy<IPrepayInBusiness> _prepayInBusiness =
            ServiceFactory.GetLazyService<IPrepayInBusiness>();

        /// <summary>
        /// 付款方式Business
        /// </summary>
        private readonly Lazy<IPaymentHistoryBusiness> _paymentHitorybusiness = ServiceFactory.GetLazyService<IPaymentHistoryBusiness>();

        /// <summary>
        /// Saves each adjustment header together with its detail rows at the end of every loop pass
        /// in btnPayment_Click.
        /// </summary>
        private readonly Lazy<IAbjustmentBusiness> _abjustmentbusiness = ServiceFactory.GetLazyService<IAbjustmentBusiness>();

        /// <summary>
        /// Returns the receivable rows behind a refund record. btnPayment_Click rewrites the first
        /// of them and books it again under the new payment method.
        /// </summary>
        private readonly Lazy<IReceivableMainBusiness> _receivalbeMainBusiness = ServiceFactory.GetLazyService<IReceivableMainBusiness>();
        /// <summary>
        /// 付款方式Business
        /// </summary>
        private readonly Lazy<IPaymentHistoryBusiness> _paymentHistorybusiness = ServiceFactory.GetLazyService<IPaymentHistoryBusiness>();

        /// <summary>
        /// 系统字典项Business
        /// </summary>
        private readonly Lazy<ISysDicItemBusiness> sysDicItemBusiness = ServiceFactory.GetLazyService<ISysDicItemBusiness>();

        /// <summary>
        /// 小区信息
        /// </summary>
        private readonly Lazy<IVillageBusiness> _villageBusiness =
            ServiceFactory.GetLazyService<IVillageBusiness>();

        /// <summary>
        /// 退款记录
        /// </summary>
        private readonly Lazy<IRefundHistoryBusiness> _refundBusiness =
            ServiceFactory.GetLazyService<IRefundHistoryBusiness>();

        /// <summary>
        /// 小区Id
        /// </summary>
        public Guid VillageId = Guid.Empty;

        /// <summary>
        /// 楼栋Id
        /// </summary>
        public Guid BuildingId = Guid.Empty;

        /// <summary>
        /// 房产Id
        /// </summary>
        public Guid HouseId = Guid.Empty;

        /// <summary>
        /// 收费渠道
        /// </summary>
        public string paymentChannel = "线下收费";

        /// <summary>
        /// 原房产信息
        /// </summary>
        private string houseNameInfo = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmPaymentHistory_PayEdit(int flag,
            PaymentHistoryReceivalbeModel payHistoryReceivaleModel,
            IncomeInfoModel inComeInfomodel,
            RealAbjustList _realAbjustListModel,
            Guid _oldguidCostAuttrId, Guid addVillageId)
        {
            InitializeComponent();
            // Flag is fixed at 1, the payment-method mode described on its field, whatever the
            // flag argument holds.
            this.Flag = 1;
            this.oldguidCostAuttrId = _oldguidCostAuttrId;
            // The house shown is the village, building and house numbers joined by arrows, so 01,
            // 3 and 502 give 01->3->502. Without an income record payModel supplies these numbers,
            // so at least one of the two must be non-null.
            if (inComeInfomodel != null)
            {
                this.houseNameInfo = inComeInfomodel.VilliageNO + "->" + inComeInfomodel.BuildingNO + "->" + inComeInfomodel.HouseNO;
            }
            else
            {
                this.houseNameInfo = payHistoryReceivaleModel.VilliageNO + "->" + payHistoryReceivaleModel.BuildingNO + "->" + payHistoryReceivaleModel.HouseNO;
            }

            // These models are read again in btnPayment_Click: payModel gives the payment row, and
            // incomeModel gives the original income with its house ids.
            this.payModel = payHistoryReceivaleModel;
            this.incomeModel = inComeInfomodel;
            this.realAbjustListModel = _realAbjustListModel;


            #region 小区Id

            // The id fields start as Guid.Empty, so these blocks copy the income record's village,
            // building and house ids where they exist. With a null incomeModel all three stay
            // empty.
            if (VillageId == Guid.Empty && inComeInfomodel != null)
            {
                if (inComeInfomodel.VillageID.HasValue)
                {
                    if (inComeInfomodel.VillageID != VillageId)
                    {
                        VillageId = inComeInfomodel.VillageID.Value;
                    }
                }
            }

            #endregion

            #region 楼栋ID

            if (BuildingId == Guid.Empty && inComeInfomodel != null)
            {
                if (inComeInfomodel.BuildingID.HasValue)
                {
                    if (inComeInfomodel.BuildingID != BuildingId)
                    {
                        BuildingId = inComeInfomodel.BuildingID.Value;
                    }
                }
            }

            #endregion

            #region 房屋Id

            if (HouseId == Guid.Empty && inComeInfomodel != null)
            {
                if (inComeInfomodel.HouseID != null)
                {
                    if (inComeInfomodel.HouseID != HouseId)
                    {
                        HouseId = inComeInfomodel.HouseID;
                    }
                }
            }

            #endregion

            // The house path is set as plain edit text; the combo holds no items of its own.
            if (!string.IsNullOrWhiteSpace(houseNameInfo))
            {
                this.cboHouseInfoMsg.EditValue = houseNameInfo;
            }

            // While the house combo is disabled it cannot be clicked, so its Click handler does
            // not run and the target house stays the one taken from the income record.
            this.cboHouseInfoMsg.Enabled = false;

            //加载付款模式
            var dic = _dicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(t => t.Key != "Alipay" && t.Key != "Tenpay" && t.Key != "AutoSYNC" && t.Key != "TransferAccounts" && t.Key != "Card").ToList();
            // The list offers only the payment modes left after the Alipay, Tenpay, AutoSYNC,
            // TransferAccounts and Card keys are removed. They are added as DicItem objects, and
            // btnPayment_Click reads them back through SelectedItem to get the new method's ID and
            // Name.
            this.cboCostAttributeMsg.Properties.Items.AddRange(dic);
        }

        /// <summary>
        /// 点击选择房产
        /// </summary>
        private void cboHouseInfoMsg_Click(object sender, EventArgs e)
        {
            // Opens the house picker for the current village id. Cancelling leaves the shown house
            // and all id fields as they were.
            var d = new FrmSelectHouseInfo(this.VillageId);
            d.ShowDialog();

            if (d.DialogResult == DialogResult.Cancel)
            {
                return;
            }

            var houseModel = d.GetHouseInfoModel();
            // A chosen house replaces the shown path with its village name, building name and
            // house number. It also overwrites all three id fields, and those fields decide where
            // the booked-again side of the adjustment is written.
            if (houseModel != null)
            {
                this.cboHouseInfoMsg.EditValue = "";
                this.cboHouseInfoMsg.SelectedText = "";
                var nameSum = houseModel.VillageName + "->" + houseModel.BuildingName + "->" + houseModel.HouseNo;
                this.houseNameInfo = nameSum;
                this.cboHouseInfoMsg.EditValue = nameSum;
                this.VillageId = houseModel.VillageId.Value;
                this.BuildingId = houseModel.BuildingId.Value;
                this.HouseId = houseModel.ID.Value;
            }
        }

        /// <summary>
        /// 收费方式改变事件
        /// </summary>
        private void cboCostAttributeMsg_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 确认调整
        /// </summary>
        private void btnPayment_Click(object sender, EventArgs e)
        {
            var user = AppLoginInfo.SysUser;

            // Only the edit text is checked here. The method ID and name used later come from
            // SelectedItem.
            if (string.IsNullOrEmpty(this.cboCostAttributeMsg.Text))
            {
                CYLEREL.UI.Components.XtraMessage.Show("支付方式不能为空!");
                return;
            }

            // These lookups describe the original house. They read incomeModel's ids with .Value,
            // so an income record with village and building ids must be present here, even though
            // the constructor accepts a null one. houseInfo is also used below without a null
            // check.
            var villageInfo = this._villageBusiness.Value.GetVillageById(this.incomeModel.VillageID.Value);
            var buildingInfo = this.buildingInfoBusiness.Value.GetBuildingInfoById(this.incomeModel.BuildingID.Value);
            var houseInfo = this.houseInfoBusiness.Value.GetHouseInfoById(this.incomeModel.HouseID);
            var ownerInfo = this._foregiftInfoBusiness.Value.GetOwnerBy(this.incomeModel.HouseID);
            //查询h该账单对应的收费科目
            var chargInfoModel = this._chargItemBusiness.Value.GetDtoById(this.payModel.ItemId);

            // These are the same lookups for the target house held in the id fields. Every later
            // use of these four results checks them for null first.
            var villageInfos = this._villageBusiness.Value.GetVillageById(this.VillageId);
            var buildingInfos = this.buildingInfoBusiness.Value.GetBuildingInfoById(this.BuildingId);
            var houseInfos = this.houseInfoBusiness.Value.GetHouseInfoById(this.HouseId);
            var ownerInfos = this._foregiftInfoBusiness.Value.GetOwnerBy(this.HouseId);
            // This is the amount that is refunded and then booked again, for example 100 plus 5
            // gives 105. A null LateFee counts as zero; Payment must have a value.
            var payMent = this.payModel.Payment.Value + (this.payModel.LateFee == null ? decimal.Zero : this.payModel.LateFee.Value);

            #region 退款
            // The refund record covers the whole amount and is tied to the original payment row
            // through ID and ReceivableNewId, with ReturnWay AbjustFefund. The receivable rows
            // read next are looked up from this same model.
            var refundModel = new PaymentRecordModel();
            refundModel.ID = this.payModel.ID;
            refundModel.PaymentMethodId = this.payModel.PaymentMethodId;
            refundModel.ItemId = this.payModel.ItemId;
            refundModel.Year = this.payModel.CostPeriod;
            refundModel.Item = chargInfoModel.ItemName;
            refundModel.DataSource = this.incomeModel.DataSource;
            refundModel.RefundPay = payMent;
            refundModel.RefundRemark = "历史账单费用退款,把退款费用金额,调整为新的:支付方式,amt:" + payMent.ToString();
            refundModel.RefundStatus = EnumRefund.Refund;
            refundModel.HouseName = houseInfo.BillAddress;
            refundModel.HouseId = this.incomeModel.HouseID;
            refundModel.ReceivableNewId = this.payModel.ReceivableNewId;
            refundModel.ReturnWay = EnumReturnWay.AbjustFefund;
            this._refundBusiness.Value.AbjustCreateBusiness(refundModel);
            #endregion

            // Only the first returned row is changed. Its Payment becomes the full refunded amount
            // and its LateFeePayment becomes zero, so 100 paid plus a 5 late fee is booked again
            // as 105 with no separate late fee. A null or empty result is passed on unchanged.
            var dataSource = this._receivalbeMainBusiness.Value.GetPaymentDateSourceByPayment(refundModel);
            if (dataSource != null && dataSource.Count > 0)
            {
                dataSource[0].Payment = payMent;
                dataSource[0].LateFeePayment = 0;
            }

            // These are the existing payment lines of the original income for this receivable,
            // fetched with the "F" argument. The loop below pairs them by position with the new
            // income's lines.
            var payment = new List<PaymentHistory>();
            payment = this._paymentHistorybusiness.Value.GetPaymentHistoryByRealIncomeMainIdAndOtherId(this.incomeModel.ID, refundModel.ReceivableNewId.ToString(), "F");
            // The new payment method is the selected DicItem. Its ID goes to the new income and to
            // the target detail row, and its Name goes into every reason text.
            var itemCostAttribut = this.cboCostAttributeMsg.SelectedItem as DicItem;
            //单纯的支付方式不同的调整
            var abjustFree = this._paymentHistorybusiness.Value.CreatePaymentListThree(dataSource, payment, itemCostAttribut.ID.Value,
                        this.HouseId, payMent.ToString(), payModel.Payer, "T", "T", "1-0", incomeModel.ID, Guid.Empty, Guid.Empty, Guid.Empty, null);

            var abjustItem = Guid.Empty;
            var abjustCostAttrIdList = this.sysDicItemBusiness.Value.GetByKey("CostAttribute_15");
            if (abjustCostAttrIdList != null)
            {
                abjustItem = abjustCostAttrIdList.ID;
            }

            // abjustFree is the new income. If the service returns null the list stays empty and
            // the loop is skipped, so only the refund, the new booking and the success message
            // remain.
            var abjustPaymenthHistoryList = new List<PaymentHistory>();
            if (abjustFree != null)
            {
                abjustPaymenthHistoryList = this._paymentHistorybusiness.Value.GetPaymentHistoryByRealIncomeMainId(abjustFree.ID);
            }

            #region 调整记录参数

            if (abjustPaymenthHistoryList != null && abjustPaymenthHistoryList.Count > 0)
            {
                // Each pass handles one payment line of the new income, and payment[i] is its
                // counterpart from the original income. payment therefore needs at least as many
                // entries as the new list.
                for (var i = 0; i < abjustPaymenthHistoryList.Count; i++)
                {
                    var abjustModel = abjustPaymenthHistoryList[i];
                    var oldModel = payment[i];
                    // no is the original village's number and is put in front of the adjustment
                    // number to form BIL_NO. It stays empty when the village is not found.
                    var no = string.Empty;
                    if (villageInfo != null)
                    {
                        no = villageInfo.VillageNo;
                    }

                    var abjustNo = string.Empty;
                    // A new adjustment number is requested on every pass, with PAT TZ, today's
                    // date as yyyyMMdd and LEN 4. The service returns JSON whose Data field is
                    // taken as the number, and an empty response leaves the number empty.
                    var noModel = new UDF_NO { PAT = "TZ", PATDate = DateTime.Now.ToString("yyyyMMdd"), LEN = 4 };
                    var abjustNoStr = this._udfNoInfoBusiness.Value.GetUdfNo(noModel);
                    if (!string.IsNullOrEmpty(abjustNoStr))
                    {
                        var result = JsonConvert.DeserializeObject<ResultSp>(abjustNoStr);
                        abjustNo = result.Data;
                    }

                    this._sysUserBusiness.Value.ServiceTime();

                    // In this pair's header, MainId and RealIncomId point at the new income,
                    // Free_ID points at the original income and OtherOldId points at the original
                    // payment line.
                    var pHistoryList = new AbjustMentSaveModel();
                    var mo = new List<TF_Abjustment>();
                    var abjust = new MF_Abjustment();
                    abjust.MainId = abjustFree.ID;
                    abjust.Free_ID = this.incomeModel.ID;
                    abjust.Abjust_No = abjustNo;
                    abjust.BIL_NO = no + abjustNo;
                    abjust.VillageID = this.VillageId;
                    if (villageInfo != null)
                    {
                        abjust.VillageCode = villageInfo.VillageNo;
                    }
                    // ProjectNo is the Key of the dictionary item whose id is the village's
                    // ProjectId. Both stay unset when the village or its project is missing.
                    if (villageInfo != null)
                    {
                        if (villageInfo.ProjectId != null)
                        {
                            abjust.ProjectId = villageInfo.ProjectId.Value;
                            abjust.ProjectNo = this.sysDicItemBusiness.Value.GetSysDicItemById(abjust.ProjectId).Key;
                        }
                    }

                    abjust.State = "1";
                    abjust.Abjust_Resion = "调整账单的支付方式,新的支付方式:" + itemCostAttribut.Name;
                    abjust.Create_Date = DateTime.Now;
                    abjust.RealIncomId = abjustFree.ID;
                    abjust.OtherOldId = oldModel.ID;

                    #region 实收部分折扣后的金额

                    // This detail row has Abjust_State 0. It carries the original income's
                    // village, building and house ids and payModel's PaymentMethodID, so it
                    // records where and how the amount was first paid.
                    var abjustAmtModelNew = new TF_Abjustment();
                    abjustAmtModelNew.MainId = abjustFree.ID;
                    abjustAmtModelNew.Free_ID = this.incomeModel.ID;
                    abjustAmtModelNew.Abjust_No = abjustNo;
                    abjustAmtModelNew.BIL_NO = no + abjustNo;
                    abjustAmtModelNew.Abjust_State = "0";
                    abjustAmtModelNew.AmountDate = DateTime.Now;
                    abjustAmtModelNew.VillageID = this.incomeModel.VillageID;
                    if (villageInfo != null)
                    {
                        abjustAmtModelNew.VillageCode = villageInfo.VillageNo;
                    }
                    abjustAmtModelNew.BuildingID = this.incomeModel.BuildingID;
                    if (buildingInfo != null)
                    {
                        abjustAmtModelNew.BuildingNo = buildingInfo.BuildingNo;
                    }
                    abjustAmtModelNew.HouseID = this.incomeModel.HouseID;
                    if (houseInfo != null)
                    {
                        abjustAmtModelNew.HouseNo = houseInfo.HouseNo;
                    }
                    abjustAmtModelNew.CostAttributeID = this.payModel.CostAttributeID;
                    abjustAmtModelNew.CostItemId = this.payModel.ItemId.Value;
                    // Both detail rows take Amt from the new payment line of this pass, not from
                    // the old one.
                    abjustAmtModelNew.Amt = Convert.ToDecimal(abjustModel.Payment);
                    abjustAmtModelNew.DataSource = 0;
                    abjustAmtModelNew.PaymentChannel = this.paymentChannel;
                    abjustAmtModelNew.Payer = this.payModel.Payer;
                    // The cashier name comes from the original payment row and is looked up again
                    // for each detail row. A missing or empty cashier id leaves Cashier unset.
                    if (this.payModel.CashierId != null && this.payModel.CashierId != Guid.Empty)
                    {
                        var sys = this._sysUserBusiness.Value.GetSysUserByID(this.payModel.CashierId.Value);
                        if (sys != null)
                        {
                            abjustAmtModelNew.Cashier = sys.Name;
                        }
                    }
                    abjustAmtModelNew.PaymentMethodID = this.payModel.PaymentMethodId.Value;
                    abjustAmtModelNew.Abjust_Resion = "调整账单的支付方式,新的支付方式:" + itemCostAttribut.Name;
                    abjustAmtModelNew.CostPeriod = this.payModel.CostPeriod;
                    // CostPeriod is split by position, so 202403 gives year 2024 and month 03. It
                    // must therefore be at least six characters long.
                    abjustAmtModelNew.CostPeriodYear = this.payModel.CostPeriod.Substring(0, 4);
                    abjustAmtModelNew.CostPeriodMonth = this.payModel.CostPeriod.Substring(4, 2);
                    if (ownerInfo != null)
                    {
                        abjustAmtModelNew.OwnerId = ownerInfo.ID;
                        abjustAmtModelNew.OwnerNo = ownerInfo.OwnerNo;
                    }

                    abjustAmtModelNew.RealIncomId = abjustFree.ID;
                    abjustAmtModelNew.OtherOldId = oldModel.ID;
                    mo.Add(abjustAmtModelNew);

                    #endregion

                    #region 调整到的金额

                    // This detail row has Abjust_State 1. It carries the village, building and
                    // house from the id fields and the newly selected PaymentMethodID, so it
                    // records where and how the amount is booked after the change.
                    var abjustAmtModelOld = new TF_Abjustment();
                    abjustAmtModelOld.MainId = abjustFree.ID;
                    abjustAmtModelOld.Free_ID = this.incomeModel.ID;
                    abjustAmtModelOld.Abjust_No = abjustNo;
                    abjustAmtModelOld.BIL_NO = no + abjustNo;
                    abjustAmtModelOld.Abjust_State = "1";
                    abjustAmtModelOld.AmountDate = DateTime.Now;
                    abjustAmtModelOld.VillageID = this.VillageId;
                    if (villageInfos != null)
                    {
                        abjustAmtModelOld.VillageCode = villageInfos.VillageNo;
                    }
                    abjustAmtModelOld.BuildingID = this.BuildingId;
                    if (buildingInfos != null)
                    {
                        abjustAmtModelOld.BuildingNo = buildingInfos.BuildingNo;
                    }
                    abjustAmtModelOld.HouseID = this.HouseId;
                    if (houseInfos != null)
                    {
                        abjustAmtModelOld.HouseNo = houseInfos.HouseNo;
                    }
                    abjustAmtModelOld.CostAttributeID = this.payModel.CostAttributeID;
                    abjustAmtModelOld.CostItemId = this.payModel.ItemId.Value;
                    abjustAmtModelOld.Amt = Convert.ToDecimal(abjustModel.Payment);
                    abjustAmtModelOld.DataSource = 0;
                    abjustAmtModelOld.PaymentChannel = this.paymentChannel;
                    abjustAmtModelOld.Payer = this.payModel.Payer;
                    if (this.payModel.CashierId != null && this.payModel.CashierId != Guid.Empty)
                    {
                        var sys1 = this._sysUserBusiness.Value.GetSysUserByID(this.payModel.CashierId.Value);
                        if (sys1 != null)
                        {
                            abjustAmtModelOld.Cashier = sys1.Name;
                        }
                    }
                    abjustAmtModelOld.PaymentMethodID = itemCostAttribut.ID.Value;
                    abjustAmtModelOld.Abjust_Resion = "调整账单的支付方式,新的支付方式:" + itemCostAttribut.Name;
                    abjustAmtModelOld.CostPeriod = this.payModel.CostPeriod;
                    abjustAmtModelOld.CostPeriodYear = this.payModel.CostPeriod.Substring(0, 4);
                    abjustAmtModelOld.CostPeriodMonth = this.payModel.CostPeriod.Substring(4, 2);
                    if (ownerInfos != null)
                    {
                        abjustAmtModelOld.OwnerId = ownerInfos.ID;
                        abjustAmtModelOld.OwnerNo = ownerInfos.OwnerNo;
                    }

                    abjustAmtModelOld.RealIncomId = abjustFree.ID;
                    abjustAmtModelOld.OtherOldId = oldModel.ID;
                    mo.Add(abjustAmtModelOld);

                    #endregion

                    pHistoryList.MF_Abjustment = abjust;
                    pHistoryList.TF_Abjustment = mo;
                    // AbjustStr matches the 1-0 string passed to CreatePaymentListThree above.
                    pHistoryList.AbjustStr = "1-0";

                    // Each pair is saved by its own call, after the refund and the new income have
                    // already been created.
                    this._abjustmentbusiness.Value.CreateAbjustMemtRealIncomeToOther(pHistoryList);
                }
            }

            #endregion

            // The success message and the close follow whether or not any adjustment pair was
            // written.
            CYLEREL.UI.Components.XtraMessage.Show("调整费用成功!");
            this.Close();
        }
    }
}
