/*
 * Fills a two-sheet spreadsheet report of payment summary and detail figures for one village and
 * one cost period. On load the village lookup is bound to the village list. A village change
 * reloads the period list and clears costPeriodID. The query button, or Enter with no dropdown
 * open, reloads the xlsx template when the chosen period differs from costPeriodID. Loading the
 * template raises DocumentLoaded, which writes header cells, fetches live or stored figures
 * according to the period's IsUsing flag, and hands them to handleSummaryReport (sheet 0) and
 * handleDetailReport (sheet 1), whose row arithmetic depends on the exact template layout.
 */
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.Report;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.IO;
using System.Linq;
using to = System;
using System.Windows.Forms;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.DataBase;
using Winforms.Plugins.Shared;
using System.Collections.Generic;
using DRAVOLIA.Fee.Entity;
using arvato.WebFrame.Infrastructure;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Util;

namespace DRAVOLIA.Fee.Report.FormsAndControls.MF_Payment
{
    public partial class PaymentSummaryReport : UserControlWithCallBack
    {
        /// <summary>
        /// Each service is resolved through ServiceFactory only on the first access to Value, so
        /// constructing the control makes no service calls.
        /// </summary>
        Lazy<IVillageBusiness> villageBusiness = new Lazy<IVillageBusiness>(ServiceFactory.GetService<IVillageBusiness>);
        Lazy<IPaymentSummaryBusiness> paymentSummaryBusiness = new Lazy<IPaymentSummaryBusiness>(ServiceFactory.GetService<IPaymentSummaryBusiness>);
        Lazy<IBuildingInfoBusiness> buildingInfoBusiness = new Lazy<IBuildingInfoBusiness>(ServiceFactory.GetService<IBuildingInfoBusiness>);
        /// <summary>
        /// ID of the period whose template was last loaded; Guid.Empty means none. bt_Select_Click
        /// compares against it to skip reloading the same period, and a village change or a failed
        /// query resets it so the next query reloads.
        /// </summary>
        Guid costPeriodID = to.Guid.Empty;

        /// <summary>
        /// Dropdown editors checked by ProcessCmdKey; while any of them has its popup open, Enter
        /// does not start a query.
        /// </summary>
        PopupBaseEdit[] popupList;
        public PaymentSummaryReport()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            popupList = new PopupBaseEdit[] { ccb_costperiod, ccb_village };
            // Adds an export operator to the inherited Operators collection; its click handler
            // saves the workbook exactly as it is currently shown, so the file reflects the last
            // query that filled it.
            this.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator
            {
                Name = "导出",
                Key = "Export",
                Icon = CYLEREL.UI.Components.OperationIcon.ExcelExport,
                SortIndex = 1,
                Click = (sender, e) =>
                {
                    SaveFileDialog saveDialog = new SaveFileDialog();
                    saveDialog.Title = "导出Excel";
                    saveDialog.Filter = "Excel文件(*.xls)|*.xls";
                    // The default name is a fixed prefix plus the current local time in
                    // yyyyMMddHHmmss form, so exports made in different seconds get different
                    // default names.
                    saveDialog.FileName = "财务报账表导出" + to.DateTime.Now.ToString("yyyyMMddHHmmss");
                    if (saveDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        // Saves only when the user confirms; cancelling the dialog writes nothing
                        // and shows no message.
                        xlsxDataReport.Document.SaveDocument(saveDialog.FileName);
                        XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            });
        }

        #region Events
        private void PaymentSummaryReport_Load(object sender, to.EventArgs e)
        {
            // Binds the village lookup once on load; with an empty list the lookup gets no data
            // source and the period list stays empty.
            List<DicItem> villageItems = buildingInfoBusiness.Value.GetVillageList();
            if (villageItems.Count > 0) //若有数据
            {
                ccb_village.Properties.DataSource = villageItems.ToArray();
                // When this changes the edit value, ccb_village_EditValueChanged runs and fills
                // the period list for the first village without user action.
                ccb_village.SelectedIndex = 0;
            }
        }

        private void ccb_village_EditValueChanged(object sender, to.EventArgs e)
        {
            // The old periods and text are cleared first, so a village without periods shows an
            // empty selection; resetting costPeriodID makes the next query reload the template
            // even if the new village's first period has the same ID as the last one loaded.
            ccb_costperiod.Properties.Items.Clear();
            ccb_costperiod.Text = "";
            this.costPeriodID = to.Guid.Empty;
            object objVillage = ccb_village.EditValue; //选择的项目经理处总部门
            // EditValue holds the selected row's ID, because ValueMember is ID, and is unboxed as
            // a Guid; null or Guid.Empty means no village is chosen and the period list stays
            // empty.
            if (objVillage != null && (Guid)objVillage != Guid.Empty)
            {
                var villageIds = new List<Guid> { (Guid)objVillage };
                // The service takes a list, so the single selected village ID is wrapped in a
                // one-element list.
                var costArr = paymentSummaryBusiness.Value.GetCostPeriodByVillageIds(villageIds);
                if (costArr != null)
                {
                    // The other handlers read SelectedItem as a DicItem to get Name, ID and
                    // IsUsing. The first period is preselected, so Enter or the button can query
                    // at once.
                    ccb_costperiod.Properties.Items.AddRange(costArr.ToArray());
                    ccb_costperiod.SelectedIndex = 0;
                }
            }
        }

