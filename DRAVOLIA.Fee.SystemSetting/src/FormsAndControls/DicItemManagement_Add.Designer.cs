namespace DRAVOLIA.Fee.SystemSetting.FormsAndControls
{
    partial class DicItemManagement_Add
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
            this.tb_Name = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.tb_Key = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.cb_IsUing = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rtb_Description = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cb_DicName = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.cbo_parent = new CYLEREL.UI.Components.CustomLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Key.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_IsUing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DicName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_parent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_Name
            // 
            this.tb_Name.Location = new System.Drawing.Point(395, 72);
            this.tb_Name.Name = "tb_Name";
            this.tb_Name.Properties.MaxLength = 50;
            this.tb_Name.Size = new System.Drawing.Size(167, 20);
            this.tb_Name.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(317, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "字典项名称：";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(33, 169);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 14);
            this.label2.TabIndex = 9;
            this.label2.Text = "字典项说明：";
            // 
            // tb_Key
            // 
            this.tb_Key.Location = new System.Drawing.Point(112, 72);
            this.tb_Key.Name = "tb_Key";
            this.tb_Key.Properties.MaxLength = 50;
            this.tb_Key.Size = new System.Drawing.Size(166, 20);
            this.tb_Key.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(33, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 14);
            this.label1.TabIndex = 7;
            this.label1.Text = "字典项编码：";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(45, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 14);
            this.label4.TabIndex = 13;
            this.label4.Text = "字典名称：";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(45, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 14);
            this.label5.TabIndex = 16;
            this.label5.Text = "是否启用：";
            // 
            // cb_IsUing
            // 
            this.cb_IsUing.Location = new System.Drawing.Point(111, 118);
            this.cb_IsUing.Name = "cb_IsUing";
            this.cb_IsUing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_IsUing.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_IsUing.Size = new System.Drawing.Size(167, 20);
            this.cb_IsUing.TabIndex = 15;
            // 
            // rtb_Description
            // 
            this.rtb_Description.Location = new System.Drawing.Point(111, 167);
            this.rtb_Description.Name = "rtb_Description";
            this.rtb_Description.Properties.MaxLength = 999;
            this.rtb_Description.Size = new System.Drawing.Size(451, 77);
            this.rtb_Description.TabIndex = 16;
            this.rtb_Description.UseOptimizedRendering = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(317, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "字典项父级：";
            // 
            // cb_DicName
            // 
            this.cb_DicName.Location = new System.Drawing.Point(111, 27);
            this.cb_DicName.Name = "cb_DicName";
            this.cb_DicName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_DicName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cb_DicName.Properties.DisplayMember = "Name";
            this.cb_DicName.Properties.ImmediatePopup = true;
            this.cb_DicName.Properties.NullText = "";
            this.cb_DicName.Properties.PopupSizeable = false;
            this.cb_DicName.Properties.ShowFooter = false;
            this.cb_DicName.Properties.ShowHeader = false;
            this.cb_DicName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cb_DicName.Properties.ValueMember = "Value";
            this.cb_DicName.SelectedIndex = -1;
            this.cb_DicName.Size = new System.Drawing.Size(167, 20);
            this.cb_DicName.TabIndex = 10;
            this.cb_DicName.EditValueChanged += new System.EventHandler(this.cb_DicName_SelectedValueChanged);
            // 
            // cbo_parent
            // 
            this.cbo_parent.Location = new System.Drawing.Point(395, 27);
            this.cbo_parent.Name = "cbo_parent";
            this.cbo_parent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_parent.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 15, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cbo_parent.Properties.DisplayMember = "Name";
            this.cbo_parent.Properties.ImmediatePopup = true;
            this.cbo_parent.Properties.NullText = "";
            this.cbo_parent.Properties.PopupSizeable = false;
            this.cbo_parent.Properties.ShowFooter = false;
            this.cbo_parent.Properties.ShowHeader = false;
            this.cbo_parent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbo_parent.Properties.ValueMember = "ID";
            this.cbo_parent.SelectedIndex = -1;
            this.cbo_parent.Size = new System.Drawing.Size(167, 20);
            this.cbo_parent.TabIndex = 11;
            // 
            // DicItemManagement_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 295);
            this.Controls.Add(this.rtb_Description);
            this.Controls.Add(this.cb_IsUing);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tb_Name);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_Key);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cb_DicName);
            this.Controls.Add(this.cbo_parent);
            this.Name = "DicItemManagement_Add";
            this.Text = "数据字典项管理";
            this.Load += new System.EventHandler(this.DicItemManagement_Add_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tb_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Key.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_IsUing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DicName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_parent.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit tb_Name;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit tb_Key;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.ComboBoxEdit cb_IsUing;
        private DevExpress.XtraEditors.MemoEdit rtb_Description;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CYLEREL.UI.Components.CustomLookUpEdit cb_DicName;
        private CYLEREL.UI.Components.CustomLookUpEdit cbo_parent;
    }
}
