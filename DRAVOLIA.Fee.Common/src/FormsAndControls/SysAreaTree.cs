/*
 * Shows areas as a lazily loaded tree inside a panel. Reload clears the tree and adds a node for
 * each area whose ParentId is null; Reload runs when it is called directly or when AutoLoad is set
 * to true. Each node gets a placeholder child so it shows an expand glyph. When a node expands,
 * the BeforeExpand handler swaps that placeholder for nodes built from the tagged area's
 * ChildrenAreas, each again with a placeholder. The business service is fetched only outside
 * design mode. SelectedNode and AfterSelect pass straight through to the inner TreeView.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model;
using DevExpress.Utils.Design;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace DRAVOLIA.Fee.Common.FormsAndControls
{
    /// <summary>
    ///用来展示地区树形的工具类
    /// </summary>
    public partial class SysAreaTree : CYLEREL.UI.Components.BaseControl
    {
        /// <summary>
        /// 地区数据库接口
        /// </summary>
        private Lazy<ISysAreaBusiness> _SysAreaBusiness;

        public SysAreaTree()
        {
            InitializeComponent();

            // The designer runs this constructor too, so in design mode _SysAreaBusiness stays
            // null and no data is queried.
            if (!DesignTimeTools.IsDesignMode)
            {
                _SysAreaBusiness = ServiceFactory.GetLazyService<ISysAreaBusiness>();
                // With no undeleted areas, one text-only node with a null Tag is shown; it has no
                // children, so BeforeExpand never runs for it.
                if (_SysAreaBusiness.Value.AllNotDeleted().Count() <= 0)
                {
                    org_tree.Nodes.Add(new TreeNode { Text = "(暂无地区)", Tag = null });
                }
            }

            //动态懒加载子节点。
            this.org_tree.BeforeExpand += ((sender, e) =>
            {
                // Clearing first drops the placeholder or the children from an earlier expansion,
                // so every expansion rebuilds this level from the current ChildrenAreas.
                e.Node.Nodes.Clear();
                // The cast relies on every expandable node carrying a SysArea in its Tag, which
                // holds for all nodes built with a placeholder child.
                foreach (var item in (e.Node.Tag as SysArea).ChildrenAreas)
                {
                    TreeNode tn = new TreeNode();
                    tn.Tag = item;
                    if (item != null && !string.IsNullOrWhiteSpace(item.Name))
                    {
                        tn.Text = item.Name.ToString();
                    }
                    // The placeholder makes the node expandable before its children are known; the
                    // next expansion of this node replaces it.
                    tn.Nodes.Add(new TreeNode() { Tag = null, Text = "Empty" });
                    e.Node.Nodes.Add(tn);
                }
            });
        }

        /// <summary>
        /// 当前选中项
        /// </summary>
        public TreeNode SelectedNode
        {
            get { return org_tree.SelectedNode; }
            set { org_tree.SelectedNode = value; }
        }

        /// <summary>
        /// Defaults to false, so the tree stays empty until AutoLoad is set to true or Reload is
        /// called.
        /// </summary>
        private bool autoLoad = false;
        /// <summary>
        /// 获取或设置一个值，控制是否自动加载所有数据
        /// </summary>
        public bool AutoLoad
        {
            get
            {
                return autoLoad;
            }
            set
            {
                autoLoad = value;
                // Every assignment of true reloads, even if the value was already true; assigning
                // false keeps the current nodes.
                if (autoLoad)
                {
                    //加载所有数据
                    Reload();
                }
            }
        }

        /// <summary>
        /// 节点选定之后触发的事件
        /// </summary>
        public event TreeViewEventHandler AfterSelect
        {
            add
            {
                org_tree.AfterSelect += value;
            }
            remove
            {
                org_tree.AfterSelect -= value;
            }
        }

        /// <summary>
        /// 重新加载当前树形结构，多在数据库中有更新后使用
        /// </summary>
        public void Reload()
        {
            if (!DevExpress.Utils.Design.DesignTimeTools.IsDesignMode)
            {
                org_tree.Nodes.Clear();
                init_tv_SysOrg();
            }
        }

        #region 查询全部
        /// <summary>
        /// 查询出所有顶级地区
        /// </summary>
        /// <returns></returns>
        private List<SysArea> GetSysOrgs()
        {
            // Only the top level is queried here; deeper levels come from ChildrenAreas when a
            // node expands.
            return _SysAreaBusiness.Value.AllNotDeleted().Where(x => x.ParentId == null).ToList();
        }
        #endregion

        /// <summary>
        /// 初始化地区结构
        /// </summary>
        private void init_tv_SysOrg()
        {
            foreach (var item in GetSysOrgs())
            {
                // Each top-level area gets two nodes with the same Tag: ttn holds the placeholder
                // and is nested as the only child of the visible node tn. Expanding tn clears ttn
                // and lists the area's children directly under tn.
                TreeNode ttn = new TreeNode();
                ttn.Tag = item;
                ttn.Text = item.Name.ToString();
                ttn.Nodes.Add(new TreeNode() { Tag = null, Text = "Empty" });

                TreeNode tn = new TreeNode();
                tn.Tag = item;
                // When the name is blank, the node keeps empty text.
                if (item != null && !string.IsNullOrWhiteSpace(item.Name))
                {
                    tn.Text = item.Name.ToString();
                }
                tn.Nodes.Add(ttn);
                org_tree.Nodes.Add(tn);
            }
        }

        /// <summary>
        /// 递规的增加子节点
        /// </summary>
        /// <param name="fNode"></param>
        /// <param name="parent"></param>
        private void BindChildAreas(TreeNode<SysArea> fNode, TreeNode parent)
        {
            // Builds the whole subtree at once from a TreeNode<SysArea>, with no placeholders; the
            // recursion stops at nodes whose Children is null or empty.
            if (fNode.Children != null && fNode.Children.Count > 0)
            {
                foreach (var item in fNode.Children)
                {
                    TreeNode tn = new TreeNode();
                    tn.Tag = item.Node;
                    if (item != null && !string.IsNullOrWhiteSpace(item.Node.Name))
                    {
                        tn.Text = item.Node.Name.ToString();
                    }
                    parent.Nodes.Add(tn);

                    BindChildAreas(item, tn);
                }
            }
        }
    }
}
