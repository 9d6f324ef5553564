namespace DRAVOLIA.Fee.CommissionSystem.FormsAndControls
{
	partial class FrmReceivableAdjustment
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
			this.rtbReason = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.texAdjustmentValue = new DevExpress.XtraEditors.TextEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.txtItem = new DevExpress.XtraEditors.TextEdit();
			this.txtVillage = new DevExpress.XtraEditors.TextEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.txtCostAmount = new DevExpress.XtraEditors.TextEdit();
			this.txtArrearage = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.cb_Fixed = new DevExpress.XtraEditors.CheckEdit();
			this.cb_Percent = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.rtbReason.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.texAdjustmentValue.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItem.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVillage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCostAmount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArrearage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_Fixed.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_Percent.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// rtbReason
			// 
			this.rtbReason.Location = new System.Drawing.Point(146, 279);
			this.rtbReason.Name = "rtbReason";
			this.rtbReason.Properties.MaxLength = 1000;
			this.rtbReason.Size = new System.Drawing.Size(307, 70);
			this.rtbReason.TabIndex = 32;
			this.rtbReason.UseOptimizedRendering = true;
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(80, 281);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(60, 14);
			this.labelControl9.TabIndex = 122;
			this.labelControl9.Text = "调整原因：";
			// 
			// texAdjustmentValue
			// 
			this.texAdjustmentValue.Location = new System.Drawing.Point(108, 72);
			this.texAdjustmentValue.Name = "texAdjustmentValue";
			this.texAdjustmentValue.Properties.MaxLength = 15;
			this.texAdjustmentValue.Size = new System.Drawing.Size(100, 20);
			this.texAdjustmentValue.TabIndex = 121;
			this.texAdjustmentValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texAdjustmentValue_KeyPress);
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(42, 76);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(58, 14);
			this.labelControl8.TabIndex = 120;
			this.labelControl8.Text = "调整(元)：";
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(20, 32);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(82, 14);
			this.labelControl7.TabIndex = 118;
			this.labelControl7.Text = "应收金额(元)：";
			// 
			// txtItem
			// 
			this.txtItem.Location = new System.Drawing.Point(146, 90);
			this.txtItem.Name = "txtItem";
			this.txtItem.Properties.ReadOnly = true;
			this.txtItem.Size = new System.Drawing.Size(307, 20);
			this.txtItem.TabIndex = 13;
			// 
			// txtVillage
			// 
			this.txtVillage.Location = new System.Drawing.Point(147, 42);
			this.txtVillage.Name = "txtVillage";
			this.txtVillage.Properties.ReadOnly = true;
			this.txtVillage.Size = new System.Drawing.Size(307, 20);
			this.txtVillage.TabIndex = 10;
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(80, 93);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(60, 14);
			this.labelControl6.TabIndex = 112;
			this.labelControl6.Text = "收费项目：";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(81, 45);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(60, 14);
			this.labelControl5.TabIndex = 111;
			this.labelControl5.Text = "项目名称：";
			// 
			// txtCostAmount
			// 
			this.txtCostAmount.Location = new System.Drawing.Point(108, 29);
			this.txtCostAmount.Name = "txtCostAmount";
			this.txtCostAmount.Properties.ReadOnly = true;
			this.txtCostAmount.Size = new System.Drawing.Size(100, 20);
			this.txtCostAmount.TabIndex = 129;
			// 
			// txtArrearage
			// 
			this.txtArrearage.Location = new System.Drawing.Point(315, 29);
			this.txtArrearage.Name = "txtArrearage";
			this.txtArrearage.Properties.ReadOnly = true;
			this.txtArrearage.Size = new System.Drawing.Size(100, 20);
			this.txtArrearage.TabIndex = 131;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(227, 32);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(82, 14);
			this.labelControl1.TabIndex = 130;
			this.labelControl1.Text = "欠款金额(元)：";
			// 
			// cb_Fixed
			// 
			this.cb_Fixed.EditValue = true;
			this.cb_Fixed.Location = new System.Drawing.Point(276, 73);
			this.cb_Fixed.Name = "cb_Fixed";
			this.cb_Fixed.Properties.Caption = "固定金额";
			this.cb_Fixed.Size = new System.Drawing.Size(75, 19);
			this.cb_Fixed.TabIndex = 132;
			this.cb_Fixed.CheckedChanged += new System.EventHandler(this.cb_Fixed_CheckedChanged);
			// 
			// cb_Percent
			// 
			this.cb_Percent.Location = new System.Drawing.Point(357, 73);
			this.cb_Percent.Name = "cb_Percent";
			this.cb_Percent.Properties.Caption = "百分比";
			this.cb_Percent.Size = new System.Drawing.Size(75, 19);
			this.cb_Percent.TabIndex = 133;
			this.cb_Percent.CheckedChanged += new System.EventHandler(this.cb_Percent_CheckedChanged);
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(146, 259);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(216, 14);
			this.labelControl12.TabIndex = 142;
			this.labelControl12.Text = "说明：减少请输入负值，调多请输入正值";
			// 
			// labelControl13
			// 
			this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl13.Location = new System.Drawing.Point(459, 281);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(7, 14);
			this.labelControl13.TabIndex = 143;
			this.labelControl13.Text = "*";
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.labelControl14);
			this.panelControl1.Controls.Add(this.txtCostAmount);
			this.panelControl1.Controls.Add(this.labelControl7);
			this.panelControl1.Controls.Add(this.labelControl8);
			this.panelControl1.Controls.Add(this.texAdjustmentValue);
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.txtArrearage);
			this.panelControl1.Controls.Add(this.cb_Fixed);
			this.panelControl1.Controls.Add(this.cb_Percent);
			this.panelControl1.Location = new System.Drawing.Point(38, 125);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(444, 117);
			this.panelControl1.TabIndex = 144;
			// 
			// labelControl14
			// 
			this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl14.Location = new System.Drawing.Point(214, 75);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(7, 14);
			this.labelControl14.TabIndex = 144;
			this.labelControl14.Text = "*";
			// 
			// FrmReceivableAdjustment
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(535, 394);
			this.Controls.Add(this.labelControl13);
			this.Controls.Add(this.labelControl12);
			this.Controls.Add(this.rtbReason);
			this.Controls.Add(this.labelControl9);
			this.Controls.Add(this.txtItem);
			this.Controls.Add(this.txtVillage);
			this.Controls.Add(this.labelControl6);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.panelControl1);
			this.Name = "FrmReceivableAdjustment";
			this.Text = "应收费用调整";
			((System.ComponentModel.ISupportInitialize)(this.rtbReason.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.texAdjustmentValue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItem.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVillage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCostAmount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArrearage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_Fixed.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_Percent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraEditors.MemoEdit rtbReason;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.TextEdit texAdjustmentValue;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.TextEdit txtItem;
		private DevExpress.XtraEditors.TextEdit txtVillage;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.TextEdit txtCostAmount;
		private DevExpress.XtraEditors.TextEdit txtArrearage;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.CheckEdit cb_Fixed;
		private DevExpress.XtraEditors.CheckEdit cb_Percent;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl14;
	}
}
