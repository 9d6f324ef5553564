/*
 * Collects 36 month amounts, each keyed by the caption of its paired check box, into the shared
 * view model `pre` and totals them in `SumFee`. It also keeps the remaining-balance box equal to
 * `_payAmt` minus the amount typed in the prepay box. When auto mode is ticked, a negative prepay
 * amount resets the month boxes through `ClearMonthValue`, and any other amount is handed to
 * `AutoCalculateForEachCheckedMonth`. `ClearMonthValue` writes the month text boxes that
 * `GetAllMonthValue` later reads, so the values it leaves blank or fills in are what end up in
 * `Fees` and `SumFee`. The fields `_payAmt`, `_abjustCount`, `_houseId` and `_itemId` are read
 * here but set elsewhere in the class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using CYLEREL.UI.Components;
using DevExpress.XtraEditors;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    public partial class PrepaymentInfo_Hand : BasePopForm
    {
        /// <summary>
        /// 对View Model中对应的Fees字典赋值
        /// </summary>
        /// <returns>View Model</returns>
        private PrepaymentInfoHandModel GetAllMonthValue()
        {
            // A new dictionary replaces the previous one on every call, so entries from an earlier
            // call never carry over; any other reference still holding the old dictionary keeps
            // its old contents.
            pre.Fees = new Dictionary<string, decimal>();
            // The key is the check box caption, not the month index, so the 36 captions must all
            // differ, because Dictionary.Add throws ArgumentException on a repeated key. Text that
            // is not a number makes decimal.Parse throw FormatException, which is not caught here.
            // decimal.Round with 2 places rounds halves to even, so 12.345 becomes 12.34 and
            // 12.355 becomes 12.36.
            pre.Fees.Add(cbMonth1.Text, decimal.Round(decimal.Parse(txtMonth1.Text.Trim() == string.Empty ? "0.00" : txtMonth1.Text.Trim()), 2));
            pre.Fees.Add(cbMonth2.Text, decimal.Round(decimal.Parse(txtMonth2.Text.Trim() == string.Empty ? "0.00" : txtMonth2.Text.Trim()), 2));
            pre.Fees.Add(cbMonth3.Text, decimal.Round(decimal.Parse(txtMonth3.Text.Trim() == string.Empty ? "0.00" : txtMonth3.Text.Trim()), 2));
            pre.Fees.Add(cbMonth4.Text, decimal.Round(decimal.Parse(txtMonth4.Text.Trim() == string.Empty ? "0.00" : txtMonth4.Text.Trim()), 2));
            pre.Fees.Add(cbMonth5.Text, decimal.Round(decimal.Parse(txtMonth5.Text.Trim() == string.Empty ? "0.00" : txtMonth5.Text.Trim()), 2));
            pre.Fees.Add(cbMonth6.Text, decimal.Round(decimal.Parse(txtMonth6.Text.Trim() == string.Empty ? "0.00" : txtMonth6.Text.Trim()), 2));
            pre.Fees.Add(cbMonth7.Text, decimal.Round(decimal.Parse(txtMonth7.Text.Trim() == string.Empty ? "0.00" : txtMonth7.Text.Trim()), 2));
            pre.Fees.Add(cbMonth8.Text, decimal.Round(decimal.Parse(txtMonth8.Text.Trim() == string.Empty ? "0.00" : txtMonth8.Text.Trim()), 2));
            pre.Fees.Add(cbMonth9.Text, decimal.Round(decimal.Parse(txtMonth9.Text.Trim() == string.Empty ? "0.00" : txtMonth9.Text.Trim()), 2));
            pre.Fees.Add(cbMonth10.Text, decimal.Round(decimal.Parse(txtMonth10.Text.Trim() == string.Empty ? "0.00" : txtMonth10.Text.Trim()), 2));
            pre.Fees.Add(cbMonth11.Text, decimal.Round(decimal.Parse(txtMonth11.Text.Trim() == string.Empty ? "0.00" : txtMonth11.Text.Trim()), 2));
            pre.Fees.Add(cbMonth12.Text, decimal.Round(decimal.Parse(txtMonth12.Text.Trim() == string.Empty ? "0.00" : txtMonth12.Text.Trim()), 2));
            pre.Fees.Add(cbMonth13.Text, decimal.Round(decimal.Parse(txtMonth13.Text.Trim() == string.Empty ? "0.00" : txtMonth13.Text.Trim()), 2));
            pre.Fees.Add(cbMonth14.Text, decimal.Round(decimal.Parse(txtMonth14.Text.Trim() == string.Empty ? "0.00" : txtMonth14.Text.Trim()), 2));
            pre.Fees.Add(cbMonth15.Text, decimal.Round(decimal.Parse(txtMonth15.Text.Trim() == string.Empty ? "0.00" : txtMonth15.Text.Trim()), 2));
            pre.Fees.Add(cbMonth16.Text, decimal.Round(decimal.Parse(txtMonth16.Text.Trim() == string.Empty ? "0.00" : txtMonth16.Text.Trim()), 2));
            pre.Fees.Add(cbMonth17.Text, decimal.Round(decimal.Parse(txtMonth17.Text.Trim() == string.Empty ? "0.00" : txtMonth17.Text.Trim()), 2));
            pre.Fees.Add(cbMonth18.Text, decimal.Round(decimal.Parse(txtMonth18.Text.Trim() == string.Empty ? "0.00" : txtMonth18.Text.Trim()), 2));
            pre.Fees.Add(cbMonth19.Text, decimal.Round(decimal.Parse(txtMonth19.Text.Trim() == string.Empty ? "0.00" : txtMonth19.Text.Trim()), 2));
            pre.Fees.Add(cbMonth20.Text, decimal.Round(decimal.Parse(txtMonth20.Text.Trim() == string.Empty ? "0.00" : txtMonth20.Text.Trim()), 2));
            pre.Fees.Add(cbMonth21.Text, decimal.Round(decimal.Parse(txtMonth21.Text.Trim() == string.Empty ? "0.00" : txtMonth21.Text.Trim()), 2));
            pre.Fees.Add(cbMonth22.Text, decimal.Round(decimal.Parse(txtMonth22.Text.Trim() == string.Empty ? "0.00" : txtMonth22.Text.Trim()), 2));
            pre.Fees.Add(cbMonth23.Text, decimal.Round(decimal.Parse(txtMonth23.Text.Trim() == string.Empty ? "0.00" : txtMonth23.Text.Trim()), 2));
            pre.Fees.Add(cbMonth24.Text, decimal.Round(decimal.Parse(txtMonth24.Text.Trim() == string.Empty ? "0.00" : txtMonth24.Text.Trim()), 2));
            pre.Fees.Add(cbMonth25.Text, decimal.Round(decimal.Parse(txtMonth25.Text.Trim() == string.Empty ? "0.00" : txtMonth25.Text.Trim()), 2));
            pre.Fees.Add(cbMonth26.Text, decimal.Round(decimal.Parse(txtMonth26.Text.Trim() == string.Empty ? "0.00" : txtMonth26.Text.Trim()), 2));
            pre.Fees.Add(cbMonth27.Text, decimal.Round(decimal.Parse(txtMonth27.Text.Trim() == string.Empty ? "0.00" : txtMonth27.Text.Trim()), 2));
            pre.Fees.Add(cbMonth28.Text, decimal.Round(decimal.Parse(txtMonth28.Text.Trim() == string.Empty ? "0.00" : txtMonth28.Text.Trim()), 2));
            pre.Fees.Add(cbMonth29.Text, decimal.Round(decimal.Parse(txtMonth29.Text.Trim() == string.Empty ? "0.00" : txtMonth29.Text.Trim()), 2));
            pre.Fees.Add(cbMonth30.Text, decimal.Round(decimal.Parse(txtMonth30.Text.Trim() == string.Empty ? "0.00" : txtMonth30.Text.Trim()), 2));
            pre.Fees.Add(cbMonth31.Text, decimal.Round(decimal.Parse(txtMonth31.Text.Trim() == string.Empty ? "0.00" : txtMonth31.Text.Trim()), 2));
            pre.Fees.Add(cbMonth32.Text, decimal.Round(decimal.Parse(txtMonth32.Text.Trim() == string.Empty ? "0.00" : txtMonth32.Text.Trim()), 2));
            pre.Fees.Add(cbMonth33.Text, decimal.Round(decimal.Parse(txtMonth33.Text.Trim() == string.Empty ? "0.00" : txtMonth33.Text.Trim()), 2));
            pre.Fees.Add(cbMonth34.Text, decimal.Round(decimal.Parse(txtMonth34.Text.Trim() == string.Empty ? "0.00" : txtMonth34.Text.Trim()), 2));
            pre.Fees.Add(cbMonth35.Text, decimal.Round(decimal.Parse(txtMonth35.Text.Trim() == string.Empty ? "0.00" : txtMonth35.Text.Trim()), 2));
            // After this line the dictionary holds one entry per month box, 36 in all, in the
            // order they were added.
            pre.Fees.Add(cbMonth36.Text, decimal.Round(decimal.Parse(txtMonth36.Text.Trim() == string.Empty ? "0.00" : txtMonth36.Text.Trim()), 2));

            // SumFee is reset and then added to, so the result reflects only this call. Every one
            // of the 36 amounts is included, ticked or not. For example, 100.00 and 50.50 in two
            // boxes with the rest blank gives 150.50.
            pre.SumFee = 0m;
            foreach (decimal pi in pre.Fees.Values)
            {
                pre.SumFee += pi;
            }

            // The same `pre` instance held by the form is filled in and returned, so the caller
            // and the form share one object.
            return pre;
        }

        /// <summary>
        /// 付款价值发生改变，则更新剩余价值
        /// </summary>
        private void txt_PrepayValue_EditValueChanged(object sender, EventArgs e)
        {

          
            // A blank entry is treated as 0.00, and text that is not a number leaves the handler
            // before the remaining balance is touched. The amount is rounded to 2
            // places the same way the month boxes are.
            decimal shengyu;
            // Unlike `GetAllMonthValue`, this uses TryParse, so bad input in the prepay box never
            // throws while the user is still typing.
            if (!decimal.TryParse(txt_PrepayValue.Text.Trim() == string.Empty ? "0.00" : txt_PrepayValue.Text.Trim(), out shengyu))
            {
                // Returning early leaves both the remaining balance and the month boxes exactly as
                // they were.
                return;
            }
            shengyu = decimal.Round(shengyu, 2);
   
            // For example, with `_payAmt` at 500.00, typing 120.456 rounds to 120.46 and shows
            // 379.54. A blank box shows the full 500.00, and 600 shows -100.00, because a negative
            // remainder is displayed as it is.
            txt_remVal.Text = (_payAmt - shengyu).ToString("0.00");

            // When auto mode is not ticked, only the remaining balance changes, and the month
            // boxes are left for the user to fill in by hand.
            if (cbAuto.Checked)
            {
                //判断是否小于零（因为可以设为零的意思是回收预付费）
                if (shengyu < 0m)
                {
                    // Only a strictly negative amount reaches this call. An amount of 0.00 fails
                    // the test and goes to the else branch.
                    ClearMonthValue();
                }
                else
                {
                    // The stored `_houseId` and `_itemId` fields are passed on; the event's sender
                    // and arguments are not used.
                    AutoCalculateForEachCheckedMonth(_houseId, _itemId);
                }
            }
            
        }

        /// <summary>
        /// 清零所有月份价值（如果为回收预付费，则保留第一个月份的价值）
        /// </summary>
        private void ClearMonthValue()
        {
            // A positive `_abjustCount` locks month 1 to the full amount and disables everything
            // else. Zero or a negative count takes the else branch, which only unticks and empties
            // the boxes.
            if (_abjustCount > 0)
            {
                cbMonth1.Checked = true;
                // With month 1 ticked and made read-only, the user can neither untick it nor edit
                // its amount while the other months are disabled.
                cbMonth1.Properties.ReadOnly = true;
                // ToString() without a format keeps the decimal's own scale and uses the current
                // culture, so 300 shows as "300" rather than "300.00". When `GetAllMonthValue`
                // later parses this back and the other boxes are blank, `SumFee` equals `_payAmt`
                // rounded to 2 places, for example 300.00.
                txtMonth1.Text = _payAmt.ToString();
                txtMonth1.Properties.ReadOnly = true;

                // Disabling the box does not change whether it is ticked. If it was ticked, later
                // edits in the prepay box still enter the auto branch of the change handler.
                cbAuto.Enabled = false;
                // Months 2 to 36 are disabled and emptied here, not unticked, so
                // GetAllMonthValue reads them as 0.00 when it builds Fees and SumFee.
                txtMonth2.Enabled = false;
                txtMonth3.Enabled = false;
                txtMonth4.Enabled = false;
                txtMonth5.Enabled = false;
                txtMonth6.Enabled = false;
                txtMonth7.Enabled = false;
                txtMonth8.Enabled = false;
                txtMonth9.Enabled = false;
                txtMonth10.Enabled = false;
                txtMonth11.Enabled = false;
                txtMonth12.Enabled = false;

                cbMonth2.Enabled = false;
                cbMonth3.Enabled = false;
                cbMonth4.Enabled = false;
                cbMonth5.Enabled = false;
                cbMonth6.Enabled = false;
                cbMonth7.Enabled = false;
                cbMonth8.Enabled = false;
                cbMonth9.Enabled = false;
                cbMonth10.Enabled = false;
                cbMonth11.Enabled = false;
                cbMonth12.Enabled = false;
                txtMonth13.Enabled = false;
                txtMonth14.Enabled = false;
                txtMonth15.Enabled = false;
                txtMonth16.Enabled = false;
                txtMonth17.Enabled = false;
                txtMonth18.Enabled = false;
                txtMonth19.Enabled = false;
                txtMonth20.Enabled = false;
                txtMonth21.Enabled = false;
                txtMonth22.Enabled = false;
                txtMonth23.Enabled = false;
                txtMonth24.Enabled = false;

                cbMonth13.Enabled = false;
                cbMonth14.Enabled = false;
                cbMonth15.Enabled = false;
                cbMonth16.Enabled = false;
                cbMonth17.Enabled = false;
                cbMonth18.Enabled = false;
                cbMonth19.Enabled = false;
                cbMonth20.Enabled = false;
                cbMonth21.Enabled = false;
                cbMonth22.Enabled = false;
                cbMonth23.Enabled = false;
                cbMonth24.Enabled = false;
                txtMonth25.Enabled = false;
                txtMonth26.Enabled = false;
                txtMonth27.Enabled = false;
                txtMonth28.Enabled = false;
                txtMonth29.Enabled = false;
                txtMonth30.Enabled = false;
                txtMonth31.Enabled = false;
                txtMonth32.Enabled = false;
                txtMonth33.Enabled = false;
                txtMonth34.Enabled = false;
                txtMonth35.Enabled = false;
                txtMonth36.Enabled = false;
                cbMonth25.Enabled = false;
                cbMonth26.Enabled = false;
                cbMonth27.Enabled = false;
                cbMonth28.Enabled = false;
                cbMonth29.Enabled = false;
                cbMonth30.Enabled = false;
                cbMonth31.Enabled = false;
                cbMonth32.Enabled = false;
                cbMonth33.Enabled = false;
                cbMonth34.Enabled = false;
                cbMonth35.Enabled = false;
                cbMonth36.Enabled = false;
                // Month 1 is not in this run of blanking lines, so it keeps the `_payAmt` text
                // written above.
                txtMonth2.Text = "";
                txtMonth3.Text = "";
                txtMonth4.Text = "";
                txtMonth5.Text = "";
                txtMonth6.Text = "";
                txtMonth7.Text = "";
                txtMonth8.Text = "";
                txtMonth9.Text = "";
                txtMonth10.Text = "";
                txtMonth11.Text = "";
                txtMonth12.Text = "";
                txtMonth13.Text = "";
                txtMonth14.Text = "";
                txtMonth15.Text = "";
                txtMonth16.Text = "";
                txtMonth17.Text = "";
                txtMonth18.Text = "";
                txtMonth19.Text = "";
                txtMonth20.Text = "";
                txtMonth21.Text = "";
                txtMonth22.Text = "";
                txtMonth23.Text = "";
                txtMonth24.Text = "";
                txtMonth25.Text = "";
                txtMonth26.Text = "";
                txtMonth27.Text = "";
                txtMonth28.Text = "";
                txtMonth29.Text = "";
                txtMonth30.Text = "";
                txtMonth31.Text = "";
                txtMonth32.Text = "";
                txtMonth33.Text = "";
                txtMonth34.Text = "";
                txtMonth35.Text = "";
                txtMonth36.Text = "";
            }
            else
            {
                // This branch unticks and empties all 36 months, month 1 included. It does not
                // change Enabled, ReadOnly or `cbAuto`, so a locked layout left by an earlier call
                // with a positive `_abjustCount` stays locked.
                cbMonth1.Checked = false;
                txtMonth1.Text = "";
                cbMonth2.Checked = false;
                txtMonth2.Text = "";
                cbMonth3.Checked = false;
                txtMonth3.Text = "";
                cbMonth4.Checked = false;
                txtMonth4.Text = "";
                cbMonth5.Checked = false;
                txtMonth5.Text = "";
                cbMonth6.Checked = false;
                txtMonth6.Text = "";
                cbMonth7.Checked = false;
                txtMonth7.Text = "";
                cbMonth8.Checked = false;
                txtMonth8.Text = "";
                cbMonth9.Checked = false;
                txtMonth9.Text = "";
                cbMonth10.Checked = false;
                txtMonth10.Text = "";
                cbMonth11.Checked = false;
                txtMonth11.Text = "";
                cbMonth12.Checked = false;
                txtMonth12.Text = "";
                cbMonth13.Checked = false;
                txtMonth13.Text = "";
                cbMonth14.Checked = false;
                txtMonth14.Text = "";
                cbMonth15.Checked = false;
                txtMonth15.Text = "";
                cbMonth16.Checked = false;
                txtMonth16.Text = "";
                cbMonth17.Checked = false;
                txtMonth17.Text = "";
                cbMonth18.Checked = false;
                txtMonth18.Text = "";
                cbMonth19.Checked = false;
                txtMonth19.Text = "";
                cbMonth20.Checked = false;
                txtMonth20.Text = "";
                cbMonth21.Checked = false;
                txtMonth21.Text = "";
                cbMonth22.Checked = false;
                txtMonth22.Text = "";
                cbMonth23.Checked = false;
                txtMonth23.Text = "";
                cbMonth24.Checked = false;
                txtMonth24.Text = "";
                cbMonth25.Checked = false;
                txtMonth25.Text = "";
                cbMonth26.Checked = false;
                txtMonth26.Text = "";
                cbMonth27.Checked = false;
                txtMonth27.Text = "";
                cbMonth28.Checked = false;
                txtMonth28.Text = "";
                cbMonth29.Checked = false;
                txtMonth29.Text = "";
                cbMonth30.Checked = false;
                txtMonth30.Text = "";
                cbMonth31.Checked = false;
                txtMonth31.Text = "";
                cbMonth32.Checked = false;
                txtMonth32.Text = "";
                cbMonth33.Checked = false;
                txtMonth33.Text = "";
                cbMonth34.Checked = false;
                txtMonth34.Text = "";
                cbMonth35.Checked = false;
                txtMonth35.Text = "";
                cbMonth36.Checked = false;
                txtMonth36.Text = "";
            }
        }

    }
}
