using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model.Param
{
    /// <summary>
    /// 用户角色绑定入参
    /// </summary>
    public class UserBindRoleParam
    {
        /// <summary>
        /// 用户IDS
        /// </summary>
        public List<Guid> userIDs { get; set; }
        /// <summary>
        /// 角色IDS
        /// </summary>
        public List<Guid> roleids { get; set; }
    }
}
