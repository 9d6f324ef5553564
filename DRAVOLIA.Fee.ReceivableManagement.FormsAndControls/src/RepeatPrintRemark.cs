/*
 * A pop-up form that asks for a remark when a receipt is printed again. Confirm trims the text and
 * refuses an empty remark only when the constructor's flag requires one. It then hands the remark
 * to OnAdded and closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    /// <summary>
    /// 打印说明（重复打印时的原因）：确定后经 OnAdded 交回填写的说明。
    /// </summary>
    public class RepeatPrintRemark : BasePopForm
    {
        private readonly bool isRequired;
        private MemoEdit memoRemark;
        private LabelControl labelControl1;

        /// <summary>
        /// 确定时交回说明
        /// </summary>
        public event Action<string> OnAdded;

        /// <param name="isRequired">为 true 时说明不能为空</param>
        public RepeatPrintRemark(bool isRequired)
        {
            this.isRequired = isRequired;
            InitializeComponent();
            Operators.Add(new Operator
            {
                Name = "确定",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    string remark = memoRemark.Text.Trim();
                    // When a remark is not required, an empty string passes and is handed on as it
                    // is.
                    if (this.isRequired && remark.Length == 0)
                    {
                        XtraMessage.Show("请填写打印说明！");
                        return;
                    }
                    // Subscribers are called before DialogResult is set and the form closes.
                    OnAdded?.Invoke(remark);
                    DialogResult = DialogResult.OK;
                    Close();
                }
            });
        }

        private void InitializeComponent()
        {
            labelControl1 = new LabelControl { Text = "说明：", Location = new Point(12, 12) };
            memoRemark = new MemoEdit { Location = new Point(12, 32), Size = new Size(360, 100) };
            Controls.Add(labelControl1);
            Controls.Add(memoRemark);
            ClientSize = new Size(384, 180);
            Name = "RepeatPrintRemark";
        }
    }
}
