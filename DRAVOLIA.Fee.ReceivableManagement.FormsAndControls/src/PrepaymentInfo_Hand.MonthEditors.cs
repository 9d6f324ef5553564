/*
 * Keeps 36 month amount boxes, their paired check boxes and the prepayment total in step while the
 * form is in manual mode, that is while cbAuto is unticked. Each month N pairs a check box
 * cbMonthN with a text box txtMonthN, and the pair is found only through the controls' Name
 * strings. Unticking a check box empties its month box, and typing a positive amount in a month
 * box ticks its check box. After either change, SumAllMonthValue rebuilds the total in
 * txt_PrepayValue from all 36 boxes. In this code the total is never stored on its own; it is
 * always recomputed from the text boxes' current text.
 */
using System;
using System.Windows.Forms;
using CYLEREL.UI.Components;
using DRAVOLIA.Fee.Model;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    public partial class PrepaymentInfo_Hand : BasePopForm
    {
        /// <summary>
        /// 复选框选中事件（方法：先判断复选框是否选中，如果没有选中则清空该内存的文本值；
        /// 如果选中则不处理；复选框后面的输入控件绑定或手工录入值改变事件则自动勾选复选框）
        /// </summary>
        private void cbMonth_CheckedChanged(object sender, EventArgs e)
        {
            // Nothing happens here while cbAuto is ticked. In that mode, ticking or unticking a
            // month clears no box and does not recalculate the total.
            if (!cbAuto.Checked)
            {
                // The cast assumes the handler is attached only to CheckEdit controls; any other
                // sender type throws InvalidCastException. A new tick (Checked true) is left
                // alone, because an amount is removed only when a month is deselected.
                if (!((CheckEdit)sender).Checked)
                {
                    // The total is taken from the month boxes as they are now, before the switch
                    // below empties the matching box. SumAllMonthValue parses every box, so if any
                    // box holds non-numeric text this line throws and the clear below never runs.
                    txt_PrepayValue.Text = SumAllMonthValue().ToString();
                    // The box to clear is chosen by the sender's Name, so cbMonthN always maps to
                    // txtMonthN. For example, unticking cbMonth7 empties txtMonth7 and touches no
                    // other month. If a check box is renamed without updating this case list, it
                    // falls through to default and its box is not cleared.
                    switch (((CheckEdit)sender).Name)
                    {
                        case "cbMonth1":
                            // Clearing to string.Empty rather than "0" matters: SumAllMonthValue
                            // and SetCheckEdit both test for empty text and skip parsing it.
                            txtMonth1.Text = string.Empty;
                            break;
                        case "cbMonth2":
                            txtMonth2.Text = string.Empty;
                            break;
                        case "cbMonth3":
                            txtMonth3.Text = string.Empty;
                            break;
                        case "cbMonth4":
                            txtMonth4.Text = string.Empty;
                            break;
                        case "cbMonth5":
                            txtMonth5.Text = string.Empty;
                            break;
                        case "cbMonth6":
                            txtMonth6.Text = string.Empty;
                            break;
                        case "cbMonth7":
                            txtMonth7.Text = string.Empty;
                            break;
                        case "cbMonth8":
                            txtMonth8.Text = string.Empty;
                            break;
                        case "cbMonth9":
                            txtMonth9.Text = string.Empty;
                            break;
                        case "cbMonth10":
                            txtMonth10.Text = string.Empty;
                            break;
                        case "cbMonth11":
                            txtMonth11.Text = string.Empty;
                            break;
                        case "cbMonth12":
                            txtMonth12.Text = string.Empty;
                            break;
                        case "cbMonth13":
                            txtMonth13.Text = string.Empty;
                            break;
                        case "cbMonth14":
                            txtMonth14.Text = string.Empty;
                            break;
                        case "cbMonth15":
                            txtMonth15.Text = string.Empty;
                            break;
                        case "cbMonth16":
                            txtMonth16.Text = string.Empty;
                            break;
                        case "cbMonth17":
                            txtMonth17.Text = string.Empty;
                            break;
                        case "cbMonth18":
                            txtMonth18.Text = string.Empty;
                            break;
                        case "cbMonth19":
                            txtMonth19.Text = string.Empty;
                            break;
                        case "cbMonth20":
                            txtMonth20.Text = string.Empty;
                            break;
                        case "cbMonth21":
                            txtMonth21.Text = string.Empty;
                            break;
                        case "cbMonth22":
                            txtMonth22.Text = string.Empty;
                            break;
                        case "cbMonth23":
                            txtMonth23.Text = string.Empty;
                            break;
                        case "cbMonth24":
                            txtMonth24.Text = string.Empty;
                            break;
                        case "cbMonth25":
                            txtMonth25.Text = string.Empty;
                            break;
                        case "cbMonth26":
                            txtMonth26.Text = string.Empty;
                            break;
                        case "cbMonth27":
                            txtMonth27.Text = string.Empty;
                            break;
                        case "cbMonth28":
                            txtMonth28.Text = string.Empty;
                            break;
                        case "cbMonth29":
                            txtMonth29.Text = string.Empty;
                            break;
                        case "cbMonth30":
                            txtMonth30.Text = string.Empty;
                            break;
                        case "cbMonth31":
                            txtMonth31.Text = string.Empty;
                            break;
                        case "cbMonth32":
                            txtMonth32.Text = string.Empty;
                            break;
                        case "cbMonth33":
                            txtMonth33.Text = string.Empty;
                            break;
                        case "cbMonth34":
                            txtMonth34.Text = string.Empty;
                            break;
                        case "cbMonth35":
                            txtMonth35.Text = string.Empty;
                            break;
                        case "cbMonth36":
                            txtMonth36.Text = string.Empty;
                            break;
                        // Any other Name, such as a check box outside cbMonth1 to cbMonth36, is
                        // ignored with no error.
                        default:
                            break;
                    }

                }
            }
        }

        /// <summary>
        /// 计算所有月份的预缴总价
        /// </summary>
        /// <returns></returns>
        private decimal SumAllMonthValue()
        {
            // Each of the 36 terms trims the box text and counts an empty or whitespace-only box
            // as 0. Otherwise it parses the text with decimal.Parse in the current culture and
            // rounds the result to 2 places before adding it. decimal.Round defaults to banker's
            // rounding, so two boxes holding 1.005 give 1.00 + 1.00 = 2.00, not the 2.01 that
            // summing first would give; 2.335 becomes 2.34. Round does not pad the scale, so 1.5
            // and 2 sum to 3.5, shown as "3.5". Non-numeric text throws FormatException here.
            return decimal.Round((txtMonth1.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth1.Text.Trim())), 2) +
                    decimal.Round((txtMonth2.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth2.Text.Trim())), 2) +
                    decimal.Round((txtMonth3.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth3.Text.Trim())), 2) +
                    decimal.Round((txtMonth4.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth4.Text.Trim())), 2) +
                    decimal.Round((txtMonth5.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth5.Text.Trim())), 2) +
                    decimal.Round((txtMonth6.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth6.Text.Trim())), 2) +
                    decimal.Round((txtMonth7.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth7.Text.Trim())), 2) +
                    decimal.Round((txtMonth8.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth8.Text.Trim())), 2) +
                    decimal.Round((txtMonth9.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth9.Text.Trim())), 2) +
                    decimal.Round((txtMonth10.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth10.Text.Trim())), 2) +
                    decimal.Round((txtMonth11.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth11.Text.Trim())), 2) +
                    decimal.Round((txtMonth12.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth12.Text.Trim())), 2) +
                    decimal.Round((txtMonth13.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth13.Text.Trim())), 2) +
                    decimal.Round((txtMonth14.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth14.Text.Trim())), 2) +
                    decimal.Round((txtMonth15.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth15.Text.Trim())), 2) +
                    decimal.Round((txtMonth16.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth16.Text.Trim())), 2) +
                    decimal.Round((txtMonth17.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth17.Text.Trim())), 2) +
                    decimal.Round((txtMonth18.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth18.Text.Trim())), 2) +
                    decimal.Round((txtMonth19.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth19.Text.Trim())), 2) +
                    decimal.Round((txtMonth20.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth20.Text.Trim())), 2) +
                    decimal.Round((txtMonth21.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth21.Text.Trim())), 2) +
                    decimal.Round((txtMonth22.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth22.Text.Trim())), 2) +
                    decimal.Round((txtMonth23.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth23.Text.Trim())), 2) +
                    decimal.Round((txtMonth24.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth24.Text.Trim())), 2) +
                    decimal.Round((txtMonth25.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth25.Text.Trim())), 2) +
                    decimal.Round((txtMonth26.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth26.Text.Trim())), 2) +
                    decimal.Round((txtMonth27.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth27.Text.Trim())), 2) +
                    decimal.Round((txtMonth28.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth28.Text.Trim())), 2) +
                    decimal.Round((txtMonth29.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth29.Text.Trim())), 2) +
                    decimal.Round((txtMonth30.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth30.Text.Trim())), 2) +
                    decimal.Round((txtMonth31.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth31.Text.Trim())), 2) +
                    decimal.Round((txtMonth32.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth32.Text.Trim())), 2) +
                    decimal.Round((txtMonth33.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth33.Text.Trim())), 2) +
                    decimal.Round((txtMonth34.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth34.Text.Trim())), 2) +
                    decimal.Round((txtMonth35.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth35.Text.Trim())), 2) +
                    decimal.Round((txtMonth36.Text.Trim() == string.Empty ? (decimal)0.00 : decimal.Parse(txtMonth36.Text.Trim())), 2);
        }

        /// <summary>
        /// 月份输入文本框输入值改变事件
        /// </summary>
        private void txtMonth_EditValueChanged(object sender, EventArgs e)
        {
            // This uses the same manual-mode gate as the check box handler. While cbAuto is
            // ticked, edits neither tick a check box nor refresh txt_PrepayValue.
            if (!cbAuto.Checked)
            {
                // The sender must be a TextEdit, or the cast throws. The check box is ticked
                // before the total is rebuilt. If cbMonth_CheckedChanged handles that tick, it
                // acts only on an untick, so the box just typed into is not cleared. The reverse
                // path also settles: when an untick empties a box and this handler runs for it,
                // SetCheckEdit finds the box empty and does nothing. The total is then recomputed
                // without that month.
                SetCheckEdit(((TextEdit)sender));
                //计算预缴总价 
                txt_PrepayValue.Text = SumAllMonthValue().ToString();
            }
        }

        /// <summary>
        /// 设置复选框状态
        /// </summary>
        /// <param name="text"></param>
        private void SetCheckEdit(TextEdit text)
        {
            // The && short-circuits, so decimal.Parse runs only on non-empty text. An empty box,
            // 0, 0.00 or a negative amount fails the test and leaves the check box as it was,
            // because this method only ever ticks and never unticks. Non-numeric text throws
            // FormatException here, before the caller computes the total. For example, 12.5 typed
            // into txtMonth3 ticks cbMonth3, while 0 typed there leaves cbMonth3 unchanged.
            if (text.Text.Trim() != string.Empty && decimal.Parse(text.Text.Trim()) > (decimal)0.0)
            {
                // The check box is chosen by the text box's Name, mirroring the mapping in
                // cbMonth_CheckedChanged: txtMonthN ticks cbMonthN. Renaming either control of a
                // pair breaks that link without any error.
                switch (text.Name)
                {
                    case "txtMonth1":
                        // Only the check box changes here. The text box is left as typed, and
                        // txt_PrepayValue is refreshed by the caller right after this method
                        // returns.
                        cbMonth1.Checked = true;
                        break;
                    case "txtMonth2":
                        cbMonth2.Checked = true;
                        break;
                    case "txtMonth3":
                        cbMonth3.Checked = true;
                        break;
                    case "txtMonth4":
                        cbMonth4.Checked = true;
                        break;
                    case "txtMonth5":
                        cbMonth5.Checked = true;
                        break;
                    case "txtMonth6":
                        cbMonth6.Checked = true;
                        break;
                    case "txtMonth7":
                        cbMonth7.Checked = true;
                        break;
                    case "txtMonth8":
                        cbMonth8.Checked = true;
                        break;
                    case "txtMonth9":
                        cbMonth9.Checked = true;
                        break;
                    case "txtMonth10":
                        cbMonth10.Checked = true;
                        break;
                    case "txtMonth11":
                        cbMonth11.Checked = true;
                        break;
                    case "txtMonth12":
                        cbMonth12.Checked = true;
                        break;
                    case "txtMonth13":
                        cbMonth13.Checked = true;
                        break;
                    case "txtMonth14":
                        cbMonth14.Checked = true;
                        break;
                    case "txtMonth15":
                        cbMonth15.Checked = true;
                        break;
                    case "txtMonth16":
                        cbMonth16.Checked = true;
                        break;
                    case "txtMonth17":
                        cbMonth17.Checked = true;
                        break;
                    case "txtMonth18":
                        cbMonth18.Checked = true;
                        break;
                    case "txtMonth19":
                        cbMonth19.Checked = true;
                        break;
                    case "txtMonth20":
                        cbMonth20.Checked = true;
                        break;
                    case "txtMonth21":
                        cbMonth21.Checked = true;
                        break;
                    case "txtMonth22":
                        cbMonth22.Checked = true;
                        break;
                    case "txtMonth23":
                        cbMonth23.Checked = true;
                        break;
                    case "txtMonth24":
                        cbMonth24.Checked = true;
                        break;
                    case "txtMonth25":
                        cbMonth25.Checked = true;
                        break;
                    case "txtMonth26":
                        cbMonth26.Checked = true;
                        break;
                    case "txtMonth27":
                        cbMonth27.Checked = true;
                        break;
                    case "txtMonth28":
                        cbMonth28.Checked = true;
                        break;
                    case "txtMonth29":
                        cbMonth29.Checked = true;
                        break;
                    case "txtMonth30":
                        cbMonth30.Checked = true;
                        break;
                    case "txtMonth31":
                        cbMonth31.Checked = true;
                        break;
                    case "txtMonth32":
                        cbMonth32.Checked = true;
                        break;
                    case "txtMonth33":
                        cbMonth33.Checked = true;
                        break;
                    case "txtMonth34":
                        cbMonth34.Checked = true;
                        break;
                    case "txtMonth35":
                        cbMonth35.Checked = true;
                        break;
                    case "txtMonth36":
                        cbMonth36.Checked = true;
                        break;
                    // A TextEdit whose Name is outside txtMonth1 to txtMonth36 ticks nothing, even
                    // when it holds a positive amount.
                    default:
                        break;
                }
            }
        }
    }
}
