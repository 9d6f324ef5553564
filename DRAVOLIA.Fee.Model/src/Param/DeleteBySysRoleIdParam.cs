using DRAVOLIA.Fee.Entity;
using DRAVOLIA.Fee.Entity.System;
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.Param
{
    /// <summary>
    /// 根据角色ID集合删除对象参数
    /// </summary>
    public class DeleteBySysRoleIdParam
    {
        /// <summary>
        /// 修改人
        /// </summary>
        public SysUser edit_User { get; set; }
        /// <summary>
        /// ids
        /// </summary>
        public List<Guid> ids { get; set; }
    }
}
