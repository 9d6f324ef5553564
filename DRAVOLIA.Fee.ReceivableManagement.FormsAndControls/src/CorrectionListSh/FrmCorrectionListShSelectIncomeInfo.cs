/*
 * Shows a popup dialog that hosts an income-record search control and hands back the rows the user
 * picked. The constructor docks a control resolved from the service factory into the single panel,
 * then registers a save operator whose click handler copies the control's current selection into a
 * field. A non-empty selection closes the dialog with OK, while an empty one shows a prompt and
 * leaves the dialog open. Callers read the stored list through the getter after the dialog closes.
 */
#region

using System.Collections.Generic;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared.Classes;

#endregion

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.CorrectionListSh
{
    /// <summary>
    /// 添加缴费记录
    /// </summary>
    public partial class FrmCorrectionListShSelectIncomeInfo : BasePopForm
    {
        /// <summary>
        /// 应收对象回款做账主表修改
        /// </summary>
        private IncomeInfoRefundOrderModel incodeInfoModel;

        /// <summary>
        /// 应收对象回款单修改
        /// </summary>
        private List<IncomeInfoCorrectionListModel> incomeInfo;

        /// <summary>
        /// 初始化窗口
        /// </summary>
        public FrmCorrectionListShSelectIncomeInfo()
        {
            InitializeComponent();

            var uc = ServiceFactory.GetService<DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.CorrectionListSh.IncomeInfoCorrectionListShSearchManagement>();
            uc.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Controls.Add(uc);
            // Must run after the control is added, because InitOperations finds it as
            // panelControl1.Controls[0].
            InitOperations();
        }
  
        /// <summary>
        /// 初始化窗口管理操作
        /// </summary>
        private void InitOperations()
        {
            var incomeInfoManagement = panelControl1.Controls[0] as DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.CorrectionListSh.IncomeInfoCorrectionListShSearchManagement;
            Operators.Add(new Operator
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    incomeInfo = incomeInfoManagement.GetSelectedIncomeInfoDespositModelList();
                    // The empty list is still stored, so a later getter call returns it rather
                    // than a new list, and the form stays open for another try.
                    if (incomeInfo.Count == 0)
                    {
                        XtraMessage.Show("请选中一条费用明细！");
                        return;
                    }
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            });
        }

        /// <summary>
        /// 返回记录列表
        /// </summary>
        /// <returns></returns>
        public List<IncomeInfoCorrectionListModel> GetListIncomeInfoModel()
        {
            // The field stays null until a save click reads the selection, for example when the
            // user closes the dialog without saving, so callers then get an empty list instead of
            // null.
            return incomeInfo != null ? incomeInfo : new List<Model.ReceivableManagement.IncomeInfoCorrectionListModel>();
        }
       
    }
}
