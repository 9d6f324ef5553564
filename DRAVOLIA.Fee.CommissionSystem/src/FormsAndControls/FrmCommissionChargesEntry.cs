/*
 * Collects a year's commission receivables for one community and one charge item, split across up
 * to twelve months, and hands them to the receivable business service on save. The constructor
 * fills two parallel 12-slot control lists, binds the two lookups, then registers the Save
 * operator. Two modes share the month controls: in manual mode typed month amounts tick their
 * months and are summed into the total box, while in automatic mode the user enters the total and
 * ticks months and the total is split evenly across the ticked months. Month controls are matched
 * to slots by parsing the digits at the end of their control names.
 */
using DRAVOLIA.Fee.Model;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.UnitOfWorks;
using CYLEREL.UI.Components;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.IBusiness.Commission;
using DRAVOLIA.Fee.Model.Commission;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Common;

namespace DRAVOLIA.Fee.CommissionSystem.FormsAndControls
{
    /// <summary>
    /// 酬金应收费用录入
    /// </summary>
    public partial class FrmCommissionChargesEntry : BasePopForm
    {
        private Lazy<IVillageBusiness> _villageBusiness = ServiceFactory.GetLazyService<IVillageBusiness>();
        private Lazy<IForegiftInfoBusiness> _foregiftInfoBusiness = ServiceFactory.GetLazyService<IForegiftInfoBusiness>();
        private Lazy<ICommissionReceivableBusiness> _commissionReceivableBusiness = ServiceFactory.GetLazyService<ICommissionReceivableBusiness>();
        private Lazy<ISysUserBusiness> _sysUserBusiness = ServiceFactory.GetLazyService<ISysUserBusiness>();
        private Lazy<IDataBaseUnitOfWork> _unitWork = ServiceFactory.GetLazyService<IDataBaseUnitOfWork>();
        /// <summary>
        /// Nothing in this form reads or writes this dictionary; the model sent on save is built
        /// fresh by GetAllMonthValue.
        /// </summary>
        private Dictionary<string, decimal> chargesEntryList = new Dictionary<string, decimal>();  
        /// <summary>
        /// Slot i holds the check box for month i+1, filled in InitialData; textEditList uses the
        /// same indexing, so the two lists must stay aligned.
        /// </summary>
        private List<CheckEdit> checkEditList = new List<CheckEdit>();//单选操作list
        private List<TextEdit> textEditList = new List<TextEdit>();//月份金额操作list
        public FrmCommissionChargesEntry()
        {
            // InitialData must run before anything that indexes checkEditList or textEditList,
            // because clearing the month boxes can raise the month handlers, which read both
            // lists.
            InitializeComponent();
            InitialData();
            BindList();
            InitOperations();
        }
        #region 绑定方法
        /// <summary>
        /// 绑定
        /// </summary>
        private void BindList()
        {
            // The local name hides the _villageBusiness field; the village list comes from the
            // deposit-info service. If that list is empty, no village is preselected and Save
            // reports the missing community.
            var _villageBusiness = _foregiftInfoBusiness.Value.BindListVillage().ToList();//绑定社区
            // This blank entry with an empty Guid is put only at the top of the charge-item list,
            // so the item lookup starts blank and Save rejects it until a real item is picked.
            DicItem _villageItemAll = new DicItem();
            _villageItemAll.ID = Guid.Empty;
            _villageItemAll.Name = "";
            cboVillage.Properties.DataSource = _villageBusiness;
            if (_villageBusiness.Count > 0)
            {
                cboVillage.EditValue = _villageBusiness.First().ID;
            }
            // 绑定收费项目
            List<DicItem> _itemList = _unitWork.Value.ChargItemBusiness.GetAllChargItems(EnumUsedFor.Show);
            _itemList.Insert(0, _villageItemAll);
            cboItem.Properties.DataSource = _itemList;
            cboItem.EditValue = _itemList.First().ID;
        }
        #endregion
        #region 初始化操作
        /// <summary>
        /// 初始操作
        /// </summary>
        private void InitOperations()
        {
            this.Operators.Add(
                new Winforms.Plugins.Shared.Classes.Operator
                {
                    Name = "保存",
                    Icon = null,
                    SortIndex = 0,
                    Click = (sender, e) =>
                    {
                        // A village lookup left empty is treated as Guid.Empty so that the check
                        // below catches it.
                        Guid _villageId = this.cboVillage.EditValue == null ? Guid.Empty : (Guid)this.cboVillage.EditValue;
                        Guid _itemId = (Guid)this.cboItem.EditValue;
                        string _year = this.txt_Year.Text.Trim();
                        int _yearNum;
                        int minYear = 1987;
                        // The upper year limit follows the year returned by ServiceTime() rather
                        // than the local clock; for example, if ServiceTime() returns 2030, years
                        // 1987 through 2060 are accepted.
                        int maxYear = this._sysUserBusiness.Value.ServiceTime().Year + 30;
                        //创应收
                        ChargesEntryListModel model = new ChargesEntryListModel();
                        if (_villageId == Guid.Empty)
                        {
                            XtraMessage.Show("社区不能为空!");
                            return;
                        }
                        if (_itemId == Guid.Empty)
                        {
                            XtraMessage.Show("收费项目不能为空!");
                            return;
                        }
                        if (string.IsNullOrEmpty(_year) || !int.TryParse(_year, out _yearNum) || _yearNum < minYear || _yearNum > maxYear)
                        {
                            XtraMessage.Show(string.Format("年份需为{0}-{1}之间的整数!", minYear, maxYear));
                            return;
                        }
                        // Rejects an empty or zero total and any text that
                        // ValidateBusiness.ValidateDouble refuses.
                        if (string.IsNullOrEmpty(txt_FeeValue.Text.Trim()) || decimal.Parse(txt_FeeValue.Text.Trim()) == 0.00M || !ValidateBusiness.ValidateDouble(txt_FeeValue.Text.Trim()))
                        {
                            XtraMessage.Show("费用总和需为大于零的数字!");
                            return;
                        }
                        // Any negative month amount stops the save; the message starts with that
                        // month's check-box caption, such as 4月.
                        for (int i = 0; i < 12; i++)
                        {
                            if (!string.IsNullOrWhiteSpace(textEditList[i].Text.Trim()) && decimal.Parse(textEditList[i].Text.Trim()) < 0)
                            {
                                XtraMessage.Show(checkEditList[i].Text + "分配金额不能小于零!");
                                return;
                            }

                        }
                        // Only months that are ticked and have a non-zero amount reach the model,
                        // keyed "01" to "12".
                        model.chargesEntryList = this.GetAllMonthValue();
                        model.villageId = _villageId;
                        model.itemId = _itemId;
                        model.year = _yearNum;
                        _commissionReceivableBusiness.Value.CreatedReceivable(model);
                        this.Close();
                        this.DialogResult = DialogResult.OK;
                    }
                });
        }
        #endregion
        #region 操作


