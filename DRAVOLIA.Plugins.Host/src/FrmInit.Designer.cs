namespace DRAVOLIA.Plugins.Host
{
    partial class FrmInit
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
            this.txtMemberCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtOffLineKey = new DevExpress.XtraEditors.TextEdit();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(40, 43);
            this.labelControl1.Text = "加盟商编码";
            this.txtMemberCode.Location = new System.Drawing.Point(130, 40);
            this.txtMemberCode.Size = new System.Drawing.Size(200, 20);
            this.txtMemberCode.TabIndex = 0;
            this.labelControl2.Location = new System.Drawing.Point(40, 83);
            this.labelControl2.Text = "加盟商序列码";
            this.txtOffLineKey.Location = new System.Drawing.Point(130, 80);
            this.txtOffLineKey.Size = new System.Drawing.Size(200, 20);
            this.txtOffLineKey.TabIndex = 1;
            this.btn_OK.Location = new System.Drawing.Point(130, 130);
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            this.btn_Cancel.Location = new System.Drawing.Point(255, 130);
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            this.ClientSize = new System.Drawing.Size(380, 190);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtMemberCode);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtOffLineKey);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.AcceptButton = this.btn_OK;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "FrmInit";
            this.Text = "客户端初始化";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtMemberCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtOffLineKey;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
    }
}
