/*
 * Spreads the amount typed in txt_PrepayValue over a row of paired month controls, each a checkbox
 * cbMonthN with an amount box txtMonthN, after checking that a house and a charge item were
 * supplied. The per-month charge comes from the chargeItemValue field, which must be set before
 * the call; it is rounded to two places and written back into that field. With a positive charge,
 * slots 2 to 36 are filled in order with one full charge each until the prepayment runs out, the
 * last used slot takes the remainder, and later slots are cleared. Without a positive charge, the
 * whole prepayment goes into slot 1 and the other slots keep their previous state.
 */
using System;
using System.Net.Http;
using System.Windows.Forms;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Model;
using CYLEREL.UI.Components;
using Newtonsoft.Json;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    public partial class PrepaymentInfo_Hand : BasePopForm
    {
        /// <summary>
        /// Returns nothing and produces its result only by setting Checked and Text on the month
        /// controls, so the form's state after the call is the output. houseId and itemId are used
        /// only by the guards below, so they decide whether the calculation runs but do not change
        /// any amount.
        /// </summary>
        private void AutoCalculateForEachCheckedMonth(Guid houseId, object itemId)
        {
            // A Guid's string form is never blank, so in practice this guard rejects only
            // Guid.Empty; the user sees a message that the property is required and no slot is
            // touched.
            if (string.IsNullOrWhiteSpace(houseId.ToString()) || houseId == Guid.Empty)
            {
                XtraMessage.Show("房产不能为空!");
                return;
            }
            // itemId is only tested for null, not for type or content; a null value shows a
            // message that the charge item is required and leaves every slot unchanged.
            if (itemId == null)
            {
                XtraMessage.Show("收费项目不能为空!");
                return;
            }

            // decimal.Parse uses the current culture and throws a FormatException for blank or
            // non-numeric text, so the text box must hold a number before this method runs. A
            // negative value parses and leads to slots 2 to 36 all being unchecked, or to no
            // change at all when there is no positive charge.
            decimal prepayValue = decimal.Parse(txt_PrepayValue.Text.Trim());
            // A null, zero or negative per-month charge cannot split the prepayment into months,
            // so that case falls to the else branch at the end, which puts the whole amount into
            // slot 1.
            if (chargeItemValue != null && chargeItemValue > decimal.Zero)
            {
                // decimal.Round with no mode argument rounds half to even, so 12.345 becomes 12.34
                // and 12.355 becomes 12.36. The rounded value is stored back in the field, so
                // every comparison below and any later reader of chargeItemValue see the two-place
                // amount.
                chargeItemValue = decimal.Round(chargeItemValue.Value, 2);

                #region 优先减1个月

                // Slot 2 is the first month: it gets a full charge when the prepayment covers at
                // least one charge, otherwise whatever positive amount there is. With a prepayment
                // of 250 and a charge of 100, 250 - 100 = 150 is not negative, so slot 2 shows
                // 100.
                if (prepayValue - (1 * chargeItemValue) >= 0.0m)
                {
                    cbMonth2.Checked = true;
                    txtMonth2.Text = chargeItemValue.ToString();
                }
                else if (prepayValue > 0.0m)
                {
                    // The prepayment is positive but smaller than one charge, so all of it lands
                    // here; for 60 against a charge of 100 slot 2 shows 60, and every later slot
                    // is cleared because 60 - 100 is not above zero.
                    cbMonth2.Checked = true;
                    txtMonth2.Text = prepayValue.ToString();
                }
                else
                {
                    // Reached only when the prepayment is zero or negative; the slot is unchecked
                    // and emptied so that no amount from an earlier run stays visible.
                    cbMonth2.Checked = false;
                    txtMonth2.Text = string.Empty;
                }
                #endregion

                // Each later block applies one rule for slot k: a full charge when the prepayment
                // covers k - 1 charges, else the remainder after k - 2 charges if that is above
                // zero, else cleared. For slot 3 with 250 and 100, 250 - 200 = 50 is not negative,
                // so it shows 100.
                if (prepayValue - (2 * chargeItemValue) >= 0.0m)
                {
                    cbMonth3.Checked = true;
                    txtMonth3.Text = chargeItemValue.ToString();
                }
                else
                {
                    // Slot 3 gets a part charge when the prepayment passes one charge but not two;
                    // with 150 and 100 the full test gives 150 - 200 < 0 and this test gives 150 -
                    // 100 = 50.
                    if (prepayValue - (1 * chargeItemValue) > 0.0m)
                    {
                        cbMonth3.Checked = true;
                        // The amount written is what is left after the one full charge in slot 2,
                        // so the checked amounts add up to the prepayment: 150 against 100 gives
                        // 100 in slot 2 and 50 here.
                        txtMonth3.Text = (prepayValue - (1 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        // Cleared once the prepayment does not go past one full charge, so a
                        // shorter prepayment entered after a longer one does not leave older
                        // amounts showing.
                        cbMonth3.Checked = false;
                        txtMonth3.Text = string.Empty;
                    }
                }
                // Slot 4 needs three charges to be full; with 250 and 100, 250 - 300 is negative,
                // so the remainder branch is tried.
                if (prepayValue - (3 * chargeItemValue) >= 0.0m)
                {
                    cbMonth4.Checked = true;
                    txtMonth4.Text = chargeItemValue.ToString();
                }
                else
                {
                    // With 250 and 100, 250 - 200 = 50 > 0 puts 50 into slot 4. With exactly 200
                    // the difference is 0, which the strict test rejects, so an exact multiple
                    // clears slot 4 instead of showing a zero month.
                    if (prepayValue - (2 * chargeItemValue) > 0.0m)
                    {
                        cbMonth4.Checked = true;
                        txtMonth4.Text = (prepayValue - (2 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth4.Checked = false;
                        txtMonth4.Text = string.Empty;
                    }
                }
                // Slots 5 to 35 repeat the same pattern with both multipliers raised by one per
                // slot, so the number of checked slots is the prepayment divided by the charge,
                // rounded up, and at most 35; 250 and 100 check slots 2, 3 and 4 only.
                if (prepayValue - (4 * chargeItemValue) >= 0.0m)
                {
                    cbMonth5.Checked = true;
                    txtMonth5.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (3 * chargeItemValue) > 0.0m)
                    {
                        cbMonth5.Checked = true;
                        txtMonth5.Text = (prepayValue - (3 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth5.Checked = false;
                        txtMonth5.Text = string.Empty;
                    }
                }
                // Slot 6 needs five charges; a prepayment of 480 with a charge of 100 stops at
                // slot 6 with 480 - 400 = 80, so slot 7 is cleared by its remainder test.
                if (prepayValue - (5 * chargeItemValue) >= 0.0m)
                {
                    cbMonth6.Checked = true;
                    txtMonth6.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (4 * chargeItemValue) > 0.0m)
                    {
                        cbMonth6.Checked = true;
                        txtMonth6.Text = (prepayValue - (4 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth6.Checked = false;
                        txtMonth6.Text = string.Empty;
                    }
                }
                if (prepayValue - (6 * chargeItemValue) >= 0.0m)
                {
                    cbMonth7.Checked = true;
                    txtMonth7.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (5 * chargeItemValue) > 0.0m)
                    {
                        cbMonth7.Checked = true;
                        txtMonth7.Text = (prepayValue - (5 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth7.Checked = false;
                        txtMonth7.Text = string.Empty;
                    }
                }
                // Slot 8 is full from seven charges on; with 1000 and a charge of 90, 1000 - 630 =
                // 370 is not negative, so slot 8 shows 90.
                if (prepayValue - (7 * chargeItemValue) >= 0.0m)
                {
                    cbMonth8.Checked = true;
                    txtMonth8.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (6 * chargeItemValue) > 0.0m)
                    {
                        cbMonth8.Checked = true;
                        txtMonth8.Text = (prepayValue - (6 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth8.Checked = false;
                        txtMonth8.Text = string.Empty;
                    }
                }
                if (prepayValue - (8 * chargeItemValue) >= 0.0m)
                {
                    cbMonth9.Checked = true;
                    txtMonth9.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (7 * chargeItemValue) > 0.0m)
                    {
                        cbMonth9.Checked = true;
                        txtMonth9.Text = (prepayValue - (7 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth9.Checked = false;
                        txtMonth9.Text = string.Empty;
                    }
                }
                // In the 1000 and 90 example, slot 10 needs nine charges, 810, which 1000 covers,
                // so it shows 90 and the run of full slots continues.
                if (prepayValue - (9 * chargeItemValue) >= 0.0m)
                {
                    cbMonth10.Checked = true;
                    txtMonth10.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (8 * chargeItemValue) > 0.0m)
                    {
                        cbMonth10.Checked = true;
                        txtMonth10.Text = (prepayValue - (8 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth10.Checked = false;
                        txtMonth10.Text = string.Empty;
                    }
                }
                if (prepayValue - (10 * chargeItemValue) >= 0.0m)
                {
                    cbMonth11.Checked = true;
                    txtMonth11.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (9 * chargeItemValue) > 0.0m)
                    {
                        cbMonth11.Checked = true;
                        txtMonth11.Text = (prepayValue - (9 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth11.Checked = false;
                        txtMonth11.Text = string.Empty;
                    }
                }
                // Slot 12 is the last full slot for 1000 and 90: 1000 - 990 = 10 is not negative,
                // so it still shows 90.
                if (prepayValue - (11 * chargeItemValue) >= 0.0m)
                {
                    cbMonth12.Checked = true;
                    txtMonth12.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (10 * chargeItemValue) > 0.0m)
                    {
                        cbMonth12.Checked = true;
                        txtMonth12.Text = (prepayValue - (10 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth12.Checked = false;
                        txtMonth12.Text = string.Empty;
                    }
                }
                if (prepayValue - (12 * chargeItemValue) >= 0.0m)
                {
                    cbMonth13.Checked = true;
                    txtMonth13.Text = chargeItemValue.ToString();
                }
                else
                {
                    // For 1000 and 90, slot 13 fails the full test because 1000 - 1080 is
                    // negative, and this test gives 1000 - 990 = 10, so the checked amounts are
                    // eleven times 90 plus 10, which is 1000.
                    if (prepayValue - (11 * chargeItemValue) > 0.0m)
                    {
                        cbMonth13.Checked = true;
                        txtMonth13.Text = (prepayValue - (11 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth13.Checked = false;
                        txtMonth13.Text = string.Empty;
                    }
                }
                if (prepayValue - (13 * chargeItemValue) >= 0.0m)
                {
                    cbMonth14.Checked = true;
                    txtMonth14.Text = chargeItemValue.ToString();
                }
                else
                {
                    // Slot 14 is cleared in that example because 1000 - 12 * 90 = -80 leaves
                    // nothing over.
                    if (prepayValue - (12 * chargeItemValue) > 0.0m)
                    {
                        cbMonth14.Checked = true;
                        txtMonth14.Text = (prepayValue - (12 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth14.Checked = false;
                        txtMonth14.Text = string.Empty;
                    }
                }
                if (prepayValue - (14 * chargeItemValue) >= 0.0m)
                {
                    cbMonth15.Checked = true;
                    txtMonth15.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (13 * chargeItemValue) > 0.0m)
                    {
                        cbMonth15.Checked = true;
                        txtMonth15.Text = (prepayValue - (13 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth15.Checked = false;
                        txtMonth15.Text = string.Empty;
                    }
                }
                if (prepayValue - (15 * chargeItemValue) >= 0.0m)
                {
                    cbMonth16.Checked = true;
                    txtMonth16.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (14 * chargeItemValue) > 0.0m)
                    {
                        cbMonth16.Checked = true;
                        txtMonth16.Text = (prepayValue - (14 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth16.Checked = false;
                        txtMonth16.Text = string.Empty;
                    }
                }
                if (prepayValue - (16 * chargeItemValue) >= 0.0m)
                {
                    cbMonth17.Checked = true;
                    txtMonth17.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (15 * chargeItemValue) > 0.0m)
                    {
                        cbMonth17.Checked = true;
                        txtMonth17.Text = (prepayValue - (15 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth17.Checked = false;
                        txtMonth17.Text = string.Empty;
                    }
                }
                if (prepayValue - (17 * chargeItemValue) >= 0.0m)
                {
                    cbMonth18.Checked = true;
                    txtMonth18.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (16 * chargeItemValue) > 0.0m)
                    {
                        cbMonth18.Checked = true;
                        txtMonth18.Text = (prepayValue - (16 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth18.Checked = false;
                        txtMonth18.Text = string.Empty;
                    }
                }
                if (prepayValue - (18 * chargeItemValue) >= 0.0m)
                {
                    cbMonth19.Checked = true;
                    txtMonth19.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (17 * chargeItemValue) > 0.0m)
                    {
                        cbMonth19.Checked = true;
                        txtMonth19.Text = (prepayValue - (17 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth19.Checked = false;
                        txtMonth19.Text = string.Empty;
                    }
                }
                // Each block recomputes its multiple of the charge from the unchanged prepayValue
                // instead of carrying a running balance, so the blocks do not depend on one
                // another, but the k - 1 and k - 2 multipliers in each block must stay matched to
                // its slot number.
                if (prepayValue - (19 * chargeItemValue) >= 0.0m)
                {
                    cbMonth20.Checked = true;
                    txtMonth20.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (18 * chargeItemValue) > 0.0m)
                    {
                        cbMonth20.Checked = true;
                        txtMonth20.Text = (prepayValue - (18 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth20.Checked = false;
                        txtMonth20.Text = string.Empty;
                    }
                }
                if (prepayValue - (20 * chargeItemValue) >= 0.0m)
                {
                    cbMonth21.Checked = true;
                    txtMonth21.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (19 * chargeItemValue) > 0.0m)
                    {
                        cbMonth21.Checked = true;
                        txtMonth21.Text = (prepayValue - (19 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth21.Checked = false;
                        txtMonth21.Text = string.Empty;
                    }
                }
                if (prepayValue - (21 * chargeItemValue) >= 0.0m)
                {
                    cbMonth22.Checked = true;
                    txtMonth22.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (20 * chargeItemValue) > 0.0m)
                    {
                        cbMonth22.Checked = true;
                        txtMonth22.Text = (prepayValue - (20 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth22.Checked = false;
                        txtMonth22.Text = string.Empty;
                    }
                }
                if (prepayValue - (22 * chargeItemValue) >= 0.0m)
                {
                    cbMonth23.Checked = true;
                    txtMonth23.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (21 * chargeItemValue) > 0.0m)
                    {
                        cbMonth23.Checked = true;
                        txtMonth23.Text = (prepayValue - (21 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth23.Checked = false;
                        txtMonth23.Text = string.Empty;
                    }
                }
                if (prepayValue - (23 * chargeItemValue) >= 0.0m)
                {
                    cbMonth24.Checked = true;
                    txtMonth24.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (22 * chargeItemValue) > 0.0m)
                    {
                        cbMonth24.Checked = true;
                        txtMonth24.Text = (prepayValue - (22 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth24.Checked = false;
                        txtMonth24.Text = string.Empty;
                    }
                }
                if (prepayValue - (24 * chargeItemValue) >= 0.0m)
                {
                    cbMonth25.Checked = true;
                    txtMonth25.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (23 * chargeItemValue) > 0.0m)
                    {
                        cbMonth25.Checked = true;
                        txtMonth25.Text = (prepayValue - (23 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth25.Checked = false;
                        txtMonth25.Text = string.Empty;
                    }
                }
                if (prepayValue - (25 * chargeItemValue) >= 0.0m)
                {
                    cbMonth26.Checked = true;
                    txtMonth26.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (24 * chargeItemValue) > 0.0m)
                    {
                        cbMonth26.Checked = true;
                        txtMonth26.Text = (prepayValue - (24 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth26.Checked = false;
                        txtMonth26.Text = string.Empty;
                    }
                }
                if (prepayValue - (26 * chargeItemValue) >= 0.0m)
                {
                    cbMonth27.Checked = true;
                    txtMonth27.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (25 * chargeItemValue) > 0.0m)
                    {
                        cbMonth27.Checked = true;
                        txtMonth27.Text = (prepayValue - (25 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth27.Checked = false;
                        txtMonth27.Text = string.Empty;
                    }
                }
                if (prepayValue - (27 * chargeItemValue) >= 0.0m)
                {
                    cbMonth28.Checked = true;
                    txtMonth28.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (26 * chargeItemValue) > 0.0m)
                    {
                        cbMonth28.Checked = true;
                        txtMonth28.Text = (prepayValue - (26 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth28.Checked = false;
                        txtMonth28.Text = string.Empty;
                    }
                }
                if (prepayValue - (28 * chargeItemValue) >= 0.0m)
                {
                    cbMonth29.Checked = true;
                    txtMonth29.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (27 * chargeItemValue) > 0.0m)
                    {
                        cbMonth29.Checked = true;
                        txtMonth29.Text = (prepayValue - (27 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth29.Checked = false;
                        txtMonth29.Text = string.Empty;
                    }
                }
                // Slot 30 follows the same rule; the extra parentheses around chargeItemValue do
                // not change the value written.
                if (prepayValue - (29 * chargeItemValue) >= 0.0m)
                {
                    cbMonth30.Checked = true;
                    txtMonth30.Text = (chargeItemValue).ToString();
                }
                else
                {
                    if (prepayValue - (28 * chargeItemValue) > 0.0m)
                    {
                        cbMonth30.Checked = true;
                        txtMonth30.Text = (prepayValue - (28 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth30.Checked = false;
                        txtMonth30.Text = string.Empty;
                    }
                }
                // Slots 31 to 35 still write exactly one charge when it is covered; only slot 36
                // below departs from the pattern.
                if (prepayValue - (30 * chargeItemValue) >= 0.0m)
                {
                    cbMonth31.Checked = true;
                    txtMonth31.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (29 * chargeItemValue) > 0.0m)
                    {
                        cbMonth31.Checked = true;
                        txtMonth31.Text = (prepayValue - (29 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth31.Checked = false;
                        txtMonth31.Text = string.Empty;
                    }
                }
                if (prepayValue - (31 * chargeItemValue) >= 0.0m)
                {
                    cbMonth32.Checked = true;
                    txtMonth32.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (30 * chargeItemValue) > 0.0m)
                    {
                        cbMonth32.Checked = true;
                        txtMonth32.Text = (prepayValue - (30 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth32.Checked = false;
                        txtMonth32.Text = string.Empty;
                    }
                }
                if (prepayValue - (32 * chargeItemValue) >= 0.0m)
                {
                    cbMonth33.Checked = true;
                    txtMonth33.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (31 * chargeItemValue) > 0.0m)
                    {
                        cbMonth33.Checked = true;
                        txtMonth33.Text = (prepayValue - (31 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth33.Checked = false;
                        txtMonth33.Text = string.Empty;
                    }
                }
                if (prepayValue - (33 * chargeItemValue) >= 0.0m)
                {
                    cbMonth34.Checked = true;
                    txtMonth34.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (32 * chargeItemValue) > 0.0m)
                    {
                        cbMonth34.Checked = true;
                        txtMonth34.Text = (prepayValue - (32 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth34.Checked = false;
                        txtMonth34.Text = string.Empty;
                    }
                }
                if (prepayValue - (34 * chargeItemValue) >= 0.0m)
                {
                    cbMonth35.Checked = true;
                    txtMonth35.Text = chargeItemValue.ToString();
                }
                else
                {
                    if (prepayValue - (33 * chargeItemValue) > 0.0m)
                    {
                        cbMonth35.Checked = true;
                        txtMonth35.Text = (prepayValue - (33 * chargeItemValue)).ToString();
                    }
                    else
                    {
                        cbMonth35.Checked = false;
                        txtMonth35.Text = string.Empty;
                    }
                }
                // The final slot differs: once the prepayment covers 35 charges it takes prepay -
                // 34 * charge instead of one charge, so everything beyond the 34 full months in
                // slots 2 to 35 lands here. With 5000 and 100, slots 2 to 35 hold 3400 and slot 36
                // shows 1600.
                if (prepayValue - (35 * chargeItemValue) >= 0.0m)
                {
                    cbMonth36.Checked = true;
                    txtMonth36.Text = (prepayValue - (34 * chargeItemValue)).ToString();
                }
                else if (prepayValue - (34 * chargeItemValue) > 0.0m)
                {
                    // Uses the same formula as the branch above, so both branches write prepay -
                    // 34 * charge; for 3450 and 100 slot 36 shows 50.
                    cbMonth36.Checked = true;
                    txtMonth36.Text = (prepayValue - (34 * chargeItemValue)).ToString();
                }
                else
                {
                    // Cleared when 34 full charges already use up the prepayment, for example
                    // exactly 3400 against a charge of 100.
                    cbMonth36.Checked = false;
                    txtMonth36.Text = string.Empty;
                }
            }
            else
            {
                // Reached when chargeItemValue is null, zero or negative, so the rounding above is
                // skipped and the field keeps its value. Only a positive prepayment changes
                // anything here; zero or negative leaves slot 1 and slots 2 to 36 as they were.
                if (prepayValue > 0.0m)
                {
                    // Slot 1 is set only in this branch and never by the monthly split above, so
                    // after a run with a positive charge slot 1 keeps whatever it held before.
                    cbMonth1.Checked = true;
                    txtMonth1.Text = prepayValue.ToString();
                }
            }
        }
    }
}
