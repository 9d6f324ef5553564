// Stand-in for the DevExpress tree list (not available): a TreeView built from bound rows, written from this project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum HitInfoType { None, Cell, Button, CheckBox, SelectImage, StateImage, Row, Empty }
    public enum FilterMode { Default, Standard, Extended, Smart }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; set; }
        public TreeListNode Node { get; set; }
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; }
    }

    public class CheckNodeEventArgs : NodeEventArgs
    {
        public CheckNodeEventArgs(TreeListNode node)
            : base(node)
        {
        }
    }

    public class CustomDrawNodeImagesEventArgs : NodeEventArgs
    {
        public CustomDrawNodeImagesEventArgs(TreeListNode node)
            : base(node)
        {
        }

        public int SelectImageIndex { get; set; } = -1;
    }

    public class TreeListOptionsView
    {
        private readonly TreeView tree;

        internal TreeListOptionsView(TreeView tree)
        {
            this.tree = tree;
        }

        public bool ShowCheckBoxes
        {
            get { return tree.CheckBoxes; }
            set { tree.CheckBoxes = value; }
        }

        /// <summary>
        /// Only ShowCheckBoxes reaches the TreeView. The other view options are stored and change
        /// nothing, whereas in DevExpress they change the display.
        /// </summary>
        public bool ShowColumns { get; set; } = true;
        public bool ShowFocusedFrame { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowIndentAsRowStyle { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class TreeListOptionsBehavior
    {
        /// <summary>
        /// The behavior options are stored and ignored here, and nodes are never edited in place,
        /// whatever Editable says.
        /// </summary>
        public bool AutoChangeParent { get; set; }
        public bool AutoNodeHeight { get; set; }
        public bool AutoSelectAllInEditor { get; set; }
        public bool CloseEditorOnLostFocus { get; set; }
        public bool Editable { get; set; } = true;
        public bool KeepSelectedOnClick { get; set; }
        public bool ResizeNodes { get; set; }
        public bool SmartMouseHover { get; set; }
        public bool EnableFiltering { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class TreeListOptionsFilter
    {
        /// <summary>
        /// These are stored only, since this stub has no filter row, panel or pop-up.
        /// </summary>
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public FilterMode FilterMode { get; set; }
        public bool ShowAllValuesInCheckedFilterPopup { get; set; } = true;
        public bool ShowAllValuesInFilterPopup { get; set; }
    }

    public class TreeListOptionsLayout
    {
        public bool AddNewColumns { get; set; } = true;
    }

    public class TreeListOptionsMenu
    {
        public bool EnableFooterMenu { get; set; } = true;
    }

    public class TreeListOptionsPrint
    {
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool MultiSelect { get; set; }
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; }
    }

    /// <summary>The selected nodes (the tree's selected node, if any).</summary>
    public class TreeListMultiSelection : ReadOnlyCollection<TreeListNode>
    {
        internal TreeListMultiSelection(IList<TreeListNode> nodes)
            : base(nodes)
        {
        }
    }

    /// <summary>
    /// Tree list over a TreeView: DataSource rows become nodes, nested by KeyFieldName and
    /// ParentFieldName (a row whose parent key is not found is a root). A node shows the values
    /// of the visible columns.
    /// </summary>
    public class TreeList : Control, ISupportInitialize
    {
        private readonly TreeView inner = new TreeView { Dock = DockStyle.Fill, HideSelection = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
        private object dataSource;
        private bool checking;

        public TreeList()
        {
            Controls.Add(inner);
            Size = new Size(200, 200);
            Nodes = new TreeListNodes();
            Columns = new TreeListColumnCollection();
            OptionsView = new TreeListOptionsView(inner);
            inner.MouseClick += (s, e) => OnMouseClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.AfterCheck += Inner_AfterCheck;
        }

        public TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; }
        public TreeListOptionsView OptionsView { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListOptionsLayout OptionsLayout { get; } = new TreeListOptionsLayout();
        public string PreviewFieldName { get; set; }
        /// <summary>
        /// PreviewFieldName and BorderStyle are stored only, and no preview row is shown.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";

        public object SelectImageList
        {
            get { return inner.ImageList; }
            // Anything other than a Windows Forms ImageList clears the images here, though
            // DevExpress also accepts its own image collections.
            set { inner.ImageList = value as ImageList; }
        }

        public event NodeEventHandler AfterCheckNode;

        public TreeListMultiSelection Selection
        {
            // At most one node is selected here, whatever MultiSelect says.
            get { return new TreeListMultiSelection(inner.SelectedNode == null ? new TreeListNode[0] : new[] { (TreeListNode)inner.SelectedNode.Tag }); }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                // The nodes are built once for each assignment or RefreshDataSource call, so later
                // changes to the bound list are not picked up, unlike DevExpress.
                RefreshDataSource();
            }
        }

        internal TreeView InnerView
        {
            get { return inner; }
        }

        /// <summary>Builds the nodes again from DataSource; with no columns, one per field of the rows but the key and parent ones.</summary>
        public void RefreshDataSource()
        {
            inner.BeginUpdate();
            inner.Nodes.Clear();
            Nodes.Clear();
            var rows = DataHelper.GetList(dataSource);
            if (Columns.Count == 0 && rows != null)
                foreach (PropertyDescriptor p in DataHelper.GetFields(dataSource))
                    if (p.Name != KeyFieldName && p.Name != ParentFieldName)
                        Columns.Add(new TreeListColumn { FieldName = p.Name, Caption = p.DisplayName, Visible = true, VisibleIndex = Columns.Count });
            if (rows != null)
            {
                var nodes = rows.Cast<object>().Select(r => new TreeListNode(this, r)).ToList();
                var byKey = new Dictionary<object, TreeListNode>();
                foreach (var n in nodes)
                {
                    var key = n.GetValue(KeyFieldName);
                    if (key != null && !byKey.ContainsKey(key)) byKey.Add(key, n);
                }
                foreach (var n in nodes)
                {
                    var parentKey = n.GetValue(ParentFieldName);
                    TreeListNode parent;
                    if (parentKey != null && byKey.TryGetValue(parentKey, out parent) && parent != n)
                        parent.AddChild(n);
                    else
                    {
                        Nodes.Add(n);
                        inner.Nodes.Add(n.Inner);
                    }
                }
            }
            inner.EndUpdate();
        }

        internal string TextOf(TreeListNode node)
        {
            var cols = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            if (cols.Count == 0) return Convert.ToString(node.Row);
            // The visible columns are joined into one label with two spaces and no column headers,
            // whereas DevExpress shows a grid of cells.
            return string.Join("  ", cols.Select(c => Convert.ToString(node.GetValue(c.FieldName))));
        }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var hit = inner.HitTest(pt);
            var info = new TreeListHitInfo { Node = hit.Node == null ? null : (TreeListNode)hit.Node.Tag };
            switch (hit.Location)
            {
                case TreeViewHitTestLocations.Label:
                case TreeViewHitTestLocations.RightOfLabel: info.HitInfoType = HitInfoType.Cell; break;
                case TreeViewHitTestLocations.StateImage: info.HitInfoType = HitInfoType.CheckBox; break;
                case TreeViewHitTestLocations.PlusMinus: info.HitInfoType = HitInfoType.Button; break;
                case TreeViewHitTestLocations.Image: info.HitInfoType = HitInfoType.SelectImage; break;
                default: info.HitInfoType = hit.Node == null ? HitInfoType.Empty : HitInfoType.Row; break;
            }
            return info;
        }

        public List<TreeListNode> GetAllCheckedNodes()
        {
            var list = new List<TreeListNode>();
            Collect(Nodes, list);
            return list;
        }

        private static void Collect(TreeListNodes nodes, List<TreeListNode> list)
        {
            foreach (var n in nodes)
            {
                if (n.CheckState == CheckState.Checked) list.Add(n);
                Collect(n.Nodes, list);
            }
        }

        public void ExpandAll()
        {
            inner.ExpandAll();
        }

        internal void SetInnerChecked(TreeNode node, bool value)
        {
            checking = true;
            node.Checked = value;
            checking = false;
        }

        private void Inner_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (checking) return;
            var node = (TreeListNode)e.Node.Tag;
            node.CheckState = e.Node.Checked ? CheckState.Checked : CheckState.Unchecked;
            AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
        }

        /// <summary>
        /// These do nothing in this stub, while DevExpress groups the control's setup between
        /// BeginInit and EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>One row of a tree list, shown by a TreeNode.</summary>
    public class TreeListNode
    {
        private readonly TreeList tree;
        private CheckState checkState;

        internal TreeListNode(TreeList tree, object row)
        {
            this.tree = tree;
            Row = row;
            // The label is fixed when the node is made, so columns changed after binding do not
            // show until the data source is bound again, unlike DevExpress.
            Inner = new TreeNode(tree.TextOf(this)) { Tag = this };
        }

        internal TreeNode Inner { get; }
        internal object Row { get; }
        public TreeListNodes Nodes { get; } = new TreeListNodes();
        public TreeListNode ParentNode { get; private set; }

        public TreeList TreeList
        {
            get { return tree; }
        }

        internal void AddChild(TreeListNode child)
        {
            child.ParentNode = this;
            Nodes.Add(child);
            Inner.Nodes.Add(child.Inner);
        }

        public object GetValue(string fieldName)
        {
            return DataHelper.GetValue(Row, fieldName);
        }

        /// <summary>The value of the field (a field name or a column).</summary>
        public object this[object column]
        {
            get { return GetValue(column is TreeListColumn ? ((TreeListColumn)column).FieldName : Convert.ToString(column)); }
        }

        public CheckState CheckState
        {
            get { return checkState; }
            set
            {
                checkState = value;
                // An Indeterminate state shows as a plain tick, since a TreeView check box has
                // only two states, whereas DevExpress shows a third state.
                tree.SetInnerChecked(Inner, value != CheckState.Unchecked);
            }
        }

        public bool Checked
        {
            get { return checkState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public bool Selected
        {
            get { return tree.InnerView.SelectedNode == Inner; }
            set { if (value) tree.InnerView.SelectedNode = Inner; else if (Selected) tree.InnerView.SelectedNode = null; }
        }
    }

    public class TreeListNodes : Collection<TreeListNode>
    {
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains }

    public class TreeListOptionsColumnFilter
    {
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    public class TreeListColumn
    {
        public TreeListOptionsColumnFilter OptionsFilter { get; } = new TreeListOptionsColumnFilter();
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public TreeListColumn Add()
        {
            var c = new TreeListColumn();
            Add(c);
            return c;
        }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (var c in columns) Add(c);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTreeListLookUpEdit : RepositoryItemLookUpEditBase
    {
        public TreeList TreeList { get; set; } = new TreeList();
        /// <summary>
        /// PopupFilterMode and ValidateOnEnterKey are stored only and have no effect here.
        /// </summary>
        public PopupFilterMode PopupFilterMode { get; set; }
        public bool ValidateOnEnterKey { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>Look-up whose pop-up is Properties.TreeList over Properties.DataSource; a clicked node's ValueMember becomes EditValue.</summary>
    public class TreeListLookUpEdit : LookUpEditBase
    {
        private TreeList hooked;

        public new RepositoryItemTreeListLookUpEdit Properties
        {
            get { return (RepositoryItemTreeListLookUpEdit)base.Properties; }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemTreeListLookUpEdit();
        }

        protected override string DisplayText
        {
            get { return Properties.GetDisplayTextByKeyValue(EditValue); }
        }

        protected override object ParseText(string text)
        {
            return EditValue;
        }

        /// <summary>The pop-up's tree list is bound as soon as the data source is set, so its columns exist before the pop-up opens.</summary>
        protected internal override void ApplyProperties()
        {
            var tree = Properties.TreeList;
            if (tree != null && Properties.DataSource != null && tree.DataSource != Properties.DataSource) tree.DataSource = Properties.DataSource;
            base.ApplyProperties();
        }

        protected override Control CreatePopupContent()
        {
            var tree = Properties.TreeList;
            if (tree.DataSource != Properties.DataSource) tree.DataSource = Properties.DataSource;
            if (hooked != tree)
            {
                hooked = tree;
                tree.MouseClick += (s, e) =>
                {
                    var hit = tree.CalcHitInfo(e.Location);
                    if (hit.HitInfoType != HitInfoType.Cell) return;
                    EditValue = hit.Node.GetValue(Properties.ValueMember);
                    ClosePopup();
                };
            }
            tree.Width = Math.Max(tree.Width, Width);
            return tree;
        }
    }
}
