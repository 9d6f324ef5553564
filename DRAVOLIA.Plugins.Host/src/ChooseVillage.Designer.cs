namespace DRAVOLIA.Plugins.Host
{
    partial class ChooseVillage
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
            this.lb_Org = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            this.lb_Org.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Org.Name = "lb_Org";
            this.lb_Org.DoubleClick += new System.EventHandler(this.btn_OK_Click);
            this.ClientSize = new System.Drawing.Size(320, 300);
            this.Controls.Add(this.lb_Org);
            this.Name = "ChooseVillage";
            this.Text = "切换管理处";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox lb_Org;
    }
}
