/*
 * Records a prepayment for a house and charge item and, in its adjustment mode, spreads an
 * existing prepayment's remaining balance across chosen cost periods. The first two constructors
 * take the house number and owner from a house id, or show a house picker when no id is given. The
 * third constructor copies owner, payee, remaining amount, serial number and note from the passed
 * PrepaymentInfoModel and PrepayInModel. BindList fills the payment-mode combo from the
 * "PaymentModel" dictionary, and BindItem fills the charge-item lookup for houseId. The cbHand
 * button opens PrepaymentInfo_Hand, and the Save operator turns that dialog's Fees into fee and
 * period lists, submits them to the prepay-in service, writes a print record and raises
 * OnSaveClicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.HouseOperation;
using DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.MeterReadingRecord;
using DRAVOLIA.Fee.Common;
using Winforms.Plugins.Shared.Classes;
using CYLEREL.UI.Components;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.IBusiness.Print;
using DRAVOLIA.Fee.Entity.Print;
using Newtonsoft.Json;
using DRAVOLIA.Fee.Model.RdlcModels;
using BriroVan;
using DRAVOLIA.Fee.IBusiness;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    /// <summary>
    /// 小区预付款充值
    /// </summary>
    public partial class PrepaymentAbjustInfo_In : BasePopForm
    {
        /// <summary>
        /// Each service sits behind a Lazy, so it is only taken from ServiceFactory on the first
        /// read of Value; the house, building and deposit services build the Lazy over GetService
        /// directly rather than through GetLazyService.
        /// </summary>
        Lazy<IPrepaymentInfoBusiness> _prepayInfoBusiness = ServiceFactory.GetLazyService<IPrepaymentInfoBusiness>();
        Lazy<IPrepayInBusiness> _prepayInBusiness = ServiceFactory.GetLazyService<IPrepayInBusiness>();
        Lazy<IPrepayDrawbackBusiness> _prepayDrawbackBusiness = ServiceFactory.GetLazyService<IPrepayDrawbackBusiness>();
        Lazy<ISysDicBusiness> _sysDicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();
        Lazy<ISysDicItemBusiness> sysDicItemBusiness = ServiceFactory.GetLazyService<ISysDicItemBusiness>();
        Lazy<ISysUserBusiness> _sysUserBusiness = ServiceFactory.GetLazyService<ISysUserBusiness>();
        Lazy<IHouseInfoBusiness> houseInfoBusiness = new Lazy<IHouseInfoBusiness>(() => ServiceFactory.GetService<IHouseInfoBusiness>());
        Lazy<IBuildingInfoBusiness> buildingInfoBusiness = new Lazy<IBuildingInfoBusiness>(() => ServiceFactory.GetService<IBuildingInfoBusiness>());
        Lazy<IVillageCostPeriodBusiness> _villageCostPeriodBusiness = ServiceFactory.GetLazyService<IVillageCostPeriodBusiness>();
        Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness = new Lazy<IForegiftInfoBusiness>(() => ServiceFactory.GetService<IForegiftInfoBusiness>());

        /// <summary>
        /// Only the three-argument constructor assigns this.
        /// </summary>
        private int state = 0;
        /// <summary>
        /// The house that every lookup, item load, print record and save in this form uses;
        /// Guid.Empty means no house is chosen yet, and BindItem then loads no items.
        /// </summary>
        private Guid houseId = Guid.Empty;
        /// <summary>
        /// The public ids, channel and cost-attribute fields below are only set by the adjustment
        /// constructor.
        /// </summary>
        public Guid VillageId = Guid.Empty;
        public Guid BuildingId = Guid.Empty;
        public Guid HouseId = Guid.Empty;
        public string paymentChannel = string.Empty;
        public Guid guidCostAuttrId = Guid.Empty;

        Lazy<IPrintMainBusiness> _printMainBusiness = ServiceFactory.GetLazyService<IPrintMainBusiness>();
        Lazy<IPrintHistoryBusiness> _printHistoryBusiness = ServiceFactory.GetLazyService<IPrintHistoryBusiness>();
        Lazy<IAbjustmentBusiness> _abjustmentbusiness = ServiceFactory.GetLazyService<IAbjustmentBusiness>();
        Lazy<IUDF_NOInfoBusiness> _udfNoInfoBusiness = ServiceFactory.GetLazyService<IUDF_NOInfoBusiness>();
        Lazy<IVillageBusiness> _villageBusiness = ServiceFactory.GetLazyService<IVillageBusiness>();
        Lazy<ITempChargeBusiness> _tempChargeBusiness = ServiceFactory.GetLazyService<ITempChargeBusiness>();
        Lazy<IPrepayOutBusiness> _prepayOutBusiness = ServiceFactory.GetLazyService<IPrepayOutBusiness>();
        Lazy<IRefundHistoryBusiness> _refundBusiness = ServiceFactory.GetLazyService<IRefundHistoryBusiness>();
        Lazy<IChargItemBusiness> sysChargItemBusiness = ServiceFactory.GetLazyService<IChargItemBusiness>();
        /// <summary>
        /// Holds the entries most recently added to cmb_PaymentMode; BindList can replace it
        /// partway through when it reloads the combo.
        /// </summary>
        private List<DicItem> listPaymentMode;
        //调整次数
        public int abjustCount = 0;
        //原始的调整期间计算
        public Guid oldguidCostAuttrId = Guid.Empty;
        public PaymentHistoryReceivalbeModel payModel;
        public IncomeInfoModel incomeModel;
        public TempChargeInfoModel tempChargeInfomodel;
        public ForegiftInfoModel foregiftInfoModel;
        public PrepaymentInfoModel prepaymentInfoModel;
        public PrepayInModel PreprepayInModel;
        /// <summary>
        /// Passed by the first two constructors and used by BindList to ask whether the logged-in
        /// user may make adjustments in this village.
        /// </summary>
        Guid addVillageId;
        /// <summary>
        /// The per-month entry dialog opened by cbHand_Click; it is null until that button is
        /// clicked, and Save reads its PrepaymentInfoHand.Fees.
        /// </summary>
        PrepaymentInfo_Hand prepayment;
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public PrepaymentAbjustInfo_In(Guid? _houseId,Guid _addVillageId)
        {
            // InitializeComponent creates the controls and wires txtHouse_TextChanged, so it has
            // to run before InitOperations and before any control is touched.
            InitializeComponent();
            InitOperations();
            txt_Payee.Enabled = false;
            // The payee shown is the logged-in user's login name, and the field is disabled so it
            // cannot be edited.
            string a = AppLoginInfo.SysUser.LoginName;
            txt_Payee.Text = a;
            addVillageId = _addVillageId;
            if (_houseId != null)
            {
                houseId = _houseId.Value;
                // GetHouseNo returns a comma-separated string whose first part is shown. Setting
                // txtHouse.Text fires txtHouse_TextChanged, which runs BindItem and an owner
                // lookup for houseId, so houseId must already be set here.
                string houseNo = _foregiftInfoBusiness.Value.GetHouseNo(houseId);
                txtHouse.Text = houseNo.Split(',')[0];
                Owner owner = _foregiftInfoBusiness.Value.GetOwnerBy(houseId);

                // A house with no owner record leaves both the name and the phone fields empty.
                txt_CustomerName.Text = owner == null ? "" : owner.OwnerName;
                txt_Mobile.Text = owner == null ? "" : owner.OwnerTelNo;
            }
            else
            {
                // With no house given, the hidden house-picker button is shown so the user can
                // choose one through simpleButton1_Click.
                simpleButton1.Visible = true;
            }
            // abjustCount is still 0 at this point, so BindList takes its non-adjustment branch.
            BindList();
            // The serial number is the server time as a Windows file time (100-nanosecond ticks
            // since 1601) written as a decimal string.
            this.lbl_SerialNumber.Text = this._sysUserBusiness.Value.ServiceTime().ToFileTime().ToString();

        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public PrepaymentAbjustInfo_In(Guid? _houseId,Guid _addVillageId, int _state)
        {
            // Same steps as the two-argument constructor, plus keeping the given state.
            InitializeComponent();
            InitOperations();
            txt_Payee.Enabled = false;
            string a = AppLoginInfo.SysUser.LoginName;
            txt_Payee.Text = a;
            this.state = _state;
            addVillageId = _addVillageId;
            if (_houseId != null)
            {
                houseId = _houseId.Value;
                string houseNo = _foregiftInfoBusiness.Value.GetHouseNo(houseId);
                txtHouse.Text = houseNo.Split(',')[0];
                Owner owner = _foregiftInfoBusiness.Value.GetOwnerBy(houseId);

                txt_CustomerName.Text = owner == null ? "" : owner.OwnerName;
                txt_Mobile.Text = owner == null ? "" : owner.OwnerTelNo;
            }
            else
            {
                simpleButton1.Visible = true;
            }
            BindList();
            this.lbl_SerialNumber.Text = this._sysUserBusiness.Value.ServiceTime().ToFileTime().ToString();
        }
        /// <summary>
        /// 构造函数调整
        /// </summary>
        public PrepaymentAbjustInfo_In(int _abjustCount, Guid _VillageId, Guid _HouseId,Guid _BuildingId, PrepaymentInfoModel _prepaymentInfoModel, PrepayInModel _prepayInModel,Guid _guidCostAuttrId,string _paymentChannel,Guid _oldguidCostAuttrId)
        {
            // This adjustment constructor does not call BindList, so the payment-mode combo stays
            // empty and hidden; Save instead takes the payment mode from the original
            // PrepayInModel.
            InitializeComponent();

            this.abjustCount = _abjustCount;
            this.Text = "预收费用调整为预收款费用页面(指定平均预收到不同的预收期间)";
            this.label2.Text = "调整理由:";

            // abjustCount is set before InitOperations, but the Save closure reads it when
            // clicked, not when it is built.
            InitOperations();
            this.VillageId = _VillageId;
            this.HouseId = _HouseId;
            this.BuildingId = _BuildingId;
            this.guidCostAuttrId = _guidCostAuttrId;
            this.paymentChannel = _paymentChannel;
            this.oldguidCostAuttrId = _oldguidCostAuttrId;

            simpleButton1.Visible = false;
            // The models are stored before txtHouse.Text is set, because the TextChanged handler's
            // BindItem reads PreprepayInModel to preselect the original item.
            this.prepaymentInfoModel = _prepaymentInfoModel;
            this.PreprepayInModel = _prepayInModel;
            this.txt_Payee.Enabled = false;
            string a = AppLoginInfo.SysUser.LoginName;
            txt_Payee.Text = a;
            // The owner fields filled by the TextChanged handler are then overwritten with the
            // values stored on the original prepayment.
            houseId = _HouseId;
            string houseNo = _foregiftInfoBusiness.Value.GetHouseNo(houseId);
            txtHouse.Text = houseNo.Split(',')[0];
            txtHouse.Properties.ReadOnly = true;
            txt_CustomerName.Text = prepaymentInfoModel.OwnerName;
            txt_CustomerName.Enabled = false;
            txt_Mobile.Text = prepaymentInfoModel.OwnerTelNo;
            txt_Mobile.Enabled = false;
            txt_Payee.Text = prepaymentInfoModel.Payee;
            txt_Payee.Enabled = false;
            // PerRemainValue is a string; Save and cbHand_Click later convert it with
            // Convert.ToDecimal, which throws on text that is not a number.
            txtShengYuAmt.Text = PreprepayInModel.PerRemainValue;
            txtShengYuAmt.Enabled = false;
            BindItem();
            lbl_SerialNumber.Text = PreprepayInModel.SerialNumber;
            rtb_Note.Text= PreprepayInModel.Note;
        }
        #region 绑定控件
        /// <summary>
        /// nomalItem is the "AutoSYNC" dictionary entry, used to tell whether the original payment
        /// mode is that one.
        /// </summary>
        private void BindList()
        {
            DicItem nomalItem = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(u => u.Key == "AutoSYNC").Select(p => new DicItem
            {
                ID = p.ID,
                Name = p.Name
            }).FirstOrDefault();
            // For adjustments, Debit, TransferAccounts and Card are dropped. Otherwise, users
            // allowed to adjust in addVillageId also lose AutoSYNC, TransferAccounts and Card,
            // while other users lose only Debit and AutoSYNC.
            if (abjustCount>=1)
            {
                listPaymentMode = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(p => p.Key != "Debit" && p.Key != "TransferAccounts" && p.Key!="Card").Select(p => new DicItem
                {
                    ID = p.ID,
                    Name = p.Name
                }).ToList();
                cmb_PaymentMode.Properties.Items.AddRange(listPaymentMode);
            }
            else
            {
                if (_abjustmentbusiness.Value.isVilllageUserCanAbjust(this.addVillageId, AppLoginInfo.SysUser.CreatedUser))
                {
                    listPaymentMode = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(p => p.Key != "Debit" && p.Key != "AutoSYNC" && p.Key != "TransferAccounts"&&p.Key!="Card").Select(p => new DicItem
                    {
                        ID = p.ID,
                        Name = p.Name
                    }).ToList();
                }
                else
                {
                    listPaymentMode = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(p => p.Key != "Debit" && p.Key != "AutoSYNC").Select(p => new DicItem
                    {
                        ID = p.ID,
                        Name = p.Name
                    }).ToList();
                }
                cmb_PaymentMode.Properties.Items.AddRange(listPaymentMode);
            }
            // This part only runs for adjustments; it finds the position of the original payment
            // mode in the list and selects it in the combo.
            if (abjustCount>=1&&listPaymentMode != null && listPaymentMode.Count>0)
            {
                if (PreprepayInModel.PaymentMode!=null)
                {
                    int index = 0;
                    foreach(DicItem dic in listPaymentMode){
                        if (dic.ID.ToString() == PreprepayInModel.PaymentMode.ToString())
                        {
                            cmb_PaymentMode.SelectedIndex = index;
                            // If the original mode is AutoSYNC, the list is kept. Any other mode
                            // makes the combo reload a list without Debit, AutoSYNC,
                            // TransferAccounts and Card, and the loop stops at that point.
                            if (dic.ID.ToString() == nomalItem.ID.ToString())
                            {
                                cmb_PaymentMode.Enabled = false;
                                break;
                            }
                            else { 
                                cmb_PaymentMode.Properties.Items.Clear();
                                listPaymentMode = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel").Where(p => p.Key != "Debit" && p.Key != "AutoSYNC" && p.Key != "TransferAccounts" && p.Key != "Card").Select(p => new DicItem
                                {
                                    ID = p.ID,
                                    Name = p.Name
                                }).ToList();
                                cmb_PaymentMode.Properties.Items.AddRange(listPaymentMode);
                                break;
                            }
                        }
                        index++;
                    }
                }
            }
            cmb_PaymentMode.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // The combo always ends up disabled, so the user never picks a payment mode in this
            // form.
            cmb_PaymentMode.Enabled = false;
        }
        private void BindItem()
        {
            // Clearing the value first means that an empty house or a house with no offered items
            // leaves no selection, which Save rejects with "收费项目不能为空".
            cboItem.EditValue = null;
            if (houseId != Guid.Empty)
            {
                List<DicItem> op = _foregiftInfoBusiness.Value.GetItemsByIn(houseId);
                cboItem.Properties.DataSource = op;
                if (op.Count > 0)
                {
                    bool isHaveThis = false;
                    foreach (DicItem item in op)
                    {
                        // When PreprepayInModel is set, its ItemId is read here. The original item
                        // is selected if the house still offers it; otherwise the first offered
                        // item is used.
                        if (PreprepayInModel != null && item.ID.ToString() == PreprepayInModel.ItemId.ToString())
                        {
                            isHaveThis = true;
                            break;
                        }
                    }
                    if (isHaveThis)
                    {
                        cboItem.EditValue = PreprepayInModel.ItemId;
                        cboItem.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                    }
                    else { 
                        cboItem.EditValue = op.First().ID;
                    }
                }
            }
            // The lookup always ends disabled, so the charge item is fixed by the house and the
            // original record.
            cboItem.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cboItem.Enabled=false;
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// Raised after the save and the print record both succeed, just before the form closes.
        /// </summary>
        public event HouseOperation.ButtonEventHandler OnSaveClicked;

        /// <summary>
        /// 初始化窗口操作（保存、取消）
        /// </summary>
        private void InitOperations()
        {
            // The checks run in order: house text, charge item, current cost period, then the
            // zero-balance check on the original record. The first one that fails shows a message
            // and returns before anything is saved.
            Operators.Add(new Operator()
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
  
                    if (string.IsNullOrWhiteSpace(txtHouse.Text.Trim()))
                    {
                        XtraMessage.Show("房产不能为空!");
                        return;
                    }
                    if (cboItem.EditValue == null)
                    {
                        XtraMessage.Show("收费项目不能为空!");
                        return;
                    }

                    DateTime reDat = _sysUserBusiness.Value.ServiceTime();
                    string costPeriod = string.Empty;
                    // The current cost period of the house's community; an empty result means no
                    // period exists, and the save stops.
                    costPeriod = _villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);

                    if (string.IsNullOrWhiteSpace(costPeriod))
                    {
                        XtraMessage.Show("选择房产的社区所属费用期间不存在!");
                        return;
                    }
                    // isZeroYue is asked about the original record's ID; once it reports a zero
                    // balance, further adjustment is refused.
                    if (_abjustmentbusiness.Value.isZeroYue(PreprepayInModel.ID))
                    {
                        XtraMessage.Show("已经调整成功,继续可以调整金额为零,不允许继续调整!!");
                        return;
                    }
                    //调整预收款参数
                    PrepayInModel inModel = new PrepayInModel();
                    inModel.PrepaymentId = prepaymentInfoModel.ID;
                    inModel.HouseId = houseId;
                    inModel.ItemId = (Guid?)cboItem.EditValue;
                    inModel.CustomerName = txt_CustomerName.Text;
                    inModel.Mobile = txt_Mobile.Text;
                    inModel.SerialNumber = this.lbl_SerialNumber.Text;
                    inModel.Year = reDat.Year;
                    // The payment mode is copied from the original record, not read from the
                    // disabled combo.
                    inModel.PaymentMode = PreprepayInModel.PaymentMode;
                    inModel.OperateTime = prepaymentInfoModel.PrepayTime;
                    inModel.Note = rtb_Note.Text;
                    inModel.OperatorID = AppLoginInfo.SysUser.ID;
                    inModel.CostPeriod = costPeriod;
                    inModel.PrepayStatus = false;

                    inModel.Payee = AppLoginInfo.SysUser.LoginName;
                    inModel.PrePayId = this.PreprepayInModel.ID;
                    //调整过预收费用再预收预收款时候处理
                    if (abjustCount==4)
                    {
                        if (string.IsNullOrWhiteSpace(this.rtb_Note.Text.Trim()))
                        {
                            XtraMessage.Show("调整费用理由不能为空,请输入调整理由");
                            return;
                        }
                        inModel.Fee = new List<decimal>();
                        inModel.Periods = new List<string>();
                        if (prepayment!=null&&prepayment.PrepaymentInfoHand!=null&&prepayment.PrepaymentInfoHand.Fees!=null&&prepayment.PrepaymentInfoHand.Fees.Count>0)
                        {
                            decimal allprepaymoney = 0;
                            foreach (var item in prepayment.PrepaymentInfoHand.Fees)
                            {
                                inModel.Fee.Add(item.Value);
                                allprepaymoney += Convert.ToDecimal(item.Value);
                                // Only the first six characters of each Fees key are kept as the
                                // period; a key shorter than six characters makes Substring throw
                                // ArgumentOutOfRangeException.
                                inModel.Periods.Add(item.Key.Substring(0,6));
                            }

                            decimal canprepaymony = Convert.ToDecimal(txtShengYuAmt.Text);
                            if (allprepaymoney != canprepaymony)
                            {
                                XtraMessage.Show("设置预收款,设置预收月份数值跟充值金额不一致,请重新设置,已经充值金额:"+canprepaymony+",预收设置金额:"+allprepaymoney);
                                return;
                            }
                        }
                        else
                        {
                            XtraMessage.Show("请点开=>设置预收款,设置预收月份数值!");
                            return;
                        }
                    }
                    else
                    {
                        // Other counts only require that the dialog was opened and produced
                        // PrepaymentInfoHand; the amounts are not summed against the remaining
                        // balance.
                        if (prepayment==null)
                        {
                            XtraMessage.Show("预收款不能为空,请输入预收款");
                            return;
                        }
                        else
                        {
                            if (prepayment.PrepaymentInfoHand == null)
                            {
                                XtraMessage.Show("预收款不能为空,请输入预收款");
                                return;
                            }
                        }
                        inModel.Fee = new List<decimal>();
                        inModel.Periods = new List<string>();
                        foreach (var item in prepayment.PrepaymentInfoHand.Fees)
                        {
                            inModel.Fee.Add(item.Value);
                            inModel.Periods.Add(item.Key.Substring(0, 6));
                        }
                    }
                    inModel.isAbjustTwo = "T";
                    Guid prepaymentId = Guid.Empty;
                    // Count 4 sends the new record, the original prepayment, the original
                    // prepay-in row and the current user together; other counts of 1 or more send
                    // only the new record. In both cases the PrepaymentId of the first returned
                    // row is used. With a count of 0 neither call runs, and prepaymentId stays
                    // Guid.Empty.
                    if (abjustCount == 4)
                    {
                        CreateMoreAbjustFromPrepaymentIn _prepayInCreateMoreModel = new CreateMoreAbjustFromPrepaymentIn();
                        _prepayInCreateMoreModel._prepayInModel = inModel;
                        _prepayInCreateMoreModel._prepaymentInfoModel = this.prepaymentInfoModel;
                        _prepayInCreateMoreModel._PreprepayInModel = this.PreprepayInModel;
                        _prepayInCreateMoreModel.sysUser = AppLoginInfo.SysUser;
                       prepaymentId = _prepayInBusiness.Value.PrepayInCreateMoreAbjustFromPrepaymentIn(_prepayInCreateMoreModel)[0].PrepaymentId;
                    }else if (abjustCount >= 1)
                    {
                        prepaymentId = _prepayInBusiness.Value.PrepayInCreateMore(inModel)[0].PrepaymentId;
                    }

                    //获取预收款打印相关数据
                    List<PrepaymentModel> result = _printMainBusiness.Value.GetPrepaymentPrintDataSource(prepaymentId, "");
                    // The building and village ids on the print record come from the house entity,
                    // not from the public BuildingId and VillageId fields.
                    HouseInfo _house = houseInfoBusiness.Value.GetDtoById(houseId);
                    string _blankType = DRAVOLIA.Fee.Entity.EnumPrintType.PrePayment.ToString();
                    PrintMain _printMain = new PrintMain();
                    _printMain.BuildingID = _house.BuildingId;
                    _printMain.BusinessKey = prepaymentId;
                    _printMain.BusinessType = _blankType;
                    _printMain.HouseID = _house.ID;
                    _printMain.PrintCount = 0;
                    _printMain.VillageID = _house.VillageId;
                    PrintHistory _printHistory = new PrintHistory();
                    _printHistory.PrintData = JsonConvert.SerializeObject(result);
                    _printHistory.PrintIndex = _printMain.PrintCount;
                    _printHistory.Remark = rtb_Note.Text;
                    PrintCreateModel _printCreate = new PrintCreateModel();
                    _printCreate.printMain = _printMain;
                    _printCreate.printHistory = _printHistory;
                    _printMainBusiness.Value.CreatePrint(_printCreate);
                    if (OnSaveClicked != null)
                    {
                        OnSaveClicked();
                    }
                    // The form is closed before DialogResult is set to OK.
                    this.Close();
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            });
        }

        /// <summary>
        /// FrmSelectHouse returns "houseNo,id", or an empty string when nothing is picked. houseId
        /// is set before txtHouse.Text, because the text change reloads the items and the owner for
        /// houseId. An empty result resets the house to Guid.Empty, which BindItem treats as no
        /// house.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            FrmSelectHouse frmHouse = new FrmSelectHouse();
            frmHouse.ShowDialog();

            string houseno = frmHouse.GetHouseNo();

            if (houseno != string.Empty)
            {
                houseId = new Guid(houseno.Split(',')[1]);
                txtHouse.Text = houseno.Split(',')[0];
            }
            else
            {
                houseId = Guid.Empty;
                txtHouse.Text = "";
            }
        }

        /// <summary>
        /// Runs on every change to the house text, including the ones made in the constructors. It
        /// reloads the charge items first, then the owner name and phone for the current houseId.
        /// </summary>
        private void txtHouse_TextChanged(object sender, EventArgs e)
        {
            BindItem();
            Owner own = _foregiftInfoBusiness.Value.GetOwnerBy(houseId);

            txt_CustomerName.Text = own == null ? "" : own.OwnerName;
            txt_Mobile.Text = own == null ? "" : own.OwnerTelNo;
        }
        #endregion

        /// <summary>
        /// Each click builds a new dialog and replaces prepayment, so amounts entered in an earlier
        /// dialog are dropped. At count 4 the dialog gets the remaining balance and 0; if
        /// PreprepayInModel is null nothing opens, and prepayment keeps its previous value.
        /// </summary>
        private void cbHand_Click(object sender, EventArgs e)
        {
            if (abjustCount == 4)
            {
                if (PreprepayInModel != null)
                {
                    prepayment = new PrepaymentInfo_Hand(houseId,cboItem.EditValue, Convert.ToDecimal(PreprepayInModel.PerRemainValue),0);
                    prepayment.ShowDialog();
                }
            }
            else
            {
                // Outside count 4 the dialog gets only the house and the selected item, with no
                // balance passed in.
                prepayment = new PrepaymentInfo_Hand(houseId,cboItem.EditValue);
                prepayment.ShowDialog();
            }
        }
    }
}
