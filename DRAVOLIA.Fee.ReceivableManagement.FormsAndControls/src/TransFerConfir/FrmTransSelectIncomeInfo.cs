/*
 * A popup lets the user tick fee income records for a transfer confirmation. The constructor
 * builds a paged selection list and adds a save operator, which stores the ticked rows and closes
 * the dialog with OK. Callers read the result from GetListIncomeInfoModel after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.ChargesManagement;
using DRAVOLIA.Fee.Model.ReceivableManagement;
using DevExpress.XtraEditors;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Fee.ReceivableManagement.FormsAndControls.TransFerConfir
{
    /// <summary>
    /// 转账确认单添加缴费记录：选中的明细在确定后由 GetListIncomeInfoModel 取回。
    /// </summary>
    public class FrmTransSelectIncomeInfo : BasePopForm
    {
        private readonly Lazy<IIncomeInfoBusiness> _business = ServiceFactory.GetLazyService<IIncomeInfoBusiness>();
        private List<IncomeInfoTransFerConfirModel> incomeInfo;
        private PanelControl panelControl1;

        public FrmTransSelectIncomeInfo()
        {
            InitializeComponent();
            // The query gets the list's paging and always passes a new, empty filter model.
            var list = new IncomeInfoSelectList<IncomeInfoTransFerConfirModel>(paging => _business.Value.GetDataSourceTransFerConfir(new IncomeInfoTransFerConfirModel(), paging));
            panelControl1.Controls.Add(list);
            Operators.Add(new Operator
            {
                Name = "保存",
                Icon = null,
                SortIndex = 0,
                Click = (sender, e) =>
                {
                    incomeInfo = list.GetSelected();
                    // incomeInfo is set before the check, so a save with nothing ticked leaves an
                    // empty list and keeps the dialog open.
                    if (incomeInfo.Count == 0)
                    {
                        XtraMessage.Show("请选中一条费用明细！");
                        return;
                    }
                    // DialogResult OK lets the ShowDialog caller tell a confirmed choice from a
                    // closed or cancelled dialog.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            });
        }

        /// <summary>
        /// 选中的缴费明细（未确定时为空列表）
        /// </summary>
        public List<IncomeInfoTransFerConfirModel> GetListIncomeInfoModel()
        {
            // The field stays null until save is clicked, and callers get an empty list in that
            // case.
            return incomeInfo ?? new List<IncomeInfoTransFerConfirModel>();
        }

        private void InitializeComponent()
        {
            panelControl1 = new PanelControl { Dock = DockStyle.Fill };
            Controls.Add(panelControl1);
            ClientSize = new Size(1161, 438);
            Name = "FrmTransSelectIncomeInfo";
            Text = "添加缴费记录";
        }
    }
}
