using System;
using System.Collections.Generic;


namespace DRAVOLIA.Fee.Model.Param
{
    /// <summary>
    /// 角色绑定用户Param
    /// </summary>
    public class RoleBindUserParam
    {
        /// <summary>
        /// 角色IDS
        /// </summary>
        public List<Guid> roleIDs { get; set; }
        /// <summary>
        /// 用户IDS
        /// </summary>
        public List<Guid> userids { get; set; }
    }
}
