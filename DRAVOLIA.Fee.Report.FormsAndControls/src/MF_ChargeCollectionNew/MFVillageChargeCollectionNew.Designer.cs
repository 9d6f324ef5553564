namespace DRAVOLIA.Fee.Report.FormsAndControls.MF_ChargeCollectionNew
{
    partial class MFVillageChargeCollectionNew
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MFVillageChargeCollectionNew));
            this.HisYearRecData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.HisYearRecAdjData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurRecFeeData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurRecFeeAdjData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.RecLateFeeData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.RecTotalData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PayHisYearRecData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PayCurYearRecData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.HisYearPrepayData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.NotCurDatePrepayData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.LateYearPrepayData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.RefundFeeData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PayLateFeeData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PayTotalData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.HisRecRateData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurCPRateData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.HisYearBalanceData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurCPRecBalanceData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.LateFeeRecBalanceData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.AllRecTotalBalanceData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.bt_Select = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ccb_item = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pgc_ChargeCollect = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.buildingInfo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.houseOwner = new DevExpress.XtraPivotGrid.PivotGridField();
            this.itemInfo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurYearAllRecData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurRecMonthFeeData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurRecMonthFeeAdjData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurMonthAdjPreYearRecData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurMonthAdjYearRecData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.LateRecFeeAdjData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.HisRefundFeeData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.RefundPayCurYearRecData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurRefundFeeData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.LateYearPrepayRefundData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurPrepayReviseData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurAllYearCollectionRateData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.PayCurMonthRecData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CurMonthRefundFeeData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.ccb_CostPeriod = new CYLEREL.UI.Components.CustomLookUpEdit();
            this.cb_VillageInfoList = new CYLEREL.UI.Components.CustomLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_item.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_ChargeCollect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_CostPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_VillageInfoList.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // HisYearRecData
            // 
            this.HisYearRecData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.HisYearRecData.AreaIndex = 0;
            resources.ApplyResources(this.HisYearRecData, "HisYearRecData");
            this.HisYearRecData.Name = "HisYearRecData";
            // 
            // HisYearRecAdjData
            // 
            this.HisYearRecAdjData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.HisYearRecAdjData.AreaIndex = 1;
            resources.ApplyResources(this.HisYearRecAdjData, "HisYearRecAdjData");
            this.HisYearRecAdjData.Name = "HisYearRecAdjData";
            // 
            // CurRecFeeData
            // 
            this.CurRecFeeData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurRecFeeData.AreaIndex = 7;
            resources.ApplyResources(this.CurRecFeeData, "CurRecFeeData");
            this.CurRecFeeData.Name = "CurRecFeeData";
            // 
            // CurRecFeeAdjData
            // 
            this.CurRecFeeAdjData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurRecFeeAdjData.AreaIndex = 8;
            resources.ApplyResources(this.CurRecFeeAdjData, "CurRecFeeAdjData");
            this.CurRecFeeAdjData.Name = "CurRecFeeAdjData";
            // 
            // RecLateFeeData
            // 
            this.RecLateFeeData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.RecLateFeeData.AreaIndex = 9;
            resources.ApplyResources(this.RecLateFeeData, "RecLateFeeData");
            this.RecLateFeeData.Name = "RecLateFeeData";
            // 
            // RecTotalData
            // 
            this.RecTotalData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.RecTotalData.AreaIndex = 10;
            resources.ApplyResources(this.RecTotalData, "RecTotalData");
            this.RecTotalData.Name = "RecTotalData";
            // 
            // PayHisYearRecData
            // 
            this.PayHisYearRecData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.PayHisYearRecData.AreaIndex = 11;
            resources.ApplyResources(this.PayHisYearRecData, "PayHisYearRecData");
            this.PayHisYearRecData.Name = "PayHisYearRecData";
            // 
            // PayCurYearRecData
            // 
            this.PayCurYearRecData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.PayCurYearRecData.AreaIndex = 12;
            resources.ApplyResources(this.PayCurYearRecData, "PayCurYearRecData");
            this.PayCurYearRecData.Name = "PayCurYearRecData";
            // 
            // HisYearPrepayData
            // 
            this.HisYearPrepayData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.HisYearPrepayData.AreaIndex = 16;
            resources.ApplyResources(this.HisYearPrepayData, "HisYearPrepayData");
            this.HisYearPrepayData.Name = "HisYearPrepayData";
            // 
            // NotCurDatePrepayData
            // 
            this.NotCurDatePrepayData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.NotCurDatePrepayData.AreaIndex = 17;
            resources.ApplyResources(this.NotCurDatePrepayData, "NotCurDatePrepayData");
            this.NotCurDatePrepayData.Name = "NotCurDatePrepayData";
            // 
            // LateYearPrepayData
            // 
            this.LateYearPrepayData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.LateYearPrepayData.AreaIndex = 18;
            resources.ApplyResources(this.LateYearPrepayData, "LateYearPrepayData");
            this.LateYearPrepayData.Name = "LateYearPrepayData";
            // 
            // RefundFeeData
            // 
            this.RefundFeeData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.RefundFeeData.AreaIndex = 22;
            resources.ApplyResources(this.RefundFeeData, "RefundFeeData");
            this.RefundFeeData.Name = "RefundFeeData";
            // 
            // PayLateFeeData
            // 
            this.PayLateFeeData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.PayLateFeeData.AreaIndex = 23;
            resources.ApplyResources(this.PayLateFeeData, "PayLateFeeData");
            this.PayLateFeeData.Name = "PayLateFeeData";
            // 
            // PayTotalData
            // 
            this.PayTotalData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.PayTotalData.AreaIndex = 24;
            resources.ApplyResources(this.PayTotalData, "PayTotalData");
            this.PayTotalData.Name = "PayTotalData";
            // 
            // HisRecRateData
            // 
            this.HisRecRateData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.HisRecRateData.AreaIndex = 25;
            resources.ApplyResources(this.HisRecRateData, "HisRecRateData");
            this.HisRecRateData.Name = "HisRecRateData";
            // 
            // CurCPRateData
            // 
            this.CurCPRateData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurCPRateData.AreaIndex = 26;
            resources.ApplyResources(this.CurCPRateData, "CurCPRateData");
            this.CurCPRateData.Name = "CurCPRateData";
            // 
            // HisYearBalanceData
            // 
            this.HisYearBalanceData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.HisYearBalanceData.AreaIndex = 28;
            resources.ApplyResources(this.HisYearBalanceData, "HisYearBalanceData");
            this.HisYearBalanceData.Name = "HisYearBalanceData";
            // 
            // CurCPRecBalanceData
            // 
            this.CurCPRecBalanceData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurCPRecBalanceData.AreaIndex = 29;
            resources.ApplyResources(this.CurCPRecBalanceData, "CurCPRecBalanceData");
            this.CurCPRecBalanceData.Name = "CurCPRecBalanceData";
            // 
            // LateFeeRecBalanceData
            // 
            this.LateFeeRecBalanceData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.LateFeeRecBalanceData.AreaIndex = 30;
            resources.ApplyResources(this.LateFeeRecBalanceData, "LateFeeRecBalanceData");
            this.LateFeeRecBalanceData.Name = "LateFeeRecBalanceData";
            // 
            // AllRecTotalBalanceData
            // 
            this.AllRecTotalBalanceData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.AllRecTotalBalanceData.AreaIndex = 31;
            resources.ApplyResources(this.AllRecTotalBalanceData, "AllRecTotalBalanceData");
            this.AllRecTotalBalanceData.Name = "AllRecTotalBalanceData";
            // 
            // bt_Select
            // 
            resources.ApplyResources(this.bt_Select, "bt_Select");
            this.bt_Select.Name = "bt_Select";
            this.bt_Select.Click += new System.EventHandler(this.bt_Select_Click);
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
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.ccb_CostPeriod);
            this.groupControl2.Controls.Add(this.cb_VillageInfoList);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.bt_Select);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.ccb_item);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // ccb_item
            // 
            resources.ApplyResources(this.ccb_item, "ccb_item");
            this.ccb_item.Name = "ccb_item";
            this.ccb_item.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ccb_item.Properties.Buttons"))))});
            this.ccb_item.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ccb_item.Click += new System.EventHandler(this.ccb_item_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pgc_ChargeCollect);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // pgc_ChargeCollect
            // 
            resources.ApplyResources(this.pgc_ChargeCollect, "pgc_ChargeCollect");
            this.pgc_ChargeCollect.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.buildingInfo,
            this.houseOwner,
            this.itemInfo,
            this.HisYearRecData,
            this.HisYearRecAdjData,
            this.CurYearAllRecData,
            this.CurRecMonthFeeData,
            this.CurRecMonthFeeAdjData,
            this.CurMonthAdjPreYearRecData,
            this.CurMonthAdjYearRecData,
            this.CurRecFeeData,
            this.CurRecFeeAdjData,
            this.RecLateFeeData,
            this.RecTotalData,
            this.PayHisYearRecData,
            this.PayCurYearRecData,
            this.LateRecFeeAdjData,
            this.HisRefundFeeData,
            this.RefundPayCurYearRecData,
            this.HisYearPrepayData,
            this.NotCurDatePrepayData,
            this.LateYearPrepayData,
            this.CurRefundFeeData,
            this.LateYearPrepayRefundData,
            this.CurPrepayReviseData,
            this.RefundFeeData,
            this.PayLateFeeData,
            this.PayTotalData,
            this.HisRecRateData,
            this.CurCPRateData,
            this.CurAllYearCollectionRateData,
            this.HisYearBalanceData,
            this.CurCPRecBalanceData,
            this.LateFeeRecBalanceData,
            this.AllRecTotalBalanceData,
            this.PayCurMonthRecData,
            this.CurMonthRefundFeeData});
            this.pgc_ChargeCollect.Name = "pgc_ChargeCollect";
            this.pgc_ChargeCollect.OptionsCustomization.AllowEdit = false;
            this.pgc_ChargeCollect.OptionsCustomization.AllowFilter = false;
            this.pgc_ChargeCollect.OptionsCustomization.AllowSort = false;
            this.pgc_ChargeCollect.OptionsView.ShowFilterSeparatorBar = false;
            this.pgc_ChargeCollect.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.pgc_ChargeCollect_FieldValueDisplayText);
            this.pgc_ChargeCollect.CustomCellValue += new System.EventHandler<DevExpress.XtraPivotGrid.PivotCellValueEventArgs>(this.pgc_ChargeCollect_CustomCellValue);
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
            // CurYearAllRecData
            // 
            this.CurYearAllRecData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurYearAllRecData.AreaIndex = 2;
            resources.ApplyResources(this.CurYearAllRecData, "CurYearAllRecData");
            this.CurYearAllRecData.Name = "CurYearAllRecData";
            // 
            // CurRecMonthFeeData
            // 
            this.CurRecMonthFeeData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurRecMonthFeeData.AreaIndex = 3;
            resources.ApplyResources(this.CurRecMonthFeeData, "CurRecMonthFeeData");
            this.CurRecMonthFeeData.Name = "CurRecMonthFeeData";
            // 
            // CurRecMonthFeeAdjData
            // 
            this.CurRecMonthFeeAdjData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurRecMonthFeeAdjData.AreaIndex = 4;
            resources.ApplyResources(this.CurRecMonthFeeAdjData, "CurRecMonthFeeAdjData");
            this.CurRecMonthFeeAdjData.Name = "CurRecMonthFeeAdjData";
            // 
            // CurMonthAdjPreYearRecData
            // 
            this.CurMonthAdjPreYearRecData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurMonthAdjPreYearRecData.AreaIndex = 5;
            resources.ApplyResources(this.CurMonthAdjPreYearRecData, "CurMonthAdjPreYearRecData");
            this.CurMonthAdjPreYearRecData.Name = "CurMonthAdjPreYearRecData";
            // 
            // CurMonthAdjYearRecData
            // 
            this.CurMonthAdjYearRecData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurMonthAdjYearRecData.AreaIndex = 6;
            resources.ApplyResources(this.CurMonthAdjYearRecData, "CurMonthAdjYearRecData");
            this.CurMonthAdjYearRecData.Name = "CurMonthAdjYearRecData";
            // 
            // LateRecFeeAdjData
            // 
            this.LateRecFeeAdjData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.LateRecFeeAdjData.AreaIndex = 13;
            resources.ApplyResources(this.LateRecFeeAdjData, "LateRecFeeAdjData");
            this.LateRecFeeAdjData.Name = "LateRecFeeAdjData";
            // 
            // HisRefundFeeData
            // 
            this.HisRefundFeeData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.HisRefundFeeData.AreaIndex = 14;
            resources.ApplyResources(this.HisRefundFeeData, "HisRefundFeeData");
            this.HisRefundFeeData.Name = "HisRefundFeeData";
            // 
            // RefundPayCurYearRecData
            // 
            this.RefundPayCurYearRecData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.RefundPayCurYearRecData.AreaIndex = 15;
            resources.ApplyResources(this.RefundPayCurYearRecData, "RefundPayCurYearRecData");
            this.RefundPayCurYearRecData.Name = "RefundPayCurYearRecData";
            // 
            // CurRefundFeeData
            // 
            this.CurRefundFeeData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurRefundFeeData.AreaIndex = 19;
            resources.ApplyResources(this.CurRefundFeeData, "CurRefundFeeData");
            this.CurRefundFeeData.Name = "CurRefundFeeData";
            // 
            // LateYearPrepayRefundData
            // 
            this.LateYearPrepayRefundData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.LateYearPrepayRefundData.AreaIndex = 20;
            resources.ApplyResources(this.LateYearPrepayRefundData, "LateYearPrepayRefundData");
            this.LateYearPrepayRefundData.Name = "LateYearPrepayRefundData";
            // 
            // CurPrepayReviseData
            // 
            this.CurPrepayReviseData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurPrepayReviseData.AreaIndex = 21;
            resources.ApplyResources(this.CurPrepayReviseData, "CurPrepayReviseData");
            this.CurPrepayReviseData.Name = "CurPrepayReviseData";
            // 
            // CurAllYearCollectionRateData
            // 
            this.CurAllYearCollectionRateData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurAllYearCollectionRateData.AreaIndex = 27;
            resources.ApplyResources(this.CurAllYearCollectionRateData, "CurAllYearCollectionRateData");
            this.CurAllYearCollectionRateData.Name = "CurAllYearCollectionRateData";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.groupControl2);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // PayCurMonthRecData
            // 
            this.PayCurMonthRecData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.PayCurMonthRecData.AreaIndex = 32;
            resources.ApplyResources(this.PayCurMonthRecData, "PayCurMonthRecData");
            this.PayCurMonthRecData.Name = "PayCurMonthRecData";
            // 
            // CurMonthRefundFeeData
            // 
            this.CurMonthRefundFeeData.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CurMonthRefundFeeData.AreaIndex = 33;
            resources.ApplyResources(this.CurMonthRefundFeeData, "CurMonthRefundFeeData");
            this.CurMonthRefundFeeData.Name = "CurMonthRefundFeeData";
            // 
            // ccb_CostPeriod
            // 
            resources.ApplyResources(this.ccb_CostPeriod, "ccb_CostPeriod");
            this.ccb_CostPeriod.Name = "ccb_CostPeriod";
            this.ccb_CostPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ccb_CostPeriod.Properties.Buttons"))))});
            this.ccb_CostPeriod.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(((string)(resources.GetObject("ccb_CostPeriod.Properties.Columns"))), ((string)(resources.GetObject("ccb_CostPeriod.Properties.Columns1"))), ((int)(resources.GetObject("ccb_CostPeriod.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("ccb_CostPeriod.Properties.Columns3"))), ((string)(resources.GetObject("ccb_CostPeriod.Properties.Columns4"))), ((bool)(resources.GetObject("ccb_CostPeriod.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("ccb_CostPeriod.Properties.Columns6"))))});
            this.ccb_CostPeriod.Properties.DisplayMember = "Name";
            this.ccb_CostPeriod.Properties.ImmediatePopup = true;
            this.ccb_CostPeriod.Properties.NullText = ((string)(resources.GetObject("ccb_CostPeriod.Properties.NullText")));
            this.ccb_CostPeriod.Properties.ValueMember = "ID";
            this.ccb_CostPeriod.SelectedIndex = -1;
            // 
            // cb_VillageInfoList
            // 
            resources.ApplyResources(this.cb_VillageInfoList, "cb_VillageInfoList");
            this.cb_VillageInfoList.Name = "cb_VillageInfoList";
            this.cb_VillageInfoList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cb_VillageInfoList.Properties.Buttons"))))});
            this.cb_VillageInfoList.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(((string)(resources.GetObject("cb_VillageInfoList.Properties.Columns"))), ((string)(resources.GetObject("cb_VillageInfoList.Properties.Columns1"))), ((int)(resources.GetObject("cb_VillageInfoList.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("cb_VillageInfoList.Properties.Columns3"))), ((string)(resources.GetObject("cb_VillageInfoList.Properties.Columns4"))), ((bool)(resources.GetObject("cb_VillageInfoList.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cb_VillageInfoList.Properties.Columns6"))))});
            this.cb_VillageInfoList.Properties.DisplayMember = "Name";
            this.cb_VillageInfoList.Properties.ImmediatePopup = true;
            this.cb_VillageInfoList.Properties.NullText = ((string)(resources.GetObject("cb_VillageInfoList.Properties.NullText")));
            this.cb_VillageInfoList.Properties.ValueMember = "ID";
            this.cb_VillageInfoList.SelectedIndex = -1;
            this.cb_VillageInfoList.EditValueChanged += new System.EventHandler(this.cb_VillageInfoList_EditValueChanged);
            // 
            // MFVillageChargeCollectionNew
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "MFVillageChargeCollectionNew";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccb_item.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgc_ChargeCollect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ccb_CostPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_VillageInfoList.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton bt_Select;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit ccb_item;
        private CYLEREL.UI.Components.CustomLookUpEdit cb_VillageInfoList;
        private CYLEREL.UI.Components.CustomLookUpEdit ccb_CostPeriod;
        private DevExpress.XtraPivotGrid.PivotGridControl pgc_ChargeCollect;
        private DevExpress.XtraPivotGrid.PivotGridField buildingInfo;
        private DevExpress.XtraPivotGrid.PivotGridField houseOwner;
        private DevExpress.XtraPivotGrid.PivotGridField itemInfo;
        private DevExpress.XtraPivotGrid.PivotGridField HisYearRecData;
        private DevExpress.XtraPivotGrid.PivotGridField HisYearRecAdjData;
        private DevExpress.XtraPivotGrid.PivotGridField CurRecFeeData;
        private DevExpress.XtraPivotGrid.PivotGridField CurRecFeeAdjData;
        private DevExpress.XtraPivotGrid.PivotGridField RecLateFeeData;
        private DevExpress.XtraPivotGrid.PivotGridField RecTotalData;
        private DevExpress.XtraPivotGrid.PivotGridField PayHisYearRecData;
        private DevExpress.XtraPivotGrid.PivotGridField PayCurYearRecData;
        private DevExpress.XtraPivotGrid.PivotGridField HisYearPrepayData;
        private DevExpress.XtraPivotGrid.PivotGridField NotCurDatePrepayData;
        private DevExpress.XtraPivotGrid.PivotGridField LateYearPrepayData;
        private DevExpress.XtraPivotGrid.PivotGridField RefundFeeData;
        private DevExpress.XtraPivotGrid.PivotGridField PayLateFeeData;
        private DevExpress.XtraPivotGrid.PivotGridField PayTotalData;
        private DevExpress.XtraPivotGrid.PivotGridField HisRecRateData;
        private DevExpress.XtraPivotGrid.PivotGridField CurCPRateData;
        private DevExpress.XtraPivotGrid.PivotGridField HisYearBalanceData;
        private DevExpress.XtraPivotGrid.PivotGridField CurCPRecBalanceData;
        private DevExpress.XtraPivotGrid.PivotGridField LateFeeRecBalanceData;
        private DevExpress.XtraPivotGrid.PivotGridField AllRecTotalBalanceData;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraPivotGrid.PivotGridField HisRefundFeeData;
        private DevExpress.XtraPivotGrid.PivotGridField CurRefundFeeData;
        private DevExpress.XtraPivotGrid.PivotGridField CurYearAllRecData;
        private DevExpress.XtraPivotGrid.PivotGridField CurRecMonthFeeData;
        private DevExpress.XtraPivotGrid.PivotGridField CurAllYearCollectionRateData;
        private DevExpress.XtraPivotGrid.PivotGridField RefundPayCurYearRecData;
        private DevExpress.XtraPivotGrid.PivotGridField LateRecFeeAdjData;
        private DevExpress.XtraPivotGrid.PivotGridField CurMonthAdjPreYearRecData;
        private DevExpress.XtraPivotGrid.PivotGridField CurMonthAdjYearRecData;
        private DevExpress.XtraPivotGrid.PivotGridField LateYearPrepayRefundData;
        private DevExpress.XtraPivotGrid.PivotGridField CurRecMonthFeeAdjData;
        private DevExpress.XtraPivotGrid.PivotGridField CurPrepayReviseData;
        private DevExpress.XtraPivotGrid.PivotGridField PayCurMonthRecData;
        private DevExpress.XtraPivotGrid.PivotGridField CurMonthRefundFeeData;

    }
}
