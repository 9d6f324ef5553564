namespace DRAVOLIA.Plugins.Host
{
    partial class ResetUserPWD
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
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.tb_OldPWD = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.tb_NewPWD = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.tb_ConfirmPWD = new DevExpress.XtraEditors.TextEdit();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(40, 33);
            this.label1.Text = "原密码：";
            this.tb_OldPWD.Location = new System.Drawing.Point(120, 30);
            this.tb_OldPWD.Size = new System.Drawing.Size(190, 20);
            this.tb_OldPWD.Properties.UseSystemPasswordChar = true;
            this.label2.Location = new System.Drawing.Point(40, 73);
            this.label2.Text = "新密码：";
            this.tb_NewPWD.Location = new System.Drawing.Point(120, 70);
            this.tb_NewPWD.Size = new System.Drawing.Size(190, 20);
            this.tb_NewPWD.Properties.UseSystemPasswordChar = true;
            this.label3.Location = new System.Drawing.Point(40, 113);
            this.label3.Text = "确认密码：";
            this.tb_ConfirmPWD.Location = new System.Drawing.Point(120, 110);
            this.tb_ConfirmPWD.Size = new System.Drawing.Size(190, 20);
            this.tb_ConfirmPWD.Properties.UseSystemPasswordChar = true;
            this.ClientSize = new System.Drawing.Size(360, 190);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_OldPWD);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_NewPWD);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_ConfirmPWD);
            this.Name = "ResetUserPWD";
            this.Text = "修改密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit tb_OldPWD;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit tb_NewPWD;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.TextEdit tb_ConfirmPWD;
    }
}
