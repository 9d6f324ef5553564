/*
 * Shows organizations as a tree that is built in full and then expanded. Reload clears the tree
 * and fetches all organizations once through GetSysOrgTree; it runs when called directly or when
 * AutoLoad is set to true. It adds a root for each organization whose ParentId equals Guid.Empty.
 * BindChildAreas then attaches enabled children from that same list, recursing until no level has
 * enabled children left. SelectedNode and AfterSelect pass straight through to the inner TreeView.
 */
using arvato.WebFrame.Infrastructure.Unity;
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness.System;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace DRAVOLIA.Fee.Common.FormsAndControls
{
    /// <summary>
    ///用来展示公司树形的工具类
    /// </summary>
    public partial class SysOrgTree: CYLEREL.UI.Components.BaseControl
    {
        /// <summary>
        /// 公司数据库接口
        /// </summary>
        private Lazy<ISysOrgBusiness> _SysOrgBusiness;

        public SysOrgTree()
        {
            InitializeComponent();

            // In design mode the service is never fetched, and Reload returns without using it.
            if (!DevExpress.Utils.Design.DesignTimeTools.IsDesignMode)
            {
                _SysOrgBusiness = ServiceFactory.GetLazyService<ISysOrgBusiness>();
            }
        }

        /// <summary>
        /// 当前选中项
        /// </summary>
        public TreeNode SelectedNode
        {
            get { return org_tree.SelectedNode; }
            set { org_tree.SelectedNode = value; }
        }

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
                // Every assignment of true rebuilds the tree from scratch.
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
                // All nodes already exist at this point, so the whole hierarchy can be expanded at
                // once.
                org_tree.ExpandAll();
            }
        }

        #region 查询公司全部记录中的机构

        /// <summary>
        /// 查询出所有机构
        /// </summary>
        /// <returns></returns>
        private List<SysOrg> GetSysOrgs()
        {
            // The list is read once per reload; init_tv_SysOrg and BindChildAreas split it into
            // levels in memory.
            return _SysOrgBusiness.Value.GetSysOrgTree().ToList();
        }
        #endregion

        /// <summary>
        /// 初始化公司组织结构
        /// </summary>
        private void init_tv_SysOrg()
        {
            List<SysOrg> allOrgs = GetSysOrgs();

            foreach (SysOrg org in allOrgs)
            {
                // Roots are found by an empty Guid parent, not by null. OrgStatus is not checked
                // here, so a root appears whatever its status.
                if (org.ParentId == Guid.Empty)
                {
                    TreeNode tn = new TreeNode();
                    tn.Tag = org;
                    if (org != null && !string.IsNullOrWhiteSpace(org.Name))
                    {
                        tn.Text = org.Name.ToString();
                    }
                    org_tree.Nodes.Add(tn);

                    if (org.ParentId == Guid.Empty)
                    {
                        BindChildAreas(tn, allOrgs);
                    }
                }
            }
        }

        /// <summary>
        /// 递规的增加子节点
        /// </summary>
        /// <param name="fNode"></param>
        /// <param name="orgs"></param>
        private void BindChildAreas(TreeNode fNode, List<SysOrg> orgs)
        {
            SysOrg org = (SysOrg)fNode.Tag;
            var fId = org.ID;
            // A disabled organization is skipped together with its whole subtree, because
            // recursion only continues from nodes that were added. For example, if root A has a
            // disabled child B and B has a child C, neither B nor C is shown.
            var children = (from x in orgs where x.ParentId == fId && x.OrgStatus == Entity.Enums.EnumOrgStatus.Enabled select x).ToList();

            // Leaf case: with no enabled children the recursion ends here.
            if (children.Count == 0)
            {
                return;
            }

            foreach (SysOrg item in children)
            {
                TreeNode tn = new TreeNode();
                tn.Tag = item;
                if (item != null && !string.IsNullOrWhiteSpace(item.Name))
                {
                    tn.Text = item.Name.ToString();
                }
                fNode.Nodes.Add(tn);

                // Each call scans the full list again, so the total work grows with the number of
                // shown nodes times the list size.
                BindChildAreas(tn, orgs);
            }
        }
    }
}
