/*
 * Lets the user retarget one adjustment: they pick a house and a cost category, and the form opens
 * the matching entry screen for the new charge. Each of the four constructors takes the records of
 * one charge kind (bill with income, temporary charge, deposit, or prepayment), sets Flag to
 * match, and fills the village, building and house ids and a "village->building->house" caption
 * from that record. The house picker can replace those ids later. btnPayment_Click uses the
 * category text together with Flag to choose a screen and a constructor overload, then passes on
 * the stored models, ids, channel and original category id. This form closes only when that child
 * dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CYLEREL.UI.Components;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.IncomeInfoManagement;
using System.Runtime.InteropServices;
using arvato.WebFrame.Infrastructure.Unity;
using System.Data;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.HouseOperation;
using DRAVOLIA.Fee.IBusiness.Print;
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.Model.Print;
using MyNPOI;

using DevExpress.XtraEditors.Repository;
using DRAVOLIA.Fee.Entity.Print;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Charges;
namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.IncomeInfoManagement
{
    public partial class FrmPaymentHistory_Edit : BasePopForm
    {
        public event ButtonEventHandler OnPaymentClicked;
        public event ButtonEventHandler OnSaveClicked;
        public event ButtonEventHandler OnAddClick;
        public event ButtonEventHandler OnTempClick;

        #region -- 数据服务 --

        /// <summary>
        /// Resolved on first .Value, which happens in every constructor when the "Costcategory"
        /// dictionary items are loaded into the category combo.
        /// </summary>
        private Lazy<ISysDicBusiness> _dicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();

        /// <summary>
        /// 实收业务借口
        /// </summary>
        private Lazy<IIncomeInfoBusiness> _incomeInfoBusiness = ServiceFactory.GetLazyService<IIncomeInfoBusiness>();
        /// <summary>
        /// 押金信息业务借口
        /// </summary>
        private Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness = ServiceFactory.GetLazyService<IForegiftInfoBusiness>();
        /// <summary>
        /// 房产部分
        /// </summary>
        private Lazy<IHouseInfoBusiness> houseInfoBusiness = new Lazy<IHouseInfoBusiness>(ServiceFactory.GetService<IHouseInfoBusiness>);
        /// <summary>
        /// 楼宇接口
        /// </summary>
        private Lazy<IBuildingInfoBusiness> buildingInfoBusiness = new Lazy<IBuildingInfoBusiness>(ServiceFactory.GetService<IBuildingInfoBusiness>);
        /// <summary>
        /// 费用项目
        /// </summary>
        private Lazy<IChargItemBusiness> _chargItemBusiness = ServiceFactory.GetLazyService<IChargItemBusiness>();
        /// <summary>
        /// 数据字典接口
        /// </summary>
        private Lazy<ISysDicBusiness> _sysDicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();

        /// <summary>
        /// 用户业务接口
        /// </summary>
        private Lazy<ISysUserBusiness> _sysUserBusiness = ServiceFactory.GetLazyService<ISysUserBusiness>();
        /// <summary>
        /// 服务器时间信息
        /// </summary>
        private Lazy<IVillageCostPeriodBusiness> _villageCostPeriodBusiness = ServiceFactory.GetLazyService<IVillageCostPeriodBusiness>();
        private Lazy<IOwnerHouseBusiness> _ownerHouseBusiness = ServiceFactory.GetLazyService<IOwnerHouseBusiness>();  // 业主房屋关系表
        private Lazy<IPrintMainBusiness> _printMainBusiness = ServiceFactory.GetLazyService<IPrintMainBusiness>(); //打印主表
        private Lazy<IPrintHistoryBusiness> _printHistoryBusiness = ServiceFactory.GetLazyService<IPrintHistoryBusiness>(); //打印历史记录表
        /// <summary>
        /// 小区
        /// </summary>
        private Lazy<IVillageBusiness> villageInfoBusiness = new Lazy<IVillageBusiness>(ServiceFactory.GetService<IVillageBusiness>);
        private Lazy<IUDF_NOInfoBusiness> _udfNoInfoBusiness = ServiceFactory.GetLazyService<IUDF_NOInfoBusiness>();

        private Lazy<IBank_V_InfoBusiness> _bankVInfoBusiness = ServiceFactory.GetLazyService<IBank_V_InfoBusiness>();  // 银行Vpos接口表
        private Lazy<ITransFerConfirBusiness> _transFerConfirBusiness = ServiceFactory.GetLazyService<ITransFerConfirBusiness>();//日结转账记录业务借口

        private Lazy<IRealAbjustListBusiness> _realAbjustListBusiness = ServiceFactory.GetLazyService<IRealAbjustListBusiness>();
        private Lazy<ITempChargeBusiness> _tempChargeBusiness = ServiceFactory.GetLazyService<ITempChargeBusiness>();
        private Lazy<IPrepayInBusiness> _prepayInBusiness = ServiceFactory.GetLazyService<IPrepayInBusiness>();
        private Lazy<IPaymentHistoryBusiness> _paymentHitorybusiness = ServiceFactory.GetLazyService<IPaymentHistoryBusiness>();
        private Lazy<IAbjustmentBusiness> _abjustmentbusiness = ServiceFactory.GetLazyService<IAbjustmentBusiness>();

        /// <summary>
        /// Handed unchanged to the PrepaymentInfo_In, ForegiftInfo_Add and TempCharge_Add screens,
        /// and to FrmhouseOperation only in the Flag 1 path.
        /// </summary>
        public RealAbjustList realAbjustListModel;
        /// <summary>
        /// The cost category id the record had before the adjustment. It goes to the child screens
        /// as their last argument, except the Flag 1 overloads of PrepaymentInfo_In,
        /// ForegiftInfo_Add and TempCharge_Add, which do not take it.
        /// </summary>
        public Guid oldguidCostAuttrId;
        #endregion

        /// <summary>
        /// Set by the constructor overload, not by its flag argument: 1 for the
        /// payment-history/income pair, 2 for a temporary charge, 3 for a deposit and 4 for a
        /// prepayment. btnPayment_Click uses it to pick which stored model to pass on.
        /// </summary>
        private int Flag;
        /// <summary>
        /// Each model field is filled only by its own constructor; the others stay null, and
        /// btnPayment_Click reads only the fields that belong to the current Flag.
        /// </summary>
        public PaymentHistoryReceivalbeModel payModel;
        public IncomeInfoModel incomeModel;
        public TempChargeInfoModel tempChargeInfomodel;
        public ForegiftInfoModel foregiftInfoModel;
        public PrepaymentInfoModel prepaymentInfoModel;
        public PrepayInModel prepayInModel;
        /// <summary>
        /// These start as Guid.Empty, are filled from the source record in the constructor and are
        /// overwritten whenever a house is picked in cboHouseInfoMsg_Click.
        /// </summary>
        public Guid VillageId = Guid.Empty;
        public Guid BuildingId = Guid.Empty;
        public Guid HouseId = Guid.Empty;
        /// <summary>
        /// Default payment channel passed to every child screen; nothing in this form changes it,
        /// but callers can assign it since it is public.
        /// </summary>
        public string paymentChannel = "线下收费";

        /// <summary>
        /// The caption shown in the house combo and passed to FrmhouseOperation. It is built from
        /// the record's NO codes in the constructors and from names when a house is picked.
        /// </summary>
        private string houseNameInfo = string.Empty;

        /// <summary>
        /// 账单费用确认页面,不带默认值
        /// </summary>
        /// <param name="flag"></param>
        /// <param name="payHistoryReceivaleModel"></param>
        /// <param name="inComeInfomodel"></param>
        /// <param name="_realAbjustListModel"></param>
        /// <param name="_oldguidCostAuttrId"></param>
        public FrmPaymentHistory_Edit(int flag, PaymentHistoryReceivalbeModel payHistoryReceivaleModel, IncomeInfoModel inComeInfomodel, RealAbjustList _realAbjustListModel, Guid _oldguidCostAuttrId)
        {
            // Must run first: the later steps write to cboHouseInfoMsg and cboCostAttributeMsg,
            // which are created here.
            InitializeComponent();

            // The flag argument is not read; this overload always runs in mode 1.
            Flag = 1;

            oldguidCostAuttrId = _oldguidCostAuttrId;

            // The caption prefers the income record. If that is null it is built from the
            // payment-history model, so at least one of the two must be non-null. Example:
            // VilliageNO "A1", BuildingNO "B2", HouseNO "301" gives "A1->B2->301".
            if (inComeInfomodel != null)
            {
                houseNameInfo = inComeInfomodel.VilliageNO + "->" + inComeInfomodel.BuildingNO + "->" + inComeInfomodel.HouseNO;
            }
            else
            {
                houseNameInfo = payHistoryReceivaleModel.VilliageNO + "->" + payHistoryReceivaleModel.BuildingNO + "->" + payHistoryReceivaleModel.HouseNO;
            }

            payModel = payHistoryReceivaleModel;
            incomeModel = inComeInfomodel;

            realAbjustListModel = _realAbjustListModel;

            // VillageId is still Guid.Empty here because it was just initialised. Comparing with
            // it therefore copies only a non-null id that is not empty; a null income model leaves
            // all three ids empty.
            if (VillageId == Guid.Empty)
            {
                if (inComeInfomodel != null && inComeInfomodel.VillageID != null && inComeInfomodel.VillageID != VillageId)
                {
                    VillageId = inComeInfomodel.VillageID.Value;
                }
            }

            if (BuildingId == Guid.Empty)
            {
                if (inComeInfomodel != null && inComeInfomodel.BuildingID != null && inComeInfomodel.BuildingID != BuildingId)
                {
                    BuildingId = inComeInfomodel.BuildingID.Value;
                }
            }

            if (HouseId == Guid.Empty)
            {
                // HouseID is read without .Value, so it is a plain Guid here. An empty value is
                // simply left as Guid.Empty.
                if (inComeInfomodel != null && inComeInfomodel.HouseID != HouseId)
                {
                    HouseId = inComeInfomodel.HouseID;
                }
            }

            // A caption built with "->" is never blank, so this check only skips the assignment
            // when no model supplied a caption.
            if (!string.IsNullOrWhiteSpace(houseNameInfo))
            {
                this.cboHouseInfoMsg.EditValue = houseNameInfo;
            }

            #region -- 填充费用类别 --

            // The list starts with a blank item whose ID is Guid.Empty, so the combo can show no
            // category. btnPayment_Click then gets an empty cost id and empty text, and no branch
            // runs.
            var dic = new List<DicItem>();
            dic.Add(new DicItem() { ID = Guid.Empty, Name = "" });
            // The dictionary entry with Key "CostAttribute_35" is left out of the choices in this
            // overload.
            dic.AddRange(_dicBusiness.Value.GetDicItemsByKey("Costcategory").Where(x => x.Key != "CostAttribute_35").ToList());
            cboCostAttributeMsg.Properties.Items.AddRange(dic);

            #endregion
        }

        /// <summary>
        /// 预收费用
        /// </summary>
        /// <param name="flag"></param>
        /// <param name="_prepaymentInfoModel"></param>
        /// <param name="_prepayInModel"></param>
        /// <param name="_realAbjustListModel"></param>
        /// <param name="_oldguidCostAuttrId"></param>
        public FrmPaymentHistory_Edit(int flag, PrepaymentInfoModel _prepaymentInfoModel, PrepayInModel _prepayInModel, RealAbjustList _realAbjustListModel, Guid _oldguidCostAuttrId)
        {
            InitializeComponent();
            // Mode 4 is fixed whatever flag is passed.
            Flag = 4;
            prepaymentInfoModel = _prepaymentInfoModel;
            prepayInModel = _prepayInModel;
            oldguidCostAuttrId = _oldguidCostAuttrId;

            // The caption is guarded against a null prepayment model, but the id reads below
            // dereference it without a check, so it must be non-null.
            if (prepaymentInfoModel != null)
            {
                houseNameInfo = prepaymentInfoModel.VilliageNO + "->" + prepaymentInfoModel.BuildingNO + "->" + prepaymentInfoModel.HouseNO;
            }
            realAbjustListModel = _realAbjustListModel;

            if (VillageId == Guid.Empty)
            {
                if (prepaymentInfoModel.VilliageId != null && prepaymentInfoModel.VilliageId != VillageId)
                {
                    VillageId = prepaymentInfoModel.VilliageId.Value;
                }
            }

            if (BuildingId == Guid.Empty)
            {
                if (prepaymentInfoModel.BuildingId != null && prepaymentInfoModel.BuildingId != BuildingId)
                {
                    BuildingId = prepaymentInfoModel.BuildingId.Value;
                }
            }

            if (HouseId == Guid.Empty)
            {
                // HouseID is a non-nullable Guid on this model, so it is copied directly whenever
                // it differs from Guid.Empty.
                if (prepaymentInfoModel.HouseID != HouseId)
                {
                    HouseId = prepaymentInfoModel.HouseID;
                }
            }

            if (!string.IsNullOrWhiteSpace(houseNameInfo))
            {
                this.cboHouseInfoMsg.EditValue = houseNameInfo;
            }

            #region -- 填充费用类别 --

            var dic = new List<DicItem>();
            dic.Add(new DicItem() { ID = Guid.Empty, Name = "" });
            dic.AddRange(_dicBusiness.Value.GetDicItemsByKey("Costcategory").Where(x => x.Key != "CostAttribute_35").ToList());
            cboCostAttributeMsg.Properties.Items.AddRange(dic);

            #endregion
        }

        /// <summary>
        /// 押金费用确认页面，不传值
        /// </summary>
        /// <param name="flag"></param>
        /// <param name="_foregiftInfoModel"></param>
        /// <param name="_realAbjustListModel"></param>
        /// <param name="_oldguidCostAuttrId"></param>
        public FrmPaymentHistory_Edit(int flag, ForegiftInfoModel _foregiftInfoModel, RealAbjustList _realAbjustListModel, Guid _oldguidCostAuttrId)
        {
            InitializeComponent();

            // Mode 3 is fixed whatever flag is passed.
            Flag = 3;

            foregiftInfoModel = _foregiftInfoModel;
            oldguidCostAuttrId = _oldguidCostAuttrId;

            if (foregiftInfoModel != null)
            {
                houseNameInfo = foregiftInfoModel.VillageNO + "->" + foregiftInfoModel.BuildingNO + "->" + foregiftInfoModel.HouseNO;
            }


            realAbjustListModel = _realAbjustListModel;

            // As in the prepayment overload, foregiftInfoModel must be non-null here even though
            // the caption step checks it.
            if (VillageId == Guid.Empty)
            {
                if (foregiftInfoModel.VillageID != null && foregiftInfoModel.VillageID != VillageId)
                {
                    VillageId = foregiftInfoModel.VillageID.Value;
                }
            }

            if (BuildingId == Guid.Empty)
            {
                if (foregiftInfoModel.BuildingId != null && foregiftInfoModel.BuildingId != BuildingId)
                {
                    BuildingId = foregiftInfoModel.BuildingId.Value;
                }
            }

            if (HouseId == Guid.Empty)
            {
                if (foregiftInfoModel.HouseId != HouseId)
                {
                    HouseId = foregiftInfoModel.HouseId;
                }
            }

            if (!string.IsNullOrWhiteSpace(houseNameInfo))
            {
                this.cboHouseInfoMsg.EditValue = houseNameInfo;
            }

            #region -- 填充费用类别 --

            var dic = new List<DicItem>();
            dic.Add(new DicItem() { ID = Guid.Empty, Name = "" });
            // Unlike the other overloads, this one keeps every "Costcategory" entry, including the
            // key the others filter out.
            dic.AddRange(_dicBusiness.Value.GetDicItemsByKey("Costcategory").ToList());
            cboCostAttributeMsg.Properties.Items.AddRange(dic);

            #endregion
        }

        /// <summary>
        /// 临时费用跳转，不带默认值
        /// </summary>
        /// <param name="flag"></param>
        public FrmPaymentHistory_Edit(int flag, TempChargeInfoModel _tempChargeInfomodel, RealAbjustList _realAbjustListModel, Guid _oldguidCostAuttrId)
        {
            InitializeComponent();

            // Mode 2 is fixed whatever flag is passed.
            Flag = 2;

            tempChargeInfomodel = _tempChargeInfomodel;
            oldguidCostAuttrId = _oldguidCostAuttrId;

            if (tempChargeInfomodel != null)
            {
                houseNameInfo = tempChargeInfomodel.VillageNO + "->" + tempChargeInfomodel.BuildingNO + "->" + tempChargeInfomodel.HouseNO;
            }

            realAbjustListModel = _realAbjustListModel;

            // tempChargeInfomodel must be non-null from here on; only the caption step above
            // guards against null.
            if (VillageId == Guid.Empty)
            {
                if (tempChargeInfomodel.VillageId != null && tempChargeInfomodel.VillageId != VillageId)
                {
                    VillageId = tempChargeInfomodel.VillageId.Value;
                }
            }

            if (BuildingId == Guid.Empty)
            {
                if (tempChargeInfomodel.BuildingId != null && tempChargeInfomodel.BuildingId != BuildingId)
                {
                    BuildingId = tempChargeInfomodel.BuildingId.Value;
                }
            }

            if (HouseId == Guid.Empty)
            {
                if (tempChargeInfomodel.HouseId != HouseId)
                {
                    HouseId = tempChargeInfomodel.HouseId;
                }
            }

            if (!string.IsNullOrWhiteSpace(houseNameInfo))
            {
                this.cboHouseInfoMsg.EditValue = houseNameInfo;
            }

            #region -- 填充费用类别 --

            var dic = new List<DicItem>();
            dic.Add(new DicItem() { ID = Guid.Empty, Name = "" });
            dic.AddRange(_dicBusiness.Value.GetDicItemsByKey("Costcategory").Where(x => x.Key != "CostAttribute_35").ToList());
            cboCostAttributeMsg.Properties.Items.AddRange(dic);

            #endregion
        }

        /// <summary>
        /// 输入房号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboHouseInfoMsg_Click(object sender, EventArgs e)
        {
            // The picker is scoped to the current VillageId. With the Guid.Empty default, the
            // value passed is empty.
            FrmSelectHouseInfo fh = new FrmSelectHouseInfo(VillageId);

            fh.ShowDialog();

            // Cancel keeps the current caption and ids. Any other result reads the chosen house.
            if (fh.DialogResult == DialogResult.Cancel)
            {
                return;
            }
            else
            {
                HouseInfoModel hm = fh.GetHouseInfoModel();

                if (hm != null)
                {
                    // The edit value and selected text are cleared before the new caption is
                    // written.
                    this.cboHouseInfoMsg.EditValue = "";
                    cboHouseInfoMsg.SelectedText = "";

                    // This caption is built from village and building names, while the
                    // constructors use the NO codes. The same house can therefore show different
                    // text before and after picking.
                    var houseName = hm.VillageName + "->" + hm.BuildingName + "->" + hm.HouseNo;
                    houseNameInfo = houseName;
                    this.cboHouseInfoMsg.EditValue = houseName;
                    // The picked model's nullable ids are read with .Value, so the picker must
                    // return them populated. All three ids are replaced together, so the ids and
                    // caption always describe the same house.
                    VillageId = hm.VillageId.Value;
                    BuildingId = hm.BuildingId.Value;
                    HouseId = hm.ID.Value;
                }
            }
        }

        private void cboCostAttributeMsg_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnPayment_Click(object sender, EventArgs e)
        {
            // Stays Guid.Empty when nothing is selected or the combo holds typed text that is not
            // a DicItem. It becomes the blank item's empty ID when that item is chosen.
            Guid costAttrId = Guid.Empty;
            if (this.cboCostAttributeMsg.EditValue != null)
            {
                //字典项
                DicItem dicItem = cboCostAttributeMsg.EditValue as DicItem;
                if (dicItem != null)
                {
                    costAttrId = dicItem.ID.Value;
                }
            }

            // The branch is chosen by comparing the combo's displayed text with fixed category
            // names. The names in the "Costcategory" dictionary must match these strings exactly.
            // Any other selection opens no screen and leaves this form open.
            if (!string.IsNullOrWhiteSpace(cboCostAttributeMsg.Text) && cboCostAttributeMsg.Text == "账单费用")
            {
                // Inside a category, Flag selects which stored model is forwarded. The second
                // FrmhouseOperation argument repeats the mode number (1 to 4) so that screen knows
                // which record kind it receives.
                if (Flag == 1)
                {
                    string _houseNameInfo = houseNameInfo;

                    // Only the Flag 1 call passes both payModel and incomeModel and the
                    // realAbjustListModel. The later FrmhouseOperation calls pass a single record
                    // and no adjustment list.
                    FrmhouseOperation f = new FrmhouseOperation(0, 1, HouseId, _houseNameInfo, "", VillageId, HouseId, BuildingId, payModel, incomeModel, realAbjustListModel, costAttrId, paymentChannel, oldguidCostAuttrId);
                    // This form closes only when the child returns OK. Any other result leaves it
                    // open, so the user can choose again.
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        this.Close();
                    }
                }
                else if (Flag == 2)
                {
                    string _houseNameInfo = houseNameInfo;

                    FrmhouseOperation f = new FrmhouseOperation(0, 2, HouseId, _houseNameInfo, "", VillageId, HouseId, BuildingId, tempChargeInfomodel, costAttrId, paymentChannel, oldguidCostAuttrId);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        this.Close();
                    }
                }
                else if (Flag == 3)
                {
                    string _houseNameInfo = houseNameInfo;

                    FrmhouseOperation f = new FrmhouseOperation(0, 3, HouseId, _houseNameInfo, "", VillageId, HouseId, BuildingId, foregiftInfoModel, costAttrId, paymentChannel, oldguidCostAuttrId);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        this.Close();
                    }
                }
                else if (Flag == 4)
                {
                    string _houseNameInfo = houseNameInfo;

                    FrmhouseOperation f = new FrmhouseOperation(0, 4, HouseId, _houseNameInfo, "", VillageId, HouseId, BuildingId, prepaymentInfoModel, prepayInModel, costAttrId, paymentChannel, oldguidCostAuttrId);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        this.Close();
                    }
                }
            }
            else if (!string.IsNullOrWhiteSpace(cboCostAttributeMsg.Text) && cboCostAttributeMsg.Text == "预收费用")
            {
                //对账单预收配置录入项目界面，实收记录项目界面
                if (Flag == 1)
                {
                    // For Flag 1 the prepayment screen gets no oldguidCostAuttrId, unlike the
                    // other three modes.
                    PrepaymentInfo_In f = new PrepaymentInfo_In(Flag, VillageId, HouseId, BuildingId, payModel, incomeModel, realAbjustListModel, costAttrId, paymentChannel);
                    // abjustCount is set to the mode number for Flags 1 to 3 (1, 2, 3). The Flag 4
                    // path below leaves it at whatever PrepaymentInfo_In sets by default.
                    f.abjustCount = 1;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        this.Close();
                    }
                }
                else if (Flag == 2)
                {
                    PrepaymentInfo_In f = new PrepaymentInfo_In(Flag, VillageId, HouseId, BuildingId, tempChargeInfomodel, realAbjustListModel, costAttrId, paymentChannel, oldguidCostAuttrId);
                    f.abjustCount = 2;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        this.Close();
                    }
                }
                else if (Flag == 3)
                {
                    PrepaymentInfo_In f = new PrepaymentInfo_In(Flag, VillageId, HouseId, BuildingId, foregiftInfoModel, realAbjustListModel, costAttrId, paymentChannel, oldguidCostAuttrId);
                    f.abjustCount = 3;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        this.Close();
                    }
                }
                else if (Flag == 4)
                {
                    // Mode 4 forwards both prepayment records, prepaymentInfoModel and
                    // prepayInModel.
                    PrepaymentInfo_In f = new PrepaymentInfo_In(Flag, VillageId, HouseId, BuildingId, prepaymentInfoModel, prepayInModel, realAbjustListModel, costAttrId, paymentChannel, oldguidCostAuttrId);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        this.Close();
                    }
                }
            }
            else if (!string.IsNullOrWhiteSpace(cboCostAttributeMsg.Text) && cboCostAttributeMsg.Text == "押金费用")
            {
                if (Flag == 1)
                {
                    ForegiftInfo_Add f = new ForegiftInfo_Add(Flag, VillageId, HouseId, BuildingId, payModel, incomeModel, realAbjustListModel, costAttrId, paymentChannel);
                    // Here the result is read from f.DialogResult after ShowDialog returns. That
                    // gives the same value the other branches read from ShowDialog's return.
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        this.Close();
                    }
                }
                else if (Flag == 2)
                {
                    ForegiftInfo_Add f = new ForegiftInfo_Add(Flag, VillageId, HouseId, BuildingId, tempChargeInfomodel, realAbjustListModel, costAttrId, paymentChannel, oldguidCostAuttrId);
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        this.Close();
                    }
                }
                else if (Flag == 3)
                {
                    ForegiftInfo_Add f = new ForegiftInfo_Add(Flag, VillageId, HouseId, BuildingId, foregiftInfoModel, realAbjustListModel, costAttrId, paymentChannel, oldguidCostAuttrId);
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        this.Close();
                    }
                }
                else if (Flag == 4)
                {
                    ForegiftInfo_Add f = new ForegiftInfo_Add(Flag, VillageId, HouseId, BuildingId, prepaymentInfoModel, prepayInModel, realAbjustListModel, costAttrId, paymentChannel, oldguidCostAuttrId);
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        this.Close();
                    }
                }
            }
            else if (!string.IsNullOrWhiteSpace(cboCostAttributeMsg.Text) && cboCostAttributeMsg.Text == "临时收费")
            {
                if (Flag == 1)
                {
                    TempCharge_Add f = new TempCharge_Add(Flag, VillageId, HouseId, BuildingId, payModel, incomeModel, realAbjustListModel, costAttrId, paymentChannel);
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        this.Close();
                    }
                }
                else if (Flag == 2)
                {
                    TempCharge_Add f = new TempCharge_Add(Flag, VillageId, HouseId, BuildingId, tempChargeInfomodel, realAbjustListModel, costAttrId, paymentChannel, oldguidCostAuttrId);
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        this.Close();
                    }
                }
                else if (Flag == 3)
                {
                    TempCharge_Add f = new TempCharge_Add(Flag, VillageId, HouseId, BuildingId, foregiftInfoModel, realAbjustListModel, costAttrId, paymentChannel, oldguidCostAuttrId);
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        this.Close();
                    }
                }
                else if (Flag == 4)
                {
                    TempCharge_Add f = new TempCharge_Add(Flag, VillageId, HouseId, BuildingId, prepaymentInfoModel, prepayInModel, realAbjustListModel, costAttrId, paymentChannel, oldguidCostAuttrId);
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        this.Close();
                    }
                }
            }

            // This check stands apart from the chain above and still runs after it. The texts are
            // all different, so at most one of them matches. Only Flag 3 acts on it; in the other
            // modes the form stays open.
            if (!string.IsNullOrWhiteSpace(cboCostAttributeMsg.Text) && cboCostAttributeMsg.Text == "账单费用剩余转预收费用")
            {
                if (Flag == 3)
                {
                    string _houseNameInfo = houseNameInfo;

                    // Uses FrmhouseOperation mode 5 with the deposit record, a code none of the
                    // Flag-based calls above use.
                    FrmhouseOperation f = new FrmhouseOperation(0, 5, HouseId, _houseNameInfo, "", VillageId, HouseId, BuildingId, foregiftInfoModel, costAttrId, paymentChannel, oldguidCostAuttrId);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        this.Close();
                    }
                }
            }

            List<DRAVOLIA.Fee.Model.DicItem> dic = new List<DicItem>();
            if ((cboCostAttributeMsg.SelectedIndex == 0) || (cboCostAttributeMsg.SelectedIndex == 0))
            {
                dic = _chargItemBusiness.Value.GetChargItems().ToList();
            }
            else if (cboCostAttributeMsg.SelectedIndex == 1)
            {
                string guidCostTypeId = "dd831764-acbc-4cb3-9695-6ef7335a09bc";
                //人民币收费项目
                dic = _chargItemBusiness.Value.GetTemporaryChargItems(Guid.Parse(guidCostTypeId)).ToList();
            }
            //预存
            else if (cboCostAttributeMsg.SelectedIndex == 3)
            {
                dic = _chargItemBusiness.Value.GetTemporaryChargItems(Guid.Empty).ToList();
            }

        }
        /// <summary>
        /// P/Invoke declarations of the Win32 SetWindowLong and GetWindowLong functions from
        /// user32. Each takes a window handle and an index that selects the window value to read or
        /// write.
        /// </summary>
        [DllImport("user32.dll ", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int wndproc);

        [DllImport("user32.dll ", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);
    }
}
