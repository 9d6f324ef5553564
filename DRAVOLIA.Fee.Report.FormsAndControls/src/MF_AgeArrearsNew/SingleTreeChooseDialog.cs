/*
 * Shows a popup tree of the current user's organizations so the user can pick one node, which is
 * reported through EventChoose. On Load, the organization list is turned into TreeListModel rows
 * with ID, Name and ParentID, bound so the tree nests children under parents, fully expanded, and
 * the first node selected. Confirm reads the selected node, raises EventChoose if a handler is
 * attached, and closes with OK. Cancel closes with Cancel. Handlers must be attached before the
 * user confirms.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.IBusiness.System;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using CYLEREL.UI.Components;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Model.DataBase;
using System.Data;

namespace DRAVOLIA.Fee.Report.FormsAndControls.MF_AgeArrearsNew
{
    public class SingleTreeChooseDialog : BasePopForm
    {
        private Lazy<IVillageBusiness> villageBusiness =
            new Lazy<IVillageBusiness>(ServiceFactory.GetService<IVillageBusiness>);

        /// <summary>
        /// Resolved through ServiceFactory only when Load first reads Value.
        /// </summary>
        private Lazy<ISysOrgBusiness> orgBusiness =new Lazy<ISysOrgBusiness>(ServiceFactory.GetService<ISysOrgBusiness>);
        private IContainer components = null;

        private TreeList tl_Control;

        public SingleTreeChooseDialog()
        {
            InitializeComponent();
            base.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator
            {
                Name = "确认",
                Icon = null,
                SortIndex = 0,
                Click = SearchBind_Click
            });
            base.Operators.Add(new Winforms.Plugins.Shared.Classes.Operator
            {
                Name = "取消",
                Icon = null,
                SortIndex = 1,
                Click = btn_Cancel_Click
            });
        }

        private void btn_Cancel_Click(object sender, ItemClickEventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void SearchBind_Click(object sender, ItemClickEventArgs e)
        {
            TreeListMultiSelection selection = this.tl_Control.Selection;
            if (selection == null || selection.Count == 0)
            {
                XtraMessage.Show("请选中一个节点！");
                return;
            }

            // With no subscriber the dialog still closes with OK, but the chosen node is reported
            // nowhere.
            if (EventChoose != null)
            {
                // A null ID would make the Guid unbox below throw, so the node is rejected with
                // the same prompt and the dialog stays open.
                if (selection[0]["ID"] == null)
                {
                    XtraMessage.Show("请选中一个节点！");
                    return;
                }

                // The cast needs the ID cell to hold a Guid, which comes from the organization's
                // ID in Load.
                EventChoose((Guid) selection[0]["ID"], selection[0]["Name"].ToString());
            }

            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void SingleTreeChooseDialog_Load(object sender, EventArgs e)
        {
            var data = orgBusiness.Value.CurrentUserOrg().Select(x => new TreeListModel
            {
                ID = x.ID,
                Name = x.Name,
                ParentID = x.ParentId
            }).ToList();
            // These names must match the TreeListModel property names, or the tree cannot link
            // children to parents.
            this.tl_Control.KeyFieldName = "ID";
            this.tl_Control.ParentFieldName = "ParentID";
            this.tl_Control.DataSource = data;
            this.tl_Control.PreviewFieldName = "Name";
            // With single selection the list holds at most one node, which is why confirm reads
            // only index 0.
            this.tl_Control.OptionsSelection.MultiSelect = false;
            this.tl_Control.OptionsSelection.EnableAppearanceFocusedRow = true;
            // Columns exist only after the data binding above creates them, so this line must
            // follow it.
            this.tl_Control.Columns[0].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this.tl_Control.ExpandAll();
            // An empty organization list leaves Nodes empty, and indexing it would throw.
            if (data.Count > 0)
            {
                this.tl_Control.Nodes[0].Selected = true;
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
            this.tl_Control = new DevExpress.XtraTreeList.TreeList();
            ((System.ComponentModel.ISupportInitialize)(this.tl_Control)).BeginInit();
            this.SuspendLayout();
            // 
            // tl_Control
            // 
            this.tl_Control.Location = new System.Drawing.Point(1, -1);
            this.tl_Control.Name = "tl_Control";
            this.tl_Control.OptionsBehavior.Editable = false;
            this.tl_Control.OptionsBehavior.EnableFiltering = true;
            this.tl_Control.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Smart;
            this.tl_Control.OptionsFilter.ShowAllValuesInCheckedFilterPopup = false;
            this.tl_Control.OptionsFilter.ShowAllValuesInFilterPopup = true;
            this.tl_Control.OptionsSelection.InvertSelection = true;
            this.tl_Control.OptionsSelection.UseIndicatorForSelection = true;
            this.tl_Control.OptionsView.ShowAutoFilterRow = true;
            this.tl_Control.OptionsView.ShowColumns = false;
            this.tl_Control.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.Never;
            this.tl_Control.Size = new System.Drawing.Size(513, 353);
            this.tl_Control.TabIndex = 0;
            // 
            // SingleTreeChooseDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 384);
            this.Controls.Add(this.tl_Control);
            this.Name = "SingleTreeChooseDialog";
            this.Text = "SingleTreeChooseDialog";
            this.Load += new System.EventHandler(this.SingleTreeChooseDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tl_Control)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Raised by confirm with the selected node's Guid ID and its name as text.
        /// </summary>
        public event EventChoose EventChoose;
    }
}