        private void xlsxDataReport_DocumentLoaded(object sender, to.EventArgs e)
        {
            // Runs whenever the spreadsheet finishes loading a document, which bt_Select_Click
            // causes by loading the template, and reads the village and period selected at that
            // moment. Both selections are used without a null check, so a village row and a
            // DicItem period must be selected.
            arvato.WebFrame.Infrastructure.Util.Logger.Info("开始请求服务器财务报账表数据");
            DicItem villageItem = ccb_village.GetSelectedDataRow() as DicItem; ;//项目信息
            DicItem costItem = ccb_costperiod.SelectedItem as DicItem;//费用期间

            // Sheet 0 is the summary and sheet 1 the detail; the header cell addresses below are
            // fixed positions in the template.
            IWorkbook workbook = xlsxDataReport.Document;
            const int iSummaryIndex = 0;
            const int iDetailIndex = 1;
            workbook.Worksheets[iSummaryIndex].Range["E2"].Value = costItem.Name;//费用期间
            //汇总表项目名称
            workbook.Worksheets[iSummaryIndex].Range["B3"].Value = "项目名称：" + villageItem.Name;
            //明细表项目名称
            workbook.Worksheets[iDetailIndex].Range["I2"].Value = costItem.Name; //费用期间
            workbook.Worksheets[iDetailIndex].Range["B2"].Value = "项目名称：" + villageItem.Name;

            // IsUsing chooses the source. For the period in use, figures are computed live and one
            // call returns both the summary and the detail lists. For other periods, stored
            // results come from two separate calls. The period is passed to the service by Name,
            // not by ID, and the summary sheet is filled before the detail sheet in both branches.
            if (costItem.IsUsing)//当前所选费用期间--调用实时统计功能
            {
                //查询实时统计数据--汇总表
                PaymentReportModel model = paymentSummaryBusiness.Value.GetCurrentState(villageItem.ID.Value, costItem.Name);
                arvato.WebFrame.Infrastructure.Util.Logger.Info("服务器返回当期财务报账表数据结束");
                //汇总表
                arvato.WebFrame.Infrastructure.Util.Logger.Info("客户端展示当期财务报账表数据开始");
                this.handleSummaryReport(model.PaymentSummaryList);
                this.handleDetailReport(model.PaymentDetailList);//明细表
            }
            else
            {
                //查询统计结果数据--汇总表
                List<PaymentSummary> lstSummaryModel = paymentSummaryBusiness.Value.GetStatPayment(villageItem.ID.Value, costItem.Name);
                arvato.WebFrame.Infrastructure.Util.Logger.Info("服务器返回往期主财务报账表数据结束");
                arvato.WebFrame.Infrastructure.Util.Logger.Info("客户端展示主财务报账表数据开始");
                this.handleSummaryReport(lstSummaryModel);
                arvato.WebFrame.Infrastructure.Util.Logger.Info("客户端展示主财务报账表数据结束");
                //明细表
                List<PaymentDetail> lstDetailModel = paymentSummaryBusiness.Value.GetStatDetail(villageItem.ID.Value, costItem.Name);
                arvato.WebFrame.Infrastructure.Util.Logger.Info("服务器返回往期明细财务报账表数据结束");
                arvato.WebFrame.Infrastructure.Util.Logger.Info("客户端展示明细财务报账表数据开始");
                // The two fill methods write to different sheets, so neither one changes the rows
                // the other counts on.
                this.handleDetailReport(lstDetailModel);
            }
            arvato.WebFrame.Infrastructure.Util.Logger.Info("报表展示返回数据结束"); 
        }

