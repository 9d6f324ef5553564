/*
 * Records a one-off charge against a house, or reopens a saved one. The first constructor sets up
 * a new entry (Flag 0), filling the house, owner, serial number, date and cost period. The second
 * constructor loads a stored record (Flag 1); it allows editing only when the record's year and
 * period equal the current server year and month, and otherwise shows the record disabled with
 * just a Close action. BindList fills the item and payment-mode pickers. The Save operator from
 * InitOperations validates the input and builds a TempChargeInfo, then either creates it with a
 * print record or updates it, and finally closes the form and raises CommitEvent and OnTempClick.
 */
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Print;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.Print;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.RdlcModels;
using DevExpress.Utils;
using CYLEREL.UI.Components;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using arvato.WebFrame.Infrastructure.Data;
using arvato.WebFrame.Infrastructure.Unity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Winforms.Plugins.Shared.Classes;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using DRAVOLIA.Fee.Common;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    public partial class TempCharge_Add_Tab : BasePopForm
    {
        private Lazy<IChargItemBusiness> _chargItemBusiness = ServiceFactory.GetLazyService<IChargItemBusiness>();
        private Lazy<ITempChargeBusiness> _tempChargeBusiness = ServiceFactory.GetLazyService<ITempChargeBusiness>();
        private Lazy<IHouseInfoBusiness> houseInfoBusiness = new Lazy<IHouseInfoBusiness>(ServiceFactory.GetService<IHouseInfoBusiness>);
        private Lazy<IBuildingInfoBusiness> buildingInfoBusiness = new Lazy<IBuildingInfoBusiness>(ServiceFactory.GetService<IBuildingInfoBusiness>);
        private Lazy<ISysDicBusiness> _sysDicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();
        private Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness = ServiceFactory.GetLazyService<IForegiftInfoBusiness>();
        private Lazy<IVillageCostPeriodBusiness> _villageCostPeriodBusiness = ServiceFactory.GetLazyService<IVillageCostPeriodBusiness>();
        private Lazy<IOwnerHouseBusiness> _ownerHouseBusiness = ServiceFactory.GetLazyService<IOwnerHouseBusiness>();
        private Lazy<IPrintMainBusiness> _printMainBusiness = ServiceFactory.GetLazyService<IPrintMainBusiness>();
        private Lazy<IPrintHistoryBusiness> _printHistoryBusiness = ServiceFactory.GetLazyService<IPrintHistoryBusiness>();
        private Lazy<ISysUserBusiness> _sysUserBusiness = ServiceFactory.GetLazyService<ISysUserBusiness>();
        private Lazy<IAbjustmentBusiness> _abjustmentbusiness = ServiceFactory.GetLazyService<IAbjustmentBusiness>();
        /// <summary>
        /// Target house of the charge; constructors set it, simpleButton1_Click can replace it, and
        /// Save writes it to the record and uses it for building, house and print lookups.
        /// </summary>
        private Guid houseId = Guid.Empty;
        /// <summary>
        /// 隔离小区ID
        /// </summary>
        private Guid addVillageId;


        #region 构造函数

        /// <summary>
        /// The flag argument is not read; Flag is forced to 0, which makes BindList load the
        /// new-charge item list and makes Save call Create.
        /// </summary>
        public TempCharge_Add_Tab(int flag, Guid houseID, Guid _addVillageId)
            : base()
        {
            // houseId and addVillageId are assigned before InitializeComponent and BindList
            // because BindList's payment-mode filter reads addVillageId and the later lookups read
            // houseId.
            this.houseId = houseID;
            this.addVillageId = _addVillageId;
            this.Flag = 0;
            InitializeComponent();
            this.InitOperations();
            // GetHouseNo yields a comma-separated string whose first segment is the display text;
            // an empty result leaves txtHouse blank, and Save will then reject the form.
            string houseNo = this.GetHouseNo(houseId);
            if (houseNo != String.Empty)
            {
                txtHouse.Text = houseNo.Split(',')[0];
                txtHouse.Properties.ReadOnly = true;
            }
            this.BindList();
            // The serial number is the server time as a Windows file time (100-nanosecond
            // intervals since 1601) written as a decimal string, so each newly opened form gets a
            // fresh value from the server clock.
            lbl_SerialNumber.Text = this._sysUserBusiness.Value.ServiceTime().ToFileTime().ToString();
            cmb_PaymentMode.Text = string.Empty;
            dt_recordingTime.EditValue = this._sysUserBusiness.Value.ServiceTime();
            // Year and period are stored unpadded, e.g. month 3 becomes "3"; the second
            // constructor compares against the same format when deciding whether a record is still
            // editable.
            lblYear.Text = this._sysUserBusiness.Value.ServiceTime().Year.ToString();
            lblMonth.Text = this._sysUserBusiness.Value.ServiceTime().Month.ToString();
            // Owner name and phone are prefilled from the house; when no owner is found both are
            // cleared, so the user must type a name before Save accepts it.
            Owner owner = this._ownerHouseBusiness.Value.GetOwnerNameByHouseId(houseId);
            if (owner != null)
            {
                txt_CustomerName.Text = owner.OwnerName;
                txt_Mobile.Text = owner.OwnerTelNo;
            }
            else
            {
                txt_CustomerName.Text = "";
                txt_Mobile.Text = "";
            }
            if (houseId != Guid.Empty)
            {
                // Save refuses to proceed while this label is empty, so a house with no current
                // cost period cannot be charged.
                lblCostPeriod.Text = this._villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);
            }
        }
        #endregion

        #region 构造方法一
        /// <summary>
        /// The record is loaded before InitializeComponent, so an unknown guid fails here before
        /// any control exists. addVillageId is never assigned on this path, so BindList runs its
        /// adjustment check with Guid.Empty.
        /// </summary>
        public TempCharge_Add_Tab(Guid guid)
            : base()
        {
            // Flag must be 1 before BindList, which then loads the refund item list, and before
            // Save, which then calls Update instead of Create.
            Flag = 1;
            tempChargeId = guid;
            tempCharge = this._tempChargeBusiness.Value.GetDtoById(guid);
            houseId = tempCharge.HouseId;
            InitializeComponent();

            this.BindList();

            if (houseId != Guid.Empty)
            {
                lblCostPeriod.Text = this._villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);
            }
            // A record stays editable only while its Year and Periods strings equal the current
            // server year and unpadded month. Example: a record with Periods "3" viewed in server
            // month 4 falls into the read-only branch.
            if (tempCharge.Year == _sysUserBusiness.Value.ServiceTime().Year.ToString())
            {
                if (tempCharge.Periods == _sysUserBusiness.Value.ServiceTime().Month.ToString())
                {
                    // Only this branch adds the Save operator; the other branches add just Close,
                    // so out-of-period records cannot be saved from this form.
                    this.InitOperations();
                    // SingleOrDefault(...).ID requires the record's ItemId to be in the refund
                    // item list loaded by BindList; a missing match leaves null and dereferencing
                    // it throws.
                    cboItem.EditValue = listItem.SingleOrDefault(x => x.ID == this.tempCharge.ItemId).ID;
                    // Selection works because BindList added these same DicItem instances to the
                    // combo's items, so the object found here is the one the combo holds.
                    cmb_PaymentMode.SelectedItem = listPaymentMode.SingleOrDefault(va => va.ID == this.tempCharge.PaymentMode);
                    dt_recordingTime.EditValue = tempCharge.ChargeTime;
                    string[] houseInfo = this.GetHouseNo(houseId).Split(',');
                    txtHouse.Text = houseInfo[0];
                    txtHouse.Properties.ReadOnly = true;
                    txt_CustomerName.Text = tempCharge.CustomerName;
                    txt_Mobile.Text = tempCharge.Mobile;
                    txt_ChargeAmount.Text = tempCharge.ChargeAmount.ToString();
                    rtb_Note.Text = tempCharge.Note;
                    lblYear.Text = tempCharge.Year.ToString();
                    lblMonth.Text = tempCharge.Periods;
                    lbl_SerialNumber.Text = tempCharge.SerialNumber;
                }
                else
                {
                    // Read-only view for a record from an earlier period of the current year:
                    // every input is disabled and only a Close action is offered.
                    this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator()
                    {
                        Name = "关闭",
                        Icon = null,
                        SortIndex = 0,
                        Click = delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
                        {
                            this.Close();
                        }
                    });
                    cboItem.EditValue = listItem.SingleOrDefault(x => x.ID == this.tempCharge.ItemId).ID;
                    cboItem.Enabled = false;
                    cmb_PaymentMode.SelectedItem = listPaymentMode.SingleOrDefault(va => va.ID == this.tempCharge.PaymentMode);
                    cmb_PaymentMode.Enabled = false;
                    dt_recordingTime.Text = tempCharge.ChargeTime.ToString();
                    dt_recordingTime.Enabled = false;
                    simpleButton1.Visible = false;
                    string[] houseInfo = this.GetHouseNo(houseId).Split(',');
                    txtHouse.Text = houseInfo[0];
                    txtHouse.Properties.ReadOnly = true;
                    txt_CustomerName.Text = tempCharge.CustomerName;
                    txt_CustomerName.Enabled = false;
                    txt_Mobile.Text = tempCharge.Mobile;
                    txt_Mobile.Enabled = false;
                    txt_ChargeAmount.Text = tempCharge.ChargeAmount.ToString();
                    txt_ChargeAmount.Enabled = false;
                    rtb_Note.Text = tempCharge.Note;
                    rtb_Note.Enabled = false;
                    lblYear.Text = tempCharge.Year.ToString();
                    lblMonth.Text = tempCharge.Periods;
                    lbl_SerialNumber.Text = tempCharge.SerialNumber;
                }
            }
            else
            {
                // Same read-only view for a record whose Year differs from the current server
                // year.
                this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator()
                {
                    Name = "关闭",
                    Icon = null,
                    SortIndex = 0,
                    Click = delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
                    {
                        this.Close();
                    }
                });
                cboItem.EditValue = listItem.SingleOrDefault(x => x.ID == this.tempCharge.ItemId).ID;
                cboItem.Enabled = false;
                cmb_PaymentMode.SelectedItem = listPaymentMode.SingleOrDefault(va => va.ID == this.tempCharge.PaymentMode);
                cmb_PaymentMode.Enabled = false;
                dt_recordingTime.Text = tempCharge.ChargeTime.ToString();
                dt_recordingTime.Enabled = false;
                simpleButton1.Visible = false;
                string[] houseInfo = this.GetHouseNo(houseId).Split(',');
                txtHouse.Text = houseInfo[0];
                txtHouse.Properties.ReadOnly = true;
                txt_CustomerName.Text = tempCharge.CustomerName;
                txt_CustomerName.Enabled = false;
                txt_Mobile.Text = tempCharge.Mobile;
                txt_Mobile.Enabled = false;
                txt_ChargeAmount.Text = tempCharge.ChargeAmount.ToString();
                txt_ChargeAmount.Enabled = false;
                rtb_Note.Text = tempCharge.Note;
                rtb_Note.Enabled = false;
                lblYear.Text = tempCharge.Year.ToString();
                lblMonth.Text = tempCharge.Periods;
                lbl_SerialNumber.Text = tempCharge.SerialNumber;
            }
            // Runs after the mode branches. When the adjustment check passes for the record's
            // village and the logged-in user's CreatedUser, the house button, item and amount are
            // disabled even in the editable branch. VillageId must have a value, because .Value is
            // read directly.
            if (this._abjustmentbusiness.Value.isVilllageUserCanAbjust(tempCharge.VillageId.Value, AppLoginInfo.SysUser.CreatedUser))
            {
                this.simpleButton1.Enabled = false;
                cboItem.Enabled = false;
                txt_ChargeAmount.Enabled = false;
            }

        }
        #endregion

        /// <summary>
        /// Raised after a successful create or update, after CommitEvent and after the form has
        /// been closed.
        /// </summary>
        public event HouseOperation.ButtonEventHandler OnTempClick;

        private void InitOperations()
        {
            // The Save handler checks in a fixed order and stops at the first failure with a
            // message: item, house, payer, blank amount, zero amount, amount format, payment mode,
            // cost period.
            this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator()
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
                {
                    var itemData = cboItem.EditValue;
                    // An unselected lookup can hold null or Guid.Empty; both count as no item.
                    if (itemData == null || (itemData != null && (Guid)itemData == Guid.Empty))
                    {
                        CYLEREL.UI.Components.XtraMessage.Show("请选择合适的收费项目!");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(this.txtHouse.Text.Trim()))
                    {
                        XtraMessage.Show("房产不能为空!");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(this.txt_CustomerName.Text.Trim()))
                    {
                        XtraMessage.Show("缴费人不能为空!");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(this.txt_ChargeAmount.Text.Trim()))
                    {
                        XtraMessage.Show("缴费金额不能为空!");
                        return;
                    }
                    // Any amount that rounds to 0.00 is rejected here, before the format check.
                    decimal zeroCheck;
                    if (decimal.TryParse(this.txt_ChargeAmount.Text.Trim(), out zeroCheck) && decimal.Round(zeroCheck, 2) == 0)
                    {
                        XtraMessage.Show("缴费金额不能为零!");
                        return;
                    }
                    // ValidateBusiness.ValidateDouble is the final amount check; it runs after the
                    // zero test, so a non-numeric entry skips the zero test and is reported here.
                    if (!ValidateBusiness.ValidateDouble(this.txt_ChargeAmount.Text.Trim()))
                    {
                        XtraMessage.Show("缴费金额格式不合法!");
                        return;
                    }
                    if (this.cmb_PaymentMode.SelectedItem == null || string.IsNullOrWhiteSpace(this.cmb_PaymentMode.SelectedItem.ToString().Trim()))
                    {
                        XtraMessage.Show("请选择缴费方式!");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(lblCostPeriod.Text))
                    {
                        XtraMessage.Show("选择房产的社区所属费用期间不存在!");
                        return;
                    }
                    TempChargeInfo temptemp = new TempChargeInfo();
                    temptemp.HouseId = houseId;
                    // When the house has no building, BuildingId and VillageId are left at their
                    // defaults on the new record.
                    BuildingInfo building = houseInfoBusiness.Value.GetBuildInfo(houseId);
                    if (building != null)
                    {
                        temptemp.BuildingId = building.ID;
                        temptemp.VillageId = building.VillageId;
                    }
                    temptemp.ItemId = (Guid?)itemData;
                    // The selected item is always a DicItem because BindList fills the combo only
                    // with DicItem objects; the null check above guarantees one is selected.
                    temptemp.PaymentMode = (cmb_PaymentMode.SelectedItem as DicItem).ID;
                    temptemp.CustomerName = this.txt_CustomerName.Text.Trim();
                    temptemp.Mobile = this.txt_Mobile.Text;
                    // Amounts are stored rounded to two places with decimal.Round's default
                    // banker's rounding: "12.345" becomes 12.34 and "12.355" becomes 12.36.
                    temptemp.ChargeAmount = decimal.Round(decimal.Parse(this.txt_ChargeAmount.Text.Trim()), 2);
                    // Year and Periods come from the hidden labels: server time for a new charge,
                    // the stored values when editing.
                    temptemp.Year = this.lblYear.Text;
                    temptemp.Periods = this.lblMonth.Text;
                    temptemp.SerialNumber = this.lbl_SerialNumber.Text;
                    // Convert.ToDateTime turns a null EditValue into DateTime.MinValue instead of
                    // throwing.
                    temptemp.ChargeTime = Convert.ToDateTime(dt_recordingTime.EditValue);
                    temptemp.Note = this.rtb_Note.Text;
                    temptemp.OperatorID = AppLoginInfo.SysUser.ID;
                    temptemp.CostPeriod = lblCostPeriod.Text;
                    temptemp.Payee = DRAVOLIA.Fee.IBusiness.System.Classes.AppLoginInfo.SysUser.LoginName;
                    if (Flag == 0)
                    {
                        // Create returns the saved record, and its ID is needed as the print
                        // business key and to load the receipt data below.
                        temptemp = this._tempChargeBusiness.Value.Create(temptemp);
                        XtraMessageBox.Show("临时费用收取成功,请再次确认收取临时费用数据的准确无误", "温馨提示");
                        HouseInfo house = this.houseInfoBusiness.Value.GetDtoById(houseId);
                        decimal areasNum = house.Area ?? 0;
                        string Receivable = BriroVan.International.Chinese.Formatting.NumericConverter.DaXie2(decimal.Parse(this.txt_ChargeAmount.Text));
                        Dictionary<string, object> dic = new Dictionary<string, object>();
                        // The receipt rows for the new charge are fetched and stored as JSON in
                        // the first print history entry, whose PrintIndex equals the PrintMain's
                        // starting count of 0.
                        List<ReceiptModel> DataSource = this._printMainBusiness.Value.GetTempChargePrintDataSource(temptemp.ID, "");
                        string enumType = EnumPrintType.TempCharge.ToString();
                        PrintMain print = new PrintMain()
                        {
                            BuildingID = house.BuildingId,
                            BusinessKey = temptemp.ID,
                            BusinessType = enumType,
                            HouseID = house.ID,
                            PrintCount = 0,
                            VillageID = house.VillageId
                        };
                        PrintHistory ph = new PrintHistory()
                        {
                            PrintData = JsonConvert.SerializeObject(DataSource),//json格式
                            PrintIndex = print.PrintCount,
                            Remark = this.rtb_Note.Text
                        };
                        PrintCreateModel pcm = new PrintCreateModel();
                        pcm.printMain = print;
                        pcm.printHistory = ph;
                        this._printMainBusiness.Value.CreatePrint(pcm);

                        // The form closes before CommitEvent and OnTempClick fire, so subscribers
                        // that refresh lists run after the dialog is gone.
                        this.Close();
                        if (CommitEvent != null)
                        {
                            CommitEvent();
                        }
                        if (OnTempClick != null)
                        {
                            OnTempClick();
                        }
                    }

                    // A separate check rather than else; because Flag is fixed per constructor,
                    // exactly one of the two blocks runs.
                    if (Flag == 1)
                    {
                        if (tempCharge != null)
                        {
                            // Update identifies the record by ID, so the freshly built object
                            // takes the loaded record's ID; every other field is replaced from the
                            // form.
                            temptemp.ID = tempCharge.ID;
                        }
                        this._tempChargeBusiness.Value.Update(temptemp);
                        XtraMessageBox.Show("临时费用更新成功,请再次确认更新临时费用数据的准确无误", "温馨提示");
                        this.Close();
                        if (CommitEvent != null)
                        {
                            CommitEvent();
                        }
                        if (OnTempClick != null)
                        {
                            OnTempClick();
                        }
                    }
                }
            });
        }

        #region 初始化并绑定数据源
        /// <summary>
        /// The record loaded by the second constructor; it stays null in new-charge mode.
        /// </summary>
        private TempChargeInfo tempCharge;
        private List<DicItem> listItem = null;
        private List<DicItem> listPaymentMode = null;
        private Guid tempChargeId;

        /// <summary>
        /// Mode switch: 0 for a new charge, 1 for an existing record. Constructors set it before
        /// BindList and Save read it.
        /// </summary>
        private int Flag;
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindList()
        {
            //绑定收费项目数据源
            if (Flag == 0)
            {
                // New charges choose from one item list and edited records from another, so a
                // stored ItemId must appear in the second list for the edit constructor to select
                // it.
                this.listItem = this._foregiftInfoBusiness.Value.BindListTempChargeWithChoose().ToList();
            }
            if (Flag == 1)
            {
                this.listItem = this._foregiftInfoBusiness.Value.BindListRefundTempCharge().ToList();
            }
            this.cboItem.Properties.DataSource = listItem;
            // When the adjustment check passes for addVillageId, payment modes with keys AutoSYNC,
            // TransferAccounts and Card are removed from the choices.
            if (this._abjustmentbusiness.Value.isVilllageUserCanAbjust(addVillageId, DRAVOLIA.Fee.IBusiness.System.Classes.AppLoginInfo.SysUser.CreatedUser))
            {
                // Each dictionary entry is copied into a new DicItem carrying only ID and Name;
                // Save reads the ID, and the edit constructor matches on it.
                this.listPaymentMode = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel")
                 .Where(t => t.Key != "AutoSYNC" && t.Key != "TransferAccounts" && t.Key != "Card")
                .Select(p => new DicItem { ID = p.ID, Name = p.Name })
                .ToList();
            }
            else
            {

                this.listPaymentMode = _sysDicBusiness.Value.GetDicItemsByKey("PaymentModel")
                     .Select(p => new DicItem { ID = p.ID, Name = p.Name })
                     .ToList();

            }
            // Items are appended rather than replaced, so BindList runs once per form, from either
            // constructor.
            cmb_PaymentMode.Properties.Items.AddRange(listPaymentMode);//绑定缴费方式
            cmb_PaymentMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        }

        #endregion

        #region 选择房产按钮事件
        /// <summary>
        /// Opens the house picker as a modal dialog and reads back a "display,guid" string.
        /// Example: "A-101,&lt;guid&gt;" shows "A-101" and sets houseId from the second segment,
        /// then refills owner details and the cost period the same way the first constructor does.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            MeterReadingRecord.FrmSelectHouse frmHouse = new MeterReadingRecord.FrmSelectHouse();
            frmHouse.ShowDialog();
            string houseNo = frmHouse.GetHouseNo();
            // An empty string (nothing chosen) leaves the current house, owner and cost period
            // untouched.
            if (houseNo != String.Empty)
            {
                txtHouse.Text = houseNo.Split(',')[0];
                houseId = new Guid(houseNo.Split(',')[1]);
                Owner owner = this._ownerHouseBusiness.Value.GetOwnerNameByHouseId(houseId);
                if (owner != null)
                {
                    txt_CustomerName.Text = owner.OwnerName;
                    txt_Mobile.Text = owner.OwnerTelNo;
                }
                else
                {
                    txt_CustomerName.Text = "";
                    txt_Mobile.Text = "";
                }
                if (houseId != Guid.Empty)
                {
                    lblCostPeriod.Text = this._villageCostPeriodBusiness.Value.GetCurrentCostPeriodByHouseId(houseId);
                }
            }
        }
        #endregion

        #region 获取房屋编号及面积
        /// <summary>
        /// Forwards to the business layer; callers keep only the part before the first comma for
        /// display.
        /// </summary>
        public string GetHouseNo(Guid houseId)
        {
            return this._foregiftInfoBusiness.Value.GetHouseNo(houseId);
        }

        #endregion

        /// <summary>
        /// Filters keystrokes in the amount box. Digits pass, a single '.' passes, and control
        /// characters such as Backspace (code 8, at most 31) always pass; everything else is
        /// swallowed by setting Handled.
        /// </summary>
        private void txt_ChargeAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            string text = (sender as TextEdit).Text.Trim();//实例化输入文本框
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))//当按键不为数字的
            {
                if (e.KeyChar > 31)
                {
                    // A second decimal point is blocked by looking at the whole current text.
                    if (e.KeyChar == '.')//第一次按一个点（.）时是正确的，当再一次按（.）时按键操作无效
                    {
                        if (text.IndexOf('.') > -1)
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                        return;
                    }
                }
            }
            // Control keys return here before the decimal-places test, so deleting still works
            // once two decimals are present.
            if (e.KeyChar <= 31)
            {
                e.Handled = false;
                return;
            }
            // The limit uses the whole text, not the caret position. Example: "3.1" plus '4'
            // passes because one character follows the point; with "3.14", any further digit is
            // blocked, even one typed before the point.
            if ((text.IndexOf('.') > -1) && (text.Substring(text.IndexOf('.') + 1).Length >= 2))//当输入的数保留小数后两位时禁止再输入数字
            {
                e.Handled = true;
            }
        }
    }
}
