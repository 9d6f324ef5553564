using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.System;
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.Param
{
    /// <summary>
    /// 根据用户ID集合删除对象参数
    /// </summary>
    public class DeleteBySysUserIdParam
    {
        /// <summary>
        /// 修改人
        /// </summary>
        public SysRole edit_Role{get;set;}
        /// <summary>
        /// ID
        /// </summary>
        public List<Guid> ids { get; set; }
    }
}
