namespace DRAVOLIA.Plugins.Host
{
    partial class FrmLoginNew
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrgCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtIP = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.tb_LoginName = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.tb_PWD = new DevExpress.XtraEditors.TextEdit();
            this.btn_Login = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(50, 33);
            this.labelControl1.Text = "企业代码";
            this.txtOrgCode.Location = new System.Drawing.Point(120, 30);
            this.txtOrgCode.Size = new System.Drawing.Size(200, 20);
            this.txtOrgCode.Properties.ReadOnly = true;
            this.labelControl2.Location = new System.Drawing.Point(50, 73);
            this.labelControl2.Text = "接口";
            this.txtIP.Location = new System.Drawing.Point(120, 70);
            this.txtIP.Size = new System.Drawing.Size(200, 20);
            this.txtIP.Properties.ReadOnly = true;
            this.label1.Location = new System.Drawing.Point(50, 113);
            this.label1.Text = "登录名";
            this.tb_LoginName.Location = new System.Drawing.Point(120, 110);
            this.tb_LoginName.Size = new System.Drawing.Size(200, 20);
            this.tb_LoginName.TabIndex = 0;
            this.label2.Location = new System.Drawing.Point(50, 153);
            this.label2.Text = "密  码";
            this.tb_PWD.Location = new System.Drawing.Point(120, 150);
            this.tb_PWD.Size = new System.Drawing.Size(200, 20);
            this.tb_PWD.Properties.UseSystemPasswordChar = true;
            this.tb_PWD.TabIndex = 1;
            this.btn_Login.Location = new System.Drawing.Point(120, 200);
            this.btn_Login.Size = new System.Drawing.Size(75, 23);
            this.btn_Login.TabIndex = 2;
            this.btn_Login.Text = "登录";
            this.btn_Login.Click += new System.EventHandler(this.btn_Login_Click);
            this.btn_Cancel.Location = new System.Drawing.Point(245, 200);
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            this.ClientSize = new System.Drawing.Size(380, 260);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtOrgCode);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_LoginName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_PWD);
            this.Controls.Add(this.btn_Login);
            this.Controls.Add(this.btn_Cancel);
            this.AcceptButton = this.btn_Login;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "FrmLoginNew";
            this.Text = "系统登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtOrgCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtIP;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit tb_LoginName;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit tb_PWD;
        private DevExpress.XtraEditors.SimpleButton btn_Login;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
    }
}
