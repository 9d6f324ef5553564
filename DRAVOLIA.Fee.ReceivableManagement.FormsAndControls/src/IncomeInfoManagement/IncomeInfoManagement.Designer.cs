namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.IncomeInfoManagement
{
    partial class IncomeInfoManagement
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ccb_end_costperiod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ccb_PaymentChannel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ccb_costperiod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dt_endTime = new DevExpress.XtraEditors.DateEdit();
            this.dt_startTime = new DevExpress.XtraEditors.DateEdit();
            this.cmb_PaymentMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_AdjustPerson = new DevExpress.XtraEditors.TextEdit();
            this.txt_Cashier = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtHouse = new DevExpress.XtraEditors.TextEdit();
            this.cboVillage = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.cb_BuildingInfoList = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.支付渠道 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_end_costperiod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_PaymentChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_costperiod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_endTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_endTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_startTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_startTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PaymentMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AdjustPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cashier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVillage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BuildingInfoList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.支付渠道)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1001, 70);
            this.panelControl1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ccb_end_costperiod);
            this.layoutControl1.Controls.Add(this.ccb_PaymentChannel);
            this.layoutControl1.Controls.Add(this.ccb_costperiod);
            this.layoutControl1.Controls.Add(this.dt_endTime);
            this.layoutControl1.Controls.Add(this.dt_startTime);
            this.layoutControl1.Controls.Add(this.cmb_PaymentMode);
            this.layoutControl1.Controls.Add(this.txt_AdjustPerson);
            this.layoutControl1.Controls.Add(this.txt_Cashier);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.txtHouse);
            this.layoutControl1.Controls.Add(this.cboVillage);
            this.layoutControl1.Controls.Add(this.cb_BuildingInfoList);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(51, 130, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(997, 66);
            this.layoutControl1.TabIndex = 123;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ccb_end_costperiod
            // 
            this.ccb_end_costperiod.Location = new System.Drawing.Point(863, 42);
            this.ccb_end_costperiod.MaximumSize = new System.Drawing.Size(120, 0);
            this.ccb_end_costperiod.Name = "ccb_end_costperiod";
            this.ccb_end_costperiod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccb_end_costperiod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ccb_end_costperiod.Size = new System.Drawing.Size(50, 20);
            this.ccb_end_costperiod.StyleController = this.layoutControl1;
            this.ccb_end_costperiod.TabIndex = 15;
            // 
            // ccb_PaymentChannel
            // 
            this.ccb_PaymentChannel.Location = new System.Drawing.Point(603, 45);
            this.ccb_PaymentChannel.MaximumSize = new System.Drawing.Size(120, 0);
            this.ccb_PaymentChannel.Name = "ccb_PaymentChannel";
            this.ccb_PaymentChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccb_PaymentChannel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ccb_PaymentChannel.Size = new System.Drawing.Size(50, 20);
            this.ccb_PaymentChannel.StyleController = this.layoutControl1;
            this.ccb_PaymentChannel.TabIndex = 15;
            // 
            // ccb_costperiod
            // 
            this.ccb_costperiod.Location = new System.Drawing.Point(733, 45);
            this.ccb_costperiod.MaximumSize = new System.Drawing.Size(120, 0);
            this.ccb_costperiod.Name = "ccb_costperiod";
            this.ccb_costperiod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccb_costperiod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ccb_costperiod.Size = new System.Drawing.Size(50, 20);
            this.ccb_costperiod.StyleController = this.layoutControl1;
            this.ccb_costperiod.TabIndex = 14;
            // 
            // dt_endTime
            // 
            this.dt_endTime.EditValue = null;
            this.dt_endTime.Location = new System.Drawing.Point(413, 45);
            this.dt_endTime.MaximumSize = new System.Drawing.Size(120, 0);
            this.dt_endTime.Name = "dt_endTime";
            this.dt_endTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_endTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_endTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dt_endTime.Size = new System.Drawing.Size(97, 20);
            this.dt_endTime.StyleController = this.layoutControl1;
            this.dt_endTime.TabIndex = 122;
            // 
            // dt_startTime
            // 
            this.dt_startTime.EditValue = null;
            this.dt_startTime.Location = new System.Drawing.Point(259, 45);
            this.dt_startTime.MaximumSize = new System.Drawing.Size(120, 0);
            this.dt_startTime.Name = "dt_startTime";
            this.dt_startTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_startTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_startTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dt_startTime.Size = new System.Drawing.Size(61, 20);
            this.dt_startTime.StyleController = this.layoutControl1;
            this.dt_startTime.TabIndex = 120;
            // 
            // cmb_PaymentMode
            // 
            this.cmb_PaymentMode.Location = new System.Drawing.Point(603, 15);
            this.cmb_PaymentMode.MaximumSize = new System.Drawing.Size(120, 0);
            this.cmb_PaymentMode.Name = "cmb_PaymentMode";
            this.cmb_PaymentMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_PaymentMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_PaymentMode.Size = new System.Drawing.Size(120, 20);
            this.cmb_PaymentMode.StyleController = this.layoutControl1;
            this.cmb_PaymentMode.TabIndex = 118;
            // 
            // txt_AdjustPerson
            // 
            this.txt_AdjustPerson.Location = new System.Drawing.Point(103, 45);
            this.txt_AdjustPerson.MaximumSize = new System.Drawing.Size(120, 0);
            this.txt_AdjustPerson.Name = "txt_AdjustPerson";
            this.txt_AdjustPerson.Properties.MaxLength = 50;
            this.txt_AdjustPerson.Size = new System.Drawing.Size(63, 20);
            this.txt_AdjustPerson.StyleController = this.layoutControl1;
            this.txt_AdjustPerson.TabIndex = 12;
            // 
            // txt_Cashier
            // 
            this.txt_Cashier.Location = new System.Drawing.Point(803, 15);
            this.txt_Cashier.MaximumSize = new System.Drawing.Size(120, 0);
            this.txt_Cashier.Name = "txt_Cashier";
            this.txt_Cashier.Properties.MaxLength = 50;
            this.txt_Cashier.Size = new System.Drawing.Size(120, 20);
            this.txt_Cashier.StyleController = this.layoutControl1;
            this.txt_Cashier.TabIndex = 12;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(930, 46);
            this.simpleButton1.MaximumSize = new System.Drawing.Size(50, 0);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(35, 22);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 10;
            this.simpleButton1.Text = "查询";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // txtHouse
            // 
            this.txtHouse.Location = new System.Drawing.Point(413, 15);
            this.txtHouse.MaximumSize = new System.Drawing.Size(120, 0);
            this.txtHouse.Name = "txtHouse";
            this.txtHouse.Properties.MaxLength = 15;
            this.txtHouse.Size = new System.Drawing.Size(97, 20);
            this.txtHouse.StyleController = this.layoutControl1;
            this.txtHouse.TabIndex = 11;
            // 
            // cboVillage
            // 
            this.cboVillage.Location = new System.Drawing.Point(103, 15);
            this.cboVillage.MaximumSize = new System.Drawing.Size(120, 0);
            this.cboVillage.Name = "cboVillage";
            this.cboVillage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboVillage.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboVillage.Properties.DisplayMember = "Name";
            this.cboVillage.Properties.ImmediatePopup = true;
            this.cboVillage.Properties.NullText = "";
            this.cboVillage.Properties.PopupSizeable = false;
            this.cboVillage.Properties.ShowFooter = false;
            this.cboVillage.Properties.ShowHeader = false;
            this.cboVillage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboVillage.Properties.ValueMember = "ID";
            this.cboVillage.SelectedIndex = -1;
            this.cboVillage.Size = new System.Drawing.Size(63, 20);
            this.cboVillage.StyleController = this.layoutControl1;
            this.cboVillage.TabIndex = 10;
            this.cboVillage.EditValueChanged += new System.EventHandler(this.cboVillage_SelectedIndexChanged);
            // 
            // cb_BuildingInfoList
            // 
            this.cb_BuildingInfoList.Location = new System.Drawing.Point(259, 15);
            this.cb_BuildingInfoList.MaximumSize = new System.Drawing.Size(120, 0);
            this.cb_BuildingInfoList.Name = "cb_BuildingInfoList";
            this.cb_BuildingInfoList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-7))});
            this.cb_BuildingInfoList.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cb_BuildingInfoList.Properties.DisplayMember = "Name";
            this.cb_BuildingInfoList.Properties.ImmediatePopup = true;
            this.cb_BuildingInfoList.Properties.NullText = "";
            this.cb_BuildingInfoList.Properties.PopupSizeable = false;
            this.cb_BuildingInfoList.Properties.ShowFooter = false;
            this.cb_BuildingInfoList.Properties.ShowHeader = false;
            this.cb_BuildingInfoList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cb_BuildingInfoList.Properties.ValueMember = "ID";
            this.cb_BuildingInfoList.SelectedIndex = -1;
            this.cb_BuildingInfoList.Size = new System.Drawing.Size(61, 20);
            this.cb_BuildingInfoList.StyleController = this.layoutControl1;
            this.cb_BuildingInfoList.TabIndex = 89;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem6,
            this.layoutControlItem10,
            this.支付渠道,
            this.layoutControlItem9,
            this.layoutControlItem13,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(980, 75);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cboVillage;
            this.layoutControlItem1.CustomizationFormText = "社区名称：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 15, 15, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(181, 40);
            this.layoutControlItem1.Text = "社区名称：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txt_AdjustPerson;
            this.layoutControlItem4.CustomizationFormText = "缴费人：";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 15, 5, 10);
            this.layoutControlItem4.Size = new System.Drawing.Size(181, 35);
            this.layoutControlItem4.Text = "缴费人：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cb_BuildingInfoList;
            this.layoutControlItem5.CustomizationFormText = "楼栋名称：";
            this.layoutControlItem5.Location = new System.Drawing.Point(181, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 5);
            this.layoutControlItem5.Size = new System.Drawing.Size(154, 40);
            this.layoutControlItem5.Text = "楼栋名称：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtHouse;
            this.layoutControlItem3.CustomizationFormText = "房号：";
            this.layoutControlItem3.Location = new System.Drawing.Point(335, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 5);
            this.layoutControlItem3.Size = new System.Drawing.Size(190, 40);
            this.layoutControlItem3.Text = "房号：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.dt_startTime;
            this.layoutControlItem7.CustomizationFormText = "起始时间：";
            this.layoutControlItem7.Location = new System.Drawing.Point(181, 40);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 5, 10);
            this.layoutControlItem7.Size = new System.Drawing.Size(154, 35);
            this.layoutControlItem7.Text = "起始时间：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.dt_endTime;
            this.layoutControlItem8.CustomizationFormText = "结束时间：";
            this.layoutControlItem8.Location = new System.Drawing.Point(335, 40);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 5, 10);
            this.layoutControlItem8.Size = new System.Drawing.Size(190, 35);
            this.layoutControlItem8.Text = "结束时间：";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cmb_PaymentMode;
            this.layoutControlItem6.CustomizationFormText = "支付方式：";
            this.layoutControlItem6.Location = new System.Drawing.Point(525, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 5);
            this.layoutControlItem6.Size = new System.Drawing.Size(213, 40);
            this.layoutControlItem6.Text = "支付方式：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txt_Cashier;
            this.layoutControlItem10.CustomizationFormText = "收款人：";
            this.layoutControlItem10.Location = new System.Drawing.Point(738, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 15, 15, 5);
            this.layoutControlItem10.Size = new System.Drawing.Size(242, 40);
            this.layoutControlItem10.Text = "收款人：";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 14);
            // 
            // 支付渠道
            // 
            this.支付渠道.Control = this.ccb_PaymentChannel;
            this.支付渠道.CustomizationFormText = "支付渠道";
            this.支付渠道.Location = new System.Drawing.Point(525, 40);
            this.支付渠道.Name = "支付渠道";
            this.支付渠道.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 5, 10);
            this.支付渠道.Size = new System.Drawing.Size(143, 35);
            this.支付渠道.Text = "支付渠道";
            this.支付渠道.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ccb_costperiod;
            this.layoutControlItem9.CustomizationFormText = "开始期间：";
            this.layoutControlItem9.Location = new System.Drawing.Point(668, 40);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 15, 5, 10);
            this.layoutControlItem9.Size = new System.Drawing.Size(130, 35);
            this.layoutControlItem9.Text = "开始期间：";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.ccb_end_costperiod;
            this.layoutControlItem13.CustomizationFormText = "结束期间：";
            this.layoutControlItem13.Location = new System.Drawing.Point(798, 40);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(117, 35);
            this.layoutControlItem13.Text = "结束期间：";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.simpleButton1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(915, 40);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 6, 5);
            this.layoutControlItem2.Size = new System.Drawing.Size(65, 35);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // gridControl1
            // 
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 70);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemHyperLinkEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1001, 406);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn12,
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn6,
            this.gridColumn11,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn13});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "社区名称";
            this.gridColumn1.FieldName = "VilliageNO";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "楼栋名称";
            this.gridColumn2.FieldName = "BuildingNO";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "房号";
            this.gridColumn3.FieldName = "HouseNO";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "金额(元)";
            this.gridColumn4.FieldName = "TotalAmount";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "支付渠道";
            this.gridColumn12.FieldName = "PayMentChannel";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 4;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "支付方式";
            this.gridColumn5.FieldName = "PaymentMethod";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "缴费人";
            this.gridColumn7.FieldName = "Payer";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "收款人";
            this.gridColumn8.FieldName = "Cashier";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "收款时间";
            this.gridColumn6.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn6.FieldName = "AmountDate";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 8;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "费用期间";
            this.gridColumn11.FieldName = "CostPeriod";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 9;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "操作";
            this.gridColumn9.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.gridColumn9.FieldName = "Operation";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 11;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "ID";
            this.gridColumn10.FieldName = "ID";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "备注";
            this.gridColumn13.FieldName = "Remark";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 10;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.ccb_costperiod;
            this.layoutControlItem11.CustomizationFormText = "费用期间：";
            this.layoutControlItem11.Location = new System.Drawing.Point(488, 40);
            this.layoutControlItem11.Name = "layoutControlItem9";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 5, 10);
            this.layoutControlItem11.Size = new System.Drawing.Size(143, 35);
            this.layoutControlItem11.Text = "费用期间：";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.ccb_costperiod;
            this.layoutControlItem12.CustomizationFormText = "费用期间：";
            this.layoutControlItem12.Location = new System.Drawing.Point(488, 40);
            this.layoutControlItem12.Name = "layoutControlItem9";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 5, 10);
            this.layoutControlItem12.Size = new System.Drawing.Size(143, 35);
            this.layoutControlItem12.Text = "费用期间：";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // IncomeInfoManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "IncomeInfoManagement";
            this.Size = new System.Drawing.Size(1001, 476);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ccb_end_costperiod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_PaymentChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_costperiod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_endTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_endTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_startTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_startTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PaymentMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AdjustPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cashier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVillage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BuildingInfoList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.支付渠道)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit txt_AdjustPerson;
        private DevExpress.XtraEditors.TextEdit txt_Cashier;
        private DevExpress.XtraEditors.TextEdit txtHouse;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_PaymentMode;
        private DevExpress.XtraEditors.DateEdit dt_endTime;
        private DevExpress.XtraEditors.DateEdit dt_startTime;
        private DevExpress.XtraEditors.ComboBoxEdit ccb_costperiod;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private CYLEREL.UI.Components.CustomLookUpEdit cboVillage;
        private CYLEREL.UI.Components.CustomLookUpEdit cb_BuildingInfoList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.ComboBoxEdit ccb_PaymentChannel;
        private DevExpress.XtraLayout.LayoutControlItem 支付渠道;
        private DevExpress.XtraEditors.ComboBoxEdit ccb_end_costperiod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
    }
}
