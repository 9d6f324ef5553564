#region

using System.Windows.Forms;
using DevExpress.XtraEditors;

#endregion

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls
{
    partial class PrepaymentInfo_InList
    {
        #region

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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtHouse = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.cboItem = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.cbHand = new DevExpress.XtraEditors.SimpleButton();
            this.txtAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtAmt2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.cboItem2 = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.txtAmt3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.cboItem3 = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.txtAmt4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.cboItem4 = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.txtAmt5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.cboItem5 = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.txtYushouAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txtSheAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtHouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmt2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmt3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmt4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmt5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYushouAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheAmt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(15, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(125, 14);
            this.labelControl1.TabIndex = 57;
            this.labelControl1.Text = "1、查找与选择住户：";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(441, 54);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(70, 20);
            this.simpleButton1.TabIndex = 11;
            this.simpleButton1.Text = "选择房产";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // txtHouse
            // 
            this.txtHouse.Location = new System.Drawing.Point(100, 54);
            this.txtHouse.Name = "txtHouse";
            this.txtHouse.Properties.ReadOnly = true;
            this.txtHouse.Size = new System.Drawing.Size(414, 20);
            this.txtHouse.TabIndex = 10;
            this.txtHouse.TextChanged += new System.EventHandler(this.txtHouse_TextChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(35, 56);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 54;
            this.labelControl5.Text = "房      产：";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(15, 92);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(86, 14);
            this.labelControl3.TabIndex = 106;
            this.labelControl3.Text = "2、进行充值：";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(517, 319);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "打印收据";
            this.checkEdit1.Size = new System.Drawing.Size(75, 19);
            this.checkEdit1.TabIndex = 44;
            this.checkEdit1.Visible = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(12, 125);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(120, 14);
            this.labelControl11.TabIndex = 120;
            this.labelControl11.Text = "预收收费项目规则一：";
            // 
            // cboItem
            // 
            this.cboItem.Location = new System.Drawing.Point(138, 122);
            this.cboItem.Name = "cboItem";
            this.cboItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboItem.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboItem.Properties.DisplayMember = "Name";
            this.cboItem.Properties.NullText = "";
            this.cboItem.Properties.PopupSizeable = false;
            this.cboItem.Properties.ShowFooter = false;
            this.cboItem.Properties.ShowHeader = false;
            this.cboItem.Properties.ValueMember = "ID";
            this.cboItem.SelectedIndex = -1;
            this.cboItem.Size = new System.Drawing.Size(209, 20);
            this.cboItem.TabIndex = 15;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Location = new System.Drawing.Point(353, 125);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 14);
            this.labelControl12.TabIndex = 161;
            this.labelControl12.Text = "*";
            // 
            // cbHand
            // 
            this.cbHand.Location = new System.Drawing.Point(33, 324);
            this.cbHand.Name = "cbHand";
            this.cbHand.Size = new System.Drawing.Size(70, 20);
            this.cbHand.TabIndex = 164;
            this.cbHand.Text = "设置预收款";
            this.cbHand.Visible = false;
            this.cbHand.Click += new System.EventHandler(this.cbHand_Click);
            // 
            // txtAmt
            // 
            this.txtAmt.Location = new System.Drawing.Point(450, 122);
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.Properties.MaxLength = 15;
            this.txtAmt.Size = new System.Drawing.Size(100, 20);
            this.txtAmt.TabIndex = 165;
            this.txtAmt.EditValueChanged += new System.EventHandler(this.txtAmt_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(384, 125);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 166;
            this.labelControl6.Text = "充值金额：";
            // 
            // txtAmt2
            // 
            this.txtAmt2.Location = new System.Drawing.Point(450, 163);
            this.txtAmt2.Name = "txtAmt2";
            this.txtAmt2.Properties.MaxLength = 15;
            this.txtAmt2.Size = new System.Drawing.Size(100, 20);
            this.txtAmt2.TabIndex = 170;
            this.txtAmt2.EditValueChanged += new System.EventHandler(this.txtAmt2_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(384, 166);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 171;
            this.labelControl7.Text = "充值金额：";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl14.Location = new System.Drawing.Point(353, 166);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(7, 14);
            this.labelControl14.TabIndex = 169;
            this.labelControl14.Text = "*";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(12, 166);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(120, 14);
            this.labelControl15.TabIndex = 168;
            this.labelControl15.Text = "预收收费项目规则二：";
            // 
            // cboItem2
            // 
            this.cboItem2.Location = new System.Drawing.Point(138, 163);
            this.cboItem2.Name = "cboItem2";
            this.cboItem2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboItem2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboItem2.Properties.DisplayMember = "Name";
            this.cboItem2.Properties.NullText = "";
            this.cboItem2.Properties.PopupSizeable = false;
            this.cboItem2.Properties.ShowFooter = false;
            this.cboItem2.Properties.ShowHeader = false;
            this.cboItem2.Properties.ValueMember = "ID";
            this.cboItem2.SelectedIndex = -1;
            this.cboItem2.Size = new System.Drawing.Size(209, 20);
            this.cboItem2.TabIndex = 167;
            // 
            // txtAmt3
            // 
            this.txtAmt3.Location = new System.Drawing.Point(450, 201);
            this.txtAmt3.Name = "txtAmt3";
            this.txtAmt3.Properties.MaxLength = 15;
            this.txtAmt3.Size = new System.Drawing.Size(100, 20);
            this.txtAmt3.TabIndex = 175;
            this.txtAmt3.EditValueChanged += new System.EventHandler(this.txtAmt3_EditValueChanged);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(384, 204);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 176;
            this.labelControl16.Text = "充值金额：";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl17.Location = new System.Drawing.Point(353, 204);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(7, 14);
            this.labelControl17.TabIndex = 174;
            this.labelControl17.Text = "*";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(12, 204);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(120, 14);
            this.labelControl18.TabIndex = 173;
            this.labelControl18.Text = "预收收费项目规则三：";
            // 
            // cboItem3
            // 
            this.cboItem3.Location = new System.Drawing.Point(138, 201);
            this.cboItem3.Name = "cboItem3";
            this.cboItem3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboItem3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboItem3.Properties.DisplayMember = "Name";
            this.cboItem3.Properties.NullText = "";
            this.cboItem3.Properties.PopupSizeable = false;
            this.cboItem3.Properties.ShowFooter = false;
            this.cboItem3.Properties.ShowHeader = false;
            this.cboItem3.Properties.ValueMember = "ID";
            this.cboItem3.SelectedIndex = -1;
            this.cboItem3.Size = new System.Drawing.Size(209, 20);
            this.cboItem3.TabIndex = 172;
            // 
            // txtAmt4
            // 
            this.txtAmt4.Location = new System.Drawing.Point(449, 236);
            this.txtAmt4.Name = "txtAmt4";
            this.txtAmt4.Properties.MaxLength = 15;
            this.txtAmt4.Size = new System.Drawing.Size(100, 20);
            this.txtAmt4.TabIndex = 180;
            this.txtAmt4.EditValueChanged += new System.EventHandler(this.txtAmt4_EditValueChanged);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(383, 239);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(60, 14);
            this.labelControl19.TabIndex = 181;
            this.labelControl19.Text = "充值金额：";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl20.Location = new System.Drawing.Point(353, 242);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(7, 14);
            this.labelControl20.TabIndex = 179;
            this.labelControl20.Text = "*";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(11, 239);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(120, 14);
            this.labelControl21.TabIndex = 178;
            this.labelControl21.Text = "预收收费项目规则四：";
            // 
            // cboItem4
            // 
            this.cboItem4.Location = new System.Drawing.Point(137, 236);
            this.cboItem4.Name = "cboItem4";
            this.cboItem4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboItem4.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboItem4.Properties.DisplayMember = "Name";
            this.cboItem4.Properties.NullText = "";
            this.cboItem4.Properties.PopupSizeable = false;
            this.cboItem4.Properties.ShowFooter = false;
            this.cboItem4.Properties.ShowHeader = false;
            this.cboItem4.Properties.ValueMember = "ID";
            this.cboItem4.SelectedIndex = -1;
            this.cboItem4.Size = new System.Drawing.Size(210, 20);
            this.cboItem4.TabIndex = 177;
            // 
            // txtAmt5
            // 
            this.txtAmt5.Location = new System.Drawing.Point(450, 267);
            this.txtAmt5.Name = "txtAmt5";
            this.txtAmt5.Properties.MaxLength = 15;
            this.txtAmt5.Size = new System.Drawing.Size(100, 20);
            this.txtAmt5.TabIndex = 185;
            this.txtAmt5.EditValueChanged += new System.EventHandler(this.txtAmt5_EditValueChanged);
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(384, 270);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 14);
            this.labelControl22.TabIndex = 186;
            this.labelControl22.Text = "充值金额：";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl23.Location = new System.Drawing.Point(353, 270);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(7, 14);
            this.labelControl23.TabIndex = 184;
            this.labelControl23.Text = "*";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(11, 273);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(120, 14);
            this.labelControl24.TabIndex = 183;
            this.labelControl24.Text = "预收收费项目规则五：";
            // 
            // cboItem5
            // 
            this.cboItem5.Location = new System.Drawing.Point(138, 267);
            this.cboItem5.Name = "cboItem5";
            this.cboItem5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboItem5.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboItem5.Properties.DisplayMember = "Name";
            this.cboItem5.Properties.NullText = "";
            this.cboItem5.Properties.PopupSizeable = false;
            this.cboItem5.Properties.ShowFooter = false;
            this.cboItem5.Properties.ShowHeader = false;
            this.cboItem5.Properties.ValueMember = "ID";
            this.cboItem5.SelectedIndex = -1;
            this.cboItem5.Size = new System.Drawing.Size(209, 20);
            this.cboItem5.TabIndex = 182;
            // 
            // txtYushouAmt
            // 
            this.txtYushouAmt.Location = new System.Drawing.Point(633, 54);
            this.txtYushouAmt.Name = "txtYushouAmt";
            this.txtYushouAmt.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtYushouAmt.Properties.Appearance.Options.UseForeColor = true;
            this.txtYushouAmt.Properties.MaxLength = 15;
            this.txtYushouAmt.Size = new System.Drawing.Size(100, 20);
            this.txtYushouAmt.TabIndex = 195;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(564, 57);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(60, 14);
            this.labelControl25.TabIndex = 196;
            this.labelControl25.Text = "预收金额：";
            // 
            // txtSheAmt
            // 
            this.txtSheAmt.Location = new System.Drawing.Point(633, 163);
            this.txtSheAmt.Name = "txtSheAmt";
            this.txtSheAmt.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtSheAmt.Properties.Appearance.Options.UseForeColor = true;
            this.txtSheAmt.Properties.MaxLength = 15;
            this.txtSheAmt.Size = new System.Drawing.Size(100, 20);
            this.txtSheAmt.TabIndex = 197;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(564, 166);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 198;
            this.labelControl10.Text = "预收余额：";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl26.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl26.Location = new System.Drawing.Point(11, 350);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(613, 19);
            this.labelControl26.TabIndex = 199;
            this.labelControl26.Text = "温馨提示：分别设置当前房产预收收费项目和对应的金额,不需要重覆相同收费项目设置";
            this.labelControl26.UseMnemonic = false;
            // 
            // PrepaymentInfo_InList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 433);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.txtSheAmt);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.txtYushouAmt);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.txtAmt5);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.cboItem5);
            this.Controls.Add(this.txtAmt4);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.cboItem4);
            this.Controls.Add(this.txtAmt3);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.cboItem3);
            this.Controls.Add(this.txtAmt2);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.cboItem2);
            this.Controls.Add(this.txtAmt);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.cbHand);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.txtHouse);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.cboItem);
            this.Name = "PrepaymentInfo_InList";
            this.Text = "预收款管理充值页面列表";
            ((System.ComponentModel.ISupportInitialize)(this.txtHouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmt2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmt3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmt4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmt5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboItem5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYushouAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheAmt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        private LabelControl labelControl1;
        private SimpleButton simpleButton1;
        private TextEdit txtHouse;
        private LabelControl labelControl5;
        private LabelControl labelControl3;
        private CheckEdit checkEdit1;
        private LabelControl labelControl11;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private CYLEREL.UI.Components.CustomLookUpEdit cboItem;
        private LabelControl labelControl12;
        private SimpleButton cbHand;
        private TextEdit txtAmt;
        private LabelControl labelControl6;
        private TextEdit txtAmt2;
        private LabelControl labelControl7;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private CYLEREL.UI.Components.CustomLookUpEdit cboItem2;
        private TextEdit txtAmt3;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private CYLEREL.UI.Components.CustomLookUpEdit cboItem3;
        private TextEdit txtAmt4;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private CYLEREL.UI.Components.CustomLookUpEdit cboItem4;
        private TextEdit txtAmt5;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private CYLEREL.UI.Components.CustomLookUpEdit cboItem5;
        private TextEdit txtYushouAmt;
        private LabelControl labelControl25;
        private TextEdit txtSheAmt;
        private LabelControl labelControl10;
        private LabelControl labelControl26;

    }
}
