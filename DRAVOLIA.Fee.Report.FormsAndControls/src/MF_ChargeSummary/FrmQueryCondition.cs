/*
 * Collects a date range plus two non-empty id lists (communities and charge items) in a popup and
 * publishes them together as QCS. The start date defaults to January 1 of the current year and the
 * end date to today. Each list is filled through a SearchDialog, whose EventChoose callback
 * replaces the list and updates the editor caption. Confirm_Click runs its checks in order, stops
 * at the first one that fails, and closes the form after setting QCS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CYLEREL.UI.Components;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DRAVOLIA.Fee.Model.Report;
using DRAVOLIA.Fee.Report.FormsAndControls.PaySummary;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Fee.Report.FormsAndControls.MF_ChargeSummary
{
    /// <summary>
    /// 物业费明细表查询条件：日期范围、社区与收费项目。确认后 QCS 为所选条件；取消时 QCS 为 null。
    /// </summary>
    public class FrmQueryCondition : BasePopForm
    {
        /// <summary>
        /// Each list is replaced whole by the dialog callback, never changed in place, and the
        /// model built on confirm holds these same list objects.
        /// </summary>
        private List<Guid> villageIds = new List<Guid>();
        private List<Guid> itemIds = new List<Guid>();
        /// <summary>
        /// The last search text for each field, passed to the next SearchDialog opened for that
        /// field.
        /// </summary>
        private string villageSearch, itemSearch;
        private DateEdit de_Start;
        private DateEdit de_End;
        private ButtonEdit be_Village;
        private ButtonEdit be_Item;

        /// <summary>查询条件</summary>
        public QueryChargeSummaryModel QCS { get; private set; }

        public FrmQueryCondition()
        {
            InitializeComponent();
            Text = "查询条件";
            var today = DateTime.Today;
            de_Start.EditValue = new DateTime(today.Year, 1, 1);
            de_End.EditValue = today;
            Operators.Add(new Operator { Name = "确认", Icon = null, SortIndex = 0, Click = Confirm_Click });
            Operators.Add(new Operator { Name = "取消", Icon = null, SortIndex = 1, Click = (s, e) => Close() });
        }

        private void Confirm_Click(object sender, ItemClickEventArgs e)
        {
            // A cleared editor holds no DateTime EditValue, so this check must come before the
            // comparison that reads DateTime.
            if (!(de_Start.EditValue is DateTime) || !(de_End.EditValue is DateTime))
            {
                XtraMessage.Show("请选择开始和结束日期！");
                return;
            }
            // Equal values pass, so start and end both set to today is a one-day range.
            if (de_Start.DateTime > de_End.DateTime)
            {
                XtraMessage.Show("开始日期不能大于结束日期！");
                return;
            }
            if (villageIds.Count == 0)
            {
                XtraMessage.Show("请选择社区！");
                return;
            }
            if (itemIds.Count == 0)
            {
                XtraMessage.Show("请选择收费项目！");
                return;
            }
            // QCS is assigned only here, after all four checks pass.
            QCS = new QueryChargeSummaryModel { StartDate = de_Start.DateTime, EndDate = de_End.DateTime, VillageIds = villageIds, ItemIds = itemIds };
            Close();
        }

        private void be_Village_Click(object sender, EventArgs e)
        {
            // The dialog gets the current ids and search text as its starting state.
            var dialog = new SearchDialog("Village", villageIds, villageSearch);
            dialog.EventChoose += (ids, names, search) =>
            {
                villageIds = ids;
                villageSearch = search;
                // Example: three ids chosen with first name A shows "A等"; one id shows just its
                // name; an empty choice shows an empty caption.
                be_Village.Text = names.FirstOrDefault() + (ids.Count > 1 ? "等" : "");
            };
            dialog.ShowDialog();
        }

        private void be_Item_Click(object sender, EventArgs e)
        {
            var dialog = new SearchDialog("Item", itemIds, itemSearch);
            dialog.EventChoose += (ids, names, search) =>
            {
                itemIds = ids;
                itemSearch = search;
                be_Item.Text = names.FirstOrDefault() + (ids.Count > 1 ? "等" : "");
            };
            dialog.ShowDialog();
        }

        /// <summary>
        /// Label tops are 15 + 30 * i, which puts each label 3 px below its editor at 12, 42, 72
        /// and 102. Click and ButtonClick both open the dialog, and the text editor is disabled, so
        /// the lists change only through the dialogs.
        /// </summary>
        private void InitializeComponent()
        {
            de_Start = new DateEdit { Location = new System.Drawing.Point(90, 12), Size = new System.Drawing.Size(180, 20) };
            de_End = new DateEdit { Location = new System.Drawing.Point(90, 42), Size = new System.Drawing.Size(180, 20) };
            be_Village = new ButtonEdit { Location = new System.Drawing.Point(90, 72), Size = new System.Drawing.Size(180, 20) };
            be_Item = new ButtonEdit { Location = new System.Drawing.Point(90, 102), Size = new System.Drawing.Size(180, 20) };
            be_Village.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            be_Item.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            be_Village.Click += be_Village_Click;
            be_Village.ButtonClick += (s, e) => be_Village_Click(s, e);
            be_Item.Click += be_Item_Click;
            be_Item.ButtonClick += (s, e) => be_Item_Click(s, e);
            var labels = new[] { "开始日期：", "结束日期：", "社区：", "收费项目：" };
            for (int i = 0; i < labels.Length; i++)
                Controls.Add(new LabelControl { Text = labels[i], Location = new System.Drawing.Point(14, 15 + 30 * i) });
            Controls.AddRange(new Control[] { de_Start, de_End, be_Village, be_Item });
            ClientSize = new System.Drawing.Size(290, 175);
            Name = "FrmQueryCondition";
        }
    }
}
