namespace DRAVOLIA.Fee.SystemSetting.FormsAndControls
{
    partial class SysOrgManagement_Add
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
            this.lbl_ParentName = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.tb_Name = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.tb_OrgCode = new DevExpress.XtraEditors.TextEdit();
            this.cb_OrgType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_OrgStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_OrgCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_OrgType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_OrgStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_ParentName
            // 
            this.lbl_ParentName.Location = new System.Drawing.Point(116, 43);
            this.lbl_ParentName.Name = "lbl_ParentName";
            this.lbl_ParentName.Size = new System.Drawing.Size(0, 14);
            this.lbl_ParentName.TabIndex = 19;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(50, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 14);
            this.label5.TabIndex = 18;
            this.label5.Text = "上级名称：";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(74, 143);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 14);
            this.label1.TabIndex = 12;
            this.label1.Text = "名称：";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(74, 193);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 14);
            this.label3.TabIndex = 16;
            this.label3.Text = "类别：";
            // 
            // tb_Name
            // 
            this.tb_Name.Location = new System.Drawing.Point(116, 140);
            this.tb_Name.Name = "tb_Name";
            this.tb_Name.Properties.MaxLength = 50;
            this.tb_Name.Size = new System.Drawing.Size(190, 20);
            this.tb_Name.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(74, 243);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 14);
            this.label4.TabIndex = 20;
            this.label4.Text = "状态：";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(74, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 14);
            this.label2.TabIndex = 22;
            this.label2.Text = "编号：";
            // 
            // tb_OrgCode
            // 
            this.tb_OrgCode.Location = new System.Drawing.Point(116, 90);
            this.tb_OrgCode.Name = "tb_OrgCode";
            this.tb_OrgCode.Properties.MaxLength = 50;
            this.tb_OrgCode.Size = new System.Drawing.Size(190, 20);
            this.tb_OrgCode.TabIndex = 10;
            // 
            // cb_OrgType
            // 
            this.cb_OrgType.Location = new System.Drawing.Point(116, 190);
            this.cb_OrgType.Name = "cb_OrgType";
            this.cb_OrgType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_OrgType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_OrgType.Size = new System.Drawing.Size(190, 20);
            this.cb_OrgType.TabIndex = 12;
            this.cb_OrgType.SelectedIndexChanged += new System.EventHandler(this.cb_OrgType_SelectedIndexChanged);
            // 
            // cb_OrgStatus
            // 
            this.cb_OrgStatus.Location = new System.Drawing.Point(116, 240);
            this.cb_OrgStatus.Name = "cb_OrgStatus";
            this.cb_OrgStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_OrgStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_OrgStatus.Size = new System.Drawing.Size(190, 20);
            this.cb_OrgStatus.TabIndex = 13;
            // 
            // label25
            // 
            this.label25.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(312, 193);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(7, 14);
            this.label25.TabIndex = 83;
            this.label25.Text = "*";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(312, 143);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 84;
            this.labelControl1.Text = "*";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(312, 93);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 85;
            this.labelControl2.Text = "*";
            // 
            // SysOrgManagement_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 334);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.cb_OrgStatus);
            this.Controls.Add(this.cb_OrgType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_OrgCode);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbl_ParentName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_Name);
            this.Name = "SysOrgManagement_Add";
            this.Text = "组织机构管理";
            this.Load += new System.EventHandler(this.SysOrgManagement_Add_Load_1);
            ((System.ComponentModel.ISupportInitialize)(this.tb_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_OrgCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_OrgType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_OrgStatus.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_ParentName;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.TextEdit tb_Name;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit tb_OrgCode;
        private DevExpress.XtraEditors.ComboBoxEdit cb_OrgType;
        private DevExpress.XtraEditors.ComboBoxEdit cb_OrgStatus;
        private DevExpress.XtraEditors.LabelControl label25;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
