/*
 * Dialog for entering a prepayment for one house and charge item, spread over 36 consecutive
 * monthly periods that start at the server's current month. A constructor stores the house, the
 * item and an optional payment amount, builds the controls, captions the 36 period checkboxes from
 * the service time through ChargeText, runs InitialData and registers one save operator. Saving
 * checks, in this order, the house, the item, the total amount, the remainder (only when a payment
 * amount was given) and each non-blank month amount, and stops with a message at the first
 * failure. On success it collects the month values through GetAllMonthValue, exposes them in
 * PrepaymentInfoHand and closes the dialog with DialogResult.OK.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using arvato.WebFrame.Infrastructure.Unity;
using CYLEREL.UI.Components;

#endregion

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    /// <summary>
    /// 类名：PrepaymentInfo_Hand.cs
    /// 功能描述：预收维护
    /// </summary>
    public partial class PrepaymentInfo_Hand : BasePopForm
    {
        /// <summary>
        /// Created lazily, so the user service is first resolved when ChargeText calls ServiceTime
        /// during construction, not when the field is initialised.
        /// </summary>
        private readonly Lazy<ISysUserBusiness> _sysUserBusiness = ServiceFactory.GetLazyService<ISysUserBusiness>();
        private readonly Lazy<IPrepayInBusiness> _prepayInBusiness = ServiceFactory.GetLazyService<IPrepayInBusiness>();
        /// <summary>
        /// Static, so one value is shared by every instance of this form; each parameterised
        /// constructor overwrites it, and the parameterless constructor leaves whatever the last
        /// constructed instance stored.
        /// </summary>
        private static Guid _houseId;
        /// <summary>
        /// Also static and shared across instances; the save handler only requires it to be
        /// non-null and does not check its type.
        /// </summary>
        private static object _itemId;
        /// <summary>
        /// Payment amount from the four-argument constructor; when it is greater than zero, the
        /// remainder panel is shown and saving requires txt_remVal to be exactly zero. When it is
        /// zero or negative, neither happens.
        /// </summary>
        private decimal _payAmt;
        /// <summary>
        /// Stored from the last argument of the four-argument constructor.
        /// </summary>
        public int _abjustCount;
        private decimal? chargeItemValue;
        /// <summary>
        /// Holds the collected month values only after a successful save; until then it keeps its
        /// default, so callers should read it only when the dialog returned DialogResult.OK.
        /// </summary>
        public PrepaymentInfoHandModel PrepaymentInfoHand { get; set; }
        /// <summary>
        /// Starts as an empty model and is replaced by the result of GetAllMonthValue when the save
        /// succeeds.
        /// </summary>
        private PrepaymentInfoHandModel pre = new PrepaymentInfoHandModel();

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Month amount boxes and their checkboxes pair up by number: txtMonthN holds the amount
        /// for the period captioned on cbMonthN, and that caption is N-1 months after the service
        /// time. The declaration order is shuffled, but the save checks and ChargeText both go from
        /// 1 to 36.
        /// </summary>
        private TextEdit txtMonth28;
        private TextEdit txtMonth35;
        private TextEdit txtMonth31;
        private TextEdit txtMonth27;
        private TextEdit txtMonth36;
        private TextEdit txtMonth33;
        private TextEdit txtMonth32;
        private TextEdit txtMonth34;
        private TextEdit txtMonth30;
        private TextEdit txtMonth29;
        private TextEdit txtMonth26;
        private TextEdit txtMonth25;
        private CheckEdit cbMonth28;
        private CheckEdit cbMonth32;
        private CheckEdit cbMonth36;
        private CheckEdit cbMonth35;
        private CheckEdit cbMonth34;
        private CheckEdit cbMonth33;
        private CheckEdit cbMonth31;
        private CheckEdit cbMonth30;
        private CheckEdit cbMonth29;
        private CheckEdit cbMonth27;
        private CheckEdit cbMonth26;
        private CheckEdit cbMonth25;
        private TextEdit txtMonth16;
        private TextEdit txtMonth23;
        private TextEdit txtMonth19;
        private TextEdit txtMonth15;
        private TextEdit txtMonth24;
        private TextEdit txtMonth21;
        private TextEdit txtMonth20;
        private TextEdit txtMonth22;
        private TextEdit txtMonth18;
        private TextEdit txtMonth17;
        private TextEdit txtMonth14;
        private TextEdit txtMonth13;
        private CheckEdit cbMonth16;
        private CheckEdit cbMonth20;
        private CheckEdit cbMonth24;
        private CheckEdit cbMonth23;
        private CheckEdit cbMonth22;
        private CheckEdit cbMonth21;
        private CheckEdit cbMonth19;
        private CheckEdit cbMonth18;
        private CheckEdit cbMonth17;
        private CheckEdit cbMonth15;
        private CheckEdit cbMonth14;
        private CheckEdit cbMonth13;
        private TextEdit txtMonth4;
        private TextEdit txtMonth11;
        private TextEdit txtMonth7;
        private TextEdit txtMonth3;
        private TextEdit txtMonth12;
        private TextEdit txtMonth9;
        private TextEdit txtMonth8;
        private TextEdit txtMonth10;
        private TextEdit txtMonth6;
        private TextEdit txtMonth5;
        private TextEdit txtMonth2;
        private TextEdit txtMonth1;
        private CheckEdit cbMonth4;
        private CheckEdit cbMonth8;
        private CheckEdit cbMonth12;
        private CheckEdit cbMonth11;
        private CheckEdit cbMonth10;
        private CheckEdit cbMonth9;
        private CheckEdit cbMonth7;
        private CheckEdit cbMonth6;
        private CheckEdit cbMonth5;
        private CheckEdit cbMonth3;
        private CheckEdit cbMonth2;
        private CheckEdit cbMonth1;
        private LabelControl labelControl7;
        private CheckEdit cbAuto;
        /// <summary>
        /// Total prepayment amount; saving requires it non-blank, accepted by ValidateDouble and
        /// not equal to zero once parsed as a decimal.
        /// </summary>
        private TextEdit txt_PrepayValue;
        private LabelControl labelControl6;
        private LabelControl labelControl1;
        /// <summary>
        /// Amount still to be spread across the months; it is parsed with decimal.Parse on save
        /// only when _payAmt is positive, so in that mode it must hold a number, and that number
        /// must be zero.
        /// </summary>
        private TextEdit txt_remVal;
        /// <summary>
        /// Hidden by default as far as this code goes; only the four-argument constructor makes it
        /// visible, and only for a positive payment amount.
        /// </summary>
        private Panel pnl_remainder;

        /// <summary>
        /// Fields are stored before the build steps, and InitializeComponent must run before
        /// ChargeText because ChargeText writes captions to controls that InitializeComponent
        /// creates.
        /// </summary>
        public PrepaymentInfo_Hand(Guid houseId, object ItemId)
        {
            _houseId = houseId;
            _itemId = ItemId;
            InitializeComponent();
            ChargeText();
            InitialData();
            InitOperations();
        }
        /// <summary>
        /// Does not call InitializeComponent, so no controls exist and no operator is registered;
        /// ChargeText and the save handler need one of the other constructors.
        /// </summary>
        public PrepaymentInfo_Hand()
        {

        }
        /// <summary>
        /// Same build sequence as the two-argument constructor, plus a payment amount that switches
        /// on remainder tracking.
        /// </summary>
        public PrepaymentInfo_Hand(Guid houseId, object ItemId,decimal payAmt,int abjustCount)
        {
            _houseId = houseId;
            _itemId = ItemId;
            _payAmt = payAmt;
            _abjustCount = abjustCount;
            InitializeComponent();
            ChargeText();
            InitialData();
            InitOperations();
           
            // Set after InitialData, so it replaces any value put there earlier; since saving
            // rejects zero, the user must type a real total before the save can succeed.
            this.txt_PrepayValue.Text = "0.00";

            // A zero or negative amount leaves the panel hidden, and the save handler also skips
            // its remainder check in that case, so the two stay in step.
            if (_payAmt > 0)
            {
                this.pnl_remainder.Visible = true;
            }

        }

        //操作项
        private void InitOperations()
        {
            // Registers the dialog's only operator, the save action; its handler runs the checks
            // in a fixed order and returns after showing the first failing message, so nothing is
            // collected or closed until all checks pass.
            Operators.Add(new Winforms.Plugins.Shared.Classes.Operator()
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = delegate(object sender, ItemClickEventArgs e)
                {
                    //验证
                    if (string.IsNullOrWhiteSpace(_houseId.ToString()) || _houseId == Guid.Empty)
                    {
                        // Reached when the stored house id equals Guid.Empty, which is the case a
                        // caller hits by passing an unset id.
                        XtraMessage.Show("房产不能为空!");
                        return;
                    }
                    if (_itemId == null)
                    {
                        XtraMessage.Show("收费项目不能为空!");
                        return;
                    }
                    // Trimmed first, so a box holding only spaces counts as empty here and does
                    // not reach the number checks.
                    if (string.IsNullOrWhiteSpace(this.txt_PrepayValue.Text.Trim()))
                    {
                        XtraMessage.Show("预收金额不能为空!");
                        return;
                    }
                    // Messages for this check and the next differ: this one rejects text
                    // ValidateDouble does not accept, while an exact zero passes here and is
                    // caught by the decimal comparison that follows. For example, "0.00" gets past
                    // ValidateDouble only to fail as a zero amount.
                    if (!ValidateBusiness.ValidateDouble(this.txt_PrepayValue.Text.Trim()))
                    {
                        XtraMessage.Show("预收金额需为大于零的数字!");
                        return;
                    }
                    if (decimal.Parse(this.txt_PrepayValue.Text.Trim()) == 0.0M)
                    {
                        XtraMessage.Show("充值金额不能为零!");
                        return;
                    }
                    // The remainder must be exactly zero: with _payAmt 100 and months totalling
                    // 80, a remainder of 20 blocks the save. When _payAmt is not positive, the
                    // short-circuit skips parsing txt_remVal entirely.
                    if (_payAmt > 0 && 0 != decimal.Parse(this.txt_remVal.Text.Trim()))
                    {
                        XtraMessage.Show("剩余金额未分配完!");
                        return;
                    }
                    else
                    {
                            // Each month box is checked in order 1 to 36; a blank box is allowed
                            // and skipped, any other text must parse as a decimal of zero or more.
                            // The message uses the checkbox caption, so the user sees which period
                            // failed, for example "12.5" passes while "-3" or "abc" stops the save
                            // at that month.
                            if (!string.IsNullOrWhiteSpace(this.txtMonth1.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth1.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth1.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth2.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth2.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth2.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth3.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth3.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth3.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth4.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth4.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth4.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth5.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth5.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth5.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth6.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth6.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth6.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth7.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth7.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth7.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth8.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth8.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth8.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth9.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth9.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth9.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth10.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth10.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth10.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth11.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth11.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth11.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth12.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth12.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth12.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth13.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth13.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth13.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth14.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth14.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth14.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth15.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth15.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth15.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth16.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth16.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth16.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth17.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth17.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth17.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth18.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth18.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth18.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth19.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth19.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth19.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth20.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth20.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth20.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth21.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth21.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth21.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth22.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth22.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth22.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth23.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth23.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth23.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth24.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth24.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth24.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth25.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth25.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth25.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth26.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth26.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth26.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth27.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth27.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth27.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth28.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth28.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth28.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth29.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth29.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth29.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth30.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth30.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth30.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth31.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth31.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth31.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth32.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth32.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth32.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth33.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth33.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth33.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth34.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth34.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth34.Text + "预收金额不能小于零!");
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(this.txtMonth35.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth35.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth35.Text + "预收金额不能小于零!");
                                return;
                            }
                            // Last of the 36 month checks; passing it means every non-blank month
                            // amount is a non-negative decimal.
                            if (!string.IsNullOrWhiteSpace(this.txtMonth36.Text.Trim()) && IsNegativeOrNotNumber(this.txtMonth36.Text.Trim()))
                            {
                                XtraMessage.Show(this.cbMonth36.Text + "预收金额不能小于零!");
                                return;
                            }
                    }

                    // Runs only after every check above has passed, and fills the public property
                    // that callers read after the dialog returns.
                    pre = GetAllMonthValue();
                    PrepaymentInfoHand = pre;
                    // DialogResult is set right after Close so the caller sees OK for a completed
                    // save; a cancelled or closed dialog never sets PrepaymentInfoHand.
                    Close();
                    DialogResult = DialogResult.OK;
                }
            });
        }

        #region control
        /// <summary>
        /// Captions the 36 period checkboxes with consecutive months taken from the service time
        /// rather than the local clock. Because the captions are built once, in the constructor, a
        /// dialog left open across a month boundary keeps its original periods.
        /// </summary>
        public void ChargeText()
        {
            // One time value is read and reused for all 36 captions, so every period is offset
            // from the same base month.
            var curTime = _sysUserBusiness.Value.ServiceTime();
            // Index 0 is the current service month; each following checkbox adds one month, ending
            // at index 35 for cbMonth36.
            cbMonth1.Text = GetTextByIndex(0, curTime);
            cbMonth2.Text = GetTextByIndex(1, curTime);
            cbMonth3.Text = GetTextByIndex(2, curTime);
            cbMonth4.Text = GetTextByIndex(3, curTime);
            cbMonth5.Text = GetTextByIndex(4, curTime);
            cbMonth6.Text = GetTextByIndex(5, curTime);
            cbMonth7.Text = GetTextByIndex(6, curTime);
            cbMonth8.Text = GetTextByIndex(7, curTime);
            cbMonth9.Text = GetTextByIndex(8, curTime);
            cbMonth10.Text = GetTextByIndex(9, curTime);
            cbMonth11.Text = GetTextByIndex(10, curTime);
            cbMonth12.Text = GetTextByIndex(11, curTime);
            cbMonth13.Text = GetTextByIndex(12, curTime);
            cbMonth14.Text = GetTextByIndex(13, curTime);
            cbMonth15.Text = GetTextByIndex(14, curTime);
            cbMonth16.Text = GetTextByIndex(15, curTime);
            cbMonth17.Text = GetTextByIndex(16, curTime);
            cbMonth18.Text = GetTextByIndex(17, curTime);
            cbMonth19.Text = GetTextByIndex(18, curTime);
            cbMonth20.Text = GetTextByIndex(19, curTime);
            cbMonth21.Text = GetTextByIndex(20, curTime);
            cbMonth22.Text = GetTextByIndex(21, curTime);
            cbMonth23.Text = GetTextByIndex(22, curTime);
            cbMonth24.Text = GetTextByIndex(23, curTime);
            cbMonth25.Text = GetTextByIndex(24, curTime);
            cbMonth26.Text = GetTextByIndex(25, curTime);
            cbMonth27.Text = GetTextByIndex(26, curTime);
            cbMonth28.Text = GetTextByIndex(27, curTime);
            cbMonth29.Text = GetTextByIndex(28, curTime);
            cbMonth30.Text = GetTextByIndex(29, curTime);
            cbMonth31.Text = GetTextByIndex(30, curTime);
            cbMonth32.Text = GetTextByIndex(31, curTime);
            cbMonth33.Text = GetTextByIndex(32, curTime);
            cbMonth34.Text = GetTextByIndex(33, curTime);
            cbMonth35.Text = GetTextByIndex(34, curTime);
            cbMonth36.Text = GetTextByIndex(35, curTime);
        }

        /// <summary>
        /// Adds index months to curTime and formats it as four-digit year and two-digit month
        /// followed by the period suffix. AddMonths rolls over years, so if curTime is in month 11
        /// of year Y, index 2 gives month 1 of year Y+1.
        /// </summary>
        private string GetTextByIndex(int index, DateTime curTime)
        {
            return curTime.AddMonths(index).ToString("yyyyMM") + "期";
        }

        /// <summary>
        /// Returns true for text that is not a decimal or is below zero; zero itself is accepted.
        /// For example, "-5" and "abc" give true, while "0" and "12.50" give false.
        /// </summary>
        private static bool IsNegativeOrNotNumber(string text)
        {
            decimal value;
            // TryParse uses the current culture, so the decimal separator a user may type follows
            // the machine settings, and a failed parse yields true rather than an exception.
            return !decimal.TryParse(text, out value) || value < 0.0M;
        }

        #endregion

    }
}
