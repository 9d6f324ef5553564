/*
 * A modal popup that shows the current user's organisations as a filterable tree and lets the user
 * pick a single node. On load, the organisations become flat ID, Name and ParentID rows that the
 * tree nests by parent key. The confirm operator raises EventChoose with the selected node's ID
 * and name and closes with OK, while cancel closes with Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model.DataBase;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using CYLEREL.UI.Components;
using Winforms.Plugins.Shared.Classes;

namespace DRAVOLIA.Fee.Report.FormsAndControls.MF_AgeArrears
{
    public class SingleTreeChooseDialog : BasePopForm
    {
        private IContainer components;
        private TreeList tl_Control;

        public event EventChoose EventChoose;

        private Lazy<IVillageBusiness> villageBusiness = new Lazy<IVillageBusiness>(ServiceFactory.GetService<IVillageBusiness>);
        /// <summary>
        /// Lazy defers resolving the service until Load first reads Value.
        /// </summary>
        private Lazy<ISysOrgBusiness> orgBusiness = new Lazy<ISysOrgBusiness>(ServiceFactory.GetService<ISysOrgBusiness>);

        public SingleTreeChooseDialog()
        {
            InitializeComponent();

            // SortIndex puts confirm before cancel.
            Operators.Add(new Operator { Name = "确认", Icon = null, SortIndex = 0, Click = SearchBind_Click });
            Operators.Add(new Operator { Name = "取消", Icon = null, SortIndex = 1, Click = btn_Cancel_Click });
        }

        private void btn_Cancel_Click(object sender, ItemClickEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void SearchBind_Click(object sender, ItemClickEventArgs e)
        {
            TreeListMultiSelection treeNodes = tl_Control.Selection;
            // With nothing selected, the dialog shows a message and stays open.
            if (treeNodes == null || treeNodes.Count == 0)
            {
                XtraMessage.Show("请选中一个节点！");
                return;
            }
            if (EventChoose != null)
            {
                // Checked because the Guid cast below would throw on a null ID.
                if (treeNodes[0]["ID"] == null)
                {
                    XtraMessage.Show("请选中一个节点！");
                    return;
                }
                EventChoose((Guid)treeNodes[0]["ID"], treeNodes[0]["Name"].ToString());
            }
            // With no subscriber, the dialog still closes with OK but reports nothing.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SingleTreeChooseDialog_Load(object sender, EventArgs e)
        {
            var villages = orgBusiness.Value.CurrentUserOrg().Select(x => new TreeListModel { ID = x.ID, Name = x.Name, ParentID = x.ParentId }).ToList();
            // A row whose ParentID equals another row's ID is shown as that row's child, so
            // ParentID 5 nests under ID 5.
            tl_Control.KeyFieldName = "ID";
            tl_Control.ParentFieldName = "ParentID";
            tl_Control.DataSource = villages;
            tl_Control.PreviewFieldName = "Name";
            // With single selection, Selection[0] is the one chosen node.
            tl_Control.OptionsSelection.MultiSelect = false;
            tl_Control.OptionsSelection.EnableAppearanceFocusedRow = true;
            tl_Control.Columns[0].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            tl_Control.ExpandAll();
            // Skipped when the list is empty, because Nodes[0] would not exist.
            if (villages.Count > 0)
            {
                tl_Control.Nodes[0].Selected = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tl_Control = new TreeList();
            ((ISupportInitialize)(this.tl_Control)).BeginInit();
            this.SuspendLayout();
            // 
            // tl_Control
            // 
            this.tl_Control.Location = new Point(1, -1);
            this.tl_Control.Name = "tl_Control";
            this.tl_Control.OptionsBehavior.Editable = false;
            this.tl_Control.OptionsBehavior.EnableFiltering = true;
            this.tl_Control.OptionsFilter.FilterMode = FilterMode.Extended;
            this.tl_Control.OptionsFilter.ShowAllValuesInCheckedFilterPopup = false;
            this.tl_Control.OptionsFilter.ShowAllValuesInFilterPopup = true;
            this.tl_Control.OptionsSelection.InvertSelection = true;
            this.tl_Control.OptionsSelection.UseIndicatorForSelection = true;
            this.tl_Control.OptionsView.ShowAutoFilterRow = true;
            this.tl_Control.OptionsView.ShowColumns = false;
            this.tl_Control.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.tl_Control.Size = new Size(513, 353);
            this.tl_Control.TabIndex = 0;
            // 
            // SingleTreeChooseDialog
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(514, 384);
            this.Controls.Add(this.tl_Control);
            this.Name = "SingleTreeChooseDialog";
            this.Text = "SingleTreeChooseDialog";
            this.Load += new EventHandler(this.SingleTreeChooseDialog_Load);
            ((ISupportInitialize)(this.tl_Control)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
