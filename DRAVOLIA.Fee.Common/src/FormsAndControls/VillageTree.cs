/*
 * A WinForms user control that shows villages, their buildings and each building's houses as a
 * three-level tree inside a DevExpress panel. The data comes through a lazily resolved unit of
 * work, and nothing is queried in design mode. Calling Reload (or setting AutoLoad to true)
 * rebuilds every node. Each node's Tag holds a PropertyTreeNode carrying the entity ID, the parent
 * ID, an image index 0/1/2 and the category. AfterSelect hands subscriptions straight to the inner
 * tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRAVOLIA.Fee.IBusiness;
using DRAVOLIA.Fee.Entity;
using System.Windows.Forms;
using arvato.WebFrame.Infrastructure;
using arvato.WebFrame.Infrastructure.Unity;
using Newtonsoft.Json;
using DevExpress.Utils.Design;
using CYLEREL.UI.Components;
using DRAVOLIA.Fee.IBusiness.UnitOfWorks;
using DRAVOLIA.Fee.Entity.DataBase;
using DRAVOLIA.Fee.Model;

namespace DRAVOLIA.Fee.Common.FormsAndControls
{
    public partial class VillageTree : BaseControl
    {
        /// <summary>
        /// Stays null in the designer because it is resolved only outside design mode, and every
        /// access goes through Value.
        /// </summary>
        private Lazy<IDataBaseUnitOfWork> business;

        /// <summary>
        /// Backing field for AutoLoad; nothing else in this control reads it.
        /// </summary>
        private bool autoLoad;

        public VillageTree()
        {
            InitializeComponent();
            if (!DesignTimeTools.IsDesignMode)
            {
                business = ServiceFactory.GetLazyService<IDataBaseUnitOfWork>();
                // With no non-deleted villages, a placeholder node with a null Tag is shown, so
                // selection handlers receive a node without a PropertyTreeNode; Reload clears it.
                if (business.Value.VillageBusiness.AllNotDeleted().Count() <= 0)
                {
                    org_tree.Nodes.Add(new TreeNode() { Text = "(暂无社区)", Tag = null });
                }
            }
        }

        /// <summary>
        /// 已选中的节点
        /// </summary>
        public TreeNode SelectedNode
        {
            get { return org_tree.SelectedNode; }
            set { org_tree.SelectedNode = value; }
        }

        /// <summary>
        /// 是否自动加载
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
                // Setting true loads at once, again on every assignment of true; setting false
                // leaves the current nodes in place.
                if (autoLoad)
                {
                    Reload();
                }
            }
        }
        /// <summary>
        /// 选中节点后发生
        /// </summary>
        public new event TreeViewEventHandler AfterSelect
        {
            // Subscriptions go straight to the inner TreeView, so that TreeView raises the events.
            add { org_tree.AfterSelect += value; }
            remove { org_tree.AfterSelect -= value; }
        }
        /// <summary>
        /// 重新载入树形列表
        /// </summary>
        public void Reload()
        {
            if (!DesignTimeTools.IsDesignMode)
            {
                // Clearing first stops repeated reloads from duplicating nodes and removes the
                // constructor's placeholder.
                org_tree.Nodes.Clear();
                init_tv_SysOrg();
                org_tree.ExpandAll();
            }
        }
        /// <summary>
        /// 初始化树
        /// </summary>
        private void init_tv_SysOrg()
        {
            // Only villages with a non-null VillageNo become root nodes; they have no parent, so
            // ParentID is null.
            IQueryable<Village> arrSysorgs = business.Value.VillageBusiness.AllNotDeleted().Where(x => x.VillageNo != null);
            foreach (var sysOrg in arrSysorgs.Select(x => new PropertyTreeNode() { ID = x.ID, Name = x.VillageName, ParentID = null, ImageIndex = 0, PropertyCategory = Model.PropertyCategory.Village }).ToList())
            {
                TreeNode node = new TreeNode();
                node.Tag = sysOrg;
                node.Text = sysOrg.Name.ToString();
                org_tree.Nodes.Add(node);

                // A separate query runs for each village, and another for each building, so the
                // number of queries grows with the buildings.
                var arrBuilding = business.Value.BuildingInfoBusiness.AllNotDeleted().Where(x => x.VillageId == sysOrg.ID);
                foreach (var building in arrBuilding.Select(x => new PropertyTreeNode() { ID = x.ID, Name = x.BuildingName, ParentID = x.VillageId, ImageIndex = 1, PropertyCategory = PropertyCategory.Building }).ToList())
                {
                    TreeNode buildingNode = new TreeNode();
                    buildingNode.Tag = building;
                    // A building or house with a blank name still gets a node and Tag, but its
                    // text stays empty.
                    if (building != null && !string.IsNullOrWhiteSpace(building.Name))
                    {
                        buildingNode.Text = building.Name.ToString();
                    }
                    node.Nodes.Add(buildingNode);

                    var arrroom = business.Value.HouseInfoBusiness.AllNotDeleted().Where(x => x.BuildingId == building.ID);
                    foreach (var house in arrroom.Select(x => new PropertyTreeNode() { ID = x.ID, Name = x.HouseNo, ParentID = x.BuildingId, ImageIndex = 2, PropertyCategory = PropertyCategory.House }).ToList())
                    {
                        TreeNode roomNode = new TreeNode();
                        roomNode.Tag = house;
                        if (house != null && !string.IsNullOrWhiteSpace(house.Name))
                        {
                            roomNode.Text = house.Name.ToString();
                        }
                        buildingNode.Nodes.Add(roomNode);
                    }
                }
            }
        }
    }

}
