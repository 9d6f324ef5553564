/*
 * A pop-up form that records one adjustment to a receivable's principal and late fee. The
 * constructor stores the receivable's ID, its current balances and its confirmation text, then
 * builds the controls and adds a Save operation. Save checks the two typed amounts and the reason,
 * creates one adjustment record through the business service, closes the form and then raises
 * OnAdjustmentCllick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Entity.Enums;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using DevExpress.XtraEditors;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    /// <summary>
    /// 应收费用调整：对一条应收录入本金和滞纳金的调整金额（负数为减免），调整后的欠款不能小于零。
    /// </summary>
    public class ReceivableAdjustmentEdit : BasePopForm
    {
        private readonly Lazy<IReceivableAdjustmentInfoBusiness> _adjustmentBusiness = ServiceFactory.GetLazyService<IReceivableAdjustmentInfoBusiness>();
        private readonly Lazy<ISysUserBusiness> _sysUserBusiness = ServiceFactory.GetLazyService<ISysUserBusiness>();
        private readonly Guid receivableId;
        /// <summary>
        /// These are the balances passed in by the caller. Save adds each typed amount to its
        /// balance to check that neither result goes below zero.
        /// </summary>
        private readonly decimal arrearage, lateFeeArrearage;
        private readonly string isSure;
        private TextEdit txtHouse, txtArrearage, txtLateArrearage, txtAdjust, txtLateAdjust;
        private MemoEdit memoReason;

        /// <summary>
        /// 调整保存后、窗口关闭前引发
        /// </summary>
        public event HouseOperation.ButtonEventHandler OnAdjustmentCllick;

        public ReceivableAdjustmentEdit(string house, Guid Id, decimal Arrearage, decimal LateFeeArrearage, string _isSure)
        {
            receivableId = Id;
            arrearage = Arrearage;
            lateFeeArrearage = LateFeeArrearage;
            isSure = _isSure;
            // Runs before the text assignments below, because the text boxes are created here.
            InitializeComponent();
            txtHouse.Text = house;
            txtArrearage.Text = Arrearage.ToString();
            txtLateArrearage.Text = LateFeeArrearage.ToString();
            Operators.Add(new Operator { Name = "保存", Icon = null, SortIndex = 0, Click = (sender, e) => Save() });
        }

        private void Save()
        {
            string adjust = txtAdjust.Text.Trim(), lateAdjust = txtLateAdjust.Text.Trim();
            // Either amount may be left blank, but not both. A blank amount counts as zero.
            if (adjust.Length == 0 && lateAdjust.Length == 0)
            {
                XtraMessage.Show("请输入调整金额！");
                return;
            }
            if ((adjust.Length > 0 && !ValidateBusiness.ValidateDecimal(adjust)) || (lateAdjust.Length > 0 && !ValidateBusiness.ValidateDecimal(lateAdjust)))
            {
                XtraMessage.Show("调整金额格式不正确！");
                return;
            }
            decimal value = adjust.Length > 0 ? decimal.Parse(adjust) : 0, lateValue = lateAdjust.Length > 0 ? decimal.Parse(lateAdjust) : 0;
            // Example: with arrearage 100, an adjustment of -120 gives -20 and is refused, while
            // -100 gives exactly 0 and is accepted.
            if (arrearage + value < 0 || lateFeeArrearage + lateValue < 0)
            {
                XtraMessage.Show("调整后的欠款不能小于零！");
                return;
            }
            if (string.IsNullOrWhiteSpace(memoReason.Text))
            {
                XtraMessage.Show("调整原因不能为空！");
                return;
            }
            // Both amounts are stored as fixed values. IsLateFee is true only for a nonzero
            // late-fee adjustment, and IsSure is true only when the passed text is exactly 已确认.
            _adjustmentBusiness.Value.Create(new ReceivableAdjustmentInfo
            {
                ReceivableAccountNewID = receivableId,
                AdjustmentValue = value,
                AdjustMode = EnumAdjustMode.FixedValue,
                AdjustmentLateFee = lateValue,
                AdjustLateFeeMode = EnumAdjustMode.FixedValue,
                IsLateFee = lateValue != 0,
                AdjustmentPersonID = AppLoginInfo.SysUser.ID,
                AdjustmentTime = _sysUserBusiness.Value.ServiceTime(),
                Reason = memoReason.Text.Trim(),
                IsSure = isSure == "已确认",
            });
            DialogResult = DialogResult.OK;
            Close();
            // Raised last, so handlers run only after Create has returned without throwing.
            OnAdjustmentCllick?.Invoke();
        }

        /// <summary>
        /// Each row call places a label and a text box at y and advances y by 30. After five rows y
        /// is 162, the memo sits there and the client height is 272.
        /// </summary>
        private void InitializeComponent()
        {
            int y = 12;
            Func<string, TextEdit> row = caption =>
            {
                Controls.Add(new LabelControl { Text = caption, Location = new Point(12, y + 3) });
                var edit = new TextEdit { Location = new Point(130, y), Size = new Size(220, 20) };
                Controls.Add(edit);
                y += 30;
                return edit;
            };
            txtHouse = row("房产：");
            txtArrearage = row("欠款金额(元)：");
            txtLateArrearage = row("欠滞纳金(元)：");
            txtAdjust = row("调整金额(元)：");
            txtLateAdjust = row("滞纳金调整(元)：");
            txtHouse.Properties.ReadOnly = txtArrearage.Properties.ReadOnly = txtLateArrearage.Properties.ReadOnly = true;
            Controls.Add(new LabelControl { Text = "调整原因：", Location = new Point(12, y + 3) });
            memoReason = new MemoEdit { Location = new Point(130, y), Size = new Size(220, 60) };
            Controls.Add(memoReason);
            ClientSize = new Size(372, y + 110);
            Name = "ReceivableAdjustmentEdit";
            Text = "应收费用调整";
        }
    }
}
