namespace DRAVOLIA.Fee.DataBase.FormsAndControls.HouseInfoManage
{
    partial class FrmAddChargeItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.cb_Standard = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tb_IsPenalty = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.tb_ChargeType = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.tb_ChargingUnitPrice = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.tb_ChargeCycle = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label25 = new DevExpress.XtraEditors.LabelControl();
            this.dt_chargeStartDate = new DevExpress.XtraEditors.DateEdit();
            this.lab_ItemNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cb_ChargeItem = new CYLEREL.UI.Components.CustomLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Standard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_IsPenalty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ChargeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ChargingUnitPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ChargeCycle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargeStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargeStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ChargeItem.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(298, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "项目编号：";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(57, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "收费项目：";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(57, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "收费标准:";
            // 
            // cb_Standard
            // 
            this.cb_Standard.Location = new System.Drawing.Point(123, 72);
            this.cb_Standard.Name = "cb_Standard";
            this.cb_Standard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-7)))});
            this.cb_Standard.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)2;
            this.cb_Standard.Size = new System.Drawing.Size(100, 20);
            this.cb_Standard.TabIndex = 11;
            this.cb_Standard.SelectedIndexChanged += new System.EventHandler(this.cb_Standard_SelectedIndexChanged);
            // 
            // tb_IsPenalty
            // 
            this.tb_IsPenalty.Enabled = false;
            this.tb_IsPenalty.Location = new System.Drawing.Point(123, 162);
            this.tb_IsPenalty.Name = "tb_IsPenalty";
            this.tb_IsPenalty.Properties.AutoHeight = false;
            this.tb_IsPenalty.Size = new System.Drawing.Size(100, 20);
            this.tb_IsPenalty.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(45, 165);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 14);
            this.label9.TabIndex = 1;
            this.label9.Text = "是否违约金：";
            // 
            // tb_ChargeType
            // 
            this.tb_ChargeType.Enabled = false;
            this.tb_ChargeType.Location = new System.Drawing.Point(364, 162);
            this.tb_ChargeType.Name = "tb_ChargeType";
            this.tb_ChargeType.Size = new System.Drawing.Size(100, 20);
            this.tb_ChargeType.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(298, 165);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 14);
            this.label8.TabIndex = 1;
            this.label8.Text = "计费方式：";
            // 
            // tb_ChargingUnitPrice
            // 
            this.tb_ChargingUnitPrice.Enabled = false;
            this.tb_ChargingUnitPrice.Location = new System.Drawing.Point(364, 117);
            this.tb_ChargingUnitPrice.Name = "tb_ChargingUnitPrice";
            this.tb_ChargingUnitPrice.Size = new System.Drawing.Size(100, 20);
            this.tb_ChargingUnitPrice.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(298, 120);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 14);
            this.label7.TabIndex = 1;
            this.label7.Text = "费用单价：";
            // 
            // tb_ChargeCycle
            // 
            this.tb_ChargeCycle.Enabled = false;
            this.tb_ChargeCycle.Location = new System.Drawing.Point(123, 117);
            this.tb_ChargeCycle.Name = "tb_ChargeCycle";
            this.tb_ChargeCycle.Size = new System.Drawing.Size(100, 20);
            this.tb_ChargeCycle.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(57, 120);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 14);
            this.label6.TabIndex = 1;
            this.label6.Text = "计费周期：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.dt_chargeStartDate);
            this.panel1.Controls.Add(this.tb_IsPenalty);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.tb_ChargeType);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.cb_Standard);
            this.panel1.Controls.Add(this.tb_ChargingUnitPrice);
            this.panel1.Controls.Add(this.lab_ItemNo);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_ChargeCycle);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cb_ChargeItem);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(538, 239);
            this.panel1.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(229, 75);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 14);
            this.labelControl3.TabIndex = 73;
            this.labelControl3.Text = "*";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(229, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 73;
            this.labelControl2.Text = "*";
            // 
            // label25
            // 
            this.label25.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(470, 75);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(7, 14);
            this.label25.TabIndex = 73;
            this.label25.Text = "*";
            // 
            // dt_chargeStartDate
            // 
            this.dt_chargeStartDate.EditValue = "";
            this.dt_chargeStartDate.Location = new System.Drawing.Point(364, 72);
            this.dt_chargeStartDate.Name = "dt_chargeStartDate";
            this.dt_chargeStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)))});
            this.dt_chargeStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)))});
            this.dt_chargeStartDate.Size = new System.Drawing.Size(100, 20);
            this.dt_chargeStartDate.TabIndex = 12;
            // 
            // lab_ItemNo
            // 
            this.lab_ItemNo.Location = new System.Drawing.Point(364, 30);
            this.lab_ItemNo.Name = "lab_ItemNo";
            this.lab_ItemNo.Size = new System.Drawing.Size(0, 14);
            this.lab_ItemNo.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(282, 75);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "计费开始日期:";
            // 
            // cb_ChargeItem
            // 
            this.cb_ChargeItem.Location = new System.Drawing.Point(123, 27);
            this.cb_ChargeItem.Name = "cb_ChargeItem";
            this.cb_ChargeItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-7)))});
            this.cb_ChargeItem.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cb_ChargeItem.Properties.DisplayMember = "Name";
            this.cb_ChargeItem.Properties.ImmediatePopup = true;
            this.cb_ChargeItem.Properties.NullText = "";
            this.cb_ChargeItem.Properties.PopupSizeable = false;
            this.cb_ChargeItem.Properties.ShowFooter = false;
            this.cb_ChargeItem.Properties.ShowHeader = false;
            this.cb_ChargeItem.Properties.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)0;
            this.cb_ChargeItem.Properties.ValueMember = "ID";
            this.cb_ChargeItem.Size = new System.Drawing.Size(100, 20);
            this.cb_ChargeItem.TabIndex = 10;
            this.cb_ChargeItem.EditValueChanged += new System.EventHandler(this.cb_ChargeItem_SelectedIndexChanged);
            // 
            // FrmAddChargeItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 239);
            this.Controls.Add(this.panel1);
            this.Name = "FrmAddChargeItem";
            this.Text = "添加收费项目";
            ((System.ComponentModel.ISupportInitialize)(this.cb_Standard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_IsPenalty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ChargeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ChargingUnitPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ChargeCycle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargeStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargeStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ChargeItem.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Standard;
        private DevExpress.XtraEditors.TextEdit tb_IsPenalty;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.TextEdit tb_ChargeType;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.TextEdit tb_ChargingUnitPrice;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.TextEdit tb_ChargeCycle;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.LabelControl lab_ItemNo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dt_chargeStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl label25;
        private CYLEREL.UI.Components.CustomLookUpEdit cb_ChargeItem;
    }
}
