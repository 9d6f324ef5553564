namespace DRAVOLIA.Fee.DataBase.FormsAndControls
{
    partial class FrmVillage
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
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.tb_ChargeArea = new DevExpress.XtraEditors.TextEdit();
            this.tb_villagename = new DevExpress.XtraEditors.TextEdit();
            this.tb_villageAdress = new DevExpress.XtraEditors.TextEdit();
            this.cb_villagetype = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.tb_villageNo = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dt_CompletionDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.cb_Province = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_City = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_Country = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tlst_org = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
            this.cboPorjectNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl88 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cb_yearlyfee = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ChargeArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_villagename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_villageAdress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_villagetype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_villageNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_CompletionDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_CompletionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Province.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_City.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlst_org.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPorjectNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(283, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "社区号：";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(503, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "社区名称：";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(271, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "建立时间：";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(38, 126);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "社区类型：";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(60, 178);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 14);
            this.label8.TabIndex = 0;
            this.label8.Text = "地址：";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(503, 129);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "建筑面积：";
            // 
            // tb_ChargeArea
            // 
            this.tb_ChargeArea.Location = new System.Drawing.Point(571, 126);
            this.tb_ChargeArea.Name = "tb_ChargeArea";
            this.tb_ChargeArea.Properties.MaxLength = 10;
            this.tb_ChargeArea.Size = new System.Drawing.Size(120, 20);
            this.tb_ChargeArea.TabIndex = 18;
            // 
            // tb_villagename
            // 
            this.tb_villagename.Location = new System.Drawing.Point(571, 27);
            this.tb_villagename.Name = "tb_villagename";
            this.tb_villagename.Properties.MaxLength = 20;
            this.tb_villagename.Size = new System.Drawing.Size(120, 20);
            this.tb_villagename.TabIndex = 12;
            this.tb_villagename.Enabled = false;
            // 
            // tb_villageAdress
            // 
            this.tb_villageAdress.Location = new System.Drawing.Point(102, 175);
            this.tb_villageAdress.Name = "tb_villageAdress";
            this.tb_villageAdress.Properties.MaxLength = 128;
            this.tb_villageAdress.Size = new System.Drawing.Size(355, 20);
            this.tb_villageAdress.TabIndex = 19;
            // 
            // cb_villagetype
            // 
            this.cb_villagetype.Location = new System.Drawing.Point(104, 123);
            this.cb_villagetype.Name = "cb_villagetype";
            this.cb_villagetype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_villagetype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_villagetype.Size = new System.Drawing.Size(120, 20);
            this.cb_villagetype.TabIndex = 16;
            // 
            // label15
            // 
            this.label15.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(463, 178);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(7, 14);
            this.label15.TabIndex = 0;
            this.label15.Text = "*";
            // 
            // label16
            // 
            this.label16.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(717, 128);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(7, 14);
            this.label16.TabIndex = 0;
            this.label16.Text = "*";
            // 
            // tb_villageNo
            // 
            this.tb_villageNo.Location = new System.Drawing.Point(337, 27);
            this.tb_villageNo.Name = "tb_villageNo";
            this.tb_villageNo.Properties.MaxLength = 20;
            this.tb_villageNo.Size = new System.Drawing.Size(120, 20);
            this.tb_villageNo.TabIndex = 11;
            this.tb_villageNo.Enabled = false;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(50, 30);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 14);
            this.label13.TabIndex = 6;
            this.label13.Text = "管理处：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(74, 76);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "省：";
            // 
            // dt_CompletionDate
            // 
            this.dt_CompletionDate.EditValue = null;
            this.dt_CompletionDate.Location = new System.Drawing.Point(337, 123);
            this.dt_CompletionDate.Name = "dt_CompletionDate";
            this.dt_CompletionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_CompletionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_CompletionDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dt_CompletionDate.Properties.Mask.EditMask = "yyyy/MM/dd";
            this.dt_CompletionDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dt_CompletionDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dt_CompletionDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dt_CompletionDate.Size = new System.Drawing.Size(120, 20);
            this.dt_CompletionDate.TabIndex = 17;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(307, 76);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "市：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(539, 76);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "区：";
            // 
            // label10
            // 
            this.label10.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label10.Location = new System.Drawing.Point(697, 125);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(16, 19);
            this.label10.TabIndex = 0;
            this.label10.Text = "㎡";
            // 
            // cb_Province
            // 
            this.cb_Province.Location = new System.Drawing.Point(104, 73);
            this.cb_Province.Name = "cb_Province";
            this.cb_Province.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Province.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_Province.Size = new System.Drawing.Size(120, 20);
            this.cb_Province.TabIndex = 13;
            this.cb_Province.EditValueChanged += new System.EventHandler(this.cb_Province_EditValueChanged);
            // 
            // cb_City
            // 
            this.cb_City.Location = new System.Drawing.Point(337, 73);
            this.cb_City.Name = "cb_City";
            this.cb_City.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_City.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_City.Size = new System.Drawing.Size(120, 20);
            this.cb_City.TabIndex = 14;
            this.cb_City.EditValueChanged += new System.EventHandler(this.cb_City_EditValueChanged);
            // 
            // cb_Country
            // 
            this.cb_Country.Location = new System.Drawing.Point(571, 73);
            this.cb_Country.Name = "cb_Country";
            this.cb_Country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Country.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_Country.Size = new System.Drawing.Size(120, 20);
            this.cb_Country.TabIndex = 15;
            // 
            // tlst_org
            // 
            this.tlst_org.EditValue = "";
            this.tlst_org.Location = new System.Drawing.Point(104, 27);
            this.tlst_org.Name = "tlst_org";
            this.tlst_org.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tlst_org.Properties.ImmediatePopup = true;
            this.tlst_org.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.tlst_org.Properties.TreeList = this.treeListLookUpEdit1TreeList;
            this.tlst_org.Properties.ValidateOnEnterKey = true;
            this.tlst_org.Size = new System.Drawing.Size(120, 20);
            this.tlst_org.TabIndex = 10;
            this.tlst_org.EditValueChanged += new System.EventHandler(this.tlst_org_EditValueChanged);
            // 
            // treeListLookUpEdit1TreeList
            // 
            this.treeListLookUpEdit1TreeList.Location = new System.Drawing.Point(150, 34);
            this.treeListLookUpEdit1TreeList.Name = "treeListLookUpEdit1TreeList";
            this.treeListLookUpEdit1TreeList.OptionsBehavior.EnableFiltering = true;
            this.treeListLookUpEdit1TreeList.OptionsBehavior.ReadOnly = true;
            this.treeListLookUpEdit1TreeList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.treeListLookUpEdit1TreeList.OptionsFilter.AllowFilterEditor = false;
            this.treeListLookUpEdit1TreeList.OptionsFilter.AllowMRUFilterList = false;
            this.treeListLookUpEdit1TreeList.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Smart;
            this.treeListLookUpEdit1TreeList.OptionsFilter.ShowAllValuesInFilterPopup = true;
            this.treeListLookUpEdit1TreeList.OptionsLayout.AddNewColumns = false;
            this.treeListLookUpEdit1TreeList.OptionsMenu.EnableFooterMenu = false;
            this.treeListLookUpEdit1TreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListLookUpEdit1TreeList.OptionsSelection.UseIndicatorForSelection = true;
            this.treeListLookUpEdit1TreeList.OptionsView.ShowAutoFilterRow = true;
            this.treeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListLookUpEdit1TreeList.Size = new System.Drawing.Size(400, 200);
            this.treeListLookUpEdit1TreeList.TabIndex = 0;
            // 
            // cboPorjectNo
            // 
            this.cboPorjectNo.Location = new System.Drawing.Point(571, 175);
            this.cboPorjectNo.Name = "cboPorjectNo";
            this.cboPorjectNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPorjectNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboPorjectNo.Size = new System.Drawing.Size(120, 20);
            this.cboPorjectNo.TabIndex = 15;
            // 
            // labelControl88
            // 
            this.labelControl88.Location = new System.Drawing.Point(503, 178);
            this.labelControl88.Name = "labelControl88";
            this.labelControl88.Size = new System.Drawing.Size(60, 14);
            this.labelControl88.TabIndex = 0;
            this.labelControl88.Text = "项目类型：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(38, 230);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "年度费用：";
            // 
            // cb_yearlyfee
            // 
            this.cb_yearlyfee.AutoSize = true;
            this.cb_yearlyfee.Location = new System.Drawing.Point(104, 230);
            this.cb_yearlyfee.Name = "cb_yearlyfee";
            this.cb_yearlyfee.Size = new System.Drawing.Size(15, 14);
            this.cb_yearlyfee.TabIndex = 20;
            this.cb_yearlyfee.UseVisualStyleBackColor = true;
            // 
            // FrmVillage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 319);
            this.Controls.Add(this.cb_yearlyfee);
            this.Controls.Add(this.tlst_org);
            this.Controls.Add(this.dt_CompletionDate);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tb_villageNo);
            this.Controls.Add(this.cboPorjectNo);
            this.Controls.Add(this.cb_Country);
            this.Controls.Add(this.cb_City);
            this.Controls.Add(this.cb_Province);
            this.Controls.Add(this.cb_villagetype);
            this.Controls.Add(this.tb_villagename);
            this.Controls.Add(this.tb_villageAdress);
            this.Controls.Add(this.tb_ChargeArea);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.labelControl88);
            this.Controls.Add(this.label1);
            this.Name = "FrmVillage";
            this.Text = "社区信息维护";
            this.Load += new System.EventHandler(this.NewVillage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tb_ChargeArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_villagename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_villageAdress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_villagetype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_villageNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_CompletionDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_CompletionDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Province.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_City.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlst_org.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPorjectNo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.TextEdit tb_ChargeArea;
        private DevExpress.XtraEditors.TextEdit tb_villagename;
        private DevExpress.XtraEditors.TextEdit tb_villageAdress;
        private DevExpress.XtraEditors.ComboBoxEdit cb_villagetype;
        private DevExpress.XtraEditors.LabelControl label15;
        private DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.TextEdit tb_villageNo;
        private DevExpress.XtraEditors.LabelControl label13;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dt_CompletionDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Province;
        private DevExpress.XtraEditors.ComboBoxEdit cb_City;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Country;
        private DevExpress.XtraEditors.TreeListLookUpEdit tlst_org;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEdit1TreeList;
        private DevExpress.XtraEditors.ComboBoxEdit cboPorjectNo;
        private DevExpress.XtraEditors.LabelControl labelControl88;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.CheckBox cb_yearlyfee;
    }
}
