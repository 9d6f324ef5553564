/*
 * A popup form that splits one prepaid amount across up to five rows, each pairing a charge item
 * with an amount, for a single house. The constructor stores the target amount and the caller's
 * dictionary, loads the house's items into all five lookups, and pre-fills rows from dictionary
 * keys "001" to "005". Every change to an amount box recomputes the remaining balance shown in
 * txtSheAmt. The save operator writes all five rows back into that same dictionary instance and
 * closes with OK only when the positive amounts add up to the target amount. The caller then reads
 * the rows through GetDictAbjustPrepayInfo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.Print;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.MeterReadingRecord;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared.Classes;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using DRAVOLIA.Fee.Entity.Charges;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    /// <summary>
    /// 预收款管理--充值
    /// </summary>
    public partial class PrepaymentInfo_InList : BasePopForm
    {
        private int state = 0;//是否是第一次对预收款充值
        List<DicItem> listPaymentMode;

        //用于维护预售充值金额
        public RealAbjustList realAbjustListModel;
        /// <summary>
        /// Public so the caller can set it before showing the form; cbHand_Click opens the manual
        /// form with the deposit value only when this equals 3.
        /// </summary>
        public int abjustCount;
        public Guid oldguidCostAuttrId;
        private Lazy<IPrepaymentInfoBusiness> _prepayInfoBusiness = ServiceFactory.GetLazyService<IPrepaymentInfoBusiness>();
        private Lazy<IPrepayInBusiness> _prepayInBusiness = ServiceFactory.GetLazyService<IPrepayInBusiness>();
        private Lazy<IPrepayDrawbackBusiness> _prepayDrawbackBusiness = ServiceFactory.GetLazyService<IPrepayDrawbackBusiness>();
        Lazy<ISysDicBusiness> _sysDicBusiness = ServiceFactory.GetLazyService<ISysDicBusiness>();
        Lazy<ISysDicItemBusiness> sysDicItemBusiness = ServiceFactory.GetLazyService<ISysDicItemBusiness>();
        Lazy<ISysUserBusiness> _sysUserBusiness = ServiceFactory.GetLazyService<ISysUserBusiness>();
        Lazy<IHouseInfoBusiness> houseInfoBusiness = new Lazy<IHouseInfoBusiness>(ServiceFactory.GetService<IHouseInfoBusiness>);
        Lazy<IBuildingInfoBusiness> buildingInfoBusiness = new Lazy<IBuildingInfoBusiness>(ServiceFactory.GetService<IBuildingInfoBusiness>);
        private Lazy<IVillageCostPeriodBusiness> _villageCostPeriodBusiness = ServiceFactory.GetLazyService<IVillageCostPeriodBusiness>();
        Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness = new Lazy<IForegiftInfoBusiness>(ServiceFactory.GetService<IForegiftInfoBusiness>);
        Lazy<IPrintMainBusiness> _printMainBusiness = ServiceFactory.GetLazyService<IPrintMainBusiness>();
        Lazy<IPrintHistoryBusiness> _printHistoryBusiness = ServiceFactory.GetLazyService<IPrintHistoryBusiness>();
        Lazy<IAbjustmentBusiness> _abjustmentbusiness = ServiceFactory.GetLazyService<IAbjustmentBusiness>();
        Lazy<IUDF_NOInfoBusiness> _udfNoInfoBusiness = ServiceFactory.GetLazyService<IUDF_NOInfoBusiness>();
        Lazy<IVillageBusiness> _villageBusiness = ServiceFactory.GetLazyService<IVillageBusiness>();
        Lazy<ITempChargeBusiness> _tempChargeBusiness = ServiceFactory.GetLazyService<ITempChargeBusiness>();
        Lazy<IPrepayOutBusiness> _prepayOutBusiness = ServiceFactory.GetLazyService<IPrepayOutBusiness>();
        Lazy<IRefundHistoryBusiness> _refundBusiness = ServiceFactory.GetLazyService<IRefundHistoryBusiness>();
        Lazy<IChargItemBusiness> sysChargItemBusiness = ServiceFactory.GetLazyService<IChargItemBusiness>();
        private Guid addVillageId;
        private Guid houseId = Guid.Empty;
        public Guid VillageId = Guid.Empty;
        public Guid BuildingId = Guid.Empty;
        public Guid HouseId = Guid.Empty;
        public string paymentChannel = string.Empty;
        public ForegiftInfoModel foregiftInfoModel = null;
        public Guid guidCostAuttrId = Guid.Empty;
        /// <summary>
        /// Target total for the five rows: changeText shows this minus the entered amounts, and
        /// save requires the positive amounts to equal it exactly.
        /// </summary>
        decimal yuShouAmt = 0;
        /// <summary>
        /// Holds the caller's dictionary reference, not a copy, so save updates the caller's object
        /// in place. Keys "001" to "005" map to rows one to five.
        /// </summary>
        Dictionary<string, AbjustPrepayInfo> dictAbjustPrepayInfo = null;
        /// <summary>
        /// 预售det数据
        /// </summary>
        /// <param name="_houseId"></param>
        public PrepaymentInfo_InList(Guid? _houseId, Guid _addVillageId, int _state, ForegiftInfoModel _foregiftInfoModel, decimal _yuShouAmt, Dictionary<string, AbjustPrepayInfo> _dictAbjustPrepayInfo)
        {
            // Must run first, because every later step reads or writes controls that are created
            // here.
            InitializeComponent();
            InitOperations();
            string LoginName = AppLoginInfo.SysUser.LoginName;
            state = _state;
            addVillageId = _addVillageId;
            foregiftInfoModel = _foregiftInfoModel;
            yuShouAmt = _yuShouAmt;
            dictAbjustPrepayInfo = _dictAbjustPrepayInfo;
            // Shows the target amount in a disabled box; it is fixed for the life of the form.
            txtYushouAmt.Text = _yuShouAmt.ToString();
            txtYushouAmt.Enabled = false;
            if (_houseId != null)
            {
                // houseId is assigned before txtHouse.Text on purpose: setting the text raises
                // TextChanged, which calls BindItem, and BindItem needs the new houseId to load
                // that house's items.
                houseId = _houseId.Value;
                var vil = _foregiftInfoBusiness.Value.GetHouseNo(houseId);
                // GetHouseNo returns a comma-separated string, and only its first part is
                // displayed here.
                txtHouse.Text = vil.Split(',')[0];
            }
            else
            {
                // With no house given, the lookups stay empty until a house is picked with this
                // button.
                simpleButton1.Visible = true;
            }
            // Runs again after any TextChanged call and resets every lookup to its default, so
            // saved rows must be applied after it.
            BindItem();

            //按预售明细返回集合绑定实操充值
            if (dictAbjustPrepayInfo != null && dictAbjustPrepayInfo.Count > 0)
            {
                // Runs after BindItem so saved selections override BindItem's first-item defaults.
                // txtSheAmt is not set on this path; it comes from changeText as the amount boxes
                // are filled.
                DisPlay();
            }
            else
            {
                // No saved rows exist, so nothing has been allocated yet and the remaining balance
                // is the full target amount.
                txtSheAmt.Text = _yuShouAmt.ToString();                
            }

        }

        /// <summary>
        /// 按预售明细返回集合绑定实操充值
        /// </summary>
        public void DisPlay()
        {
            // Entries with other keys or null values are skipped, and rows without a key keep
            // BindItem's defaults. For example, {"002": item X, 45} fills only row two with X and
            // 45.
            foreach (var item in dictAbjustPrepayInfo)
            {
                if (item.Key == "001" && item.Value != null)
                {
                    cboItem.EditValue = item.Value.itemId;
                    txtAmt.Text = item.Value.feee.ToString();
                }
                else if (item.Key == "002" && item.Value != null)
                {
                    cboItem2.EditValue = item.Value.itemId;
                    txtAmt2.Text = item.Value.feee.ToString();
                }
                else if (item.Key == "003" && item.Value != null)
                {
                    cboItem3.EditValue = item.Value.itemId;
                    txtAmt3.Text = item.Value.feee.ToString();
                }
                else if (item.Key == "004" && item.Value != null)
                {
                    cboItem4.EditValue = item.Value.itemId;
                    txtAmt4.Text = item.Value.feee.ToString();
                }
                else if (item.Key == "005" && item.Value != null)
                {
                    cboItem5.EditValue = item.Value.itemId;
                    txtAmt5.Text = item.Value.feee.ToString();
                }
            }

 
        }

        /// <summary>
        /// Gives all five lookups the house's item list and selects its first item in each. With an
        /// empty houseId it clears the selections but leaves any earlier data source in place.
        /// </summary>
        private void BindItem()
        {
            // Cleared first so a house with no items, or no house at all, leaves no selection from
            // a previous house.
            cboItem.EditValue = null;
            cboItem2.EditValue = null;
            cboItem3.EditValue = null;
            cboItem4.EditValue = null;
            cboItem5.EditValue = null;
            if (houseId != Guid.Empty)
            {
                var list = _foregiftInfoBusiness.Value.GetItemsByIn(houseId);
                // All five lookups share one list instance, so each row offers the same items.
                cboItem.Properties.DataSource = list;
                cboItem2.Properties.DataSource = list;
                cboItem3.Properties.DataSource = list;
                cboItem4.Properties.DataSource = list;
                cboItem5.Properties.DataSource = list;
                if (list.Count > 0)
                {
                    cboItem.EditValue = list.First().ID;
                    cboItem2.EditValue = list.First().ID;
                    cboItem3.EditValue = list.First().ID;
                    cboItem4.EditValue = list.First().ID;
                    cboItem5.EditValue = list.First().ID;
                }
            }

        }

        #region ApplicationToolbar

        #region Events
        /// <summary>
        /// 定义程序定义的命令事件
        /// </summary>
        public event HouseOperation.ButtonEventHandler OnSaveClicked;
        #endregion
        #region Events & Invocators
        private void InitOperations()
        {
            // Adds the form's only operator, Save, which turns the five rows into dictionary
            // entries and checks them against the target amount.
            Operators.Add(new Operator
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    // A row counts only when its lookup holds a non-empty Guid and its amount is
                    // above zero. Any other row is stored with feee 0 and a default itemId, so all
                    // five keys are always rewritten.
                    AbjustPrepayInfo model = new AbjustPrepayInfo();
                    if (cboItem.EditValue != null && Guid.Parse(cboItem.EditValue.ToString()) != Guid.Empty && !string.IsNullOrWhiteSpace(txtAmt.Text) && Convert.ToDecimal(txtAmt.Text) > 0)
                    {
                        model.feee = Convert.ToDecimal(txtAmt.Text);
                        model.itemId = (Guid)cboItem.EditValue;                        
                    }
                    else
                    {
                        model.feee = 0;
                    }
                    // Each key is written whether or not the row counts, which overwrites any
                    // entry that DisPlay loaded earlier.
                    dictAbjustPrepayInfo["001"] = model;

                    AbjustPrepayInfo model2 = new AbjustPrepayInfo();
                    if (cboItem2.EditValue != null && Guid.Parse(cboItem2.EditValue.ToString()) != Guid.Empty && !string.IsNullOrWhiteSpace(txtAmt2.Text) && Convert.ToDecimal(txtAmt2.Text) > 0)
                    {
                        model2.feee = Convert.ToDecimal(txtAmt2.Text);
                        model2.itemId = (Guid)cboItem2.EditValue;
                    }
                    else
                    {
                        model2.feee = 0;
                    }
                    dictAbjustPrepayInfo["002"] = model2;

                    AbjustPrepayInfo model3 = new AbjustPrepayInfo();
                    if (cboItem3.EditValue != null && Guid.Parse(cboItem3.EditValue.ToString()) != Guid.Empty && !string.IsNullOrWhiteSpace(txtAmt3.Text) && Convert.ToDecimal(txtAmt3.Text) > 0)
                    {
                        model3.itemId = (Guid)cboItem3.EditValue;
                        model3.feee = Convert.ToDecimal(txtAmt3.Text);                        
                    }
                    else
                    {
                        model3.feee = 0;
                    }
                    dictAbjustPrepayInfo["003"] = model3;

                    AbjustPrepayInfo model4 = new AbjustPrepayInfo();
                    if (cboItem4.EditValue != null && Guid.Parse(cboItem4.EditValue.ToString()) != Guid.Empty && !string.IsNullOrWhiteSpace(txtAmt4.Text) && Convert.ToDecimal(txtAmt4.Text) > 0)
                    {
                        model4.feee = Convert.ToDecimal(txtAmt4.Text);
                        model4.itemId = (Guid)cboItem4.EditValue;
                        
                    }
                    else
                    {
                        model4.feee = 0;
                    }
                    dictAbjustPrepayInfo["004"] = model4;

                    AbjustPrepayInfo model5 = new AbjustPrepayInfo();
                    if (cboItem5.EditValue != null && Guid.Parse(cboItem5.EditValue.ToString()) != Guid.Empty && !string.IsNullOrWhiteSpace(txtAmt5.Text) && Convert.ToDecimal(txtAmt5.Text) > 0)
                    {
                        model5.feee = Convert.ToDecimal(txtAmt5.Text);
                        model5.itemId = (Guid)cboItem5.EditValue;                        
                    }
                    else
                    {
                        model5.feee = 0;
                    }
                    dictAbjustPrepayInfo["005"] = model5;

                    // Adds only positive amounts, matching the rule above. For example, a target
                    // of 100 with rows of 60 and 40 passes, while 60 and 30 gives a sum of 90 and
                    // fails.
                    if (dictAbjustPrepayInfo != null && dictAbjustPrepayInfo.Count > 0)
                    {
                        decimal amtsum = 0;
                        amtsum = 0;
                        foreach (var item in dictAbjustPrepayInfo)
                        {
                            if (item.Value != null && item.Value.feee>0)
                            {
                                amtsum += item.Value.feee;
                            }                            
                        }

                        // Requires an exact match. On a mismatch the message shows both figures
                        // and the form stays open, but the dictionary has already been updated
                        // with the current rows.
                        if (amtsum != yuShouAmt)
                        {
                            XtraMessage.Show("预售项目金额和转预收金额不相等,请重新设置预收金额,确保规则收费项目金额的和=预收金额!,预收剩余金额:" + yuShouAmt.ToString()+",预收设置金额:"+amtsum.ToString());
                            return;
                        }
                    }
                    // Reached only when the row amounts sum to the target amount; the caller
                    // checks for OK before it reads the dictionary.
                    this.Close();
                    this.DialogResult = DialogResult.OK;

                }
            });
        }
        #endregion
        #region Methods
        /// <summary>
        /// Returns the same instance passed to the constructor, so after OK it holds rows "001" to
        /// "005" exactly as saved.
        /// </summary>
        public Dictionary<string, AbjustPrepayInfo> GetDictAbjustPrepayInfo()
        {
            return dictAbjustPrepayInfo;
        }
        #endregion
        #endregion

        /// <summary>
        /// Opens a house picker modally. Its result is either empty or a "display,guid" string, and
        /// the second part is parsed as the house id.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            var fse = new FrmSelectHouse();
            fse.ShowDialog();
            var vil = fse.GetHouseNo();
            if (vil != string.Empty)
            {
                // houseId is set before the text changes, so the BindItem triggered by TextChanged
                // loads the newly chosen house's items.
                houseId = new Guid(vil.Split(',')[1]);
                txtHouse.Text = vil.Split(',')[0];
            }
            else
            {
                // An empty result clears both the house and its text, and that text change makes
                // BindItem clear every lookup.
                houseId = Guid.Empty;
                txtHouse.Text = "";
            }
        }

        /// <summary>
        /// Every change to the house text reloads the item lists and resets each row to its default
        /// item, discarding earlier selections.
        /// </summary>
        private void txtHouse_TextChanged(object sender, EventArgs e)
        {
            BindItem();
        }

        /// <summary>
        /// PrepaymentInfo_Hand
        /// </summary>
        PrepaymentInfo_Hand prepayment;
        /// <summary>
        /// When abjustCount is 3, the manual form also gets the deposit value and the count, and
        /// nothing opens if foregiftInfoModel is null. Otherwise it gets only the house and the
        /// first row's item.
        /// </summary>
        private void cbHand_Click(object sender, EventArgs e)
        {
            if (abjustCount == 3)
            {
                if (foregiftInfoModel != null)
                {
                    prepayment = new PrepaymentInfo_Hand(houseId, cboItem.EditValue,Convert.ToDecimal(foregiftInfoModel.ForegiftValue), abjustCount);
                    prepayment.ShowDialog();
                }
            }
            else
            {
                prepayment = new PrepaymentInfo_Hand(houseId, cboItem.EditValue);
                prepayment.ShowDialog();
            }
        }

        /// <summary>
        /// 充值金额相加,算出预收余额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAmt_EditValueChanged(object sender, EventArgs e)
        {
            changeText();
        }

        /// <summary>
        /// Recomputes the remaining balance as the target amount minus every non-blank amount box,
        /// including zero and negative values.
        /// </summary>
        public void changeText()
        {
            // For example, a target of 100 with 30 in row one and 20 in row three gives a count of
            // 50 and a balance of 50. A row of -10 would raise the balance here, although save
            // ignores amounts that are not positive.
            decimal count = 0;
            count = 0;
            if (!string.IsNullOrWhiteSpace(txtAmt.Text))
            {
                count = count + Convert.ToDecimal(txtAmt.Text);
            }
            if (!string.IsNullOrWhiteSpace(txtAmt2.Text))
            {
                count = count + Convert.ToDecimal(txtAmt2.Text);
            }

            if (!string.IsNullOrWhiteSpace(txtAmt3.Text))
            {
                count = count + Convert.ToDecimal(txtAmt3.Text);
            }

            if (!string.IsNullOrWhiteSpace(txtAmt4.Text))
            {
                count = count + Convert.ToDecimal(txtAmt4.Text);
            }

            if (!string.IsNullOrWhiteSpace(txtAmt5.Text))
            {
                count = count + Convert.ToDecimal(txtAmt5.Text);
            }
            txtSheAmt.Text = (yuShouAmt - count).ToString();
            // Kept disabled because the balance is always derived and is never entered by hand.
            txtSheAmt.Enabled = false;

        }

        private void txtAmt2_EditValueChanged(object sender, EventArgs e)
        {
            changeText();
        }

        private void txtAmt3_EditValueChanged(object sender, EventArgs e)
        {
            changeText();
        }

        private void txtAmt4_EditValueChanged(object sender, EventArgs e)
        {
            changeText();
        }

        private void txtAmt5_EditValueChanged(object sender, EventArgs e)
        {
            changeText();
        }
    }
}
