namespace DRAVOLIA.Plugins.Host
{
    partial class GodMode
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
            this.lb_Plugins = new System.Windows.Forms.ListBox();
            this.btn_Open = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lb_Plugins.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Plugins.DoubleClick += new System.EventHandler(this.btn_Open_Click);
            this.btn_Open.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btn_Open.Text = "打开";
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            this.ClientSize = new System.Drawing.Size(320, 420);
            this.Controls.Add(this.lb_Plugins);
            this.Controls.Add(this.btn_Open);
            this.Name = "GodMode";
            this.Text = "上帝模式";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox lb_Plugins;
        private DevExpress.XtraEditors.SimpleButton btn_Open;
    }
}
