/*
 * Dialog that hosts one PaymentControl filling the window. The constructor used depends on the
 * source record type: a receipt with its income and adjustment models, a temporary charge, a
 * deposit, or an advance payment with its incoming record. Every constructor passes its arguments
 * on unchanged and goes through Init, which wires the control's payment event to close the dialog
 * with DialogResult.OK. A caller using ShowDialog can treat OK as OnPaymentClicked having fired;
 * closing any other way leaves a result other than OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVOLIA.Fee.Entity.Charges;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using CYLEREL.UI.Components;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.HouseOperation
{
    /// <summary>
    /// 房产缴费：承载 PaymentControl（参数原样交给它），缴费完成后以 OK 关闭。
    /// 调整的来源为收款、临时收费、押金（含账单剩余转预收）或预收。
    /// </summary>
    public class FrmhouseOperation : BasePopForm
    {
        private PaymentControl paymentControl;

        /// <param name="state">PaymentControl 的状态</param>
        /// <param name="abjustCount">调整来源</param>
        /// <param name="houseId">房产ID</param>
        /// <param name="txt">房产名称</param>
        /// <param name="title">窗口标题（空为“房产缴费”）</param>
        public FrmhouseOperation(int state, int abjustCount, Guid houseId, string txt, string title, Guid villageId, Guid _houseId, Guid buildingId,
            PaymentHistoryReceivalbeModel payModel, IncomeInfoModel incomeModel, RealAbjustList realModel, Guid costAttrId, string paymentChannel, Guid oldCostAttrId)
        {
            // houseId and _houseId are passed through in their separate positions, and the form
            // itself uses neither.
            Init(title, new PaymentControl(state, abjustCount, houseId, txt, villageId, _houseId, buildingId, payModel, incomeModel, realModel, costAttrId, paymentChannel, oldCostAttrId));
        }

        public FrmhouseOperation(int state, int abjustCount, Guid houseId, string txt, string title, Guid villageId, Guid _houseId, Guid buildingId,
            TempChargeInfoModel tempChargeInfoModel, Guid costAttrId, string paymentChannel, Guid oldCostAttrId)
        {
            Init(title, new PaymentControl(state, abjustCount, houseId, txt, villageId, _houseId, buildingId, tempChargeInfoModel, costAttrId, paymentChannel, oldCostAttrId));
        }

        public FrmhouseOperation(int state, int abjustCount, Guid houseId, string txt, string title, Guid villageId, Guid _houseId, Guid buildingId,
            ForegiftInfoModel foregiftInfoModel, Guid costAttrId, string paymentChannel, Guid oldCostAttrId)
        {
            Init(title, new PaymentControl(state, abjustCount, houseId, txt, villageId, _houseId, buildingId, foregiftInfoModel, costAttrId, paymentChannel, oldCostAttrId));
        }

        public FrmhouseOperation(int state, int abjustCount, Guid houseId, string txt, string title, Guid villageId, Guid _houseId, Guid buildingId,
            PrepaymentInfoModel prepaymentInfoModel, PrepayInModel prepayInModel, Guid costAttrId, string paymentChannel, Guid oldCostAttrId)
        {
            Init(title, new PaymentControl(state, abjustCount, houseId, txt, villageId, _houseId, buildingId, prepaymentInfoModel, prepayInModel, costAttrId, paymentChannel, oldCostAttrId));
        }

        private void Init(string title, PaymentControl control)
        {
            paymentControl = control;
            paymentControl.Dock = DockStyle.Fill;
            // DialogResult is set before Close so that a modal ShowDialog call ends with OK. Init
            // runs only from the constructors, so this handler is attached once.
            paymentControl.OnPaymentClicked += () =>
            {
                DialogResult = DialogResult.OK;
                Close();
            };
            Controls.Add(paymentControl);
            ClientSize = new Size(1100, 600);
            Name = "FrmhouseOperation";
            Text = string.IsNullOrWhiteSpace(title) ? "房产缴费" : title;
        }
    }
}
