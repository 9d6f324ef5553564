using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using CYLEREL.UI.Components;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    partial class PrepaymentInfo_Out
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ConditionValidationRule conditionValidationRule1 = new ConditionValidationRule();
            this.labelControl11 = new LabelControl();
            this.checkEdit1 = new CheckEdit();
            this.labelControl9 = new LabelControl();
            this.cmb_PaymentMode = new ComboBoxEdit();
            this.lbl_SerialNumber = new LabelControl();
            this.labelControl10 = new LabelControl();
            this.rtb_Note = new MemoEdit();
            this.label2 = new LabelControl();
            this.txt_remain = new TextEdit();
            this.labelControl6 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.txt_Mobile = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.txt_CustomerName = new TextEdit();
            this.labelControl8 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.txtHouse = new TextEdit();
            this.labelControl5 = new LabelControl();
            this.txtReturn = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.dxValidationProvider1 = new DXValidationProvider(this.components);
            this.cboItem = new CustomLookUpEdit();
            ((ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.cmb_PaymentMode.Properties)).BeginInit();
            ((ISupportInitialize)(this.rtb_Note.Properties)).BeginInit();
            ((ISupportInitialize)(this.txt_remain.Properties)).BeginInit();
            ((ISupportInitialize)(this.txt_Mobile.Properties)).BeginInit();
            ((ISupportInitialize)(this.txt_CustomerName.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtHouse.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtReturn.Properties)).BeginInit();
            ((ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((ISupportInitialize)(this.cboItem.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new Point(64, 206);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(60, 14);
            this.labelControl11.TabIndex = 177;
            this.labelControl11.Text = "收费项目：";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new Point(351, 414);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "打印收据";
            this.checkEdit1.Size = new Size(75, 19);
            this.checkEdit1.TabIndex = 19;
            this.checkEdit1.Visible = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new Point(260, 249);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(60, 14);
            this.labelControl9.TabIndex = 174;
            this.labelControl9.Text = "退款方式：";
            // 
            // cmb_PaymentMode
            // 
            this.dxValidationProvider1.SetIconAlignment(this.cmb_PaymentMode, ErrorIconAlignment.MiddleRight);
            this.cmb_PaymentMode.Location = new Point(326, 246);
            this.cmb_PaymentMode.Name = "cmb_PaymentMode";
            this.cmb_PaymentMode.Properties.AllowNullInput = DefaultBoolean.False;
            this.cmb_PaymentMode.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmb_PaymentMode.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cmb_PaymentMode.Size = new Size(100, 20);
            this.cmb_PaymentMode.TabIndex = 16;
            conditionValidationRule1.ConditionOperator = ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "必填哦！";
            conditionValidationRule1.ErrorType = ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.cmb_PaymentMode, conditionValidationRule1);
            // 
            // lbl_SerialNumber
            // 
            this.lbl_SerialNumber.Location = new Point(130, 417);
            this.lbl_SerialNumber.Name = "lbl_SerialNumber";
            this.lbl_SerialNumber.Size = new Size(77, 14);
            this.lbl_SerialNumber.TabIndex = 172;
            this.lbl_SerialNumber.Text = "labelControl11";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new Point(64, 417);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new Size(60, 14);
            this.labelControl10.TabIndex = 171;
            this.labelControl10.Text = "流  水 号：";
            // 
            // rtb_Note
            // 
            this.rtb_Note.Location = new Point(130, 339);
            this.rtb_Note.Name = "rtb_Note";
            this.rtb_Note.Properties.MaxLength = 1000;
            this.rtb_Note.Size = new Size(296, 61);
            this.rtb_Note.TabIndex = 18;
            this.rtb_Note.UseOptimizedRendering = true;
            // 
            // label2
            // 
            this.label2.Location = new Point(64, 341);
            this.label2.Name = "label2";
            this.label2.Size = new Size(60, 14);
            this.label2.TabIndex = 169;
            this.label2.Text = "备      注：";
            // 
            // txt_remain
            // 
            this.txt_remain.Location = new Point(130, 246);
            this.txt_remain.Name = "txt_remain";
            this.txt_remain.Properties.DisplayFormat.FormatString = "+########0.00";
            this.txt_remain.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txt_remain.Properties.Mask.EditMask = "########0.00";
            this.txt_remain.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_remain.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_remain.Properties.MaxLength = 15;
            this.txt_remain.Size = new Size(100, 20);
            this.txt_remain.TabIndex = 15;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new Point(66, 249);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(58, 14);
            this.labelControl6.TabIndex = 167;
            this.labelControl6.Text = "余额(元)：";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.labelControl3.Location = new Point(44, 173);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(86, 14);
            this.labelControl3.TabIndex = 166;
            this.labelControl3.Text = "2、进行退款：";
            // 
            // txt_Mobile
            // 
            this.txt_Mobile.Location = new Point(326, 121);
            this.txt_Mobile.Name = "txt_Mobile";
            this.txt_Mobile.Properties.MaxLength = 15;
            this.txt_Mobile.Size = new Size(100, 20);
            this.txt_Mobile.TabIndex = 12;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(284, 124);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(36, 14);
            this.labelControl2.TabIndex = 164;
            this.labelControl2.Text = "电话：";
            // 
            // txt_CustomerName
            // 
            this.txt_CustomerName.Location = new Point(130, 121);
            this.txt_CustomerName.Name = "txt_CustomerName";
            this.txt_CustomerName.Properties.MaxLength = 50;
            this.txt_CustomerName.Size = new Size(100, 20);
            this.txt_CustomerName.TabIndex = 11;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new Point(64, 124);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(60, 14);
            this.labelControl8.TabIndex = 162;
            this.labelControl8.Text = "缴 费 人 ：";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.labelControl1.Location = new Point(44, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(125, 14);
            this.labelControl1.TabIndex = 161;
            this.labelControl1.Text = "1、查找与选择住户：";
            // 
            // txtHouse
            // 
            this.txtHouse.Location = new Point(130, 82);
            this.txtHouse.Name = "txtHouse";
            this.txtHouse.Properties.ReadOnly = true;
            this.txtHouse.Size = new Size(296, 20);
            this.txtHouse.TabIndex = 10;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(64, 85);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(60, 14);
            this.labelControl5.TabIndex = 158;
            this.labelControl5.Text = "房      产：";
            // 
            // txtReturn
            // 
            this.txtReturn.Location = new Point(130, 291);
            this.txtReturn.Name = "txtReturn";
            this.txtReturn.Properties.DisplayFormat.FormatString = "+########0.00";
            this.txtReturn.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtReturn.Properties.Mask.EditMask = "########0.00";
            this.txtReturn.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtReturn.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtReturn.Properties.MaxLength = 15;
            this.txtReturn.Size = new Size(100, 20);
            this.txtReturn.TabIndex = 17;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(66, 294);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(58, 14);
            this.labelControl4.TabIndex = 179;
            this.labelControl4.Text = "退款(元)：";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = Color.Red;
            this.labelControl7.Location = new Point(432, 249);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(7, 14);
            this.labelControl7.TabIndex = 182;
            this.labelControl7.Text = "*";
            // 
            // cboItem
            // 
            this.cboItem.Location = new Point(130, 203);
            this.cboItem.Name = "cboItem";
            this.cboItem.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cboItem.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Name", "Name", 20, FormatType.None, "", true, HorzAlignment.Near)});
            this.cboItem.Properties.DisplayMember = "Name";
            this.cboItem.Properties.NullText = "";
            this.cboItem.Properties.PopupSizeable = false;
            this.cboItem.Properties.ShowFooter = false;
            this.cboItem.Properties.ShowHeader = false;
            this.cboItem.Properties.ValueMember = "ID";
            this.cboItem.SelectedIndex = -1;
            this.cboItem.Size = new Size(296, 20);
            this.cboItem.TabIndex = 14;
            // 
            // PrepaymentInfo_Out
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(488, 505);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txtReturn);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.cmb_PaymentMode);
            this.Controls.Add(this.lbl_SerialNumber);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.rtb_Note);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_remain);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txt_Mobile);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_CustomerName);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtHouse);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.cboItem);
            this.Name = "PrepaymentInfo_Out";
            this.Text = "预收款退款";
            ((ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.cmb_PaymentMode.Properties)).EndInit();
            ((ISupportInitialize)(this.rtb_Note.Properties)).EndInit();
            ((ISupportInitialize)(this.txt_remain.Properties)).EndInit();
            ((ISupportInitialize)(this.txt_Mobile.Properties)).EndInit();
            ((ISupportInitialize)(this.txt_CustomerName.Properties)).EndInit();
            ((ISupportInitialize)(this.txtHouse.Properties)).EndInit();
            ((ISupportInitialize)(this.txtReturn.Properties)).EndInit();
            ((ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((ISupportInitialize)(this.cboItem.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private LabelControl labelControl11;
        private CheckEdit checkEdit1;
        private LabelControl labelControl9;
        private ComboBoxEdit cmb_PaymentMode;
        private LabelControl lbl_SerialNumber;
        private LabelControl labelControl10;
        private MemoEdit rtb_Note;
        private LabelControl label2;
        private TextEdit txt_remain;
        private LabelControl labelControl6;
        private LabelControl labelControl3;
        private TextEdit txt_Mobile;
        private LabelControl labelControl2;
        private TextEdit txt_CustomerName;
        private LabelControl labelControl8;
        private LabelControl labelControl1;
        private TextEdit txtHouse;
        private LabelControl labelControl5;
        private TextEdit txtReturn;
        private LabelControl labelControl4;
        private LabelControl labelControl7;
        private DXValidationProvider dxValidationProvider1;
        private CustomLookUpEdit cboItem;
    }
}
