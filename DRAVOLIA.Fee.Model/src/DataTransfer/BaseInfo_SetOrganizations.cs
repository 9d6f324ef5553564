using System;

namespace DRAVOLIA.Fee.Model.DataTransfer
{
    /// <summary>
    /// Organisation record for the outside platform. None of its fields are excluded from JSON, so
    /// the Guid, push status and fail count are all sent.
    /// </summary>
    public class BaseInfo_SetOrganizations
    {
        /// <summary>
        /// 组织ID
        /// </summary>
        public string OrgID { get; set; }
        
        /// <summary>
        /// 组织编码
        /// </summary>
        public string OrgCode { get; set; }
        
        /// <summary>
        /// 组织名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Organisation type code as expected by the receiving side.
        /// </summary>
        public string OrgTypeCode { get; set; }
        
        /// <summary>
        /// 组织状态
        /// </summary>
        public int OrgStatus { get; set; }

        /// <summary>
        /// 父节点ID
        /// </summary>
        public string ParentID { get; set; }
        
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
        
        /// <summary>
        /// 是否删除
        /// </summary>
        public int IsDeleted { get; set; }

        /// <summary>
        /// 组织编号【Guid】
        /// </summary>
        public Guid SysOrgId { get; set; }

        /// <summary>
        /// 组织信息推送状态
        /// </summary>
        public Int64? SysOrgPushStatus { get; set; }

        /// <summary>
        /// 组织信息推送失败次数
        /// </summary>
        public int PushFailCount { get; set; }
    }
}
