namespace DRAVOLIA.Plugins.Host
{
    partial class CloseMessage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.txtMessage.Location = new System.Drawing.Point(12, 12);
            this.txtMessage.Multiline = true;
            this.txtMessage.ReadOnly = true;
            this.txtMessage.Size = new System.Drawing.Size(356, 150);
            this.btn_Close.Location = new System.Drawing.Point(293, 172);
            this.btn_Close.Size = new System.Drawing.Size(75, 23);
            this.btn_Close.Text = "关闭";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            this.ClientSize = new System.Drawing.Size(380, 207);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.btn_Close);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Name = "CloseMessage";
            this.Text = "通知";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtMessage;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
    }
}
