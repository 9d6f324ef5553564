/*
 * Shows a charge summary in a pivot grid and adds two toolbar operators for it. The query operator
 * opens a condition dialog and sends its conditions to a business service. It then binds the
 * returned rows to the grid. InitializeComponent sets up the grid's row groupings, amount columns
 * and computed totals and rates. The print operator opens a preview of the grid on landscape A2
 * paper, and the Load handler hides several of the grid's header areas.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Model.Report;
using DevExpress.XtraBars;

namespace DRAVOLIA.Fee.Report.FormsAndControls.MF_ChargeSummary
{
    /// <summary>
    /// 物业费明细表
    /// </summary>
    public partial class FChargeSummaryReport : Winforms.Plugins.Shared.UserControlWithCallBack
    {
        /// <summary>
        /// The service is taken from the service factory on first use, so creating the control does
        /// not resolve it.
        /// </summary>
        private Lazy<IManageMentChargeSummaryBusiness> manageMentChargeSummaryBusiness = new Lazy<IManageMentChargeSummaryBusiness>(ServiceFactory.GetService<IManageMentChargeSummaryBusiness>);

        public FChargeSummaryReport()
        {
            InitializeComponent();
            Operators.Add(new Winforms.Plugins.Shared.Classes.Operator()
            {
                Name = "查询条件",
                Icon = CYLEREL.UI.Components.OperationIcon.Add,
                SortIndex = 0,
                Click = new ItemClickEventHandler((sender, e) =>
                    {
                        FrmQueryCondition frm =new FrmQueryCondition();
                        frm.ShowDialog();
                        // When QCS is null after the dialog closes, the grid keeps the data it
                        // already shows.
                        if (frm.QCS != null)
                        {
                          List<ChargeSummaryModel> list=  manageMentChargeSummaryBusiness.Value.GetFinancialList(frm.QCS);
                            // An empty result sets DataSource to null, so rows from an earlier
                            // query are cleared instead of left in place.
                            if (list.Count!=0)
                            {
                                pgc_ChargeSummary.DataSource = list;
                            }else
                            {
                                pgc_ChargeSummary.DataSource = null;
                            }
                            
                        }
                    })
            });

            Dock=DockStyle.Fill;

            Load += FChargeSummaryReport_Load;


            Operators.Add(new Winforms.Plugins.Shared.Classes.Operator()
            {
                Name = "打印报表",
                Icon = CYLEREL.UI.Components.OperationIcon.Add,
                SortIndex = 1,
                Click = new ItemClickEventHandler((sender, e) =>
                {
                    // These page settings are applied on every print click, so each preview uses
                    // landscape A2.
                    pgc_ChargeSummary.OptionsPrint.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A2;
                    pgc_ChargeSummary.OptionsPrint.PageSettings.Landscape = true;
                        pgc_ChargeSummary.ShowPrintPreview();
                })
            });
        }

        void FChargeSummaryReport_Load(object sender, EventArgs e)
        {
            InitOperations();
            // The data, column grand total, filter and column header areas are hidden, so the grid
            // shows no headers for them.
            pgc_ChargeSummary.OptionsView.ShowDataHeaders = false;
            pgc_ChargeSummary.OptionsView.ShowColumnGrandTotalHeader= false;
            pgc_ChargeSummary.OptionsView.ShowFilterHeaders = false;
            pgc_ChargeSummary.OptionsView.ShowColumnHeaders = false;
        }
    }
}
