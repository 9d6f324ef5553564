/*
 * A popup form that either prepares a new charge item for one house in one village or changes the
 * billing start date of an existing one. In add mode, choosing a charge item reloads the village's
 * standards for that item and selects the first one, which fills the read-only cycle, type, price
 * and penalty boxes from the business layer. On save, the choices are checked, a standard the
 * house already has is refused, billing dates are computed, and the result goes into
 * AddHouseChargeItemInfo. In edit mode everything but the start date is locked and save only sets
 * ChargeStartDate. Callers read these public fields once the form closes with DialogResult OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using arvato.WebFrame.Infrastructure;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.Entity.DataBase;
using CYLEREL.UI.Components;
using DRAVOLIA.Fee.Entity.Enums;



namespace DRAVOLIA.Fee.DataBase.FormsAndControls.HouseInfoManage
{
    public partial class FrmAddChargeItem : BasePopForm
    {
        //新添加的收费项目*******
        public HouseChargeItemInfo AddHouseChargeItemInfo = null;
        /// <summary>
        /// Set only by the edit-mode save, holding the date part of the chosen start date; it stays
        /// null if that save never succeeds.
        /// </summary>
        public DateTime? ChargeStartDate = null;
        //新添加的收费项目*******



        //房屋的Guid
        Guid houseId = Guid.Empty;
        //小区的Guid
        Guid villageId = Guid.Empty;
        /// <summary>
        /// The service is resolved on the first access to Value, which happens in the LoadCblist
        /// call made by each constructor that gets past its checks.
        /// </summary>
        readonly Lazy<IHouseInfoBusiness> houseInfoBusiness = ServiceFactory.GetLazyService<IHouseInfoBusiness>();//房产中心业务逻辑接口



        /// <summary>
        /// 添加收费项目
        /// </summary>
        public FrmAddChargeItem(Guid _houseId, Guid _villageId)
        {
            InitializeComponent();
            // Only the add constructor attaches this handler. A Guid.Empty house or village id
            // still lets construction finish, and the form closes itself when it loads.
            this.Load += FrmAddChargeItem_Load;
            //传入的房屋Guid
            houseId = _houseId;
            // villageId filters the standards in BindCbChargeStandardList, and houseId is used for
            // the duplicate check and the saved record.
            villageId = _villageId;


            LoadCblist();
            //添加窗体的操作按钮————保存
            Operators.Add(new Winforms.Plugins.Shared.Classes.Operator()
            {
                Name = "保存",
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    //添加收费项目
                    HouseAddChargeItem();
                }
            });
        }

        /// <summary>
        /// 编辑收费项目
        /// </summary>
        public FrmAddChargeItem(HouseChargeItemModel hci)
        {
            InitializeComponent();

            // With a null model the form closes right away and no save operator is added.
            if (hci == null)
            {
                XtraMessage.Show("参数错误，将关闭窗体！");
                //关闭窗体
                this.Close();
                return;
            }

            LoadCblist();
            // Only the start date stays editable, so the edit save can change nothing else.
            cb_Standard.Enabled = false;
            cb_ChargeItem.Enabled = false;
            tb_ChargeCycle.Enabled = false;
            tb_ChargeType.Enabled = false;
            tb_ChargingUnitPrice.Enabled = false;
            tb_IsPenalty.Enabled = false;

            // Assigning EditValue can raise EditValueChanged, whose handler rebinds the standard
            // list and may fill the boxes. The assignments below come after it, so the model's
            // values are what is shown.
            this.cb_ChargeItem.EditValue = hci.ItemId;
            this.lab_ItemNo.Text = hci.ChargeItemNo;//收费项目编号	
            this.cb_Standard.Text = hci.ChargStandardName;//收费标准	
            this.tb_ChargeCycle.Text = hci.ChargeCycle;//计费周期
            // The enum value, cast to int, is used as an index into the name table, and Value
            // requires ChargeType to be non-null.
            this.tb_ChargeType.Text = DRAVOLIA.Fee.Model.DataBase.GetEnumNameByEnumType<EnumChargeType>.EnumChargeType[(int)hci.ChargeType.Value].Name;//计费方式
            this.tb_ChargingUnitPrice.Text = hci.ChargingUnitPrice;//费用单价
            this.tb_IsPenalty.Text = hci.IsPenalty;//是否为违约金
            this.dt_chargeStartDate.EditValue = hci.ChargeStartDate;
            this.Text = "编辑收费项目";

            //添加窗体的操作按钮————保存
            Operators.Add(new Winforms.Plugins.Shared.Classes.Operator()
            {
                Name = "保存",
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    // Checked in two steps: a null value first, then a blank text, which covers
                    // the designer's initial empty-string EditValue.
                    if (this.dt_chargeStartDate.EditValue == null)
                    {
                        XtraMessage.Show("请选择计费开始日期！");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(this.dt_chargeStartDate.EditValue.ToString().Trim()))
                    {
                        XtraMessage.Show("请选择计费开始日期！");
                        return;
                    }

                    // Date drops any time of day, so a value with a time keeps only midnight of
                    // that day.
                    ChargeStartDate = (this.dt_chargeStartDate.EditValue as DateTime?).Value.Date;
                    this.Close();
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            });


        }

        /// <summary>
        /// 收费项目改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cb_ChargeItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The standards are rebound before the label is set. If no row is selected, the item
            // number label keeps its previous text.
            BindCbChargeStandardList();

            var chargeItem = this.cb_ChargeItem.GetSelectedDataRow() as DicItem;
            if (chargeItem != null)
            {
                this.lab_ItemNo.Text = chargeItem.Key;
            }
        }

        void cb_Standard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a DicItem that has an ID leads to a lookup. A selection with Guid.Empty as its
            // ID leaves the boxes as they were, while no selection clears them.
            var selectCb_StandardDicItem = cb_Standard.SelectedItem as DicItem;
            if (selectCb_StandardDicItem != null && selectCb_StandardDicItem.ID.HasValue)
            {
                var itemID = selectCb_StandardDicItem.ID.Value;
                if (itemID != Guid.Empty)
                {
                    // The standard is fetched again on every selection change, so the boxes always
                    // reflect the business layer's current data.
                    ChargStandard tmpChargStandard = houseInfoBusiness.Value.GetChargStandardById(itemID);
                    this.tb_ChargeType.Text = GetEnumNameByEnumType<EnumChargeType>.EnumChargeType[(int)tmpChargStandard.ChargeType.Value].Name;
                    // The cycle number and its unit are joined with no separator, so a cycle of 3
                    // with unit text U shows as 3U.
                    this.tb_ChargeCycle.Text = tmpChargStandard.ChargeCycle == null ? "" : tmpChargStandard.ChargeCycle.ToString() + tmpChargStandard.ChargeCycleUnit;
                    // For Quota standards, the unit-price box shows the Penalty value instead of
                    // ChargingUnitPrice.
                    if (tmpChargStandard.ChargeType == EnumChargeType.Quota)
                    {
                        this.tb_ChargingUnitPrice.Text = tmpChargStandard.Penalty == null ? "" : tmpChargStandard.Penalty.ToString();
                    }
                    else
                    {
                        this.tb_ChargingUnitPrice.Text = tmpChargStandard.ChargingUnitPrice == null ? "" : tmpChargStandard.ChargingUnitPrice.ToString();
                    }

                    // Only true shows 是, so a null IsPenalty shows 否.
                    this.tb_IsPenalty.Text = tmpChargStandard.IsPenalty == true ? "是" : "否";
                }
            }
            else
            {
                this.tb_ChargeType.Text = string.Empty;
                this.tb_ChargeCycle.Text = string.Empty;
                this.tb_ChargingUnitPrice.Text = string.Empty;
                this.tb_IsPenalty.Text = string.Empty;

            }
        }


        #region 收费项目（收费标准）
        /// <summary>
        /// 加载所有的收费项目
        /// </summary>
        private void LoadCblist()
        {
            //加载收费项目
            this.cb_Standard.Properties.Items.Clear();
            // The lookup displays Name and returns ID as its EditValue (set in the designer).
            // Standards are cleared first, so none remain from an earlier item.
            this.cb_ChargeItem.Properties.DataSource = houseInfoBusiness.Value.GetChargItem();
        }

        /// <summary>
        /// 动态加载收费标准
        /// </summary>
        private void BindCbChargeStandardList()
        {
            // The list and its text are emptied before refilling. When no item is chosen, the list
            // stays empty, but the detail boxes are not cleared here.
            cb_Standard.Properties.Items.Clear();
            cb_Standard.Text = string.Empty;

            if (this.cb_ChargeItem.EditValue != null)
            {
                // The lookup's value member is ID, so EditValue is the chosen item's Guid.
                Guid _chargeItemId = (Guid)this.cb_ChargeItem.EditValue;

                cb_Standard.Properties.Items.AddRange(houseInfoBusiness.Value.GetChargStandard(villageId, _chargeItemId));
                // Setting index 0 raises SelectedIndexChanged, which fills the detail boxes. With
                // no standards no such event runs, so the boxes are cleared by hand.
                if (cb_Standard.Properties.Items.Count != 0)
                {
                    // 默认选择第一条记录
                    cb_Standard.SelectedIndex = 0;
                }
                else
                {
                    cb_Standard.Text = string.Empty;
                    this.tb_ChargeType.Text = string.Empty;
                    this.tb_ChargeCycle.Text = string.Empty;
                    this.tb_ChargingUnitPrice.Text = string.Empty;
                    this.tb_IsPenalty.Text = string.Empty;
                }
            }
        }

        #endregion

        #region 添加收费项目

        /// <summary>
        /// 给房产添加收费项目
        /// </summary>
        private void HouseAddChargeItem()
        {
            #region 数据校验

            //收费项目
            var chargeItemId = (Guid?)cb_ChargeItem.EditValue;
            // Both a null item and Guid.Empty count as no choice.
            if (chargeItemId == null)
            {
                XtraMessage.Show("请选择收费项目!");
                return;
            }
            var itemId = (Guid)chargeItemId;
            if (itemId == Guid.Empty)
            {
                XtraMessage.Show("请选择收费项目!");
                return;
            }


            //收费标准
            var selectCb_StandardDicItem = cb_Standard.SelectedItem as DicItem;
            if (selectCb_StandardDicItem == null || !selectCb_StandardDicItem.ID.HasValue)
            {
                XtraMessage.Show("请选择收费标准!");
                return;
            }
            var chargeStandardId = selectCb_StandardDicItem.ID.Value;
            if (chargeStandardId == Guid.Empty)
            {
                XtraMessage.Show("请选择收费标准!");
                return;
            }

            // The house may hold each standard only once, so adding a standard it already has is
            // refused before any date is checked.
            var isHave = this.houseInfoBusiness.Value.CheckStandard(houseId, selectCb_StandardDicItem.ID.Value);
            if (isHave)
            {
                XtraMessage.Show("房产已有此类型的收费标准，无法重复添加！");
                return;
            }


            // These are the same start-date checks the edit save uses.
            if (this.dt_chargeStartDate.EditValue == null)
            {
                XtraMessage.Show("请选择计费开始日期！");
                return;
            }
            if (string.IsNullOrWhiteSpace(this.dt_chargeStartDate.EditValue.ToString().Trim()))
            {
                XtraMessage.Show("请选择计费开始日期！");
                return;
            }

            DateTime ChargeStartTime = (this.dt_chargeStartDate.EditValue as DateTime?).Value.Date;


            #endregion

            HouseChargeItemInfo tempHouseChargeItemInfo = new HouseChargeItemInfo()
            {
                HouseId = this.houseId,
                VillageId = this.villageId,
                ItemId = itemId,
                StandardId = chargeStandardId,
                ChargStartTime = ChargeStartTime,
            };

            // The business layer derives the cycle and payment dates from the start date and the
            // standard. If it returns null, those fields are left unset on the new record.
            HouseChargItemDateModel tempHouseChargItemDateModel = houseInfoBusiness.Value.GetDatesByStandardId(ChargeStartTime, chargeStandardId);


            if (tempHouseChargItemDateModel != null)
            {
                tempHouseChargeItemInfo.CalculationDate = tempHouseChargItemDateModel.CalculationDate;
                // The late-fee date takes the same value as ShouldPayEndDate.
                tempHouseChargeItemInfo.CalculartorLateFeeDate = tempHouseChargItemDateModel.ShouldPayEndDate;
                tempHouseChargeItemInfo.CycleStartDate = tempHouseChargItemDateModel.CycleStartDate;
                tempHouseChargeItemInfo.CycleEndDate = tempHouseChargItemDateModel.CycleEndDate;
                tempHouseChargeItemInfo.ShouldPayStartDate = tempHouseChargItemDateModel.ShouldPayStartDate;
                tempHouseChargeItemInfo.ShouldPayEndDate = tempHouseChargItemDateModel.ShouldPayEndDate;
            }


            //创建单据对象
            AddHouseChargeItemInfo = tempHouseChargeItemInfo;
            // The result is stored before closing, so the caller can read it once the dialog
            // returns.
            this.Close();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;


        }

        #endregion

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FrmAddChargeItem_Load(object sender, EventArgs e)
        {
            // Either id being Guid.Empty closes the form before it can be used.
            if (houseId == Guid.Empty || villageId == Guid.Empty)
            {
                XtraMessage.Show("参数错误，将关闭窗体！");
                //关闭窗体
                this.Close();
            }
        }





    }
}
