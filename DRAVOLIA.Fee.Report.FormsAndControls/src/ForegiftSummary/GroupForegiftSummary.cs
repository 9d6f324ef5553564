/*
 * Queries a deposit summary for one organisation, cost period and set of charge items, and shows
 * it in the pivot grid. On Load, BindList selects all deposit items by default. The two selection
 * dialogs fill orgId, dc_ItemsIds and txt_Isearch. The query button first validates the period as
 * a year and month, then starts backgroundWorker1. Its DoWork runs GetDataSource off the UI
 * thread, reading txtCostPeriod and showing messages through Invoke, and hands the returned list
 * to the grid on the UI thread.
 */
using arvato.WebFrame.Infrastructure.Util;
using DRAVOLIA.Fee.Common;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.IBusiness.Report;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Model.Report;
using DRAVOLIA.Fee.Report.FormsAndControls.MF_AgeArrears;
using DRAVOLIA.Fee.Report.FormsAndControls.PaySummary;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Linq;
using arvato.WebFrame.Infrastructure.Unity;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.ComponentModel;
using DRAVOLIA.Fee.IBusiness.DataBase;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Fee.Report.FormsAndControls.ForegiftSummary
{
    /// <summary>
    /// 押金汇总表-集团
    /// </summary>
    public partial class GroupForegiftSummary : Winforms.Plugins.Shared.UserControlWithCallBack
    {
        /// <summary>
        /// InitializeComponent must run first, because InitValidationMode attaches a rule to
        /// txtCostPeriod and dxValidationProvider1, which are created there.
        /// </summary>
        public GroupForegiftSummary()
        {
            InitializeComponent();
            //验证校验配置
            InitValidationMode();
            this.Dock = DockStyle.Fill;
            //导出按钮
            Operators.Add(new Winforms.Plugins.Shared.Classes.Operator()
            {
                Name = "导出",
                Key = "Export",
                Icon = CYLEREL.UI.Components.OperationIcon.ExcelExport,
                SortIndex = 1,
                Click = (s, e) =>
                {
                    // Nothing is written unless the user confirms the dialog with OK. If
                    // ExportToXls throws, the success message is not shown.
                    SaveFileDialog dlg = new SaveFileDialog();
                    dlg.Title = "导出Excel";
                    dlg.Filter = "Excel文件(*.xls)|*.xls";
                    if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        XlsExportOptions opt = new XlsExportOptions();
                        this.pivotGridControl1.ExportToXls(dlg.FileName);
                        XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            });
            // BindList's service call runs on Load rather than in the constructor.
            this.Load += new EventHandler(GroupForegiftSummary_Load);
        }

        void GroupForegiftSummary_Load(object sender, EventArgs e)
        {
            //初始化绑定收费项目(默认全部选中)
            BindList();
        }

        /// <summary>
        /// 绑定收费项目(默认全部选中)
        /// </summary>
        private void BindList()
        {
            //押金的项目
            List<DicItem> Dicitems = _foregiftInfoBusiness.Value.BindListItemForegift().ToList<DicItem>();

            // Replaces any earlier selection with every deposit item. With items A, B and C, the
            // list holds three IDs and the box shows "A等". Reading ID.Value throws if an item's ID
            // is null.
            dc_ItemsIds = Dicitems.Select(x => x.ID.Value).ToList();//所有ID

            // When no deposit items exist the text is left empty; "等" follows the first name only
            // when there are two or more.
            cboItem.Text = Dicitems.Count > 0 ? Dicitems.First().Name + (Dicitems.Count > 1 ? "等" : "") : "";
        }

        /// <summary>
        /// 在新线程上执行操作。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread, so controls may only be touched through Invoke. With no
            // RunWorkerCompleted handler, an exception thrown here is captured by the
            // BackgroundWorker and never shown.
            Logger.Info("开始请求服务器押金汇总表-集团数据");

            // Returns null when the organisation, cost period or charge items are missing, after
            // showing a message box on the UI thread.
            List<QueryGroupFSModel> dataSource = GetDataSource();

            Logger.Info("服务器返回押金汇总表-集团数据结束");

            // When GetDataSource returns null, the assignment below sets the grid's source to null
            // and clears the previous result.
            Logger.Info("客户端展示押金汇总表-集团数据开始");

            // DoWork is the only worker event handled, so the assignment is marshalled to the UI
            // thread.
            this.Invoke((MethodInvoker)(() => this.pivotGridControl1.DataSource = dataSource));

            Logger.Info("报表展示返回数据结束");
        }

        /// <summary>
        /// 后台数据获取，包括查询
        /// </summary>
        /// <returns></returns>
        private List<QueryGroupFSModel> GetDataSource()
        {
            //获取组织机构Id
            if (orgId == Guid.Empty)
            {
                // orgId stays Guid.Empty until a choice is confirmed in the organisation dialog.
                // Invoke blocks the worker until the message box is closed.
                this.Invoke((MethodInvoker)(() => XtraMessageBox.Show("请先选择组织机构！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information)));
                return null;
            }
            //获取费用期间
            string costPeriodText = (string)this.Invoke(new Func<string>(() => txtCostPeriod.Text));
            // The text is read through Invoke because txtCostPeriod belongs to the UI thread.
            // Blank or whitespace-only text stops the query.
            if (string.IsNullOrWhiteSpace(costPeriodText))
            {
                this.Invoke((MethodInvoker)(() => XtraMessageBox.Show("请先输入费用期间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information)));
                return null;
            }
            string CostPeriod = costPeriodText;

            //获取收费项目集Ids
            if (dc_ItemsIds == null)
            {
                // A null list becomes empty, so the count check below then stops the query.
                dc_ItemsIds = new List<Guid>();
            }
            if (dc_ItemsIds.Count == 0)
            {
                // Reached when no deposit items were loaded, or when the user confirmed an empty
                // selection.
                this.Invoke((MethodInvoker)(() => XtraMessageBox.Show("请选择需要统计的收费项目！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information)));
                return null;
            }

            //返回数据
            return foregiftVillageSummaryBusiness.Value.GetGroupReportData(orgId, CostPeriod, dc_ItemsIds);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            //校验
            if (!dxValidationProvider1.Validate())
            {
                // Validate runs CustomValidationRule on txtCostPeriod. On failure, the worker is
                // not started.
                XtraMessageBox.Show("请输入正确的费用期间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Calling RunWorkerAsync while the worker is busy throws InvalidOperationException, so
            // a second click only shows a message.
            if (!this.backgroundWorker1.IsBusy)
            {
                // Start the asynchronous operation.
                this.backgroundWorker1.RunWorkerAsync();
            }
            else
            {
                XtraMessageBox.Show("请等待一会~~", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 选择组织机构
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboGroup_Click(object sender, EventArgs e)
        {
            SingleTreeChooseDialog singleTreeCoose = new SingleTreeChooseDialog();
            singleTreeCoose.Text = "组织机构选择";
            singleTreeCoose.EventChoose += new MF_AgeArrears.EventChoose(org_EventChoose);//单机确定按钮时要响应的事件

            // A new dialog is built on each click, so handlers never accumulate on the same
            // dialog. org_EventChoose runs when the choice is confirmed.
            singleTreeCoose.ShowDialog();
        }

        /// <summary>
        /// 选择组织机构确定后调用
        /// </summary>
        /// <param name="SelectedID"></param>
        /// <param name="SelectedText"></param>
        void org_EventChoose(Guid SelectedID, string SelectedText)
        {
            // The ID drives the query. The text is only for display, since typing is disabled on
            // cboGroup.
            this.orgId = SelectedID;
            this.cboGroup.Text = SelectedText;
        }

        /// <summary>
        /// 选择收费项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboItem_Click(object sender, EventArgs e)
        {
            // Passes the current IDs and search text, so the dialog reopens with the previous
            // selection.
            SearchDialog searchItem = new SearchDialog("Item_Foregift", dc_ItemsIds, txt_Isearch, null, true);
            searchItem.EventChoose += new PaySummary.EventChoose(item_EventChoose);
            searchItem.ShowDialog();
        }

        /// <summary>
        /// 选择要统计的项目确定后调用
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="names"></param>
        /// <param name="search"></param>
        void item_EventChoose(List<Guid> ids, List<string> names,string search)
        {
            // For three IDs named A, B and C, the box shows "A等". With no names, FirstOrDefault
            // gives null, the text becomes empty, and the next query stops at the count check.
            string more = ids.Count > 1 ? "等" : "";
            dc_ItemsIds = ids;
            this.cboItem.Text = names.FirstOrDefault() + more;
            // Kept so the next cboItem_Click reopens the dialog with this search text.
            txt_Isearch = search;
        }

        private void ChangeRowAreas()
        {

            SysOrg pSysOrg = orgBusiness.Value.GetDtoById(orgId);
            string orgID = orgId.ToString();
            int count = orgBusiness.Value.AllNotDeleted().Where(x => x.Path.Contains(orgID)).Count();
            int pid;
            if (pSysOrg != null)
            {
                pid = pSysOrg.Path.Count(x => x.Equals('+'));
            }
        }

        private void pivotGridControl1_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            // Only the exact text "Grand Total" is replaced. Any other grand-total text is left as
            // the grid produced it.
            if (e.ValueType == PivotGridValueType.GrandTotal && e.DisplayText == "Grand Total")
            {
                e.DisplayText = "总合计";
            }
            if (e.ValueType == PivotGridValueType.Total)
            {
                // Every occurrence of "Total" in a subtotal label is replaced; for example, "North
                // Total" becomes "North 合计".
                e.DisplayText = e.DisplayText.Replace("Total", "合计");
            }
        }

        private void InitValidationMode()  //验证校验
        {
            CustomValidationRule isDecimal = new CustomValidationRule();
            dxValidationProvider1.SetValidationRule(txtCostPeriod, isDecimal);
        }

        //必须是年月
        public class CustomValidationRule : ValidationRule
        {
            public override bool Validate(Control control, object value)
            {
                // Requires four digits starting with 1 or 2, then a month from 01 to 12, and
                // nothing else. "202403" passes, while "202413" and "2024-03" fail.
                var pattern = @"^[1-2]\d{3}(?:0[1-9]|1[0-2])$";
                // A null value is tested as a single space, which fails the pattern, so an empty
                // field is invalid.
                bool status = Regex.IsMatch(value == null ? " " : value.ToString(), pattern);
                return status;
            }
        }
    }
}
