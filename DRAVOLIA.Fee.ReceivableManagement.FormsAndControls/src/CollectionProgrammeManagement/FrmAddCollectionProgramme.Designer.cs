namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.CollectionProgrammeManagement
{
    partial class FrmAddCollectionProgramme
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
            this.txt_chargeItemCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_agencyBankNo = new DevExpress.XtraEditors.TextEdit();
            this.txt_corpCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.isLocalBank = new DevExpress.XtraEditors.CheckEdit();
            this.cb_villageInfoList = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.cboBankList = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.cboDishFormatList = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtMerchantNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtServiceNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.cbo_Bank_No = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCollectStartCostPeriod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeItemCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agencyBankNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_corpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isLocalBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_villageInfoList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBankList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDishFormatList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMerchantNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Bank_No.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCollectStartCostPeriod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_chargeItemCode
            // 
            this.txt_chargeItemCode.Location = new System.Drawing.Point(375, 71);
            this.txt_chargeItemCode.Name = "txt_chargeItemCode";
            this.txt_chargeItemCode.Size = new System.Drawing.Size(120, 20);
            this.txt_chargeItemCode.TabIndex = 13;
            // 
            // txt_agencyBankNo
            // 
            this.txt_agencyBankNo.Enabled = false;
            this.txt_agencyBankNo.Location = new System.Drawing.Point(121, 108);
            this.txt_agencyBankNo.Name = "txt_agencyBankNo";
            this.txt_agencyBankNo.Size = new System.Drawing.Size(120, 20);
            this.txt_agencyBankNo.TabIndex = 14;
            // 
            // txt_corpCode
            // 
            this.txt_corpCode.Location = new System.Drawing.Point(375, 29);
            this.txt_corpCode.Name = "txt_corpCode";
            this.txt_corpCode.Size = new System.Drawing.Size(120, 20);
            this.txt_corpCode.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(309, 74);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 96;
            this.labelControl5.Text = "费项代码：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(285, 145);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(84, 14);
            this.labelControl4.TabIndex = 97;
            this.labelControl4.Text = "是否本地银行：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(43, 110);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 98;
            this.labelControl3.Text = "代办银行号：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(309, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 99;
            this.labelControl2.Text = "企业代码：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(55, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 100;
            this.labelControl1.Text = "社区名称：";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(247, 32);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(7, 14);
            this.labelControl6.TabIndex = 106;
            this.labelControl6.Text = "*";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Location = new System.Drawing.Point(501, 32);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(7, 14);
            this.labelControl9.TabIndex = 109;
            this.labelControl9.Text = "*";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Location = new System.Drawing.Point(501, 74);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(7, 14);
            this.labelControl10.TabIndex = 110;
            this.labelControl10.Text = "*";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Location = new System.Drawing.Point(247, 74);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(7, 14);
            this.labelControl11.TabIndex = 113;
            this.labelControl11.Text = "*";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(55, 74);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 14);
            this.labelControl12.TabIndex = 112;
            this.labelControl12.Text = "代办银行：";
            // 
            // isLocalBank
            // 
            this.isLocalBank.Enabled = false;
            this.isLocalBank.Location = new System.Drawing.Point(376, 142);
            this.isLocalBank.Name = "isLocalBank";
            this.isLocalBank.Properties.Caption = "";
            this.isLocalBank.Size = new System.Drawing.Size(75, 19);
            this.isLocalBank.TabIndex = 15;
            // 
            // cb_villageInfoList
            // 
            this.cb_villageInfoList.Location = new System.Drawing.Point(121, 29);
            this.cb_villageInfoList.Name = "cb_villageInfoList";
            this.cb_villageInfoList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_villageInfoList.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cb_villageInfoList.Properties.DisplayMember = "Name";
            this.cb_villageInfoList.Properties.ImmediatePopup = true;
            this.cb_villageInfoList.Properties.NullText = "";
            this.cb_villageInfoList.Properties.PopupSizeable = false;
            this.cb_villageInfoList.Properties.ShowFooter = false;
            this.cb_villageInfoList.Properties.ShowHeader = false;
            this.cb_villageInfoList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cb_villageInfoList.Properties.ValueMember = "ID";
            this.cb_villageInfoList.SelectedIndex = -1;
            this.cb_villageInfoList.Size = new System.Drawing.Size(120, 20);
            this.cb_villageInfoList.TabIndex = 10;
            // 
            // cboBankList
            // 
            this.cboBankList.Location = new System.Drawing.Point(121, 71);
            this.cboBankList.Name = "cboBankList";
            this.cboBankList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBankList.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboBankList.Properties.DisplayMember = "Name";
            this.cboBankList.Properties.ImmediatePopup = true;
            this.cboBankList.Properties.NullText = "";
            this.cboBankList.Properties.PopupSizeable = false;
            this.cboBankList.Properties.ShowFooter = false;
            this.cboBankList.Properties.ShowHeader = false;
            this.cboBankList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboBankList.Properties.ValueMember = "ID";
            this.cboBankList.SelectedIndex = -1;
            this.cboBankList.Size = new System.Drawing.Size(120, 20);
            this.cboBankList.TabIndex = 12;
            this.cboBankList.EditValueChanged += new System.EventHandler(this.cboBankList_SelectedIndexChanged);
            // 
            // cboDishFormatList
            // 
            this.cboDishFormatList.Location = new System.Drawing.Point(121, 144);
            this.cboDishFormatList.Name = "cboDishFormatList";
            this.cboDishFormatList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDishFormatList.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboDishFormatList.Properties.DisplayMember = "Name";
            this.cboDishFormatList.Properties.ImmediatePopup = true;
            this.cboDishFormatList.Properties.NullText = "";
            this.cboDishFormatList.Properties.PopupSizeable = false;
            this.cboDishFormatList.Properties.ShowFooter = false;
            this.cboDishFormatList.Properties.ShowHeader = false;
            this.cboDishFormatList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboDishFormatList.Properties.ValueMember = "ID";
            this.cboDishFormatList.SelectedIndex = -1;
            this.cboDishFormatList.Size = new System.Drawing.Size(120, 20);
            this.cboDishFormatList.TabIndex = 12;
            this.cboDishFormatList.EditValueChanged += new System.EventHandler(this.cboBankList_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(55, 147);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 112;
            this.labelControl7.Text = "托收格式：";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Location = new System.Drawing.Point(247, 147);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(7, 14);
            this.labelControl8.TabIndex = 114;
            this.labelControl8.Text = "*";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl13.Location = new System.Drawing.Point(501, 111);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(7, 14);
            this.labelControl13.TabIndex = 117;
            this.labelControl13.Text = "*";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(309, 110);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 116;
            this.labelControl14.Text = "社区银行：";
            // 
            // txtMerchantNum
            // 
            this.txtMerchantNum.Location = new System.Drawing.Point(121, 181);
            this.txtMerchantNum.Name = "txtMerchantNum";
            this.txtMerchantNum.Size = new System.Drawing.Size(120, 20);
            this.txtMerchantNum.TabIndex = 118;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(55, 183);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 14);
            this.labelControl15.TabIndex = 119;
            this.labelControl15.Text = "商户编号：";
            // 
            // txtServiceNum
            // 
            this.txtServiceNum.Location = new System.Drawing.Point(375, 182);
            this.txtServiceNum.Name = "txtServiceNum";
            this.txtServiceNum.Size = new System.Drawing.Size(120, 20);
            this.txtServiceNum.TabIndex = 120;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(309, 184);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 121;
            this.labelControl16.Text = "服务编号：";
            // 
            // cbo_Bank_No
            // 
            this.cbo_Bank_No.Location = new System.Drawing.Point(375, 108);
            this.cbo_Bank_No.Name = "cbo_Bank_No";
            this.cbo_Bank_No.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.cbo_Bank_No.Size = new System.Drawing.Size(117, 20);
            this.cbo_Bank_No.TabIndex = 122;
            this.cbo_Bank_No.Click += new System.EventHandler(this.cbo_Bank_No_Click);
            // 
            // txtCollectStartCostPeriod
            // 
            this.txtCollectStartCostPeriod.Location = new System.Drawing.Point(121, 223);
            this.txtCollectStartCostPeriod.Name = "txtCollectStartCostPeriod";
            this.txtCollectStartCostPeriod.Size = new System.Drawing.Size(120, 20);
            this.txtCollectStartCostPeriod.TabIndex = 123;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(34, 225);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(84, 14);
            this.labelControl17.TabIndex = 124;
            this.labelControl17.Text = "托收开始期间：";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(247, 226);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(144, 14);
            this.labelControl18.TabIndex = 130;
            this.labelControl18.Text = "注：空值默认托收所有期间";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(268, 246);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(168, 14);
            this.labelControl19.TabIndex = 131;
            this.labelControl19.Text = "会排除托收协议输入的排除期间";
            // 
            // FrmAddCollectionProgramme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 299);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.txtCollectStartCostPeriod);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.cbo_Bank_No);
            this.Controls.Add(this.txtServiceNum);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.txtMerchantNum);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.isLocalBank);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txt_chargeItemCode);
            this.Controls.Add(this.txt_agencyBankNo);
            this.Controls.Add(this.txt_corpCode);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cb_villageInfoList);
            this.Controls.Add(this.cboDishFormatList);
            this.Controls.Add(this.cboBankList);
            this.Name = "FrmAddCollectionProgramme";
            this.Text = "托收方案维护";
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeItemCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agencyBankNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_corpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isLocalBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_villageInfoList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBankList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDishFormatList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMerchantNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Bank_No.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCollectStartCostPeriod.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txt_chargeItemCode;
        private DevExpress.XtraEditors.TextEdit txt_agencyBankNo;
        private DevExpress.XtraEditors.TextEdit txt_corpCode;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CheckEdit isLocalBank;
        private CYLEREL.UI.Components.CustomLookUpEdit cb_villageInfoList;
        private CYLEREL.UI.Components.CustomLookUpEdit cboBankList;
        private CYLEREL.UI.Components.CustomLookUpEdit cboDishFormatList;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtMerchantNum;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtServiceNum;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_Bank_No;
        private DevExpress.XtraEditors.TextEdit txtCollectStartCostPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
    }
}
