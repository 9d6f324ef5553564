/*
 * Flat tree-list node; ParentID is non-nullable, so an unset parent reads as Guid.Empty.
 */
using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// 树形列表节点
    /// </summary>
    public class TreeListModel
    {
        public Guid ID { get; set; }

        public string Name { get; set; }

        public Guid ParentID { get; set; }
    }
}
