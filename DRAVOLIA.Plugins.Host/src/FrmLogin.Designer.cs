namespace DRAVOLIA.Plugins.Host
{
    partial class FrmLogin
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tb_LoginName = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.tb_PWD = new DevExpress.XtraEditors.TextEdit();
            this.btn_Login = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrgCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtIP = new DevExpress.XtraEditors.TextEdit();
            this.lblVer = new DevExpress.XtraEditors.LabelControl();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.lblClear = new System.Windows.Forms.Label();
            this.lblNewLogin = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tb_LoginName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_PWD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrgCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIP.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_LoginName
            // 
            this.tb_LoginName.Location = new System.Drawing.Point(261, 126);
            this.tb_LoginName.Name = "tb_LoginName";
            this.tb_LoginName.Size = new System.Drawing.Size(192, 20);
            this.tb_LoginName.TabIndex = 1;
            this.tb_LoginName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmLogin_KeyDown);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(207, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "登录名";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(209, 175);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "密  码";
            // 
            // tb_PWD
            // 
            this.tb_PWD.Location = new System.Drawing.Point(260, 172);
            this.tb_PWD.Name = "tb_PWD";
            this.tb_PWD.Properties.UseSystemPasswordChar = true;
            this.tb_PWD.Size = new System.Drawing.Size(192, 20);
            this.tb_PWD.TabIndex = 3;
            this.tb_PWD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmLogin_KeyDown);
            // 
            // btn_Login
            // 
            this.btn_Login.Location = new System.Drawing.Point(258, 326);
            this.btn_Login.Name = "btn_Login";
            this.btn_Login.Size = new System.Drawing.Size(75, 23);
            this.btn_Login.TabIndex = 8;
            this.btn_Login.Text = "登录";
            this.btn_Login.Click += new System.EventHandler(this.btn_Login_Click);
            this.btn_Login.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmLogin_KeyDown);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(375, 326);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 9;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(197, 220);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "企业代码";
            // 
            // txtOrgCode
            // 
            this.txtOrgCode.EditValue = "";
            this.txtOrgCode.Enabled = false;
            this.txtOrgCode.Location = new System.Drawing.Point(261, 217);
            this.txtOrgCode.Name = "txtOrgCode";
            this.txtOrgCode.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtOrgCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtOrgCode.Properties.ReadOnly = true;
            this.txtOrgCode.Size = new System.Drawing.Size(192, 20);
            this.txtOrgCode.TabIndex = 5;
            this.txtOrgCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmLogin_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(221, 268);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "接口";
            // 
            // txtIP
            // 
            this.txtIP.EditValue = "";
            this.txtIP.Enabled = false;
            this.txtIP.Location = new System.Drawing.Point(261, 265);
            this.txtIP.Name = "txtIP";
            this.txtIP.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtIP.Properties.Appearance.Options.UseBackColor = true;
            this.txtIP.Size = new System.Drawing.Size(192, 20);
            this.txtIP.TabIndex = 7;
            this.txtIP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmLogin_KeyDown);
            this.txtIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIP_KeyPress);
            // 
            // lblVer
            // 
            this.lblVer.Appearance.Font = new System.Drawing.Font("新宋体", 8F);
            this.lblVer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVer.Location = new System.Drawing.Point(406, 387);
            this.lblVer.Name = "lblVer";
            this.lblVer.Size = new System.Drawing.Size(238, 13);
            this.lblVer.TabIndex = 10;
            this.lblVer.Text = "当前版本1123";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // lblClear
            // 
            this.lblClear.AutoSize = true;
            this.lblClear.BackColor = System.Drawing.Color.Transparent;
            this.lblClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblClear.Location = new System.Drawing.Point(309, 378);
            this.lblClear.Name = "lblClear";
            this.lblClear.Size = new System.Drawing.Size(91, 14);
            this.lblClear.TabIndex = 11;
            this.lblClear.Text = "清除加盟商缓存";
            this.lblClear.Click += new System.EventHandler(this.lblClear_Click);
            // 
            // lblNewLogin
            // 
            this.lblNewLogin.AutoSize = true;
            this.lblNewLogin.BackColor = System.Drawing.Color.Transparent;
            this.lblNewLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNewLogin.Location = new System.Drawing.Point(591, 3);
            this.lblNewLogin.Name = "lblNewLogin";
            this.lblNewLogin.Size = new System.Drawing.Size(55, 14);
            this.lblNewLogin.TabIndex = 13;
            this.lblNewLogin.Text = "手机登录";
            this.lblNewLogin.Click += new System.EventHandler(this.lblNewLogin_Click);
            // 
            // FrmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
            this.BackgroundImageStore = global::DRAVOLIA.Plugins.Host.Properties.Resources.bg;
            this.ClientSize = new System.Drawing.Size(651, 405);
            this.Controls.Add(this.lblNewLogin);
            this.Controls.Add(this.lblClear);
            this.Controls.Add(this.lblVer);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtOrgCode);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Login);
            this.Controls.Add(this.tb_PWD);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_LoginName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.Text = "【旧版】系统登录";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmLogin_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tb_LoginName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_PWD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrgCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIP.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit tb_LoginName;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit tb_PWD;
        private DevExpress.XtraEditors.SimpleButton btn_Login;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtOrgCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtIP;
        private DevExpress.XtraEditors.LabelControl lblVer;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label lblClear;
        private System.Windows.Forms.Label lblNewLogin;
    }
}
