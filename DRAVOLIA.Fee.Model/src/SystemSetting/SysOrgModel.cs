using System;

namespace DRAVOLIA.Fee.Model.SystemSetting
{
    /// <summary>
    /// ParentId is text here, whereas SysUserOrgModel holds it as a Guid.
    /// </summary>
    public class SysOrgModel
    {   /// <summary>
        /// 组织ID
        /// </summary>
        public Guid ID { set; get; }

        /// <summary>
        /// 组织名称
        /// </summary>
        public string Name { set; get; }

        /// <summary>
        /// 父类ID
        /// </summary>
        public string ParentId { set; get; }
        /// <summary>
        /// 路径
        /// </summary>
        public string Path { set; get; }

        /// <summary>
        /// 组织类型
        /// </summary>
        public string OrgType { set; get; }
        /// <summary>
        /// 组织状态
        /// </summary>
        public string OrgStatus { set; get; }

        /// <summary>
        /// 组织编码
        /// </summary>
        public string OrgCode { set; get; }
    }
}