        #region 选定或之后操作相关事件
        /// <summary>
        /// 操作月份单选选择状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbMonth_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches clear an unticked month's amount. Only manual mode recomputes the
            // total here, and only automatic mode re-splits the total over the months still
            // ticked.
            if (!cbAuto.Checked)//如果未选定自定分配，则根据项目选定状态进行赋值
            {
                if (!((CheckEdit)sender).Checked)
                {
                    // "cbMonth" is seven characters, so Substring(7) leaves the month number; for
                    // cbMonth12 that gives "12", which maps to slot 11. Renaming these controls
                    // breaks the lookup.
                    int _n = int.Parse(((CheckEdit)sender).Name.Substring(7)) - 1;
                    textEditList[_n].Text = string.Empty;
                    txt_FeeValue.Text = SumAllMonthValue().ToString();
                }
                return;
            }
            else //如果选择自动分配
            {
                if (!((CheckEdit)sender).Checked)
                {
                    int _n = int.Parse(((CheckEdit)sender).Name.Substring(7)) - 1;
                    textEditList[_n].Text = string.Empty;
                }
                AutoCalculateForEachCheckedMonth();
                return;
            }
        }

        /// <summary>
        /// 操作月份填写值事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMonth_EditValueChanged(object sender, EventArgs e)
        {
            // In automatic mode this handler does nothing, so the amounts written by
            // AutoCalculateForEachCheckedMonth do not feed back into the total.
            if (!cbAuto.Checked)
            {
                SetCheckEdit((TextEdit)sender);
                txt_FeeValue.Text = SumAllMonthValue().ToString();
            }
        }
        /// <summary>
        /// 月份金额大于0时相应月份CheckEdit选中
        /// </summary>
        /// <param name="text"></param>
        private void SetCheckEdit(TextEdit text)
        {
            // A positive amount ticks its month, but a zero or cleared amount leaves the tick
            // unchanged.
            if (text.Text.Trim() != string.Empty && decimal.Parse(text.Text.Trim()) > 0.00M)//大于0时，月份选中
            {
                // "txtMonth" is eight characters, hence Substring(8); txtMonth3 maps to slot 2.
                int index = int.Parse(text.Name.Substring(8)) - 1;
                checkEditList[index].Checked = true;
            }
        }
        /// <summary>
        /// 获取
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, decimal> GetAllMonthValue()
        {
            Dictionary<string, decimal> dic = new Dictionary<string, decimal>();
            for (int i = 0; i < 12; i++)
            {
                if (checkEditList[i].Checked)//遍历所有选中的月份
                {
                    // An empty box counts as 0 and the amount is rounded to two places, so a
                    // ticked month with no amount is left out of the result. For example, cbMonth3
                    // ticked with "150.5" adds the key "03" with the value 150.50.
                    decimal currMonth = decimal.Round(decimal.Parse(textEditList[i].Text.Trim() == string.Empty ? "0.00" : textEditList[i].Text.Trim()), 2);
                    if (currMonth != 0.00M)
                    {
                        string m = checkEditList[i].Name.Substring(7);
                        if (m.Length == 1)
                        {
                            m = "0" + m;
                        }
                        dic.Add(m, currMonth);
                    }
                }
            }
            return dic;
        }
        /// <summary>
        /// 计算所有月份金额总数
        /// </summary>
        private decimal SumAllMonthValue()
        {
            // Sums all twelve boxes, ticked or not, with empty boxes counted as 0. It relies on
            // the numeric masks so that each box's text parses as a decimal.
            return textEditList.Sum(x => decimal.Round(decimal.Parse(x.Text.Trim() == string.Empty ? "0.00" : x.Text.Trim()), 2));
        }
        /// <summary>
        /// 费用金额填写数字事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_FeeValue_EditValueChanged(object sender, EventArgs e)
        {
            // The designer also attaches this handler to txt_Year. Because it reads only
            // txt_FeeValue, editing the year in automatic mode re-runs the split with the current
            // total.
            if (cbAuto.Checked)
            {
                // A negative total wipes every month amount and tick instead of splitting it.
                if (decimal.Round(decimal.Parse(txt_FeeValue.Text.Trim() == string.Empty ? "0.00" : txt_FeeValue.Text.Trim()), 2) < 0.00M)
                {
                    ClearMonthValue();
                    return;
                }
                AutoCalculateForEachCheckedMonth();
            }
        }

