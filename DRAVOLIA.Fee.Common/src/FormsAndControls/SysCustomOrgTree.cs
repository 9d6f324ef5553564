/*
 * Fills a WinForms TreeView with custom organisation units from two lazily resolved business
 * services, skipping all service calls in design mode. Reload clears the tree, adds root units,
 * recursively attaches child units and then each unit's offices, and expands everything. Every
 * node's Tag is a SysCustomOrgModel whose Type is 0 for a custom unit and 1 for an office.
 * Subscribers to the forwarded AfterSelect event can use that Type to tell the two apart. Setting
 * AutoLoad to true reloads straight away.
 */
using DRAVOLIA.Fee.Entity.System;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.IBusiness.System;
using DRAVOLIA.Fee.Model.DataBase;
using DevExpress.Utils.Design;
using DevExpress.XtraEditors;
using CYLEREL.UI.Components;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DRAVOLIA.Fee.Common.FormsAndControls
{
    public class SysCustomOrgTree : BaseControl
    {
        /// <summary>
        /// Both stay null in design mode; Reload checks the same flag, so they are only
        /// dereferenced at run time.
        /// </summary>
        private Lazy<ISysCustomOrgBusiness> _SysOrgBusiness;
        private Lazy<ISysCustomOrgOfficeBusiness> _SysOrgOfficeBusiness;
        private System.ComponentModel.IContainer components = null;
        private PanelControl panelControl1;
        private TreeView org_tree;
        public SysCustomOrgTree()
        {
            InitializeComponent();
            if (!DesignTimeTools.IsDesignMode)
            {
                _SysOrgBusiness = arvato.WebFrame.Infrastructure.Unity.ServiceFactory.GetLazyService<ISysCustomOrgBusiness>();
                _SysOrgOfficeBusiness = arvato.WebFrame.Infrastructure.Unity.ServiceFactory.GetLazyService<ISysCustomOrgOfficeBusiness>();
            }
        }


        public TreeNode SelectedNode
        {
            get
            {
                return org_tree.SelectedNode;
            }
            set
            {
                org_tree.SelectedNode = value;
            }
        }
        private bool autoLoad;
        /// <summary>
        /// Every assignment of true triggers a full reload, and false leaves the current nodes
        /// untouched.
        /// </summary>
        public bool AutoLoad
        {
            get { return autoLoad; }
            set
            {
                autoLoad = value;
                if (autoLoad)
                {
                    this.Reload();
                }
            }
        }

        /// <summary>
        /// Handlers attach to the inner TreeView, so the sender they receive is that TreeView, not
        /// this control.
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
        /// Clearing first means repeated calls rebuild the tree instead of appending duplicates.
        /// </summary>
        public void Reload()
        {
            if (!DesignTimeTools.IsDesignMode)
            {
                this.org_tree.Nodes.Clear();
                init_tv_SysOrg();
                org_tree.ExpandAll();
            }
        }


        private List<SysCustomOrg> GetSysOrgs()
        {
            return _SysOrgBusiness.Value.GetSysCustiomOrgTree();
        }

        private List<SysOrg> GetSysOffice(Guid customId)
        {
            return _SysOrgOfficeBusiness.Value.GetSysCustiomOrgTree(customId);
        }



        #region 根结点
        /// <summary>
        /// Roots are units with an empty ParentId and a non-blank name; every other unit is reached
        /// only through BindChildAreas.
        /// </summary>
        private void init_tv_SysOrg()
        {
            var orgs = GetSysOrgs();
            foreach (var item in orgs)
            {
                if (item.ParentId == Guid.Empty && item != null && !string.IsNullOrWhiteSpace(item.Name))
                {
                    //添加顶级菜单
                    TreeNode node = new TreeNode();
                    node.Text = item.Name.ToString();
                    node.Tag = new SysCustomOrgModel { ID = item.ID, Name = item.Name, Type = 0, ParentId = item.ParentId };
                    org_tree.Nodes.Add(node);
                    if (item.ParentId == Guid.Empty)
                        BindChildAreas(node, orgs);
                }
                else
                    continue;
            }
        }

        /// <summary>
        /// 绑定下级菜单(递归)
        /// </summary>
        /// <param name="fNode">顶层节点</param>
        private void BindChildAreas(TreeNode fNode, List<SysCustomOrg> orgs)
        {
            // Makes one office-service call for every unit node, leaves included. For example,
            // unit U with child unit V and office O1 yields U containing V, then V's own subtree,
            // then O1.
            SysCustomOrgModel org = (SysCustomOrgModel)fNode.Tag;
            Guid fId = org.ID;
            List<SysCustomOrg> orgChilds = orgs.Where(x => x.ParentId == fId).ToList();
            List<SysOrg> offices = GetSysOffice(fId);

            // Stops when a unit has neither child units nor offices, so leaf units get no child
            // nodes.
            if (orgChilds.Count == 0 && offices.Count == 0)
                return;
            //添加下级自定义部门
            if (orgChilds.Count != 0)
            {
                foreach (var item in orgChilds)
                {
                    if (item != null && !string.IsNullOrWhiteSpace(item.Name))
                    {
                        TreeNode nodeChild = new TreeNode();
                        nodeChild.Text = item.Name.ToString();
                        nodeChild.Tag = new SysCustomOrgModel() { ID = item.ID, Name = item.Name, Type = 0, ParentId = item.ParentId };
                        fNode.Nodes.Add(nodeChild);
                        BindChildAreas(nodeChild, orgs);
                    }
                }
            }

            //添加下级部门
            foreach (var item in offices)
            {
                if (item != null && !string.IsNullOrWhiteSpace(item.Name))
                {
                    TreeNode nodeOffice = new TreeNode();
                    nodeOffice.Text = item.Name;
                    // Offices are always leaves: they are not recursed into, and their model has a
                    // null ParentId.
                    nodeOffice.Tag = new SysCustomOrgModel() { ID = item.ID, Name = item.Name, Type = 1, ParentId = null };
                    fNode.Nodes.Add(nodeOffice);
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.org_tree = new TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.org_tree);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(150, 150);
            this.panelControl1.TabIndex = 0;
            // 
            // org_tree
            // 
            this.org_tree.BorderStyle = BorderStyle.None;
            this.org_tree.Dock = DockStyle.Fill;
            this.org_tree.Location = new Point(2, 2);
            this.org_tree.Name = "org_tree";
            this.org_tree.Size = new Size(146, 146);
            this.org_tree.TabIndex = 0;
            // 
            // SysCustomOrgTree
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "SysCustomOrgTree";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
