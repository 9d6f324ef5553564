/*
 * Flat node of a custom organization tree, linked to its parent node through the nullable
 * ParentId.
 */
using System;

namespace DRAVOLIA.Fee.Model.DataBase
{
    /// <summary>
    /// 自定义组织树节点
    /// </summary>
    public class SysCustomOrgModel
    {
        public Guid ID { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// 0 自定义组织 1 管理处
        /// </summary>
        public int Type { get; set; }

        public Guid? ParentId { get; set; }
    }
}
