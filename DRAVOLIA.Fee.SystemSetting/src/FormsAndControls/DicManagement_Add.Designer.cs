namespace DRAVOLIA.Fee.SystemSetting.FormsAndControls
{
    partial class DicManagement_Add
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
            this.tb_Key = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.tb_Name = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.cb_IsUing = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rtb_Description = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Key.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_IsUing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(162, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Key：";
            // 
            // tb_Key
            // 
            this.tb_Key.Location = new System.Drawing.Point(200, 40);
            this.tb_Key.Name = "tb_Key";
            this.tb_Key.Properties.MaxLength = 50;
            this.tb_Key.Size = new System.Drawing.Size(190, 20);
            this.tb_Key.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(134, 193);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "字典说明：";
            // 
            // tb_Name
            // 
            this.tb_Name.Location = new System.Drawing.Point(200, 90);
            this.tb_Name.Name = "tb_Name";
            this.tb_Name.Properties.MaxLength = 50;
            this.tb_Name.Size = new System.Drawing.Size(190, 20);
            this.tb_Name.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(134, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "字典名称：";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(134, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 14);
            this.label4.TabIndex = 8;
            this.label4.Text = "是否启用：";
            // 
            // cb_IsUing
            // 
            this.cb_IsUing.Location = new System.Drawing.Point(200, 140);
            this.cb_IsUing.Name = "cb_IsUing";
            this.cb_IsUing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_IsUing.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_IsUing.Size = new System.Drawing.Size(190, 20);
            this.cb_IsUing.TabIndex = 10;
            // 
            // rtb_Description
            // 
            this.rtb_Description.Location = new System.Drawing.Point(200, 190);
            this.rtb_Description.Name = "rtb_Description";
            this.rtb_Description.Properties.MaxLength = 999;
            this.rtb_Description.Size = new System.Drawing.Size(190, 70);
            this.rtb_Description.TabIndex = 11;
            this.rtb_Description.UseOptimizedRendering = true;
            // 
            // DicManagement_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 334);
            this.Controls.Add(this.rtb_Description);
            this.Controls.Add(this.cb_IsUing);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tb_Name);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_Key);
            this.Controls.Add(this.label1);
            this.Name = "DicManagement_Add";
            this.Text = "数据字典管理";
            this.Load += new System.EventHandler(this.DicManagement_Add_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tb_Key.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_IsUing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_Description.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit tb_Key;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit tb_Name;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.ComboBoxEdit cb_IsUing;
        private DevExpress.XtraEditors.MemoEdit rtb_Description;
    }
}
