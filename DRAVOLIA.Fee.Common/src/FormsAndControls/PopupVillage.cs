/*
 * A DevExpress popup editor that lists PropertyTreeNode records as a tree inside a popup container
 * and lets the user pick one record by clicking a cell, or several by ticking checkboxes. Init
 * loads a flat list from the database unit of work and the tree builds the hierarchy from its ID
 * and ParentID fields. ShowCheckBoxes chooses the mode by swapping which handler is attached,
 * MouseClick for single choice or AfterCheckNode for checkboxes. Both modes look records up by ID
 * in the data source list, optionally narrowed by ValueFilter, and write record names into the
 * editor text; CascadeCheck spreads check state to children and parents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Utils.Design;
using DRAVOLIA.Fee.Model;
using DRAVOLIA.Fee.Entity;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using arvato.WebFrame.Infrastructure.Util;
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.RemotingBusiness;
using DRAVOLIA.Fee.IBusiness.UnitOfWorks;
using System.Linq.Expressions;
using CYLEREL.UI.Components;




namespace DRAVOLIA.Fee.Common.FormsAndControls
{
    public class PopupVillage : PopupContainerEdit
    {
        /// <summary>
        /// Backing field for Value; AfterCheckNode and SetSelected assign it directly, so those
        /// paths skip the Value setter.
        /// </summary>
        PropertyTreeNode value;

        private IContainer components;

        public PropertyTreeNode Value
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

        public void SetSelected(Guid id)
        {
            // Matches on the string form of the ID. GetAllNode covers every node in the tree,
            // top-level nodes included.
            TreeListNode n = GetAllNode().FirstOrDefault(x => x.GetValue("ID").ToString() == id.ToString());
            // The record comes from the data source list, not from the tree node, so EditValue and
            // value are set from the list whether or not a matching tree node was found.
            PropertyTreeNode Propertynode = (treeList.DataSource as List<PropertyTreeNode>).FirstOrDefault(x => x.ID == id);

            if (n != null)
            {
                n.Selected = true;
            }

            if (Propertynode != null)
            {
                EditValue = Propertynode.Name;
                value = Propertynode;
            }
        }

        public void SetChecked(IEnumerable<Guid> ids)
        {
            foreach (Guid id in ids)
            {
                setChecked(id);
            }
            // The text is rebuilt from GetCheckedData, so it lists every checked node, including
            // ones checked before this call, and leaves out those that fail ValueFilter; checked
            // records named North and South give "North,South".
            EditValue = string.Join(",", GetCheckedData.Select(x => x.Name));
        }

        /// <summary>
        /// IDs with no matching node are ignored.
        /// </summary>
        void setChecked(Guid id)
        {
            TreeListNode n = GetAllNode().FirstOrDefault(x => x.GetValue("ID").ToString() == id.ToString());

            if (n != null)
            {
                n.Checked = true;
                n.CheckState = CheckState.Checked;
            }
        }



        /// <summary>
        /// The getter returns null unless checkboxes are shown. A non-null set only writes the
        /// names into EditValue and checks no nodes; a null set unchecks every node but leaves
        /// EditValue as it was.
        /// </summary>
        public IEnumerable<PropertyTreeNode> Values
        {
            get
            {
                if (ShowCheckBoxes)
                {
                    return GetCheckedData;
                }
                return null;
            }
            set
            {
                if (value != null)
                {
                    EditValue = string.Join(",", (value.Select(x => x.Name)));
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
        /// Init attaches neither handler, so clicks and checks do nothing until this property is
        /// set. Removing a handler that is not attached has no effect in .NET.
        /// </summary>
        public bool ShowCheckBoxes
        {
            get { return treeList.OptionsView.ShowCheckBoxes; }
            set
            {
                if (value == true)
                {
                    treeList.MouseClick -= new MouseEventHandler(treeList_MouseClick);
                    treeList.AfterCheckNode += new NodeEventHandler(AfterCheckNode);
                }
                else
                {
                    treeList.MouseClick += new MouseEventHandler(treeList_MouseClick);
                    treeList.AfterCheckNode -= new NodeEventHandler(AfterCheckNode);
                }
                treeList.OptionsView.ShowCheckBoxes = value;
            }
        }

        public bool CascadeCheck { get; set; }

        public PopupVillage()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// The category must be stored before Init runs, because Init passes it to
        /// GetPropertyTreeNodes; the parameterless constructor leaves it null.
        /// </summary>
        public PopupVillage(PropertyCategory propertyCategory)
        {
            this._propertyCategory = propertyCategory;
            InitializeComponent();
            Init();
        }

        System.Nullable<PropertyCategory> _propertyCategory;

        TreeList treeList;
        PopupContainerControl pControl;


        protected void Init()
        {

            QueryPopUp += new CancelEventHandler(Event_QueryPopUp);
            QueryCloseUp += new CancelEventHandler(PopupVillage_QueryCloseUp);


            pControl = new PopupContainerControl();
            Controls.Add(pControl);

            #region tree列表
            #region 初始化
            treeList = new TreeList();
            // With these two field names the tree arranges the flat list into a parent/child
            // hierarchy.
            treeList.KeyFieldName = "ID";
            treeList.ParentFieldName = "ParentID";

            treeList.Dock = DockStyle.Fill;
            treeList.Init();
            #endregion
            #region 添加列
            TreeListColumn col1 = treeList.Columns.Add();
            col1.Caption = "名称";
            col1.FieldName = "Name";
            col1.Name = "treeListColumn1";
            col1.Visible = true;
            col1.VisibleIndex = 0;
            #endregion
            pControl.Controls.Add(treeList);

            this.Properties.PopupControl = pControl;

            // In the designer no data is loaded and no icons are read, so the data source stays
            // unset.
            if (!DesignTimeTools.IsDesignMode)
            {
                var list = ServiceFactory.GetLazyService<IDataBaseUnitOfWork>().Value.GetPropertyTreeNodes(_propertyCategory);

                // Kept as a List because other members cast DataSource to List<PropertyTreeNode>.
                treeList.DataSource = list.ToList();
                ImageList imglist = new ImageList();
                imglist.ColorDepth = ColorDepth.Depth32Bit;
                imglist.ImageSize = new Size(16, 16);
                // treeList_CustomDrawNodeImages copies each node's ImageIndex field into
                // SelectImageIndex, so the order of these three adds decides which index shows
                // which icon.
                imglist.Images.Add(Image.FromFile(DirectoryUtils.RootDirectory() + "\\Resources\\icons\\tree\\treenode_company.png"));
                imglist.Images.Add(Image.FromFile(DirectoryUtils.RootDirectory() + "\\Resources\\icons\\tree\\treenode_manager.png"));
                imglist.Images.Add(Image.FromFile(DirectoryUtils.RootDirectory() + "\\Resources\\icons\\tree\\treenode_department.png"));
                treeList.SelectImageList = imglist;
            }

            treeList.RefreshDataSource();
            #endregion
        }


        void PopupVillage_QueryCloseUp(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        void treeList_MouseClick(object sender, MouseEventArgs e)
        {
            TreeListHitInfo hitInfo = new TreeListHitInfo();
            hitInfo = treeList.CalcHitInfo(e.Location);

            // Only clicks on a cell count, and right clicks are ignored.
            if (hitInfo.HitInfoType != HitInfoType.Cell)
                return;

            if (e.Button == MouseButtons.Right)
                return;


            if (ShowCheckBoxes)
            {
                var rdata = GetCheckedData;
                Values = rdata;
                return;
            }
            else
            {
                Guid id = (Guid)hitInfo.Node.GetValue("ID");



                if (valueFilter != null)
                {
                    // With a filter, a clicked record that fails it gives null, so Value clears
                    // the text and the popup still closes.
                    var p = (treeList.DataSource as List<PropertyTreeNode>).AsQueryable().Where(valueFilter).FirstOrDefault(x => x.ID == id);
                    Value = p;

                    ClosePopup();
                    return;
                }

                PropertyTreeNode n = (treeList.DataSource as List<PropertyTreeNode>).FirstOrDefault(x => x.ID == id);
                Value = n;
            }
            ClosePopup();


        }

        public void treeList_CustomDrawNodeImages(object sender, CustomDrawNodeImagesEventArgs e)
        {
            // The cast requires the ImageIndex field to hold an int.
            int n = (int)(e.Node.GetValue("ImageIndex"));
            e.SelectImageIndex = n;
        }



        void BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {

        }

        void AfterCheckNode(object sender, NodeEventArgs e)
        {
            if (CascadeCheck == true)
            {
                // Cascading runs first so that GetCheckedData below reads the propagated states.
                SetCheckedChildNodes(e.Node, e.Node.CheckState);
                SetCheckedParentNodes(e.Node, e.Node.CheckState);
            }

            if (ShowCheckBoxes)
            {
                var rdata = GetCheckedData;
                Values = rdata;
                // Tag holds the checked list in checkbox mode and the chosen ID otherwise. The
                // return skips ClosePopup, so the popup stays open for further checks.
                Tag = rdata;
                return;
            }
            else
            {
                Guid id = (Guid)e.Node.GetValue("ID");


                var n = (treeList.DataSource as List<PropertyTreeNode>).FirstOrDefault(x => x.ID == id);

                Tag = n.ID;
                // Sets the field and Text directly instead of going through the Value setter.
                value = n;
                Text = n.Name;
            }


            ClosePopup();
        }



        void Event_QueryPopUp(object sender, CancelEventArgs e)
        {
            PopupContainerEdit edit = (PopupContainerEdit)sender;
            // Each time the popup opens, its width is matched to the editor's width.
            this.pControl.Width = edit.Width;
        }

        Expression<Func<PropertyTreeNode, bool>> valueFilter;

        public Func<PropertyTreeNode, bool> ValueFilter
        {
            set
            {
                // The expression only calls the supplied delegate. This works because AsQueryable
                // over a List runs the query in memory and does not translate it.
                valueFilter = mbox => value(mbox);
            }
        }


        /// <summary>
        /// Results follow the order of the data source list, not the order of the tree. The boxed
        /// IDs are compared with Equals, and ToList returns a snapshot.
        /// </summary>
        IEnumerable<PropertyTreeNode> GetCheckedData
        {
            get
            {
                if (valueFilter == null)
                {
                    var ids = treeList.GetAllCheckedNodes().Select(x => x.GetValue("ID"));

                    return (treeList.DataSource as List<PropertyTreeNode>).Where(x => ids.Any(y => y.Equals(x.ID))).ToList();
                }
                else
                {
                    var ids = treeList.GetAllCheckedNodes().Select(x => x.GetValue("ID"));
                    return (treeList.DataSource as List<PropertyTreeNode>).AsQueryable().Where(valueFilter).Where(x => ids.Any(y => y.Equals(x.ID))).ToList();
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

        private void SetCheckedChildNodes(TreeListNode node, System.Windows.Forms.CheckState check)
        {
            // Depth first, every descendant is given the same state.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }


        /// <summary>
        /// A parent becomes Indeterminate when any of its children differs from the new state, and
        /// takes that state otherwise. For example, checking A while its sibling B is unchecked
        /// makes the parent Indeterminate. The recursion passes the original state upward, so each
        /// ancestor is compared with that state.
        /// </summary>
        private void SetCheckedParentNodes(TreeListNode node, System.Windows.Forms.CheckState check)
        {
            if (node.ParentNode != null)
            {
                bool b = false;
                CheckState state;
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    state = node.ParentNode.Nodes[i].CheckState;
                    if (!check.Equals(state))
                    {
                        // b starts false, so this sets it to true, and the break ends the scan at
                        // the first mismatch.
                        b = !b;
                        break;
                    }
                }
                node.ParentNode.CheckState = b ? CheckState.Indeterminate : check;
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }

        /// <summary>
        /// Collects every node, each top-level node followed by its descendants, depth first.
        /// </summary>
        public List<TreeListNode> GetAllNode()
        {
            List<TreeListNode> listData = new List<TreeListNode>();

            foreach (TreeListNode node in treeList.Nodes)
            {
                listData.Add(node);
                GetChildNodes(node, listData);
            }

            return listData;

        }

        private void GetChildNodes(TreeListNode parentNode, List<TreeListNode> list)
        {
            // Appends children before grandchildren one branch at a time, so the list is depth
            // first.
            if (parentNode.Nodes.Count > 0)
            {
                foreach (TreeListNode node in parentNode.Nodes)
                {
                    list.Add(node);
                    if (node.Nodes.Count > 0)
                    {
                        GetChildNodes(node, list);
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
        /// Only names the control; the constructors call Init right after this to build the popup
        /// and tree.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "PopupVillage";
            this.ResumeLayout(false);
        }

    }
}
