/*
 * Lays out 36 month checkbox/amount pairs, all wired to shared handlers, plus a prepayment field
 * and a hidden remainder panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CYLEREL.UI.Components;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    public partial class PrepaymentInfo_Hand : BasePopForm
    {
        /// <summary>
        /// Each editor's property changes are wrapped in BeginInit and EndInit calls.
        /// </summary>
        private void InitializeComponent()
        {
            txtMonth28 = new DevExpress.XtraEditors.TextEdit();
            txtMonth35 = new DevExpress.XtraEditors.TextEdit();
            txtMonth31 = new DevExpress.XtraEditors.TextEdit();
            txtMonth27 = new DevExpress.XtraEditors.TextEdit();
            txtMonth36 = new DevExpress.XtraEditors.TextEdit();
            txtMonth33 = new DevExpress.XtraEditors.TextEdit();
            txtMonth32 = new DevExpress.XtraEditors.TextEdit();
            txtMonth34 = new DevExpress.XtraEditors.TextEdit();
            txtMonth30 = new DevExpress.XtraEditors.TextEdit();
            txtMonth29 = new DevExpress.XtraEditors.TextEdit();
            txtMonth26 = new DevExpress.XtraEditors.TextEdit();
            txtMonth25 = new DevExpress.XtraEditors.TextEdit();
            cbMonth28 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth32 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth36 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth35 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth34 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth33 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth31 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth30 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth29 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth27 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth26 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth25 = new DevExpress.XtraEditors.CheckEdit();
            txtMonth16 = new DevExpress.XtraEditors.TextEdit();
            txtMonth23 = new DevExpress.XtraEditors.TextEdit();
            txtMonth19 = new DevExpress.XtraEditors.TextEdit();
            txtMonth15 = new DevExpress.XtraEditors.TextEdit();
            txtMonth24 = new DevExpress.XtraEditors.TextEdit();
            txtMonth21 = new DevExpress.XtraEditors.TextEdit();
            txtMonth20 = new DevExpress.XtraEditors.TextEdit();
            txtMonth22 = new DevExpress.XtraEditors.TextEdit();
            txtMonth18 = new DevExpress.XtraEditors.TextEdit();
            txtMonth17 = new DevExpress.XtraEditors.TextEdit();
            txtMonth14 = new DevExpress.XtraEditors.TextEdit();
            txtMonth13 = new DevExpress.XtraEditors.TextEdit();
            cbMonth16 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth20 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth24 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth23 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth22 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth21 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth19 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth18 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth17 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth15 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth14 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth13 = new DevExpress.XtraEditors.CheckEdit();
            txtMonth4 = new DevExpress.XtraEditors.TextEdit();
            txtMonth11 = new DevExpress.XtraEditors.TextEdit();
            txtMonth7 = new DevExpress.XtraEditors.TextEdit();
            txtMonth3 = new DevExpress.XtraEditors.TextEdit();
            txtMonth12 = new DevExpress.XtraEditors.TextEdit();
            txtMonth9 = new DevExpress.XtraEditors.TextEdit();
            txtMonth8 = new DevExpress.XtraEditors.TextEdit();
            txtMonth10 = new DevExpress.XtraEditors.TextEdit();
            txtMonth6 = new DevExpress.XtraEditors.TextEdit();
            txtMonth5 = new DevExpress.XtraEditors.TextEdit();
            txtMonth2 = new DevExpress.XtraEditors.TextEdit();
            txtMonth1 = new DevExpress.XtraEditors.TextEdit();
            cbMonth4 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth8 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth12 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth11 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth10 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth9 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth7 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth6 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth5 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth3 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth2 = new DevExpress.XtraEditors.CheckEdit();
            cbMonth1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cbAuto = new DevExpress.XtraEditors.CheckEdit();
            this.txt_PrepayValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_remVal = new DevExpress.XtraEditors.TextEdit();
            this.pnl_remainder = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(txtMonth28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth35.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth36.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth33.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth32.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth34.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth29.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth32.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth36.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth35.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth34.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth33.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth29.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PrepayValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remVal.Properties)).BeginInit();
            this.pnl_remainder.SuspendLayout();
            this.SuspendLayout();
            //
            // txtMonth28
            //
            this.txtMonth28.Location = new System.Drawing.Point(108, 353);
            this.txtMonth28.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth28.Name = "txtMonth28";
            this.txtMonth28.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth28.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth28.Properties.Mask.EditMask = "########0.00";
            this.txtMonth28.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth28.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth28.Properties.MaxLength = 15;
            this.txtMonth28.Size = new System.Drawing.Size(106, 20);
            this.txtMonth28.TabIndex = 217;
            this.txtMonth28.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth35
            //
            this.txtMonth35.Location = new System.Drawing.Point(331, 416);
            this.txtMonth35.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth35.Name = "txtMonth35";
            this.txtMonth35.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth35.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth35.Properties.Mask.EditMask = "########0.00";
            this.txtMonth35.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth35.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth35.Properties.MaxLength = 15;
            this.txtMonth35.Size = new System.Drawing.Size(106, 20);
            this.txtMonth35.TabIndex = 211;
            this.txtMonth35.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth31
            //
            this.txtMonth31.Location = new System.Drawing.Point(108, 384);
            this.txtMonth31.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth31.Name = "txtMonth31";
            this.txtMonth31.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth31.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth31.Properties.Mask.EditMask = "########0.00";
            this.txtMonth31.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth31.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth31.Properties.MaxLength = 15;
            this.txtMonth31.Size = new System.Drawing.Size(106, 20);
            this.txtMonth31.TabIndex = 205;
            this.txtMonth31.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth27
            //
            this.txtMonth27.Location = new System.Drawing.Point(549, 322);
            this.txtMonth27.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth27.Name = "txtMonth27";
            this.txtMonth27.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth27.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth27.Properties.Mask.EditMask = "########0.00";
            this.txtMonth27.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth27.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth27.Properties.MaxLength = 15;
            this.txtMonth27.Size = new System.Drawing.Size(107, 20);
            this.txtMonth27.TabIndex = 199;
            this.txtMonth27.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth36
            //
            this.txtMonth36.Location = new System.Drawing.Point(549, 416);
            this.txtMonth36.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth36.Name = "txtMonth36";
            this.txtMonth36.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth36.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth36.Properties.Mask.EditMask = "########0.00";
            this.txtMonth36.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth36.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth36.Properties.MaxLength = 15;
            this.txtMonth36.Size = new System.Drawing.Size(107, 20);
            this.txtMonth36.TabIndex = 213;
            this.txtMonth36.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth33
            //
            this.txtMonth33.Location = new System.Drawing.Point(549, 384);
            this.txtMonth33.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth33.Name = "txtMonth33";
            this.txtMonth33.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth33.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth33.Properties.Mask.EditMask = "########0.00";
            this.txtMonth33.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth33.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth33.Properties.MaxLength = 15;
            this.txtMonth33.Size = new System.Drawing.Size(107, 20);
            this.txtMonth33.TabIndex = 207;
            this.txtMonth33.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth32
            //
            this.txtMonth32.Location = new System.Drawing.Point(331, 384);
            this.txtMonth32.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth32.Name = "txtMonth32";
            this.txtMonth32.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth32.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth32.Properties.Mask.EditMask = "########0.00";
            this.txtMonth32.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth32.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth32.Properties.MaxLength = 15;
            this.txtMonth32.Size = new System.Drawing.Size(106, 20);
            this.txtMonth32.TabIndex = 215;
            this.txtMonth32.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth34
            //
            this.txtMonth34.Location = new System.Drawing.Point(108, 415);
            this.txtMonth34.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth34.Name = "txtMonth34";
            this.txtMonth34.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth34.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth34.Properties.Mask.EditMask = "########0.00";
            this.txtMonth34.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth34.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth34.Properties.MaxLength = 15;
            this.txtMonth34.Size = new System.Drawing.Size(106, 20);
            this.txtMonth34.TabIndex = 209;
            this.txtMonth34.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth30
            //
            this.txtMonth30.Location = new System.Drawing.Point(549, 353);
            this.txtMonth30.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth30.Name = "txtMonth30";
            this.txtMonth30.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth30.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth30.Properties.Mask.EditMask = "########0.00";
            this.txtMonth30.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth30.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth30.Properties.MaxLength = 15;
            this.txtMonth30.Size = new System.Drawing.Size(107, 20);
            this.txtMonth30.TabIndex = 203;
            this.txtMonth30.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth29
            //
            this.txtMonth29.Location = new System.Drawing.Point(331, 349);
            this.txtMonth29.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth29.Name = "txtMonth29";
            this.txtMonth29.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth29.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth29.Properties.Mask.EditMask = "########0.00";
            this.txtMonth29.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth29.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth29.Properties.MaxLength = 15;
            this.txtMonth29.Size = new System.Drawing.Size(106, 20);
            this.txtMonth29.TabIndex = 201;
            this.txtMonth29.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth26
            //
            this.txtMonth26.Location = new System.Drawing.Point(331, 318);
            this.txtMonth26.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth26.Name = "txtMonth26";
            this.txtMonth26.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth26.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth26.Properties.Mask.EditMask = "########0.00";
            this.txtMonth26.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth26.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth26.Properties.MaxLength = 15;
            this.txtMonth26.Size = new System.Drawing.Size(106, 20);
            this.txtMonth26.TabIndex = 197;
            this.txtMonth26.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth25
            //
            this.txtMonth25.Location = new System.Drawing.Point(108, 319);
            this.txtMonth25.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth25.Name = "txtMonth25";
            this.txtMonth25.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth25.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth25.Properties.Mask.EditMask = "########0.00";
            this.txtMonth25.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth25.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth25.Properties.MaxLength = 15;
            this.txtMonth25.Size = new System.Drawing.Size(106, 20);
            this.txtMonth25.TabIndex = 195;
            this.txtMonth25.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // cbMonth28
            //
            this.cbMonth28.Location = new System.Drawing.Point(24, 354);
            this.cbMonth28.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth28.Name = "cbMonth28";
            this.cbMonth28.Properties.Caption = "12月";
            this.cbMonth28.Size = new System.Drawing.Size(81, 19);
            this.cbMonth28.TabIndex = 216;
            this.cbMonth28.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth32
            //
            this.cbMonth32.Location = new System.Drawing.Point(250, 384);
            this.cbMonth32.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth32.Name = "cbMonth32";
            this.cbMonth32.Properties.Caption = "12月";
            this.cbMonth32.Size = new System.Drawing.Size(81, 19);
            this.cbMonth32.TabIndex = 214;
            this.cbMonth32.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth36
            //
            this.cbMonth36.Location = new System.Drawing.Point(466, 417);
            this.cbMonth36.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth36.Name = "cbMonth36";
            this.cbMonth36.Properties.Caption = "12月";
            this.cbMonth36.Size = new System.Drawing.Size(82, 19);
            this.cbMonth36.TabIndex = 212;
            this.cbMonth36.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth35
            //
            this.cbMonth35.Location = new System.Drawing.Point(250, 416);
            this.cbMonth35.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth35.Name = "cbMonth35";
            this.cbMonth35.Properties.Caption = "12月";
            this.cbMonth35.Size = new System.Drawing.Size(81, 19);
            this.cbMonth35.TabIndex = 210;
            this.cbMonth35.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth34
            //
            this.cbMonth34.Location = new System.Drawing.Point(24, 417);
            this.cbMonth34.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth34.Name = "cbMonth34";
            this.cbMonth34.Properties.Caption = "12月";
            this.cbMonth34.Size = new System.Drawing.Size(81, 19);
            this.cbMonth34.TabIndex = 208;
            this.cbMonth34.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth33
            //
            this.cbMonth33.Location = new System.Drawing.Point(467, 385);
            this.cbMonth33.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth33.Name = "cbMonth33";
            this.cbMonth33.Properties.Caption = "12月";
            this.cbMonth33.Size = new System.Drawing.Size(81, 19);
            this.cbMonth33.TabIndex = 206;
            this.cbMonth33.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth31
            //
            this.cbMonth31.Location = new System.Drawing.Point(24, 385);
            this.cbMonth31.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth31.Name = "cbMonth31";
            this.cbMonth31.Properties.Caption = "12月";
            this.cbMonth31.Size = new System.Drawing.Size(81, 19);
            this.cbMonth31.TabIndex = 204;
            this.cbMonth31.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth30
            //
            this.cbMonth30.Location = new System.Drawing.Point(467, 355);
            this.cbMonth30.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth30.Name = "cbMonth30";
            this.cbMonth30.Properties.Caption = "12月";
            this.cbMonth30.Size = new System.Drawing.Size(81, 19);
            this.cbMonth30.TabIndex = 202;
            this.cbMonth30.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth29
            //
            this.cbMonth29.Location = new System.Drawing.Point(250, 350);
            this.cbMonth29.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth29.Name = "cbMonth29";
            this.cbMonth29.Properties.Caption = "12月";
            this.cbMonth29.Size = new System.Drawing.Size(81, 19);
            this.cbMonth29.TabIndex = 200;
            this.cbMonth29.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth27
            //
            this.cbMonth27.Location = new System.Drawing.Point(466, 322);
            this.cbMonth27.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth27.Name = "cbMonth27";
            this.cbMonth27.Properties.Caption = "12月";
            this.cbMonth27.Size = new System.Drawing.Size(82, 19);
            this.cbMonth27.TabIndex = 198;
            this.cbMonth27.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth26
            //
            this.cbMonth26.Location = new System.Drawing.Point(250, 319);
            this.cbMonth26.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth26.Name = "cbMonth26";
            this.cbMonth26.Properties.Caption = "12月";
            this.cbMonth26.Size = new System.Drawing.Size(81, 19);
            this.cbMonth26.TabIndex = 196;
            this.cbMonth26.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth25
            //
            this.cbMonth25.Location = new System.Drawing.Point(24, 320);
            this.cbMonth25.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth25.Name = "cbMonth25";
            this.cbMonth25.Properties.Caption = "12月";
            this.cbMonth25.Size = new System.Drawing.Size(81, 19);
            this.cbMonth25.TabIndex = 194;
            this.cbMonth25.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // txtMonth16
            //
            this.txtMonth16.Location = new System.Drawing.Point(108, 217);
            this.txtMonth16.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth16.Name = "txtMonth16";
            this.txtMonth16.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth16.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth16.Properties.Mask.EditMask = "########0.00";
            this.txtMonth16.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth16.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth16.Properties.MaxLength = 15;
            this.txtMonth16.Size = new System.Drawing.Size(106, 20);
            this.txtMonth16.TabIndex = 192;
            this.txtMonth16.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth23
            //
            this.txtMonth23.Location = new System.Drawing.Point(331, 286);
            this.txtMonth23.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth23.Name = "txtMonth23";
            this.txtMonth23.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth23.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth23.Properties.Mask.EditMask = "########0.00";
            this.txtMonth23.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth23.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth23.Properties.MaxLength = 15;
            this.txtMonth23.Size = new System.Drawing.Size(106, 20);
            this.txtMonth23.TabIndex = 186;
            this.txtMonth23.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth19
            //
            this.txtMonth19.Location = new System.Drawing.Point(108, 252);
            this.txtMonth19.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth19.Name = "txtMonth19";
            this.txtMonth19.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth19.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth19.Properties.Mask.EditMask = "########0.00";
            this.txtMonth19.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth19.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth19.Properties.MaxLength = 15;
            this.txtMonth19.Size = new System.Drawing.Size(106, 20);
            this.txtMonth19.TabIndex = 180;
            this.txtMonth19.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth15
            //
            this.txtMonth15.Location = new System.Drawing.Point(550, 185);
            this.txtMonth15.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth15.Name = "txtMonth15";
            this.txtMonth15.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth15.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth15.Properties.Mask.EditMask = "########0.00";
            this.txtMonth15.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth15.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth15.Properties.MaxLength = 15;
            this.txtMonth15.Size = new System.Drawing.Size(106, 20);
            this.txtMonth15.TabIndex = 174;
            this.txtMonth15.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth24
            //
            this.txtMonth24.Location = new System.Drawing.Point(550, 286);
            this.txtMonth24.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth24.Name = "txtMonth24";
            this.txtMonth24.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth24.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth24.Properties.Mask.EditMask = "########0.00";
            this.txtMonth24.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth24.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth24.Properties.MaxLength = 15;
            this.txtMonth24.Size = new System.Drawing.Size(106, 20);
            this.txtMonth24.TabIndex = 188;
            this.txtMonth24.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth21
            //
            this.txtMonth21.Location = new System.Drawing.Point(550, 252);
            this.txtMonth21.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth21.Name = "txtMonth21";
            this.txtMonth21.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth21.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth21.Properties.Mask.EditMask = "########0.00";
            this.txtMonth21.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth21.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth21.Properties.MaxLength = 15;
            this.txtMonth21.Size = new System.Drawing.Size(106, 20);
            this.txtMonth21.TabIndex = 182;
            this.txtMonth21.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth20
            //
            this.txtMonth20.Location = new System.Drawing.Point(331, 252);
            this.txtMonth20.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth20.Name = "txtMonth20";
            this.txtMonth20.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth20.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth20.Properties.Mask.EditMask = "########0.00";
            this.txtMonth20.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth20.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth20.Properties.MaxLength = 15;
            this.txtMonth20.Size = new System.Drawing.Size(106, 20);
            this.txtMonth20.TabIndex = 190;
            this.txtMonth20.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth22
            //
            this.txtMonth22.Location = new System.Drawing.Point(108, 287);
            this.txtMonth22.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth22.Name = "txtMonth22";
            this.txtMonth22.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth22.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth22.Properties.Mask.EditMask = "########0.00";
            this.txtMonth22.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth22.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth22.Properties.MaxLength = 15;
            this.txtMonth22.Size = new System.Drawing.Size(106, 20);
            this.txtMonth22.TabIndex = 184;
            this.txtMonth22.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth18
            //
            this.txtMonth18.Location = new System.Drawing.Point(550, 219);
            this.txtMonth18.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth18.Name = "txtMonth18";
            this.txtMonth18.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth18.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth18.Properties.Mask.EditMask = "########0.00";
            this.txtMonth18.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth18.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth18.Properties.MaxLength = 15;
            this.txtMonth18.Size = new System.Drawing.Size(106, 20);
            this.txtMonth18.TabIndex = 178;
            this.txtMonth18.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth17
            //
            this.txtMonth17.Location = new System.Drawing.Point(331, 220);
            this.txtMonth17.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth17.Name = "txtMonth17";
            this.txtMonth17.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth17.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth17.Properties.Mask.EditMask = "########0.00";
            this.txtMonth17.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth17.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth17.Properties.MaxLength = 15;
            this.txtMonth17.Size = new System.Drawing.Size(106, 20);
            this.txtMonth17.TabIndex = 176;
            this.txtMonth17.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth14
            //
            this.txtMonth14.Location = new System.Drawing.Point(331, 186);
            this.txtMonth14.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth14.Name = "txtMonth14";
            this.txtMonth14.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth14.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth14.Properties.Mask.EditMask = "########0.00";
            this.txtMonth14.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth14.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth14.Properties.MaxLength = 15;
            this.txtMonth14.Size = new System.Drawing.Size(106, 20);
            this.txtMonth14.TabIndex = 172;
            this.txtMonth14.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth13
            //
            this.txtMonth13.Location = new System.Drawing.Point(108, 185);
            this.txtMonth13.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth13.Name = "txtMonth13";
            this.txtMonth13.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth13.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth13.Properties.Mask.EditMask = "########0.00";
            this.txtMonth13.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth13.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth13.Properties.MaxLength = 15;
            this.txtMonth13.Size = new System.Drawing.Size(106, 20);
            this.txtMonth13.TabIndex = 170;
            this.txtMonth13.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // cbMonth16
            //
            this.cbMonth16.Location = new System.Drawing.Point(24, 218);
            this.cbMonth16.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth16.Name = "cbMonth16";
            this.cbMonth16.Properties.Caption = "12月";
            this.cbMonth16.Size = new System.Drawing.Size(81, 19);
            this.cbMonth16.TabIndex = 191;
            this.cbMonth16.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth20
            //
            this.cbMonth20.Location = new System.Drawing.Point(250, 253);
            this.cbMonth20.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth20.Name = "cbMonth20";
            this.cbMonth20.Properties.Caption = "12月";
            this.cbMonth20.Size = new System.Drawing.Size(81, 19);
            this.cbMonth20.TabIndex = 189;
            this.cbMonth20.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth24
            //
            this.cbMonth24.Location = new System.Drawing.Point(467, 287);
            this.cbMonth24.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth24.Name = "cbMonth24";
            this.cbMonth24.Properties.Caption = "12月";
            this.cbMonth24.Size = new System.Drawing.Size(81, 19);
            this.cbMonth24.TabIndex = 187;
            this.cbMonth24.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth23
            //
            this.cbMonth23.Location = new System.Drawing.Point(250, 287);
            this.cbMonth23.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth23.Name = "cbMonth23";
            this.cbMonth23.Properties.Caption = "12月";
            this.cbMonth23.Size = new System.Drawing.Size(81, 19);
            this.cbMonth23.TabIndex = 185;
            this.cbMonth23.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth22
            //
            this.cbMonth22.Location = new System.Drawing.Point(24, 287);
            this.cbMonth22.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth22.Name = "cbMonth22";
            this.cbMonth22.Properties.Caption = "12月";
            this.cbMonth22.Size = new System.Drawing.Size(81, 19);
            this.cbMonth22.TabIndex = 183;
            this.cbMonth22.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth21
            //
            this.cbMonth21.Location = new System.Drawing.Point(467, 252);
            this.cbMonth21.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth21.Name = "cbMonth21";
            this.cbMonth21.Properties.Caption = "12月";
            this.cbMonth21.Size = new System.Drawing.Size(81, 19);
            this.cbMonth21.TabIndex = 181;
            this.cbMonth21.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth19
            //
            this.cbMonth19.Location = new System.Drawing.Point(24, 252);
            this.cbMonth19.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth19.Name = "cbMonth19";
            this.cbMonth19.Properties.Caption = "12月";
            this.cbMonth19.Size = new System.Drawing.Size(81, 19);
            this.cbMonth19.TabIndex = 179;
            this.cbMonth19.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth18
            //
            this.cbMonth18.Location = new System.Drawing.Point(467, 218);
            this.cbMonth18.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth18.Name = "cbMonth18";
            this.cbMonth18.Properties.Caption = "12月";
            this.cbMonth18.Size = new System.Drawing.Size(81, 19);
            this.cbMonth18.TabIndex = 177;
            this.cbMonth18.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth17
            //
            this.cbMonth17.Location = new System.Drawing.Point(250, 217);
            this.cbMonth17.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth17.Name = "cbMonth17";
            this.cbMonth17.Properties.Caption = "12月";
            this.cbMonth17.Size = new System.Drawing.Size(81, 19);
            this.cbMonth17.TabIndex = 175;
            this.cbMonth17.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth15
            //
            this.cbMonth15.Location = new System.Drawing.Point(467, 186);
            this.cbMonth15.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth15.Name = "cbMonth15";
            this.cbMonth15.Properties.Caption = "12月";
            this.cbMonth15.Size = new System.Drawing.Size(81, 19);
            this.cbMonth15.TabIndex = 173;
            this.cbMonth15.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth14
            //
            this.cbMonth14.Location = new System.Drawing.Point(250, 185);
            this.cbMonth14.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth14.Name = "cbMonth14";
            this.cbMonth14.Properties.Caption = "12月";
            this.cbMonth14.Size = new System.Drawing.Size(81, 19);
            this.cbMonth14.TabIndex = 171;
            this.cbMonth14.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth13
            //
            this.cbMonth13.Location = new System.Drawing.Point(24, 187);
            this.cbMonth13.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth13.Name = "cbMonth13";
            this.cbMonth13.Properties.Caption = "12月";
            this.cbMonth13.Size = new System.Drawing.Size(81, 19);
            this.cbMonth13.TabIndex = 169;
            this.cbMonth13.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // txtMonth4
            //
            this.txtMonth4.Location = new System.Drawing.Point(108, 89);
            this.txtMonth4.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth4.Name = "txtMonth4";
            this.txtMonth4.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth4.Properties.Mask.EditMask = "########0.00";
            this.txtMonth4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth4.Properties.MaxLength = 15;
            this.txtMonth4.Size = new System.Drawing.Size(106, 20);
            this.txtMonth4.TabIndex = 167;
            this.txtMonth4.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth11
            //
            this.txtMonth11.Location = new System.Drawing.Point(331, 152);
            this.txtMonth11.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth11.Name = "txtMonth11";
            this.txtMonth11.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth11.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth11.Properties.Mask.EditMask = "########0.00";
            this.txtMonth11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth11.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth11.Properties.MaxLength = 15;
            this.txtMonth11.Size = new System.Drawing.Size(106, 20);
            this.txtMonth11.TabIndex = 161;
            this.txtMonth11.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth7
            //
            this.txtMonth7.Location = new System.Drawing.Point(108, 120);
            this.txtMonth7.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth7.Name = "txtMonth7";
            this.txtMonth7.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth7.Properties.Mask.EditMask = "########0.00";
            this.txtMonth7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth7.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth7.Properties.MaxLength = 15;
            this.txtMonth7.Size = new System.Drawing.Size(106, 20);
            this.txtMonth7.TabIndex = 155;
            this.txtMonth7.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth3
            //
            this.txtMonth3.Location = new System.Drawing.Point(550, 59);
            this.txtMonth3.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth3.Name = "txtMonth3";
            this.txtMonth3.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth3.Properties.Mask.EditMask = "########0.00";
            this.txtMonth3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth3.Properties.MaxLength = 15;
            this.txtMonth3.Size = new System.Drawing.Size(106, 20);
            this.txtMonth3.TabIndex = 149;
            this.txtMonth3.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth12
            //
            this.txtMonth12.Location = new System.Drawing.Point(550, 151);
            this.txtMonth12.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth12.Name = "txtMonth12";
            this.txtMonth12.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth12.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth12.Properties.Mask.EditMask = "########0.00";
            this.txtMonth12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth12.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth12.Properties.MaxLength = 15;
            this.txtMonth12.Size = new System.Drawing.Size(106, 20);
            this.txtMonth12.TabIndex = 163;
            this.txtMonth12.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth9
            //
            this.txtMonth9.Location = new System.Drawing.Point(550, 118);
            this.txtMonth9.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth9.Name = "txtMonth9";
            this.txtMonth9.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth9.Properties.Mask.EditMask = "########0.00";
            this.txtMonth9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth9.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth9.Properties.MaxLength = 15;
            this.txtMonth9.Size = new System.Drawing.Size(106, 20);
            this.txtMonth9.TabIndex = 157;
            this.txtMonth9.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth8
            //
            this.txtMonth8.Location = new System.Drawing.Point(331, 118);
            this.txtMonth8.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth8.Name = "txtMonth8";
            this.txtMonth8.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth8.Properties.Mask.EditMask = "########0.00";
            this.txtMonth8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth8.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth8.Properties.MaxLength = 15;
            this.txtMonth8.Size = new System.Drawing.Size(106, 20);
            this.txtMonth8.TabIndex = 165;
            this.txtMonth8.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth10
            //
            this.txtMonth10.Location = new System.Drawing.Point(108, 153);
            this.txtMonth10.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth10.Name = "txtMonth10";
            this.txtMonth10.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth10.Properties.Mask.EditMask = "########0.00";
            this.txtMonth10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth10.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth10.Properties.MaxLength = 15;
            this.txtMonth10.Size = new System.Drawing.Size(106, 20);
            this.txtMonth10.TabIndex = 159;
            this.txtMonth10.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth6
            //
            this.txtMonth6.Location = new System.Drawing.Point(550, 88);
            this.txtMonth6.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth6.Name = "txtMonth6";
            this.txtMonth6.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth6.Properties.Mask.EditMask = "########0.00";
            this.txtMonth6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth6.Properties.MaxLength = 15;
            this.txtMonth6.Size = new System.Drawing.Size(106, 20);
            this.txtMonth6.TabIndex = 153;
            this.txtMonth6.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth5
            //
            this.txtMonth5.Location = new System.Drawing.Point(331, 88);
            this.txtMonth5.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth5.Name = "txtMonth5";
            this.txtMonth5.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth5.Properties.Mask.EditMask = "########0.00";
            this.txtMonth5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth5.Properties.MaxLength = 15;
            this.txtMonth5.Size = new System.Drawing.Size(106, 20);
            this.txtMonth5.TabIndex = 151;
            this.txtMonth5.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth2
            //
            this.txtMonth2.Location = new System.Drawing.Point(331, 58);
            this.txtMonth2.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth2.Name = "txtMonth2";
            this.txtMonth2.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth2.Properties.Mask.EditMask = "########0.00";
            this.txtMonth2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth2.Properties.MaxLength = 15;
            this.txtMonth2.Size = new System.Drawing.Size(106, 20);
            this.txtMonth2.TabIndex = 147;
            this.txtMonth2.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // txtMonth1
            //
            this.txtMonth1.Location = new System.Drawing.Point(108, 59);
            this.txtMonth1.Margin = new System.Windows.Forms.Padding(5);
            this.txtMonth1.Name = "txtMonth1";
            this.txtMonth1.Properties.DisplayFormat.FormatString = "########0.00";
            this.txtMonth1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMonth1.Properties.Mask.EditMask = "########0.00";
            this.txtMonth1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMonth1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMonth1.Properties.MaxLength = 15;
            this.txtMonth1.Size = new System.Drawing.Size(106, 20);
            this.txtMonth1.TabIndex = 145;
            this.txtMonth1.EditValueChanged += new System.EventHandler(this.txtMonth_EditValueChanged);
            //
            // cbMonth4
            //
            this.cbMonth4.Location = new System.Drawing.Point(24, 88);
            this.cbMonth4.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth4.Name = "cbMonth4";
            this.cbMonth4.Properties.Caption = "12月";
            this.cbMonth4.Size = new System.Drawing.Size(81, 19);
            this.cbMonth4.TabIndex = 166;
            this.cbMonth4.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth8
            //
            this.cbMonth8.Location = new System.Drawing.Point(250, 119);
            this.cbMonth8.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth8.Name = "cbMonth8";
            this.cbMonth8.Properties.Caption = "12月";
            this.cbMonth8.Size = new System.Drawing.Size(81, 19);
            this.cbMonth8.TabIndex = 164;
            this.cbMonth8.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth12
            //
            this.cbMonth12.Location = new System.Drawing.Point(467, 152);
            this.cbMonth12.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth12.Name = "cbMonth12";
            this.cbMonth12.Properties.Caption = "12月";
            this.cbMonth12.Size = new System.Drawing.Size(81, 19);
            this.cbMonth12.TabIndex = 162;
            this.cbMonth12.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth11
            //
            this.cbMonth11.Location = new System.Drawing.Point(250, 152);
            this.cbMonth11.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth11.Name = "cbMonth11";
            this.cbMonth11.Properties.Caption = "12月";
            this.cbMonth11.Size = new System.Drawing.Size(81, 19);
            this.cbMonth11.TabIndex = 160;
            this.cbMonth11.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth10
            //
            this.cbMonth10.Location = new System.Drawing.Point(24, 153);
            this.cbMonth10.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth10.Name = "cbMonth10";
            this.cbMonth10.Properties.Caption = "12月";
            this.cbMonth10.Size = new System.Drawing.Size(81, 19);
            this.cbMonth10.TabIndex = 158;
            this.cbMonth10.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth9
            //
            this.cbMonth9.Location = new System.Drawing.Point(467, 120);
            this.cbMonth9.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth9.Name = "cbMonth9";
            this.cbMonth9.Properties.Caption = "12月";
            this.cbMonth9.Size = new System.Drawing.Size(81, 19);
            this.cbMonth9.TabIndex = 156;
            this.cbMonth9.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth7
            //
            this.cbMonth7.Location = new System.Drawing.Point(24, 119);
            this.cbMonth7.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth7.Name = "cbMonth7";
            this.cbMonth7.Properties.Caption = "12月";
            this.cbMonth7.Size = new System.Drawing.Size(81, 19);
            this.cbMonth7.TabIndex = 154;
            this.cbMonth7.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth6
            //
            this.cbMonth6.Location = new System.Drawing.Point(467, 88);
            this.cbMonth6.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth6.Name = "cbMonth6";
            this.cbMonth6.Properties.Caption = "12月";
            this.cbMonth6.Size = new System.Drawing.Size(81, 19);
            this.cbMonth6.TabIndex = 152;
            this.cbMonth6.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth5
            //
            this.cbMonth5.Location = new System.Drawing.Point(250, 89);
            this.cbMonth5.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth5.Name = "cbMonth5";
            this.cbMonth5.Properties.Caption = "12月";
            this.cbMonth5.Size = new System.Drawing.Size(81, 19);
            this.cbMonth5.TabIndex = 150;
            this.cbMonth5.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth3
            //
            this.cbMonth3.Location = new System.Drawing.Point(467, 59);
            this.cbMonth3.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth3.Name = "cbMonth3";
            this.cbMonth3.Properties.Caption = "12月";
            this.cbMonth3.Size = new System.Drawing.Size(81, 19);
            this.cbMonth3.TabIndex = 148;
            this.cbMonth3.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth2
            //
            this.cbMonth2.Location = new System.Drawing.Point(250, 57);
            this.cbMonth2.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth2.Name = "cbMonth2";
            this.cbMonth2.Properties.Caption = "12月";
            this.cbMonth2.Size = new System.Drawing.Size(81, 19);
            this.cbMonth2.TabIndex = 146;
            this.cbMonth2.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // cbMonth1
            //
            this.cbMonth1.Location = new System.Drawing.Point(24, 58);
            this.cbMonth1.Margin = new System.Windows.Forms.Padding(5);
            this.cbMonth1.Name = "cbMonth1";
            this.cbMonth1.Properties.Caption = "12月";
            this.cbMonth1.Size = new System.Drawing.Size(81, 19);
            this.cbMonth1.TabIndex = 144;
            this.cbMonth1.CheckedChanged += new System.EventHandler(this.cbMonth_CheckedChanged);
            //
            // labelControl7
            //
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Location = new System.Drawing.Point(218, 23);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(7, 14);
            this.labelControl7.TabIndex = 221;
            this.labelControl7.Text = "*";
            //
            // cbAuto
            //
            this.cbAuto.Location = new System.Drawing.Point(250, 18);
            this.cbAuto.Name = "cbAuto";
            this.cbAuto.Properties.Caption = "自动分配";
            this.cbAuto.Size = new System.Drawing.Size(129, 19);
            this.cbAuto.TabIndex = 219;
            this.cbAuto.CheckedChanged += new System.EventHandler(this.cbAuto_CheckedChanged);
            //
            // txt_PrepayValue
            //
            this.txt_PrepayValue.Enabled = false;
            this.txt_PrepayValue.Location = new System.Drawing.Point(111, 20);
            this.txt_PrepayValue.Name = "txt_PrepayValue";
            this.txt_PrepayValue.Properties.DisplayFormat.FormatString = "+########0.00";
            this.txt_PrepayValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_PrepayValue.Properties.Mask.EditMask = "########0.00";
            this.txt_PrepayValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_PrepayValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_PrepayValue.Properties.MaxLength = 15;
            this.txt_PrepayValue.Size = new System.Drawing.Size(100, 20);
            this.txt_PrepayValue.TabIndex = 218;
            this.txt_PrepayValue.EditValueChanged += new System.EventHandler(this.txt_PrepayValue_EditValueChanged);
            //
            // labelControl6
            //
            this.labelControl6.Location = new System.Drawing.Point(24, 23);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(82, 14);
            this.labelControl6.TabIndex = 220;
            this.labelControl6.Text = "预收金额(元)：";
            //
            // labelControl1
            //
            this.labelControl1.Location = new System.Drawing.Point(9, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(82, 14);
            this.labelControl1.TabIndex = 220;
            this.labelControl1.Text = "剩余金额(元)：";
            //
            // txt_remVal
            //
            this.txt_remVal.Enabled = false;
            this.txt_remVal.Location = new System.Drawing.Point(97, 5);
            this.txt_remVal.Name = "txt_remVal";
            this.txt_remVal.Properties.DisplayFormat.FormatString = "+########0.00";
            this.txt_remVal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_remVal.Properties.Mask.EditMask = "########0.00";
            this.txt_remVal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_remVal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_remVal.Properties.MaxLength = 15;
            this.txt_remVal.Size = new System.Drawing.Size(99, 20);
            this.txt_remVal.TabIndex = 218;
            this.txt_remVal.EditValueChanged += new System.EventHandler(this.txt_PrepayValue_EditValueChanged);
            //
            // pnl_remainder
            //
            this.pnl_remainder.Controls.Add(this.labelControl1);
            this.pnl_remainder.Controls.Add(this.txt_remVal);
            this.pnl_remainder.Location = new System.Drawing.Point(457, 12);
            this.pnl_remainder.Name = "pnl_remainder";
            this.pnl_remainder.Size = new System.Drawing.Size(199, 28);
            this.pnl_remainder.TabIndex = 222;
            this.pnl_remainder.Visible = false;
            //
            // PrepaymentInfo_Hand
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 476);
            this.Controls.Add(this.pnl_remainder);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.cbAuto);
            this.Controls.Add(this.txt_PrepayValue);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtMonth28);
            this.Controls.Add(this.txtMonth35);
            this.Controls.Add(this.txtMonth31);
            this.Controls.Add(this.txtMonth27);
            this.Controls.Add(this.txtMonth36);
            this.Controls.Add(this.txtMonth33);
            this.Controls.Add(this.txtMonth32);
            this.Controls.Add(this.txtMonth34);
            this.Controls.Add(this.txtMonth30);
            this.Controls.Add(this.txtMonth29);
            this.Controls.Add(this.txtMonth26);
            this.Controls.Add(this.txtMonth25);
            this.Controls.Add(this.cbMonth28);
            this.Controls.Add(this.cbMonth32);
            this.Controls.Add(this.cbMonth36);
            this.Controls.Add(this.cbMonth35);
            this.Controls.Add(this.cbMonth34);
            this.Controls.Add(this.cbMonth33);
            this.Controls.Add(this.cbMonth31);
            this.Controls.Add(this.cbMonth30);
            this.Controls.Add(this.cbMonth29);
            this.Controls.Add(this.cbMonth27);
            this.Controls.Add(this.cbMonth26);
            this.Controls.Add(this.cbMonth25);
            this.Controls.Add(this.txtMonth16);
            this.Controls.Add(this.txtMonth23);
            this.Controls.Add(this.txtMonth19);
            this.Controls.Add(this.txtMonth15);
            this.Controls.Add(this.txtMonth24);
            this.Controls.Add(this.txtMonth21);
            this.Controls.Add(this.txtMonth20);
            this.Controls.Add(this.txtMonth22);
            this.Controls.Add(this.txtMonth18);
            this.Controls.Add(this.txtMonth17);
            this.Controls.Add(this.txtMonth14);
            this.Controls.Add(this.txtMonth13);
            this.Controls.Add(this.cbMonth16);
            this.Controls.Add(this.cbMonth20);
            this.Controls.Add(this.cbMonth24);
            this.Controls.Add(this.cbMonth23);
            this.Controls.Add(this.cbMonth22);
            this.Controls.Add(this.cbMonth21);
            this.Controls.Add(this.cbMonth19);
            this.Controls.Add(this.cbMonth18);
            this.Controls.Add(this.cbMonth17);
            this.Controls.Add(this.cbMonth15);
            this.Controls.Add(this.cbMonth14);
            this.Controls.Add(this.cbMonth13);
            this.Controls.Add(this.txtMonth4);
            this.Controls.Add(this.txtMonth11);
            this.Controls.Add(this.txtMonth7);
            this.Controls.Add(this.txtMonth3);
            this.Controls.Add(this.txtMonth12);
            this.Controls.Add(this.txtMonth9);
            this.Controls.Add(this.txtMonth8);
            this.Controls.Add(this.txtMonth10);
            this.Controls.Add(this.txtMonth6);
            this.Controls.Add(this.txtMonth5);
            this.Controls.Add(this.txtMonth2);
            this.Controls.Add(this.txtMonth1);
            this.Controls.Add(this.cbMonth4);
            this.Controls.Add(this.cbMonth8);
            this.Controls.Add(this.cbMonth12);
            this.Controls.Add(this.cbMonth11);
            this.Controls.Add(this.cbMonth10);
            this.Controls.Add(this.cbMonth9);
            this.Controls.Add(this.cbMonth7);
            this.Controls.Add(this.cbMonth6);
            this.Controls.Add(this.cbMonth5);
            this.Controls.Add(this.cbMonth3);
            this.Controls.Add(this.cbMonth2);
            this.Controls.Add(this.cbMonth1);
            this.Name = "PrepaymentInfo_Hand";
            this.Text = "手动分配页面";
            ((System.ComponentModel.ISupportInitialize)(txtMonth28.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth35.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth36.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth33.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth32.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth34.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth30.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth29.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth26.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth28.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth32.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth36.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth35.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth34.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth33.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth30.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth29.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth26.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtMonth1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbMonth1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PrepayValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remVal.Properties)).EndInit();
            this.pnl_remainder.ResumeLayout(false);
            this.pnl_remainder.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
