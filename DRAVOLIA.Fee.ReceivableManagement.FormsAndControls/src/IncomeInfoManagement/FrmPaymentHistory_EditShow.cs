/*
 * Shows a read-only summary of a fee record after an edit, in a small popup. InitializeComponent
 * builds the layout, and each filling constructor then copies house, fee category, item, payment
 * method, period, amount and payer into the value labels and registers the popup's buttons through
 * Operators. One constructor fills from a payment-history record and only confirms with a message.
 * Another fills from a real-collection adjustment record and reports the user's choice through
 * DialogResult. Flag records which kind of constructor ran: 0 for the layout-only one, 1 for both
 * filling ones.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DRAVOLIA.Fee.Model.Charges;
using Winforms.Plugins.Shared.Classes;
using DevExpress.XtraBars;
using CYLEREL.UI.Components;
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.IBusiness;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.IncomeInfoManagement
{
    /// <summary>
    /// 费用明细调整【财务】
    /// </summary>
    public partial class FrmPaymentHistory_EditShow : BasePopForm
    {

        private int Flag = 0;

        #region 借助外部dll来设置透明度
        [System.Runtime.InteropServices.DllImport("user32.dll ", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int wndproc);
        [System.Runtime.InteropServices.DllImport("user32.dll ", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        #endregion

        /// <summary>
        /// Builds the layout only; the value labels keep their designer placeholder text and no
        /// buttons are added.
        /// </summary>
        public FrmPaymentHistory_EditShow(int falg)
        {
            InitializeComponent();
            this.Flag = 0; 

        }

        public FrmPaymentHistory_EditShow(int flag, PaymentHistoryReceivalbeModel model, IncomeInfoModel inComeInfomodel)
        {
            InitializeComponent();
            this.Flag = 1;
            // When an income record is given, its house path takes precedence; otherwise the path
            // comes from the payment-history record. The path is formatted as
            // village->building->house, so 3, 12 and 0501 give "3->12->0501".
            if (inComeInfomodel != null)
            {
                this.labHourseInfoMsg.Text = inComeInfomodel.VilliageNO + "->" + inComeInfomodel.BuildingNO + "->" + inComeInfomodel.HouseNO;
            }
            else
            {
                this.labHourseInfoMsg.Text = model.VilliageNO + "->" + model.BuildingNO + "->" + model.HouseNO;
            }
            this.labCostAttributeMsg.Text = "账单费用";
            this.labFeiyXiangmuMsg.Text = model.Item;
            this.labPayTypeMsg.Text = model.PaymentMethod;
            this.labCostTime.Text = model.CostPeriod;
            this.labAmt.Text = model.Payment.ToString();
            this.labPayer1.Text = model.Payer;

            // The single confirm button shows a success message and then closes; unlike the
            // adjustment constructor, it does not set DialogResult.
            this.Operators.Add(new Operator()
            {
                Name = "确定",
                Icon = null,
                SortIndex = 0,
                Click = ((sender, e) =>
                {


                    XtraMessage.Show("调整修改成功!");
                    this.Close();
                })
            });
        }

        /// <summary>
        ///  实际收缴修改
        /// </summary>
        /// <param name="flag"></param>
        public FrmPaymentHistory_EditShow(int flag, RealAbjustListModel realAbjustModel, int i)
        {
            InitializeComponent();
            this.Flag = 1;
            this.labHourseInfoMsg.Text = realAbjustModel.houseInfo;
            this.labCostAttributeMsg.Text = realAbjustModel.CostAttributeName;
            this.labFeiyXiangmuMsg.Text = realAbjustModel.ItemName;
            this.labPayTypeMsg.Text = realAbjustModel.PaymentMethod;
            this.labCostTime.Text = realAbjustModel.CostPeriod;
            this.labAmt.Text = realAbjustModel.Amt.ToString();
            this.labPayer1.Text = realAbjustModel.Payer;

            // Confirm and cancel each set DialogResult before Close, so a caller using ShowDialog
            // gets OK or Cancel and can tell which button ended the popup.
            this.Operators.Add(new Operator()
            {
                Name = "确定",
                Icon = null,
                SortIndex = 0,
                Click = ((sender, e) =>
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                })
            });
            this.Operators.Add(new Operator()
            {
                Name = "取消",
                Icon = null,
                SortIndex = 0,
                Click = ((sender, e) =>
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                })
            });
        }

    }
}