        /*明细表*/
        private void handleDetailReport(List<PaymentDetail> lstPaymentDetail)
        {
            // Fills the detail sheet from top to bottom with one running rowIndex. A list section
            // inserts one row per record at rowIndex, which pushes the template's placeholder row
            // down. It then deletes that placeholder and the row just above the block, so every
            // later offset depends on how many rows the earlier sections added. ParentIndex
            // selects the section and ShowIndex the sub-part, and setDetailRowValues writes each
            // row's month amounts and total.
            IWorkbook workbook = xlsxDataReport.Document;
            const int iDetailIndex = 1;
            // Starts at template row 4; the += 2 below puts the first fixed row at row 6.
            int rowIndex = 4;
            // The column letters start at B; index 14 is P, the column where setDetailRowValues
            // writes each row's total, so colActCost addresses those totals.
            string[] abc = { "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };
            string colIndex = abc[0];
            string colPrecise = abc[1];
            string colBudgetCost = abc[2];
            string colActCost = abc[14];

            #region 物管费
            int iParent = 1;
            rowIndex += 2;
            // The first sub-part is a single fixed row: the first record with ParentIndex 1 and
            // ShowIndex 1 is written at row 6, and if there is none the row keeps its template
            // contents.
            PaymentDetail objDetail = lstPaymentDetail.FirstOrDefault(c => c.ParentIndex == iParent && c.ShowIndex == 1);
            if (objDetail != null)
            {
                setDetailRowValues(rowIndex, objDetail);
            }
            // Skips to row 9, where the per-year rows of the second sub-part are inserted, sorted
            // by Year with the year in column C.
            rowIndex += 2 + 1;
            List<PaymentDetail> lstDetail = lstPaymentDetail.Where(c => c.ParentIndex == iParent && c.ShowIndex == 2).OrderBy(c => c.Year).ToList();
            for (int i = 0; i < lstDetail.Count; i++)
            {
                objDetail = lstDetail[i];
                // An entire-row insert at rowIndex pushes the placeholder and everything below it
                // down one row; the column letter in the address does not affect an entire-row
                // insert.
                workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].Insert(InsertCellsMode.EntireRow);
                workbook.Worksheets[iDetailIndex].Range[colPrecise + rowIndex].SetValue(objDetail.Year.ToString());
                setDetailRowValues(rowIndex, objDetail);
                rowIndex++;
            }
            // With no records, zero goes into column D two rows above rowIndex. For example,
            // rowIndex 9 writes D7, which stays in place because the deletions below remove rows 9
            // and 8.
            if (lstDetail.Count == 0)//若没数据则设置为零
            {
                workbook.Worksheets[iDetailIndex].Range[colBudgetCost + (rowIndex - 2)].SetValue(0);
            }
            workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].Delete(DeleteMode.EntireRow);
            // Example with 2 records starting at row 9: they land in rows 9 and 10, and the
            // placeholder moves to 11 and is deleted. Then iTotalRow = 11 - 1 - 2 = 8, and
            // deleting row 8 moves the records up to rows 7 and 8. rowIndex is not lowered after
            // the two deletions, so the next increments count from the unshifted position and
            // carry the template's spacing.
            int iTotalRow = rowIndex - 1 - lstDetail.Count;
            workbook.Worksheets[iDetailIndex].Range[colIndex + iTotalRow].Delete(DeleteMode.EntireRow);
            #endregion
            #region 场所费
            // The ShowIndex 3 sub-part of parent 1 follows the same insert, zero and delete
            // pattern.
            rowIndex++;
            lstDetail = lstPaymentDetail.Where(c => c.ParentIndex == iParent && c.ShowIndex == 3).OrderBy(c => c.Year).ToList();
            for (int i = 0; i < lstDetail.Count; i++)
            {
                objDetail = lstDetail[i];
                workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].Insert(InsertCellsMode.EntireRow);
                workbook.Worksheets[iDetailIndex].Range[colPrecise + rowIndex].SetValue(objDetail.Year.ToString());
                setDetailRowValues(rowIndex, objDetail);
                rowIndex++;
            }
            if (lstDetail.Count == 0)//若没数据则设置为零
            {
                workbook.Worksheets[iDetailIndex].Range[colBudgetCost + (rowIndex - 2)].SetValue(0);
            }
            workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].Delete(DeleteMode.EntireRow);
            iTotalRow = rowIndex - 1 - lstDetail.Count;
            workbook.Worksheets[iDetailIndex].Range[colIndex + iTotalRow].Delete(DeleteMode.EntireRow);
            #endregion
            #region 物业设施设备折旧费
            iParent = 2;
            rowIndex++;
            // Parent 2 takes every record, sorted by ShowIndex then Year. Each row is numbered
            // from 1 in column B and labelled ChargeItemName-Year in column C.
            lstDetail = lstPaymentDetail.Where(c => c.ParentIndex == iParent).OrderBy(c => c.ShowIndex).ThenBy(x => x.Year).ToList();
            for (int i = 0; i < lstDetail.Count; i++)
            {
                objDetail = lstDetail[i];
                workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].Insert(InsertCellsMode.EntireRow);
                workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].SetValue((i + 1));
                workbook.Worksheets[iDetailIndex].Range[colPrecise + rowIndex].SetValue(objDetail.ChargeItemName.ToString() + "-" + objDetail.Year.ToString());
                setDetailRowValues(rowIndex, objDetail);
                rowIndex++;
            }
            workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].Delete(DeleteMode.EntireRow);
            iTotalRow = rowIndex - 1 - lstDetail.Count;
            workbook.Worksheets[iDetailIndex].Range[colIndex + iTotalRow].Delete(DeleteMode.EntireRow);
            // Here the zero is written after the deletions, but rowIndex - 2 is still the row
            // above the deleted pair, the same cell the other sections use.
            if (lstDetail.Count == 0)//若没数据则设置为零
            {
                workbook.Worksheets[iDetailIndex].Range[colBudgetCost + (rowIndex - 2)].SetValue(0);
            }
            #endregion
            #region 商共基金
            iParent = 3;
            rowIndex++;
            // Parent 3 opens with a fixed single-record row like parent 1, followed by per-year
            // list parts for ShowIndex 2 and 3.
            objDetail = lstPaymentDetail.FirstOrDefault(c => c.ParentIndex == iParent && c.ShowIndex == 1);

            if (objDetail != null)
            {
                setDetailRowValues(rowIndex, objDetail);
            }
            #endregion
            #region 空调费
            // Moves three rows down from the fixed row to the placeholder of the ShowIndex 2 list.
            rowIndex += 3;
            lstDetail = lstPaymentDetail.Where(c => c.ParentIndex == iParent && c.ShowIndex == 2).OrderBy(c => c.Year).ToList();
            for (int i = 0; i < lstDetail.Count; i++)
            {
                objDetail = lstDetail[i];
                workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].Insert(InsertCellsMode.EntireRow);
                workbook.Worksheets[iDetailIndex].Range[colPrecise + rowIndex].SetValue(objDetail.Year.ToString());
                setDetailRowValues(rowIndex, objDetail);
                rowIndex++;
            }
            if (lstDetail.Count == 0)//若没数据则设置为零
            {
                workbook.Worksheets[iDetailIndex].Range[colBudgetCost + (rowIndex - 2)].SetValue(0);
            }
            workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].Delete(DeleteMode.EntireRow);
            iTotalRow = rowIndex - 1 - lstDetail.Count;
            workbook.Worksheets[iDetailIndex].Range[colIndex + iTotalRow].Delete(DeleteMode.EntireRow);
            #endregion
            #region 电梯由维保费
            rowIndex++;
            lstDetail = lstPaymentDetail.Where(c => c.ParentIndex == iParent && c.ShowIndex == 3).OrderBy(c => c.Year).ToList();
            for (int i = 0; i < lstDetail.Count; i++)
            {
                objDetail = lstDetail[i];
                workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].Insert(InsertCellsMode.EntireRow);
                workbook.Worksheets[iDetailIndex].Range[colPrecise + rowIndex].SetValue(objDetail.Year.ToString());
                setDetailRowValues(rowIndex, objDetail);
                rowIndex++;
            }
            if (lstDetail.Count == 0)//若没数据则设置为零
            {
                workbook.Worksheets[iDetailIndex].Range[colBudgetCost + (rowIndex - 2)].SetValue(0);
            }
            workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].Delete(DeleteMode.EntireRow);
            iTotalRow = rowIndex - 1 - lstDetail.Count;
            workbook.Worksheets[iDetailIndex].Range[colIndex + iTotalRow].Delete(DeleteMode.EntireRow);
            #endregion
            #region 储藏室费
            // Parent 4 uses the same numbered ChargeItemName-Year layout as parent 2.
            iParent = 4;
            rowIndex++;
            lstDetail = lstPaymentDetail.Where(c => c.ParentIndex == iParent).OrderBy(c => c.ShowIndex).ThenBy(x => x.Year).ToList();
            for (int i = 0; i < lstDetail.Count; i++)
            {
                objDetail = lstDetail[i];
                workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].Insert(InsertCellsMode.EntireRow);
                workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].SetValue((i + 1));
                workbook.Worksheets[iDetailIndex].Range[colPrecise + rowIndex].SetValue(objDetail.ChargeItemName.ToString() + "-" + objDetail.Year.ToString());
                setDetailRowValues(rowIndex, objDetail);
                rowIndex++;
            }
            workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].Delete(DeleteMode.EntireRow);
            iTotalRow = rowIndex - 1 - lstDetail.Count;
            workbook.Worksheets[iDetailIndex].Range[colIndex + iTotalRow].Delete(DeleteMode.EntireRow);
            if (lstDetail.Count == 0)//若没数据则设置为零
            {
                // For an empty list, iTotalRow - 1 equals rowIndex - 2, the row above the deleted
                // pair.
                workbook.Worksheets[iDetailIndex].Range[colBudgetCost + (iTotalRow - 1)].SetValue(0);
            }
            #endregion
            #region 商共费
            iParent = 5;
            rowIndex += 2;
            // Parent 5 is sorted by ChargeItemName then Year and labels each row with the name
            // only, so one name can fill several consecutive rows.
            lstDetail = lstPaymentDetail.Where(c => c.ParentIndex == iParent).OrderBy(c => c.ChargeItemName).ThenBy(x => x.Year).ToList();
            for (int i = 0; i < lstDetail.Count; i++)
            {
                objDetail = lstDetail[i];
                workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].Insert(InsertCellsMode.EntireRow);
                workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].SetValue((i + 1));
                workbook.Worksheets[iDetailIndex].Range[colPrecise + rowIndex].Value = objDetail.ChargeItemName.ToString();
                setDetailRowValues(rowIndex, objDetail);
                rowIndex++;
            }
            workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].Delete(DeleteMode.EntireRow);
            iTotalRow = rowIndex - 1 - lstDetail.Count;
            workbook.Worksheets[iDetailIndex].Range[colIndex + iTotalRow].Delete(DeleteMode.EntireRow);
            if (lstDetail.Count == 0)//若没数据则设置为零
            {
                workbook.Worksheets[iDetailIndex].Range[colBudgetCost + (iTotalRow - 1)].SetValue(0);
            }
            #endregion
            #region 商共基金应收
            // Parent 6 groups records by ChargeItemName. Each new name gets an inserted heading
            // row with the indented name in column C, followed by one inserted row per year. Each
            // group's sum goes to column P of its heading row, and the sum over all groups goes to
            // column D of the row above the first heading. Rows are inserted at rowIndex - 2, so
            // here rowIndex runs two rows below the insertion point.
            iParent = 6;
            rowIndex += 2;
            lstDetail = lstPaymentDetail.Where(c => c.ParentIndex == iParent).OrderBy(c => c.ChargeItemName).ThenBy(x => x.Year).ToList();
            // fundName is the current group's name, total and totalFundRow are its sum and row
            // count, actTotal is the sum over all groups, and nameDistinct counts the heading rows
            // inserted.
            string fundName = string.Empty;
            decimal total = 0;
            int totalFundRow = 0;
            decimal actTotal = 0;
            int nameDistinct = 0;
            for (int i = 0; i < lstDetail.Count; i++)
            {
                objDetail = lstDetail[i];

                // Records are sorted by name, so each change of ChargeItemName starts a new group.
                if (objDetail.ChargeItemName != fundName)
                {
                    fundName = objDetail.ChargeItemName;
                    // The heading row is inserted and given a template row's contents before the
                    // name is written, so it carries the template formatting.
                    workbook.Worksheets[iDetailIndex].Range[colIndex + (rowIndex - 2)].Insert(InsertCellsMode.EntireRow);
                    workbook.Worksheets[iDetailIndex].Rows[rowIndex - 2].CopyFrom(workbook.Worksheets[iDetailIndex].Rows[rowIndex - 1]);
                    workbook.Worksheets[iDetailIndex].Range[colPrecise + (rowIndex - 2)].SetValue("      " + fundName);
                    if (i > 0)
                    {
                        // Closes the previous group, whose heading is totalFundRow rows above, at
                        // (rowIndex - 3) - totalFundRow. Example: heading at 10 with years at 11
                        // and 12 gives rowIndex 15 when the next name is met, and (15 - 3) - 2 =
                        // 10.
                        workbook.Worksheets[iDetailIndex].Range[colActCost + ((rowIndex - 3) - totalFundRow)].SetValue(total);
                    }
                    rowIndex++;
                    total = 0;
                    totalFundRow = 0;
                    nameDistinct++;
                }
                // Each year row is inserted at rowIndex - 2, directly below the rows already added
                // for this group, and filled at that same row; the sum that setDetailRowValues
                // returns feeds both the group total and the overall total.
                workbook.Worksheets[iDetailIndex].Range[colIndex + (rowIndex - 2)].Insert(InsertCellsMode.EntireRow);
                workbook.Worksheets[iDetailIndex].Rows[rowIndex - 2].CopyFrom(workbook.Worksheets[iDetailIndex].Rows[rowIndex]);
                workbook.Worksheets[iDetailIndex].Range[colPrecise + (rowIndex - 2)].SetValue(objDetail.Year.ToString());
                decimal actMonthTotal = setDetailRowValues(rowIndex - 2, objDetail);
                total += actMonthTotal;
                actTotal += actMonthTotal;
                totalFundRow++;
                rowIndex++;
            }
            // Closes the last group and writes the overall sum. Example: one name with 2 years,
            // heading at 10, rowIndex 15: the group total goes to P at (15 - 3) - 2 = 10, and the
            // overall total goes to D at (15 - 3) - 1 - 2 = 9, the row above the heading.
            if (lstDetail.Count > 0)
            {
                workbook.Worksheets[iDetailIndex].Range[colActCost + ((rowIndex - 3) - totalFundRow)].SetValue(total);
                workbook.Worksheets[iDetailIndex].Range[colBudgetCost + ((rowIndex - 3) - nameDistinct - lstDetail.Count)].SetValue(actTotal);
            }
            // The three template rows start at rowIndex - 2 to rowIndex before the loop and are
            // pushed down one row per inserted row, so they end at rowIndex - 2 to rowIndex.
            // Deleting from the bottom up removes them without shifting the next target. An empty
            // list writes no zero here.
            workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].Delete(DeleteMode.EntireRow);
            workbook.Worksheets[iDetailIndex].Range[colIndex + (rowIndex - 1)].Delete(DeleteMode.EntireRow);
            workbook.Worksheets[iDetailIndex].Range[colIndex + (rowIndex - 2)].Delete(DeleteMode.EntireRow);
            #endregion
            // Parents 7 and 8 use the numbered ChargeItemName-Year layout, sorted by name then
            // year; when either list is empty, its zero goes into column P instead of column D.
            iParent = 7;
            rowIndex++;
            lstDetail = lstPaymentDetail.Where(c => c.ParentIndex == iParent).OrderBy(c => c.ChargeItemName).ThenBy(x => x.Year).ToList();
            for (int i = 0; i < lstDetail.Count; i++)
            {
                objDetail = lstDetail[i];
                workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].Insert(InsertCellsMode.EntireRow);
                workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].SetValue((i + 1));
                workbook.Worksheets[iDetailIndex].Range[colPrecise + rowIndex].SetValue(objDetail.ChargeItemName.ToString() + "-" + objDetail.Year.ToString());
                setDetailRowValues(rowIndex, objDetail);
                rowIndex++;
            }
            workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].Delete(DeleteMode.EntireRow);
            iTotalRow = rowIndex - 1 - lstDetail.Count;
            workbook.Worksheets[iDetailIndex].Range[colIndex + iTotalRow].Delete(DeleteMode.EntireRow);
            if (lstDetail.Count == 0)//若没数据则设置为零
            {
                workbook.Worksheets[iDetailIndex].Range[colActCost + (iTotalRow - 1)].SetValue(0);
            }
            iParent = 8;
            rowIndex++;
            lstDetail = lstPaymentDetail.Where(c => c.ParentIndex == iParent).OrderBy(c => c.ChargeItemName).ThenBy(x => x.Year).ToList();
            for (int i = 0; i < lstDetail.Count; i++)
            {
                objDetail = lstDetail[i];
                workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].Insert(InsertCellsMode.EntireRow);
                workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].SetValue((i + 1));
                workbook.Worksheets[iDetailIndex].Range[colPrecise + rowIndex].SetValue(objDetail.ChargeItemName.ToString() + "-" + objDetail.Year.ToString());
                setDetailRowValues(rowIndex, objDetail);
                rowIndex++;
            }
            workbook.Worksheets[iDetailIndex].Range[colIndex + rowIndex].Delete(DeleteMode.EntireRow);
            iTotalRow = rowIndex - 1 - lstDetail.Count;
            workbook.Worksheets[iDetailIndex].Range[colIndex + iTotalRow].Delete(DeleteMode.EntireRow);
            if (lstDetail.Count == 0)//若没数据则设置为零
            {
                workbook.Worksheets[iDetailIndex].Range[colActCost + (iTotalRow - 1)].SetValue(0);
            }
        }

        //给明细表填充数据
        private decimal setDetailRowValues(int iRow, PaymentDetail objDetail)
        {
            // Writes one record's twelve months into columns D to O of the given detail-sheet row
            // and returns their sum, which is also written to column P. Only amounts above zero
            // are written and summed, so a zero or negative month leaves its cell as the template
            // has it. Each MonthNN is read through Value, so all twelve must hold a value.
            // Example: months 100, 0 and 50 with the rest zero fill D and F, leave E, and write
            // 150 to P.
            IWorkbook workbook = xlsxDataReport.Document;

            const int iDetailIndex = 1;
            string[] abc = { "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P" };
            decimal actMonthTotal = 0;
            if (objDetail.Month01.Value > 0M)
            {
                actMonthTotal += objDetail.Month01.Value;
                workbook.Worksheets[iDetailIndex].Range[abc[0] + iRow].SetValue(objDetail.Month01.Value);
            }
            if (objDetail.Month02.Value > 0M)
            {
                actMonthTotal += objDetail.Month02.Value;
                workbook.Worksheets[iDetailIndex].Range[abc[1] + iRow].SetValue(objDetail.Month02.Value);
            }
            if (objDetail.Month03.Value > 0M)
            {
                actMonthTotal += objDetail.Month03.Value;
                workbook.Worksheets[iDetailIndex].Range[abc[2] + iRow].SetValue(objDetail.Month03.Value);
            }
            if (objDetail.Month04.Value > 0M)
            {
                actMonthTotal += objDetail.Month04.Value;
                workbook.Worksheets[iDetailIndex].Range[abc[3] + iRow].SetValue(objDetail.Month04.Value);
            }
            if (objDetail.Month05.Value > 0M)
            {
                actMonthTotal += objDetail.Month05.Value;
                workbook.Worksheets[iDetailIndex].Range[abc[4] + iRow].SetValue(objDetail.Month05.Value);
            }
            if (objDetail.Month06.Value > 0M)
            {
                actMonthTotal += objDetail.Month06.Value;
                workbook.Worksheets[iDetailIndex].Range[abc[5] + iRow].SetValue(objDetail.Month06.Value);
            }
            if (objDetail.Month07.Value > 0M)
            {
                actMonthTotal += objDetail.Month07.Value;
                workbook.Worksheets[iDetailIndex].Range[abc[6] + iRow].SetValue(objDetail.Month07.Value);
            }
            if (objDetail.Month08.Value > 0M)
            {
                actMonthTotal += objDetail.Month08.Value;
                workbook.Worksheets[iDetailIndex].Range[abc[7] + iRow].SetValue(objDetail.Month08.Value);
            }
            if (objDetail.Month09.Value > 0M)
            {
                actMonthTotal += objDetail.Month09.Value;
                workbook.Worksheets[iDetailIndex].Range[abc[8] + iRow].SetValue(objDetail.Month09.Value);
            }
            if (objDetail.Month10.Value > 0M)
            {
                actMonthTotal += objDetail.Month10.Value;
                workbook.Worksheets[iDetailIndex].Range[abc[9] + iRow].SetValue(objDetail.Month10.Value);
            }
            if (objDetail.Month11.Value > 0M)
            {
                actMonthTotal += objDetail.Month11.Value;
                workbook.Worksheets[iDetailIndex].Range[abc[10] + iRow].SetValue(objDetail.Month11.Value);
            }
            if (objDetail.Month12.Value > 0M)
            {
                actMonthTotal += objDetail.Month12.Value;
                workbook.Worksheets[iDetailIndex].Range[abc[11] + iRow].SetValue(objDetail.Month12.Value);
            }
            workbook.Worksheets[iDetailIndex].Range[abc[12] + iRow].SetValue(actMonthTotal);
            return actMonthTotal;
        }

        /*汇总表*/
        private void handleSummaryReport(List<PaymentSummary> lstPaymentSummary)
        {
            // Fills the summary sheet from top to bottom with a running rowIndex, using the detail
            // sheet's scheme. Fixed rows are written in place. List sections insert one row per
            // record, then delete the placeholder and the row above the block. Column B holds a
            // running number and C the item name; D takes IncomeAmount, E PreincomeAmount and F
            // BackAmount, with each section choosing which of the three to fill.
            IWorkbook workbook = xlsxDataReport.Document;
            const int iSummaryIndex = 0;
            int rowIndex = 5;
            string colIndex = "B";
            string colChargeItem = "C";
            string colBudgetCost = "D";
            string colActCost = "E";
            string colArrearage = "F";
            int iParent = 1;
            // Parent 1 fills three fixed rows, 7 to 9, matched by ShowIndex 1 to 3; only the third
            // also gets PreincomeAmount in column E, and a missing record leaves its row
            // unchanged.
            rowIndex += 2;
            PaymentSummary objSummary = lstPaymentSummary.FirstOrDefault(c => c.ParentIndex == iParent && c.ShowIndex == 1);
            if (objSummary != null)
            {
                workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + rowIndex].SetValue(objSummary.IncomeAmount.Value);
            }
            rowIndex++;
            objSummary = lstPaymentSummary.FirstOrDefault(c => c.ParentIndex == iParent && c.ShowIndex == 2);
            if (objSummary != null)
            {
                workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + rowIndex].SetValue(objSummary.IncomeAmount.Value);
            }
            rowIndex++;
            objSummary = lstPaymentSummary.FirstOrDefault(c => c.ParentIndex == iParent && c.ShowIndex == 3);
            if (objSummary != null)
            {
                workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + rowIndex].SetValue(objSummary.IncomeAmount.Value);
                workbook.Worksheets[iSummaryIndex].Range[colActCost + rowIndex].SetValue(objSummary.PreincomeAmount.Value);
            }
            iParent = 2;
            List<PaymentSummary> lstDetail = lstPaymentSummary.Where(c => c.ParentIndex == iParent).OrderBy(c => c.ShowIndex).ToList();

            // The parent 2 list is inserted three rows below row 9, at row 12, and sorted by
            // ShowIndex.
            rowIndex += 3;
            for (int i = 0; i < lstDetail.Count; i++)
            {
                objSummary = lstDetail[i];
                workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + rowIndex].Insert(InsertCellsMode.EntireRow);
                workbook.Worksheets[iSummaryIndex].Range[colIndex + rowIndex].SetValue(i + 1);
                workbook.Worksheets[iSummaryIndex].Range[colChargeItem + rowIndex].SetValue(objSummary.ChargeItemName);
                workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + rowIndex].SetValue(objSummary.IncomeAmount);
                workbook.Worksheets[iSummaryIndex].Range[colActCost + rowIndex].SetValue(objSummary.PreincomeAmount);
                rowIndex++;
            }
            workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + rowIndex].Delete(DeleteMode.EntireRow);
            // Example with 2 records: rows 12 and 13 are filled, and the placeholder moves to 14
            // and is deleted. Then iTotalRow = 14 - 1 - 2 = 11 is deleted. With no records, rows
            // 12 and 11 are removed and zeros land in D10 and E10.
            int iTotalRow = rowIndex - 1 - lstDetail.Count;
            workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + iTotalRow].Delete(DeleteMode.EntireRow);
            if (lstDetail.Count == 0)//若没数据则设置为零
            {
                workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + (iTotalRow - 1)].SetValue(0);
                workbook.Worksheets[iSummaryIndex].Range[colActCost + (iTotalRow - 1)].SetValue(0);
            }
            // Parent 3 mirrors parent 1 as three fixed rows, but writes BackAmount into column F.
            iParent = 3;
            rowIndex++;
            objSummary = lstPaymentSummary.FirstOrDefault(c => c.ParentIndex == iParent && c.ShowIndex == 1);
            if (objSummary != null)
            {
                workbook.Worksheets[iSummaryIndex].Range[colArrearage + rowIndex].SetValue(objSummary.BackAmount);
            }
            rowIndex++;
            objSummary = lstPaymentSummary.FirstOrDefault(c => c.ParentIndex == iParent && c.ShowIndex == 2);
            if (objSummary != null)
            {
                workbook.Worksheets[iSummaryIndex].Range[colArrearage + rowIndex].SetValue(objSummary.BackAmount);
            }
            rowIndex++;
            objSummary = lstPaymentSummary.FirstOrDefault(c => c.ParentIndex == iParent && c.ShowIndex == 3);
            if (objSummary != null)
            {
                workbook.Worksheets[iSummaryIndex].Range[colArrearage + rowIndex].SetValue(objSummary.BackAmount);
            }
            iParent = 4;
            // Parent 4 and the later lists are not sorted here, so their rows follow the order in
            // which the service returned the records.
            lstDetail = lstPaymentSummary.Where(c => c.ParentIndex == iParent).ToList();
            rowIndex += 3;
            for (int i = 0; i < lstDetail.Count; i++)
            {
                objSummary = lstDetail[i];
                workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + rowIndex].Insert(InsertCellsMode.EntireRow);
                workbook.Worksheets[iSummaryIndex].Range[colIndex + rowIndex].SetValue(i + 1);
                workbook.Worksheets[iSummaryIndex].Range[colChargeItem + rowIndex].SetValue(objSummary.ChargeItemName);
                workbook.Worksheets[iSummaryIndex].Range[colArrearage + rowIndex].SetValue(objSummary.BackAmount);
                rowIndex++;
            }
            workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + rowIndex].Delete(DeleteMode.EntireRow);
            iTotalRow = rowIndex - 1 - lstDetail.Count;
            workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + iTotalRow].Delete(DeleteMode.EntireRow);
            if (lstDetail.Count == 0)//若没数据则设置为零
            {
                workbook.Worksheets[iSummaryIndex].Range[colArrearage + (iTotalRow - 1)].SetValue(0);
            }
            // Parent 5 writes IncomeAmount and parent 6 writes BackAmount; each empty list writes
            // a zero to that same column in the row above the deleted pair.
            iParent = 5;
            lstDetail = lstPaymentSummary.Where(c => c.ParentIndex == iParent).ToList();
            rowIndex += 2;
            for (int i = 0; i < lstDetail.Count; i++)
            {
                objSummary = lstDetail[i];
                workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + rowIndex].Insert(InsertCellsMode.EntireRow);
                workbook.Worksheets[iSummaryIndex].Range[colIndex + rowIndex].SetValue(i + 1);
                workbook.Worksheets[iSummaryIndex].Range[colChargeItem + rowIndex].SetValue(objSummary.ChargeItemName);
                workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + rowIndex].SetValue(objSummary.IncomeAmount);
                rowIndex++;
            }
            workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + rowIndex].Delete(DeleteMode.EntireRow);
            iTotalRow = rowIndex - 1 - lstDetail.Count;
            workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + iTotalRow].Delete(DeleteMode.EntireRow);
            if (lstDetail.Count == 0)//若没数据则设置为零
            {
                workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + (iTotalRow - 1)].SetValue(0);
            }
            iParent = 6;
            //商共基金应收
            lstDetail = lstPaymentSummary.Where(c => c.ParentIndex == iParent).ToList();
            rowIndex++;
            for (int i = 0; i < lstDetail.Count; i++)
            {
                objSummary = lstDetail[i];
                workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + rowIndex].Insert(InsertCellsMode.EntireRow);
                workbook.Worksheets[iSummaryIndex].Range[colIndex + rowIndex].SetValue(i + 1);
                workbook.Worksheets[iSummaryIndex].Range[colChargeItem + rowIndex].SetValue(objSummary.ChargeItemName);
                workbook.Worksheets[iSummaryIndex].Range[colArrearage + rowIndex].SetValue(objSummary.BackAmount);
                rowIndex++;
            }
            workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + rowIndex].Delete(DeleteMode.EntireRow);
            iTotalRow = rowIndex - 1 - lstDetail.Count;
            workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + iTotalRow].Delete(DeleteMode.EntireRow);
            if (lstDetail.Count == 0)//若没数据则设置为零
            {
                workbook.Worksheets[iSummaryIndex].Range[colArrearage + (iTotalRow - 1)].SetValue(0);
            }
            // Parent 7 fills all three amount columns, so an empty list writes zeros to D, E and
            // F.
            iParent = 7;
            //3.商共基金已收 
            lstDetail = lstPaymentSummary.Where(c => c.ParentIndex == iParent).ToList();
            rowIndex += 2;
            for (int i = 0; i < lstDetail.Count; i++)
            {
                objSummary = lstDetail[i];
                workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + rowIndex].Insert(InsertCellsMode.EntireRow);
                workbook.Worksheets[iSummaryIndex].Range[colIndex + rowIndex].SetValue(i + 1);
                workbook.Worksheets[iSummaryIndex].Range[colChargeItem + rowIndex].SetValue(objSummary.ChargeItemName);
                workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + rowIndex].SetValue(objSummary.IncomeAmount);
                workbook.Worksheets[iSummaryIndex].Range[colActCost + rowIndex].SetValue(objSummary.PreincomeAmount);
                workbook.Worksheets[iSummaryIndex].Range[colArrearage + rowIndex].SetValue(objSummary.BackAmount);
                rowIndex++;
            }
            workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + rowIndex].Delete(DeleteMode.EntireRow);
            iTotalRow = rowIndex - 1 - lstDetail.Count;
            workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + iTotalRow].Delete(DeleteMode.EntireRow);
            if (lstDetail.Count == 0)//若没数据则设置为零
            {
                workbook.Worksheets[iSummaryIndex].Range[colArrearage + (iTotalRow - 1)].SetValue(0);
                workbook.Worksheets[iSummaryIndex].Range[colActCost + (iTotalRow - 1)].SetValue(0);
                workbook.Worksheets[iSummaryIndex].Range[colBudgetCost + (iTotalRow - 1)].SetValue(0);
            }
        }

        /// <summary>
        /// 查看统计
        /// </summary>
        private void bt_Select_Click(object sender, to.EventArgs e)
        {
            // Errors are logged and shown to the user, and the stored period is cleared so the
            // same period can be queried again.
            try
            {
                // SelectedItem is read as a DicItem; with nothing selected, or with an entry of
                // another type, the query does nothing.
                DicItem curCost = ccb_costperiod.SelectedItem as DicItem;
                // Skips the reload when this period is already shown, so pressing Enter or the
                // button twice does not rebuild the sheets; changing the village clears
                // costPeriodID to allow a reload.
                if (curCost != null && this.costPeriodID != curCost.ID)
                {
                    this.costPeriodID = curCost.ID.Value; //费用期间ID

                    IWorkbook workbook = xlsxDataReport.Document;
                    // The template is read from Temps/xlsx under the application base directory
                    // and reloaded for every query. The fill methods insert and delete rows in the
                    // loaded workbook, and only a fresh copy puts rows back at the positions they
                    // count on. Loading raises DocumentLoaded, where the data is fetched and
                    // written.
                    string documentPath = to.AppDomain.CurrentDomain.BaseDirectory;
                    documentPath += "/Temps/xlsx/BalanceStatementReport.xlsx";
                    // If the template file is not found, nothing loads and no message is shown,
                    // while costPeriodID already holds the new period, so querying that same
                    // period again is skipped until the value is reset.
                    if (File.Exists(documentPath))
                    {
                        workbook.LoadDocument(documentPath);
                    }
                }
            }
            catch (to.Exception ex)
            {
                Logger.Error(ex.Message);
                Logger.Error(ex.StackTrace);
                this.costPeriodID = to.Guid.Empty;
                XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter anywhere in the control runs the query unless a dropdown in popupList has its
        /// popup open; the key is passed to the base handler in every case.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return                     //按下enter键
                && xlsxDataReport != null && popupList != null)
            {
                // An open popup on any listed editor blocks the query, not only one on the focused
                // editor; the handler does not read its arguments, so null is passed for both.
                if (popupList.Where(x => x.IsPopupOpen).Count() == 0)
                    bt_Select_Click(null, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