        /// <summary>
        /// 清空月份金额
        /// </summary>
        private void ClearMonthValue()
        {
            textEditList.ForEach(x => x.Text = "");
            checkEditList.ForEach(x => x.Checked = false);
        }

        /// <summary>
        /// 选中月份时自动重新计算分配
        /// </summary>
        private void AutoCalculateForEachCheckedMonth()
        {
            // A total of zero or less leaves the month boxes as they are.
            decimal _chargeValues = decimal.Round(decimal.Parse(txt_FeeValue.Text.Trim() == string.Empty ? "0.00" : txt_FeeValue.Text.Trim()), 2);
            if (_chargeValues > 0.00M)
            {
                //费用总额大于0时，计算所选月份每个月的分配数
                List<int> checkedList = new List<int>();
                for (int i = 0; i < 12; i++)
                {
                    if (checkEditList[i].Checked)
                    {
                        checkedList.Add(i);
                    }
                }
                // With no month ticked, the whole total goes to January. Ticking cbMonth1 raises
                // cbMonth_CheckedChanged, which splits the total over that single month before the
                // next line writes the same value again.
                if (checkedList.Count == 0)
                {
                    cbMonth1.Checked = true;
                    txtMonth1.Text = _chargeValues.ToString();
                    return;
                }
                // decimal.Round uses banker's rounding by default. The last ticked month takes the
                // remainder so the months add up exactly to the total; for example, 100.00 over
                // three months gives 33.33, 33.33 and 33.34.
                decimal avg = decimal.Round(_chargeValues / checkedList.Count, 2);
                for (int i = 0; i < checkedList.Count; i++)
                {
                    if (i < checkedList.Count - 1)
                    {
                        textEditList[checkedList[i]].Text = avg.ToString();
                    }
                    else
                    {
                        textEditList[checkedList[i]].Text = decimal.Round((_chargeValues - avg * (checkedList.Count - 1)), 2).ToString();
                    }
                }
            }
        }

