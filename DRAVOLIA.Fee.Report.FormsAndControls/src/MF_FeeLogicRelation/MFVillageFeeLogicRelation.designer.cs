namespace DRAVOLIA.Fee.Report.FormsAndControls.MF_FeeLogicRelation
{
    partial class MFVillageFeeLogicRelation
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MFVillageFeeLogicRelation));
            this.CurRecData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurPayRefData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurDebitPayData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurDebitPayRefData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurPayTotalData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurPreData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurPreRefData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurPreStatusData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pgc_FeeLogicRelation = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.buildingInfo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.houseOwner = new DevExpress.XtraPivotGrid.PivotGridField();
            this.itemInfo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.costPeriod = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurRecAdjData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurRecTotalData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurRecBalanceData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurPayData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurPreDebitData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurPreBalanceData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurPayStatusData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txt_HouseNo = new DevExpress.XtraEditors.TextEdit();
            this.txt_EndCostPeriod = new DevExpress.XtraEditors.TextEdit();
            this.txt_StartCostPeriod = new DevExpress.XtraEditors.TextEdit();
            this.cb_IsAbnormity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_BuildingList = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.cb_VillageInfoList = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bt_Select = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cb_item = new DevExpress.XtraEditors.ComboBoxEdit();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_FeeLogicRelation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HouseNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EndCostPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StartCostPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_IsAbnormity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BuildingList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_VillageInfoList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_item.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // CurRecData
            // 
            this.CurRecData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurRecData.AreaIndex = 0;
            resources.ApplyResources(this.CurRecData, "CurRecData");
            this.CurRecData.Name = "CurRecData";
            // 
            // CurPayRefData
            // 
            this.CurPayRefData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurPayRefData.AreaIndex = 5;
            resources.ApplyResources(this.CurPayRefData, "CurPayRefData");
            this.CurPayRefData.Name = "CurPayRefData";
            // 
            // CurDebitPayData
            // 
            this.CurDebitPayData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurDebitPayData.AreaIndex = 6;
            resources.ApplyResources(this.CurDebitPayData, "CurDebitPayData");
            this.CurDebitPayData.Name = "CurDebitPayData";
            // 
            // CurDebitPayRefData
            // 
            this.CurDebitPayRefData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurDebitPayRefData.AreaIndex = 7;
            resources.ApplyResources(this.CurDebitPayRefData, "CurDebitPayRefData");
            this.CurDebitPayRefData.Name = "CurDebitPayRefData";
            // 
            // CurPayTotalData
            // 
            this.CurPayTotalData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurPayTotalData.AreaIndex = 8;
            resources.ApplyResources(this.CurPayTotalData, "CurPayTotalData");
            this.CurPayTotalData.Name = "CurPayTotalData";
            // 
            // CurPreData
            // 
            this.CurPreData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurPreData.AreaIndex = 9;
            resources.ApplyResources(this.CurPreData, "CurPreData");
            this.CurPreData.Name = "CurPreData";
            // 
            // CurPreRefData
            // 
            this.CurPreRefData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurPreRefData.AreaIndex = 10;
            resources.ApplyResources(this.CurPreRefData, "CurPreRefData");
            this.CurPreRefData.Name = "CurPreRefData";
            // 
            // CurPreStatusData
            // 
            this.CurPreStatusData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurPreStatusData.AreaIndex = 14;
            resources.ApplyResources(this.CurPreStatusData, "CurPreStatusData");
            this.CurPreStatusData.Name = "CurPreStatusData";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pgc_FeeLogicRelation);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // pgc_FeeLogicRelation
            // 
            resources.ApplyResources(this.pgc_FeeLogicRelation, "pgc_FeeLogicRelation");
            this.pgc_FeeLogicRelation.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.buildingInfo,
            this.houseOwner,
            this.itemInfo,
            this.costPeriod,
            this.CurRecData,
            this.CurRecAdjData,
            this.CurRecTotalData,
            this.CurRecBalanceData,
            this.CurPayData,
            this.CurPayRefData,
            this.CurDebitPayData,
            this.CurDebitPayRefData,
            this.CurPayTotalData,
            this.CurPreData,
            this.CurPreRefData,
            this.CurPreDebitData,
            this.CurPreBalanceData,
            this.CurPayStatusData,
            this.CurPreStatusData});
            this.pgc_FeeLogicRelation.Name = "pgc_FeeLogicRelation";
            this.pgc_FeeLogicRelation.OptionsCustomization.AllowEdit = false;
            this.pgc_FeeLogicRelation.OptionsCustomization.AllowFilter = false;
            this.pgc_FeeLogicRelation.OptionsCustomization.AllowSort = false;
            this.pgc_FeeLogicRelation.OptionsView.ShowFilterSeparatorBar = false;
            this.pgc_FeeLogicRelation.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.pgc_FeeLogicRelation_FieldValueDisplayText);
            this.pgc_FeeLogicRelation.CustomCellValue += new System.EventHandler<DevExpress.XtraPivotGrid.PivotCellValueEventArgs>(this.pgc_FeeLogicRelation_CustomCellValue);
            this.pgc_FeeLogicRelation.CustomDrawCell += new DevExpress.XtraPivotGrid.PivotCustomDrawCellEventHandler(this.pgc_FeeLogicRelation_CustomDrawCell);
            // 
            // buildingInfo
            // 
            this.buildingInfo.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.buildingInfo.AreaIndex = 0;
            resources.ApplyResources(this.buildingInfo, "buildingInfo");
            this.buildingInfo.Name = "buildingInfo";
            // 
            // houseOwner
            // 
            this.houseOwner.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.houseOwner.AreaIndex = 1;
            resources.ApplyResources(this.houseOwner, "houseOwner");
            this.houseOwner.Name = "houseOwner";
            // 
            // itemInfo
            // 
            this.itemInfo.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.itemInfo.AreaIndex = 2;
            resources.ApplyResources(this.itemInfo, "itemInfo");
            this.itemInfo.Name = "itemInfo";
            // 
            // costPeriod
            // 
            this.costPeriod.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.costPeriod.AreaIndex = 3;
            resources.ApplyResources(this.costPeriod, "costPeriod");
            this.costPeriod.Name = "costPeriod";
            this.costPeriod.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // CurRecAdjData
            // 
            this.CurRecAdjData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurRecAdjData.AreaIndex = 1;
            resources.ApplyResources(this.CurRecAdjData, "CurRecAdjData");
            this.CurRecAdjData.Name = "CurRecAdjData";
            // 
            // CurRecTotalData
            // 
            this.CurRecTotalData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurRecTotalData.AreaIndex = 2;
            resources.ApplyResources(this.CurRecTotalData, "CurRecTotalData");
            this.CurRecTotalData.Name = "CurRecTotalData";
            // 
            // CurRecBalanceData
            // 
            this.CurRecBalanceData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurRecBalanceData.AreaIndex = 3;
            resources.ApplyResources(this.CurRecBalanceData, "CurRecBalanceData");
            this.CurRecBalanceData.Name = "CurRecBalanceData";
            // 
            // CurPayData
            // 
            this.CurPayData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurPayData.AreaIndex = 4;
            resources.ApplyResources(this.CurPayData, "CurPayData");
            this.CurPayData.Name = "CurPayData";
            // 
            // CurPreDebitData
            // 
            this.CurPreDebitData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurPreDebitData.AreaIndex = 11;
            resources.ApplyResources(this.CurPreDebitData, "CurPreDebitData");
            this.CurPreDebitData.Name = "CurPreDebitData";
            // 
            // CurPreBalanceData
            // 
            this.CurPreBalanceData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurPreBalanceData.AreaIndex = 12;
            resources.ApplyResources(this.CurPreBalanceData, "CurPreBalanceData");
            this.CurPreBalanceData.Name = "CurPreBalanceData";
            // 
            // CurPayStatusData
            // 
            this.CurPayStatusData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurPayStatusData.AreaIndex = 13;
            resources.ApplyResources(this.CurPayStatusData, "CurPayStatusData");
            this.CurPayStatusData.Name = "CurPayStatusData";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.groupControl2);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.txt_HouseNo);
            this.groupControl2.Controls.Add(this.txt_EndCostPeriod);
            this.groupControl2.Controls.Add(this.txt_StartCostPeriod);
            this.groupControl2.Controls.Add(this.cb_IsAbnormity);
            this.groupControl2.Controls.Add(this.cb_BuildingList);
            this.groupControl2.Controls.Add(this.cb_VillageInfoList);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.bt_Select);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.cb_item);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            // 
            // txt_HouseNo
            // 
            resources.ApplyResources(this.txt_HouseNo, "txt_HouseNo");
            this.txt_HouseNo.Name = "txt_HouseNo";
            // 
            // txt_EndCostPeriod
            // 
            resources.ApplyResources(this.txt_EndCostPeriod, "txt_EndCostPeriod");
            this.txt_EndCostPeriod.Name = "txt_EndCostPeriod";
            this.txt_EndCostPeriod.Properties.MaxLength = 6;
            // 
            // txt_StartCostPeriod
            // 
            resources.ApplyResources(this.txt_StartCostPeriod, "txt_StartCostPeriod");
            this.txt_StartCostPeriod.Name = "txt_StartCostPeriod";
            this.txt_StartCostPeriod.Properties.MaxLength = 6;
            // 
            // cb_IsAbnormity
            // 
            resources.ApplyResources(this.cb_IsAbnormity, "cb_IsAbnormity");
            this.cb_IsAbnormity.Name = "cb_IsAbnormity";
            this.cb_IsAbnormity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cb_IsAbnormity.Properties.Buttons"))))});
            this.cb_IsAbnormity.Properties.Items.AddRange(new object[] {
            resources.GetString("cb_IsAbnormity.Properties.Items"),
            resources.GetString("cb_IsAbnormity.Properties.Items1"),
            resources.GetString("cb_IsAbnormity.Properties.Items2")});
            this.cb_IsAbnormity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // cb_BuildingList
            // 
            resources.ApplyResources(this.cb_BuildingList, "cb_BuildingList");
            this.cb_BuildingList.Name = "cb_BuildingList";
            this.cb_BuildingList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cb_BuildingList.Properties.Buttons"))))});
            this.cb_BuildingList.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("cb_BuildingList.Properties.Columns"), resources.GetString("cb_BuildingList.Properties.Columns1"), ((int)(resources.GetObject("cb_BuildingList.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("cb_BuildingList.Properties.Columns3"))), resources.GetString("cb_BuildingList.Properties.Columns4"), ((bool)(resources.GetObject("cb_BuildingList.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cb_BuildingList.Properties.Columns6"))))});
            this.cb_BuildingList.Properties.DisplayMember = "Name";
            this.cb_BuildingList.Properties.ImmediatePopup = true;
            this.cb_BuildingList.Properties.NullText = resources.GetString("cb_BuildingList.Properties.NullText");
            this.cb_BuildingList.Properties.ValueMember = "ID";
            this.cb_BuildingList.SelectedIndex = -1;
            // 
            // cb_VillageInfoList
            // 
            resources.ApplyResources(this.cb_VillageInfoList, "cb_VillageInfoList");
            this.cb_VillageInfoList.Name = "cb_VillageInfoList";
            this.cb_VillageInfoList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cb_VillageInfoList.Properties.Buttons"))))});
            this.cb_VillageInfoList.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("cb_VillageInfoList.Properties.Columns"), resources.GetString("cb_VillageInfoList.Properties.Columns1"), ((int)(resources.GetObject("cb_VillageInfoList.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("cb_VillageInfoList.Properties.Columns3"))), resources.GetString("cb_VillageInfoList.Properties.Columns4"), ((bool)(resources.GetObject("cb_VillageInfoList.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cb_VillageInfoList.Properties.Columns6"))))});
            this.cb_VillageInfoList.Properties.DisplayMember = "Name";
            this.cb_VillageInfoList.Properties.ImmediatePopup = true;
            this.cb_VillageInfoList.Properties.NullText = resources.GetString("cb_VillageInfoList.Properties.NullText");
            this.cb_VillageInfoList.Properties.ValueMember = "ID";
            this.cb_VillageInfoList.SelectedIndex = -1;
            this.cb_VillageInfoList.EditValueChanged += new System.EventHandler(this.cb_VillageInfoList_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // bt_Select
            // 
            resources.ApplyResources(this.bt_Select, "bt_Select");
            this.bt_Select.Name = "bt_Select";
            this.bt_Select.Click += new System.EventHandler(this.bt_Select_Click);
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // cb_item
            // 
            resources.ApplyResources(this.cb_item, "cb_item");
            this.cb_item.Name = "cb_item";
            this.cb_item.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cb_item.Properties.Buttons"))))});
            this.cb_item.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_item.Click += new System.EventHandler(this.ccb_item_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // MFVillageFeeLogicRelation
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "MFVillageFeeLogicRelation";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgc_FeeLogicRelation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HouseNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EndCostPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StartCostPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_IsAbnormity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BuildingList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_VillageInfoList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_item.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton bt_Select;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraPivotGrid.PivotGridField CurRecData;
        private DevExpress.XtraPivotGrid.PivotGridField CurPayRefData;
        private DevExpress.XtraPivotGrid.PivotGridField CurDebitPayData;
        private DevExpress.XtraPivotGrid.PivotGridField CurDebitPayRefData;
        private DevExpress.XtraPivotGrid.PivotGridField CurPayTotalData;
        private DevExpress.XtraPivotGrid.PivotGridField CurPreData;
        private DevExpress.XtraPivotGrid.PivotGridField CurPreRefData;
        private DevExpress.XtraPivotGrid.PivotGridField CurPreStatusData;
        private DevExpress.XtraPivotGrid.PivotGridControl pgc_FeeLogicRelation;
        private DevExpress.XtraPivotGrid.PivotGridField buildingInfo;
        private DevExpress.XtraPivotGrid.PivotGridField houseOwner;
        private DevExpress.XtraPivotGrid.PivotGridField itemInfo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraPivotGrid.PivotGridField CurPreBalanceData;
        private DevExpress.XtraPivotGrid.PivotGridField CurRecAdjData;
        private DevExpress.XtraPivotGrid.PivotGridField CurRecTotalData;
        private DevExpress.XtraPivotGrid.PivotGridField CurPayStatusData;
        private DevExpress.XtraPivotGrid.PivotGridField CurPreDebitData;
        private DevExpress.XtraPivotGrid.PivotGridField CurRecBalanceData;
        private DevExpress.XtraPivotGrid.PivotGridField CurPayData;
        private DevExpress.XtraPivotGrid.PivotGridField costPeriod;
        private CYLEREL.UI.Components.CustomLookUpEdit cb_BuildingList;
        private CYLEREL.UI.Components.CustomLookUpEdit cb_VillageInfoList;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cb_item;
        private DevExpress.XtraEditors.ComboBoxEdit cb_IsAbnormity;
        private DevExpress.XtraEditors.TextEdit txt_StartCostPeriod;
        private DevExpress.XtraEditors.TextEdit txt_HouseNo;
        private DevExpress.XtraEditors.TextEdit txt_EndCostPeriod;
    }
}
