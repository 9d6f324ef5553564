/*
 * Collects the franchisee code and serial code, rejects either when blank, and passes both to
 * ClientConfig.SetSaasConfig. On success it sets InitSuccess and closes; on failure it shows the
 * returned message and stays open. Callers read InitSuccess after ShowDialog returns to decide
 * whether to go on.
 */
using System;
using CYLEREL.UI.Components;
using DRAVOLIA.Fee.Model.SystemSetting;

namespace DRAVOLIA.Plugins.Host
{
    /// <summary>
    /// 客户端初始化：输入加盟商编码和序列码，由服务端验证
    /// </summary>
    public partial class FrmInit : BaseForm
    {
        /// <summary>
        /// 初始化是否成功
        /// </summary>
        public bool InitSuccess { get; set; }

        public FrmInit()
        {
            InitializeComponent();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtMemberCode.Text.Trim()))
            {
                XtraMessage.Show("请输入加盟商编码！");
                return;
            }
            if (string.IsNullOrWhiteSpace(txtOffLineKey.Text.Trim()))
            {
                XtraMessage.Show("请输入加盟商序列码！");
                return;
            }
            // Both codes are trimmed here as well as in the checks, so surrounding spaces never
            // reach SetSaasConfig.
            var result = ClientConfig.SetSaasConfig(new OfflineMemberModel
            {
                MemberCode = txtMemberCode.Text.Trim(),
                OffLineKey = txtOffLineKey.Text.Trim()
            });
            // Key is the success flag and Value the text shown on failure; returning keeps the
            // form open for another try.
            if (!result.Key)
            {
                XtraMessage.Show(result.Value);
                return;
            }
            // Cancel or closing the window leaves InitSuccess false, so only this path reports
            // success.
            InitSuccess = true;
            Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
