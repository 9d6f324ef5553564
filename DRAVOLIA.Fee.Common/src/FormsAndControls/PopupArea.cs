/*
 * A DevExpress popup editor for picking areas (SysArea) from a tree, in either single-select or
 * checkbox multi-select mode. The tree data is loaded on the first click from ISysAreaBusiness,
 * cut to three levels of the ID/ParentId hierarchy, and kept for later popups. In single mode a
 * cell click sets Value, shows the area's Name and closes the popup. In multi mode, checking nodes
 * (with optional cascade to children and parents) rewrites Text as a comma-joined list of checked
 * names. ShowCheckBoxes swaps which tree event drives selection, and an optional ValueFilter
 * narrows what the checked data returns.
 */
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.System;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using CYLEREL.UI.Components;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using arvato.WebFrame.Infrastructure.Unity;
using arvato.WebFrame.Infrastructure.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DRAVOLIA.Fee.Common.FormsAndControls
{
    public class PopupArea : PopupContainerEdit
    {
        #region 属性
        /// <summary>
        /// Backing field for Value; SetSelected and AfterCheckNode write it directly and set Text
        /// themselves.
        /// </summary>
        SysArea value;
        public SysArea Value
        {
            get { return value; }
            set
            {
                // Text is kept in step with the stored area: a null area clears the shown text.
                this.value = value;
                if (value != null)
                {
                    Text = value.Name;
                }
                else
                {
                    Text = "";
                }
            }
        }

        /// <summary>
        /// 指定被选择项
        /// </summary>
        /// <param name="id"></param>
        public void SetSelected(Guid id)
        {
            // Once the tree has nodes, both the node and the area are looked up locally; before
            // the first popup loads the tree, the service is queried instead, so a value can be
            // shown without building the tree.
            if (GetAllNode().Count != 0)
            {
                // IDs are compared as strings because GetValue returns an object.
                var node = GetAllNode().FirstOrDefault(x => x.GetValue("ID").ToString() == id.ToString());
                var area = (treeList.DataSource as List<SysArea>).FirstOrDefault(x => x.ID == id);
                // The node and the area are handled independently, so either can be applied when
                // the other is not found.
                if (node != null)
                {
                    node.Selected = true;
                }
                if (area != null)
                {
                    this.Text = area.Name;
                    this.value = area;
                }
            }
            else
            {
                var area = ServiceFactory.GetLazyService<ISysAreaBusiness>().Value.AllNotDeleted().FirstOrDefault(x => x.ID == id);
                if (area != null)
                {
                    this.Text = area.Name;
                    this.value = area;
                }
            }
        }

        public void SetChecked(IEnumerable<Guid> ids)
        {
            // IDs with no matching node are skipped, so calling this before the tree is loaded
            // checks nothing.
            foreach (var id in ids)
            {
                setChecked(id);
            }
            // Text comes from all checked nodes, including ones checked earlier, and respects
            // ValueFilter.
            Text = string.Join(",", GetCheckedData.Select(x => x.Name));
        }

        private void setChecked(Guid id)
        {
            var node = GetAllNode().FirstOrDefault(x => x.GetValue("ID").ToString() == id.ToString());
            if (node != null)
            {
                node.Checked = true;
                node.CheckState = CheckState.Checked;
            }
        }

        public IEnumerable<SysArea> Values
        {
            get
            {
                // In single-select mode there is no multi-value result, so null is returned.
                if (ShowCheckBoxes) return GetCheckedData;
                return null;
            }
            set
            {
                // A non-null list only changes the displayed text and checks no nodes; null
                // unchecks every checked node but leaves Text as it was.
                if (value != null)
                    Text = string.Join(",", value.Select(x => x.Name));
                else
                    treeList.GetAllCheckedNodes().ForEach(n => n.CheckState = CheckState.Unchecked);
            }
        }

        /// <summary>
        /// 是否为多选
        /// </summary>
        public bool ShowCheckBoxes
        {
            get
            {
                return treeList.OptionsView.ShowCheckBoxes;
            }
            set
            {
                // Exactly one of the two handlers drives selection: checkbox changes in multi
                // mode, cell clicks in single mode.
                if (value)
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
        /// 是否要联动
        /// </summary>
        public bool CascadeCheck { get; set; }
        #endregion

        public PopupArea()
        {
            InitializeComponent();
            Init();
        }

        protected void Init()
        {
            base.Click += PopupArea_Click;
            this.QueryPopUp += Event_QueryPopUp;
            this.QueryCloseUp += PopupArea_QueryCloseUp;
            pControl = new PopupContainerControl();
            base.Controls.Add(pControl);
            treeList = new TreeList();
            // These two field names let TreeList build the hierarchy from the flat SysArea list.
            treeList.KeyFieldName = "ID";
            treeList.ParentFieldName = "ParentId";
            treeList.Dock = System.Windows.Forms.DockStyle.Fill;
            treeList.MouseClick += treeList_MouseClick;
            treeList.Init();
            TreeListColumn column1 = treeList.Columns.Add();
            column1.Caption = "名称";
            column1.FieldName = "Name";
            column1.Name = "treeListColumn1";
            column1.Visible = true;
            column1.VisibleIndex = 0;

            pControl.Controls.Add(treeList);
            // Attaches the container holding the tree as this editor's dropdown.
            this.Properties.PopupControl = this.pControl;
        }

        void PopupArea_Click(object sender, EventArgs e)
        {
            // The data is loaded only on the first click; later clicks just refresh the existing
            // list.
            if (treeList.DataSource == null)
            {
                var query = ServiceFactory.GetLazyService<ISysAreaBusiness>().Value.AllNotDeleted();
                //省 
                var Provinces = query.Where(x => x.ParentId == null);
                //市
                var Citys = query.Where(x => Provinces.Any(y => y.ID == x.ParentId));
                // Keeps roots, their children and grandchildren: with province P (no parent), city
                // C under P and district D under C, all three stay, but an item under D is dropped
                // because D is neither a root nor a city.
                var data = query.Where(x => Provinces.Any(y => y.ID == x.ParentId) || Citys.Any(y => y.ID == x.ParentId) || x.ParentId == null).ToList();
                treeList.DataSource = data;
            }
            treeList.RefreshDataSource();
        }

        void PopupArea_QueryCloseUp(object sender, CancelEventArgs e)
        {
        }

        //行选中事件
        void treeList_MouseClick(object sender, MouseEventArgs e)
        {
            TreeListHitInfo info = new TreeListHitInfo();
            info = treeList.CalcHitInfo(e.Location);
            //设置点击为节点文本时触发
            if (info.HitInfoType != HitInfoType.Cell) return;

            //防止右键点击影响数据
            if (e.Button == MouseButtons.Right) return;

            // In multi mode a click only refreshes the text from the checked nodes and leaves the
            // popup open.
            if (ShowCheckBoxes)
            {
                var data = GetCheckedData;
                Values = data;
                return;
            }
            // The cast assumes the ID column holds a Guid; the matching SysArea is then taken from
            // the bound list.
            var id = (Guid)info.Node.GetValue("ID");
            var area = (treeList.DataSource as List<SysArea>).FirstOrDefault(x => x.ID == id);
            this.Value = area;
            //选中后关闭弹出框
            this.ClosePopup();
        }
        //设置树型控件图片
        public void treeList_CustomDrawNodeImages(object sender, CustomDrawNodeImagesEventArgs e)
        {
            // The node's ImageIndex value is cast to int and used as the image shown for the
            // selected node.
            int index = (int)e.Node.GetValue("ImageIndex");
            e.SelectImageIndex = index;
        }

        private void BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
        }

        private void AfterCheckNode(object sender, NodeEventArgs e)
        {
            // Cascading runs first, so the checked data read below already includes the children
            // and parents it changed.
            if (CascadeCheck)
            {

                SetCheckedChildNodes(e.Node, e.Node.CheckState);
                SetCheckedParentNodes(e.Node, e.Node.CheckState);
            }
            if (ShowCheckBoxes)
            {
                var data = GetCheckedData;
                Values = data;
                // In multi mode Tag holds the checked SysArea list; the single-select path below
                // stores the area's ID in Tag instead.
                Tag = data;
                return;
            }
            var id = (Guid)e.Node.GetValue("ID");
            // The area must exist in the bound list, because its ID and Name are read without a
            // null check.
            var area = (treeList.DataSource as List<SysArea>).FirstOrDefault(x => x.ID == id);
            this.Tag = area.ID;
            this.value = area;
            this.Text = area.Name;
            //选中后关闭弹出框
            this.ClosePopup();
        }

        void Event_QueryPopUp(object sender, CancelEventArgs e)
        {
            PopupContainerEdit edit = (PopupContainerEdit)sender;
            // Makes the dropdown as wide as the editor each time it opens.
            pControl.Width = edit.Width;
        }


        /// <summary>
        /// 设置过滤
        /// </summary>
        public Func<SysArea, bool> ValueFilter
        {
            set
            {
                var mbox = Expression.Parameter(typeof(SysArea), "mbox");
                // Expression.Invoke wraps the plain delegate in an expression tree so it can be
                // passed to Queryable.Where over the in-memory list; the property can only be set.
                valueFilter = Expression.Lambda<Func<SysArea, bool>>(
                    Expression.Invoke(Expression.Constant(value), mbox),
                    mbox);
            }
        }

        /// <summary>
        /// Null means no filter is applied.
        /// </summary>
        Expression<Func<SysArea, bool>> valueFilter = null;

        /// <summary>
        /// 选中数据
        /// </summary>
        IEnumerable<SysArea> GetCheckedData
        {
            get
            {
                if (valueFilter == null) {
                    var ids = treeList.GetAllCheckedNodes().Select(x => x.GetValue("ID"));
                    // The result follows the order of the bound list, not the check order:
                    // checking D, then P gives [P, D] if P comes first in the data. It is
                    // materialized with ToList.
                    return (treeList.DataSource as List<SysArea>).Where(x => ids.Any(y => y.Equals(x.ID))).ToList();
                } else
                {
                    var ids = treeList.GetAllCheckedNodes().Select(x => x.GetValue("ID"));
                    return (treeList.DataSource as List<SysArea>).AsQueryable().Where(valueFilter).Where(x => ids.Any(y => y.Equals(x.ID))).ToList();
                }
             
            }
        }


        public IEnumerable<TreeListNode> GetAllCheckedNodes
        {
            get
            {
                return this.treeList.GetAllCheckedNodes();
            }
        }
        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            // Every descendant, at any depth, gets the same state as the changed node.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }
        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            if (node.ParentNode != null)
            {
                // The flag turns true as soon as any sibling, including the node itself, differs
                // from the new state.
                bool b = false;
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    CheckState state = node.ParentNode.Nodes[i].CheckState;
                    if (!check.Equals(state))
                    {
                        b = !b;
                        break;
                    }
                }
                // If C1 is checked but its sibling C2 is not, parent P becomes Indeterminate. The
                // walk continues with the original state, so P's own parent, which now sees an
                // Indeterminate child, also becomes Indeterminate.
                node.ParentNode.CheckState = b ? CheckState.Indeterminate : check;
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }

        /// <summary>
        /// The top-level nodes and all their descendants are collected. So provinces are found by
        /// SetSelected and SetChecked as well.
        /// </summary>
        public List<TreeListNode> GetAllNode()
        {
            List<TreeListNode> list = new List<TreeListNode>();
            foreach (TreeListNode node in this.treeList.Nodes)
            {
                list.Add(node);
                GetChildNodes(node, list);
            }
            return list;
        }

        private void GetChildNodes(TreeListNode parentNode, List<TreeListNode> list)
        {
            // Adds nodes depth-first in pre-order, so each parent comes before its children in the
            // list.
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

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and only when it
            // was created; the base editor is always disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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

        /// <summary>
        /// 选择树型控件
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeList;
        /// <summary>
        /// 控件容器
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerControl pControl;



        #endregion

        #endregion
    }

}
