/*
 * Shows a pushed notification in a read-only text box on a topmost window, which closes only
 * through its button.
 */
using System;
using CYLEREL.UI.Components;

namespace DRAVOLIA.Plugins.Host
{
    /// <summary>
    /// 推送的通知消息
    /// </summary>
    public partial class CloseMessage : BaseForm
    {
        public CloseMessage(string message)
        {
            InitializeComponent();
            this.txtMessage.Text = message;
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
