using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVOLIA.Fee.Report.FormsAndControls.MF_ChargeSummary
{
    partial class FChargeSummaryReport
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField7 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField8 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField9 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField10 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField11 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField12 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField14 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField15 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField16 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField17 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField19 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField20 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField6 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField13 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField21 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField22 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField23 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField24 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField25 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField18 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField27 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pgc_ChargeSummary = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField26 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pgc_ChargeSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pivotGridField4
            // 
            this.pivotGridField4.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField4.AreaIndex = 3;
            this.pivotGridField4.Caption = "客户名称";
            this.pivotGridField4.FieldName = "OwnerName";
            this.pivotGridField4.Name = "pivotGridField4";
            this.pivotGridField4.Width = 80;
            // 
            // pivotGridField7
            // 
            this.pivotGridField7.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField7.AreaIndex = 0;
            this.pivotGridField7.Caption = "当年全年应收";
            this.pivotGridField7.FieldName = "ReceivableFullYear";
            this.pivotGridField7.Name = "pivotGridField7";
            this.pivotGridField7.Width = 91;
            // 
            // pivotGridField8
            // 
            this.pivotGridField8.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField8.AreaIndex = 1;
            this.pivotGridField8.Caption = "以前年度应收欠款";
            this.pivotGridField8.FieldName = "ReceivableAgoYearArrears";
            this.pivotGridField8.Name = "pivotGridField8";
            this.pivotGridField8.Width = 120;
            // 
            // pivotGridField9
            // 
            this.pivotGridField9.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField9.AreaIndex = 2;
            this.pivotGridField9.Caption = "以前年度欠费累计调整";
            this.pivotGridField9.FieldName = "ReceivableAgoYearAdjustment";
            this.pivotGridField9.Name = "pivotGridField9";
            this.pivotGridField9.Width = 144;
            // 
            // pivotGridField10
            // 
            this.pivotGridField10.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField10.AreaIndex = 3;
            this.pivotGridField10.Caption = "本期应收累计";
            this.pivotGridField10.FieldName = "ReceivableCurrentCumulative";
            this.pivotGridField10.Name = "pivotGridField10";
            // 
            // pivotGridField11
            // 
            this.pivotGridField11.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField11.AreaIndex = 4;
            this.pivotGridField11.Caption = "本期累计调整";
            this.pivotGridField11.FieldName = "ReceivableCurrentAdjustment";
            this.pivotGridField11.Name = "pivotGridField11";
            this.pivotGridField11.Width = 92;
            // 
            // pivotGridField12
            // 
            this.pivotGridField12.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField12.AreaIndex = 5;
            this.pivotGridField12.Caption = "违约金应收";
            this.pivotGridField12.FieldName = "ReceivableLateFee";
            this.pivotGridField12.Name = "pivotGridField12";
            this.pivotGridField12.Width = 79;
            // 
            // pivotGridField14
            // 
            this.pivotGridField14.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField14.AreaIndex = 6;
            this.pivotGridField14.Caption = "实收以前年度欠费";
            this.pivotGridField14.FieldName = "PayAgoYearArrears";
            this.pivotGridField14.Name = "pivotGridField14";
            this.pivotGridField14.Width = 116;
            // 
            // pivotGridField15
            // 
            this.pivotGridField15.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField15.AreaIndex = 7;
            this.pivotGridField15.Caption = "本期累计实收";
            this.pivotGridField15.FieldName = "PayCurrentCycleCumulative";
            this.pivotGridField15.Name = "pivotGridField15";
            this.pivotGridField15.Width = 93;
            // 
            // pivotGridField16
            // 
            this.pivotGridField16.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField16.AreaIndex = 8;
            this.pivotGridField16.Caption = "以前年度预收金额结转";
            this.pivotGridField16.FieldName = "PayAgoYearAdvance";
            this.pivotGridField16.Name = "pivotGridField16";
            this.pivotGridField16.Width = 141;
            // 
            // pivotGridField5
            // 
            this.pivotGridField5.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField5.AreaIndex = 4;
            this.pivotGridField5.Caption = "款项名称";
            this.pivotGridField5.FieldName = "ItemName";
            this.pivotGridField5.Name = "pivotGridField5";
            this.pivotGridField5.Width = 80;
            // 
            // pivotGridField17
            // 
            this.pivotGridField17.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField17.AreaIndex = 9;
            this.pivotGridField17.Caption = "预收当年非当期金额";
            this.pivotGridField17.FieldName = "PayCurrentYearAdvanceNoCycle";
            this.pivotGridField17.Name = "pivotGridField17";
            this.pivotGridField17.Width = 127;
            // 
            // pivotGridField19
            // 
            this.pivotGridField19.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField19.AreaIndex = 11;
            this.pivotGridField19.Caption = "退款金额";
            this.pivotGridField19.FieldName = "PayRefund";
            this.pivotGridField19.Name = "pivotGridField19";
            this.pivotGridField19.Width = 66;
            // 
            // pivotGridField20
            // 
            this.pivotGridField20.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField20.AreaIndex = 12;
            this.pivotGridField20.Caption = "违约金收款";
            this.pivotGridField20.FieldName = "PayLateFee";
            this.pivotGridField20.Name = "pivotGridField20";
            this.pivotGridField20.Width = 77;
            // 
            // pivotGridField6
            // 
            this.pivotGridField6.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField6.AreaIndex = 13;
            this.pivotGridField6.Caption = "应收合计";
            this.pivotGridField6.Name = "pivotGridField6";
            this.pivotGridField6.UnboundExpression = "[ReceivableAgoYearArrears] + [ReceivableAgoYearAdjustment] + [ReceivableCurrentC" +
    "umulative] + [ReceivableCurrentAdjustment] + [ReceivableLateFee]";
            this.pivotGridField6.Width = 64;
            // 
            // pivotGridField13
            // 
            this.pivotGridField13.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField13.AreaIndex = 14;
            this.pivotGridField13.Caption = "实收合计";
            this.pivotGridField13.Name = "pivotGridField13";
            this.pivotGridField13.UnboundExpression = "[PayAgoYearArrears] + [PayCurrentCycleCumulative] + [PayAgoYearAdvance] + [PayCu" +
    "rrentYearAdvanceNoCycle] + [PayAfterYearAdvance] + [PayRefund] + [PayLateFee]";
            this.pivotGridField13.Width = 69;
            // 
            // pivotGridField21
            // 
            this.pivotGridField21.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField21.AreaIndex = 15;
            this.pivotGridField21.Caption = "全年累计收缴率";
            this.pivotGridField21.CellFormat.FormatString = "0.00%";
            this.pivotGridField21.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField21.Name = "pivotGridField21";
            this.pivotGridField21.UnboundExpressionMode = DevExpress.XtraPivotGrid.UnboundExpressionMode.UseAggregateFunctions;
            this.pivotGridField21.UnboundExpression = "Iif(Sum([ReceivableFullYear]) + Sum([ReceivableCurrentAdjustment]) = 0, 0, (Sum([PayCurrentCycleCumulative]) + Sum([PayAgoYearAdvance]) + Sum([PayCurrentYearAdvanceNoCycle" +
    "]) + Sum([PayRefund])) / (Sum([ReceivableFullYear]) + Sum([ReceivableCurrentAdjustment])))";
            // 
            // pivotGridField22
            // 
            this.pivotGridField22.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField22.AreaIndex = 16;
            this.pivotGridField22.Caption = "往年拖欠款收缴率";
            this.pivotGridField22.CellFormat.FormatString = "0.00%";
            this.pivotGridField22.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField22.Name = "pivotGridField22";
            this.pivotGridField22.UnboundExpressionMode = DevExpress.XtraPivotGrid.UnboundExpressionMode.UseAggregateFunctions;
            this.pivotGridField22.UnboundExpression = "Iif(Sum([ReceivableAgoYearArrears]) + Sum([ReceivableAgoYearAdjustment]) = 0, 0, Sum([PayAgoYearArrears]) / (Sum([ReceivableAgoYearArrears]) + Sum([ReceivableAgoYearAdjustment" +
    "])))";
            this.pivotGridField22.Width = 118;
            // 
            // pivotGridField23
            // 
            this.pivotGridField23.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField23.AreaIndex = 17;
            this.pivotGridField23.Caption = "当期收缴率";
            this.pivotGridField23.CellFormat.FormatString = "0.00%";
            this.pivotGridField23.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pivotGridField23.Name = "pivotGridField23";
            this.pivotGridField23.UnboundExpressionMode = DevExpress.XtraPivotGrid.UnboundExpressionMode.UseAggregateFunctions;
            this.pivotGridField23.UnboundExpression = "Iif(Sum([ReceivableCurrentCumulative]) + Sum([ReceivableCurrentAdjustment]) = 0, 0, (Sum([PayCurrentCycleCumulative]) + Sum([PayAgoYearAdvance]) - Sum([PayCurrentYearAdvanceNoCycle" +
    "]) - Sum([PayAfterYearAdvance]) + Sum([PayRefund])) / (Sum([ReceivableCurrentCumulative]) + Sum([ReceivableCurrentAdjustment])))";
            this.pivotGridField23.Width = 79;
            // 
            // pivotGridField24
            // 
            this.pivotGridField24.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField24.AreaIndex = 18;
            this.pivotGridField24.Caption = "以前年度欠费余额";
            this.pivotGridField24.Name = "pivotGridField24";
            this.pivotGridField24.UnboundExpression = "[ReceivableAgoYearArrears] + [ReceivableAgoYearAdjustment] - [PayAgoYearArrears" +
    "]";
            this.pivotGridField24.Width = 120;
            // 
            // pivotGridField25
            // 
            this.pivotGridField25.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField25.AreaIndex = 19;
            this.pivotGridField25.Caption = "当期欠款";
            this.pivotGridField25.Name = "pivotGridField25";
            this.pivotGridField25.UnboundExpression = "[ReceivableCurrentCumulative] + [ReceivableCurrentAdjustment] - [PayCurrentCycl" +
    "eCumulative] - [PayAgoYearAdvance] + [PayCurrentYearAdvanceNoCycle] + [PayAfter" +
    "YearAdvance] - [PayRefund]";
            this.pivotGridField25.Width = 68;
            // 
            // pivotGridField18
            // 
            this.pivotGridField18.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField18.AreaIndex = 10;
            this.pivotGridField18.Caption = "预收以后年度金额";
            this.pivotGridField18.FieldName = "PayAfterYearAdvance";
            this.pivotGridField18.Name = "pivotGridField18";
            this.pivotGridField18.Width = 118;
            // 
            // pivotGridField27
            // 
            this.pivotGridField27.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField27.AreaIndex = 21;
            this.pivotGridField27.Caption = "欠款合计";
            this.pivotGridField27.Name = "pivotGridField27";
            this.pivotGridField27.UnboundExpression = "[] - [] + []";
            this.pivotGridField27.Width = 76;
            // 
            // pivotGridField3
            // 
            this.pivotGridField3.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField3.AreaIndex = 2;
            this.pivotGridField3.Caption = "房产";
            this.pivotGridField3.FieldName = "HouseNo";
            this.pivotGridField3.Name = "pivotGridField3";
            this.pivotGridField3.Width = 80;
            // 
            // pgc_ChargeSummary
            // 
            this.pgc_ChargeSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgc_ChargeSummary.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridField1,
            this.pivotGridField2,
            this.pivotGridField3,
            this.pivotGridField4,
            this.pivotGridField5,
            this.pivotGridField7,
            this.pivotGridField8,
            this.pivotGridField9,
            this.pivotGridField10,
            this.pivotGridField11,
            this.pivotGridField12,
            this.pivotGridField14,
            this.pivotGridField15,
            this.pivotGridField16,
            this.pivotGridField17,
            this.pivotGridField18,
            this.pivotGridField19,
            this.pivotGridField20,
            this.pivotGridField6,
            this.pivotGridField13,
            this.pivotGridField21,
            this.pivotGridField22,
            this.pivotGridField23,
            this.pivotGridField24,
            this.pivotGridField25,
            this.pivotGridField26,
            this.pivotGridField27});
            this.pgc_ChargeSummary.Location = new System.Drawing.Point(2, 2);
            this.pgc_ChargeSummary.Name = "pgc_ChargeSummary";
            this.pgc_ChargeSummary.OptionsLayout.Columns.AddNewColumns = false;
            this.pgc_ChargeSummary.OptionsLayout.Columns.RemoveOldColumns = false;
            this.pgc_ChargeSummary.OptionsSelection.CellSelection = false;
            this.pgc_ChargeSummary.Size = new System.Drawing.Size(951, 388);
            this.pgc_ChargeSummary.TabIndex = 3;
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField1.AreaIndex = 0;
            this.pivotGridField1.Caption = "社区";
            this.pivotGridField1.FieldName = "VillageName";
            this.pivotGridField1.Name = "pivotGridField1";
            this.pivotGridField1.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Ascending;
            this.pivotGridField1.Width = 80;
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField2.AreaIndex = 1;
            this.pivotGridField2.Caption = "楼栋";
            this.pivotGridField2.FieldName = "BuildingName";
            this.pivotGridField2.Name = "pivotGridField2";
            this.pivotGridField2.Width = 80;
            // 
            // pivotGridField26
            // 
            this.pivotGridField26.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField26.AreaIndex = 20;
            this.pivotGridField26.Caption = "违约金欠款";
            this.pivotGridField26.Name = "pivotGridField26";
            this.pivotGridField26.UnboundExpression = "[ReceivableLateFee] - [PayLateFee]";
            this.pivotGridField26.Width = 81;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pgc_ChargeSummary);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(955, 392);
            this.panelControl1.TabIndex = 24;
            // 
            // FChargeSummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "FChargeSummaryReport";
            this.Size = new System.Drawing.Size(955, 392);
            ((System.ComponentModel.ISupportInitialize)(this.pgc_ChargeSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField7;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField8;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField9;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField10;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField11;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField12;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField14;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField15;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField16;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField5;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField17;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField19;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField20;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField6;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField13;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField21;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField22;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField23;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField24;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField25;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField18;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField27;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private DevExpress.XtraPivotGrid.PivotGridControl pgc_ChargeSummary;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField26;
        private DevExpress.XtraEditors.PanelControl panelControl1;

    }
}