        #endregion
        #region 页面初始化
        /// <summary>
        /// 页面初始化
        /// </summary>
        private void InitialData()
        {
            checkEditList.Add(cbMonth1);
            checkEditList.Add(cbMonth2);
            checkEditList.Add(cbMonth3);
            checkEditList.Add(cbMonth4);
            checkEditList.Add(cbMonth5);
            checkEditList.Add(cbMonth6);
            checkEditList.Add(cbMonth7);
            checkEditList.Add(cbMonth8);
            checkEditList.Add(cbMonth9);
            checkEditList.Add(cbMonth10);
            checkEditList.Add(cbMonth11);
            checkEditList.Add(cbMonth12);
            textEditList.Add(txtMonth1);
            textEditList.Add(txtMonth2);
            textEditList.Add(txtMonth3);
            textEditList.Add(txtMonth4);
            textEditList.Add(txtMonth5);
            textEditList.Add(txtMonth6);
            textEditList.Add(txtMonth7);
            textEditList.Add(txtMonth8);
            textEditList.Add(txtMonth9);
            textEditList.Add(txtMonth10);
            textEditList.Add(txtMonth11);
            textEditList.Add(txtMonth12);
            // Clears any values left from design time. cbAuto is set to false explicitly so that
            // the form starts in manual mode.
            ClearMonthValue();
            cbAuto.Checked = false;
        }

        #endregion
        #region 选择自动分配时操作
        /// <summary>
        /// 自动分配CheckEdit单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAuto_CheckedChanged(object sender, EventArgs e)
        {
            // The clearing runs with cbAuto already in its new state, so any month-handler calls
            // it raises follow the new mode's rules.
            ClearMonthValue();//清除月份项
            if (cbAuto.Checked)//自动分配
            {
                // Month amounts become read-only in automatic mode, but the month check boxes stay
                // enabled so the user can still choose which months share the total.
                textEditList.ForEach(x => x.Enabled = false);//月份选择项不能操作
                txt_FeeValue.Enabled = true;//自动输入费用填选项可用
                // txt_FeeValue may still hold the sum from manual mode, so a positive carried-over
                // total is split again at once. Because every month was just unticked, that total
                // lands on January.
                if (decimal.Parse(txt_FeeValue.Text.Trim() == string.Empty ? "0.00" : txt_FeeValue.Text.Trim()) > 0.00M)
                {
                    AutoCalculateForEachCheckedMonth();
                }
            }
            else
            {
                txt_FeeValue.Enabled = false;//自动输入费用填选项不能操作
                // Clearing the total here raises txt_FeeValue_EditValueChanged, which does nothing
                // now that cbAuto is unchecked.
                txt_FeeValue.Text = string.Empty;
                ChangeMonthControlStatus(true);
                return;
            }
        }

        /// <summary>
        /// 改变月份初是状态
        /// </summary>
        /// <param name="enabled"></param>
        private void ChangeMonthControlStatus(bool enabled)
        {
            textEditList.ForEach(x => x.Enabled = enabled);
            checkEditList.ForEach(x => x.Enabled = enabled);
        }

        #endregion
        #endregion

    }

}
