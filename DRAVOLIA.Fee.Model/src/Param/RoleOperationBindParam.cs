using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.Param
{
    /// <summary>
    /// 角色权限绑定入参
    /// </summary>
    public class RoleOperationBindParam
    {
        /// <summary>
        /// 角色IDS
        /// </summary>
       public List<Guid> RoleIds { get;set; }

       /// <summary>
       /// 导航栏ID
       /// </summary>
       public List<Guid> BarIds { get; set; }

       /// <summary>
       /// 操作列表
       /// </summary>
       public List<string> OperationIds { get; set; }

    }
}
