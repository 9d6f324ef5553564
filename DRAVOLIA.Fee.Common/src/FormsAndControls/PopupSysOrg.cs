/*
 * Shows a DevExpress popup editor whose dropdown holds a TreeList of organisations, loaded once at
 * construction from a business service as a flat list that the tree nests through ID and ParentId.
 * In single-select mode, a cell click looks up the clicked node's ID in the data-source list,
 * stores that SysOrg in Value and closes the popup. In checkbox mode, AfterCheckNode can cascade
 * check states down and up the tree, then writes the names of the checked items into the editor.
 * ShowCheckBoxes decides which of these two handlers is attached. An optional ValueFilter narrows
 * what either mode can return, and ID lookups walk every node through GetAllNode.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using CYLEREL.UI.Components;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DRAVOLIA.Fee.IBusiness.DataBase;
using DRAVOLIA.Fee.Model.DataBase;
using DRAVOLIA.Fee.Entity.System;

namespace DRAVOLIA.Fee.Common.FormsAndControls
{
    public class PopupSysOrg : PopupContainerEdit
    {
        /// <summary>
        /// Backing field for Value; SetSelected and AfterCheckNode also assign it directly,
        /// bypassing the setter.
        /// </summary>
        SysOrg value;
        TreeList treeList;
        PopupContainerControl pControl { set; get; }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The setter keeps the editor text in step with the selection; a null value clears the
        /// text to an empty string.
        /// </summary>
        public SysOrg Value
        {
            get { return value; }
            set
            {
                this.value = value;
                if (value != null)
                    EditValue = value.Name;
                else
                    EditValue = "";
            }
        }
        /// <summary>
        /// The node and the SysOrg are found separately, so an ID that is in neither leaves both
        /// the highlight and Value unchanged.
        /// </summary>
        public void SetSelected(Guid id)
        {
            // GetValue returns a boxed object, so both sides are compared as strings to match the
            // Guid.
            TreeListNode  node =GetAllNode().FirstOrDefault(x => x.GetValue("ID").ToString() == id.ToString());

            SysOrg sysOrg = (treeList.DataSource as List<SysOrg>).FirstOrDefault(x => x.ID == id);
            if (node != null)
            {
                node.Selected = true;
            }
            if (sysOrg != null)
            {
                EditValue = sysOrg.Name;
                value = sysOrg;

            }
        }
        /// <summary>
        /// Only adds checks and never clears earlier ones. The text then comes from GetCheckedData,
        /// so it omits IDs that are unknown or rejected by ValueFilter.
        /// </summary>
        public void SetChecked(IEnumerable<Guid> ids)
        {
            foreach (var item in ids)
            {
                this.setChecked(item);
            }
            this.Text = string.Join(",", GetCheckedData.Select(x => x.Name));
        }

        /// <summary>
        /// IDs with no matching node are ignored silently.
        /// </summary>
        private void setChecked(Guid id)
        {
            TreeListNode node = GetAllNode().FirstOrDefault(x => x.GetValue("ID").ToString() == id.ToString());

            if (node != null)
            {
                node.Checked = true;
                node.CheckState = CheckState.Checked;
            }
        }


        /// <summary>
        /// The getter returns null unless checkboxes are shown. A non-null set only rewrites the
        /// text and checks no nodes, while a null set unchecks every checked node but leaves the
        /// text as it is.
        /// </summary>
        public IEnumerable<SysOrg> Values
        {
            get
            {
                if (this.ShowCheckBoxes)
                {
                    return this.GetCheckedData;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (value != null)
                {
                    this.EditValue = string.Join(",", value.Select(x => x.Name));
                }
                else
                {
                    treeList.GetAllCheckedNodes().ForEach(n =>
                    {
                        n.CheckState = CheckState.Unchecked;
                    });

                }
            }
        }

        /// <summary>
        /// The constructor attaches neither handler, so clicks or checks do nothing until this
        /// property has been assigned once.
        /// </summary>
        public bool ShowCheckBoxes
        {
            get { return treeList.OptionsView.ShowCheckBoxes; }
            set
            {
                if (value == true)
                {
                    treeList.MouseClick -= treeList_MouseClick;
                    treeList.AfterCheckNode += AfterCheckNode;
                }
                else
                {
                    treeList.MouseClick += treeList_MouseClick;
                    treeList.AfterCheckNode -= AfterCheckNode;
                }

                treeList.OptionsView.ShowCheckBoxes = value;

            }


        }

        /// <summary>
        /// Read by AfterCheckNode; when true, checking a node propagates to its descendants and
        /// recomputes its ancestors.
        /// </summary>
        public bool CascadeCheck { get; set; }

        public PopupSysOrg()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// KeyFieldName and ParentFieldName let the TreeList build the hierarchy from the flat
        /// SysOrg list. The QueryPopUp handler sizes the dropdown each time it opens.
        /// </summary>
        protected void Init()
        {

            this.QueryPopUp += new System.ComponentModel.CancelEventHandler(Event_QueryPopUp);
            this.QueryCloseUp += PopupSysOrg_QueryCloseUp;
            pControl = new PopupContainerControl();
            this.Controls.Add(pControl);
            treeList = new TreeList();
            treeList.KeyFieldName = "ID";
            treeList.ParentFieldName = "ParentId";
            treeList.Dock = DockStyle.Fill;
            treeList.Init();
            var nameColumn = treeList.Columns.Add();
            nameColumn.Caption = "名称";
            nameColumn.FieldName = "Name";
            nameColumn.Name = "treeListColumn1";
            nameColumn.Visible = true;
            nameColumn.VisibleIndex = 0;
            pControl.Controls.Add(treeList);
            this.Properties.PopupControl = pControl;
            if (treeList.DataSource == null)
            {
                // The service returns TreeListModel items; they are kept as SysOrg, the type the
                // lookups below read the data source as.
                List<TreeListModel> sys = ServiceFactory.GetLazyService<IVillageBusiness>().Value.GetSysOrgList(0);
                treeList.DataSource = sys.Select(x => new SysOrg { ID = x.ID, Name = x.Name, ParentId = x.ParentID }).ToList();
            }
            treeList.RefreshDataSource();
        }
        private void PopupSysOrg_QueryCloseUp(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        /// <summary>
        /// Acts only on non-right-button clicks that land on a cell; clicks on buttons, indicators
        /// or empty space return at once.
        /// </summary>
        void treeList_MouseClick(object sender, MouseEventArgs e)
        {
            TreeListHitInfo info = new TreeListHitInfo();

            info = treeList.CalcHitInfo(e.Location);

            if (info.HitInfoType != HitInfoType.Cell)
            {
                return;
            }
            if (e.Button == MouseButtons.Right)
            {
                return;
            }

            if (this.ShowCheckBoxes == true)
            {
                IEnumerable<SysOrg> list = GetCheckedData;
                this.Values = list;

                return;
            }
            else
            {
                Guid treeValue = (Guid)info.Node.GetValue("ID");
                // With a filter, a clicked organisation that fails it yields null, so Value is
                // cleared and the text emptied. For example, clicking a node whose SysOrg the
                // filter rejects leaves the editor blank and still closes the popup.
                if (valueFilter != null)
                {
                    SysOrg sysOrg = (treeList.DataSource as List<SysOrg>).AsQueryable().Where(valueFilter).FirstOrDefault(x => x.ID == treeValue);
                    this.Value = sysOrg;
                    ClosePopup();
                    return;
                }
                else
                {
                    var sysOrg = (treeList.DataSource as List<SysOrg>).FirstOrDefault(x => x.ID == treeValue);


                    this.Value = sysOrg;
                }
            }

            ClosePopup();
        }

        //节点图片
        public void treeList_CustomDrawNodeImages(object sender, CustomDrawNodeImagesEventArgs e)
        {
            int imageIndex = (int)e.Node.GetValue("ImageIndex");
            e.SelectImageIndex = imageIndex;
        }
        private void BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {

        }

        /// <summary>
        /// The cascade runs before GetCheckedData is read, so descendants checked by it already
        /// appear in the text and in Tag.
        /// </summary>
        private void AfterCheckNode(object sender, NodeEventArgs e)
        {

            if (CascadeCheck == true)
            {
                SetCheckedChildNodes(e.Node, e.Node.CheckState);
                SetCheckedParentNodes(e.Node, e.Node.CheckState);

            }

            if (this.ShowCheckBoxes == true)
            {
                IEnumerable<SysOrg> list = GetCheckedData;
                Values = list;
                // Tag receives the list of checked SysOrg items, which gives callers a second way
                // to read the selection.
                this.Tag = list;
                return;
            }
            else
            {
                Guid treeValue = (Guid)e.Node.GetValue("ID");

                var SysOrg = (treeList.DataSource as List<SysOrg>).FirstOrDefault(x => x.ID == treeValue);
                this.Tag = SysOrg.ID;
                value = SysOrg;
                this.Text = SysOrg.Name;
            }

            ClosePopup();
        }

        /// <summary>
        /// Matches the dropdown width to the editor's current width before every open.
        /// </summary>
        void Event_QueryPopUp(object sender, CancelEventArgs e)
        {
            PopupContainerEdit me = ((PopupContainerEdit)sender);
            pControl.Width = me.Width;

        }
        /// <summary>
        /// Write-only. The delegate is wrapped in an expression so it can be passed to
        /// Queryable.Where over the data-source list.
        /// </summary>
        public Func<SysOrg, bool> ValueFilter
        {
            set
            {
                valueFilter = x => (value(x));
            }
        }

        Expression<Func<SysOrg, bool>> valueFilter = null;

        /// <summary>
        /// 返回选择的数据
        /// </summary>
        private IEnumerable<SysOrg> GetCheckedData
        {
            // Results keep the data-source order, not the order of checking. IDs are matched with
            // Equals on the boxed Guid, and ToList returns a snapshot.
            get
            {
                if (valueFilter == null)
                {
                    IEnumerable<object> ids = treeList.GetAllCheckedNodes().Select(x => x.GetValue("ID"));
                    return (treeList.DataSource as List<SysOrg>).Where(x => ids.Any(y => y.Equals(x.ID))).ToList();

                }
                else
                {
                    IEnumerable<object> ids = treeList.GetAllCheckedNodes().Select(x => x.GetValue("ID"));
                    return (treeList.DataSource as List<SysOrg>).AsQueryable().Where(valueFilter).Where(x => ids.Any(y => y.Equals(x.ID))).ToList();

                }

            }
        }

        public IEnumerable<TreeListNode> GetAllCheckedNodes
        {
            get
            {
                return treeList.GetAllCheckedNodes();
            }

        }



        /// <summary>
        /// Depth-first; every descendant at every level gets the same state as the node.
        /// </summary>
        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                this.SetCheckedChildNodes(node.Nodes[i], check);
            }
        }

        /// <summary>
        /// A parent becomes Indeterminate if any child differs from the new state, and otherwise
        /// takes that state. For example, checking A while siblings B and C are unchecked makes the
        /// parent Indeterminate; checking all three makes it Checked. The original state, not the
        /// parent's result, is passed upward, so an Indeterminate parent also makes its own parent
        /// Indeterminate.
        /// </summary>
        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            {
                if (node.ParentNode != null)
                {

                    // Flipped once and then the loop breaks, so it only records whether any child
                    // differs.
                    bool bl = false;
                    for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                    {
                        CheckState carentState = node.ParentNode.Nodes[i].CheckState;
                        if (!check.Equals(carentState))
                        {
                            bl = !bl;
                            break;
                        }

                    }

                    node.ParentNode.CheckState = bl ? CheckState.Indeterminate : check;

                    this.SetCheckedParentNodes(node.ParentNode, check);

                }
            }
        }

        /// <summary>
        /// 获取所有节点
        /// </summary>
        /// <returns></returns>
        public List<TreeListNode> GetAllNode()
        {
            // The top-level nodes and all their descendants are collected.
            List<TreeListNode> nodes = new List<TreeListNode>();
            // Pre-order: each top-level node is added before its subtree, so the list follows
            // display order.
            foreach (TreeListNode treeListNode in treeList.Nodes)
            {
                nodes.Add(treeListNode);
                GetChildNodes(treeListNode, nodes);
            }
            return nodes;
        }

        private void GetChildNodes(TreeListNode parentNode, List<TreeListNode> list)
        {
            if (parentNode.Nodes.Count > 0)
            {
                foreach (TreeListNode childNode in parentNode.Nodes)
                {
                    list.Add(childNode);
                    if (childNode.Nodes.Count > 0)
                    {
                        GetChildNodes(childNode, list);
                    }
                }
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only names the control within a suspended layout; the tree and popup are built in Init.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PopupVillage
            // 
            this.Name = "PopupVillage";
            this.ResumeLayout(false);

        }


    }


}
