namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.IncomeInfoManagement
{
    partial class FrmPaymentHistory_EditShow
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labPayer1 = new DevExpress.XtraEditors.LabelControl();
            this.labp = new DevExpress.XtraEditors.LabelControl();
            this.labAmt = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labCostTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labPayTypeMsg = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labFeiyXiangmuMsg = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labCostAttributeMsg = new DevExpress.XtraEditors.LabelControl();
            this.labHourseInfoMsg = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(91, 79);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 32;
            this.labelControl9.Text = "费用类别：";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labPayer1);
            this.panelControl1.Controls.Add(this.labp);
            this.panelControl1.Controls.Add(this.labAmt);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labCostTime);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labPayTypeMsg);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labFeiyXiangmuMsg);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labCostAttributeMsg);
            this.panelControl1.Controls.Add(this.labHourseInfoMsg);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(401, 367);
            this.panelControl1.TabIndex = 117;
            // 
            // labPayer1
            // 
            this.labPayer1.Location = new System.Drawing.Point(159, 247);
            this.labPayer1.Name = "labPayer1";
            this.labPayer1.Size = new System.Drawing.Size(60, 14);
            this.labPayer1.TabIndex = 124;
            this.labPayer1.Text = "房产信息：";
            // 
            // labp
            // 
            this.labp.Location = new System.Drawing.Point(91, 247);
            this.labp.Name = "labp";
            this.labp.Size = new System.Drawing.Size(48, 14);
            this.labp.TabIndex = 125;
            this.labp.Text = "缴费人：";
            // 
            // labAmt
            // 
            this.labAmt.Location = new System.Drawing.Point(159, 217);
            this.labAmt.Name = "labAmt";
            this.labAmt.Size = new System.Drawing.Size(60, 14);
            this.labAmt.TabIndex = 122;
            this.labAmt.Text = "房产信息：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(89, 217);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 123;
            this.labelControl2.Text = "支付金额：";
            // 
            // labCostTime
            // 
            this.labCostTime.Location = new System.Drawing.Point(159, 184);
            this.labCostTime.Name = "labCostTime";
            this.labCostTime.Size = new System.Drawing.Size(60, 14);
            this.labCostTime.TabIndex = 120;
            this.labCostTime.Text = "房产信息：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(89, 184);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 121;
            this.labelControl5.Text = "费用期间：";
            // 
            // labPayTypeMsg
            // 
            this.labPayTypeMsg.Location = new System.Drawing.Point(159, 149);
            this.labPayTypeMsg.Name = "labPayTypeMsg";
            this.labPayTypeMsg.Size = new System.Drawing.Size(60, 14);
            this.labPayTypeMsg.TabIndex = 117;
            this.labPayTypeMsg.Text = "房产信息：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(89, 149);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 118;
            this.labelControl4.Text = "支付方式：";
            // 
            // labFeiyXiangmuMsg
            // 
            this.labFeiyXiangmuMsg.Location = new System.Drawing.Point(159, 115);
            this.labFeiyXiangmuMsg.Name = "labFeiyXiangmuMsg";
            this.labFeiyXiangmuMsg.Size = new System.Drawing.Size(60, 14);
            this.labFeiyXiangmuMsg.TabIndex = 114;
            this.labFeiyXiangmuMsg.Text = "房产信息：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(89, 115);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 115;
            this.labelControl3.Text = "费用项目：";
            // 
            // labCostAttributeMsg
            // 
            this.labCostAttributeMsg.Location = new System.Drawing.Point(159, 79);
            this.labCostAttributeMsg.Name = "labCostAttributeMsg";
            this.labCostAttributeMsg.Size = new System.Drawing.Size(60, 14);
            this.labCostAttributeMsg.TabIndex = 22;
            this.labCostAttributeMsg.Text = "房产信息：";
            // 
            // labHourseInfoMsg
            // 
            this.labHourseInfoMsg.Location = new System.Drawing.Point(159, 43);
            this.labHourseInfoMsg.Name = "labHourseInfoMsg";
            this.labHourseInfoMsg.Size = new System.Drawing.Size(60, 14);
            this.labHourseInfoMsg.TabIndex = 22;
            this.labHourseInfoMsg.Text = "房产信息：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(91, 43);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 22;
            this.labelControl6.Text = "房产信息：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 14);
            this.labelControl1.TabIndex = 22;
            this.labelControl1.Text = "修改后的信息变为:";
            // 
            // FrmPaymentHistory_EditShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 367);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmPaymentHistory_EditShow";
            this.Text = "费用调整";
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labHourseInfoMsg;
        private DevExpress.XtraEditors.LabelControl labCostAttributeMsg;
        private DevExpress.XtraEditors.LabelControl labFeiyXiangmuMsg;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labPayTypeMsg;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labCostTime;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labPayer1;
        private DevExpress.XtraEditors.LabelControl labp;
        private DevExpress.XtraEditors.LabelControl labAmt;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
