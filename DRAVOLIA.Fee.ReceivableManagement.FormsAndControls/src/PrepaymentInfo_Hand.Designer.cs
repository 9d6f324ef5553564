using System;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    partial class PrepaymentInfo_Hand
    {
        #region

        private void InitialData()
        {
            ClearMonthValue();
            this.cbAuto.Checked = false;
        }

        private void cbAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbAuto.Checked)
            {
                chargeItemValue = _prepayInBusiness.Value.GetChargStandardValueByItemId(_houseId, (Guid)_itemId);
                ClearMonthValue();
                ChangeMonthControlStatus(false);
                this.txt_PrepayValue.Enabled = true;
                decimal prepayValue;
                if (decimal.TryParse(this.txt_PrepayValue.Text.Trim() == string.Empty ? "0.00" : this.txt_PrepayValue.Text.Trim(), out prepayValue) && prepayValue > 0.0m)
                {
                    AutoCalculateForEachCheckedMonth(_houseId, _itemId);
                }
            }
            else
            {
                this.txt_PrepayValue.Enabled = false;
                ChangeMonthControlStatus(true);
            }
        }

        private void ChangeMonthControlStatus(bool enabled)
        {
            txtMonth1.Enabled = enabled;
            txtMonth2.Enabled = enabled;
            txtMonth3.Enabled = enabled;
            txtMonth4.Enabled = enabled;
            txtMonth5.Enabled = enabled;
            txtMonth6.Enabled = enabled;
            txtMonth7.Enabled = enabled;
            txtMonth8.Enabled = enabled;
            txtMonth9.Enabled = enabled;
            txtMonth10.Enabled = enabled;
            txtMonth11.Enabled = enabled;
            txtMonth12.Enabled = enabled;

            cbMonth1.Enabled = enabled;
            cbMonth2.Enabled = enabled;
            cbMonth3.Enabled = enabled;
            cbMonth4.Enabled = enabled;
            cbMonth5.Enabled = enabled;
            cbMonth6.Enabled = enabled;
            cbMonth7.Enabled = enabled;
            cbMonth8.Enabled = enabled;
            cbMonth9.Enabled = enabled;
            cbMonth10.Enabled = enabled;
            cbMonth11.Enabled = enabled;
            cbMonth12.Enabled = enabled;

            txtMonth13.Enabled = enabled;
            txtMonth14.Enabled = enabled;
            txtMonth15.Enabled = enabled;
            txtMonth16.Enabled = enabled;
            txtMonth17.Enabled = enabled;
            txtMonth18.Enabled = enabled;
            txtMonth19.Enabled = enabled;
            txtMonth20.Enabled = enabled;
            txtMonth21.Enabled = enabled;
            txtMonth22.Enabled = enabled;
            txtMonth23.Enabled = enabled;
            txtMonth24.Enabled = enabled;

            cbMonth13.Enabled = enabled;
            cbMonth14.Enabled = enabled;
            cbMonth15.Enabled = enabled;
            cbMonth16.Enabled = enabled;
            cbMonth17.Enabled = enabled;
            cbMonth18.Enabled = enabled;
            cbMonth19.Enabled = enabled;
            cbMonth20.Enabled = enabled;
            cbMonth21.Enabled = enabled;
            cbMonth22.Enabled = enabled;
            cbMonth23.Enabled = enabled;
            cbMonth24.Enabled = enabled;

            txtMonth25.Enabled = enabled;
            txtMonth26.Enabled = enabled;
            txtMonth27.Enabled = enabled;
            txtMonth28.Enabled = enabled;
            txtMonth29.Enabled = enabled;
            txtMonth30.Enabled = enabled;
            txtMonth31.Enabled = enabled;
            txtMonth32.Enabled = enabled;
            txtMonth33.Enabled = enabled;
            txtMonth34.Enabled = enabled;
            txtMonth35.Enabled = enabled;
            txtMonth36.Enabled = enabled;

            cbMonth25.Enabled = enabled;
            cbMonth26.Enabled = enabled;
            cbMonth27.Enabled = enabled;
            cbMonth28.Enabled = enabled;
            cbMonth29.Enabled = enabled;
            cbMonth30.Enabled = enabled;
            cbMonth31.Enabled = enabled;
            cbMonth32.Enabled = enabled;
            cbMonth33.Enabled = enabled;
            cbMonth34.Enabled = enabled;
            cbMonth35.Enabled = enabled;
            cbMonth36.Enabled = enabled;
        }
        #endregion
        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
