namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    partial class TempCharge_Add_Tab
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_SerialNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.rtb_Note = new DevExpress.XtraEditors.MemoEdit();
            this.lblMonth = new DevExpress.XtraEditors.LabelControl();
            this.lblYear = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dt_recordingTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.cmb_PaymentMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ChargeAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Mobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CustomerName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtHouse = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lblCostPeriod = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.cboItem = new CYLEREL.UI.Components.CustomLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.rtb_Note.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_recordingTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_recordingTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PaymentMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ChargeAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(218, 204);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(20, 13);
            this.labelControl11.TabIndex = 133;
            this.labelControl11.Text = "(元)";
            // 
            // lbl_SerialNumber
            // 
            this.lbl_SerialNumber.Location = new System.Drawing.Point(114, 258);
            this.lbl_SerialNumber.Name = "lbl_SerialNumber";
            this.lbl_SerialNumber.Size = new System.Drawing.Size(69, 13);
            this.lbl_SerialNumber.TabIndex = 132;
            this.lbl_SerialNumber.Text = "labelControl11";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(48, 258);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(57, 13);
            this.labelControl9.TabIndex = 131;
            this.labelControl9.Text = "流  水 号：";
            // 
            // rtb_Note
            // 
            this.rtb_Note.Location = new System.Drawing.Point(114, 305);
            this.rtb_Note.Name = "rtb_Note";
            this.rtb_Note.Properties.MaxLength = 1000;
            this.rtb_Note.Size = new System.Drawing.Size(318, 76);
            this.rtb_Note.TabIndex = 18;
            this.rtb_Note.UseOptimizedRendering = true;
            // 
            // lblMonth
            // 
            this.lblMonth.Location = new System.Drawing.Point(332, 448);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(63, 13);
            this.lblMonth.TabIndex = 129;
            this.lblMonth.Text = "labelControl9";
            this.lblMonth.Visible = false;
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(116, 448);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(63, 13);
            this.lblYear.TabIndex = 128;
            this.lblYear.Text = "labelControl8";
            this.lblYear.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(266, 448);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 127;
            this.labelControl1.Text = "期      数：";
            this.labelControl1.Visible = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(50, 448);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(54, 13);
            this.labelControl10.TabIndex = 126;
            this.labelControl10.Text = "年      度：";
            this.labelControl10.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(266, 99);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(54, 13);
            this.labelControl7.TabIndex = 125;
            this.labelControl7.Text = "日      期：";
            // 
            // dt_recordingTime
            // 
            this.dt_recordingTime.EditValue = null;
            this.dt_recordingTime.Location = new System.Drawing.Point(332, 96);
            this.dt_recordingTime.Name = "dt_recordingTime";
            this.dt_recordingTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_recordingTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_recordingTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dt_recordingTime.Size = new System.Drawing.Size(100, 20);
            this.dt_recordingTime.TabIndex = 13;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(266, 206);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 13);
            this.labelControl4.TabIndex = 123;
            this.labelControl4.Text = "缴费方式：";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(50, 411);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "打印收据";
            this.checkEdit1.Size = new System.Drawing.Size(75, 19);
            this.checkEdit1.TabIndex = 19;
            this.checkEdit1.Visible = false;
            // 
            // cmb_PaymentMode
            // 
            this.dxValidationProvider1.SetIconAlignment(this.cmb_PaymentMode, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.cmb_PaymentMode.Location = new System.Drawing.Point(332, 202);
            this.cmb_PaymentMode.Name = "cmb_PaymentMode";
            this.cmb_PaymentMode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cmb_PaymentMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_PaymentMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_PaymentMode.Size = new System.Drawing.Size(100, 20);
            this.cmb_PaymentMode.TabIndex = 17;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "必填哦！";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.cmb_PaymentMode, conditionValidationRule1);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(48, 99);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 13);
            this.labelControl3.TabIndex = 119;
            this.labelControl3.Text = "收费项目：";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(48, 307);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 118;
            this.label2.Text = "备      注：";
            // 
            // txt_ChargeAmount
            // 
            this.txt_ChargeAmount.Location = new System.Drawing.Point(114, 202);
            this.txt_ChargeAmount.Name = "txt_ChargeAmount";
            this.txt_ChargeAmount.Properties.MaxLength = 15;
            this.txt_ChargeAmount.Size = new System.Drawing.Size(100, 20);
            this.txt_ChargeAmount.TabIndex = 16;
            this.txt_ChargeAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ChargeAmount_KeyPress);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(50, 206);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 13);
            this.labelControl6.TabIndex = 116;
            this.labelControl6.Text = "缴费金额：";
            // 
            // txt_Mobile
            // 
            this.txt_Mobile.Location = new System.Drawing.Point(332, 149);
            this.txt_Mobile.Name = "txt_Mobile";
            this.txt_Mobile.Properties.MaxLength = 15;
            this.txt_Mobile.Size = new System.Drawing.Size(100, 20);
            this.txt_Mobile.TabIndex = 15;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(266, 151);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 114;
            this.labelControl2.Text = "电      话：";
            // 
            // txt_CustomerName
            // 
            this.txt_CustomerName.Location = new System.Drawing.Point(114, 149);
            this.txt_CustomerName.Name = "txt_CustomerName";
            this.txt_CustomerName.Properties.MaxLength = 50;
            this.txt_CustomerName.Size = new System.Drawing.Size(100, 20);
            this.txt_CustomerName.TabIndex = 14;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(50, 151);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(57, 13);
            this.labelControl8.TabIndex = 112;
            this.labelControl8.Text = "缴  费 人：";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(372, 43);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(60, 19);
            this.simpleButton1.TabIndex = 11;
            this.simpleButton1.Text = "选择房产";
            this.simpleButton1.Visible = false;
            // 
            // txtHouse
            // 
            this.txtHouse.Location = new System.Drawing.Point(116, 43);
            this.txtHouse.Name = "txtHouse";
            this.txtHouse.Properties.ReadOnly = true;
            this.txtHouse.Size = new System.Drawing.Size(316, 20);
            this.txtHouse.TabIndex = 10;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(48, 45);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(54, 13);
            this.labelControl5.TabIndex = 109;
            this.labelControl5.Text = "房      产：";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Location = new System.Drawing.Point(219, 151);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(6, 13);
            this.labelControl12.TabIndex = 134;
            this.labelControl12.Text = "*";
            // 
            // lblCostPeriod
            // 
            this.lblCostPeriod.Location = new System.Drawing.Point(343, 258);
            this.lblCostPeriod.Name = "lblCostPeriod";
            this.lblCostPeriod.Size = new System.Drawing.Size(0, 13);
            this.lblCostPeriod.TabIndex = 136;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(266, 258);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(84, 13);
            this.labelControl16.TabIndex = 135;
            this.labelControl16.Text = "费用所属期间：";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl13.Location = new System.Drawing.Point(219, 99);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(6, 13);
            this.labelControl13.TabIndex = 137;
            this.labelControl13.Text = "*";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl14.Location = new System.Drawing.Point(437, 206);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(6, 13);
            this.labelControl14.TabIndex = 138;
            this.labelControl14.Text = "*";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl15.Location = new System.Drawing.Point(237, 205);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(6, 13);
            this.labelControl15.TabIndex = 139;
            this.labelControl15.Text = "*";
            // 
            // cboItem
            // 
            this.cboItem.Location = new System.Drawing.Point(114, 96);
            this.cboItem.Name = "cboItem";
            this.cboItem.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboItem.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboItem.Properties.DisplayMember = "Name";
            this.cboItem.Properties.ImmediatePopup = true;
            this.cboItem.Properties.NullText = "";
            this.cboItem.Properties.PopupSizeable = false;
            this.cboItem.Properties.ShowFooter = false;
            this.cboItem.Properties.ShowHeader = false;
            this.cboItem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboItem.Properties.ValueMember = "ID";
            this.cboItem.SelectedIndex = -1;
            this.cboItem.Size = new System.Drawing.Size(100, 20);
            this.cboItem.TabIndex = 12;
            // 
            // TempCharge_Add_Tab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 500);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.lblCostPeriod);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.lbl_SerialNumber);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.rtb_Note);
            this.Controls.Add(this.lblMonth);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.dt_recordingTime);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.cmb_PaymentMode);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_ChargeAmount);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txt_Mobile);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_CustomerName);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.txtHouse);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.cboItem);
            this.Name = "TempCharge_Add_Tab";
            this.Text = "临时收费管理页面";
            ((System.ComponentModel.ISupportInitialize)(this.rtb_Note.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_recordingTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_recordingTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PaymentMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ChargeAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl lbl_SerialNumber;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.MemoEdit rtb_Note;
        private DevExpress.XtraEditors.LabelControl lblMonth;
        private DevExpress.XtraEditors.LabelControl lblYear;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit dt_recordingTime;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_PaymentMode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit txt_ChargeAmount;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_Mobile;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_CustomerName;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit txtHouse;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl lblCostPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private CYLEREL.UI.Components.CustomLookUpEdit cboItem;
    }
}
